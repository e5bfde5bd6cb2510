[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]
#region EDM Relationship Metadata

[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("CustomPermissionModel", "FK_RolePermissions_Permissions", "Permissions", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::CustomPermission.Model.Permissions), "RolePermissions", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::CustomPermission.Model.RolePermissions), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("CustomPermissionModel", "FK_RolePermissions_Roles", "Roles", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::CustomPermission.Model.Roles), "RolePermissions", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::CustomPermission.Model.RolePermissions), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("CustomPermissionModel", "FK_UserRoles_Roles", "Roles", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::CustomPermission.Model.Roles), "UserRoles", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::CustomPermission.Model.UserRoles), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("CustomPermissionModel", "FK_UserRoles_Users", "Users", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::CustomPermission.Model.Users), "UserRoles", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::CustomPermission.Model.UserRoles), true)]

#endregion

namespace CustomPermission.Model
{
    #region Entities
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CustomPermissionModel", Name="Permissions")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Permissions : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Permissions object.
        /// </summary>
        /// <param name="permissionID">Initial value of the PermissionID property.</param>
        /// <param name="permissionTitle">Initial value of the PermissionTitle property.</param>
        /// <param name="permissionConstantName">Initial value of the PermissionConstantName property.</param>
        public static Permissions CreatePermissions(global::System.Int32 permissionID, global::System.String permissionTitle, global::System.String permissionConstantName)
        {
            Permissions permissions = new Permissions();
            permissions.PermissionID = permissionID;
            permissions.PermissionTitle = permissionTitle;
            permissions.PermissionConstantName = permissionConstantName;
            return permissions;
        }

        #endregion
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PermissionID
        {
            get
            {
                return _PermissionID;
            }
            set
            {
                if (_PermissionID != value)
                {
                    ReportPropertyChanging("PermissionID");
                    _PermissionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PermissionID");
                }
            }
        }
        private global::System.Int32 _PermissionID;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PermissionTitle
        {
            get
            {
                return _PermissionTitle;
            }
            set
            {
                ReportPropertyChanging("PermissionTitle");
                _PermissionTitle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PermissionTitle");
            }
        }
        private global::System.String _PermissionTitle;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PermissionConstantName
        {
            get
            {
                return _PermissionConstantName;
            }
            set
            {
                ReportPropertyChanging("PermissionConstantName");
                _PermissionConstantName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PermissionConstantName");
            }
        }
        private global::System.String _PermissionConstantName;

        #endregion
    
