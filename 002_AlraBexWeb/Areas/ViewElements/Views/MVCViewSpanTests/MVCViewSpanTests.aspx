<%@ Page Language="C#" Inherits="AlraBex.Mvc.ViewElements.Views.MVCViewSpanTestsView" %>
<!DOCTYPE html>
<html>
<head>
	<title>MVCViewSpanTests</title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
