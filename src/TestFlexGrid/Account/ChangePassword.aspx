<%@ Page MasterPageFile="~/SiteMaster.Master" Inherits="TestFlexGrid.Account.ChangePassword" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<asp:ChangePassword ID="ChangeUserPassword" runat="server" ContinueDestinationPageUrl="~/Account/ChangePasswordSuccess.aspx" />
</asp:Content>
