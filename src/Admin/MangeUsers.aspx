<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MangeUsers.aspx.cs" Inherits="CustomPermission.Admin.MangeUsers" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Manage users</title>
</head>
<body>
    <form id="form1" runat="server">
    <asp:MultiView ID="mvRoles" runat="server" ActiveViewIndex="0">
        <asp:View ID="vwList" runat="server">
            <asp:LinkButton ID="lbAdd" runat="server" CausesValidation="False" OnClick="lbAdd_Click">Add user</asp:LinkButton>
            <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataSourceID="dsUsers" OnRowCommand="GridView1_RowCommand">
                <Columns>
                    <asp:BoundField DataField="Username" HeaderText="Username" />
                    <asp:BoundField DataField="Email" HeaderText="E-mail" />
                    <asp:TemplateField>
                        <ItemTemplate>
                            <asp:LinkButton ID="lbEdit" runat="server" CausesValidation="False" CommandArgument='<%# Eval("UserID") %>'>Edit</asp:LinkButton>
                        </ItemTemplate>
                    </asp:TemplateField>
                </Columns>
            </asp:GridView>
            <asp:EntityDataSource ID="dsUsers" runat="server" ConnectionString="name=CPEntities" DefaultContainerName="CPEntities" EntitySetName="Users" />
        </asp:View>
        <asp:View ID="vwEdit" runat="server">
            <p>
                Username: <asp:TextBox ID="txtUsername" runat="server" />
                <asp:RequiredFieldValidator ID="rfvUsername" runat="server" ControlToValidate="txtUsername" ErrorMessage="Enter a username." />
            </p>
            <p>
                Password: <asp:TextBox ID="txtPassword" runat="server" />
                <asp:RequiredFieldValidator ID="rfvPassword" runat="server" ControlToValidate="txtPassword" ErrorMessage="Enter a password." />
            </p>
            <p>
                E-mail: <asp:TextBox ID="txtEmail" runat="server" />
                <asp:RequiredFieldValidator ID="rfvEmail" runat="server" ControlToValidate="txtEmail" ErrorMessage="Enter an e-mail address." />
                <asp:RegularExpressionValidator ID="revEmail" runat="server" ControlToValidate="txtEmail" ErrorMessage="Enter a valid e-mail address."
                    ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" />
            </p>
            <asp:CheckBoxList ID="cblRoles" runat="server" DataSourceID="dsRoles" DataTextField="RoleTitle" DataValueField="RoleID" />
            <asp:EntityDataSource ID="dsRoles" runat="server" ConnectionString="name=CPEntities" DefaultContainerName="CPEntities" EntitySetName="Roles" />
            <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
            <asp:Button ID="btnCancel" runat="server" Text="Cancel" CausesValidation="False" OnClick="btnCancel_Click" />
        </asp:View>
    </asp:MultiView>
    </form>
</body>
</html>
