<%@ Page Language="C#" Inherits="AlraBex.Mvc.Test.Views.IncludedMvc2View" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "IncludedMvc2" %></title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
