<%@ Page Language="C#" Inherits="AlraBex.Mvc.ActionsTests.Views.PostActionTestsView" %>
<!DOCTYPE html>
<html>
<head>
	<title>PostActionTests</title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
