namespace CustomPermission.Admin
{
    public partial class WebForm1
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.MultiView MultiView1;
        protected global::System.Web.UI.WebControls.View vwshowRole;
        protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
        protected global::System.Web.UI.WebControls.GridView grdroles;
        protected global::System.Web.UI.WebControls.EntityDataSource dsRoles;
        protected global::System.Web.UI.WebControls.View vweditrolepermission;
        protected global::System.Web.UI.WebControls.TextBox txtRoleTitle;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvRoleTitle;
        protected global::System.Web.UI.WebControls.CheckBoxList chblpermissions;
        protected global::System.Web.UI.WebControls.Button btnsave;
        protected global::System.Web.UI.WebControls.Button btncancel;
    }
}
