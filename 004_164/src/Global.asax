<%@ Application Inherits="_16_4.Global" %>
