<%@ Page Language="C#" Inherits="AlraBex.Mvc.ViewElements.Views.DateTimeBoxTestsView" %>
<!DOCTYPE html>
<html>
<head>
	<title>DateTimeBoxTests</title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
