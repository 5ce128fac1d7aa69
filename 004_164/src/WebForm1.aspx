<%@ Page language="c#" AutoEventWireup="false" Inherits="_16_4.WebForm1" %>
<html>
<body>
<form id="Form1" method="post" runat="server">
<asp:Label id="Label1" runat="server" Text="Type a sort expression (Age, Fname DESC), then a filter (Age &gt; 20) or a value to search for:" />
<asp:TextBox id="TextBox1" runat="server" />
<asp:Button id="Button1" runat="server" Text="Sort" />
<asp:Button id="Button2" runat="server" Text="Filter" />
<asp:Button id="Button3" runat="server" Text="Redisplay" />
<asp:Button id="Button4" runat="server" Text="Search" />
<asp:TextBox id="TextBox2" runat="server" />
<asp:DataGrid id="DataGrid1" runat="server" />
</form>
</body>
</html>
