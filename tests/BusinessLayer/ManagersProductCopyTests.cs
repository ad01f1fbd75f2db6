/*
 * Checks that copying the default products to a new portal rewrites the control ids in each
 * product's XML to the portal's own copies of those controls. One control and one element control
 * are added as defaults, and a product refers to both by id. After CopyAllDefaultsToPortal, the
 * ids in the copied XML must equal the portal's single control of each kind, not the default ids.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityClasses;

namespace Skyline.Tests.BusinessLayer
{
    public class ManagersProductCopyTests : IClassFixture<BusinessDatabase>
    {
        readonly BusinessDatabase db;

        public ManagersProductCopyTests(BusinessDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void CopiedProductXmlNamesThePortalsOwnControls()
        {
            var elementControlId = ProductManager.AddElementControl("Finish", "Finish", "Label", "", null, "<finish caption='Finish'/>");
            var controlId = ProductManager.AddControl("Size", "Paper size", "Slider", "", null, null, "<size caption='Paper size'/>");
            // Each default id sits in an id attribute under part/control; these are the two values
            // the copy must replace.
            ProductManager.Add("Flyer", "A5 flyer", "flyer.png",
                "<product><part type='Body'><control><productControl id='" + controlId + "'/><elementControl id='" + elementControlId + "'/></control></part></product>", null, false);

            var portalId = Guid.NewGuid();
            using (var context = new SkylineDbContext())
            {
                ProductManager.CopyAllDefaultsToPortal(portalId, context);
                var control = XElement.Parse(ProductManager.GetAllAvailablePortalProducts(portalId, context).Single().ProductXml).Element("part").Element("control");
                // GetControls returns a non-generic collection, hence Cast. The (Guid) cast on the
                // XAttribute parses the attribute text.
                Assert.Equal(ProductManager.GetControls(portalId).Cast<ProductControlEntity>().Single().ControlId, (Guid)control.Element("productControl").Attribute("id"));
                Assert.Equal(ProductManager.GetElementControls(portalId).Cast<ProductElementControlEntity>().Single().ElementControlId, (Guid)control.Element("elementControl").Attribute("id"));
            }
        }
    }
}
