<%@ Page Language="C#" CodeFile="Start.aspx.cs" Inherits="Start" %>
<html><body><form runat="server">
<h1><asp:Label ID="lblWelcome" runat="server" /></h1>
<p><asp:HyperLink ID="lnkInfo" runat="server" NavigateUrl="info.aspx" />
<asp:HyperLink ID="lnkFAQ" runat="server" NavigateUrl="faq.aspx" />
<asp:HyperLink ID="lnkFinishCase" runat="server" NavigateUrl="frmFinishCase.aspx" /></p>
<p><a href="Start.aspx?lang=en">English</a> <a href="Start.aspx?lang=de">Deutsch</a></p>
</form></body></html>
