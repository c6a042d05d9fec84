<%@ Page Language="C#" Inherits="AlraBex.Mvc.Test.Views.SingleIncludeTestView" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "SingleIncludeTest" %></title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
