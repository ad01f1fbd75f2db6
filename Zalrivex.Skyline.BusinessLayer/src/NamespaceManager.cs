/*
 * Reads and saves namespace records through LLBLGen adapters. The list methods each load the whole
 * namespace table with GetNamespaces. They then filter it in memory by substrings of the name:
 * ".Controls." marks control namespaces, and ".CustomUserPage." marks custom user page namespaces.
 * The single-record lookups fetch one namespace through a unique-constraint fetch, matching either
 * its name or its id.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.BusinessLayer
{
	public class NamespaceManager
	{
		/// <summary>
		/// For example, "A.Controls.Menu" is kept, while "A.Pages.Home" is not. The match is by
		/// substring anywhere in the name and is case-sensitive.
		/// </summary>
		public static EntityCollection GetControlNamespaces()
		{
			EntityCollection temp = NamespaceManager.GetNamespaces();
			EntityCollection actualresult = new EntityCollection(new NamespaceEntityFactory());

			foreach (NamespaceEntity entity in temp)
			{
				if (entity.Name.Contains(".Controls."))
				{
					actualresult.Items.Add(entity);
				}
			}

			return actualresult;
		}

		/// <summary>
		/// Keeps names containing neither ".Controls." nor ".CustomUserPage.", so only the built-in
		/// page namespaces remain.
		/// </summary>
		public static EntityCollection GetPageNamespaces()
		{
            EntityCollection temp = NamespaceManager.GetNamespaces();
            EntityCollection actualresult = new EntityCollection(new NamespaceEntityFactory());

            foreach (NamespaceEntity entity in temp)
            {
                if (!entity.Name.Contains(".Controls.") && !entity.Name.Contains(".CustomUserPage."))
                {
                    actualresult.Items.Add(entity);
                }
            }

            return actualresult;
		}

		/// <summary>
		/// Excludes only ".Controls." names, so unlike the parameterless overload the result also
		/// contains custom user page namespaces.
		/// </summary>
		public static EntityCollection GetPageNamespaces(Boolean includingCustomPages)
		{
            EntityCollection temp = NamespaceManager.GetNamespaces();
            EntityCollection actualresult = new EntityCollection(new NamespaceEntityFactory());

            foreach (NamespaceEntity entity in temp)
            {
                if (!entity.Name.Contains(".Controls."))
                {
                    actualresult.Items.Add(entity);
                }
            }

            return actualresult;
		}

		/// <summary>
		/// Keeps only namespaces whose names contain ".CustomUserPage.", such as the ones
		/// MenuManager builds from a menu id.
		/// </summary>
		public static EntityCollection GetCustomPageNamespaces()
		{
			EntityCollection temp = NamespaceManager.GetNamespaces();
			EntityCollection actualresult = new EntityCollection(new NamespaceEntityFactory());

			foreach (NamespaceEntity entity in temp)
			{
				if (entity.Name.Contains(".CustomUserPage."))
				{
					actualresult.Items.Add(entity);
				}
			}

			return actualresult;
		}

		/// <summary>
		/// Matches the name through FetchEntityUsingUniqueConstraint and returns the NamespaceId
		/// read from the fetched entity. MenuManager relies on this to turn a namespace name into
		/// the key it deletes.
		/// </summary>
		public static int GetNamespaceId(String nameSpace)
		{
			NamespaceEntity ns = new NamespaceEntity();

			PredicateExpression pred = new PredicateExpression();
			pred.Add(NamespaceFields.Name == nameSpace);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityUsingUniqueConstraint(ns, pred);
            }

			return ns.NamespaceId;
		}

		/// <summary>
		/// The reverse of GetNamespaceId: it looks the record up by id and returns its Name.
		/// </summary>
		public static String GetNamespaceName(int id)
		{
			NamespaceEntity ns = new NamespaceEntity();

			PredicateExpression pred = new PredicateExpression();
			pred.Add(NamespaceFields.NamespaceId == id);

            using(DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityUsingUniqueConstraint(ns, pred);
            }

			return ns.Name;
		}

		/// <summary>
		/// Passing a null filter fetches every row of the namespace table.
		/// </summary>
		public static EntityCollection GetNamespaces()
		{
			EntityCollection result = new EntityCollection(new NamespaceEntityFactory());

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(result, null);
            }

			return result;
		}

		/// <summary>
		/// Returns the entity itself rather than a single field, so callers can read any column.
		/// </summary>
		public static NamespaceEntity GetNamespace(String nameSpace)
		{
			NamespaceEntity ns = new NamespaceEntity();

			PredicateExpression pred = new PredicateExpression();
			pred.Add(NamespaceFields.Name == nameSpace);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
                adapter.FetchEntityUsingUniqueConstraint(ns, pred);
            }
			
			return ns;
		}

        public static NamespaceEntity GetNamespace(int id)
        {
            NamespaceEntity ns = new NamespaceEntity();

            PredicateExpression pred = new PredicateExpression();
            pred.Add(NamespaceFields.NamespaceId == id);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityUsingUniqueConstraint(ns, pred);
            }

            return ns;
        }

		/// <summary>
		/// Inserts a new namespace with only Name set.
		/// </summary>
		public static void SaveNamespace(String nameSpace)
		{
			NamespaceEntity ns = new NamespaceEntity();
			ns.Name = nameSpace;

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.SaveEntity(ns);
			}
		}
	}
}
