/*
 * Hands out one CPEntities instance per HTTP request.
 */
using System.Web;

namespace CustomPermission.Model
{
    public class DataContext
    {
        public static CPEntities Context
        {
            get
            {
                // The instance is created on the first access and kept in the request's Items, so
                // later calls in the same request share it.
                if (HttpContext.Current.Items["Context"] == null)
                    HttpContext.Current.Items["Context"] = new CPEntities();
                return (CPEntities)HttpContext.Current.Items["Context"];
            }
        }
    }
}
