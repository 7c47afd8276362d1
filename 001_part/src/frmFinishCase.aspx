<%@ Page Language="C#" CodeFile="frmFinishCase.aspx.cs" Inherits="frmFinishCase" %>
<html><body><form runat="server">
<p><asp:Label ID="lblFinished" runat="server" /></p>
<a href="Start.aspx">Start</a>
</form></body></html>
