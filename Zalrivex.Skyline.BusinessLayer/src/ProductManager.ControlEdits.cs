/*
 * Reads, updates, reorders and deletes product controls, control items and elements through two
 * data paths. One path is LLBLGen DataAccessAdapter calls, which open a fresh adapter for each
 * operation. The other is SkylineDbContext queries, whose changes are committed by SaveChanges.
 * Lookups either fetch join rows with their parents prefetched or run an XQuery exist() test on
 * stored product XML to find products that reference a control. Element ordering keeps a 1-based,
 * gap-free Order sequence per portal and type, and the move methods renumber before swapping
 * neighbours.
 */
using System;
using System.Linq;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;
using Zalrivex.Skyline.FactoryClasses;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Data;
using Zalrivex.Skyline.BusinessLayer.Expressions;

namespace Zalrivex.Skyline.BusinessLayer
{
	public partial class ProductManager
	{
		/// <summary>
		/// Returns the ProductControlControlItem join rows whose ControlItemId matches, with each
		/// row's ProductControl prefetched so callers reach the owning controls without another
		/// query. The collection is empty when no control uses the item.
		/// </summary>
		public static EntityCollection GetControlsUsingItem(Guid itemId)
		{
			EntityCollection productControls = new EntityCollection(new ProductControlControlItemEntityFactory());
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			IPrefetchPath2 pathProductControl = new PrefetchPath2((int)EntityType.ProductControlControlItemEntity);
			bucket.PredicateExpression.Add(ProductControlControlItemFields.ControlItemId == itemId);
			pathProductControl.Add(ProductControlControlItemEntity.PrefetchPathProductControl);

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(productControls, bucket, pathProductControl);
			}

			return productControls;
		}

		/// <summary>
		/// Same pattern as GetControlsUsingItem, for elements: it returns the
		/// ProductElementControlElement join rows for the element, each with its
		/// ProductElementControl prefetched.
		/// </summary>
		public static EntityCollection GetElementControlsUsingElement(Guid elementId)
		{
			EntityCollection elementControls = new EntityCollection(new ProductElementControlElementEntityFactory());
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			IPrefetchPath2 pathProductControl = new PrefetchPath2((int)EntityType.ProductElementControlElementEntity);
			bucket.PredicateExpression.Add(ProductElementControlElementFields.ElementId == elementId);
			pathProductControl.Add(ProductElementControlElementEntity.PrefetchPathProductElementControl);

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(elementControls, bucket, pathProductControl);
			}