        #region Navigation Properties
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CustomPermissionModel", "FK_RolePermissions_Permissions", "RolePermissions")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::CustomPermission.Model.RolePermissions> RolePermissions
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::CustomPermission.Model.RolePermissions>("CustomPermissionModel.FK_RolePermissions_Permissions", "RolePermissions");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::CustomPermission.Model.RolePermissions>("CustomPermissionModel.FK_RolePermissions_Permissions", "RolePermissions", value);
                }
            }
        }

        #endregion
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CustomPermissionModel", Name="RolePermissions")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class RolePermissions : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new RolePermissions object.
        /// </summary>
        /// <param name="rolePermissionID">Initial value of the RolePermissionID property.</param>
        /// <param name="roleID">Initial value of the RoleID property.</param>
        /// <param name="permissionID">Initial value of the PermissionID property.</param>
        public static RolePermissions CreateRolePermissions(global::System.Int32 rolePermissionID, global::System.Int32 roleID, global::System.Int32 permissionID)
        {
            RolePermissions rolePermissions = new RolePermissions();
            rolePermissions.RolePermissionID = rolePermissionID;
            rolePermissions.RoleID = roleID;
            rolePermissions.PermissionID = permissionID;
            return rolePermissions;
        }

        #endregion
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 RolePermissionID
        {
            get
            {
                return _RolePermissionID;
            }
            set
            {
                if (_RolePermissionID != value)
                {
                    ReportPropertyChanging("RolePermissionID");
                    _RolePermissionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RolePermissionID");
                }
            }
        }
        private global::System.Int32 _RolePermissionID;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 RoleID
        {
            get
            {
                return _RoleID;
            }
            set
            {
                ReportPropertyChanging("RoleID");
                _RoleID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RoleID");
            }
        }
        private global::System.Int32 _RoleID;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PermissionID
        {
            get
            {
                return _PermissionID;
            }
            set
            {
                ReportPropertyChanging("PermissionID");
                _PermissionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PermissionID");
            }
        }
        private global::System.Int32 _PermissionID;

        #endregion
    
        #region Navigation Properties
        
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CustomPermissionModel", "FK_RolePermissions_Permissions", "Permissions")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::CustomPermission.Model.Permissions Permissions
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::CustomPermission.Model.Permissions>("CustomPermissionModel.FK_RolePermissions_Permissions", "Permissions").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::CustomPermission.Model.Permissions>("CustomPermissionModel.FK_RolePermissions_Permissions", "Permissions").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::CustomPermission.Model.Permissions> PermissionsReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::CustomPermission.Model.Permissions>("CustomPermissionModel.FK_RolePermissions_Permissions", "Permissions");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::CustomPermission.Model.Permissions>("CustomPermissionModel.FK_RolePermissions_Permissions", "Permissions", value);
                }
            }
        }
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CustomPermissionModel", "FK_RolePermissions_Roles", "Roles")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::CustomPermission.Model.Roles Roles
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::CustomPermission.Model.Roles>("CustomPermissionModel.FK_RolePermissions_Roles", "Roles").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::CustomPermission.Model.Roles>("CustomPermissionModel.FK_RolePermissions_Roles", "Roles").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::CustomPermission.Model.Roles> RolesReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::CustomPermission.Model.Roles>("CustomPermissionModel.FK_RolePermissions_Roles", "Roles");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::CustomPermission.Model.Roles>("CustomPermissionModel.FK_RolePermissions_Roles", "Roles", value);
                }
            }
        }

        #endregion
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CustomPermissionModel", Name="Roles")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Roles : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Roles object.
        /// </summary>
        /// <param name="roleID">Initial value of the RoleID property.</param>
        /// <param name="roleTitle">Initial value of the RoleTitle property.</param>
        public static Roles CreateRoles(global::System.Int32 roleID, global::System.String roleTitle)
        {
            Roles roles = new Roles();
            roles.RoleID = roleID;
            roles.RoleTitle = roleTitle;
            return roles;
        }

        #endregion
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 RoleID
        {
            get
            {
                return _RoleID;
            }
            set
            {
                if (_RoleID != value)
                {
                    ReportPropertyChanging("RoleID");
                    _RoleID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RoleID");
                }
            }
        }
        private global::System.Int32 _RoleID;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RoleTitle
        {
            get
            {
                return _RoleTitle;
            }
            set
            {
                ReportPropertyChanging("RoleTitle");
                _RoleTitle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RoleTitle");
            }
        }
        private global::System.String _RoleTitle;

        #endregion
    
        #region Navigation Properties
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CustomPermissionModel", "FK_RolePermissions_Roles", "RolePermissions")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::CustomPermission.Model.RolePermissions> RolePermissions
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::CustomPermission.Model.RolePermissions>("CustomPermissionModel.FK_RolePermissions_Roles", "RolePermissions");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::CustomPermission.Model.RolePermissions>("CustomPermissionModel.FK_RolePermissions_Roles", "RolePermissions", value);
                }
            }
        }
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CustomPermissionModel", "FK_UserRoles_Roles", "UserRoles")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::CustomPermission.Model.UserRoles> UserRoles
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::CustomPermission.Model.UserRoles>("CustomPermissionModel.FK_UserRoles_Roles", "UserRoles");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::CustomPermission.Model.UserRoles>("CustomPermissionModel.FK_UserRoles_Roles", "UserRoles", value);
                }
            }
        }

        #endregion
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CustomPermissionModel", Name="UserRoles")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class UserRoles : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new UserRoles object.
        /// </summary>
        /// <param name="userRoleID">Initial value of the UserRoleID property.</param>
        /// <param name="userID">Initial value of the UserID property.</param>
        /// <param name="roleID">Initial value of the RoleID property.</param>
        public static UserRoles CreateUserRoles(global::System.Int32 userRoleID, global::System.Int32 userID, global::System.Int32 roleID)
        {
            UserRoles userRoles = new UserRoles();
            userRoles.UserRoleID = userRoleID;
            userRoles.UserID = userID;
            userRoles.RoleID = roleID;
            return userRoles;
        }

        #endregion
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 UserRoleID
        {
            get
            {
                return _UserRoleID;
            }
            set
            {
                if (_UserRoleID != value)
                {
                    ReportPropertyChanging("UserRoleID");
                    _UserRoleID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UserRoleID");
                }
            }
        }
        private global::System.Int32 _UserRoleID;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                ReportPropertyChanging("UserID");
                _UserID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserID");
            }
        }
        private global::System.Int32 _UserID;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 RoleID
        {
            get
            {
                return _RoleID;
            }
            set
            {
                ReportPropertyChanging("RoleID");
                _RoleID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RoleID");
            }
        }
        private global::System.Int32 _RoleID;

        #endregion
    
        #region Navigation Properties
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CustomPermissionModel", "FK_UserRoles_Roles", "Roles")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::CustomPermission.Model.Roles Roles
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::CustomPermission.Model.Roles>("CustomPermissionModel.FK_UserRoles_Roles", "Roles").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::CustomPermission.Model.Roles>("CustomPermissionModel.FK_UserRoles_Roles", "Roles").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::CustomPermission.Model.Roles> RolesReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::CustomPermission.Model.Roles>("CustomPermissionModel.FK_UserRoles_Roles", "Roles");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::CustomPermission.Model.Roles>("CustomPermissionModel.FK_UserRoles_Roles", "Roles", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CustomPermissionModel", "FK_UserRoles_Users", "Users")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::CustomPermission.Model.Users Users
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::CustomPermission.Model.Users>("CustomPermissionModel.FK_UserRoles_Users", "Users").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::CustomPermission.Model.Users>("CustomPermissionModel.FK_UserRoles_Users", "Users").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::CustomPermission.Model.Users> UsersReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::CustomPermission.Model.Users>("CustomPermissionModel.FK_UserRoles_Users", "Users");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::CustomPermission.Model.Users>("CustomPermissionModel.FK_UserRoles_Users", "Users", value);
                }
            }
        }

        #endregion
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CustomPermissionModel", Name="Users")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Users : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Users object.
        /// </summary>
        /// <param name="userID">Initial value of the UserID property.</param>
        /// <param name="username">Initial value of the Username property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="email">Initial value of the Email property.</param>
        /// <param name="isSuperAdmin">Initial value of the IsSuperAdmin property.</param>
        public static Users CreateUsers(global::System.Int32 userID, global::System.String username, global::System.String password, global::System.String email, global::System.Boolean isSuperAdmin)
        {
            Users users = new Users();
            users.UserID = userID;
            users.Username = username;
            users.Password = password;
            users.Email = email;
            users.IsSuperAdmin = isSuperAdmin;
            return users;
        }

        #endregion
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                if (_UserID != value)
                {
                    ReportPropertyChanging("UserID");
                    _UserID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UserID");
                }
            }
        }
        private global::System.Int32 _UserID;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Username
        {
            get
            {
                return _Username;
            }
            set
            {
                ReportPropertyChanging("Username");
                _Username = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Username");
            }
        }
        private global::System.String _Username;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                ReportPropertyChanging("Password");
                _Password = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Password");
            }
        }
        private global::System.String _Password;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                ReportPropertyChanging("Email");
                _Email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Email");
            }
        }
        private global::System.String _Email;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsSuperAdmin
        {
            get
            {
                return _IsSuperAdmin;
            }
            set
            {
                ReportPropertyChanging("IsSuperAdmin");
                _IsSuperAdmin = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsSuperAdmin");
            }
        }
        private global::System.Boolean _IsSuperAdmin;

        #endregion
    
        #region Navigation Properties
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CustomPermissionModel", "FK_UserRoles_Users", "UserRoles")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::CustomPermission.Model.UserRoles> UserRoles
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::CustomPermission.Model.UserRoles>("CustomPermissionModel.FK_UserRoles_Users", "UserRoles");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::CustomPermission.Model.UserRoles>("CustomPermissionModel.FK_UserRoles_Users", "UserRoles", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
