<%@ Page Language="C#" Inherits="Admin_AdminPictureMaster" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Alravan Admin - Pictures</title>
</head>
<body>
    <form id="form1" runat="server">
        <h2>Pictures</h2>
        <asp:GridView ID="GrdEvents" runat="server" AutoGenerateColumns="false" CssClass="Gridview" Width="800px">
            <Columns>
                <asp:TemplateField HeaderText="Event">
                    <ItemTemplate>
                        <asp:HyperLink ID="lnkEvent" runat="server" Text='<%# Server.HtmlEncode(Eval("EventTitle").ToString()) %>'
                            NavigateUrl='<%# "AddPictures.aspx?EventID=" + Eval("EventID") + "&EventTitle=" + Server.UrlEncode(Eval("EventTitle").ToString()) %>' />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="Pictures" HeaderText="Pictures" />
            </Columns>
        </asp:GridView>
    </form>
</body>
</html>
