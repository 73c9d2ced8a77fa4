<%@ Page Language="C#" MasterPageFile="~/inneradminmaster.master" Inherits="AlravanMVP.BaseClasses.BasePage" %>
<%@ Import Namespace="AlravanMVP.BaseClasses" %>
<script runat="server">
protected void Page_Load(object sender, EventArgs e)
{
    ((IAdminMaster)Master).MakeToolbarVisible(false);
    ((IAdminMaster)Master).SetMenuVisible(false);
}
protected void btnLogin_Click(object sender, EventArgs e)
{
    object userId = new MVPClassLib.DataAccess.DataAccess("DBServer", "DBCredential").ExecuteScalar("SELECT UserId FROM Users WHERE UserName = ? AND Password = ?", txtUserName.Text, txtPassword.Text);
    if (userId != null)
    {
        MVPClassLib.General.CurrentUser.LoggedInUserId = Convert.ToInt32(userId);
        Response.Redirect("Default.aspx");
    }
    lblMessage.Text = "Invalid user name or password.";
}
</script>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
User name <asp:TextBox ID="txtUserName" runat="server" />
Password <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" />
<asp:Button ID="btnLogin" runat="server" Text="Login" OnClick="btnLogin_Click" />
<asp:Label ID="lblMessage" runat="server" />
</asp:Content>
