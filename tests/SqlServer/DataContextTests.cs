/*
 * Runs the product's two data contexts against the business database. SkylineDbContext adds,
 * reads, changes and deletes a Configuration row, and SkylineEntities adds a Document and reads it
 * back. Each step opens a new context, so every read comes from the database rather than from
 * entities that a context already holds.
 */
using System;
using System.Linq;
using Skyline.Tests.BusinessLayer;
using Xunit;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityFramework;

namespace Skyline.Tests.SqlServer
{
    /// <summary>The product's two contexts, the OpenAccess model and the EF6 one, on the SQL Server stand-in.</summary>
    public class DataContextTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own database, which Dispose
        /// disposes.
        /// </summary>
        private readonly BusinessDatabase _database = new BusinessDatabase();

        public void Dispose() => _database.Dispose();

        /// <summary>
        /// Built from the connection string of the database that this test owns.
        /// </summary>
        private SkylineDbContext Context() => new SkylineDbContext(_database.Server.ConnectionString());

        [Fact]
        public void SkylineDbContextAddsReadsChangesAndDeletesAConfigurationRow()
        {
            var added = new Zalrivex.Skyline.DatabaseLayer.Configuration
            {
                ConfigurationId = Guid.NewGuid(), Key = "site.title", Value = "Print room", DataType = "String", HostCanView = true
            };
            using (var context = Context())
            {
                context.Add(added);
                context.SaveChanges();
            }

            using (var context = Context())
            {
                // Changing Value on the row read here and saving sends an update, which the next
                // context checks.
                var row = context.Configurations.Where(c => c.Key == "site.title").Single();
                Assert.Equal("Print room", row.Value);
                Assert.True(row.HostCanView);
                row.Value = "Copy shop";
                context.SaveChanges();
            }

            using (var context = Context())
            {
                var row = context.Configurations.Single(c => c.ConfigurationId == added.ConfigurationId);
                Assert.Equal("Copy shop", row.Value);
                // After the delete, the last context must find no row with this key.
                context.Delete(row);
                context.SaveChanges();
            }

            using (var context = Context())
                Assert.False(context.Configurations.Any(c => c.Key == "site.title"));
        }

        [Fact]
        public void SkylineEntitiesAddsADocumentAndReadsItBack()
        {
            var id = Guid.NewGuid();
            using (var context = new SkylineEntities())
            {
                context.Documents.Add(new Zalrivex.Skyline.EntityFramework.Document
                {
                    DocumentId = id, FileName = "flyer.pdf", OriginalExtension = ".pdf", FinalExtension = ".pdf", StatusId = "1", FileTypeId = 1, FileSize = 2048, NumberOfPages = 4,
                    CreatedDate = new DateTime(2026, 1, 2), UpdateDate = new DateTime(2026, 1, 2), UploadedBy = Guid.NewGuid()
                });
                context.SaveChanges();
            }

            // A second context reads the document back by its id, so the values checked come from
            // the saved row.
            using (var context = new SkylineEntities())
            {
                var document = context.Documents.Single(d => d.DocumentId == id);
                Assert.Equal("flyer.pdf", document.FileName);
                Assert.Equal(4, document.NumberOfPages);
            }
        }
    }
}
