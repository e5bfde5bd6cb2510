// Stand-in for EntityDataSource (System.Web.Entity.dll), which Mono does not have.
// It holds the properties that the pages' markup sets; its select reads the named entity set through EF.
using System.Collections;
using System.Data.Objects;
using System.Linq;

namespace System.Web.UI.WebControls
{
    public class EntityDataSource : DataSourceControl
    {
        public string ConnectionString { get; set; }
        public string DefaultContainerName { get; set; }
        public string EntitySetName { get; set; }

        protected override DataSourceView GetView(string viewName)
        {
            return new EntitySetView(this, viewName);
        }

        private class EntitySetView : DataSourceView
        {
            private readonly EntityDataSource owner;

            public EntitySetView(EntityDataSource owner, string viewName)
                : base(owner, viewName)
            {
                this.owner = owner;
            }

            protected override IEnumerable ExecuteSelect(DataSourceSelectArguments arguments)
            {
                using (ObjectContext context = new ObjectContext(owner.ConnectionString))
                {
                    context.DefaultContainerName = owner.DefaultContainerName;
                    context.MetadataWorkspace.LoadFromAssembly(typeof(EntityDataSource).Assembly);
                    return context.CreateQuery<object>("[" + owner.EntitySetName + "]").ToList();
                }
            }
        }
    }
}
