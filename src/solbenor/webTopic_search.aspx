<%@ Page Language="C#" CodeFile="webTopic_search.aspx.cs" Inherits="webTopic_search" %>
<html><body><asp:Repeater ID="WT" runat="server"><ItemTemplate><p><%# Eval("title") %></p></ItemTemplate></asp:Repeater></body></html>
