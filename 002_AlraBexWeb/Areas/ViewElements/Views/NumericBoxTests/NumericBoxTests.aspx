<%@ Page Language="C#" Inherits="AlraBex.Mvc.ViewElements.Views.NumericBoxTestsView" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "NumericBoxTests" %></title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
