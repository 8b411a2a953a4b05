<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Default.aspx.cs" Inherits="Center_Default" %>
<form runat="server">
Name <asp:TextBox ID="txtfname" runat="server" />
User name <asp:TextBox ID="txtuname" runat="server" />
Technologies <asp:ListBox ID="tech" runat="server" SelectionMode="Multiple" />
<asp:Button ID="btnAdd" runat="server" Text="Add" OnClick="btnAdd_Click" />
<asp:Label ID="Label1" runat="server" Visible="false" />
<asp:GridView ID="GridView1" runat="server" />
</form>
