<%@ WebService Language="C#" Class="WcfCDP.ws_cdpNew" %>
