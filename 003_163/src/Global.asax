<%@ Application Inherits="_16_3.Global" %>
