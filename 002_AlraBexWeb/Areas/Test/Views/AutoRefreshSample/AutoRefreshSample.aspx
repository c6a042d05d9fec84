<%@ Page Language="C#" Inherits="AlraBex.Mvc.Test.Views.AutoRefreshSampleView" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "AutoRefreshSample" %></title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmForm) %>
</body>
</html>
