<%@ Page Language="C#" Inherits="AlraBex.Mvc.Test.Views.IncludeInRepeaterTestView" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "IncludeInRepeaterTest" %></title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
