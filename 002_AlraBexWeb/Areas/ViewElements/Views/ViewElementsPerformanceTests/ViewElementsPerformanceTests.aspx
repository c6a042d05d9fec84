<%@ Page Language="C#" Inherits="AlraBex.Mvc.ViewElements.Views.ViewElementsPerformanceTestsView" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "ViewElementsPerformanceTests" %></title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
