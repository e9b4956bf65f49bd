<%@ Application Inherits="Com.DortaLio.Bus.Hosts.MvcApplication" %>
