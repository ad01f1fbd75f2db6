/*
 * Checks the product manager against a database shared by the class's tests. Defaults are
 * products, controls, control items and elements saved without a portal id;
 * CopyAllDefaultsToPortal gives a portal its own copies under new ids and rewrites the product
 * outline to point at them. An outline holds productControl and elementControl placeholders by id,
 * which GenerateProductXmlForPartsControl swaps for each stored control's own XML, filling
 * DropDownList options from the control's items and their elements. The remaining tests cover
 * assigning products to a portal, reading several portals at once, keeping display order and
 * leaving unknown placeholders alone.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer;

namespace Skyline.Tests.BusinessLayer
{
    public class ManagersProductTests : IClassFixture<BusinessDatabase>
    {
        readonly BusinessDatabase db;

        public ManagersProductTests(BusinessDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void DefaultProductWithControlsAndElementsIsCopiedToAPortalAndItsXmlGenerated()
        {
            // The defaults: an element in an element control, a control item in a product control,
            // and a product whose outline places both controls in its body part.
            var elementId = ProductManager.AddElement("Gloss", "None", "Gloss", null, null, "<loc/>", 1);
            // An element control groups elements; its last argument is the XML that replaces its
            // placeholder in generated product XML.
            var elementControlId = ProductManager.AddElementControl("Finish", "Finish", "Label", "", null, "<finish caption='Finish'/>");
            ProductManager.AddElementToControl(elementId, elementControlId, 0);
            var itemId = ProductManager.AddControlItem("A4", null, "<loc/>");
            // Links the control item to the element, so the item carries the element with it into
            // a portal copy.
            ProductManager.AddElementControlItem(itemId, elementId);
            var controlId = ProductManager.AddControl("Size", "Paper size", "Slider", "", null, null, "<size caption='Paper size'/>");
            ProductManager.AddItemToControl(itemId, controlId, 0);
            // Both controls sit in one control node of the body part, product control first; the
            // generated XML keeps that order.
            var outline = "<product><part type='Body'><control><productControl id='" + controlId + "'/><elementControl id='" + elementControlId + "'/></control></part></product>";
            // Saved with no portal id, which makes it a default product for
            // CopyAllDefaultsToPortal.
            ProductManager.Add("Flyer", "A5 flyer", "flyer.png", outline, null, false);

            var portalId = Guid.NewGuid();
            using (var context = new SkylineDbContext())
                ProductManager.CopyAllDefaultsToPortal(portalId, context);
            // Reads go through a second context, so the checks see what the copy stored, not
            // entities still held by the first one.
            using (var context = new SkylineDbContext())
            {
                // Single holds only while no other test of this class adds a product without a
                // portal id.
                var copy = ProductManager.GetAllAvailablePortalProducts(portalId, context).Single();
                Assert.Equal("Flyer", copy.Name);
                var portalControl = ProductManager.GetControls(portalId).Cast<Zalrivex.Skyline.EntityClasses.ProductControlEntity>().Single();
                // The portal gets its own control under a new id instead of sharing the default's.
                Assert.NotEqual(controlId, portalControl.ControlId);
                // The copied outline must name the new control id; on failure the message shows
                // the outline and both default ids.
                Assert.True(copy.ProductXml.Contains(portalControl.ControlId.ToString()), copy.ProductXml + " " + controlId + " " + elementControlId);
                Assert.Equal("A4", ProductManager.GetControlWithItems(portalControl.ControlId).ProductControlItemCollectionViaProductControlControlItem.Single().Name);

                ProductManager.AddToPortal(copy.ProductId, portalId, context);
                // A second AddToPortal of the same product must not make a second assignment, so
                // exactly one assigned product is read back.
                ProductManager.AddToPortal(copy.ProductId, portalId, context);
                Assert.Equal(copy.ProductId, ProductManager.GetAsignedPortalProducts(portalId, context).Single().ProductId);

                // Placeholders are replaced by the stored controls' XML: the product control
                // becomes its size node, the element control its finish node.
                var control = XElement.Parse(ProductManager.GenerateProductXmlForPartsControl(copy.ProductXml, context)).Element("part").Element("control");
                Assert.Equal(new[] { "size", "finish" }, control.Elements().Select(e => e.Name.LocalName));
                Assert.Equal("Paper size", (string)control.Element("size").Attribute("caption"));
            }
        }

        [Fact]
        public void DropDownListOptionsCarryTheirLocationAndTheJdfWritesOfTheirElements()
        {
            // Each control item of a portal's DropDownList holds one FoldingType element; the
            // generated product XML lists one option per item with the element's JDF write.
            var portalId = Guid.NewGuid();
            // The empty options node is where the generated XML puts one option per control item.
            var controlId = ProductManager.AddControl("Fold", "Folding", "DropDownList", "", portalId, null, "<fold caption='Folding'><options/></fold>");
            foreach (var fold in new[] { "Z", "Gate" })
            {
                // The item's caption comes from its location XML and shows up as the option's
                // caption.
                var itemId = ProductManager.AddControlItem(fold + " fold", portalId, "<loc><caption>" + fold + " fold</caption></loc>");
                // The element's type FoldingType decides which JDF path its write uses; its value
                // is the fold name, "Z" or "Gate".
                ProductManager.AddElementControlItem(itemId, ProductManager.AddElement(fold, "FoldingType", fold, null, portalId, "<loc/>", 1));
                ProductManager.AddItemToControl(itemId, controlId, 0);
            }
            ProductManager.Add("Leaflet", "Folded leaflet", "leaflet.png", "<product><part type='Body'><control><productControl id='" + controlId + "'/></control></part></product>", portalId, false);

            using (var context = new SkylineDbContext())
            {
                var productXml = ProductManager.GetAllAvailablePortalProducts(portalId, context).Single().ProductXml;
                var options = XElement.Parse(ProductManager.GenerateProductXmlForPartsControl(productXml, context))
                    .Element("part").Element("control").Element("fold").Element("options").Elements("option").OrderBy(o => (string)o.Attribute("value")).ToList();
                Assert.Equal(new[] { "Gate fold", "Z fold" }, options.Select(o => (string)o.Attribute("value")));
                Assert.Equal(new[] { "Gate fold", "Z fold" }, options.Select(o => (string)o.Element("caption")));
                var writes = options.Select(o => o.Element("JDF").Elements("write").Single()).ToList();
                // Both options write to the same JDF path and differ only in the written value.
                Assert.All(writes, w => Assert.Equal("/JDF/ResourcePool/BindingIntent[@ID='id_1']/FoldingType/@Preferred", (string)w.Attribute("select")));
                Assert.Equal(new[] { "Gate", "Z" }, writes.Select(w => (string)w.Attribute("value")));
            }
        }

        [Fact]
        public void ProductsOfSeveralPortalsLeaveOutDeletedOnes()
        {
            var portals = new DataSet();
            // GetAllProductsByPortalCollection takes its portals as rows of the first table, read
            // by a PortalId column of Guids.
            portals.Tables.Add().Columns.Add("PortalId", typeof(Guid));
            // After the loop this holds the second portal, the one given "Banner".
            var portalId = Guid.Empty;
            using (var context = new SkylineDbContext())
                foreach (var name in new[] { "Poster", "Banner" })
                {
                    portalId = Guid.NewGuid();
                    portals.Tables[0].Rows.Add(portalId);
                    ProductManager.AddToPortal(ProductManager.Add(name, name, name + ".png", "<product/>", portalId, false), portalId, context);
                }
            // Flags "Poster" as deleted by plain SQL, so the read must leave it out even though
            // its portal is listed.
            db.Server.Execute("UPDATE [dbo].[Product] SET [Deleted]=1 WHERE [Name]='Poster'");

            // Of the two listed portals only Banner's product comes back.
            var banner = ProductManager.GetAllProductsByPortalCollection(portals, false).Cast<Zalrivex.Skyline.EntityClasses.ProductEntity>().Single();
            Assert.Equal("Banner", banner.Name);
            // the product comes with its place in the portal
            Assert.Equal(portalId, banner.PortalProduct.Single().PortalId);
        }

        [Fact]
        public void FirstProductStaysFirstAndLastProductStaysLast()
        {
            var portalId = Guid.NewGuid();
            using (var context = new SkylineDbContext())
            {
                var first = ProductManager.Add("Leaflet", "Leaflet", "leaflet.png", "<product/>", portalId, false);
                var last = ProductManager.Add("Booklet", "Booklet", "booklet.png", "<product/>", portalId, false);
                // Assigned in this order they get display orders 1 and 2.
                ProductManager.AddToPortal(first, portalId, context);
                ProductManager.AddToPortal(last, portalId, context);

                // Moving the first product up and the last one down are both at the ends of the
                // list, so neither changes the order: it stays 1 then 2.
                ProductManager.MoveProductOrderUp(first, 1, portalId);
                ProductManager.MoveProductOrderDown(last, 2, portalId);
                var assigned = ProductManager.GetAsignedPortalProducts(portalId, context).ToList();
                Assert.Equal(new[] { first, last }, assigned.Select(p => p.ProductId));
                Assert.Equal(new[] { 1, 2 }, assigned.Select(p => (int)p.DisplayOrder));
            }
        }

        [Fact]
        public void ProductXmlKeepsThePlaceholderOfAControlWithNoStoredRow()
        {
            // A fresh id with no stored control row behind it.
            var missingId = Guid.NewGuid();
            using (var context = new SkylineDbContext())
            {
                var outline = "<product><part type='Body'><control><productControl id='" + missingId + "'/></control></part></product>";
                // With no row to expand, the placeholder comes back unchanged, id included.
                var control = XElement.Parse(ProductManager.GenerateProductXmlForPartsControl(outline, context)).Element("part").Element("control");
                Assert.Equal(missingId, (Guid)control.Element("productControl").Attribute("id"));
            }
        }
    }
}
