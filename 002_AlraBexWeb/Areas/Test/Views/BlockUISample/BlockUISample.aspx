<%@ Page Language="C#" Inherits="AlraBex.Mvc.Test.Views.BlockUISampleView" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "BlockUISample" %></title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
