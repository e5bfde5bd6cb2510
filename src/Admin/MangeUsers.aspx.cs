/*
 * Lists, adds and edits users and their role assignments through two views: a grid of users and an
 * edit form with a checkbox list of roles. A grid row command or the add link fills the form and
 * records the mode ("Edit" or "Insert") in ViewState. Edit mode also records the user ID there, so
 * the later save click knows what to write. Save writes a new user or updates an existing one,
 * rewrites the user's role rows, commits, and returns to the grid. All data access goes through
 * the per-request DataContext.Context.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using CustomPermission.Model;

namespace CustomPermission.Admin
{
    public partial class MangeUsers : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The command argument carries the user ID of the clicked row.
        /// </summary>
        protected void GridView1_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            int userID = Convert.ToInt32(e.CommandArgument);
            Users user = DataContext.Context.Users.Where(u => u.UserID == userID).FirstOrDefault();
            txtUsername.Text = user.Username;
            txtPassword.Text=user.Password ;
            txtEmail.Text = user.Email;
            ViewState["UserID"] = userID;
            ViewState["EditMode"] = "Edit";
            // Rebinding first rebuilds the role list with every box unticked, so ticks left from
            // an earlier user are cleared before this user's roles are ticked.
            cblRoles.DataBind();
         
            //get the roles for each of the edit user
            var userroles = (from ur in DataContext.Context.UserRoles
                             where ur.UserID == userID
                             select ur.RoleID);
            // Each box is ticked when its value appears among the user's role IDs. For example,
            // with roles 1, 2 and 3 and a user holding only 2, only the box for 2 ends up
            // selected.
            foreach(ListItem li in cblRoles.Items)
            {
                if(userroles.Contains(Convert.ToInt32(li.Value)))
                {
                    li.Selected = true;
                }
            }
            mvRoles.SetActiveView(vwEdit);
        }

        /// <summary>
        /// Insert mode leaves any earlier ViewState["UserID"] in place, but the Insert branch of
        /// the save never reads it.
        /// </summary>
        protected void lbAdd_Click(object sender, EventArgs e)
        {
            txtUsername.Text = string.Empty;
            txtPassword.Text = string.Empty;
            txtEmail.Text = string.Empty;
            ViewState["EditMode"] = "Insert";
            cblRoles.DataBind();
            mvRoles.SetActiveView(vwEdit);
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            mvRoles.SetActiveView(vwList);
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            if(Page.IsValid)
            {
                // The mode set by the row command or the add link decides whether the save creates
                // a user or updates one.
                string editmode = ViewState["EditMode"].ToString();
                switch (editmode)
                {
                    case "Insert":
                        {
                            Users user = new Users()
                            {
                                Username = txtUsername.Text,
                                Password = txtPassword.Text,
                                Email = txtEmail.Text,
                                IsSuperAdmin = false,

                            };
                            // The new user and its role rows are only staged here and are written
                            // by the SaveChanges after the switch.
                            DataContext.Context.Users.AddObject(user);
                            //isert the value into userroles table for new user
                            foreach (ListItem li in cblRoles.Items)
                            {
                                if (li.Selected)
                                {
                                    UserRoles ur = new UserRoles()
                                    {
                                        UserID = user.UserID,
                                        RoleID = Convert.ToInt32(li.Value)
                                    };
                                    DataContext.Context.UserRoles.AddObject(ur);
                                }
                            }
                            break;
                        }
                    case "Edit":
                        {
                            int userID = Convert.ToInt32(ViewState["UserID"]);
                            Users user = DataContext.Context.Users.Where(u => u.UserID == userID).FirstOrDefault();
                            user.Username = txtUsername.Text;
                            user.Password = txtPassword.Text;
                            user.Email = txtEmail.Text;
                            //to complete the edit, we find all the roles that were added and delete them .
                            DataContext.Context.UserRoles.Where(ur => ur.UserID == userID)
                                .ToList()
                                .ForEach(DataContext.Context.DeleteObject);
                            //isert the value into userroles table for edited user
                            foreach (ListItem li in cblRoles.Items)
                            {
                                if (li.Selected)
                                {
                                    UserRoles ur = new UserRoles()
                                    {
                                        UserID = user.UserID,
                                        RoleID = Convert.ToInt32(li.Value)
                                    };
                                    DataContext.Context.UserRoles.AddObject(ur);
                                }
                            }
                            // This commits the edit inside the branch, so the shared SaveChanges
                            // below has nothing further to write for this mode.
                            DataContext.Context.SaveChanges();
                            break;
                        }
                    default:
                        break;
                }
                // Commits whatever the chosen branch staged.
                DataContext.Context.SaveChanges();
                mvRoles.SetActiveView(vwList);
                // Rebinding lets the grid show the saved changes.
                GridView1.DataBind();
            }
        }
    }
}
