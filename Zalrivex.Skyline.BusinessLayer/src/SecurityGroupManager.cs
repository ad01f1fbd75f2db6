/*
 * Reads and maintains security group rows through LLBLGen adapter calls. Each method opens its own
 * DataAccessAdapter and disposes it when done, so no connection or state is shared between calls.
 * The per-role Get*Name methods all go through RoleName to GetRoleName, which resolves a group
 * name for a portal to its RoleName and prefers a global group over the portal's own. Other
 * methods list groups, test whether a group name is shared with another role or row, rename a role
 * across all groups, and delete groups by portal or by role.
 */
using System;
using System.Linq;
using System.Web;

using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.Library;

namespace Zalrivex.Skyline.BusinessLayer
{
    /// <summary>
    /// Summary description for SecurityGroupManager.
    /// </summary>
    public class SecurityGroupManager
    {
        /// <summary>
        /// Returns every security group, with portal-specific groups first and global ones after,
        /// because IsGlobal false sorts before true when ascending; each block is ordered by name.
        /// </summary>
        public static EntityCollection Get()
        {
            EntityCollection securityGroup = new EntityCollection(new FactoryClasses.SecurityGroupEntityFactory());

            SortExpression sort = new SortExpression();
            sort.Add(SecurityGroupFields.IsGlobal | SortOperator.Ascending);
            sort.Add(SecurityGroupFields.SecurityGroupName | SortOperator.Ascending);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // A null filter with a maximum of 0 fetches all rows with no limit, so only the
                // sort shapes the result.
                adapter.FetchEntityCollection(securityGroup, null, 0, sort);
            }

            return securityGroup;
        }


        /// <summary>
        /// Reads the separate security group name entity rather than the security groups
        /// themselves, unfiltered and ordered alphabetically.
        /// </summary>
        public static EntityCollection<SecurityGroupNameEntity> GetSecurityGroupNames()
        {
            EntityCollection<SecurityGroupNameEntity> securityGroupNames = new EntityCollection<SecurityGroupNameEntity>(new FactoryClasses.SecurityGroupNameEntityFactory());

            SortExpression sort = new SortExpression();
            sort.Add(SecurityGroupNameFields.SecurityGroupName | SortOperator.Ascending);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(securityGroupNames, null, 0, sort);
            }

