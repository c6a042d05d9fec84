<%@ Page Language="C#" Inherits="AlraBex.Mvc.Test.Views.IncludedMvc1View" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "IncludedMvc1" %></title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
