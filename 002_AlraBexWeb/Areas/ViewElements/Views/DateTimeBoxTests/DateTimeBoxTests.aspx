<%@ Page Language="C#" Inherits="AlraBex.Mvc.ViewElements.Views.DateTimeBoxTestsView" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "DateTimeBoxTests" %></title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
