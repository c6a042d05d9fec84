<%@ Page Language="C#" Inherits="AlraBex.Mvc.ViewElements.Views.ModalDialogBoxTestsView" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "ModalDialogBoxTests" %></title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
	<%= RenderElement(_mdboxEmptyDialogBox) %>
	<%= RenderElement(_mdboxComplexDialogBox) %>
	<%= RenderElement(_mdboxFormDialogBox) %>
	<%= RenderElement(_mdboxModalInceptionLevel1) %>
	<%= RenderElement(_mdboxModalInceptionLevel2) %>
	<%= RenderElement(_mdboxModalInceptionLevel3) %>
</body>
</html>
