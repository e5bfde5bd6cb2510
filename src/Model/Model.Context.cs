/*
 * Entity Framework object context for a model of users, roles and permissions, where user-role and
 * role-permission entities join them. Each constructor names the container "CPEntities" and turns
 * on lazy loading, so navigation properties fetch related rows when first read. Each object set is
 * created on first access and then cached for the life of the context. The AddTo methods add new
 * entities to a named set so they are inserted on the next SaveChanges.
 */
namespace CustomPermission.Model
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    public class CPEntities : ObjectContext
    {
        /// <summary>
        /// The "name=CPEntities" form makes the base class read the connection string of that name
        /// from the application configuration.
        /// </summary>
        public CPEntities()
            : base("name=CPEntities", "CPEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// The container name stays fixed whatever connection string is passed.
        /// </summary>
        public CPEntities(string connectionString)
            : base(connectionString, "CPEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public CPEntities(EntityConnection connection)
            : base(connection, "CPEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }



        #region ObjectSet Properties
    
        private ObjectSet<Permissions> _Permissions;
        public ObjectSet<Permissions> Permissions
        {
            // The set is created once and then cached, so repeated reads return the same instance.
            // The string must match the entity set name in the model.
            get  { return _Permissions  ?? (_Permissions = CreateObjectSet<Permissions>("Permissions")); }
        }

        private ObjectSet<RolePermissions> _RolePermissions;
        public ObjectSet<RolePermissions> RolePermissions
        {
            get  { return _RolePermissions  ?? (_RolePermissions = CreateObjectSet<RolePermissions>("RolePermissions")); }
        }

        private ObjectSet<Roles> _Roles;
        public ObjectSet<Roles> Roles
        {
            get  { return _Roles  ?? (_Roles = CreateObjectSet<Roles>("Roles")); }
        }

        private ObjectSet<UserRoles> _UserRoles;
        public ObjectSet<UserRoles> UserRoles
        {
            get  { return _UserRoles  ?? (_UserRoles = CreateObjectSet<UserRoles>("UserRoles")); }
        }

        private ObjectSet<Users> _Users;
        public ObjectSet<Users> Users
        {
            get  { return _Users  ?? (_Users = CreateObjectSet<Users>("Users")); }
        }

        #endregion
        #region AddTo Methods
    
        public void AddToPermissions(Permissions permissions)
        {
            // This set name must match the one the Permissions property uses, or AddObject targets
            // a different set.
            base.AddObject("Permissions", permissions);
        }

        public void AddToRolePermissions(RolePermissions rolePermissions)
        {
            base.AddObject("RolePermissions", rolePermissions);
        }

        public void AddToRoles(Roles roles)
        {
            base.AddObject("Roles", roles);
        }

        public void AddToUserRoles(UserRoles userRoles)
        {
            base.AddObject("UserRoles", userRoles);
        }

        public void AddToUsers(Users users)
        {
            base.AddObject("Users", users);
        }

        #endregion
    }
}
