<%@ Application Inherits="_16_2.Global" %>
