<%@ Application Language="C#" Inherits="WcfCDP.Global" %>
