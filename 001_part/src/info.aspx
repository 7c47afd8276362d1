<%@ Page Language="C#" CodeFile="frmInfo.aspx.cs" Inherits="frmInfo" %>
<%@ Register TagPrefix="info" Namespace="Member.Web.v4SP.PageParts.Info" %>
<html><body><form runat="server">
<info:InfoList ID="InfoList1" runat="server" />
<info:InfoItem ID="InfoItem1" runat="server" />
<a href="Start.aspx">Start</a>
</form></body></html>
