-- Creates the site's database; ./start runs it when App_Data/CustomPermission.db is missing.
-- Keys are "int" so that SQLite reads them back as Int32, and a trigger fills each one in from rowid.
CREATE TABLE Users (
    UserID int PRIMARY KEY,
    Username nvarchar(50) NOT NULL,
    Password nvarchar(50) NOT NULL,
    Email nvarchar(100) NOT NULL,
    IsSuperAdmin bit NOT NULL
);
CREATE TABLE Roles (
    RoleID int PRIMARY KEY,
    RoleTitle nvarchar(50) NOT NULL
);
CREATE TABLE Permissions (
    PermissionID int PRIMARY KEY,
    PermissionTitle nvarchar(50) NOT NULL,
    PermissionConstantName nvarchar(50) NOT NULL
);
CREATE TABLE UserRoles (
    UserRoleID int PRIMARY KEY,
    UserID int NOT NULL REFERENCES Users (UserID),
    RoleID int NOT NULL REFERENCES Roles (RoleID)
);
CREATE TABLE RolePermissions (
    RolePermissionID int PRIMARY KEY,
    RoleID int NOT NULL REFERENCES Roles (RoleID),
    PermissionID int NOT NULL REFERENCES Permissions (PermissionID)
);

CREATE TRIGGER Users_Key AFTER INSERT ON Users WHEN new.UserID IS NULL
BEGIN UPDATE Users SET UserID = new.rowid WHERE rowid = new.rowid; END;
CREATE TRIGGER Roles_Key AFTER INSERT ON Roles WHEN new.RoleID IS NULL
BEGIN UPDATE Roles SET RoleID = new.rowid WHERE rowid = new.rowid; END;
CREATE TRIGGER Permissions_Key AFTER INSERT ON Permissions WHEN new.PermissionID IS NULL
BEGIN UPDATE Permissions SET PermissionID = new.rowid WHERE rowid = new.rowid; END;
CREATE TRIGGER UserRoles_Key AFTER INSERT ON UserRoles WHEN new.UserRoleID IS NULL
BEGIN UPDATE UserRoles SET UserRoleID = new.rowid WHERE rowid = new.rowid; END;
CREATE TRIGGER RolePermissions_Key AFTER INSERT ON RolePermissions WHEN new.RolePermissionID IS NULL
BEGIN UPDATE RolePermissions SET RolePermissionID = new.rowid WHERE rowid = new.rowid; END;

INSERT INTO Permissions (PermissionTitle, PermissionConstantName) VALUES
    ('Manage users', 'ManageUsers'),
    ('Manage roles', 'ManageRoles'),
    ('View reports', 'ViewReports');
