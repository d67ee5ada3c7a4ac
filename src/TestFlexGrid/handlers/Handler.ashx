<%@ WebHandler Class="LanriNor.SoldaRex.Web.Handler.TestFlexGrid" %>
