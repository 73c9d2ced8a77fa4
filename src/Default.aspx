<%@ Page Language="C#" MasterPageFile="~/inneradminmaster.master" Inherits="AlravanMVP.BaseClasses.BasePage" %>
<%@ Implements Interface="AlravanMVP.BaseClasses.IButtonEvents" %>
<script runat="server">
public void AddButtonClicked() { lblClicked.Text = "Add"; }
public void EditButtonClicked() { lblClicked.Text = "Edit"; }
public void SaveButtonClicked() { lblClicked.Text = "Save"; }
public void CancelButtonClicked() { lblClicked.Text = "Cancel"; }
public void DeleteButtonClicked() { lblClicked.Text = "Delete"; }
</script>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server"><asp:Label ID="lblClicked" runat="server" /></asp:Content>
