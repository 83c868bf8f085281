<%@ Page Language="C#" AutoEventWireup="true" CodeFile="webTopic.aspx.cs" Inherits="webTopic" %>
<html><body><form runat="server">
<asp:TextBox ID="keyword" runat="server"/><asp:Button ID="bt" runat="server" Text="Search" OnClick="bt_Click"/>
<asp:Repeater ID="WT" runat="server"><ItemTemplate><p><%# Eval("title") %></p></ItemTemplate></asp:Repeater>
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="10" OnPageChanged="AspNetPager1_PageChanged"/>
</form></body></html>
