<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Batches.aspx.cs" Inherits="Counsellor_Batches" %>
<script>
    function post(method, data) {
        fetch("Batches.aspx/" + method, { method: "POST", headers: { "Content-Type": "application/json" }, body: JSON.stringify(data) })
            .then(function () { location.reload(); });
        return false;
    }
</script>
<form runat="server">
<asp:HiddenField ID="centerHd" runat="server" />
<asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridView1_RowDataBound">
<Columns>
<asp:BoundField DataField="BatchName" HeaderText="Batch" />
<asp:TemplateField HeaderText="Scheduled"><ItemTemplate>
<asp:HyperLink ID="LinkButton1" runat="server" NavigateUrl="#" Text='<%# Eval("isSchedule") %>' onclick='<%# "return post(\"changeBatchStatus\", { bid: " + Eval("BatchId") + ", status: \"" + Eval("BatchStatus") + "\", center: +centerHd.value, isSchedule: " + Eval("isSchedule").ToString().ToLower() + " })" %>' />
</ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Status"><ItemTemplate>
<asp:LinkButton ID="linkbuton2" runat="server" Text='<%# Eval("BatchStatus") %>' OnClientClick='<%# "return post(\"changeBatchStatusToContinue\", { bid: " + Eval("BatchId") + ", status: \"Continue\" })" %>' />
</ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
</form>
