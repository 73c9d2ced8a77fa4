/*
 * Master page for admin screens that shows a login/logout link and a shared toolbar of add, edit,
 * save, cancel and delete buttons. On each load the link's text is set from whether a user is
 * logged in, and its click handler then branches on that text. Toolbar clicks are passed to the
 * content page only when it implements IButtonEvents. Content pages use the IAdminMaster members
 * to show or hide the toolbar and menu and to reach the buttons.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using MVPClassLib.General;
using AlravanMVP.DataAccessLayer;
using AlravanMVP.BaseClasses;
using MVPClassLib.DataAccess;
public class Admin_InnerAdminMaster : System.Web.UI.MasterPage,IAdminMaster, BaseMasterPage
{
    protected ContentPlaceHolder head;
    protected HtmlHead Head1;
    protected ScriptManager ScriptManager1;
    protected UserControl wuc_MenuMaster1;
    protected LinkButton lnkLoginLogOut;
    protected HtmlTableRow trMenu;
    protected Label lblPageHEading;
    protected Button btnAdd;
    protected Button btnEdit;
    protected Button btnSave;
    protected Button btnCancel;
    protected Button btnDelete;
    protected ContentPlaceHolder ContentPlaceHolder1;
    protected HtmlForm form1;

    /// <summary>
    /// A new instance is made for each master page instance and is used only on the logout path.
    /// </summary>
    CommonFunctions objComm = new CommonFunctions(new DataAccess("DBServer", "DBCredential"));
    protected void Page_Load(object sender, EventArgs e)
    {
        // A user id of zero or below counts as not logged in.
        if (MVPClassLib.General.CurrentUser.LoggedInUserId > 0)
        {
            lnkLoginLogOut.Text = "LOGOUT";
        }
        else
        {
            
             lnkLoginLogOut.Text = "LOGIN";
        }
    }
    protected void lnkLoginLogOut_Click1(object sender, EventArgs e)
    {
        // The text set in Page_Load serves as the state here: exactly "LOGIN" goes to the login
        // page, and any other text takes the logout path.
        if (lnkLoginLogOut.Text == "LOGIN")
        {
           Response.Redirect("Login.aspx");
        }
        else
        {
            // Login details are saved before the session is abandoned, and the redirect comes
            // last.
            objComm.SaveLoginDetails();
            
            Session.Abandon();
            Response.Redirect("Default.aspx");
        }
    }

    #region IAdminMaster Members
    /// <summary>
    /// One flag sets all five toolbar buttons together; single buttons can be reached through the
    /// properties below.
    /// </summary>
    public void MakeToolbarVisible(bool BolIsVisible)
    {
        btnAdd.Visible = BolIsVisible;
        btnEdit.Visible = BolIsVisible;
        btnDelete.Visible = BolIsVisible;
        btnCancel.Visible = BolIsVisible;
        btnSave.Visible = BolIsVisible;
    }
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        // If the content page does not implement IButtonEvents, the click does nothing.
        if (Page is IButtonEvents)
            ((IButtonEvents)Page).AddButtonClicked();
    }
    protected void btnEdit_Click(object sender, EventArgs e)
    {
        if (Page is IButtonEvents)
            ((IButtonEvents)Page).EditButtonClicked();
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (Page is IButtonEvents)
            ((IButtonEvents)Page).SaveButtonClicked();
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        if (Page is IButtonEvents)
            ((IButtonEvents)Page).CancelButtonClicked();
    }
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        if (Page is IButtonEvents)
            ((IButtonEvents)Page).DeleteButtonClicked();
    }
    protected void btnSearch_Click(object sender, EventArgs e)
    {
    }
    public void SetButtonOnClientClick(string strButtonName, string strJavascriptFunctionName)
    {
    }
    public void SetMenuVisible(bool bolIsVisible)
    {
       //This sets whether the menu for the aspx Page should be Visible or not
        wuc_MenuMaster1.Visible = bolIsVisible;
    }
    public void SetSearchVisible(bool bolIsVisible)
    {
    }
    /// <summary>
    /// The setter swaps the reference this master keeps, so later MakeToolbarVisible calls act on
    /// the assigned button.
    /// </summary>
    public Button AddButton
    {
        get
        {
            return btnAdd;
        }
        set
        {
            btnAdd = value;
        }
    }
    public Button EditButton
    {
        get
        {
            return btnEdit;
        }
        set
        {
            btnEdit = value;
        }
    }
    public Button DeleteButton
    {
        get
        {
            return btnDelete;
        }
        set
        {
            btnDelete = value;
        }
    }
    public Button SaveButton
    {
        get
        {
            return btnSave;
        }
        set
        {
            btnSave = value;
        }
    }
    public Button CancelButton
    {
        get
        {
            return btnCancel;
        }
        set
        {
            btnCancel = value;
        }
    }
    #endregion
}
