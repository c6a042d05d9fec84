<%@ Page Language="C#" Inherits="AlraBex.Mvc.Vortaltests.Views.EmployeeCreateView" %>
<!DOCTYPE html>
<html>
<head>
	<title><%: ViewData["CurrentPageName"] ?? "EmployeeCreate" %></title>
	<%= ScriptTag %>
</head>
<body>
	<%= MessagesPanel %>
	<%= RenderElement(_frmmainform) %>
</body>
</html>
