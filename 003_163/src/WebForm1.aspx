<%@ Page language="c#" AutoEventWireup="false" Inherits="_16_3.WebForm1" %>
<html>
<body>
<form id="Form1" method="post" runat="server">
<asp:Label id="Label1" runat="server" Text="Students" />
<asp:Table id="tb" runat="server" />
<asp:Label id="Label2" runat="server" />
<asp:RadioButtonList id="RadioButtonList1" runat="server" AutoPostBack="True">
<asp:ListItem>Very much</asp:ListItem>
<asp:ListItem>A little</asp:ListItem>
<asp:ListItem>Something else</asp:ListItem>
</asp:RadioButtonList>
<asp:Panel id="Panel1" runat="server" Visible="False">
<asp:Label id="Label3" runat="server" Text="What, then?" />
<asp:TextBox id="TextBox1" runat="server" />
</asp:Panel>
</form>
</body>
</html>
