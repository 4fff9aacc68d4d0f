<%@ Page Language="C#" AutoEventWireup="false" Inherits="ValmeNia.ModelVirtualCasting.Web.UploadImage" %>
