<%@ Application Inherits="SelvaRia.MvcApplication" Language="C#" %>
