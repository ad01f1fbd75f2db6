-- SkylineMembership database schema (dbo): the ASP.NET membership and role store tables in plain
-- form, and the DeleteApplication procedure that removes one application's users and roles.

CREATE TABLE [dbo].[aspnet_Applications] (
    [ApplicationName] nvarchar(256) NOT NULL,
    [LoweredApplicationName] nvarchar(256) NOT NULL,
    [ApplicationId] uniqueidentifier NOT NULL DEFAULT (NEWID()),
    [Description] nvarchar(256) NULL,
    CONSTRAINT [PK_aspnet_Applications] PRIMARY KEY CLUSTERED ([ApplicationId] ASC)
)
GO
CREATE TABLE [dbo].[aspnet_Users] (
    [ApplicationId] uniqueidentifier NOT NULL,
    [UserId] uniqueidentifier NOT NULL DEFAULT (NEWID()),
    [UserName] nvarchar(256) NOT NULL,
    [LoweredUserName] nvarchar(256) NOT NULL,
    [MobileAlias] nvarchar(16) NULL,
    [IsAnonymous] bit NOT NULL DEFAULT ((0)),
    [LastActivityDate] datetime NOT NULL,
    CONSTRAINT [PK_aspnet_Users] PRIMARY KEY CLUSTERED ([UserId] ASC)
)
GO
CREATE TABLE [dbo].[aspnet_Membership] (
    [ApplicationId] uniqueidentifier NOT NULL,
    [UserId] uniqueidentifier NOT NULL,
    [Password] nvarchar(128) NOT NULL,
    [PasswordFormat] int NOT NULL DEFAULT ((0)),
    [PasswordSalt] nvarchar(128) NOT NULL,
    [MobilePIN] nvarchar(16) NULL,
    [Email] nvarchar(256) NULL,
    [LoweredEmail] nvarchar(256) NULL,
    [PasswordQuestion] nvarchar(256) NULL,
    [PasswordAnswer] nvarchar(128) NULL,
    [IsApproved] bit NOT NULL,
    [IsLockedOut] bit NOT NULL,
    [CreateDate] datetime NOT NULL,
    [LastLoginDate] datetime NOT NULL,
    [LastPasswordChangedDate] datetime NOT NULL,
    [LastLockoutDate] datetime NOT NULL,
    [FailedPasswordAttemptCount] int NOT NULL,
    [FailedPasswordAttemptWindowStart] datetime NOT NULL,
    [FailedPasswordAnswerAttemptCount] int NOT NULL,
    [FailedPasswordAnswerAttemptWindowStart] datetime NOT NULL,
    [Comment] ntext NULL,
    CONSTRAINT [PK_aspnet_Membership] PRIMARY KEY CLUSTERED ([UserId] ASC)
)
GO
CREATE TABLE [dbo].[aspnet_Roles] (
    [ApplicationId] uniqueidentifier NOT NULL,
    [RoleId] uniqueidentifier NOT NULL DEFAULT (NEWID()),
    [RoleName] nvarchar(256) NOT NULL,
    [LoweredRoleName] nvarchar(256) NOT NULL,
    [Description] nvarchar(256) NULL,
    CONSTRAINT [PK_aspnet_Roles] PRIMARY KEY CLUSTERED ([RoleId] ASC)
)
GO
CREATE TABLE [dbo].[aspnet_UsersInRoles] (
    [UserId] uniqueidentifier NOT NULL,
    [RoleId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_aspnet_UsersInRoles] PRIMARY KEY CLUSTERED ([UserId] ASC, [RoleId] ASC)
)
GO
CREATE PROCEDURE [dbo].[DeleteApplication]
    @ApplicationName nvarchar(256)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @ApplicationId uniqueidentifier
    SELECT @ApplicationId = [ApplicationId] FROM [dbo].[aspnet_Applications] WHERE [LoweredApplicationName] = LOWER(@ApplicationName)
    IF @ApplicationId IS NULL
        RETURN 0
    DELETE FROM [dbo].[aspnet_UsersInRoles] WHERE [UserId] IN (SELECT [UserId] FROM [dbo].[aspnet_Users] WHERE [ApplicationId] = @ApplicationId)
    DELETE FROM [dbo].[aspnet_Membership] WHERE [ApplicationId] = @ApplicationId
    DELETE FROM [dbo].[aspnet_Users] WHERE [ApplicationId] = @ApplicationId
    DELETE FROM [dbo].[aspnet_Roles] WHERE [ApplicationId] = @ApplicationId
    DELETE FROM [dbo].[aspnet_Applications] WHERE [ApplicationId] = @ApplicationId
    RETURN 1
END
GO
