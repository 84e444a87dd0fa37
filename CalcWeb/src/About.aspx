<%@ Page Title="О программе" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="About.aspx.cs" Inherits="Calc.Web.About" %>

<asp:Content runat="server" ContentPlaceHolderID="MainContent">
    <h2>О программе</h2>
    <p>Калькулятор: сложение, вычитание, умножение, деление, 1/x и квадратный корень.</p>
</asp:Content>
