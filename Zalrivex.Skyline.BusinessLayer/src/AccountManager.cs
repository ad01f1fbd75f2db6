/*
 * Reads and changes accounts and external accounts on behalf of portals and users. Two data paths
 * are used: LINQ queries on a SkylineDbContext for user assignments and portal configuration, and
 * LLBLGen DataAccessAdapter calls for external accounts, portal links and account rows. Accounts
 * whose PortalId is NULL act as global defaults. A portal that has no accounts of its own is shown
 * those defaults. Editing or deleting a default for one portal writes portal-owned rows instead of
 * changing the shared row. The class holds no state, and most methods open and dispose their own
 * adapter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.SqlServerDataLayer;

using SD.LLBLGen.Pro.ORMSupportClasses;


namespace Zalrivex.Skyline.BusinessLayer
{
    /// <summary>
    /// Static helpers only. Callers pass in the context or ids on each call, and nothing is kept
    /// between calls.
    /// </summary>
    public class AccountManager
    {
        /// <summary>
        /// GetNumberOFassignedAccountsToUser
        /// </summary>
        /// <param name="dbContext"></param>
        /// <param name="userId"></param>
        public static int GetNumberOFassignedAccountsToUser(SkylineDbContext dbContext, Guid userId)
        {
            // Any exception from the query, such as a database failure, is turned into -1. Callers
            // must therefore tell -1 apart from a real count of zero.
            try
            {
                return dbContext.UserAccounts.Where(a => a.UserId == userId).Count();

            }
            catch (Exception)
            {
                return -1;
            }
        }



        /// <summary>
        /// GetUserAccount
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="portalId"></param>
        /// <param name="account"></param>
        /// <param name="searchType"></param>
        public static List<Account> GetUserAccount(SkylineDbContext dbContext, Guid userId, Guid portalId, string account, string searchType)
        {
            // Every branch below replaces this list, so the empty value never reaches the return.
            List<Account> listAccount = new List<Account>();
            // Only "exact" is matched literally. Any other value, including null, falls to the
            // default branch, which filters the same way as "partial".
            switch (searchType)
            {
                case "exact":
                    // An inner join of accounts to their user assignments keeps accounts in the
                    // portal whose code equals the search text and that are assigned to this user.
                    // An account assigned to the same user twice comes back twice, once per
                    // assignment row.
                    listAccount = dbContext.Accounts.Join(dbContext.UserAccounts, a => a.AccountId, ua => ua.AccountId, (a, ua) => new { a, ua })
                        .Where(ua => ua.a.PortalId == portalId && ua.a.AccountCode == account && ua.ua.UserId == userId)
                        .OrderBy(ua => ua.a.AccountCode)
                        .Select(ua => ua.a).ToList();
                    break;
                case "partial":
                    // Lower-casing both sides gives a case-insensitive substring match. For
                    // example, "ab" matches the codes "XAB1" and "ab2", but not "A-B".
                    listAccount = dbContext.Accounts.Join(dbContext.UserAccounts, a => a.AccountId, ua => ua.AccountId, (a, ua) => new { a, ua })
                        .Where(ua => ua.a.PortalId == portalId && ua.a.AccountCode.ToLower().Contains(account.ToLower()) && ua.ua.UserId == userId)
                        .OrderBy(ua => ua.a.AccountCode)
                        .Select(ua => ua.a).ToList();
                    break;
                // The default branch repeats the partial query exactly.
                default:
                    listAccount = dbContext.Accounts.Join(dbContext.UserAccounts, a => a.AccountId, ua => ua.AccountId, (a, ua) => new { a, ua })
                         .Where(ua => ua.a.PortalId == portalId && ua.a.AccountCode.ToLower().Contains(account.ToLower()) && ua.ua.UserId == userId)
                         .OrderBy(ua => ua.a.AccountCode)
                         .Select(ua => ua.a).ToList();
                    break;
            }

            return listAccount;
        }



        /// <summary>
        /// ShowSpecificAccounts
        /// </summary>
        /// <param name="dbContext"></param>
        /// <param name="portalId"></param>
        public static bool ShowSpecificAccounts(SkylineDbContext dbContext, Guid portalId)
        {
            try
            {
                // Reads the first "accounts.UserSpecific" value for the portal and converts it to
                // a boolean. When the key is missing, First throws; when the value cannot be
                // converted, Convert throws. Both cases are caught and reported as false, so a
                // portal without the setting is treated as not user-specific.
                return Convert.ToBoolean(dbContext.Configurations.Where(c => c.Key == "accounts.UserSpecific" && c.PortalId == portalId).Select(c => c.Value).First());
            }
            catch (Exception)
            {
                return false;
            }
        }



        /// <summary>
        /// GetPortAccounts
        /// </summary>
        /// <param name="dbContext"></param>
        /// <param name="portalId"></param>
        public static List<Account> GetPortAccounts(SkylineDbContext dbContext, Guid portalId)
        {
            // Portal-owned accounts, ordered by code, are used when there are any. The fallback to
            // the NULL-portal defaults is all or nothing: a portal with even one own account sees
            // no defaults.
            List<Account> accounts = dbContext.Accounts.Where(a => a.PortalId == portalId).OrderBy(a => a.AccountCode).ToList();
            if (accounts.Count == 0)
            {
                accounts = dbContext.Accounts.Where(a => a.PortalId == null).OrderBy(a => a.AccountCode).ToList();
            }

            return accounts;
        }



        /// <summary>
        /// GetPortAccountsAssignedToUser
        /// </summary>
        /// <param name="dbContext"></param>
        /// <param name="userId"></param>
        public static List<Account> GetPortAccountsAssignedToUser(SkylineDbContext dbContext, Guid userId)
        {
            // No portal filter is applied, so every account assigned to the user is returned,
            // whatever portal it belongs to. The result is sorted by account code.
            List<Account> accountUserAssigned = dbContext.UserAccounts.Join(dbContext.Accounts, a => a.AccountId, ac => ac.AccountId, (a, ac) => new { a, ac })
                .Where(ua => ua.a.UserId == userId)
                .OrderBy(ua => ua.ac.AccountCode)
                .Select(ua => ua.ac).ToList();

            return accountUserAssigned;
        }



        /// <summary>
        /// GetForPortal
        /// </summary>
        /// <param name="portalid"></param>
        public static ExternalAccountEntity GetForPortal(Guid portalid)
        {
            // Fetches the portal's link rows and loads each linked ExternalAccount in the same
            // call through the prefetch path. Without the prefetch, ExternalAccount would not be
            // filled in on the returned link.
            EntityCollection collection = new EntityCollection(new PortalExternalAccountEntityFactory());
            PrefetchPath2 path = new PrefetchPath2((int)EntityType.PortalExternalAccountEntity);
            path.Add(PortalExternalAccountEntity.PrefetchPathExternalAccount);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(collection, new RelationPredicateBucket(PortalExternalAccountFields.PortalId == portalid), path);
            }
            // With several links, the first row in fetch order wins, and the fetch applies no
            // sort. With no links the method returns null.
            if (collection.Count > 0)
            {
                return ((PortalExternalAccountEntity)collection[0]).ExternalAccount;
            }
            else
            {
                return null;
            }
        }



        /// <summary>
        /// Get
        /// </summary>
        /// <param name="id"></param>
        public static ExternalAccountEntity Get(Guid id)
        {
            // The entity is built with its key and then filled by FetchEntity. The boolean result
            // of the fetch is not checked, so the caller gets an object back even when no row has
            // this id.
            ExternalAccountEntity entity = new ExternalAccountEntity(id);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(entity);
            }
            return entity;
        }



        /// <summary>
        /// GetAccountDetail
        /// </summary>
        /// <param name="accountcode"></param>
        public static EntityCollection GetAccountDetail(string accountcode)
        {
            // Matches the code across all portals and global rows alike, with no sort. Because of
            // that, the collection can hold several accounts that share one code.
            EntityCollection collection = new EntityCollection(new AccountEntityFactory());
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(AccountFields.AccountCode == accountcode);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(collection, bucket);
            }
            return collection;
        }



        /// <summary>
        /// Get
        /// </summary>
        /// <param name="portalid"></param>
        /// <param name="includeglobal"></param>
        public static EntityCollection Get(Guid? portalid, bool includeglobal)
        {
            // The prefetch loads each external account's portal links alongside it.
            EntityCollection collection = new EntityCollection(new ExternalAccountEntityFactory());
            PrefetchPath2 path = new PrefetchPath2((int)EntityType.ExternalAccountEntity);
            path.Add(ExternalAccountEntity.PrefetchPathPortalExternalAccount);
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(ExternalAccountFields.PortalId == portalid);

            // The NULL-portal predicate is ORed in, so the result is the portal's own external
            // accounts plus the global ones. For example, the portal's two plus three global ones
            // gives five entities.
            if (includeglobal)
            {
                bucket.PredicateExpression.AddWithOr(ExternalAccountFields.PortalId == System.DBNull.Value);
            }

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(collection, bucket, path);
            }
            return collection;
        }



        /// <summary>
        /// Add
        /// </summary>
        /// <param name="account"></param>
        public static void Add(ExternalAccountEntity account)
        {
            // Saves the entity exactly as the caller built it; nothing is fetched or merged first.
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(account);
            }
        }



        /// <summary>
        /// Update
        /// </summary>
        /// <param name="account"></param>
        public static void Update(ExternalAccountEntity account)
        {
            // A fresh copy is fetched by id, and only ConnectionString, SelectOneStatement,
            // SelectStatement and Name are copied onto it. Any other field changed on the passed
            // entity, such as PortalId, is not written.
            ExternalAccountEntity entity = new ExternalAccountEntity(account.ExternalAccountId);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(entity);

                entity.ConnectionString = account.ConnectionString;
                entity.SelectOneStatement = account.SelectOneStatement;
                entity.SelectStatement = account.SelectStatement;
                entity.Name = account.Name;
                adapter.SaveEntity(entity);
            }
        }



        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="id"></param>
        public static void Delete(Guid id)
        {
            // Deletes by primary key without loading the row. Portal link rows that point at this
            // id are not touched here; IsInUse reports whether any exist.
            ExternalAccountEntity account = new ExternalAccountEntity(id);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.DeleteEntity(account);
            }
        }



        /// <summary>
        /// IsInUse
        /// </summary>
        /// <param name="id"></param>
        public static bool IsInUse(Guid id)
        {
            // True when at least one portal link row references the external account.
            EntityCollection collection = new EntityCollection(new PortalExternalAccountEntityFactory());
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(PortalExternalAccountFields.ExternalAccountId == id);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(collection, bucket);
            }
            return (collection.Count > 0);
        }



        /// <summary>
        /// DeletePortalExternalAccount
        /// </summary>
        /// <param name="portalId"></param>
        public static void DeletePortalExternalAccount(Guid portalId)
        {
            // Removes only the portal's link rows. The external accounts they pointed at stay in
            // place.
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                EntityCollection collection = new EntityCollection(new PortalExternalAccountEntityFactory());
                adapter.FetchEntityCollection(collection, new RelationPredicateBucket(PortalExternalAccountFields.PortalId == portalId));
                adapter.DeleteEntityCollection(collection);
            }
        }



        /// <summary>
        /// Select
        /// </summary>
        /// <param name="portalid"></param>
        /// <param name="externalaccountid"></param>
        public static void Select(Guid portalid, Guid externalaccountid)
        {
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // Acts as a toggle. Whether the pair was already linked is recorded before every
                // link for the portal is deleted, so the portal ends up with at most one selected
                // external account. Trace: P is linked to A. Select(P, A) finds the link, deletes
                // it and adds nothing, which deselects A. Select(P, B) deletes the A link and
                // saves P→B. Moving this check below the delete would always re-add the link.
                bool add = !adapter.FetchEntity(new PortalExternalAccountEntity(portalid, externalaccountid));
                EntityCollection collection = new EntityCollection(new PortalExternalAccountEntityFactory());
                adapter.FetchEntityCollection(collection, new RelationPredicateBucket(PortalExternalAccountFields.PortalId == portalid));
                adapter.DeleteEntityCollection(collection);
                if (add)
                {
                    adapter.SaveEntity(new PortalExternalAccountEntity(portalid, externalaccountid));
                }
            }
        }



        /// <summary>
        /// Selected
        /// </summary>
        /// <param name="portalid"></param>
        /// <param name="externalaccountid"></param>
        public static bool Selected(Guid portalid, Guid externalaccountid)
        {
            // FetchEntity returns true only when the link row for this portal and external account
            // exists.
            PortalExternalAccountEntity entity = new PortalExternalAccountEntity(portalid, externalaccountid);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                return adapter.FetchEntity(entity);
            }
        }



        /// <param name="portalId"></param>
        public static EntityCollection GetAccountsByPortal(Guid portalId)
        {
            // The adapter counterpart of GetPortAccounts: portal-owned accounts sorted by code.
            // The maximum-items argument of 0 puts no limit on the number of rows.
            EntityCollection collection = new EntityCollection(new AccountEntityFactory());
            SortExpression sortExpression = new SortExpression(AccountFields.AccountCode | SortOperator.Ascending);
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new PredicateExpression(AccountFields.PortalId == portalId));

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(collection, bucket, 0, sortExpression);
            }

            // Falls back to the defaults only when the portal owns no accounts at all.
            if (collection.Count == 0)
            {
                collection = GetDefaultAccounts();
            }

            return collection;
        }



        /// <summary>
        /// Returns the global accounts, those whose PortalId is NULL, sorted by code.
        /// DeletePortalAccount copies this set, and GetAccountsByPortal falls back to it.
        /// </summary>
        public static EntityCollection GetDefaultAccounts()
        {
            EntityCollection collection = new EntityCollection(new AccountEntityFactory());
            SortExpression sortExpression = new SortExpression(AccountFields.AccountCode | SortOperator.Ascending);
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new PredicateExpression(AccountFields.PortalId == System.DBNull.Value));

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(collection, bucket, 0, sortExpression);
            }

            return collection;
        }



        /// <param name="accountCode"></param>
        /// <param name="portalId"></param>
        public static EntityCollection GetAccount(string accountCode, Guid portalId)
        {
            // Looks up the code among the portal's own accounts first. A portal row with the same
            // code as a global one therefore overrides the global row.
            EntityCollection collection = new EntityCollection(new AccountEntityFactory());
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new PredicateExpression(AccountFields.PortalId == portalId));
            bucket.PredicateExpression.Add(new PredicateExpression(AccountFields.AccountCode == accountCode));
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(collection, bucket);
            }

            // The collection is still empty at this point, so the second fetch fills it with the
            // global rows for the code, if any exist.
            if (collection.Count == 0)
            {
                IRelationPredicateBucket bucket2 = new RelationPredicateBucket();
                bucket2.PredicateExpression.Add(new PredicateExpression(AccountFields.PortalId == System.DBNull.Value));
                bucket2.PredicateExpression.Add(new PredicateExpression(AccountFields.AccountCode == accountCode));

                using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                    adapter.FetchEntityCollection(collection, bucket2);
                }

            }

            return collection;
        }



        /// <param name="portalId"></param>
        public static void DeleteAllPortalAccounts(Guid portalId)
        {
            // Deletes directly in the database without loading entities. Link rows go first, then
            // the portal's external accounts, then its accounts, so rows that reference an
            // external account are removed before the account they point at. The three deletes run
            // without a transaction, so a failure in a later step leaves the earlier deletions in
            // place.
            DataAccessAdapter adapter = new DataAccessAdapter();

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(PortalExternalAccountFields.PortalId == portalId);
            adapter.DeleteEntitiesDirectly("PortalExternalAccountEntity", bucket);

            IRelationPredicateBucket bucket2 = new RelationPredicateBucket();
            bucket2.PredicateExpression.Add(ExternalAccountFields.PortalId == portalId);
            adapter.DeleteEntitiesDirectly("ExternalAccountEntity", bucket2);

            IRelationPredicateBucket bucket3 = new RelationPredicateBucket();
            bucket3.PredicateExpression.Add(AccountFields.PortalId == portalId);
            adapter.DeleteEntitiesDirectly("AccountEntity", bucket3);

        }



        /// <param name="accountCode"></param>
        /// <param name="portalId"></param>
        /// <param name="description"></param>
        /// <param name="detail"></param>
        public static void AddPortalAccount(string accountCode, Guid portalId, string description, string detail)
        {
            // Builds a new account owned by the given portal; SaveEntity inserts it.
            AccountEntity account = new AccountEntity();
            account.AccountCode = accountCode;
            account.PortalId = portalId;
            account.Description = description;
            account.Detail = detail;
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(account);
            }
        }



        /// <param name="accountCode"></param>
        /// <param name="description"></param>
        /// <param name="detail"></param>
        public static void AddDefaultAccount(string accountCode, string description, string detail)
        {
            // PortalId is never assigned, unlike in AddPortalAccount; that is the only difference
            // between the two.
            AccountEntity account = new AccountEntity();
            account.AccountCode = accountCode;
            account.Description = description;
            account.Detail = detail;

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(account);
            }
        }



        /// <param name="accountId"></param>
        public static void DeleteAccount(Guid accountId)
        {
            // Deletes the row by id whether it is global or portal-owned. Deleting a global row
            // removes it from every portal that falls back to the defaults.
            AccountEntity account = new AccountEntity(accountId);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.DeleteEntity(account);
            }
        }



        /// <param name="accountId"></param>
        /// <param name="portalId"></param>
        public static void DeletePortalAccount(Guid accountId, Guid portalId)
        {
            // Wraps the fetch and every save or delete in one transaction, so a failed insert
            // while copying the defaults rolls back the copies already made. Complete must be the
            // last step; disposing the scope without it rolls everything back.
            using (System.Transactions.TransactionScope _transaction = new System.Transactions.TransactionScope())
            {
                AccountEntity account = new AccountEntity(accountId);
                using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                    adapter.FetchEntity(account);
                }

                // A global account cannot be deleted for just one portal. Instead the portal gets
                // its own copy of every other default, and from then on it no longer falls back to
                // the defaults. Trace: defaults A, B, C; deleting B for portal P inserts P-owned A
                // and C, and B disappears for P only.
                if (!account.PortalId.HasValue)
                {
                    EntityCollection accounts = GetDefaultAccounts();
                    foreach (AccountEntity acct in accounts)
                    {
                        if (acct.AccountId != accountId)
                        {
                            AddPortalAccount(acct.AccountCode, portalId, acct.Description, acct.Detail);
                        }
                    }
                }
                else
                {
                    // A portal-owned account is simply deleted.
                    using (DataAccessAdapter adapter = new DataAccessAdapter())
                    {
                        adapter.DeleteEntity(account);
                    }
                }


                _transaction.Complete();

            }
        }




        /// <param name="accountId"></param>
        /// <param name="accountCode"></param>
        /// <param name="description"></param>
        /// <param name="detail"></param>
        public static void UpdateDefaultAccount(Guid accountId, string accountCode, string description, string detail)
        {
            // Fetches and saves through two separate adapters. PortalId is not checked, so this
            // edits any account, including a portal-owned one.
            AccountEntity account = new AccountEntity(accountId);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(account);
            }
            account.AccountCode = accountCode;
            account.Description = description;
            account.Detail = detail;
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(account);
            }
        }




        /// <param name="accountId"></param>
        /// <param name="accountCode"></param>
        /// <param name="description"></param>
        /// <param name="detail"></param>
        /// <param name="portalId"></param>
        public static void UpdatePortalAccount(Guid accountId, string accountCode, string description, string detail, Guid portalId)
        {
            AccountEntity account = new AccountEntity(accountId);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(account);
            }

            // A global account is left unchanged, and a new portal-owned row with the new values
            // is added instead. Only this one account is copied. The portal therefore now owns at
            // least one account and stops falling back to the defaults. Trace: defaults A and B;
            // editing A for P leaves P seeing only its edited A.
            if (!account.PortalId.HasValue)
            {
                AddPortalAccount(accountCode, portalId, description, detail);
            }
            else
            {
                // A portal-owned account is edited in place and saved.
                account.AccountCode = accountCode;
                account.Description = description;
                account.Detail = detail;
                using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                    adapter.SaveEntity(account);
                }
            }
        }

    }
}
