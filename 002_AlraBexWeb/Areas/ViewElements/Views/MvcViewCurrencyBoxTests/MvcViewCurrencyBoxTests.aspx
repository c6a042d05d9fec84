<%@ Page Language="C#" Inherits="AlraBex.Mvc.ViewElements.Views.MvcViewCurrencyBoxTestsView" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "MvcViewCurrencyBoxTests" %></title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
