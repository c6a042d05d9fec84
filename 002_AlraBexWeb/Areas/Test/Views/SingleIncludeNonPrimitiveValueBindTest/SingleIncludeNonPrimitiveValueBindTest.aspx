<%@ Page Language="C#" Inherits="AlraBex.Mvc.Test.Views.SingleIncludeNonPrimitiveValueBindTestView" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "SingleIncludeNonPrimitiveValueBindTest" %></title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
