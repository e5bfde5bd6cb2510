using System.Web;

namespace CustomPermission.Model
{
    public class DataContext
    {
        public static CPEntities Context = new CPEntities();
    }
}
