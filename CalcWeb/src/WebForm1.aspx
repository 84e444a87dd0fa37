<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebForm1.aspx.cs" Inherits="Calc.Web.WebForm1" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Калькулятор</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="ResultPanel" runat="server">
            <ContentTemplate>
                <asp:TextBox ID="TextBox1" runat="server" Text="0" /><br />
                <asp:Button ID="Button7" runat="server" Text="7" OnClick="ButtonAddSeven" />
                <asp:Button ID="Button8" runat="server" Text="8" OnClick="ButtonAddEight" />
                <asp:Button ID="Button9" runat="server" Text="9" OnClick="ButtonAddNine" />
                <asp:Button ID="Button16" runat="server" Text="/" OnClick="ButtonDelenie" />
                <asp:Button ID="Button18" runat="server" Text="√" OnClick="ButtonKoren" /><br />
                <asp:Button ID="Button4" runat="server" Text="4" OnClick="ButtonAddFour" />
                <asp:Button ID="Button5" runat="server" Text="5" OnClick="ButtonAddFive" />
                <asp:Button ID="Button6" runat="server" Text="6" OnClick="ButtonAddSix" />
                <asp:Button ID="Button15" runat="server" Text="*" OnClick="ButtonYmnog" />
                <asp:Button ID="Button17" runat="server" Text="1/x" OnClick="ButtonDelenie1" /><br />
                <asp:Button ID="Button1" runat="server" Text="1" OnClick="ButtonAddOne" />
                <asp:Button ID="Button2" runat="server" Text="2" OnClick="ButtonAddTwo" />
                <asp:Button ID="Button3" runat="server" Text="3" OnClick="ButtonAddThree" />
                <asp:Button ID="Button23" runat="server" Text="−" OnClick="ButtonMinus" />
                <asp:Button ID="Button19" runat="server" Text="C" OnClick="ButtonClear" /><br />
                <asp:Button ID="Button10" runat="server" Text="0" OnClick="ButtonAddZero" />
                <asp:Button ID="Button11" runat="server" Text="," OnClick="ButtonAddZap" />
                <asp:Button ID="Button12" runat="server" Text="±" OnClick="SubAdd" />
                <asp:Button ID="Button13" runat="server" Text="+" OnClick="ButtonPlus" />
                <asp:Button ID="Button20" runat="server" Text="CE" OnClick="ButtonClearAll" /><br />
                <asp:Button ID="Button21" runat="server" Text="=" OnClick="ButtonEqual" />
                <asp:HiddenField ID="Znk" runat="server" />
                <asp:HiddenField ID="Num1" runat="server" Value="0" />
                <asp:HiddenField ID="Num2" runat="server" Value="0" />
                <asp:HiddenField ID="Rs" runat="server" />
                <asp:HiddenField ID="Sb" runat="server" />
                <asp:HiddenField ID="FgC" runat="server" />
                <asp:HiddenField ID="FgZap" runat="server" />
                <asp:HiddenField ID="FgS" runat="server" />
                <asp:HiddenField ID="FgZero" runat="server" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
