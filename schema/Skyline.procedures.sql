-- Stored procedures of the Skyline database that the data layer calls (RetrievalProcedures),
-- in their plainest working form. Run after Skyline.sql.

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
