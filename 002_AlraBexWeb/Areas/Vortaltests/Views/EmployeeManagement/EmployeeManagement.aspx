<%@ Page Language="C#" Inherits="AlraBex.Mvc.Vortaltests.Views.EmployeeManagementView" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
	<%= MessagesPanel %>
	<%= RenderElement(_frmMainForm) %>
</asp:Content>
