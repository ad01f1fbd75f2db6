using System;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.BusinessLayer
{
    public class TemplateLibraryManager
    {
        /// <summary>
        /// Method to get template library folders by portal
        /// </summary>
        /// <param name="portalId">portal id of portal calling method</param>
        /// <returns>Entity collection of Template Library</returns>
        public static EntityCollection GetTemplateLibraryByPortal(Guid portalId)
        {

            EntityCollection collection = new EntityCollection(new TemplateLibraryEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            // Sorting by Order first and ParentId second puts siblings in display order. Folders
            // with equal Order are then grouped by parent.
            ISortExpression sorter = new SortExpression(new SortClause(HelperClasses.TemplateLibraryFields.Order, null, SortOperator.Ascending)) & new SortClause(HelperClasses.TemplateLibraryFields.ParentId, null, SortOperator.Ascending);
            filter.PredicateExpression.Add(new PredicateExpression(HelperClasses.TemplateLibraryFields.PortalId == portalId));
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                // Zero as the row limit makes the fetch return every folder of the portal.
                adapter.FetchEntityCollection(collection, filter, 0, sorter);
            }
            return collection;

        }

        /// <summary>
        /// Method to add a new template library folder
        /// </summary>
        /// <param name="portalId">PortalId of calling portal</param>
        /// <param name="name">name of library</param>
        /// <param name="parentId">parent id (root if null)</param>
        /// <param name="order">display order</param>
        public static void AddTemplateLibrary(Guid portalId, string name, int? parentId, int order)
        {

            TemplateLibraryEntity library = new TemplateLibraryEntity();
            library.PortalId = portalId;
            library.ParentId = parentId;
            library.Name = name;
            library.Order = order;
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.SaveEntity(library);
            }

        }

        /// <summary>
        /// Method to delete a template library
        /// </summary>
        /// <param name="folderId">id of template to delete</param>
        public static void DeleteLibraryFolder(int folderId)
        {

            // The entity is built from its key alone, with no fetch, so the delete uses only the
            // primary key. Templates, subfolders and assignments are not removed here.
            TemplateLibraryEntity library = new TemplateLibraryEntity(folderId);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.DeleteEntity(library);
            }

        }

        /// <summary>
        /// Method to delete template in a Template Library. Should only call this if there are no subfolders.
        /// </summary>
        /// <param name="folderId">id of folder containing templates to delete</param>
        public static void DeleteTemplatesInFolder(int folderId)
        {

            // Only templates whose folder id is this folder are deleted. Templates in subfolders
            // are not touched.
            EntityCollection templates = MediaTemplateManager.GetTemplatesByFolder(folderId);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.DeleteEntityCollection(templates);
            }

        }

        /// <summary>
        /// Method to delete a template
        /// </summary>
        /// <param name="templateId">id of template</param>
        public static void DeleteTemplate(int templateId)
        {

            // The entity is built from its key and deleted without a fetch. User and role
            // assignments of the template are not removed here.
            MediaTemplateEntity template = new MediaTemplateEntity(templateId);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.DeleteEntity(template);
            }

        }

        /// <summary>
        /// Method to update a template
        /// </summary>
        /// <param name="templateName">name to update</param>
        /// <param name="templateDescription">description to update</param>
        /// <param name="templateId">id of template</param>
        /// <param name="libraryId">library id to update</param>
        /// <param name="productId">product id to update</param>
        /// <param name="image">image to update</param>
        /// <param name="xml">xml to update</param>
        public static void UpdateTemplate(string templateName, string templateDescription, int templateId, int libraryId, Guid productId, byte[] image, string xml)
        {

            MediaTemplateEntity template = new MediaTemplateEntity(templateId);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                // The template is fetched first so that fields not set below are kept when the
                // entity is saved.
                adapter.FetchEntity(template);
            }
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {

                template.Title = templateName;
                template.Description = templateDescription;
                template.TemplateXml = xml;
                template.TemplateLibraryId = libraryId;
                template.ProductId = productId;
                template.Thumbnail = image;
                // Every editable field is overwritten, so callers must pass the current values for
                // anything they mean to keep, including the thumbnail and the XML.
                adapter.SaveEntity(template);

            }

        }

        /// <summary>
        /// Method to update a templates folder
        /// </summary>
        /// <param name="templateId">id of template</param>
        /// <param name="libraryId">library id to update</param>
        public static void UpdateTemplateFolder(int templateId, int libraryId)
        {

            MediaTemplateEntity template = new MediaTemplateEntity(templateId);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                // The fetch loads the existing row so the save writes only the changed folder id
                // to it.
                adapter.FetchEntity(template);
            }
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {

                template.TemplateLibraryId = libraryId;
                adapter.SaveEntity(template);
            }

        }

        /// <summary>
        /// Method to update template library folder name
        /// </summary>
        /// <param name="folderId">id of folder to update</param>
        /// <param name="name">name to update to</param>
        public static void RenameFolder(int folderId, string name)
        {

            TemplateLibraryEntity library = new TemplateLibraryEntity(folderId);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                // The fetch loads the existing row so the save writes only the changed name to it.
                adapter.FetchEntity(library);
            }
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {

                library.Name = name;
                adapter.SaveEntity(library);
            }

        }

        /// <summary>
        /// Method to remove only the template libraries associated with a portal
        /// </summary>
        /// <param name="portalId">id of portal to remove template libraries for</param>
        /// <remarks>Called by the Portal Setup component</remarks>
        public static void DeletePortalTemplateLibraries(Guid portalId)
        {

            EntityCollection collection = new EntityCollection(new TemplateLibraryEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(HelperClasses.TemplateLibraryFields.PortalId == portalId);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                // Both steps use one adapter. The delete runs only on the rows of this portal that
                // the fetch just loaded.
                adapter.FetchEntityCollection(collection, filter);
                adapter.DeleteEntityCollection(collection);
            }

        }

        /// <summary>
        /// Method to update a folder order and possibly its parent
        /// </summary>
        /// <param name="parentId">parent id</param>
        /// <param name="order">display order</param>
        /// <param name="templateLibraryId">id of library to update</param>
        public static void UpdateLibraryOrder(int? parentId, int order, int templateLibraryId)
        {

            TemplateLibraryEntity library = new TemplateLibraryEntity(templateLibraryId);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntity(library);
                // -1 means "keep the current parent". A null parentId is not -1, so it is written
                // and moves the folder to the root.
                if (parentId != -1)
                {
                    library.ParentId = parentId;
                }
                library.Order = order;
                adapter.SaveEntity(library);
            }

        }

        /// <summary>
        /// Method to update a folder order and possibly its parent
        /// </summary>
        /// <param name="parentId">parent id</param>
        /// <param name="order">display order</param>
        /// <param name="templateLibraryId">id of library to update</param>
        public static void UpdateLibraryParentAndOrder(int parentId, int order, int templateLibraryId)
        {

            // Unlike UpdateLibraryOrder, the parent is always replaced. It cannot be set to null,
            // so the folder cannot be moved to the root here.
            TemplateLibraryEntity library = new TemplateLibraryEntity(templateLibraryId);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntity(library);
                library.ParentId = parentId;
                library.Order = order;
                adapter.SaveEntity(library);
            }

        }

        /// <summary>
        /// Method to get assigned templates for a user in a library folder
        /// </summary>
        /// <param name="libraryId">id of parent folder containing templates</param>
        /// <param name="userId">user id</param>
        /// <param name="roles">user roles</param>
        /// <param name="applicationName">application name</param>
        /// <returns>Entity collection of MediaTemplate entities</returns>
        public static EntityCollection GetAssignedTemplatesByTemplateLibrary(int libraryId, Guid userId, string[] roles, string applicationName)
        {

            EntityCollection templates = new EntityCollection(new MediaTemplateEntityFactory());
            // If the whole folder is assigned to the user or one of the roles, every template in
            // it is returned. Otherwise only templates assigned one by one, to the user or to a
            // role, are returned.
            if (IsTemplateLibraryAssignedToUserOrUsersRoles(libraryId, userId, roles, applicationName))
            {
                templates = MediaTemplateManager.GetTemplatesByFolder(libraryId);
            }
            else
            {
                EntityCollection userTemplates = GetAllAssignedUserTemplatesByLibrary(libraryId, userId);
                EntityCollection roleTemplates = GetAllAssignedRoleTemplatesByLibrary(roles, applicationName, libraryId);
                foreach (UserMediaTemplateEntity template in userTemplates)
                {
                    // The same template can be assigned both to the user and to a role. Contains
                    // removes those duplicates, so each template appears once in the result.
                    if (!templates.Contains(template.MediaTemplate))
                    {
                        templates.Add(template.MediaTemplate);
                    }
                }
                foreach (RoleMediaTemplateEntity template in roleTemplates)
                {
                    if (!templates.Contains(template.MediaTemplate))
                    {
                        templates.Add(template.MediaTemplate);
                    }
                }
            }
            return templates;

        }

        /// <summary>
        /// Method to tell if a library has itself or its parent assigned to a user or his/her roles
        /// </summary>
        /// <param name="libraryId">library to check for assignment</param>
        /// <param name="userId">User to check</param>
        /// <param name="roles">User's roles</param>
        /// <param name="applicationName">Application Name</param>
        /// <returns>true or false</returns>
        private static bool IsTemplateLibraryAssignedToUserOrUsersRoles(int libraryId, Guid userId, string[] roles, string applicationName)
        {

            EntityCollection templateLibraryUsers = new EntityCollection(new UserTemplateLibraryEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(HelperClasses.UserTemplateLibraryFields.UserId == userId);
            filter.PredicateExpression.AddWithAnd(HelperClasses.UserTemplateLibraryFields.TemplateLibraryId == libraryId);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(templateLibraryUsers, filter);
            }
            // A direct user assignment decides the result by itself, so the role query runs only
            // when the user has none.
            if (templateLibraryUsers.Count > 0)
            {
                return true;
            }
            else
            {
                EntityCollection templateLibraryRoles = new EntityCollection(new RoleTemplateLibraryEntityFactory());
                filter = new RelationPredicateBucket();
                PredicateExpression roleExpression = new PredicateExpression();
                // With an empty roles array no OR terms are added. The role check then depends on
                // how an empty PredicateExpression is rendered, so callers should not assume an
                // empty array matches nothing.
                foreach (string role in roles)
                {
                    roleExpression.AddWithOr(HelperClasses.RoleTemplateLibraryFields.Role == role);
                }
                // Role names are matched only within the given application name, so a role with
                // the same name in another application gets no access.
                filter.PredicateExpression.AddWithAnd(HelperClasses.RoleTemplateLibraryFields.ApplicationName == applicationName);
                filter.PredicateExpression.AddWithAnd(roleExpression);
                filter.PredicateExpression.AddWithAnd(HelperClasses.RoleTemplateLibraryFields.TemplateLibraryId == libraryId);
                using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
                {
                    adapter.FetchEntityCollection(templateLibraryRoles, filter);
                }
                if (templateLibraryRoles.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

        }

        /// <summary>
        /// Method to get all assigned libraries that are empty of templates for a specialist user and his roles
        /// </summary>
        /// <param name="userId">user id</param>
        /// <param name="roles">user roles</param>
        /// <param name="applicationName">application name</param>
        /// <returns>An entity collection of all the assigned template libraries that possibly do not have assigned templates in them</returns>
        public static EntityCollection GetAssignedTemplateLibrariesWithLibrariesContainingAssignedTemplates(Guid userId, string[] roles, string applicationName)
        {

            // The result is the union of folders assigned directly and folders that hold at least
            // one template assigned to the user or a role. This lets a user reach a template even
            // when its folder was never assigned.
            EntityCollection templateLibraries = GetAllAssignedTemplateLibraries(userId, roles, applicationName);
            //Logic to add to the list
            EntityCollection templateLibraries2 = GetAllTemplateLibrariesContaingAssignedTemplates(userId, roles, applicationName);

            EntityCollection allLibraries = new EntityCollection();
            foreach (TemplateLibraryEntity library in templateLibraries)
            {
                allLibraries.Add(library);
            }

            // A folder can be in both sets. Contains skips the second copy, so the list holding
            // the first set is never duplicated.
            foreach (TemplateLibraryEntity library in templateLibraries2)
            {
                // The second set keeps the ParentId values stored in the database. Parents missing
                // from the merged list are cleared to null below.
                if (!allLibraries.Contains(library))
                {
                    allLibraries.Add(library);
                }
            }

            foreach (TemplateLibraryEntity tLibrary in allLibraries)
            {
                if (tLibrary.ParentId != null)
                {
                    if (allLibraries.FindMatches(HelperClasses.TemplateLibraryFields.TemplateLibraryId == tLibrary.ParentId).Count == 0)
                    {
                        tLibrary.ParentId = null;
                    }
                }
            }

            return allLibraries;

        }

        /// <summary>
        /// Method to get all libraries containing assigned templates
        /// </summary>
        /// <param name="userId">user id</param>
        /// <param name="roles">user roles</param>
        /// <param name="applicationName">application name</param>
        /// <returns>An entity collection of all template libraries with assigned templates</returns>
        public static EntityCollection GetAllAssignedTemplateLibraries(Guid userId, string[] roles, string applicationName)
        {
            EntityCollection userLibraries = GetUserTemplateLibrariesWithPrefetchLibraryEntities(userId);
            EntityCollection roleLibraries = GetRoleTemplateLibrariesWithPrefetchLibraryEntities(roles, applicationName);
            EntityCollection entityCollection = new EntityCollection(new TemplateLibraryEntityFactory());

            foreach (UserTemplateLibraryEntity library in userLibraries)
            {
                if (!entityCollection.Contains(library.TemplateLibrary))
                {
                    entityCollection.Add(library.TemplateLibrary);
                }
            }

            foreach (RoleTemplateLibraryEntity library in roleLibraries)
            {
                if (!entityCollection.Contains(library.TemplateLibrary))
                {
                    entityCollection.Add(library.TemplateLibrary);
                }
            }


            //Must test to see that the parent exists 
            foreach (TemplateLibraryEntity tLibrary in entityCollection)
            {
                // The fetched libraries form a partial tree: a library whose parent is not itself
                // assigned would hang under a folder the user cannot see. Clearing ParentId
                // promotes it to a root so it still shows. This changes only the in-memory entity;
                // nothing here saves it back.
                if (tLibrary.ParentId != null)
                {
                    // FindMatches scans only the entities already in this collection, so a parent
                    // counts as present only if it was assigned to the user or one of the roles. A
                    // parent that exists in the database but was not assigned still counts as
                    // missing.
                    if (entityCollection.FindMatches(HelperClasses.TemplateLibraryFields.TemplateLibraryId == tLibrary.ParentId).Count == 0)
                    {
                        tLibrary.ParentId = null;
                    }
                }
            }

            return entityCollection;

        }

        /// <summary>
        /// Method to get all assigned templates for a user
        /// </summary>
        /// <param name="userId">user id</param>
        /// <returns></returns>
        private static EntityCollection GetAllAssignedUserTemplatesWithPrefetchedLibraries(Guid userId)
        {

            EntityCollection userTemplates = new EntityCollection(new UserMediaTemplateEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.UserMediaTemplateEntity);
            // The sub path loads each template's folder in the same fetch, so
            // MediaTemplate.TemplateLibrary can be read afterwards without another query.
            prefetch.Add(UserMediaTemplateEntity.PrefetchPathMediaTemplate).SubPath.Add(MediaTemplateEntity.PrefetchPathTemplateLibrary);
            filter.PredicateExpression.Add(HelperClasses.UserMediaTemplateFields.UserId == userId);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(userTemplates, filter, prefetch);
            }
            return userTemplates;
        }

        /// <summary>
        /// Method to get all assigned templates for a role (or roles)
        /// </summary>
        /// <param name="roles">user roles</param>
        /// <param name="applicationName">application name</param>
        /// <returns></returns>
        private static EntityCollection GetAllAssignedRoleTemplatesWithPrefetchedLibraries(string[] roles, string applicationName)
        {

            EntityCollection roleTemplates = new EntityCollection(new RoleMediaTemplateEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.RoleMediaTemplateEntity);
            prefetch.Add(RoleMediaTemplateEntity.PrefetchPathMediaTemplate).SubPath.Add(MediaTemplateEntity.PrefetchPathTemplateLibrary);
            PredicateExpression roleExpression = new PredicateExpression();
            foreach (string role in roles)
            {
                roleExpression.AddWithOr(HelperClasses.RoleMediaTemplateFields.Role == role);
            }
            filter.PredicateExpression.AddWithAnd(HelperClasses.RoleMediaTemplateFields.ApplicationName == applicationName);
            filter.PredicateExpression.AddWithAnd(roleExpression);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(roleTemplates, filter, prefetch);
            }
            return roleTemplates;

        }

        /// <summary>
        /// Method to get all assigned role template libraries
        /// </summary>
        /// <param name="roles">user roles</param>
        /// <param name="applicationName">application name</param>
        /// <returns>entity collection of assigned role template libraries with prefetched database libraries</returns>
        private static EntityCollection GetRoleTemplateLibrariesWithPrefetchLibraryEntities(string[] roles, string applicationName)
        {

            EntityCollection roleTemplates = new EntityCollection(new RoleTemplateLibraryEntityFactory());
            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.RoleTemplateLibraryEntity);
            prefetch.Add(RoleTemplateLibraryEntity.PrefetchPathTemplateLibrary);
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            PredicateExpression roleExpression = new PredicateExpression();
            foreach (string role in roles)
            {
                roleExpression.AddWithOr(HelperClasses.RoleTemplateLibraryFields.Role == role);
            }
            filter.PredicateExpression.AddWithAnd(HelperClasses.RoleTemplateLibraryFields.ApplicationName == applicationName);
            filter.PredicateExpression.AddWithAnd(roleExpression);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(roleTemplates, filter, prefetch);
            }
            return roleTemplates;

        }

        /// <summary>
        /// Method to get user assigned template libraries with prefteched library entitities
        /// </summary>
        /// <param name="userId">user id</param>
        /// <returns>entity collection of user assigned template libraries with prefetched template library entities</returns>
        private static EntityCollection GetUserTemplateLibrariesWithPrefetchLibraryEntities(Guid userId)
        {

            EntityCollection userLibraries = new EntityCollection(new UserTemplateLibraryEntityFactory());
            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.UserTemplateLibraryEntity);
            prefetch.Add(UserTemplateLibraryEntity.PrefetchPathTemplateLibrary);
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(HelperClasses.UserTemplateLibraryFields.UserId == userId);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(userLibraries, filter, prefetch);
            }
            return userLibraries;

        }

        /// <summary>
        /// Method to add a role template library
        /// </summary>
        /// <param name="role">role</param>
        /// <param name="templateLibraryId">library id</param>
        /// <param name="applicationName">application name</param>
        public static void AddRoleToTemplateLibrary(string role, int templateLibraryId, string applicationName)
        {

            // The composite key is role, library and application name. The entity is fetched first
            // so that an assignment that already exists is left as it is and never inserted twice.
            RoleTemplateLibraryEntity templateLibrary = new RoleTemplateLibraryEntity(role, templateLibraryId, applicationName);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntity(templateLibrary);
                // IsNew stays true after the fetch only when no row matched the key. In that case
                // this is a new assignment.
                if (templateLibrary.IsNew)
                {
                    adapter.SaveEntity(templateLibrary);
                }
            }

        }

        /// <summary>
        /// Method to add user to a templatelibrary
        /// </summary>
        /// <param name="userId">user id</param>
        /// <param name="templateLibraryId">library id</param>
        public static void AddUserToTemplateLibrary(Guid userId, int templateLibraryId)
        {

            UserTemplateLibraryEntity templateLibrary = new UserTemplateLibraryEntity(userId, templateLibraryId);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                // The fetch by user and library key lets a repeated add of the same pair do
                // nothing.
                adapter.FetchEntity(templateLibrary);
                if (templateLibrary.IsNew)
                {
                    adapter.SaveEntity(templateLibrary);
                }
            }

        }

        /// <summary>
        /// Method to remove a role template library
        /// </summary>
        /// <param name="role">role</param>
        /// <param name="templateLibraryId">library id</param>
        /// <param name="applicationName">application name</param>
        public static void RemoveRoleTemplateLibrary(string role, int templateLibraryId, string applicationName)
        {

            // The delete uses the composite key alone. If no assignment matches, no row is
            // affected.
            RoleTemplateLibraryEntity templateLibrary = new RoleTemplateLibraryEntity(role, templateLibraryId, applicationName);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.DeleteEntity(templateLibrary);
            }

        }

        /// <summary>
        /// Method to remove user template library
        /// </summary>
        /// <param name="userId">user id</param>
        /// <param name="templateLibraryId">library id</param>
        public static void RemoveUserTemplateLibrary(Guid userId, int templateLibraryId)
        {

            // The delete uses the user and library key alone. If no pair matches, no row is
            // affected.
            UserTemplateLibraryEntity templateLibrary = new UserTemplateLibraryEntity(userId, templateLibraryId);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.DeleteEntity(templateLibrary);
            }

        }

        /// <summary>
        /// Method to get all role assigned template libraries
        /// </summary>
        /// <param name="role">role</param>
        /// <param name="applicationName">application name</param>
        /// <returns>Entity colection of role assigned template libraries</returns>
        public static EntityCollection GetRoleTemplateLibraries(string role, string applicationName)
        {

            EntityCollection templateLibraries = new EntityCollection(new RoleTemplateLibraryEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(HelperClasses.RoleTemplateLibraryFields.Role == role);
            filter.PredicateExpression.AddWithAnd(HelperClasses.RoleTemplateLibraryFields.ApplicationName == applicationName);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(templateLibraries, filter);
            }
            return templateLibraries;

        }

        /// <summary>
        /// Method to get user template libraries
        /// </summary>
        /// <param name="userId">user id</param>
        /// <returns>Entity collection of User Template Libraries</returns>
        public static EntityCollection GetUserTemplateLibraries(Guid userId)
        {

            EntityCollection templateLibraries = new EntityCollection(new UserTemplateLibraryEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(HelperClasses.UserTemplateLibraryFields.UserId == userId);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(templateLibraries, filter);
            }
            return templateLibraries;

        }

        /// <summary>
        /// Method to get users assigned to a template library
        /// </summary>
        /// <param name="libraryId">library id</param>
        /// <returns>Entity collection of User entities</returns>
        public static EntityCollection GetUsersAssignedToTemplateLibrary(int libraryId)
        {

            EntityCollection users = new EntityCollection(new UserEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            // The join keeps only users who have an assignment row for this library.
            filter.Relations.Add(UserEntity.Relations.UserTemplateLibraryEntityUsingUserId);
            filter.PredicateExpression.Add(HelperClasses.UserTemplateLibraryFields.TemplateLibraryId == libraryId);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(users, filter);
            }
            return users;

        }

        /// <summary>
        /// Method to get roles assigned to a template library
        /// </summary>
        /// <param name="libraryId">library id</param>
        /// <returns>Entity collection of RoleTemplateLibrary entities</returns>
        public static EntityCollection GetRolesAssignedToTemplateLibrary(int libraryId)
        {

            EntityCollection roles = new EntityCollection(new RoleTemplateLibraryEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(HelperClasses.RoleTemplateLibraryFields.TemplateLibraryId == libraryId);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(roles, filter);
            }
            return roles;

        }

        /// <summary>
        /// Method to return all a collection of all assigned user templates
        /// </summary>
        /// <param name="libraryId">library id</param>
        /// <param name="userId">user id</param>
        /// <returns>entity collection of user templates</returns>
        private static EntityCollection GetAllAssignedUserTemplatesByLibrary(int libraryId, Guid userId)
        {

            EntityCollection userTemplates = new EntityCollection(new UserMediaTemplateEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.UserMediaTemplateEntity);
            prefetch.Add(UserMediaTemplateEntity.PrefetchPathMediaTemplate);
            // The join to MediaTemplate is needed so the TemplateLibraryId filter can refer to a
            // template field. The prefetch alone does not make that field available to the WHERE
            // clause.
            filter.Relations.Add(UserMediaTemplateEntity.Relations.MediaTemplateEntityUsingMediaTemplateId);
            filter.PredicateExpression.Add(HelperClasses.UserMediaTemplateFields.UserId == userId);
            filter.PredicateExpression.AddWithAnd(HelperClasses.MediaTemplateFields.TemplateLibraryId == libraryId);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(userTemplates, filter, prefetch);
            }
            return userTemplates;

        }

        /// <summary>
        /// Method to return user role templates
        /// </summary>
        /// <param name="roles">roles</param>
        /// <param name="applicationName">application name</param>
        /// <param name="libraryId">library id</param>
        /// <returns>entity collection of role templates</returns>
        private static EntityCollection GetAllAssignedRoleTemplatesByLibrary(string[] roles, string applicationName, int libraryId)
        {
            EntityCollection roleTemplates = new EntityCollection(new RoleMediaTemplateEntityFactory());
            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.RoleMediaTemplateEntity);
            prefetch.Add(RoleMediaTemplateEntity.PrefetchPathMediaTemplate);
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            // The join lets the query filter on the template's folder. The prefetch fills
            // MediaTemplate for the result.
            filter.Relations.Add(RoleMediaTemplateEntity.Relations.MediaTemplateEntityUsingMediaTemplateId);
            PredicateExpression roleExpression = new PredicateExpression();
            foreach (string role in roles)
            {
                roleExpression.AddWithOr(HelperClasses.RoleMediaTemplateFields.Role == role);
            }
            filter.PredicateExpression.AddWithAnd(HelperClasses.RoleMediaTemplateFields.ApplicationName == applicationName);
            filter.PredicateExpression.AddWithAnd(roleExpression);
            filter.PredicateExpression.AddWithAnd(HelperClasses.MediaTemplateFields.TemplateLibraryId == libraryId);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(roleTemplates, filter, prefetch);
            }
            return roleTemplates;

        }

        /// <summary>
        /// Method to return a collection of all assigned user/role templates
        /// </summary>
        /// <param name="userId">user id</param>
        /// <param name="roles">roles</param>
        /// <param name="applicationName">application name</param>
        /// <returns>entity collection of all assigned user/role templates</returns>
        private static EntityCollection GetAllTemplateLibrariesContaingAssignedTemplates(Guid userId, string[] roles, string applicationName)
        {

            EntityCollection entityCollection = new EntityCollection(new TemplateLibraryEntityFactory());
            EntityCollection userTemplates = GetAllAssignedUserTemplatesWithPrefetchedLibraries(userId);
            EntityCollection roleTemplates = GetAllAssignedRoleTemplatesWithPrefetchedLibraries(roles, applicationName);

            foreach (UserMediaTemplateEntity template in userTemplates)
            {
                // Several assigned templates can share one folder, so Contains keeps each folder
                // once.
                if (!entityCollection.Contains(template.MediaTemplate.TemplateLibrary))
                {
                    entityCollection.Add(template.MediaTemplate.TemplateLibrary);
                }
            }

            foreach (RoleMediaTemplateEntity template in roleTemplates)
            {
                if (!entityCollection.Contains(template.MediaTemplate.TemplateLibrary))
                {
                    entityCollection.Add(template.MediaTemplate.TemplateLibrary);
                }
            }

            return entityCollection;

        }

        /// <summary>
        /// Method to remove a role from a template
        /// </summary>
        /// <param name="role">role</param>
        /// <param name="mediaTemplateId">template id</param>
        /// <param name="applicationName">application name</param>
        /// <remarks>Only uses using usings so as to avoid multiple selects</remarks>
        public static void RemoveRoleTemplate(string role, int mediaTemplateId, string applicationName)
        {

            EntityCollection collection = new EntityCollection(new RoleMediaTemplateEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(HelperClasses.RoleMediaTemplateFields.Role == role);
            filter.PredicateExpression.AddWithAnd(HelperClasses.RoleMediaTemplateFields.MediaTemplateId == mediaTemplateId);
            filter.PredicateExpression.AddWithAnd(HelperClasses.RoleMediaTemplateFields.ApplicationName == applicationName);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(collection, filter);
                // The delete runs only when exactly one assignment matches. With zero or several
                // matches nothing is deleted.
                if (collection.Count == 1)
                {
                    var assignedTemplate = collection[0] as RoleMediaTemplateEntity;
                    adapter.DeleteEntity(assignedTemplate);
                }
            }

        }

        /// <summary>
        /// Method to remove a user from a template
        /// </summary>
        /// <param name="userId">user id</param>
        /// <param name="mediaTemplateId">template id</param>
        /// <remarks>Only uses using usings so as to avoid multiple selects</remarks>
        public static void RemoveUserTemplate(Guid userId, int mediaTemplateId)
        {

            EntityCollection collection = new EntityCollection(new UserMediaTemplateEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(HelperClasses.UserMediaTemplateFields.UserId == userId);
            filter.PredicateExpression.AddWithAnd(HelperClasses.UserMediaTemplateFields.MediaTemplateId == mediaTemplateId);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(collection, filter);
                // The delete runs only when exactly one assignment matches. With zero or several
                // matches nothing is deleted.
                if (collection.Count == 1)
                {
                    var assignedTemplate = collection[0] as UserMediaTemplateEntity;
                    adapter.DeleteEntity(assignedTemplate);
                }
            }

        }

        /// <summary>
        /// Method to add a role assignment for a template
        /// </summary>
        /// <param name="role">role</param>
        /// <param name="mediaTemplateId">template id</param>
        /// <param name="applicationName">application name</param>
        public static void AddRoleToTemplate(string role, int mediaTemplateId, string applicationName)
        {

            // No check for an existing row is made here, unlike AddRoleToTemplateLibrary. Whether
            // a repeated add fails or duplicates depends on the table's keys.
            RoleMediaTemplateEntity template = new RoleMediaTemplateEntity();
            template.MediaTemplateId = mediaTemplateId;
            template.Role = role;
            template.ApplicationName = applicationName;
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.SaveEntity(template);
            }

        }

        /// <summary>
        /// Method to add a user assignment for a template
        /// </summary>
        /// <param name="userId">user id</param>
        /// <param name="mediaTemplateId">template id</param>
        public static void AddUserToTemplate(Guid userId, int mediaTemplateId)
        {

            // No existence check is made here, so a repeated add of the same user and template is
            // handled only by the database's keys.
            UserMediaTemplateEntity template = new UserMediaTemplateEntity();
            template.MediaTemplateId = mediaTemplateId;
            template.UserId = userId;
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.SaveEntity(template);
            }

        }

        /// <summary>
        /// Method to get role templates
        /// </summary>
        /// <param name="role">role</param>
        /// <param name="applicationName">application name</param>
        /// <returns>Entity collection of Role MediaTemplates</returns>
        public static EntityCollection GetRoleTemplates(string role, string applicationName)
        {

            EntityCollection templates = new EntityCollection(new RoleMediaTemplateEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(HelperClasses.RoleMediaTemplateFields.Role == role);
            filter.PredicateExpression.AddWithAnd(HelperClasses.RoleMediaTemplateFields.ApplicationName == applicationName);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(templates, filter);
            }
            return templates;

        }

        /// <summary>
        /// Method to get user templates
        /// </summary>
        /// <param name="userId">user id</param>
        /// <returns>Entity collection of UserMediaTemplates</returns>
        public static EntityCollection GetUserTemplates(Guid userId)
        {

            EntityCollection templates = new EntityCollection(new UserMediaTemplateEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(HelperClasses.UserMediaTemplateFields.UserId == userId);
            using (SqlServerDataLayer.DataAccessAdapter adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(templates, filter);
            }
            return templates;

        }

    }

}
