<%@ Page Language="C#" Inherits="AlraBex.Mvc.Test.Views.ScriptsAndCssSpecificationTestsView" %>
<!DOCTYPE html>
<html>
<head>
	<title>ScriptsAndCssSpecificationTests</title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
