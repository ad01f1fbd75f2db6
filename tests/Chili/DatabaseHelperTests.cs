/*
 * Tests two database helpers against the SQL Server fixture shared by the class: finding a
 * portal's environment row by portal id and environment name, and pointing the folders of one
 * environment that use a given image at the placeholder image. Rows are saved through one context
 * and read through new ones, so each check sees what the database holds.
 */
using System;
using System.Linq;
using Skyline.Tests.Support;
using Zalrivex.Skyline.Chili;
using Zalrivex.Skyline.DatabaseLayer;
using Xunit;

namespace Skyline.Tests.Chili
{
    public class DatabaseHelperTests : IClassFixture<SqlServerFixture>
    {
        readonly SqlServerFixture sql;

        public DatabaseHelperTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// Each call makes a new context on the fixture's Skyline database.
        /// </summary>
        SkylineDbContext Context() { return new SkylineDbContext(sql.ConnectionString("Skyline")); }

        /// <summary>
        /// Adds every row to one context and saves them all in a single SaveChanges.
        /// </summary>
        void Save(params object[] rows)
        {
            var context = Context();
            foreach (var row in rows) context.Add(row);
            context.SaveChanges();
        }

        [Fact]
        public void GetChiliEnvironmentFindsThePortalsEnvironment()
        {
            Guid portal = Guid.NewGuid();
            Save(new ChiliPortal { ChiliPortalId = Guid.NewGuid(), PortalId = portal, Environment = "Live" });

            var found = DatabaseHelper.GetChiliEnvironment(Context(), portal, "Live");
            Assert.Equal(portal, found.PortalId);
            Assert.Equal("Live", found.Environment);
            // An environment name with no row gives null rather than an exception.
            Assert.Null(DatabaseHelper.GetChiliEnvironment(Context(), portal, "Unknown"));
        }

        [Fact]
        public void RemoveFolderIamgePointsTheEnvironmentsFoldersAtNoImage()
        {
            Guid used = Guid.NewGuid(), other = Guid.NewGuid(), otherEnvironment = Guid.NewGuid();
            Save(new ChiliFolder { ChiliFolderId = used, Environment = "Test", ImageUrl = "logo.png" },
                 new ChiliFolder { ChiliFolderId = other, Environment = "Test", ImageUrl = "flyer.png" },
                 new ChiliFolder { ChiliFolderId = otherEnvironment, Environment = "Other", ImageUrl = "logo.png" });

            Assert.True(DatabaseHelper.RemoveFolderIamge(Context(), "Test", "logo.png"));

            // Read through a new context; only the Test folder with logo.png changes, while the
            // Other folder with the same image and the Test folder with another image keep theirs.
            var folders = Context().ChiliFolders.ToDictionary(f => f.ChiliFolderId, f => f.ImageUrl);
            Assert.Equal("_NoImage.png", folders[used]);
            Assert.Equal("flyer.png", folders[other]);
            Assert.Equal("logo.png", folders[otherEnvironment]);
        }
    }
}
