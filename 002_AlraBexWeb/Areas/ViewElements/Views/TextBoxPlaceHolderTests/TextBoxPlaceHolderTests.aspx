<%@ Page Language="C#" Inherits="AlraBex.Mvc.ViewElements.Views.TextBoxPlaceHolderTestsView" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "TextBoxPlaceHolderTests" %></title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
