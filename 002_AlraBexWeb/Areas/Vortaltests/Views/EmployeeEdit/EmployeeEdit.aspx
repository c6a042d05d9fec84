<%@ Page Language="C#" Inherits="AlraBex.Mvc.Vortaltests.Views.EmployeeEditView" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "EmployeeEdit" %></title>
	<%= ScriptTag %>
	<style>.PlaceHolderHidden { display: none; }</style>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_stpmStepManager) %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
