-- Stored procedures of the Skyline database that the data layer calls (RetrievalProcedures,
-- ActionProcedures), in their plainest working form. Run after Skyline.sql.

-- The configuration of one portal: its own rows plus the host defaults (PortalId NULL) of the
-- keys it does not override. With @portalCanView = 1 only the rows a portal may see.
CREATE PROCEDURE [dbo].[getAllConfigSettingsForPortal]
    @PortalID uniqueidentifier,
    @portalCanView bit
AS
BEGIN
    SELECT c.[ConfigurationId], c.[Key], c.[Value], c.[PortalId], c.[DataType], c.[AvailableValues], c.[HostCanView], c.[PortalCanView]
    FROM [dbo].[Configuration] c
    WHERE (c.[PortalId] = @PortalID
           OR (c.[PortalId] IS NULL
               AND NOT EXISTS (SELECT 1 FROM [dbo].[Configuration] p WHERE p.[PortalId] = @PortalID AND p.[Key] = c.[Key])))
      AND (@portalCanView = 0 OR c.[PortalCanView] = 1)
    ORDER BY c.[Key]
END
GO

-- Adds a portal's tab in a language unless the portal already has a tab of that name there.
CREATE PROCEDURE [dbo].[CheckTabDefault]
    @PortalId uniqueidentifier,
    @Name nvarchar(50),
    @Title nvarchar(50),
    @Url nvarchar(50),
    @Language nvarchar(10),
    @Order int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM [dbo].[Tab] WHERE [PortalId] = @PortalId AND [Language] = @Language AND [Name] = @Name)
        INSERT INTO [dbo].[Tab] ([TabId], [PortalId], [Name], [Title], [Url], [Language], [Order])
        VALUES (NEWID(), @PortalId, @Name, @Title, @Url, @Language, @Order)
END
GO

-- Sets the title and position of a portal's tab in a language.
CREATE PROCEDURE [dbo].[UpdateTab]
    @PortalId uniqueidentifier,
    @Language nvarchar(10),
    @Name nvarchar(50),
    @Title nvarchar(50),
    @Order int
AS
BEGIN
    UPDATE [dbo].[Tab] SET [Title] = @Title, [Order] = @Order
    WHERE [PortalId] = @PortalId AND [Language] = @Language AND [Name] = @Name
END
GO

-- A portal's tabs in a language, in their order.
CREATE PROCEDURE [dbo].[GetPortalTabs]
    @PortalId uniqueidentifier,
    @Language nvarchar(10)
AS
BEGIN
    SELECT [TabId], [PortalId], [Name], [Title], [Url], [Language], [Order]
    FROM [dbo].[Tab]
    WHERE [PortalId] = @PortalId AND [Language] = @Language
    ORDER BY [Order]
END
GO

-- The languages of a portal.
CREATE PROCEDURE [dbo].[GetPortalLangugaes]
    @PortalId uniqueidentifier
AS
BEGIN
    SELECT [LanguageId], [Language], [PortalId], [IsDefault]
    FROM [dbo].[Language]
    WHERE [PortalId] = @PortalId
    ORDER BY [Language]
END
GO
