<%@ Page MasterPageFile="~/SiteMaster.Master" Inherits="TestFlexGrid.Account.ChangePasswordSuccess" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server"><h2>Your password has been changed.</h2></asp:Content>
