<%-- Stand-in for the centres' sign-in, not in this code: ?center=N signs in as centre N. --%>
<% Session["centerid"] = Request["center"];
   Response.Cookies["Center"].Value = "stubs/SignIn.aspx"; %>
<a href="../Center/Default.aspx">Faculty</a> <a href="../Counsellor/Batches.aspx">Batches</a>
