<%@ Page Language="C#" CodeFile="___Default.aspx.cs" Inherits="_Default" %>
