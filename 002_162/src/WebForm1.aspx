<%@ Page language="c#" AutoEventWireup="false" Inherits="_16_2.WebForm1" %>
<html>
<body>
<form id="Form1" method="post" runat="server">
<asp:Label id="Label1" runat="server" />
<asp:TextBox id="TextBox1" runat="server" />
<asp:RequiredFieldValidator id="RequiredFieldValidator1" runat="server" />
<br>
<asp:Label id="Label2" runat="server" />
<asp:TextBox id="TextBox2" runat="server" />
<asp:RequiredFieldValidator id="RequiredFieldValidator2" runat="server" />
<br>
<asp:Label id="Label3" runat="server" />
<asp:TextBox id="TextBox3" runat="server" />
<asp:RangeValidator id="RangeValidator1" runat="server" MinimumValue="1" MaximumValue="100" Type="Integer" />
<br>
<asp:Label id="Label4" runat="server" />
<asp:TextBox id="TextBox4" runat="server" />
<asp:CompareValidator id="CompareValidator1" runat="server" Type="Double" />
<br>
<asp:Label id="Label5" runat="server" />
<asp:TextBox id="TextBox5" runat="server" />
<asp:RegularExpressionValidator id="RegularExpressionValidator1" runat="server" />
<br>
<asp:Button id="Button1" runat="server" Text="Submit" />
<asp:ValidationSummary id="ValidationSummary1" runat="server" />
</form>
</body>
</html>
