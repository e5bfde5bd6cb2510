/*
 * Holds references to the current request's session state and to the application state.
 */
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using CustomPermission.Model;

namespace CustomPermission.Class
{
    public class PermissionControl
    {
        private readonly HttpSessionState Session = HttpContext.Current.Session;
        /// <summary>
        /// Being static, this field is read once, from the HttpContext current when the class is
        /// first initialized.
        /// </summary>
        private readonly static HttpApplicationState Application = HttpContext.Current.Application;

        public PermissionControl() {
        }
    }
}
