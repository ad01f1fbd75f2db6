/*
 * Reads and changes document libraries and the grants that share them: direct grants to users
 * (user-library rows) and grants to roles (role-library rows scoped by an application name). Two
 * data-access styles sit side by side. Adapter-based methods create and dispose their own
 * DataAccessAdapter and return entity collections, while LINQ methods work on a caller-supplied
 * SkylineDbContext and mostly return IQueryable, so the caller decides when SQL runs. Sharing is
 * derived, not stored: a library counts as shared when it has any role grant, or a user grant for
 * someone other than the given user, as answered by GetRoles and GetUsers. Search methods turn
 * file names and descriptions into HTML with matches wrapped in mark tags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DatabaseLayer = Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.Objects;
using OR = Zalrivex.Skyline.DatabaseLayer;
using L = Zalrivex.Skyline.DatabaseLayer;

using System.Text.RegularExpressions;
using System.Net;

namespace Zalrivex.Skyline.BusinessLayer
{
    using EntityLayer = Zalrivex.Skyline.EntityClasses;
    /// <summary>
    /// Has no fields, so every call stands alone; adapter-based members never share an adapter
    /// between calls.
    /// </summary>
    public class LibraryManager
    {
        /// <summary>
        /// Only the key is set before the fetch, and the FetchEntity result is not checked, so the
        /// caller gets the entity whether or not a row was found.
        /// </summary>
        public static EntityLayer.LibraryEntity GetLibrary(Guid libraryId)
        {
            EntityLayer.LibraryEntity library = new EntityLayer.LibraryEntity(libraryId);

            using (SqlServerDataLayer.DataAccessAdapter da = new SqlServerDataLayer.DataAccessAdapter())
            {
                da.FetchEntity(library);
            }

            return library;
        }

        /// <summary>
        /// Only the name column is projected; FirstOrDefault gives null when no library matches.
        /// </summary>
        public static string GetLibraryName(Guid? libraryId, DatabaseLayer.SkylineDbContext dbContext)
        {
            return dbContext.Libraries.Where(l => l.LibraryId == libraryId).Select(l => l.Name).FirstOrDefault();
        }

        /// <summary>
        /// The whole matching row set is fetched and counted in memory, and the filter is on
        /// LibraryId alone, so any matching row makes the result true.
        /// </summary>
        public static bool DoesLibraryExist(Guid libraryId)
        {
            var entities = new Skyline.HelperClasses.EntityCollection(new Skyline.FactoryClasses.LibraryEntityFactory());

            var filterBucket2 = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            filterBucket2.PredicateExpression.Add(Skyline.HelperClasses.LibraryFields.LibraryId == libraryId);

            using (var da = new SqlServerDataLayer.DataAccessAdapter())
            {
                da.FetchEntityCollection(entities, filterBucket2);
            }

            if (entities.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the user's own libraries that have at least one role grant, in any application.
        /// The join yields one row per role-library pair, so a library granted to two roles is
        /// listed twice.
        /// </summary>
        public static IQueryable<LibraryDetails> GetUserSharedLibraries(Guid userId, string applicationName, L.SkylineDbContext dbContext)
        {
            var userLibraryIds = dbContext.Libraries.Where(l => l.OwnerId == userId);
            // Ordering happens on the joined rows before the projection, so it translates to SQL
            // on the library name; ParentId is carried into the result.
            var shared = dbContext.RoleLibraries.Join(userLibraryIds, rl => rl.LibraryId, l => l.LibraryId, (rl, l) => new { l, rl }).OrderBy(h => h.l.Name).Select(l => new LibraryDetails { Name = l.l.Name, LibraryId = l.l.LibraryId, ParentId = l.l.ParentId });
            return shared;

        }

        /// <summary>
        /// Complement of GetUserSharedLibraries: owned libraries with no role grant at all, found
        /// with a NOT IN style subquery over every role-library row regardless of application.
        /// ParentId is not set here, so it stays null in each result.
        /// </summary>
        public static IQueryable<LibraryDetails> GetUserOwnLibraries(Guid userId,Skyline.DatabaseLayer.SkylineDbContext dbContext)
        {
            var ownLibrariesId = from l in dbContext.Libraries where l.OwnerId == userId && !(from rl in dbContext.RoleLibraries select rl.LibraryId).Contains(l.LibraryId) orderby l.Name select new LibraryDetails { Name = l.Name, LibraryId= l.LibraryId };
            return ownLibrariesId;
        }

        /// <summary>
        /// Every library the user owns, role-shared or not, ordered by name; the role table is not
        /// touched, so each library appears once.
        /// </summary>
        public static IQueryable<LibraryDetails> GetUserOwnAndSharedLibraries(Guid userId, Skyline.DatabaseLayer.SkylineDbContext dbContext)
        {
            var ownLibrariesId = from l in dbContext.Libraries where l.OwnerId == userId orderby l.Name select new LibraryDetails { Name = l.Name, LibraryId = l.LibraryId };
            return ownLibrariesId;
        }


        /// <summary>
        /// Libraries granted to any of userRoles within applicationName, minus the ones the user
        /// owns, and only those flagged AllUsersHaveFullControl. userRoles.Contains becomes an IN
        /// list in SQL, so an empty array matches no grant and the result is empty.
        /// </summary>
        public static IQueryable<LibraryDetails> GetFullAccessRoleLibraries(Guid userId, string applicationName, string[] userRoles, L.SkylineDbContext dbContext)
        {
            var userLibraryIds = dbContext.RoleLibraries.Where(rl => rl.ApplicationName == applicationName && userRoles.Contains(rl.RoleId));
            var shared = dbContext.Libraries.Join(userLibraryIds, l => l.LibraryId, rl => rl.LibraryId, (l, rl) => new { l, rl }).Where(l => l.l.OwnerId != userId && l.l.AllUsersHaveFullControl).OrderBy(l => l.l.Name).Select(l => new LibraryDetails { Name = l.l.Name, LibraryId = l.l.LibraryId, ParentId = l.l.ParentId });
            return shared;

        }

        /// <summary>
        /// Same shape as GetFullAccessRoleLibraries but driven by the user's direct grants:
        /// libraries owned by someone else, granted to userId, and flagged AllUsersHaveFullControl,
        /// ordered by name.
        /// </summary>
        public static IQueryable<LibraryDetails> GetFullAccessUserLibraries(Guid userId, string applicationName, L.SkylineDbContext dbContext)
        {
            var userLibraryIds = dbContext.UserLibraries.Where(ul => ul.UserId == userId);
            var shared = dbContext.Libraries.Join(userLibraryIds, l => l.LibraryId, ul => ul.LibraryId, (l, ul) => new { l, ul }).Where(l => l.l.OwnerId != userId && l.l.AllUsersHaveFullControl).OrderBy(l => l.l.Name).Select(l => new LibraryDetails { Name = l.l.Name, LibraryId = l.l.LibraryId, ParentId = l.l.ParentId });
            return shared;
        }

        /// <summary>
        /// Collects every library the user reaches through a role grant or a direct user grant into
        /// one collection, role-sourced entries first. The link rows are fetched with their Library
        /// prefetched, so the Library property of each row is filled without a query per row.
        /// </summary>
        public static Skyline.HelperClasses.EntityCollection GetLibraries(Guid userId, string[] roles, string applicationName)
        {
            var entities = new Skyline.HelperClasses.EntityCollection(new Skyline.FactoryClasses.LibraryEntityFactory());
            var roleLibraries = new Skyline.HelperClasses.EntityCollection(new Skyline.FactoryClasses.RoleLibraryEntityFactory());

            var filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            var predicate = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
            var predicate2 = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();

            // The first role is added plainly and the rest with OR, so the role group is a single
            // disjunction. With an empty roles array the group is empty and the role filter
            // carries no role condition, so the role grants are not fetched.
            int roleno = 0;
            foreach (string s in roles)
            {
                if (roleno > 0)
                {
                    predicate.AddWithOr(Skyline.HelperClasses.RoleLibraryFields.RoleId == s);
                }
                else
                {
                    predicate.Add(Skyline.HelperClasses.RoleLibraryFields.RoleId == s);
                }
                roleno++;

            }
            // predicate2 becomes (ApplicationName = applicationName OR ApplicationName IS NULL),
            // so grants stored without an application name also match.
            predicate2.AddWithAnd(Skyline.HelperClasses.RoleLibraryFields.ApplicationName == applicationName);
            predicate2.AddWithOr(Skyline.HelperClasses.RoleLibraryFields.ApplicationName == DBNull.Value);

            // The role group and the application group are kept as separate expressions so they
            // are joined as (role1 OR role2 ...) AND (application condition); one flat chain of
            // Add and AddWithOr calls would mix the two operators.
            filter.PredicateExpression.Add(predicate);
            filter.PredicateExpression.AddWithAnd(predicate2);

            var prefetchPathRoles = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)EntityType.RoleLibraryEntity);
            prefetchPathRoles.Add(EntityLayer.RoleLibraryEntity.PrefetchPathLibrary);

            var userLibraries = new Skyline.HelperClasses.EntityCollection(new Skyline.FactoryClasses.UserLibraryEntityFactory());

            var filterBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            filterBucket.PredicateExpression.Add(Skyline.HelperClasses.UserLibraryFields.UserId == userId);
            var prefetchPathUser = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)EntityType.UserLibraryEntity);
            prefetchPathUser.Add(EntityLayer.UserLibraryEntity.PrefetchPathLibrary);

            using (var da = new SqlServerDataLayer.DataAccessAdapter())
            {
                // With roles {"A","B"} and application "X", the query is (RoleId = 'A' OR RoleId =
                // 'B') AND (ApplicationName = 'X' OR ApplicationName IS NULL).
                if (roles.Length > 0)
                {
                    da.FetchEntityCollection(roleLibraries, filter, 0, null, prefetchPathRoles);
                }
                da.FetchEntityCollection(userLibraries, filterBucket, 0, null, prefetchPathUser);
            }

            // Role-sourced libraries are added without a duplicate check, so a library granted to
            // two of the user's roles is added twice; only the direct grants below are tested
            // against what is already collected.
            foreach (var item in roleLibraries)
            {
                var roleLibrary = (EntityLayer.RoleLibraryEntity)item;
                entities.Add(roleLibrary.Library);
            }
            foreach (var item in userLibraries)
            {
                var roleLibrary = (EntityLayer.UserLibraryEntity)item;
                // Skips a library already in the collection so a library reached both by role and
                // by direct grant is not added again by this loop.
                if (!entities.Contains(roleLibrary.Library))
                {
                    entities.Add(roleLibrary.Library);
                }
            }
            return entities;
        }

        /// <summary>
        /// Finds complete, non-hidden documents whose name or description contains search, ignoring
        /// case, in libraries reachable through the user's roles or direct grants, ordered by file
        /// name, with both text fields rewritten as highlighted HTML.
        /// </summary>
        public static IOrderedQueryable<L.Document> SearchUserAndSharedDocuments(Guid userId, string[] roles, string search, L.SkylineDbContext dbContext)
        {
            // The left join key is the constant userId, so every role grant pairs with that one
            // user row and the where clause keeps grants whose application matches that user's.
            // ToList runs the query at once so the ids can be passed into the document query as a
            // list.
            List<Guid> sharedLibraryIds = (from rl in dbContext.RoleLibraries join u in dbContext.Users on userId equals u.UserId where u.ApplicationName == rl.ApplicationName && roles.Contains(rl.RoleId) select rl.LibraryId).ToList();

            var userLibraryIds = from ul in dbContext.UserLibraries where ul.UserId == userId select ul.LibraryId;
            // Enumerating the grant query runs it; ids already present from the role grants are
            // added again, which is harmless because the list is only used for Contains.
            foreach (Guid id in userLibraryIds)
            {
                sharedLibraryIds.Add(id);
            }

            // d.LibraryId ?? Guid.Empty lets the nullable column be compared with the Guid list,
            // and the separate null test already excludes documents without a library. Hidden must
            // be null or false, and StatusId must be exactly "complete".
            var documents = from d in dbContext.Documents where d.LibraryId != null && (d.Hidden == null || d.Hidden != true) && d.StatusId == "complete" && sharedLibraryIds.Contains(d.LibraryId ?? Guid.Empty) && (d.FileName.ToLower().Contains(search.ToLower()) || d.Description.ToLower().Contains(search.ToLower())) orderby d.FileName select d;


            // Enumerating here runs the query and rewrites FileName and Description on each loaded
            // document; the method then returns the query itself, not a list, so each later
            // enumeration by the caller runs it against the database again.
            foreach (L.Document document in documents)
            {
                document.FileName = HighLightText(document.FileName, search);
                document.Description = HighLightText(document.Description, search);

            }

            return documents;
        }

        /// <summary>
        /// Splits text on every case-insensitive occurrence of search, HTML-encodes each piece and
        /// rejoins them with the encoded search inside mark tags. Example: text "Annual Report",
        /// search "report" splits into "Annual " and "", giving "Annual
        /// &lt;mark&gt;report&lt;/mark&gt;"; the marked text takes the search's casing, not the
        /// text's. Regex.Escape makes characters such as "." in "a.b" literal. Text without a match
        /// is only encoded, null stays null, and a null search with non-null text throws at
        /// ToLower.
        /// </summary>
        private static string HighLightText(string text, string search)
        {
            if (text != null && text.ToLower().Contains(search.ToLower()))
            {
                var parts = Regex.Split(text, Regex.Escape(search), RegexOptions.IgnoreCase);
                return string.Join("<mark>" + WebUtility.HtmlEncode(search) + "</mark>", parts.Select(p => WebUtility.HtmlEncode(p)));
            }
            else
            {
                return text == null ? null : WebUtility.HtmlEncode(text);
            }
        }
        /// <summary>
        /// Role grants only: library ids come from role grants within the user's application, with
        /// no direct grants. No hidden, status or null-library filter is applied and no
        /// highlighting is done; the query is returned unexecuted, apart from the id lookup, which
        /// runs at once.
        /// </summary>
        public static IOrderedQueryable<L.Document> SearchSharedDocuments(Guid userId, string[] roles, string search, L.SkylineDbContext dbContext)
        {
            List<Guid> sharedLibraryIds = (from rl in dbContext.RoleLibraries join u in dbContext.Users on userId equals u.UserId where u.ApplicationName == rl.ApplicationName && roles.Contains(rl.RoleId) select rl.LibraryId).ToList();

            // A document with a null LibraryId is compared as Guid.Empty and matches only if that
            // value is in the id list.
            var documents = from d in dbContext.Documents where sharedLibraryIds.Contains(d.LibraryId ?? Guid.Empty) && (d.FileName.ToLower().Contains(search.ToLower()) || d.Description.ToLower().Contains(search.ToLower())) orderby d.FileName select d;

            return documents;
        }

        /// <summary>
        /// Builds the same role and direct-grant collection as GetLibraries(userId, roles,
        /// applicationName), but a directly granted library is kept only when it also has a user
        /// grant for someone other than userId; the result is sorted by name in memory.
        /// </summary>
        public static Skyline.HelperClasses.EntityCollection GetSharedLibrariesOnly(Guid userId, string[] roles, string applicationName)
        {
            var entities = new Skyline.HelperClasses.EntityCollection(new Skyline.FactoryClasses.LibraryEntityFactory());
            var roleLibraries = new Skyline.HelperClasses.EntityCollection(new Skyline.FactoryClasses.RoleLibraryEntityFactory());

            var filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            var predicate = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
            var predicate2 = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();

            int roleno = 0;
            foreach (string s in roles)
            {
                if (roleno > 0)
                {
                    predicate.AddWithOr(Skyline.HelperClasses.RoleLibraryFields.RoleId == s);
                }
                else
                {
                    predicate.Add(Skyline.HelperClasses.RoleLibraryFields.RoleId == s);
                }
                roleno++;

            }
            predicate2.AddWithAnd(Skyline.HelperClasses.RoleLibraryFields.ApplicationName == applicationName);
            predicate2.AddWithOr(Skyline.HelperClasses.RoleLibraryFields.ApplicationName == DBNull.Value);

            filter.PredicateExpression.Add(predicate);
            filter.PredicateExpression.AddWithAnd(predicate2);

            var prefetchPathRoles = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)EntityType.RoleLibraryEntity);
            prefetchPathRoles.Add(EntityLayer.RoleLibraryEntity.PrefetchPathLibrary);

            var userLibraries = new Skyline.HelperClasses.EntityCollection(new Skyline.FactoryClasses.UserLibraryEntityFactory());

            var filterBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            filterBucket.PredicateExpression.Add(Skyline.HelperClasses.UserLibraryFields.UserId == userId);
            var prefetchPathUser = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)EntityType.UserLibraryEntity);
            prefetchPathUser.Add(EntityLayer.UserLibraryEntity.PrefetchPathLibrary);

            using (var da = new SqlServerDataLayer.DataAccessAdapter())
            {
                if (roles.Length > 0)
                {
                    da.FetchEntityCollection(roleLibraries, filter, 0, null, prefetchPathRoles);
                }
                da.FetchEntityCollection(userLibraries, filterBucket, 0, null, prefetchPathUser);
            }

            foreach (var item in roleLibraries)
            {
                var roleLibrary = (EntityLayer.RoleLibraryEntity)item;
                entities.Add(roleLibrary.Library);
            }
            foreach (var item in userLibraries)
            {
                var roleLibrary = (EntityLayer.UserLibraryEntity)item;
                if (!entities.Contains(roleLibrary.Library))
                {

                    // GetUsers runs one extra query per library and ignores userId's own grant.
                    // Example: library L with grants for users U and V, called with userId U,
                    // gives a count of 1, so L is kept; with only U's grant the count is 0 and L
                    // is dropped.
                    if (GetUsers(roleLibrary.LibraryId, userId).Count > 0)
                    {
                        entities.Add(roleLibrary.Library);
                    }
                }
            }
            // Sorting is done in memory on the collection because its items come from two separate
            // fetches, neither of which is ordered.
            entities.Sort((int)LibraryFieldIndex.Name, System.ComponentModel.ListSortDirection.Ascending);

            return entities;
        }
        /// <summary>
        /// Fetches role grants and direct grants the same way as GetLibraries, but only the
        /// direct-grant results feed the output: a library is included when the user has a direct
        /// grant on it and is also its owner. The result is sorted by name in memory.
        /// </summary>
        public static Skyline.HelperClasses.EntityCollection GetLibrariesUserHasFullPermissionOver(Guid userId, string[] roles, string applicationName)
        {
            var entities = new Skyline.HelperClasses.EntityCollection(new Skyline.FactoryClasses.LibraryEntityFactory());
            var roleLibraries = new Skyline.HelperClasses.EntityCollection(new Skyline.FactoryClasses.RoleLibraryEntityFactory());

            var filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            var predicate = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
            var predicate2 = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();

            int roleno = 0;
            foreach (string s in roles)
            {
                if (roleno > 0)
                {
                    predicate.AddWithOr(Skyline.HelperClasses.RoleLibraryFields.RoleId == s);
                }
                else
                {
                    predicate.Add(Skyline.HelperClasses.RoleLibraryFields.RoleId == s);
                }
                roleno++;

            }
            predicate2.AddWithAnd(Skyline.HelperClasses.RoleLibraryFields.ApplicationName == applicationName);
            predicate2.AddWithOr(Skyline.HelperClasses.RoleLibraryFields.ApplicationName == DBNull.Value);

            filter.PredicateExpression.Add(predicate);
            filter.PredicateExpression.AddWithAnd(predicate2);

            var prefetchPathRoles = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)EntityType.RoleLibraryEntity);
            prefetchPathRoles.Add(EntityLayer.RoleLibraryEntity.PrefetchPathLibrary);

            var userLibraries = new Skyline.HelperClasses.EntityCollection(new Skyline.FactoryClasses.UserLibraryEntityFactory());

            var filterBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            filterBucket.PredicateExpression.Add(Skyline.HelperClasses.UserLibraryFields.UserId == userId);
            var prefetchPathUser = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)EntityType.UserLibraryEntity);
            prefetchPathUser.Add(EntityLayer.UserLibraryEntity.PrefetchPathLibrary);

            using (var da = new SqlServerDataLayer.DataAccessAdapter())
            {
                // There is no roles.Length guard here, so the role fetch always runs; with an
                // empty roles array its filter reduces to the application condition.
                da.FetchEntityCollection(roleLibraries, filter, 0, null, prefetchPathRoles);
                da.FetchEntityCollection(userLibraries, filterBucket, 0, null, prefetchPathUser);
            }

            foreach (var item in userLibraries)
            {
                var roleLibrary = (EntityLayer.UserLibraryEntity)item;
                if (!entities.Contains(roleLibrary.Library))
                {

                    if (roleLibrary.Library.OwnerId == userId)
                    {
                        entities.Add(roleLibrary.Library);
                    }
                }
            }
            entities.Sort((int)LibraryFieldIndex.Name, System.ComponentModel.ListSortDirection.Ascending);

            return entities;
        }


        /// <summary>
        /// Counts the user's uploads whose status is neither "complete" nor "clusterthumbnails";
        /// successive Add calls on the predicate expression are joined with AND. Rows are fetched
        /// and counted in memory rather than with a count query.
        /// </summary>
        public static int QueueCount(Guid userid)
        {
            var entities = new Skyline.HelperClasses.EntityCollection(new Skyline.FactoryClasses.DocumentEntityFactory());

            var filterBucket2 = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            filterBucket2.PredicateExpression.Add(Skyline.HelperClasses.DocumentFields.UploadedBy == userid);
            filterBucket2.PredicateExpression.Add(Skyline.HelperClasses.DocumentFields.StatusId != "complete");
            filterBucket2.PredicateExpression.Add(Skyline.HelperClasses.DocumentFields.StatusId != "clusterthumbnails");

            using (var da = new SqlServerDataLayer.DataAccessAdapter())
            {
                da.FetchEntityCollection(entities, filterBucket2);
            }

            return entities.Count;
        }

        /// <summary>
        /// Counts the user's uploads whose status is exactly "clusterthumbnails", so its count
        /// never overlaps QueueCount's. A document with a null StatusId falls into neither count,
        /// because SQL comparisons with null are not true.
        /// </summary>
        public static int ThumbnailsQueueCount(Guid userid)
        {
            var entities = new Skyline.HelperClasses.EntityCollection(new Skyline.FactoryClasses.DocumentEntityFactory());

            var filterBucket2 = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            filterBucket2.PredicateExpression.Add(Skyline.HelperClasses.DocumentFields.UploadedBy == userid);
            filterBucket2.PredicateExpression.Add(Skyline.HelperClasses.DocumentFields.StatusId == "clusterthumbnails");

            using (var da = new SqlServerDataLayer.DataAccessAdapter())
            {
                da.FetchEntityCollection(entities, filterBucket2);
            }

            return entities.Count;
        }

        /// <summary>
        /// Libraries owned by userId, sorted by name in SQL, with their UserDefaultLibrary rows
        /// prefetched; this owner-based list is the input for the personal and shared splits below.
        /// </summary>
        public static Skyline.HelperClasses.EntityCollection GetLibraries(Guid userId)
        {
            var libraries = new Skyline.HelperClasses.EntityCollection(new Skyline.FactoryClasses.LibraryEntityFactory());

            var filterBucket2 = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            filterBucket2.PredicateExpression.Add(Skyline.HelperClasses.LibraryFields.OwnerId == userId);
            var prefetchPath = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)EntityType.LibraryEntity);
            prefetchPath.Add(EntityLayer.LibraryEntity.PrefetchPathUserDefaultLibrary);

            var sort = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression();
            sort.Add(new SD.LLBLGen.Pro.ORMSupportClasses.SortClause(Skyline.HelperClasses.LibraryFields.Name, null, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));

            using (var da = new SqlServerDataLayer.DataAccessAdapter())
            {
                da.FetchEntityCollection(libraries, filterBucket2, 0, sort, prefetchPath);
            }

            return libraries;
        }

        /// <summary>
        /// Keeps owned libraries that have no role grant and no user grant for anyone but userId,
        /// at two extra queries per library. A library whose name equals userName ignoring case has
        /// its in-memory Name replaced by the translated Website.MyLibrary text; nothing in this
        /// method saves that change.
        /// </summary>
        public static Skyline.HelperClasses.EntityCollection GetUserPersonalLibraries(Guid userId, string userName)
        {
            var libraries = GetLibraries(userId);
            var filteredLibraries = new Skyline.HelperClasses.EntityCollection(new Skyline.FactoryClasses.LibraryEntityFactory());

            foreach (EntityLayer.LibraryEntity library in libraries)
            {
                var shared = GetUsers(library.LibraryId, userId).Count > 0;
                var rlShared = GetRoles(library.LibraryId).Count > 0;

                if (!shared && !rlShared)
                {
                    if (library.Name.ToLower() == userName.ToLower())
                    {
                        library.Name = Skyline.Translations.Website.MyLibrary;
                    }
                    filteredLibraries.Add(library);
                }
            }

            return filteredLibraries;
        }

        /// <summary>
        /// Inverse of GetUserPersonalLibraries: owned libraries with any role grant or a user grant
        /// for someone else. The same two tests are used, so each owned library lands in exactly
        /// one of the two results, provided the grants do not change between calls.
        /// </summary>
        public static Skyline.HelperClasses.EntityCollection GetUserSharedLibraries(Guid userId)
        {
            var libraries = GetLibraries(userId);
            var filteredLibraries = new Skyline.HelperClasses.EntityCollection(new Skyline.FactoryClasses.LibraryEntityFactory());

            foreach (EntityLayer.LibraryEntity library in libraries)
            {
                var shared = GetUsers(library.LibraryId, userId).Count > 0;
                var rlShared = GetRoles(library.LibraryId).Count > 0;

                if (shared || rlShared)
                {
                    filteredLibraries.Add(library);
                }
            }

            return filteredLibraries;
        }

        /// <summary>
        /// Fetches the library by key with its role grant rows and user grant rows prefetched into
        /// its RoleLibrary and UserLibrary collections.
        /// </summary>
        public static EntityLayer.LibraryEntity Get(Guid libraryid, Guid userid, string[] roles)
        {
            var library = new EntityLayer.LibraryEntity(libraryid);
            var prefetchPath = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)EntityType.LibraryEntity);
            prefetchPath.Add(EntityLayer.LibraryEntity.PrefetchPathRoleLibrary);
            prefetchPath.Add(EntityLayer.LibraryEntity.PrefetchPathUserLibrary);
            using (var da = new SqlServerDataLayer.DataAccessAdapter())
            {
                da.FetchEntity(library, prefetchPath);
            }
            return library;
        }

        /// <summary>
        /// Complete, non-hidden documents of one library. With a non-empty search, the query is
        /// enumerated once to rewrite names and descriptions as highlighted HTML, but no text
        /// filter is applied, so every document is returned; those without a match are only
        /// HTML-encoded. The returned IQueryable runs again when the caller enumerates it.
        /// </summary>
        public static IQueryable<Zalrivex.Skyline.DatabaseLayer.Document> GetDocuments(Guid libraryId,string search, L.SkylineDbContext dbContext)
        {
            var documents = dbContext.Documents.Where(d => d.LibraryId == libraryId && (d.Hidden == null || d.Hidden != true) && d.StatusId == "complete");
            if (!String.IsNullOrEmpty(search))
            {

                foreach (DatabaseLayer.Document d in documents)
                {
                    d.FileName = HighLightText(d.FileName, search);
                    d.Description = HighLightText(d.Description, search);

                }

                return documents;

            }
            return documents;
        }

        /// <summary>
        /// User grant rows on the library for anyone other than userid, each with its User
        /// prefetched; the methods above use the count to decide whether a library is shared with
        /// other users.
        /// </summary>
        public static Skyline.HelperClasses.EntityCollection GetUsers(Guid libraryid, Guid userid)
        {
            var userLibraries = new Skyline.HelperClasses.EntityCollection(new Skyline.FactoryClasses.UserLibraryEntityFactory());

            var filterBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            filterBucket.PredicateExpression.Add(Skyline.HelperClasses.UserLibraryFields.LibraryId == libraryid);
            filterBucket.PredicateExpression.Add(Skyline.HelperClasses.UserLibraryFields.UserId != userid);
            var prefetchPath = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)EntityType.UserLibraryEntity);
            prefetchPath.Add(EntityLayer.UserLibraryEntity.PrefetchPathUser);

            using (var da = new SqlServerDataLayer.DataAccessAdapter())
            {
                da.FetchEntityCollection(userLibraries, filterBucket, prefetchPath);
            }

            return (userLibraries);
        }

        /// <summary>
        /// Context-based counterpart returning the same grant rows as an unexecuted query, without
        /// the user prefetch.
        /// </summary>
        public static IQueryable<Zalrivex.Skyline.DatabaseLayer.UserLibrary> GetUsers(Guid libraryId, Guid userId, Skyline.DatabaseLayer.SkylineDbContext dbContext)
        {
            return dbContext.UserLibraries.Where(ul => ul.LibraryId == libraryId && ul.UserId != userId);
        }

        /// <summary>
        /// Users whose application name is "skyline:" followed by the portal's name, ordered by
        /// user name. If the portal is not found, portalName is null and the concatenation gives
        /// just "skyline:", so the query looks for that exact value.
        /// </summary>
        public static IQueryable<Zalrivex.Skyline.DatabaseLayer.User> GetAllPortalUsers(Guid portalId, Skyline.DatabaseLayer.SkylineDbContext dbContext)
        {

            string portalName = dbContext.Portals.Where(p => p.PortalId == portalId).Select(p => p.PortalName).FirstOrDefault();
            string applicationName = "skyline:" + portalName;

            return dbContext.Users.Where(u => u.ApplicationName == applicationName).OrderBy(u => u.UserName);

        }

        /// <summary>
        /// All role grants on the library across every application; the personal and shared splits
        /// use this as the role half of their test.
        /// </summary>
        public static Skyline.HelperClasses.EntityCollection GetRoles(Guid libraryId)
        {
            var roleLibraries = new Skyline.HelperClasses.EntityCollection(new Skyline.FactoryClasses.RoleLibraryEntityFactory());

            var filterBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            filterBucket.PredicateExpression.Add(Skyline.HelperClasses.RoleLibraryFields.LibraryId == libraryId);

            using (var da = new SqlServerDataLayer.DataAccessAdapter())
            {
                da.FetchEntityCollection(roleLibraries, filterBucket);
            }

            return (roleLibraries);

        }

        /// <summary>
        /// Inserts a direct grant with only the two ids set; no existing-row check is made first.
        /// </summary>
        public static void AddUserLibrary(Guid libraryId, Guid userId)
        {
            var entity = new EntityLayer.UserLibraryEntity();
            entity.LibraryId = libraryId;
            entity.UserId = userId;

            using (var da = new SqlServerDataLayer.DataAccessAdapter())
            {
                da.SaveEntity(entity);
            }
        }

        /// <summary>
        /// Inserts a role grant scoped to applicationName; GetLibraries matches it only for that
        /// application, whereas a grant with a null application name would match any.
        /// </summary>
        public static void AddRole(Guid libraryId, string role, string applicationName)
        {
            var entity = new EntityLayer.RoleLibraryEntity();
            entity.LibraryId = libraryId;
            entity.RoleId = role;
            entity.ApplicationName = applicationName;

            using (var da = new SqlServerDataLayer.DataAccessAdapter())
            {
                da.SaveEntity(entity);
            }
        }

        /// <summary>
        /// Deletes by key without fetching the row first. The key constructor here takes the user
        /// then the library, while DeleteRole's takes the role then the library, so argument order
        /// must follow each entity's constructor.
        /// </summary>
        public static void DeleteUser(Guid userId, Guid libraryId)
        {
            var entity = new EntityLayer.UserLibraryEntity(userId, libraryId);

            using (var da = new SqlServerDataLayer.DataAccessAdapter())
            {
                da.DeleteEntity(entity);
            }
        }

        public static void DeleteRole(Guid libraryid, string roleid)
        {
            var entity = new EntityLayer.RoleLibraryEntity(roleid, libraryid);
            using (var da = new SqlServerDataLayer.DataAccessAdapter())
            {
                da.DeleteEntity(entity);
            }
        }

        /// <summary>
        /// Creates a library owned by userId, the owner's direct grant and, optionally, an empty
        /// basket inside one TransactionScope, so the rows commit together or not at all.
        /// </summary>
        public static Guid SetLibraryAndUserLibrary(Guid userId, string libraryName, bool createBasket)
        {
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope())
            {
                Guid libraryId;

                var library = new EntityLayer.LibraryEntity();
                library.Name = libraryName;
                library.OwnerId = userId;
                library.LibraryId = Guid.NewGuid();

                using (var da = new SqlServerDataLayer.DataAccessAdapter())
                {
                    if (createBasket)
                    {
                        var basket = new EntityLayer.BasketEntity();
                        basket.BasketId = Guid.NewGuid();
                        basket.UserId = userId;
                        // The second SaveEntity argument is the refetch flag: the basket is not
                        // read back, while the library below is refetched after saving.
                        da.SaveEntity(basket, false);
                    }
                    da.SaveEntity(library, true);

                    libraryId = library.LibraryId;
                }

                // AddUserLibrary uses its own adapter but runs inside the open scope, so its
                // insert is part of the same ambient transaction.
                AddUserLibrary(libraryId, userId);

                // Without Complete, disposing the scope at the end of the using block rolls back
                // every insert made inside it.
                scope.Complete();
                return libraryId;
            }
        }
        /// <summary>
        /// Fetches first, then saves, so only Name and AllUsersHaveFullControl are changed and the
        /// other columns keep their stored values.
        /// </summary>
        public static void Update(Guid libraryId, string name, bool allUsersHaveFullControl)
        {
            var dataAccess = new SqlServerDataLayer.DataAccessAdapter();

            var library = new EntityLayer.LibraryEntity(libraryId);
            dataAccess.FetchEntity(library);

            library.Name = name;
            library.AllUsersHaveFullControl = allUsersHaveFullControl;

            dataAccess.SaveEntity(library);

            dataAccess.Dispose();
        }

        /// <summary>
        /// Order matters: documents, then user grants, then role grants are handled before the
        /// library row itself is deleted, so no child rows still point at it by then. A document
        /// still used elsewhere is only removed from this library; any other document goes to
        /// DocumentManager.Delete with the two directories.
        /// </summary>
        public static void Delete(Guid libraryId, string uploadDirectory, string documentDirectory)
        {
            var library = new EntityLayer.LibraryEntity(libraryId);

            var dataAccess = new SqlServerDataLayer.DataAccessAdapter();

            // Fetching through the relation info fills library.Document with this library's
            // documents; the library entity itself is never fetched, only its key is used.
            dataAccess.FetchEntityCollection(library.Document, library.GetRelationInfoDocument());
            foreach (EntityLayer.DocumentEntity document in library.Document)
            {
                if (DocumentManager.IsDocumentBeingUsedAnywhere(document.DocumentId))
                {
                    DocumentManager.RemoveADocumentFromLibrary(document.DocumentId);
                }
                else
                {
                    DocumentManager.Delete(uploadDirectory, documentDirectory, document.DocumentId);
                }
            }

            // Grant rows are deleted one by one on the same adapter that loaded them.
            dataAccess.FetchEntityCollection(library.UserLibrary, library.GetRelationInfoUserLibrary());
            foreach (EntityLayer.UserLibraryEntity userLibrary in library.UserLibrary)
            {
                dataAccess.DeleteEntity(userLibrary);
            }

            dataAccess.FetchEntityCollection(library.RoleLibrary, library.GetRelationInfoRoleLibrary());
            foreach (EntityLayer.RoleLibraryEntity roleUser in library.RoleLibrary)
            {
                dataAccess.DeleteEntity(roleUser);
            }

            dataAccess.DeleteEntity(library);

            dataAccess.Dispose();
        }

        /// <summary>
        /// Divides by 1,000,000 and rounds to two decimal places. Example: 1234567 gives 1.234567,
        /// then 1.23, shown as "1.23 MB"; 2500000 gives "2.5 MB", because rounding adds no trailing
        /// zero.
        /// </summary>
        public static string FileSizeDisplay(int kb)
        {
            return Math.Round(Convert.ToDecimal(kb) / 1000000, 2) + " MB";
        }


        /// <summary>
        /// Fetches and then deletes all of the user's default-library rows on one adapter; the
        /// Count guard skips the delete call when there are none.
        /// </summary>
        public static void DeleteUserDefaultLibrary(Guid userId)
        {
            var userDefaultLibraries = new HelperClasses.EntityCollection(new FactoryClasses.UserDefaultLibraryEntityFactory());
            var filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            filter.PredicateExpression.Add(HelperClasses.UserDefaultLibraryFields.UserId == userId);
            using (var da = new SqlServerDataLayer.DataAccessAdapter())
            {
                da.FetchEntityCollection(userDefaultLibraries, filter);
                if (userDefaultLibraries.Count > 0)
                {
                    da.DeleteEntityCollection(userDefaultLibraries);
                }
            }

        }

        /// <summary>
        /// For every user of the portal's application, finds libraries that user has a direct grant
        /// on, leaving out libraries that user owns and libraries owned by thisUserId. Each library
        /// appears once, with its owner's user name looked up separately, so the method runs one
        /// query per portal user plus one per library added.
        /// </summary>
        public static List<DatabaseLayer.HelperClasses.UserSharedLibrary> GetAllUserSharedLibraries(Guid thisUserId, Guid portalId, DatabaseLayer.SkylineDbContext dbContext)
        {


            List<DatabaseLayer.HelperClasses.UserSharedLibrary> returnedLibraryIds = new List<DatabaseLayer.HelperClasses.UserSharedLibrary>();

            var portalName = dbContext.Portals.Where(p => p.PortalId == portalId).Select(p => p.PortalName).FirstOrDefault();

            var applicationName = "skyline:" + portalName;

            foreach (L.User user in dbContext.Users.Where(u => u.ApplicationName == applicationName))
            {
                Guid currentUserGuid = user.UserId;

                var userLibraries = from ul in dbContext.UserLibraries
                                    where ul.UserId == currentUserGuid
                                    join l in dbContext.Libraries on ul.LibraryId equals l.LibraryId
                                    where l.OwnerId != currentUserGuid && l.OwnerId != thisUserId
                                    orderby l.Name
                                    select new { LibraryName = l.Name, libraryId = l.LibraryId, OwnerId = l.OwnerId };

                // Any runs its own query, and the foreach below then runs the library query again.
                if (userLibraries.Any())
                {
                    foreach (var tup in userLibraries)
                    {
                        // A linear scan of the list keeps each library once. Example: a library
                        // granted to three portal users is added during the first user's pass and
                        // skipped on the next two.
                        if (!returnedLibraryIds.Any(item => item.LibraryId == tup.libraryId))
                        {
                            DatabaseLayer.HelperClasses.UserSharedLibrary sharedLibrary = new DatabaseLayer.HelperClasses.UserSharedLibrary();
                            sharedLibrary.LibraryName = tup.LibraryName;
                            sharedLibrary.OwnerId = tup.OwnerId;
                            sharedLibrary.LibraryId = tup.libraryId;

                            // The owner's user name, or null when no user row has that id.
                            var x = (from u in dbContext.Users where u.UserId == tup.OwnerId select u.UserName).FirstOrDefault();
                            sharedLibrary.OwnerUsername = x;
                            returnedLibraryIds.Add(sharedLibrary);

                        }


                    }
                }
            }


            return returnedLibraryIds;
        }

        /// <summary>
        /// Lists role grants in the portal's application on libraries not owned by thisUserId,
        /// ordered by library name. There is no duplicate check, so a library shared with two roles
        /// gives two entries, each with its own RoleName.
        /// </summary>
        public static List<DatabaseLayer.HelperClasses.RoleSharedLibrary> GetAllUserRoleLibraries(Guid thisUserId, Guid portalId, DatabaseLayer.SkylineDbContext dbContext)
        {

            List<DatabaseLayer.HelperClasses.RoleSharedLibrary> returnedLibraryIds = new List<DatabaseLayer.HelperClasses.RoleSharedLibrary>();

            var portalName = dbContext.Portals.Where(p => p.PortalId == portalId).Select(p => p.PortalName).FirstOrDefault();

            var applicationName = "skyline:" + portalName;

            var rolesLibraries = from rl in dbContext.RoleLibraries where rl.ApplicationName == applicationName select rl;

            var roleLibraries = from rl in rolesLibraries join l in dbContext.Libraries on rl.LibraryId equals l.LibraryId where l.OwnerId != thisUserId orderby l.Name select new { LibraryName = l.Name, libraryId = l.LibraryId, OwnerId = l.OwnerId, SharedRole = rl.RoleId };

            if (roleLibraries.Any())
            {
                foreach (var tup in roleLibraries)
                {
                    DatabaseLayer.HelperClasses.RoleSharedLibrary sharedLibrary = new DatabaseLayer.HelperClasses.RoleSharedLibrary();
                    sharedLibrary.LibraryName = tup.LibraryName;
                    sharedLibrary.LibraryId = tup.libraryId;
                    sharedLibrary.OwnerId = tup.OwnerId;
                    sharedLibrary.RoleName = tup.SharedRole;

                    var x = (from u in dbContext.Users where u.UserId == tup.OwnerId select u.UserName).FirstOrDefault();
                    sharedLibrary.OwnerUsername = x;
                    returnedLibraryIds.Add(sharedLibrary);

                }
            }


            return returnedLibraryIds;
        }

        /// <summary>
        /// Inserts a library named after azureUserName, owned by userGuid, with orderColumn one
        /// past the current maximum. The id returned is read back with FirstOrDefault over every
        /// library the user owns, so it is the new library's id only when no other owned library
        /// comes first. Any exception is logged with its message and Guid.Empty is returned.
        /// </summary>
        public static Guid SetupLibrary(Guid userGuid, String azureUserName, String applicationName, Guid portalId, Zalrivex.Skyline.EntityFramework.SkylineEntities context)
        {
            try
            {
                var max = context.Libraries.Select(l => l.orderColumn).Max();

                var library = new Zalrivex.Skyline.EntityFramework.Library();
                library.LibraryId = Guid.NewGuid();
                library.orderColumn = max + 1;
                library.AllUsersHaveFullControl = false;
                library.OwnerId = userGuid;
                library.Name = azureUserName;
                context.Libraries.Add(library);
                context.SaveChanges();

                return context.Libraries.Where(l => l.OwnerId == userGuid).Select(l => l.LibraryId).FirstOrDefault();


            }
            catch (Exception e)
            {
                Zalrivex.Skyline.Library.Debugging.Logging.ErrorLog("LibaryManager", "SetupUserLibraries", e.Message);
                return Guid.Empty;
            }

        }

        /// <summary>
        /// Adds a direct grant through the context and saves at once; on any exception it logs the
        /// message and returns false instead of throwing.
        /// </summary>
        public static Boolean SetupUserLibrary(Guid userId, Guid libraryId, Skyline.DatabaseLayer.SkylineDbContext dbContext)
        {
            try
            {
                var userLibrary = new L.UserLibrary();
                userLibrary.UserId = userId;
                userLibrary.LibraryId= libraryId;
                dbContext.Add(userLibrary);
                dbContext.SaveChanges();
                return true;
            }
            catch (Exception e)
            {
                Zalrivex.Skyline.Library.Debugging.Logging.ErrorLog("LibraryManager", "SetupUserLibrary", e.Message);
                return false;
            }

        }

        /// <summary>
        /// Records libraryId as the user's default library through the context; on any exception it
        /// logs the message and returns false instead of throwing.
        /// </summary>
        public static Boolean SetupDefaultLibrary(Guid userGuid, Guid libraryId,Zalrivex.Skyline.DatabaseLayer.SkylineDbContext dbContext)
        {
            try
            {
                var userDefaultLibrary = new L.UserDefaultLibrary();
                userDefaultLibrary.LibraryId = libraryId;
                userDefaultLibrary.UserId= userGuid;
                dbContext.Add(userDefaultLibrary);
                dbContext.SaveChanges();
                return true;
            }
            catch (Exception e)
            {
                Zalrivex.Skyline.Library.Debugging.Logging.ErrorLog("LibaryManager", "SetupUserLibraries", e.Message);
                return false;
            }

        }

        /// <summary>
        /// Projection target for the LINQ library queries; ParentId stays null where a query does
        /// not set it.
        /// </summary>
        public class LibraryDetails
        {
            public string Name;
            public Guid LibraryId;
            public Guid? ParentId;
        }
    }
}