            return securityGroupNames;
        }


        /// <summary>
        /// Deletes the portal security groups.
        /// </summary>
        /// <param name="portalId">The portal ID.</param>
        public static void DeletePortalSecurityGroups(Guid portalId)
        {
            EntityCollection coll = new EntityCollection(new FactoryClasses.SecurityGroupEntityFactory());

            IPredicateExpression selectFilter = new PredicateExpression();
            // Matches on PortalId alone and never checks IsGlobal, so any group stored with this
            // portal id is removed, global or not.
            selectFilter.Add(SecurityGroupFields.PortalId == portalId);

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(selectFilter);

            using (DataAccessAdapter adp = new DataAccessAdapter())
            {
                // The groups are fetched first and then deleted as entities on the same adapter;
                // if the fetch finds nothing, there is nothing to delete.
                adp.FetchEntityCollection(coll, bucket);
                adp.DeleteEntityCollection(coll);
            }
        }


        /// <summary>
        /// The filter is (PortalId = portalId OR IsGlobal) AND SecurityGroupName = groupName, so
        /// both the portal's own group and a global group of that name can match.
        /// </summary>
        private static string GetRoleName(Guid portalId, SecurityGroupEntity.GroupName groupName)
        {
            // select the security group from the DB
            EntityCollection securityGroups = new EntityCollection(new Zalrivex.Skyline.FactoryClasses.SecurityGroupEntityFactory());
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            IPredicateExpression chain1 = new PredicateExpression();
            IPredicateExpression scope = new PredicateExpression();
            scope.Add(SecurityGroupFields.PortalId == portalId);
            scope.AddWithOr(SecurityGroupFields.IsGlobal == true);
            chain1.Add(scope);
            chain1.AddWithAnd(SecurityGroupFields.SecurityGroupName == groupName);

            bucket.PredicateExpression.Add(chain1);

            // Sorting IsGlobal descending puts true first, and with a limit of 1 the global row
            // wins. For example, if the portal has its own Editor row and a global Editor row also
            // exists, the global row's RoleName is returned.
            SortExpression prefSort = new SortExpression(SecurityGroupFields.IsGlobal | SortOperator.Descending);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(securityGroups, bucket, 1, prefSort);
            }

            // At least one matching row must exist, because an empty collection makes this index
            // access throw.
            return ((SecurityGroupEntity)securityGroups[0]).RoleName;
        }


        /// <summary>
        /// This and the Get*Name methods below only fix the group name and delegate to RoleName, so
        /// they share GetRoleName's global-first choice and its need for a matching row.
        /// </summary>
        public static string GetHostName(Guid portalId)
        {
            return RoleName(portalId, SecurityGroupEntity.GroupName.Host);
        }


        public static string GetAdministratorName(Guid portalId)
        {
            return RoleName(portalId, SecurityGroupEntity.GroupName.Administrator);
        }


        public static string GetApproverName(Guid portalId)
        {
            return RoleName(portalId, SecurityGroupEntity.GroupName.Approver);
        }


        public static string GetEditorName(Guid portalId)
        {
            return RoleName(portalId, SecurityGroupEntity.GroupName.Editor);
        }


        public static string GetManagerName(Guid portalId)
        {
            return RoleName(portalId, SecurityGroupEntity.GroupName.Manager);
        }



        public static string GetStaffName(Guid portalId)
        {
            return RoleName(portalId, SecurityGroupEntity.GroupName.Staff);
        }


        public static string GetUserName(Guid portalId)
        {
            return RoleName(portalId, SecurityGroupEntity.GroupName.User);
        }

        /// <summary>
        /// updates the Role Name of all Security Groups that have the old RoleName to the new Role Name
        /// </summary>
        /// <param name="oldRoleName">The old role name.</param>
        /// <param name="newRoleName">The new role name.</param>
        public static void UpdateRoleName(string oldRoleName, string newRoleName)
        {
            // A fresh entity with only RoleName set serves as the update template, because
            // UpdateEntitiesDirectly writes only changed fields and leaves every other column of
            // the matched rows untouched.
            SecurityGroupEntity securityGroup = new SecurityGroupEntity();
            securityGroup.RoleName = newRoleName;

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(SecurityGroupFields.RoleName == oldRoleName);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // Runs one set-based UPDATE on every row whose RoleName equals oldRoleName without
                // loading them; the returned row count is discarded, so zero matches passes
                // silently.
                adapter.UpdateEntitiesDirectly(securityGroup, bucket);
            }
        }

        /// <summary>
        /// Gets the security groups that match certain criteria.
        /// </summary>
        /// <param name="roleName">Name of the role.</param>
        public static EntityCollection GetRolesSecurityGroups(string roleName)
        {
            EntityCollection securityGroups = new EntityCollection(new FactoryClasses.SecurityGroupEntityFactory());
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // Matches on RoleName alone, with no portal or IsGlobal filter and no sort, so groups
            // from every portal come back in database order.
            bucket.PredicateExpression.Add(SecurityGroupFields.RoleName == roleName);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(securityGroups, bucket);
            }

            return securityGroups;
        }


        /// <summary>
        /// Determines whether [is there another role linked to this security group] [the specified security group name].
        /// </summary>
        /// <param name="securityGroupName">Name of the security group.</param>
        /// <param name="originalRoleName">Original name of the role.</param>
        /// <returns>
        /// 	<c>true</c> if [is there another role linked to this security group] [the specified security group name]; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsThereAnotherRoleLinkedToThisSecurityGroup(string securityGroupName, string originalRoleName)
        {
            EntityCollection securityGroups = new EntityCollection(new FactoryClasses.SecurityGroupEntityFactory());
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // True when some group with this name is tied to a role other than originalRoleName.
            // For example, groups named Editor with roles A and B, checked against A, find the B
            // row.
            bucket.PredicateExpression.Add(SecurityGroupFields.SecurityGroupName == securityGroupName);
            bucket.PredicateExpression.AddWithAnd(SecurityGroupFields.RoleName != originalRoleName);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(securityGroups, bucket);
            }

            if (securityGroups.Count > 0)
                return true;
            else
                return false;
        }


        /// <summary>
        /// Keyed on row identity rather than role: returns true when any row with a different
        /// SecurityGroupId carries the same group name, whatever its role or portal.
        /// </summary>
        public static bool IsThisSecurityGroupLinkedToAnotherRole(string securityGroupName, Guid origSecurityGroupId)
        {
            EntityCollection securityGroups = new EntityCollection(new FactoryClasses.SecurityGroupEntityFactory());
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(SecurityGroupFields.SecurityGroupName == securityGroupName);
            bucket.PredicateExpression.AddWithAnd(SecurityGroupFields.SecurityGroupId != origSecurityGroupId);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(securityGroups, bucket);
            }

            if (securityGroups.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Deletes all the security groups linked to the role
        /// </summary>
        /// <param name="roleName">Name of the role to delete.</param>
        public static void DeleteRoleSecurityGroups(string roleName)
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(SecurityGroupFields.RoleName == roleName);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // Removes the matching rows with one direct DELETE named by the entity type,
                // without fetching them first; when nothing matches, nothing is deleted.
                adapter.DeleteEntitiesDirectly(typeof(SecurityGroupEntity).Name, bucket);
            }
        }

        /// <summary>
        /// A thin pass-through to GetRoleName, and the route every public Get*Name method takes to
        /// reach it.
        /// </summary>
        private static string RoleName(Guid portalId, SecurityGroupEntity.GroupName groupName)
        {
            string role = GetRoleName(portalId, groupName);

            return role;
        }
    }
}
