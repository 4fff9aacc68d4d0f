<%@ Application Inherits="ValmeNia.ModelVirtualCasting.Web.Global" Language="C#" %>
