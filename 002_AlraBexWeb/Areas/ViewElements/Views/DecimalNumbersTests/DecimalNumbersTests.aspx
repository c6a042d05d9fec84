<%@ Page Language="C#" Inherits="AlraBex.Mvc.ViewElements.Views.DecimalNumbersTestsView" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "DecimalNumbersTests" %></title>
	<%= ScriptTag %>
	<% foreach (string script in ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)ViewContext.Controller).ScriptFiles) { %><script type="text/javascript" src="<%: script %>"></script><% } %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</body>
</html>
