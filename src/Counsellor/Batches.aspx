<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Batches.aspx.cs" Inherits="Counsellor_Batches" %>
<script>function done() { location.reload(); }</script>
<form runat="server">
<asp:ScriptManager runat="server" EnablePageMethods="true" />
<asp:HiddenField ID="centerHd" runat="server" />
<asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridView1_RowDataBound">
<Columns>
<asp:BoundField DataField="BatchName" HeaderText="Batch" />
<asp:TemplateField HeaderText="Scheduled"><ItemTemplate>
<asp:HyperLink ID="lnkSchedule" runat="server" NavigateUrl="#" Text='<%# Eval("isSchedule") %>' onclick='<%# "PageMethods.changeBatchStatus(" + Eval("BatchId") + ", \"" + Eval("BatchStatus") + "\", +centerHd.value, " + Eval("isSchedule").ToString().ToLower() + ", done); return false" %>' />
</ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Status"><ItemTemplate>
<asp:LinkButton ID="lnkStatus" runat="server" Text='<%# Eval("BatchStatus") %>' OnClientClick='<%# "PageMethods.changeBatchStatusToContinue(" + Eval("BatchId") + ", \"Continue\", done); return false" %>' />
</ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
</form>
