<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebForm1.aspx.cs" Inherits="CustomPermission.Admin.WebForm1" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Manage roles</title>
</head>
<body>
    <form id="form1" runat="server">
    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
        <asp:View ID="vwshowRole" runat="server">
            <asp:LinkButton ID="LinkButton1" runat="server" CausesValidation="False" OnClick="LinkButton1_Click">Add role</asp:LinkButton>
            <asp:GridView ID="grdroles" runat="server" AutoGenerateColumns="False" DataSourceID="dsRoles" OnRowCommand="grdroles_RowCommand">
                <Columns>
                    <asp:BoundField DataField="RoleTitle" HeaderText="Role" />
                    <asp:TemplateField>
                        <ItemTemplate>
                            <asp:LinkButton ID="lbEdit" runat="server" CausesValidation="False" CommandArgument='<%# Eval("RoleID") %>'>Edit</asp:LinkButton>
                        </ItemTemplate>
                    </asp:TemplateField>
                </Columns>
            </asp:GridView>
            <asp:EntityDataSource ID="dsRoles" runat="server" ConnectionString="name=CPEntities" DefaultContainerName="CPEntities" EntitySetName="Roles" />
        </asp:View>
        <asp:View ID="vweditrolepermission" runat="server">
            <p>
                Title: <asp:TextBox ID="txtRoleTitle" runat="server" />
                <asp:RequiredFieldValidator ID="rfvRoleTitle" runat="server" ControlToValidate="txtRoleTitle" ErrorMessage="Enter a title." />
            </p>
            <asp:CheckBoxList ID="chblpermissions" runat="server" />
            <asp:Button ID="btnsave" runat="server" Text="Save" OnClick="btnsave_Click" />
            <asp:Button ID="btncancel" runat="server" Text="Cancel" CausesValidation="False" OnClick="btncancel_Click" />
        </asp:View>
    </asp:MultiView>
    </form>
</body>
</html>
