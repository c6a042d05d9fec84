<%@ Page Language="C#" Inherits="AlraBex.Mvc.ViewElements.Views.DataSheetWidgetTestsView" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "DataSheetWidgetTests" %></title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
