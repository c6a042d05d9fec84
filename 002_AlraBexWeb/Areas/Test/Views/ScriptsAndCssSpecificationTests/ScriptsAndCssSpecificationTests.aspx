<%@ Page Language="C#" Inherits="AlraBex.Mvc.Test.Views.ScriptsAndCssSpecificationTestsView" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "ScriptsAndCssSpecificationTests" %></title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
