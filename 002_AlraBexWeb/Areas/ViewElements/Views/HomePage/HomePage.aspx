<%@ Page Language="C#" Inherits="AlraBex.Mvc.ViewElements.Views.HomePageView" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "HomePage" %></title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
