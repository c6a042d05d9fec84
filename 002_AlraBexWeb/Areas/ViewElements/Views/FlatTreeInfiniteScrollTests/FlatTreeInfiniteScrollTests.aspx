<%@ Page Language="C#" Inherits="AlraBex.Mvc.ViewElements.Views.FlatTreeInfiniteScrollTestsView" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "FlatTreeInfiniteScrollTests" %></title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
