/*
 * Manages menu records and their links to portals through LLBLGen adapters. A menu belongs to one
 * portal, or is global when its PortalId is null. PortalMenu rows place a menu in a portal's tabs,
 * with an order. Each method opens its own DataAccessAdapter, and the private helpers open their
 * own as well, so the steps of one operation run as separate database calls. Deleting a menu also
 * removes the localisations and the namespace named after the menu id under the CustomUserPage
 * prefix.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Linq;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.SqlServerDataLayer;

namespace Zalrivex.Skyline.BusinessLayer
{
	public class MenuManager
	{
		/// <summary>
		/// Returns menus owned by the given portal, with their PortalMenu links prefetched. When
		/// includeglobal is true, the filter is widened with OR so that menus whose PortalId is
		/// null are returned too.
		/// </summary>
		public static EntityCollection Get(Guid? portalid, bool includeglobal)
		{
			EntityCollection menus = new EntityCollection(new MenuEntityFactory());

			PrefetchPath2 paths = new PrefetchPath2((int)EntityType.MenuEntity);
            paths.Add(MenuEntity.PrefetchPathPortalMenu);

			RelationPredicateBucket predicates = new RelationPredicateBucket();
			predicates.PredicateExpression.Add(MenuFields.PortalId == portalid);

			if (includeglobal)
			{
				// Comparing against DBNull.Value makes LLBLGen emit an IS NULL test, which matches
				// the global menus.
				predicates.PredicateExpression.AddWithOr(MenuFields.PortalId == DBNull.Value);
			}

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
                adapter.FetchEntityCollection(menus, predicates, paths);
			}

			return menus;
		}

		/// <summary>
		/// Returns the menus linked to a portal through PortalMenu rows, not the menus owned by it,
		/// sorted by the link's Order ascending.
		/// </summary>
		public static EntityCollection GetForTabs(Guid portalid)
		{
			EntityCollection menus = new EntityCollection(new MenuEntityFactory());

			IRelationPredicateBucket predicates = new RelationPredicateBucket();
			// The join to PortalMenu is needed because both the filter and the sort use PortalMenu
			// fields rather than Menu fields.
			predicates.Relations.Add(MenuEntity.Relations.PortalMenuEntityUsingMenuId);
			predicates.PredicateExpression.Add(PortalMenuFields.PortalId == portalid);

			ISortExpression sort = new SortExpression();
			sort.Add(new SortClause(PortalMenuFields.Order, null, SortOperator.Ascending));

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
                adapter.FetchEntityCollection(menus, predicates, 0, sort);
            }

            return menus;
		}

		/// <summary>
		/// Inserts a new menu with an empty Url and a freshly generated key. A null portalid
		/// creates a global menu.
		/// </summary>
		public static void Add(string name, Guid? portalid)
		{
			MenuEntity menu = new MenuEntity();
			menu.Name = name;
			menu.Url = "";
			menu.PortalId = portalid;
			menu.MenuId = Guid.NewGuid();

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
                adapter.SaveEntity(menu);
            }
		}

		/// <summary>
		/// Returns false, leaving everything untouched, while any PortalMenu row still references
		/// the menu. Otherwise it deletes the menu's localisations and namespace, then the menu
		/// itself, and returns true.
		/// </summary>
		public static Boolean Delete(Guid id)
		{
			MenuEntity menu = new MenuEntity(id);
			EntityCollection portalmenus = new EntityCollection(new PortalMenuEntityFactory());
			
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(portalmenus, new RelationPredicateBucket(PortalMenuFields.MenuId == id));
				if (portalmenus.Count > 0)
				{
					return false;
				}

				// Loads the menu so that MenuId is populated before it is used to build the
				// namespace name.
				adapter.FetchEntity(menu);

				// For example, a menu id g gives the name
				// "Zalrivex.Skyline.Web.Pages.CustomUserPage.g". Localisations under that name are
				// removed before the namespace entry itself.
				MenuManager.DeleteLocalistations("Zalrivex.Skyline.Web.Pages.CustomUserPage." + menu.MenuId.ToString());
				MenuManager.DeleteNamespace("Zalrivex.Skyline.Web.Pages.CustomUserPage." + menu.MenuId.ToString());

				adapter.DeleteEntity(menu);
				return true;
			}
		}
		
		/// <summary>
		/// Deletes localisations for one specific namespace
		/// </summary>
		/// <param name="nspace">Namespace to remove localisations for</param>
		private static void DeleteLocalistations(String nspace)
		{
			EntityCollection c = new EntityCollection(new LocalisationEntityFactory());
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(LocalisationFields.Namespace == nspace);

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(c, filter);
				adapter.DeleteEntityCollection(c);
			}
		}

		/// <summary>
		/// Deletes namespace given the name
		/// </summary>
		/// <param name="nspace">Namespace nam</param>
		private static void DeleteNamespace(String nspace)
		{
			// Resolves the name to its id through NamespaceManager, then deletes the row by
			// primary key without fetching it.
			NamespaceEntity ns = new NamespaceEntity(Zalrivex.Skyline.BusinessLayer.NamespaceManager.GetNamespaceId(nspace));

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.DeleteEntity(ns);
			}
		}

		/// <summary>
		/// Toggles whether a menu appears in a portal. An existing PortalMenu link is deleted; a
		/// missing one is inserted. A null portalid does nothing.
		/// </summary>
		public static void Select(Guid menuid, Guid? portalid)
		{
			if (portalid != null)
			{
				PortalMenuEntity portalmenu = new PortalMenuEntity(portalid.Value, menuid);

				using (DataAccessAdapter adapter = new DataAccessAdapter())
				{
					if (adapter.FetchEntity(portalmenu))
					{
						adapter.DeleteEntity(portalmenu);
					}
					else
					{
						adapter.SaveEntity(portalmenu);
					}
				}
			}
		}

		/// <summary>
		/// Fetches the existing link to load its current values, changes only Order, and saves it
		/// back.
		/// </summary>
		public static void UpdateOrder(Guid menuid, Guid portalid, int order)
		{
            PortalMenuEntity portalmenu = new PortalMenuEntity(portalid, menuid);

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntity(portalmenu);
				portalmenu.Order = order;
				adapter.SaveEntity(portalmenu);
			}
		}

		/// <summary>
		/// Removes everything for a portal in three steps. First it deletes all of the portal's
		/// PortalMenu links directly in the database. Then it fetches the menus the portal owns and
		/// clears each one's localisations and namespace. Finally it deletes those menus.
		/// </summary>
		public static void DeleteFromPortal(Guid portalId)
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(PortalMenuFields.PortalId == portalId);

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				// DeleteEntitiesDirectly runs a single set-based delete from the filter, without
				// loading the entities.
				adapter.DeleteEntitiesDirectly(typeof(PortalMenuEntity).Name, filter);
			}

			EntityCollection towbedeleted = new EntityCollection(new MenuEntityFactory());
			IRelationPredicateBucket filter2 = new RelationPredicateBucket();
			filter2.PredicateExpression.Add(MenuFields.PortalId == portalId);

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(towbedeleted, filter2);
			}

			foreach (MenuEntity menu in towbedeleted)
			{
                MenuManager.DeleteLocalistations("Zalrivex.Skyline.Web.Pages.CustomUserPage." + menu.MenuId.ToString());
				MenuManager.DeleteNamespace("Zalrivex.Skyline.Web.Pages.CustomUserPage." + menu.MenuId.ToString());
			}

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.DeleteEntityCollection(towbedeleted);
			}
		}
	}
}
