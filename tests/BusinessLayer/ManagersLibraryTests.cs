/*
 * Walks one library through its life: set up for an owner, linked as the owner's user library and
 * default library, shared with the Staff role and with a colleague, renamed, and listed from both
 * the owner's and a student's side. At the end both shares are removed. All three users belong to
 * one portal's application, and the student reaches the library only through the role. Contexts
 * are opened for each stage, and some LibraryManager calls take no context at all.
 */
using System;
using System.Linq;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityFramework;

namespace Skyline.Tests.BusinessLayer
{
    public class ManagersLibraryTests : IClassFixture<BusinessDatabase>
    {
        readonly BusinessDatabase db;

        public ManagersLibraryTests(BusinessDatabase db)
        {
            this.db = db;
        }

        Guid AddUser(string name, string application)
        {
            var id = Guid.NewGuid();
            db.Server.Execute("INSERT INTO [dbo].[User] ([UserId],[ApplicationName],[UserName],[Inactive]) VALUES ('" + id + "','" + application + "','" + name + "',0)");
            return id;
        }

        [Fact]
        public void LibraryIsSetUpAndSharedWithARoleAndAUser()
        {
            var portalId = Guid.NewGuid();
            db.Server.Execute("INSERT INTO [dbo].[Portal] ([PortalId],[PortalName],[AwaitingUpdate]) VALUES ('" + portalId + "','Campus',0)");
            var owner = AddUser("anna", "skyline:Campus");
            var colleague = AddUser("ben", "skyline:Campus");
            var student = AddUser("cleo", "skyline:Campus");

            Guid libraryId;
            using (var context = new SkylineEntities())
            {
                // With the Library table still empty, setup returns Guid.Empty. After an unrelated
                // row is inserted, the same call returns a real id.
                Assert.Equal(Guid.Empty, LibraryManager.SetupLibrary(owner, "anna", "skyline:Campus", portalId, context));
                db.Server.Execute("INSERT INTO [dbo].[Library] ([LibraryId],[Name],[OwnerId],[AllUsersHaveFullControl]) VALUES ('" + Guid.NewGuid() + "','Archive','" + Guid.NewGuid() + "',0)");
                libraryId = LibraryManager.SetupLibrary(owner, "anna", "skyline:Campus", portalId, context);
            }
            using (var context = new SkylineDbContext())
            {
                // Both linking calls report true for the new library.
                Assert.True(LibraryManager.SetupUserLibrary(owner, libraryId, context));
                Assert.True(LibraryManager.SetupDefaultLibrary(owner, libraryId, context));
                // The name given at setup is still in place here; it changes at the Update below.
                Assert.Equal("anna", LibraryManager.GetLibraryName(libraryId, context));
            }

            LibraryManager.AddRole(libraryId, "Staff", "skyline:Campus");
            LibraryManager.AddUserLibrary(libraryId, colleague);
            // Renaming with the flag set makes the library show in the owner's shared list under
            // its new name.
            LibraryManager.Update(libraryId, "Course notes", true);

            using (var context = new SkylineDbContext())
            {
                Assert.Equal("Course notes", LibraryManager.GetUserSharedLibraries(owner, "skyline:Campus", context).Single().Name);
                // The student has no direct share, so the only route to the library is the Staff
                // role, and the row names that role.
                Assert.Equal("Staff", LibraryManager.GetAllUserRoleLibraries(student, portalId, context).Single().RoleName);
                var shared = LibraryManager.GetAllUserSharedLibraries(student, portalId, context).Single();
                Assert.Equal(libraryId, shared.LibraryId);
                // The shared entry resolves the owner's id to the user name.
                Assert.Equal("anna", shared.OwnerUsername);
                Assert.Equal(libraryId, LibraryManager.GetFullAccessRoleLibraries(student, "skyline:Campus", new[] { "Staff" }, context).Single().LibraryId);
                // The user list leaves out the owner and holds only the colleague.
                Assert.Equal(colleague, LibraryManager.GetUsers(libraryId, owner, context).Single().UserId);
            }

            LibraryManager.DeleteRole(libraryId, "Staff");
            LibraryManager.DeleteUser(colleague, libraryId);
            // The roles and users are both empty after the deletions; these overloads take no
            // context.
            Assert.Empty(LibraryManager.GetRoles(libraryId));
            Assert.Empty(LibraryManager.GetUsers(libraryId, owner));
        }
    }
}
