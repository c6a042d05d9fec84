<%@ Page Language="C#" Inherits="AlraBex.Mvc.Test.Views.TextBoxView" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "TextBox" %></title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
