/*
 * Checks that libraries shared both with a user and with a role appear once each in
 * LibraryManager's listing queries. The lists are seen by a third user who neither owns them nor
 * received them directly. Two owners each set up a library, share it with the other owner and with
 * the Staff role, and mark it through Update. The listings then run for Cleo with the Staff role
 * and without any role.
 */
using System;
using System.Linq;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityFramework;

namespace Skyline.Tests.BusinessLayer
{
    public class ManagersLibrarySharingTests : IClassFixture<BusinessDatabase>
    {
        readonly BusinessDatabase db;

        public ManagersLibrarySharingTests(BusinessDatabase db)
        {
            this.db = db;
        }

        Guid AddUser(string name)
        {
            var id = Guid.NewGuid();
            db.Server.Execute("INSERT INTO [dbo].[User] ([UserId],[ApplicationName],[UserName],[Inactive]) VALUES ('" + id + "','skyline:Campus','" + name + "',0)");
            return id;
        }

        [Fact]
        public void LibrariesSharedWithUsersAndARoleAreEachListedOnce()
        {
            var portalId = Guid.NewGuid();
            db.Server.Execute("INSERT INTO [dbo].[Portal] ([PortalId],[PortalName],[AwaitingUpdate]) VALUES ('" + portalId + "','Campus',0)");
            var anna = AddUser("anna");
            var ben = AddUser("ben");
            var cleo = AddUser("cleo");

            // Anna and Ben each share a library with the other and with the Staff role.
            Guid notes, minutes;
            // ManagersLibraryTests shows SetupLibrary returning Guid.Empty while the Library table
            // is empty, so this unrelated row is added first to make the setups below return real
            // ids.
            db.Server.Execute("INSERT INTO [dbo].[Library] ([LibraryId],[Name],[OwnerId],[AllUsersHaveFullControl]) VALUES ('" + Guid.NewGuid() + "','Archive','" + Guid.NewGuid() + "',0)");
            using (var context = new SkylineEntities())
            {
                notes = LibraryManager.SetupLibrary(anna, "Course notes", "skyline:Campus", portalId, context);
                minutes = LibraryManager.SetupLibrary(ben, "Minutes", "skyline:Campus", portalId, context);
            }
            // Each tuple holds a library, its current name, and the other owner it is shared with.
            foreach (var (library, name, other) in new[] { (notes, "Course notes", ben), (minutes, "Minutes", anna) })
            {
                // The name passed is unchanged, so only the flag is set.
                LibraryManager.Update(library, name, true);
                LibraryManager.AddUserLibrary(library, other);
                LibraryManager.AddRole(library, "Staff", "skyline:Campus");
            }

            using (var context = new SkylineDbContext())
            {
                var both = new[] { notes, minutes };
                // The query's order is not fixed, so the ids are sorted: OrderBy on a bool puts
                // false, which is notes, before true, which is minutes.
                Assert.Equal(both, LibraryManager.GetAllUserSharedLibraries(cleo, portalId, context).Select(l => l.LibraryId).OrderBy(id => id == minutes));
                // The role lists are compared in the order returned, notes first, each id once
                // even though the library is also shared with a user.
                Assert.Equal(both, LibraryManager.GetAllUserRoleLibraries(cleo, portalId, context).Select(l => l.LibraryId));
                Assert.Equal(both, LibraryManager.GetFullAccessRoleLibraries(cleo, "skyline:Campus", new[] { "Staff" }, context).Select(l => l.LibraryId));
            }
            // Without a role, Cleo is offered none of the libraries shared with Staff.
            Assert.Empty(LibraryManager.GetLibraries(cleo, new string[0], "skyline:Campus"));
            // The shared-only list is empty too when no role is given.
            Assert.Empty(LibraryManager.GetSharedLibrariesOnly(cleo, new string[0], "skyline:Campus"));
        }
    }
}
