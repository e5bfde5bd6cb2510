/*
 * Lists, adds and edits roles and the permissions each role grants, following the same list/edit
 * view pattern as the user page. A grid row command or the add link builds the permission checkbox
 * list and records the mode in ViewState. Save creates or updates the role and rewrites its
 * RolePermissions rows. After an edit, save also gathers the usernames of every user holding that
 * role. It merges them into the application-wide list Application["AffectedUsers"], which is
 * shared by all requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using CustomPermission.Model;
using CustomPermission.Class;

namespace CustomPermission.Admin
{
    public partial class WebForm1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
         
        }
        protected void grdroles_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // This value is overwritten at the later ViewState write with the converted integer,
            // so the stored ID ends up as an int.
            ViewState["RoleID"] = e.CommandArgument;
            int roleID = Convert.ToInt32(e.CommandArgument);
                 
            //load Role title from the database
            var role = DataContext.Context.Roles.Where(r => r.RoleID == roleID).FirstOrDefault();
            txtRoleTitle.Text = role.RoleTitle;

            //set the selected property of the permissions from RolePermissions class
            List<ListItem> li = (from p in DataContext.Context.Permissions.AsEnumerable()
                                 select new ListItem()
                                 {
                                     Value = p.PermissionID.ToString(),
                                     Text = p.PermissionTitle,
                                     Selected = (DataContext.Context.RolePermissions.Where(rp => rp.RoleID == roleID &&
                                         rp.PermissionID == p.PermissionID).Count() > 0 ? true : false)
                                 }
                                  ).ToList();

            //load Role title text from the database
            txtRoleTitle.Text = role.RoleTitle;
            ViewState["RoleID"]=roleID ;
            ViewState["EditMode"] = "Edit";
            //bind checkbox list with this customized list
            chblpermissions.Items.Clear();
            foreach ( ListItem lm in li)
            {
                chblpermissions.Items.Add(lm);
            }
            MultiView1.SetActiveView(vweditrolepermission);
            
        }


        //operations when cancel button is clicked
        protected void btncancel_Click(object sender, EventArgs e)
        {
            MultiView1.SetActiveView(vwshowRole);
          
        }

        protected void btnsave_Click(object sender, EventArgs e)
        {
            if(Page.IsValid)
            {
                // The mode set by the row command or the add link chooses between creating a role
                // and updating one.
                string editmode = ViewState["EditMode"].ToString();
                switch(editmode)
                {
                        case "Insert":
                        {
                            Roles role = new Roles()
                            {
                                RoleTitle = txtRoleTitle.Text

                            };
                            // The new role and its permission rows are staged here and written by
                            // the SaveChanges after the switch.
                            DataContext.Context.Roles.AddObject(role);
                            foreach (ListItem li in chblpermissions.Items)
                            {
                                if (li.Selected)
                                {
                                    RolePermissions rp = new RolePermissions()
                                    {
                                        RoleID =role.RoleID,
                                        PermissionID = Convert.ToInt32(li.Value)
                                    };
                                    DataContext.Context.RolePermissions.AddObject(rp);
                                }
                            }
                            break;

                            
                        }
                        case "Edit":
                            {
                                 int roleid = Convert.ToInt32(ViewState["RoleID"]);
                                Roles role = DataContext.Context.Roles.Where(r => r.RoleID == roleid).FirstOrDefault();
                                role.RoleTitle = txtRoleTitle.Text;

                                //we update the RolePermissions table by deleting th erecord and insert the new one
                                DataContext.Context.RolePermissions.Where(rp => rp.RoleID == roleid)
                                    .ToList()
                                    .ForEach(DataContext.Context.DeleteObject);
                                foreach (ListItem li in chblpermissions.Items)
                                {
                                    if (li.Selected)
                                    {
                                        RolePermissions rp = new RolePermissions()
                                        {
                                            RoleID = role.RoleID,
                                            PermissionID = Convert.ToInt32(li.Value)
                                        };
                                        DataContext.Context.RolePermissions.AddObject(rp);
                                    }
                                  
                                }

                                // Commits the title and permission changes before the affected
                                // users are gathered.
                                DataContext.Context.SaveChanges();

                                //save the Application variable for tracking the affected users
                                var users = (from user in DataContext.Context.Users
                                             join userrole in DataContext.Context.UserRoles on user.UserID equals userrole.UserID
                                             where userrole.RoleID == roleid
                                             select user.Username).ToList();
                                // Application state is shared by all requests, so the lock keeps
                                // two saves from reading or changing the list at once. The
                                // matching UnLock follows the merge.
                                Application.Lock();
                                if (Application["AffectedUsers"] == null)
                                {
                                    // On the first edit, the fetched list itself becomes the
                                    // stored list.
                                    Application["AffectedUsers"] = users;
                                }
                                else
                                {
                                    // Later edits merge into the stored list without duplicates.
                                    // For example, a stored ["a"] plus a fetched ["a", "b"] gives
                                    // ["a", "b"].
                                    List<string> affectedUsers = (List<string>)Application["AffectedUsers"];
                                    foreach (string user in users)
                                    {
                                        if (!affectedUsers.Contains(user))
                                        {
                                            affectedUsers.Add(user);
                                        }
                                    }

                                }
                                Application.UnLock();

                                break;
                                
                            }
                    default:
                        break;
                 }
                // Commits what the Insert branch staged; the Edit branch has already saved.
                DataContext.Context.SaveChanges();
                MultiView1.SetActiveView(vwshowRole);
                // Rebinding lets the role grid show the saved title.
                grdroles.DataBind();
                
            }
        }

        /// <summary>
        /// Prepares the form for a new role: every permission is listed unticked, the title is
        /// emptied, and the mode is set to Insert.
        /// </summary>
        protected void LinkButton1_Click(object sender, EventArgs e)
        {
            //methods from the linkbutton to the list of permissions and clear some fields
            List<ListItem> li = (from p in DataContext.Context.Permissions.AsEnumerable()
                                 select new ListItem()
                                 {
                                     Value = p.PermissionID.ToString(),
                                     Text = p.PermissionTitle,
                                     Selected = false
                                 }
                                  ).ToList();

            txtRoleTitle.Text = string.Empty;
            chblpermissions.Items.Clear();
            foreach(ListItem lm in li)
            {
                chblpermissions.Items.Add(lm);
            }
            ViewState["EditMode"] = "Insert";
            MultiView1.SetActiveView(vweditrolepermission);
           

        }
    }
}
