/*
 * Maintains per-portal product data: it copies the global defaults (rows with no portal id) into a
 * portal, swaps the display order of two products in a portal, and adds single control, element,
 * item and link rows. CopyAllDefaultsToPortal drives most of it. It copies products and delivery
 * records first, then elements, element controls, control items and controls, and records
 * old-to-new ids in hashtables so later steps can link copies to copies. Each time a control is
 * copied, UpdateAllProductXMLs rewrites matching ids inside the XML of the portal's products,
 * delivery templates and delivery types. The Add methods here each save through their own
 * short-lived adapter, while the order moves share one adapter and transaction across their helper
 * calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq.Expressions;
using Zalrivex.Skyline.Library;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.DatabaseLayer.HelperClasses;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.BusinessLayer
{
    using PortalProduct = Zalrivex.Skyline.DatabaseLayer.HelperClasses.PortalProduct;
    public partial class ProductManager
    {

        /// <summary>
        /// Passes the id of every product with no portal to DeleteFromDocuments. The filter tests
        /// only PortalId, so deleted and template global products are included too.
        /// </summary>
        public static void RemoveAllGlobalProductsFromDocuments()
        {
            EntityCollection products = new EntityCollection(new ProductEntityFactory());
            IRelationPredicateBucket productFilter = new RelationPredicateBucket();
            productFilter.PredicateExpression.Add(ProductFields.PortalId == DBNull.Value);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(products, productFilter);
            }

            // The adapter is already disposed here, so DeleteFromDocuments runs outside any
            // connection or transaction opened in this method.
            foreach (ProductEntity product in products)
            {
                DeleteFromDocuments(product.ProductId);
            }
        }

        /// <summary>
        /// Swaps a product with the one just above it in the portal's order, inside one
        /// ReadCommitted transaction so that a failure in any step undoes all three saves. An order
        /// of 1 or below is already the top, and the method returns without touching the database.
        /// </summary>
        public static void MoveProductOrderUp(Guid productId, int currentOrder, Guid portalId)
        {
            if (currentOrder <= 1)
                return;

            DataAccessAdapter adapter = new DataAccessAdapter();
            adapter.StartTransaction(System.Data.IsolationLevel.ReadCommitted, "ChangeProductOrder");

            try
            {
                // Example with currentOrder 3: this product is parked at 0, the product at 2 is
                // given 3, then this product takes 2. Parking it first means the two rows never
                // hold the same order between steps.
                UpdatePortalProductOrderByProductIdAndPortal(adapter, portalId, 0, productId);
                UpdatePortalProductOrderByOrderNumAndPortal(adapter, portalId, currentOrder, currentOrder - 1);
                UpdatePortalProductOrderByProductIdAndPortal(adapter, portalId, currentOrder - 1, productId);

                adapter.Commit();

            }
            catch
            {
                // Undoes every save made so far and rethrows the original exception; the finally
                // block then disposes the adapter in either outcome.
                adapter.Rollback();
                throw;
            }
            finally
            {
                adapter.Dispose();
            }
        }

        /// <summary>
        /// Mirror of MoveProductOrderUp, swapping with the product at currentOrder + 1. There is no
        /// upper-bound test on the number; instead the portal is queried for a row at the next
        /// order.
        /// </summary>
        public static void MoveProductOrderDown(Guid productId, int currentOrder, Guid portalId)
        {
            DataAccessAdapter adapter = new DataAccessAdapter();
            adapter.StartTransaction(System.Data.IsolationLevel.ReadCommitted, "ChangeProductOrder");

            try
            {
                IRelationPredicateBucket nextProduct = new RelationPredicateBucket();
                nextProduct.PredicateExpression.Add(PortalProductFields.PortalId == portalId);
                nextProduct.PredicateExpression.AddWithAnd(PortalProductFields.Order == currentOrder + 1);
                // FetchNewEntity hands back an entity with IsNew set when no row matches, which is
                // how a product that is already last is detected; committing here ends the
                // transaction with nothing changed.
                if (((PortalProductEntity)adapter.FetchNewEntity(new PortalProductEntityFactory(), nextProduct)).IsNew)
                {
                    adapter.Commit();
                    return;
                }

                // Example with currentOrder 2: this product is parked at 0, the product at 3 moves
                // to 2, then this product takes 3.
                UpdatePortalProductOrderByProductIdAndPortal(adapter, portalId, 0, productId);
                // Finds the product at currentOrder + 1 and gives it currentOrder; the last product
                // has none and stays.
                UpdatePortalProductOrderByOrderNumAndPortal(adapter, portalId, currentOrder, currentOrder + 1);
                UpdatePortalProductOrderByProductIdAndPortal(adapter, portalId, currentOrder + 1, productId);

                adapter.Commit();

            }
            catch
            {
                adapter.Rollback();
                throw;
            }
            finally
            {
                adapter.Dispose();
            }
        }

        /// <summary>
        /// Loads the link row for this portal and product through the caller's adapter, so the save
        /// joins the caller's transaction, and writes newOrder into it. Both move methods call it
        /// twice: first to park the moving product at 0, then to place it.
        /// </summary>
        private static void UpdatePortalProductOrderByProductIdAndPortal(IDataAccessAdapter adapter, Guid portalId, int newOrder, Guid productId)
        {
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            IPredicateExpression expression = new PredicateExpression();
            expression.Add(PortalProductFields.PortalId == portalId);
            expression.AddWithAnd(PortalProductFields.ProductId == productId);
            filter.PredicateExpression.Add(expression);
            var portalProduct = (PortalProductEntity)adapter.FetchNewEntity(new PortalProductEntityFactory(), filter);
            portalProduct.Order = newOrder;
            adapter.SaveEntity(portalProduct);
        }

        /// <summary>
        /// Same as the method above, but the row is found by its current order in the portal rather
        /// than by product, so it moves whichever product sits at that position. newOrder comes
        /// before currentOrder in the parameters, so the call (currentOrder, currentOrder - 1)
        /// moves the row at currentOrder - 1 to currentOrder.
        /// </summary>
        private static void UpdatePortalProductOrderByOrderNumAndPortal(IDataAccessAdapter adapter, Guid portalId, int newOrder, int currentOrder)
        {
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            IPredicateExpression expression = new PredicateExpression();
            expression.Add(PortalProductFields.PortalId == portalId);
            expression.AddWithAnd(PortalProductFields.Order == currentOrder);
            filter.PredicateExpression.Add(expression);
            var portalProduct = (PortalProductEntity)adapter.FetchNewEntity(new PortalProductEntityFactory(), filter);
            portalProduct.Order = newOrder;
            adapter.SaveEntity(portalProduct);
        }

        public static void CopyAllDefaultsToPortal(Guid portalId, SkylineDbContext dbContext)
        {
            // Copies only when the portal has no product elements yet, which keeps a second call
            // from copying the defaults again.
            if (GetElements(portalId).Count == 0)
            {
                // Every source collection below is read with a null portal id, that is, the global
                // defaults.
                List<PortalProduct> templateProducts = GetAllDefaultProducts(dbContext);
                EntityCollection deliveryTemplates = DeliveryTemplateManager.GetTemplatesByPortalId(null);
                EntityCollection deliveryTypes = DeliveryTypeManager.GetTypesByPortalId(null);
                EntityCollection elements = GetElements(null);
                EntityCollection cElements = GetElementControls(null);
                EntityCollection products = GetControls(null);
                EntityCollection parentContols = GetParentControls(null);
                EntityCollection cItems = GetControlItems(null);

                // Old-to-new id maps: nElements for elements, nItems for control items and
                // nControls for parent controls. Later loops read them with a (Guid) cast, which
                // throws on a missing key because the Hashtable indexer returns null. So each map
                // must be filled before the loop that reads it.
                var nElements = new Hashtable();
                var nItems = new Hashtable();
                var nControls = new Hashtable();


                // Products, delivery templates and delivery types are copied first so that
                // UpdateAllProductXMLs, which reads them back by portal id, finds the copies and
                // rewrites control ids inside their XML. TemplateProduct is false for every
                // product here, because GetAllDefaultProducts excludes template products.
                foreach (PortalProduct p in templateProducts)
                {
                    Add(p.Name, p.Description, p.Image, p.ProductXml, portalId, p.TemplateProduct);
                }

                foreach (DeliveryTemplateEntity deliveryTemplate in deliveryTemplates)
                {
                    DeliveryTemplateManager.Add(deliveryTemplate.Name, deliveryTemplate.Description,
                        deliveryTemplate.ProductXml, portalId);
                }

                foreach (DeliveryTypeEntity deliveryType in deliveryTypes)
                {
                    DeliveryTypeManager.Add(deliveryType.Name, deliveryType.Description, deliveryType.ProductXml, portalId);
                }

                foreach (ProductElementEntity pElement in elements)
                {
                    var newProductElementId = AddElement(pElement.Name, pElement.Type, pElement.Value, pElement.CustomXpath, portalId,
                        pElement.ElementLocXml, pElement.Order);
                    // Records the new element id under the old one for the element-control,
                    // control-item and item-element links below.
                    nElements.Add(pElement.ElementId, newProductElementId); //map old to new
                }

                foreach (ProductElementControlEntity productElementControl in cElements)
                {
                    var newControlId = AddElementControl(productElementControl.Name, productElementControl.Caption,
                        productElementControl.ControlType, productElementControl.ElementType, portalId, productElementControl.ControlXml);
                    // Rewrites every elementControl id in the portal's copied XML from the default
                    // id to this copy's id.
                    UpdateAllProductXMLs(productElementControl.ElementControlId, newControlId, "elementControl", portalId, dbContext);

                    // Links the copy to the copies of the same elements. The link order i is the
                    // 0-based position in this related collection's enumeration.
                    var productElements = productElementControl.ProductElementCollectionViaProductElementControlElement;
                    var i = 0;
                    foreach (ProductElementEntity productElement in productElements)
                    {
                        AddElementToControl((Guid)nElements[productElement.ElementId], newControlId, i);
                        i++;
                    }
                }

                foreach (ProductControlItemEntity productControlItem in cItems)
                {
                    var newControlItemId = AddControlItem(productControlItem.Name, portalId, productControlItem.ItemLocXml);
                    nItems.Add(productControlItem.ControlItemId, newControlItemId);
                    // The elements of each default item are fetched by the old item id, then
                    // linked to the new item through nElements.
                    var itemElements = GetControlItemElements(productControlItem.ControlItemId);
                    foreach (ProductElementEntity itemElement in itemElements)
                    {
                        var newProductElementId = (Guid)nElements[itemElement.ElementId];
                        AddElementControlItem(newControlItemId, newProductElementId);
                    }
                }

                // Parent controls are copied, or reused when a parent control with that name
                // already exists for the portal. Every old parent id is mapped in nControls, so
                // the next loop can re-point child controls and reuse copied parents.
                // GetParentControl is reached only after ParentControlExists found a match, so its
                // result is not null there.
                foreach (ProductControlEntity productControl in parentContols)
                {
                    Guid newControlId;

                    if (!ParentControlExists(portalId, productControl.Name))
                    {
                        newControlId = AddControl(productControl.Name, productControl.Caption, productControl.ControlType,
                                    productControl.GroupType, portalId, null, productControl.ControlXml);
                    }
                    else
                    {
                        newControlId = GetParentControl(portalId, productControl.Name).ControlId;
                    }

                    nControls.Add(productControl.ControlId, newControlId);
                }

                // Walks the controls from GetControls(null). A control whose type is not PARENT
                // (compared ignoring case) is added as a new row; a PARENT control takes the id
                // already made in the loop above.
                foreach (ProductControlEntity productControl in products)
                {
                    Guid contId;
                    int i;

                    if (productControl.ControlType.ToLower() != ProductManagerEnums.ControlType.PARENT.ToString().ToLower())
                    {
                        Guid? newParent = null;

                        // A child whose parent is not in nControls is copied with no parent rather
                        // than failing.
                        if (productControl.ParentControlId != null && nControls.Contains(productControl.ParentControlId))
                        {
                            newParent = (Guid)nControls[productControl.ParentControlId];
                        }

                        contId = AddControl(productControl.Name, productControl.Caption, productControl.ControlType, productControl.GroupType,
                               portalId, newParent, productControl.ControlXml);
                    }
                    else
                    {
                        // The unboxing cast throws if this PARENT control was not among the parent
                        // controls handled above.
                        contId = (Guid)nControls[productControl.ControlId];
                    }

                    // The "productControl" argument selects which XML child name
                    // UpdateProductXMLId matches.
                    UpdateAllProductXMLs(productControl.ControlId, contId, "productControl", portalId, dbContext);

                    var cItemResults = productControl.ProductControlItemCollectionViaProductControlControlItem;

                    // Item links get positions 0, 1, 2 and so on in enumeration order. nItems must
                    // hold every linked item, or the cast throws.
                    i = 0;
                    foreach (ProductControlItemEntity cItemResult in cItemResults)
                    {
                        AddItemToControl((Guid)nItems[cItemResult.ControlItemId], contId, i);
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Global defaults: products with no portal that are neither deleted nor template products,
        /// sorted by name and projected to PortalProduct with only the listed fields filled. The
        /// query runs at ToList.
        /// </summary>
        public static List<PortalProduct> GetAllDefaultProducts(SkylineDbContext dbContext)
        {
            return dbContext.Products.Where(p => p.PortalId == null && p.Deleted == false && p.TemplateProduct == false).OrderBy(p => p.Name).Select(p => new PortalProduct
                {
                    ProductId = p.ProductId,
                    PortalId = p.PortalId,
                    Name = p.Name,
                    Description = p.Description,
                    Image = p.Image,
                    ProductXml = p.ProductXml,
                    TemplateProduct = p.TemplateProduct
                })
                .ToList();
        }

        /// <summary>
        /// The portal's own products and projects (template products) that are not deleted, sorted
        /// by name.
        /// </summary>
        public static List<PortalProduct> GetAllAvailablePortalProducts(Guid portalId, SkylineDbContext dbContext)
        {
            return dbContext.Products.Where(p => p.PortalId == portalId && p.Deleted == false).OrderBy(p => p.Name).Select(p => new PortalProduct
                {
                    ProductId = p.ProductId,
                    PortalId = p.PortalId,
                    Name = p.Name,
                    Description = p.Description,
                    Image = p.Image,
                    ProductXml = p.ProductXml,
                    TemplateProduct = p.TemplateProduct
                })
                .ToList();
        }

        /// <summary>
        /// True when the portal has at least one control of PARENT type with this name. The type is
        /// matched against the text of PARENT.ToString(), so stored values must use that text.
        /// </summary>
        private static bool ParentControlExists(Guid? portalId, string controlName)
        {
            EntityCollection controlCollection = new EntityCollection(new ProductControlEntityFactory());
            IRelationPredicateBucket controlFilter = new RelationPredicateBucket();
            controlFilter.PredicateExpression.Add(ProductControlFields.Name == controlName);
            controlFilter.PredicateExpression.AddWithAnd(ProductControlFields.ControlType == ProductManagerEnums.ControlType.PARENT.ToString());
            controlFilter.PredicateExpression.AddWithAnd(ProductControlFields.PortalId == portalId);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(controlCollection, controlFilter);
            }

            if (controlCollection.Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same filter as ParentControlExists. Returns the first match, or null when there is none;
        /// no sort is applied, so with several matches which one comes first is not fixed.
        /// </summary>
        private static ProductControlEntity GetParentControl(Guid? portalId, string controlName)
        {
            EntityCollection controlCollection = new EntityCollection(new ProductControlEntityFactory());
            IRelationPredicateBucket controlFilter = new RelationPredicateBucket();
            controlFilter.PredicateExpression.Add(ProductControlFields.Name == controlName);
            controlFilter.PredicateExpression.AddWithAnd(ProductControlFields.ControlType == ProductManagerEnums.ControlType.PARENT.ToString());
            controlFilter.PredicateExpression.AddWithAnd(ProductControlFields.PortalId == portalId);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(controlCollection, controlFilter);
            }

            if (controlCollection.Count > 0)
            {
                return (ProductControlEntity)controlCollection[0];
            }

            return null;
        }

        /// <summary>
        /// Replaces oldControlId with newControlId in the XML of every non-deleted product of the
        /// portal and of its delivery templates and delivery types. Each call re-reads all three
        /// sets, so CopyAllDefaultsToPortal pays this once per copied control. Only records whose
        /// XML changed are written back.
        /// </summary>
        private static void UpdateAllProductXMLs(Guid oldControlId, Guid newControlId, string controlType, Guid portalId, SkylineDbContext dbContext)
        {
            //PROJECTS AND PRODUCTS           
            List<PortalProduct> availablePortalProducts = GetAllAvailablePortalProducts(portalId, dbContext);

            //DELIVERY TEMPLATES
            EntityCollection deliveryTemplates = DeliveryTemplateManager.GetTemplatesByPortalId(portalId);

            //DELIVERY TYPES
            EntityCollection deliveryTypes = DeliveryTypeManager.GetTypesByPortalId(portalId);

            foreach (PortalProduct prod in availablePortalProducts)
            {
                // A ProductXml that is null or not well-formed makes XElement.Parse throw and
                // stops the whole update.
                XElement oldXml = XElement.Parse(prod.ProductXml);
                // Parsing the text again gives newXml as an independent tree. UpdateProductXMLId
                // edits its argument in place, so without this copy oldXml would change too and
                // the comparison below would never see a difference.
                XElement newXml = XElement.Parse(oldXml.ToString());
                XElement updatedXml = UpdateProductXMLId(newXml, oldControlId, newControlId, controlType);

                if (oldXml.ToString() != updatedXml.ToString())
                {
                    UpdateProductXml(prod.ProductId, updatedXml.ToString());
                }
            }

            foreach (DeliveryTemplateEntity deliveryTemplate in deliveryTemplates)
            {
                XElement oldXml = XElement.Parse(deliveryTemplate.ProductXml);
                XElement newXml = XElement.Parse(oldXml.ToString());
                XElement updatedXml = UpdateProductXMLId(newXml, oldControlId, newControlId, controlType);
                if (oldXml.ToString() != updatedXml.ToString())
                {
                    // Name and description are passed back unchanged; only the XML is new.
                    DeliveryTemplateManager.Update(deliveryTemplate.DeliveryTemplateId, deliveryTemplate.Name, deliveryTemplate.Description,
                        updatedXml.ToString());
                }
            }

            foreach (DeliveryTypeEntity deliveryType in deliveryTypes)
            {
                XElement oldXml = XElement.Parse(deliveryType.ProductXml);
                XElement newXml = XElement.Parse(oldXml.ToString());
                XElement updatedXml = UpdateProductXMLId(newXml, oldControlId, newControlId, controlType);
                if (oldXml.ToString() != updatedXml.ToString())
                {
                    DeliveryTypeManager.Update(deliveryType.DeliveryTypeId, deliveryType.Name, deliveryType.Description, updatedXml.ToString());
                }
            }
        }

        /// <summary>
        /// Edits productXml in place and returns the same instance. It visits control elements
        /// anywhere below the root's direct part children. Within each, it rewrites the id of
        /// direct children named controlType whose id text equals oldId.ToString(), the lowercase
        /// hyphenated form, so ids stored in another case or with braces are not matched.
        /// </summary>
        private static XElement UpdateProductXMLId(XElement productXml, Guid oldId, Guid newId, string controlType)
        {
            foreach (XElement productPart in productXml.Elements("part").Descendants("control"))
            {
                var productElements =
                    productPart.Elements(controlType).Where(p => ((string)p.Attribute("id")).Equals(oldId.ToString()));
                foreach (XElement productElement in productElements)
                {
                    // Setting a Guid writes its text form, the same form the test above compares
                    // against.
                    productElement.SetAttributeValue("id", newId);
                }
            }

            return productXml;
        }

        /// <summary>
        /// Builds the control row with a Guid made here, saves it through its own adapter and
        /// returns that Guid; exceptions from the save reach the caller. CopyAllDefaultsToPortal
        /// passes null as parentControlId for parent controls.
        /// </summary>
        public static Guid AddControl(string name, string caption, string controlType, string groupType, Guid? portalId,
                                         Guid? parentControlId, string controlXml)
        {
            ProductControlEntity product = new ProductControlEntity();
            product.ControlId = Guid.NewGuid();
            product.Caption = caption;
            product.ControlType = controlType;
            product.GroupType = groupType;
            product.Name = name;
            product.PortalId = portalId;
            product.ParentControlId = parentControlId;
            product.ControlXml = controlXml;
            
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                try
                {
                    adapter.SaveEntity(product);
                }
                catch (Exception)
                {
                    throw;
                }
            }

            return product.ControlId;
        }

        /// <summary>
        /// Same row built as a ProductControl and saved through the given context. SaveChanges is
        /// called at once, so the returned id belongs to a row the context has already saved.
        /// </summary>
        public static Guid AddControl(string name, string caption, string controlType, string groupType, Guid? portalId,
                                         Guid? parentControlId, string controlXml, SkylineDbContext dbContext)
        {
            ProductControl product = new ProductControl();
            product.ControlId = Guid.NewGuid();
            product.Caption = caption;
            product.ControlType = controlType;
            product.GroupType = groupType;
            product.Name = name;
            product.PortalId = portalId;
            product.ParentControlId = parentControlId;
            product.ControlXML = controlXml;

            dbContext.Add(product);
            dbContext.SaveChanges();

            return product.ControlId;
        }

        /// <summary>
        /// Saves an element-control row with a new Guid through its own adapter.
        /// CopyAllDefaultsToPortal passes the returned id to AddElementToControl and
        /// UpdateAllProductXMLs.
        /// </summary>
        public static Guid AddElementControl(string name, string caption, string controlType, string elementType, Guid? portalId, string controlXml)
        {
            ProductElementControlEntity productElement = new ProductElementControlEntity();
            productElement.ElementControlId = Guid.NewGuid();
            productElement.Caption = caption;
            productElement.ControlType = controlType;
            productElement.ElementType = elementType;
            productElement.Name = name;
            productElement.PortalId = portalId;
            productElement.ControlXml = controlXml;

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                try
                {
                    adapter.SaveEntity(productElement);
                }
                catch (Exception)
                {
                    throw;
                }
            }

            return productElement.ElementControlId;
        }

        /// <summary>
        /// Context-based twin of the method above; on this type the XML goes to ControlXML.
        /// </summary>
        public static Guid AddElementControl(string name, string caption, string controlType, string elementType, Guid? portalId, string controlXml, SkylineDbContext dbContext)
        {
            ProductElementControl productElement = new ProductElementControl();
            productElement.ElementControlId = Guid.NewGuid();
            productElement.Caption = caption;
            productElement.ControlType = controlType;
            productElement.ElementType = elementType;
            productElement.Name = name;
            productElement.PortalId = portalId;
            productElement.ControlXML = controlXml;

            dbContext.Add(productElement);
            dbContext.SaveChanges();

            return productElement.ElementControlId;
        }

        /// <summary>
        /// Like AddControl, errors from the save reach the caller.
        /// </summary>
        public static Guid AddElement(string name, string type, string value, string customXPath, Guid? portalId, string locXml, int order)
        {
            ProductElementEntity productElement = new ProductElementEntity();
            // The id is made here rather than by the database, so it is known before the save and
            // can be returned.
            productElement.ElementId = Guid.NewGuid();
            productElement.Name = name;
            productElement.Type = type;
            productElement.Value = value;
            productElement.CustomXpath = customXPath;
            productElement.ElementLocXml = locXml;
            productElement.PortalId = portalId;
            productElement.Order = order;

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(productElement);
            }

            return productElement.ElementId;
        }

        /// <summary>
        /// Saves a control-item row with a new Guid and its location XML. CopyAllDefaultsToPortal
        /// maps each old item id to the returned id.
        /// </summary>
        public static Guid AddControlItem(string name, Guid? portalId, string xml)
        {
            ProductControlItemEntity productControlItem = new ProductControlItemEntity();
            productControlItem.ControlItemId = Guid.NewGuid();
            productControlItem.Name = name;
            productControlItem.ItemLocXml = xml;
            productControlItem.PortalId = portalId;

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(productControlItem);
            }

            return productControlItem.ControlItemId;
        }

        public static void AddElementControlItem(Guid controlItemId, Guid elementId)
        {
            // One link row pairing a control item with an element; the constructor takes the item
            // id first.
            ProductControlItemElementEntity se = new ProductControlItemElementEntity(controlItemId, elementId);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(se);
            }
        }

        /// <summary>
        /// Saves one link row between a control item and a control, together with its position.
        /// CopyAllDefaultsToPortal passes 0-based positions.
        /// </summary>
        public static void AddItemToControl(Guid controlItemId, Guid controlId, int order)
        {
            ProductControlControlItemEntity pci = new ProductControlControlItemEntity(controlItemId, controlId);
            pci.Order = order;
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(pci);
            }
        }
    }
}
