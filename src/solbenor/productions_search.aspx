<%@ Page Language="C#" CodeFile="productions_search.aspx.cs" Inherits="productions_search" %>
<html><body><asp:Repeater ID="WT" runat="server"><ItemTemplate><p><%# Eval("title") %></p></ItemTemplate></asp:Repeater></body></html>
