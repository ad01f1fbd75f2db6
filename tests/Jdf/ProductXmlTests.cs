/*
 * Exercises the product XML layer through its public surface. A product is loaded from the example
 * folder, and its parts, controls and options are listed and removed. A product string is checked
 * against the example schema, with errors reported by line and position. Escaped captions and
 * values are carried through the Parts web control, selected option names are joined, and paper
 * sizes are converted between units. Each test builds its own objects, so the tests share only the
 * example folder, which none of them writes to.
 */
using System.IO;
using System.Linq;
using Xunit;
using Zalrivex.Skyline.Jdf;

namespace Skyline.Tests.Jdf
{
    /// <summary>The example's product XML, read, edited and checked against the example's schema.</summary>
    public class ProductXmlTests
    {
        /// <summary>
        /// Resolved once for the class; every test reads product.xml and product.xsd from this
        /// folder.
        /// </summary>
        private static readonly string Folder = ExampleSite.ExampleFolder();

        [Fact]
        public void ProductXmlDocumentListsAndRemovesPartsControlsAndOptions()
        {
            var product = new ProductXmlDocument();
            product.Load(Path.Combine(Folder, "product.xml"));
            Assert.Equal(new[] { "Body", "Cover", "Delivery" }, product.Parts.Cast<string>());
            // ControlOptions yields XAttribute items, so their values are taken after a cast; the
            // expected order is document order.
            Assert.Equal(new[] { "A4", "A3" }, product.ControlOptions("Paper").Cast<System.Xml.Linq.XAttribute>().Select(a => a.Value));

            product.RemoveControlOption("Paper", "A3");
            product.RemoveControl("Laminate");
            product.RemovePart("Cover");

            Assert.Equal(new[] { "A4" }, product.ControlOptions("Paper").Cast<System.Xml.Linq.XAttribute>().Select(a => a.Value));
            Assert.Equal(new[] { "Body", "Delivery" }, product.Parts.Cast<string>());
            // After Laminate is removed, the remaining controls keep their document order.
            Assert.Equal(new[] { "Title", "Paper", "Colour", "Finishing", "DeliveryDate" }, product.Controls.Select(c => c.Name));
        }

        [Fact]
        public void ValidProductXmlAcceptsAProductThatMatchesTheSchema()
        {
            var helper = new Zalrivex.Skyline.Jdf.Helpers.XmlHelper();
            Assert.True(helper.ValidProductXml(File.ReadAllText(Path.Combine(Folder, "product.xml")), Path.Combine(Folder, "product.xsd")));
            // A valid product leaves XmlErrors null rather than holding an empty report.
            Assert.Null(helper.XmlErrors);
        }

        [Fact]
        public void ValidProductXmlReportsWhereTheProductBreaksTheSchema()
        {
            var helper = new Zalrivex.Skyline.Jdf.Helpers.XmlHelper();
            string product = "<product>\n<part type=\"cover\" caption=\"Cover\"><control type=\"textbox\" name=\"Title\"/></part>\n</product>";

            Assert.False(helper.ValidProductXml(product, Path.Combine(Folder, "product.xsd")));
            // The report text begins with the line, position and error label of the problem.
            Assert.StartsWith("Line : 2, Position : 7, Error : ", helper.XmlErrors.ToString());
        }

        [Fact]
        public void ProductXmlKeepsQuotesAndAmpersandsOfCaptionsAndValues()
        {
            var product = new System.Xml.XmlDocument();
            // Captions and values hold escaped ampersands and quotes; after Parts reads the
            // document they must come back decoded once, neither lost nor escaped twice.
            product.LoadXml("<product><part type=\"body\" caption=\"Body &amp; cover\"><control type=\"dropdown\" name=\"Paper\" caption=\"Size &quot;A&quot; &amp; weight\">" +
                "<options><option name=\"A4\" value=\"A4 &amp; more\" selected=\"True\"/></options></control></part></product>");
            var page = new System.Web.UI.Page();
            var form = new System.Web.UI.HtmlControls.HtmlForm();
            page.Controls.Add(form);
            // Calls Page's non-public RegisterForm by reflection, so the form is registered with
            // the page before Parts joins it; the ?. skips the call where the runtime's Page has
            // no such method.
            typeof(System.Web.UI.Page).GetMethod("RegisterForm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.Invoke(page, new object[] { form });
            var parts = new Zalrivex.Skyline.Jdf.WebControls.Parts();
            form.Controls.Add(parts);
            parts.LoadXML(product);

            System.Xml.XmlDocument xml = parts.Product;
            Assert.Equal("Body & cover", xml.SelectSingleNode("//part/@caption").Value);
            Assert.Equal("Size \"A\" & weight", xml.SelectSingleNode("//control[@name='Paper']/@caption").Value);
            Assert.Equal("A4 & more", xml.SelectSingleNode("//option/@value").Value);
        }

        [Fact]
        public void CheckedListSetKeysJoinsTheNamesOfTheSelectedOptions()
        {
            var xml = new System.Xml.XmlDocument();
            xml.LoadXml("<options><option name=\"A4\" value=\"A4\" selected=\"True\"/><option name=\"A3\" value=\"A3\"/><option name=\"A5\" value=\"A5\" selected=\"True\"/></options>");
            var options = new Zalrivex.Skyline.Jdf.Controls.Options();
            options.AddOptions(xml.DocumentElement);

            // A3 has no selected attribute, so only A4 and A5 are joined, with ';' between them
            // and in document order.
            Assert.True(options.checkedListSetKeys());
            Assert.Equal("A4;A5", options.SelectedKeys);
        }

        [Fact]
        public void PaperSizeConvertsBetweenPointsMillimetresAndInches()
        {
            var a4 = new PaperSize(210, 297, true);
            Assert.Equal("210", a4.WidthInMM);
            Assert.Equal("297", a4.HeightInMM);
            // 210 mm is 8.267 in, which the expected string gives as 8.27; ToString applies the
            // current culture's decimal separator on both sides.
            Assert.Equal(8.27.ToString(), a4.WidthInInches);

            // 612 pt / 72 is 8.5 in and 792 pt is 11 in; 11 x 25.4 is 279.4 mm, which is expected
            // as "279".
            var letter = new PaperSize("612 792 0");
            Assert.Equal(8.5.ToString(), letter.WidthInInches);
            Assert.Equal("11", letter.HeightInInches);
            Assert.Equal("279", letter.HeightInMM);
        }
    }
}
