<%@ Page Language="C#" Inherits="AlraBex.Mvc.ModelTests.Views.SimpleGen2EntityTestsView" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "SimpleGen2EntityTests" %></title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
