<%@ Page Language="C#" %>
<script runat="server">
    void Page_Load()
    {
        new TOOL.CreatHtml().CreateHtml("", "~/Tmpl.html", new[] { Request["a"], Request["b"] }, "~/out/" + Request["dir"] + "/", "page", 2, "html");
        Response.Write("ok");
    }
</script>
