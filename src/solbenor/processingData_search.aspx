<%@ Page Language="C#" CodeFile="processingData_search.aspx.cs" Inherits="processingData_search" %>
<html><body><asp:Repeater ID="WT" runat="server"><ItemTemplate><p><%# Eval("title") %></p></ItemTemplate></asp:Repeater></body></html>
