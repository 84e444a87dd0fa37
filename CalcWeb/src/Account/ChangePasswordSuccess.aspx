<%@ Page Title="Изменение пароля" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="ChangePasswordSuccess.aspx.cs" Inherits="Calc.Web.Account.ChangePasswordSuccess" %>

<asp:Content runat="server" ContentPlaceHolderID="MainContent">
    <h2>Изменение пароля</h2>
    <p>Пароль успешно изменен.</p>
</asp:Content>
