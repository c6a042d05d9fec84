<%@ Page Language="C#" Inherits="AlraBex.Mvc.Vortaltests.Views.TicketEditView" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "TicketEdit" %></title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_tmlVerticalTimeline) %>
	<%= RenderElement(_lblLabelNote) %>
	<%= RenderElement(_tmlHorizontalTimeline) %>
	<%= RenderElement(_bchBubbleChartTeste) %>
	<%= RenderElement(_lbllabelNoteBubbleChart) %>
</body>
</html>
