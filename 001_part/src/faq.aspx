<%@ Page Language="C#" CodeFile="frmFAQ.aspx.cs" Inherits="frmFAQ" %>
<%@ Register TagPrefix="info" Namespace="Member.Web.v4SP.PageParts.Info" %>
<html><body><form runat="server">
<info:FAQList ID="FAQList1" runat="server" />
<info:InfoItem ID="InfoItem1" runat="server" />
<a href="Start.aspx">Start</a>
</form></body></html>
