using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.Library;
using Zalrivex.Skyline.SqlServerDataLayer;


namespace Zalrivex.Skyline.BusinessLayer
{
	public partial class ProductManager
	{
		#region Delete Methods
		/// <summary>
		/// Clears the element control's join rows first and then deletes the control row itself, so
		/// no join row is left referring to a control that is gone; each step runs through its own
		/// adapter.
		/// </summary>
		public static void DeleteElementControl(Guid controlId)
		{
			EntityCollection elements = new EntityCollection(new ProductElementControlElementEntityFactory());
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches every join row of this element control; when none match, the collection
			// stays empty and the delete that follows does nothing.
			bucket.PredicateExpression.Add(ProductElementControlElementFields.ElementControlId == controlId);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(elements, bucket);
				adapter.DeleteEntityCollection(elements);
			}
			// The entity is built from the key alone, with no fetch, and the delete is issued by
			// that primary key.
			ProductElementControlEntity elementControl = new ProductElementControlEntity(controlId);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.DeleteEntity(elementControl);
			}
		}
		/// <summary>
		/// Removes a control item in a fixed order: the pricing media record through the context,
		/// then its links to controls, then its links to elements, and finally the item row.
		/// </summary>
		public static void DeleteControlItem(Guid controlItemId,SkylineDbContext dbContext)
		{
            // With a null context the pricing media step is skipped and only the LLBLGen-side rows
            // are removed.
            if (dbContext != null)
            {
                dbContext.PricingDeleteMediaItem(controlItemId);
                dbContext.SaveChanges();
            }
			// Both link tables are cleared before the item row is deleted, so no link still points
			// at the item when its row goes.
			RemoveItemFromAllControls(controlItemId);
			RemoveAllElementsFromItem(controlItemId);
			ProductControlItemEntity item = new ProductControlItemEntity(controlItemId);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntity(item);
				adapter.DeleteEntity(item);
			}
		}
		/// <summary>
		/// Detaches the item from every control that lists it by deleting all control-to-item join
		/// rows with this item id; the controls themselves stay.
		/// </summary>
		public static void RemoveItemFromAllControls(Guid itemId)
		{
			EntityCollection controls = new EntityCollection(new ProductControlControlItemEntityFactory());
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(ProductControlControlItemFields.ControlItemId == itemId);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(controls, bucket);
				adapter.DeleteEntityCollection(controls);
			}
		}
		public static void RemoveItemFromControl(Guid controlId, Guid itemId)
		{
			// The composite key is built with the item id first and the control id second, the
			// order this entity constructor takes.
			ProductControlControlItemEntity productControlControlItem = new ProductControlControlItemEntity(itemId, controlId);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntity(productControlControlItem);
				adapter.DeleteEntity(productControlControlItem);
			}
		}
		/// <summary>
		/// Clears all item links of one control through LLBLGen; the control and the items stay.
		/// </summary>
		public static void RemoveAllItemsFromControl(Guid controlId)
		{
			EntityCollection collection = new EntityCollection(new ProductControlControlItemEntityFactory());
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(ProductControlControlItemFields.ControlId == controlId);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(collection, bucket);
				adapter.DeleteEntityCollection(collection);
			}
		}
		/// <summary>
		/// Same effect through the context; a null dbContext throws NullReferenceException when the
		/// query is built, and nothing is written until SaveChanges runs.
		/// </summary>
		public static void RemoveAllItemsFromControl(Guid controlId,SkylineDbContext dbContext)
		{
            var productControlControlItems = from pcci in dbContext.ProductControlControlItems
                                             where pcci.ControlId == controlId
                                             select pcci;
            dbContext.Delete(productControlControlItems);
            dbContext.SaveChanges();
		}
		/// <summary>
		/// Clears all element links of one element control through LLBLGen; the control row and the
		/// elements stay.
		/// </summary>
		public static void RemoveAllElementsFromElementControl(Guid controlId)
		{
			EntityCollection collection = new EntityCollection(new ProductElementControlElementEntityFactory());
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(ProductElementControlElementFields.ElementControlId == controlId);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(collection, bucket);
				adapter.DeleteEntityCollection(collection);
			}
		}
		/// <summary>
		/// Context version of the method above; the matching rows are handed to Delete and
		/// committed by SaveChanges.
		/// </summary>
		public static void RemoveAllElementsFromElementControl(Guid controlId,SkylineDbContext dbContext)
		{
            var productElementControlElements = from pece in dbContext.ProductElementControlElements
                                                where pece.ElementControlId == controlId
                                                select pece;
            dbContext.Delete(productElementControlElements);
            dbContext.SaveChanges();
		}
		/// <summary>
		/// Filters by element id only, so the element is detached from every element control that
		/// holds it, not from a single control.
		/// </summary>
		public static void RemoveElementFromElementControl(Guid elementId)
		{
			EntityCollection collection = new EntityCollection(new ProductElementControlElementEntityFactory());
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(ProductElementControlElementFields.ElementId == elementId);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(collection, bucket);
				adapter.DeleteEntityCollection(collection);
			}
		}
		public static void RemoveElementFromItem(Guid elementId, Guid itemId)
		{
			// The key is built with the item id first and the element id second.
			ProductControlItemElementEntity controlItemElement = new ProductControlItemElementEntity(itemId, elementId);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntity(controlItemElement);
				adapter.DeleteEntity(controlItemElement);
			}
		}
		/// <summary>
		/// Clears the item-to-element links for one item; the element rows stay.
		/// </summary>
		public static void RemoveAllElementsFromItem(Guid itemId)
		{
			EntityCollection elements = new EntityCollection(new ProductControlItemElementEntityFactory());
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(ProductControlItemElementFields.ControlItemId == itemId);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(elements, bucket);
				adapter.DeleteEntityCollection(elements);
			}
		}
		/// <summary>
		/// For each of the portal's element controls only the element links are removed; the
		/// element control rows themselves are not deleted here.
		/// </summary>
		public static void DeletePortalElementControls(Guid portalId)
		{
			foreach (ProductElementControlEntity item in GetElementControls(portalId))
			{
				RemoveAllElementsFromElementControl(item.ElementControlId);
			}
		}
		/// <summary>
		/// For each of the portal's product controls only the item links are removed; the controls
		/// stay.
		/// </summary>
		public static void DeletePortalProductControls(Guid portalId)
		{
			foreach (ProductControlEntity item in GetControls(portalId))
			{
				RemoveAllItemsFromControl(item.ControlId);
			}
		}
		/// <summary>
		/// For each of the portal's control items only the element links are removed; the items
		/// stay.
		/// </summary>
		public static void DeletePortalControlItems(Guid portalId)
		{
			foreach (ProductControlItemEntity item in GetControlItems(portalId))
			{
				RemoveAllElementsFromItem(item.ControlItemId);
			}
		}
		/// <summary>
		/// Unlike the three methods above, this deletes the portal's element rows themselves, as
		/// returned by GetElements.
		/// </summary>
		public static void DeletePortalElements(Guid portalId)
		{
			EntityCollection elements = GetElements(portalId);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.DeleteEntityCollection(elements);
			}
		}
		#endregion

		#region Get Methods
		/// <summary>
		/// Returns whether the control item exists or not
		/// </summary>
		/// <param name="newName"></param>
		/// <param name="portalId"></param>
		/// <returns></returns>
		public static bool ControlItemExistsAlready(string newName, Guid? portalId)
		{
			EntityCollection controlItems = new EntityCollection(new ProductControlItemEntityFactory());
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// Both conditions must hold, the same portal and the same name; how names compare is
			// left to the database.
			bucket.PredicateExpression.Add(ProductControlItemFields.PortalId == portalId);
			bucket.PredicateExpression.AddWithAnd(ProductControlItemFields.Name == newName);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(controlItems, bucket);
			}
			// One match is enough; duplicates of the name also give true.
			if (controlItems.Count > 0)
			{
				return true;
			}
			return false;
		}
		#endregion

		#region Build the product XML recording what parts are being used
		/// <summary>
		/// Generates the product XML that's to be used by the products part controls
		/// from the product outline
		/// </summary>
		/// <param name="productXml"></param>
		/// <param name="dbContext"></param>
		/// <returns></returns>
		public static string GenerateProductXmlForPartsControl(string productXml,SkylineDbContext dbContext)
		{
			//loop through and find the matching part outline and append these values
			int partSeed = 0;
			// Malformed XML throws XmlException here, before anything is expanded.
			XElement doc = XElement.Parse(productXml);
			// Only direct children of the root named part are processed; any other child passes
			// through unchanged.
			foreach (XElement part in doc.Elements())
			{
				if (part.Name == "part")
				{
					// The type attribute is parsed case-insensitively, so "front" and "Front" give
					// the same member; a missing attribute throws NullReferenceException and an
					// unknown name throws ArgumentException.
					ProductManagerEnums.PartType type = (ProductManagerEnums.PartType)Enum.Parse(typeof(ProductManagerEnums.PartType), part.Attribute("type").Value, true);
					// partSeed is never changed, so every call passes 0 and the part id here
					// varies only with the part type.
					int partID = GetPartID(partSeed,type);
					foreach (XElement control in part.Elements())
					{
						if (control.Name == "control")
						{
							// Placeholders are collected and removed after the loop because
							// removing the current node while lazily enumerating
							// control.Elements() would end the enumeration early.
							ArrayList nodesToDelete = new ArrayList();
							foreach (XElement controlGroup in control.Elements())
							{
								if (controlGroup.Name == "productControl")
								{
                                    //get the control items from the id
                                    ProductControlEntity productControl = GetControlWithItems(new Guid(controlGroup.Attribute("id").Value));
									// IsNew stays true when no row matched the id, so a
									// placeholder with an unknown id is kept as it is.
									if (!productControl.IsNew)
									{
										XElement controlXml = XElement.Parse(productControl.ControlXml);
										AddControlItemsAndWritesToControlXml(controlXml,productControl,partID);
										nodesToDelete.Add(controlGroup);
										// The filled control XML is appended to the same control
										// node that is being enumerated, so the loop reaches it
										// later; it is acted on again only if its root is itself
										// named productControl or elementControl.
										control.Add(controlXml);
									}
								}
								else if (controlGroup.Name == "elementControl")
								{
									ProductElementControlEntity elementControl = GetElementControlWithElements(new Guid(controlGroup.Attribute("id").Value));
									if (!elementControl.IsNew)
									{
										ProductManagerEnums.ElementType eType = ProductManagerEnums.ElementType.None;
										// An empty type means None; a null type passes this check
										// and makes Enum.Parse throw ArgumentNullException.
										if (elementControl.ElementType != String.Empty)
											eType = (ProductManagerEnums.ElementType)Enum.Parse(typeof(ProductManagerEnums.ElementType), elementControl.ElementType, true);
										// SelectablePath element controls are not expanded, and
										// their placeholder stays in the output.
										if (eType != ProductManagerEnums.ElementType.SelectablePath)
										{
											XElement elementControlXml = XElement.Parse(elementControl.ControlXml);
											AddElementsAndWritesToElementControlXml(elementControlXml, elementControl, partID);
											control.Add(elementControlXml);
											nodesToDelete.Add(controlGroup);
										}
									}
								}
							}
							foreach (XElement node in nodesToDelete)
							{
								node.Remove();
							}
						}
					}
				}
			}
			return doc.ToString();
		}

		/// <summary>
		/// Works like the overload above: a productControl id with no stored row is skipped,
		/// and its placeholder is kept.
		/// </summary>
		public static string GenerateProductXmlForPartsControl(string productOutline)
		{
			//loop through and find the matching part outline and append these values
			int partSeed = 0;
			// Same walk as the overload above, run over the outline string.
			XElement doc = XElement.Parse(productOutline);
			foreach (XElement part in doc.Elements())
			{
				if (part.Name == "part")
				{
					ProductManagerEnums.PartType type = (ProductManagerEnums.PartType)Enum.Parse(typeof(ProductManagerEnums.PartType), part.Attribute("type").Value, true);
					int partID = GetPartID(partSeed, type);
					foreach (XElement control in part.Elements())
					{
						if (control.Name == "control")
						{
							ArrayList nodesToDelete = new ArrayList();
							foreach (XElement controlGroup in control.Elements())
							{
								if (controlGroup.Name == "productControl")
								{
									// A malformed id attribute makes the Guid constructor throw
									// FormatException before any lookup happens.
									ProductControlEntity productControl = GetControlWithItems(new Guid(controlGroup.Attribute("id").Value));
									if (!productControl.IsNew)
									{
										XElement controlXml = XElement.Parse(productControl.ControlXml);
										AddControlItemsAndWritesToControlXml(controlXml, productControl, partID);
										nodesToDelete.Add(controlGroup);
										control.Add(controlXml);
									}
								}
								else if (controlGroup.Name == "elementControl")
								{
									ProductElementControlEntity elementControl = GetElementControlWithElements(new Guid(controlGroup.Attribute("id").Value));
									if (!elementControl.IsNew)
									{
										ProductManagerEnums.ElementType eType = ProductManagerEnums.ElementType.None;
										if (elementControl.ElementType != String.Empty)
											eType = (ProductManagerEnums.ElementType)Enum.Parse(typeof(ProductManagerEnums.ElementType), elementControl.ElementType, true);
										if (eType != ProductManagerEnums.ElementType.SelectablePath)
										{
											XElement elementControlXml = XElement.Parse(elementControl.ControlXml);
											AddElementsAndWritesToElementControlXml(elementControlXml, elementControl, partID);
											control.Add(elementControlXml);
											nodesToDelete.Add(controlGroup);
										}
									}
								}
							}
							// Deferred removal, for the same reason as in the overload above.
							foreach (XElement node in nodesToDelete)
							{
								node.Remove();
							}
						}
					}
				}
			}
			return doc.ToString();
		}
		/// <summary>
		/// Appends the corresponding control items and writes xml from the product control
		/// </summary>
		/// <param name="controlXml"></param>
		/// <param name="productControl"></param>
		/// <returns></returns>
		private static void AddControlItemsAndWritesToControlXml(XElement controlXml, ProductControl productControl, int partID,SkylineDbContext dbContext)
		{
			// An unknown control type name throws here, even for control types that get no
			// options.
			ProductManagerEnums.ControlType type = (ProductManagerEnums.ControlType)Enum.Parse(typeof(ProductManagerEnums.ControlType), productControl.ControlType, true);
            ProductManagerEnums.ControlGroupType? groupType = null;
            // An empty group type leaves groupType null, and that null is passed on to
            // GetJDFAttributeWrites.
            if (productControl.GroupType != String.Empty)
                groupType = (ProductManagerEnums.ControlGroupType)Enum.Parse(typeof(ProductManagerEnums.ControlGroupType), productControl.GroupType, true);
			Guid controlId = productControl.ControlId;
			//first get all the control items
			var ControlItemElements = from pcci in dbContext.ProductControlControlItems
			                          where pcci.ControlId == controlId
			                          join pcie in dbContext.ProductControlItemElements on pcci.ControlItemId equals pcie.ControlItemId
			                          join pe in dbContext.ProductElements on pcie.ElementId equals pe.ElementId
			                          select pe;
			// If the control XML has no options child this is null, and the first Add throws
			// NullReferenceException.
			XElement options = controlXml.Element("options");
			// Any other control type returns with the control XML unchanged.
			if (type == ProductManagerEnums.ControlType.ActionButtons ||
				type == ProductManagerEnums.ControlType.DropDownList)
			{
				XElement controlItem = new XElement("option");
				foreach (Zalrivex.Skyline.DatabaseLayer.ProductElement element in ControlItemElements)
				{
					string value = element.Name;
					string value2 = element.Value;
					//get the control item location xml which is already a proper xml string
					XElement productControlLocXml = XElement.Parse(element.ElementLocXml);
					//Create the JDF writes for the item element
					XElement JDFWrites = new XElement("JDF");
					//first attribute writes
					AddJDFWrites(GetJDFAttributeWrites(groupType, value), JDFWrites, partID);
					AddJDFWrites(GetJDFWrites(
						(ProductManagerEnums.ElementType)Enum.Parse(typeof(ProductManagerEnums.ElementType),
						 element.Type, true), element.Value), JDFWrites, partID);
					// The value comes from the element name and value2 from the element value; for
					// example, Name "Gloss" and Value "G1" give value="Gloss" value2="G1".
					controlItem = new XElement("option",
						new XAttribute("value", value),
						new XAttribute("value2", value2)
						);
					foreach (XElement location in productControlLocXml.Elements())
					{
						// Adding an element that already has a parent adds a copy, so the parsed
						// location tree stays intact.
						controlItem.Add(location);
					}
					// The JDF node is copied into the option rather than attached directly.
					controlItem.Add(new XElement(JDFWrites));
					options.Add(controlItem);
				}
			}
		}
		/// <summary>
		/// Appends the corresponding control items and writes xml from the product control item (Entity)
		/// </summary>
		/// <param name="controlXml"></param>
		/// <param name="productControlEntity"></param>
		/// <returns></returns>
		private static void AddControlItemsAndWritesToControlXml(XElement controlXml, ProductControlEntity productControlEntity, int partID)
		{
			// Entity version: it makes one option per control item, not per element, with all of
			// that item's element writes gathered in the option's JDF node.
			ProductManagerEnums.ControlType type = (ProductManagerEnums.ControlType)Enum.Parse(typeof(ProductManagerEnums.ControlType), productControlEntity.ControlType, true);
            ProductManagerEnums.ControlGroupType? groupType = null;
            if (productControlEntity.GroupType != String.Empty)
                groupType = (ProductManagerEnums.ControlGroupType)Enum.Parse(typeof(ProductManagerEnums.ControlGroupType), productControlEntity.GroupType, true);
			// Get the right item collection
			Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlItemEntity> controlItemCollection =
			  productControlEntity.ProductControlItemCollectionViaProductControlControlItem;
			XElement options = controlXml.Element("options");
			//===========================================================================
			//Get the Product Control Items from the ProductControlXml element
			//===========================================================================
			if (type == ProductManagerEnums.ControlType.ActionButtons ||
				type == ProductManagerEnums.ControlType.DropDownList)
			{
				XElement controlItem = new XElement("option");// XML CONTROL ITEM
				//for each control item in the collection, add an option object to the product control xml
				foreach (ProductControlItemEntity controlItemEntity in controlItemCollection)
				{
					string value = controlItemEntity.Name;
					//get the control item location xml which is already a proper xml string
					XElement productControlLocXml = XElement.Parse(controlItemEntity.ItemLocXml);
					//Create the JDF writes for the item element
					XElement JDFWrites = new XElement("JDF");
					//first attribute writes
					AddJDFWrites(GetJDFAttributeWrites(groupType, value), JDFWrites, partID);
					//Now get the element writes
					EntityCollection itemElements = GetControlItemElements(controlItemEntity.ControlItemId);
					foreach (ProductElementEntity element in itemElements)
					{
						// Each element adds its writes to the same JDF node; an item with three
						// elements gets the attribute writes followed by three sets of element
						// writes.
						AddJDFWrites(GetJDFWrites(
							(ProductManagerEnums.ElementType)Enum.Parse(typeof(ProductManagerEnums.ElementType),
							 element.Type, true), element.Value), JDFWrites, partID);
					}
					// Only a value attribute is written here, with no value2, unlike the context
					// version.
					controlItem = new XElement("option", new XAttribute("value", value));
					foreach (XElement location in productControlLocXml.Elements())
					{
						controlItem.Add(location);
					}
					controlItem.Add(new XElement(JDFWrites));
					options.Add(controlItem);
				}
			}
		}
		#endregion

	}
}
