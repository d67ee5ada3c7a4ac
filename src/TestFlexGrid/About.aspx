<%@ Page MasterPageFile="~/SiteMaster.Master" Inherits="TestFlexGrid.About" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server"><h2>About</h2></asp:Content>
