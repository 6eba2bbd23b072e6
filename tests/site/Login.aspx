<%@ Page Language="C#" %>
<script runat="server">
    void Page_Load()
    {
        Response.Write(TOOL.UserClass.TestUserLogin() + "|" + TOOL.UserClass.GetUserCookieVal("LoginName") + "|" + TOOL.UserClass.GetModelRoles("News"));
    }
</script>
