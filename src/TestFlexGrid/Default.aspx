<%@ Page MasterPageFile="~/SiteMaster.Master" Inherits="TestFlexGrid._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server"><h2>Welcome to TestFlexGrid!</h2></asp:Content>
