<%@ Page Language="C#" %>
<script runat="server">
    void Page_Load()
    {
        if (IsPostBack)
        {
            System.IO.Directory.CreateDirectory(Server.MapPath("~/upload/"));
            Response.Write(TOOL.ImageFile.DoFileUpload(File1, Request["del"], Server.MapPath("~/upload/"), "Img", Request["name"], 100));
            Response.End();
        }
    }
</script>
<form runat="server"><asp:FileUpload ID="File1" runat="server" /></form>
