// Stand-in for the schema resources that Mono's System.Data.Entity.dll lacks: EF 6's EntityFramework.dll
// embeds the same XSDs under the same names, so each resource that cannot be found is looked up there.
// Registered in Web.config so that it runs before the first ObjectContext is made.
using System;
using System.Reflection;
using System.Web;

namespace CustomPermission
{
    public class EntitySchemaResources : IHttpModule
    {
        public void Init(HttpApplication context)
        {
            // Init runs once per HttpApplication instance: keep a single handler.
            AppDomain.CurrentDomain.ResourceResolve -= FindResource;
            AppDomain.CurrentDomain.ResourceResolve += FindResource;
        }

        private static Assembly FindResource(object sender, ResolveEventArgs args)
        {
            Assembly entityFramework = typeof(System.Data.Entity.DbContext).Assembly;
            return entityFramework.GetManifestResourceInfo(args.Name) != null ? entityFramework : null;
        }

        public void Dispose()
        {
        }
    }
}
