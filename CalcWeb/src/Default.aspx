<%@ Page Title="Главная страница" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="Calc.Web._Default" %>

<asp:Content runat="server" ContentPlaceHolderID="MainContent">
    <h2>Калькулятор</h2>
    <p><a href="WebForm1.aspx">Открыть калькулятор</a></p>
</asp:Content>
