<%@ Page Title="Вход" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="Calc.Web.Account.Login" %>

<asp:Content runat="server" ContentPlaceHolderID="MainContent">
    <h2>Вход</h2>
    <asp:Login ID="LoginUser" runat="server" EnableViewState="false" LoginButtonText="Войти" />
    <p><asp:HyperLink ID="RegisterHyperLink" runat="server" EnableViewState="false">Регистрация</asp:HyperLink></p>
</asp:Content>
