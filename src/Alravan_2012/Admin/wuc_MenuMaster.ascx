<%@ Control Language="C#" Inherits="Admin_wuc_MenuMaster" %>
<div class="Toolbar">
    <asp:Button ID="btnAdd" runat="server" Text="Add" CommandName="Add" OnCommand="ButtonClicked" />
    <asp:Button ID="btnEdit" runat="server" Text="Edit" CommandName="Edit" OnCommand="ButtonClicked" />
    <asp:Button ID="btnDelete" runat="server" Text="Delete" CommandName="Delete" OnCommand="ButtonClicked" />
    <asp:Button ID="btnSave" runat="server" Text="Save" CommandName="Save" OnCommand="ButtonClicked" />
    <asp:Button ID="btnCancel" runat="server" Text="Cancel" CommandName="Cancel" OnCommand="ButtonClicked" />
</div>
