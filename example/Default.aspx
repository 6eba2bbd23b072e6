<%@ Page Language="C#" ValidateRequest="false" %>
<script runat="server">
    void Page_Load()
    {
        if (!IsPostBack)
        {
            TOOL.DropDownBind.BindDDLSchool(School);
            return;
        }
        Result.Text = TOOL.Detection.replacebiaoji(TOOL.Detection.replacefeifa(Message.Text));
        if (TOOL.Confirmation.IsEmail(Email.Text))
        {
            TOOL.MyEmailTest.ReginsEmail(Email.Text);
            Result.Text += "<br/>验证邮件已发送: " + Email.Text;
        }
    }
</script>
<html>
<head><title>TOOL</title></head>
<body>
<form runat="server">
    <p>院校: <asp:DropDownList ID="School" runat="server" /></p>
    <p>留言: <asp:TextBox ID="Message" runat="server" /> 邮箱: <asp:TextBox ID="Email" runat="server" />
       <asp:Button runat="server" Text="提交" /></p>
    <p><asp:Literal ID="Result" runat="server" /></p>
    <p><%= TOOL.ImageFile.GetStarImeUrl(3) %> 登录: <%= TOOL.UserClass.TestUserLogin() %></p>
</form>
</body>
</html>
