<%@ Application Inherits="ImageResizeSample.MvcApplication" %>
