<%@ Page Language="C#" CodeFile="frmDevice.aspx.cs" Inherits="frmDevice" %>
<%@ Register TagPrefix="gen" Namespace="Generic.Web.v4SP.PageParts.Generic.V4" %>
<html><body><form runat="server">
<gen:GenericPagePart ID="GenericPagePart1" runat="server" />
<asp:SqlDataSource ID="sqlDevice" runat="server" ConnectionString="<%$ ConnectionStrings:DuoSTATION %>" ProviderName="<%$ ConnectionStrings:DuoSTATION.ProviderName %>"
  SelectCommand="SELECT InventoryType, InventoryName FROM Inventory WHERE InventoryID = @id">
  <SelectParameters><asp:QueryStringParameter Name="id" QueryStringField="id" /></SelectParameters>
</asp:SqlDataSource>
<asp:SqlDataSource ID="sqlApplications" runat="server" ConnectionString="<%$ ConnectionStrings:DuoSTATION %>" ProviderName="<%$ ConnectionStrings:DuoSTATION.ProviderName %>"
  SelectCommand="SELECT ApplicationName FROM Applications WHERE InventoryID = @id">
  <SelectParameters><asp:QueryStringParameter Name="id" QueryStringField="id" /></SelectParameters>
</asp:SqlDataSource>
<asp:GridView ID="gridApplications" runat="server" DataSourceID="sqlApplications" OnRowCreated="gridApplications_RowCreated" />
<asp:Button ID="btnBack" runat="server" OnClick="btnBack_Click" />
</form></body></html>
