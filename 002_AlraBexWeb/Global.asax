<%@ Application Inherits="AlraBex.Web.Global" Language="C#" %>
