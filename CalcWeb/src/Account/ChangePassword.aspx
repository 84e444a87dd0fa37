<%@ Page Title="Изменение пароля" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="ChangePassword.aspx.cs" Inherits="Calc.Web.Account.ChangePassword" %>

<script runat="server">
    // ChangePassword в Mono не переходит на SuccessPageUrl сам
    void ChangeUserPassword_ChangedPassword(object sender, EventArgs e)
    {
        Response.Redirect(ChangeUserPassword.SuccessPageUrl);
    }
</script>

<asp:Content runat="server" ContentPlaceHolderID="MainContent">
    <h2>Изменение пароля</h2>
    <asp:ChangePassword ID="ChangeUserPassword" runat="server" SuccessPageUrl="ChangePasswordSuccess.aspx" OnChangedPassword="ChangeUserPassword_ChangedPassword" ChangePasswordButtonText="Изменить пароль" />
</asp:Content>
