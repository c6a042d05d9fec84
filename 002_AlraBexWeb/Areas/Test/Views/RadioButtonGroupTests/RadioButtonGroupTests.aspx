<%@ Page Language="C#" Inherits="AlraBex.Mvc.Test.Views.RadioButtonGroupTestsView" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "RadioButtonGroupTests" %></title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
