<%-- Stand-in for the centres' sign-in, which is not in this code: SignIn.aspx?center=N signs in as centre N. --%>
<% Session["centerid"] = Request["center"];
   Response.Cookies["Center"].Value = "stubs/SignIn.aspx"; %>
<a href="../Center/Default.aspx">Faculty</a> <a href="../Counsellor/Batches.aspx">Batches</a>