			return elementControls;
		}

		public static DataTable GetProductsUsingControl(Guid controlId, string controlType)
		{
			DataTable dtResults = new DataTable("table");
			try
			{
				// With controlType "productcontrol" this builds //productcontrol[@id="<guid>"],
				// which matches any node of that name at any depth whose id attribute equals the
				// GUID's default hyphenated text. The next line doubles single quotes, the SQL
				// escape for a quote inside a string literal.
				string xQueryString = "//" + controlType + "[@id=\"" + controlId.ToString() + "\"]";
				xQueryString = xQueryString.Replace("'", "''");

				// Four result columns are defined. The fourth starts as ProductXml, but its
				// expression is replaced below, so it carries the exist() result instead of the
				// raw XML.
				ResultsetFields paths = new ResultsetFields(4);
				paths.DefineField(ProductFields.ProductId, 0, "productId");
				paths.DefineField(ProductFields.Name, 1, "name");
				paths.DefineField(ProductFields.Description, 2, "description");
				paths.DefineField(ProductFields.ProductXml, 3, "productXML");

				SD.LLBLGen.Pro.ORMSupportClasses.IExpression pathExpressionProductXML =
					new XQueryExpression(ProductFields.ProductXml,
											xQueryString,
											XQueryExpression.QueryMethods.Exist);

				paths[3].SetExpression(pathExpressionProductXML);
				RelationPredicateBucket bucket = new RelationPredicateBucket();
				// Compares that same expression column with 1, so only products whose XML contains
				// at least one matching node are returned.
				bucket.PredicateExpression.Add((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)paths["productXML"] == 1);

				using (DataAccessAdapter xa = new DataAccessAdapter())
				{
					// Arguments are 0 for the row limit (no limit), no sort clause, duplicates
					// allowed, and no grouping.
					xa.FetchTypedList(paths, dtResults, bucket, 0, null, true, null);
				}
			}
			catch (Exception)
			{
				throw;
			}
			return dtResults;
		}

		public static ProductControlItemEntity GetProductControlItem(Guid controlItemId)
		{
			// The entity is built with only its primary key, and FetchEntity fills in the rest.
			// The bool that FetchEntity returns is ignored, so for an unknown id the caller gets
			// an unfetched entity holding just that id.
			ProductControlItemEntity itemEntity = new ProductControlItemEntity(controlItemId);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntity(itemEntity);
			}
			return itemEntity;
		}

		/// <summary>
		/// Returns null when no item has this id.
		/// </summary>
		public static ProductControlItem GetProductControlItem(Guid controlItemId, SkylineDbContext dbContext)
		{
			var item = dbContext.ProductControlItems.Where(pci => pci.ControlItemId == controlItemId).FirstOrDefault();

			return item;
		}

		public static EntityCollection GetControlItems(Guid? portalId)
		{
			EntityCollection itemCollection = new EntityCollection(new ProductControlItemEntityFactory());
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(ProductControlItemFields.PortalId == portalId);

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(itemCollection, bucket);
			}
			return itemCollection;
		}

		/// <summary>
		/// The element must exist; for an unknown id, element is null and the first assignment
		/// throws. A pricing option tied to the element mirrors its name and value, so both are
		/// updated and saved together in one SaveChanges.
		/// </summary>
		public static void UpdateElement(Guid elementId, string name, string type, string value, string customXpath, Guid? portalId, string locXml, SkylineDbContext context)
		{
			var element = context.ProductElements.Where(pe => pe.ElementId == elementId).FirstOrDefault();

			element.Name = name;
			element.Type = type;
			element.Value = value;
			element.CustomXpath = customXpath;
			element.PortalId = portalId;
			element.ElementLocXml = locXml;

			var pricingOption = context.PricingOptions.Where(po => po.ElementId == elementId).FirstOrDefault();
			if (pricingOption != null)
			{
				pricingOption.Name = name;
				pricingOption.Value = value;
			}

			try
			{
				context.SaveChanges();
			}
			catch (Exception)
			{
				throw;
			}
		}

		public static void UpdateControl(Guid controlId, string caption, string controlXml)
		{
			ProductControlEntity productControl = new ProductControlEntity(controlId);

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				// Fetching before changing the fields gives the adapter a fetched entity, so
				// SaveEntity updates the existing row. Fetch and save share one adapter.
				adapter.FetchEntity(productControl);
				productControl.Caption = caption;
				productControl.ControlXml = controlXml;
				adapter.SaveEntity(productControl);
			}
		}

		public static void UpdateControl(Guid controlId, string caption, string controlXml, SkylineDbContext dbContext)
		{
			// The control must exist; a missing id leaves productControl null, and the assignment
			// below throws.
			ProductControl productControl = dbContext.ProductControls.Where(pc => pc.ControlId == controlId).FirstOrDefault();

			productControl.Caption = caption;
			productControl.ControlXML = controlXml;

			dbContext.SaveChanges();
		}

		public static void UpdateElementControl(Guid controlId, string caption, string controlXml)
		{
			ProductElementControlEntity productElementControl = new ProductElementControlEntity(controlId);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntity(productElementControl);
				productElementControl.Caption = caption;
				productElementControl.ControlXml = controlXml;
				adapter.SaveEntity(productElementControl);
			}
		}

		public static void UpdateElementControl(Guid controlId, string caption, string controlXml, SkylineDbContext dbContext)
		{
			// Matches on ElementControlId. The element control must exist, or the assignment below
			// throws.
			ProductElementControl productElementControl = dbContext.ProductElementControls.Where(pec => pec.ElementControlId == controlId).FirstOrDefault();

			productElementControl.Caption = caption;
			productElementControl.ControlXML = controlXml;

			dbContext.SaveChanges();
		}

		public static Guid UpdateControlItem(Guid controlItemId, string itemLocXml, string name)
		{
			ProductControlItemEntity productControlItem = new ProductControlItemEntity(controlItemId);

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntity(productControlItem);
				productControlItem.Name = name;
				productControlItem.ItemLocXml = itemLocXml;
				adapter.SaveEntity(productControlItem);
			}

			// This is the id passed in, returned after the name and localisation XML are saved.
			return productControlItem.ControlItemId;
		}

		public static void MoveElementOrderUp(Guid elementId, Guid? portalId, string type, SkylineDbContext dbContext)
		{
			// Renumbering first guarantees that the element above sits at exactly Order - 1. For
			// example, stored orders 1, 3, 7 become 1, 2, 3, and moving the third element swaps it
			// with the one at 2. This saves once, and a swap below saves again.
			FixProductElementOrderListing(portalId, type, dbContext);
			// The query is not materialised; each later Where or Count runs against the database
			// and sees the renumbered values.
			var elements = dbContext.ProductElements.Where(pe => pe.PortalId == portalId && pe.Type == type).OrderBy(pe => pe.Order);
			var element1 = elements.Where(pe1 => pe1.ElementId == elementId).FirstOrDefault();

			if (element1 == null || element1.Order == 1)
				return; // doesn't exist or already at top of list

			var element1Order = element1.Order;
			// Looks up the neighbour by position, not by id, within the same portal and type.
			var element2 = elements.Where(pe2 => pe2.Order == element1Order - 1).FirstOrDefault();

			if (element2 == null)
				return;

			// Swaps the two positions so the sequence stays gap-free.
			element1.Order = element1Order - 1;
			element2.Order = element1Order;

			dbContext.SaveChanges();
		}

		public static void MoveElementOrderDown(Guid elementId, Guid? portalId, string type, SkylineDbContext dbContext)
		{
			FixProductElementOrderListing(portalId, type, dbContext);
			// Renumbers as in MoveElementOrderUp, so after this the last element's Order equals
			// the group's count.
			var elements = dbContext.ProductElements.Where(pe => pe.PortalId == portalId && pe.Type == type).OrderBy(pe => pe.Order);
			var element1 = elements.Where(pe1 => pe1.ElementId == elementId).FirstOrDefault();

			// After renumbering, elements.Count() is the highest Order in the group, so an element
			// at that value is already last.
			if (element1 == null || element1.Order == elements.Count())
				return; // doesn't exist or already at end of list

			var element1Order = element1.Order;
			var element2 = elements.Where(pe2 => pe2.Order == element1Order + 1).FirstOrDefault();

			if (element2 == null)
				return;

			element1.Order = element1Order + 1;
			element2.Order = element1Order;

			dbContext.SaveChanges();
		}

		/// <summary>
		/// Assigns 1, 2, 3, … in the current Order sequence, closing gaps and separating
		/// duplicates. Elements with equal Order values keep whatever relative order the database
		/// returns. An empty group returns without calling SaveChanges.
		/// </summary>
		private static void FixProductElementOrderListing(Guid? portalId, string type, SkylineDbContext dbContext)
		{
			var elements = dbContext.ProductElements.Where(pe => pe.PortalId == portalId && pe.Type == type).OrderBy(pe => pe.Order);
			if (elements.Any() == false)
				return;

			int i = 1;
			foreach (var element in elements)
			{
				element.Order = i;
				i++;
			}
			dbContext.SaveChanges();
		}

		/// <summary>
		/// Sets one element's Order by looking it up on portal and id, using the caller's adapter.
		/// FetchNewEntity returns the single entity that matches the filter.
		/// </summary>
		private static void UpdateElementOrderByElementId(IDataAccessAdapter adapter, Guid? portalId, int newOrder, Guid elementId)
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			IPredicateExpression predicateExpression = new PredicateExpression();
			predicateExpression.Add(ProductElementFields.PortalId == portalId);
			predicateExpression.AddWithAnd(ProductElementFields.ElementId == elementId);

			bucket.PredicateExpression.Add(predicateExpression);

			ProductElementEntity element1 = (ProductElementEntity)adapter.FetchNewEntity(new ProductElementEntityFactory(), bucket);
			element1.Order = newOrder;
			adapter.SaveEntity(element1);
		}

		/// <summary>
		/// Finds the element by position rather than id: the one at currentOrder within the portal
		/// and type. It then moves it to newOrder on the caller's adapter.
		/// </summary>
		private static void UpdateElementOrderByOrderNumAndType(IDataAccessAdapter adapter, Guid? portalId, int newOrder, int currentOrder, string elementType)
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			IPredicateExpression predicateExpression = new PredicateExpression();
			predicateExpression.Add(ProductElementFields.PortalId == portalId);
			predicateExpression.AddWithAnd(ProductElementFields.Order == currentOrder);
			predicateExpression.AddWithAnd(ProductElementFields.Type == elementType);

			bucket.PredicateExpression.Add(predicateExpression);

			ProductElementEntity element1 = (ProductElementEntity)adapter.FetchNewEntity(new ProductElementEntityFactory(), bucket);
			element1.Order = newOrder;
			adapter.SaveEntity(element1);
		}

		#region Delete Controls And Elements (XML, Portal, DatatBase)

		public static void DeleteControlsFromXml(string productXml)
		{
			// Only a fixed depth is walked: root, then part elements, then their sections, then
			// the controls directly inside each section. Deeper nodes are ignored.
			XElement xml = XElement.Parse(productXml);
			// get parts
			foreach (XElement part in xml.Elements())
			{
				// The part name must match exactly, while control names below are compared
				// case-insensitively.
				if (part.Name ==
				"part")
				{
					// get sections
					foreach (XElement section in part.Elements())
					{
						// get controls
						foreach (XElement control in section.Elements())
						{
							// Each matching control needs an id attribute holding a GUID. A
							// missing attribute or malformed text throws, which stops the walk
							// after the deletions already made.
							if (control.Name.ToString().ToLower() == "elementcontrol" ||
								control.Name.ToString().ToLower() == "productcontrol")
							{
								if (control.Name.ToString().ToLower() == "elementcontrol")
								{
									// delete element control
									ProductManager.DeleteElementControl(new Guid(control.Attribute("id").Value));
								}
								else if (control.Name.ToString().ToLower() == "productcontrol")
								{
									// delete product control
									ProductManager.DeleteControl(new Guid(control.Attribute("id").Value));
								}
							}

						}
					}
				}
			}
		}

		public static void DeleteAllControlsAndElementsRelatedToPortal(Guid portalId)
		{
			// call delete controls/elements methods in the correct order
			DeletePortalElementControls(portalId); // cont > cont_item
			DeletePortalProductControls(portalId); // cont > cont_item
			DeletePortalControlItems(portalId); // cont_item > control
			DeletePortalElements(portalId); // ele > cont_item

		}

		/// <summary>
		/// Deletes the element's control-item links, element-control links and pricing options,
		/// then the element itself, all committed by a single SaveChanges. Failures are reported as
		/// false rather than thrown. The remaining elements are not renumbered here.
		/// </summary>
		public static bool DeleteElementAndAllRelatedControlItemsAndPrices(SkylineDbContext context, Guid elementId)
		{
			var productControlItemElements = context.ProductControlItemElements.Where(pcie => pcie.ElementId == elementId);
			context.Delete(productControlItemElements);

			var productElementControlElements = context.ProductElementControlElements.Where(pece => pece.ElementId == elementId);
			context.Delete(productElementControlElements);

			var pricingOptions = context.PricingOptions.Where(po => po.ElementId == elementId);
			context.Delete(pricingOptions);

			var productElements = context.ProductElements.Where(pe => pe.ElementId == elementId);
			context.Delete(productElements);

			try
			{
				context.SaveChanges();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public static void DeleteElement(Guid elementId)
		{
			ProductElementEntity productElement = new ProductElementEntity(elementId);

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				// Portal and type are read before deletion because they are needed afterwards to
				// select the elements to renumber.
				adapter.FetchEntity(productElement);
			}

			var portalId = productElement.PortalId;
			var type = productElement.Type;

			using (DataAccessAdapter xa = new DataAccessAdapter())
			{
				xa.DeleteEntity(productElement);
			}

			// Assigns 1, 2, 3, … to the remaining elements in the order GetElementsByPortalAndType
			// returns them. Each save uses its own adapter, so the renumbering is not one
			// transaction. If they come back by Order, deleting position 2 of 1, 2, 3 leaves 1, 3,
			// which becomes 1, 2.
			var elements = GetElementsByPortalAndType(portalId, type);
			int i = 1;

			foreach (var element in elements)
			{
				ProductElementEntity prodElem = (ProductElementEntity)element;
				prodElem.Order = i;

				using (DataAccessAdapter xa = new DataAccessAdapter())
				{
					xa.SaveEntity(prodElem);
				}

				i++;
			}
		}

		public static void DeleteControl(Guid controlId)
		{
			// The join rows linking the control to its items are removed first, so none is left
			// pointing at the deleted control.
			EntityCollection productControlItemCollection = new EntityCollection(new ProductControlControlItemEntityFactory());
			RelationPredicateBucket controlItemsFilter = new RelationPredicateBucket();

			// Add a filter to only include ProductControlControlItemEntity with a ControlId that matches the controlId
			controlItemsFilter.PredicateExpression.Add(ProductControlControlItemFields.ControlId == controlId);

			using (DataAccessAdapter xa = new DataAccessAdapter())
			{
				// Fetch the ProductControlControlItemEntity collection
				xa.FetchEntityCollection(productControlItemCollection, controlItemsFilter);

				// Delete the ProductControlControlItemEntity collection
				xa.DeleteEntityCollection(productControlItemCollection);
			}


			// An entity holding only its primary key is enough for DeleteEntity, so the control is
			// deleted by id without being fetched.
			ProductControlEntity productControlEntity = new ProductControlEntity(controlId);
			using (DataAccessAdapter xa = new DataAccessAdapter())
			{
				xa.DeleteEntity(productControlEntity);
			}
		}
		#endregion
	}
}
