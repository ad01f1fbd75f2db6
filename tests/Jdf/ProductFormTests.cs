/*
 * Drives the example page's Parts control through ExampleSite. Get renders the form, Post sends
 * the page's hidden fields with the chosen values, and Order reads the order XML the page prints
 * after an accepted post. Field names such as parts$body$Title$textBox¦Title join part, control
 * name and control type, so Choices is keyed by the names the page renders. Two tests build
 * controls straight from XML through ControlBuilder and TextBox.FromXml, without the site.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Xml;
using Xunit;

namespace Skyline.Tests.Jdf
{
    /// <summary>The Parts control on the example page, requested and posted back as a browser does.</summary>
    public class ProductFormTests : IClassFixture<ExampleSite>
    {
        /// <summary>
        /// One hosted site serves every test of the class, so each test starts from its own GET.
        /// </summary>
        private readonly ExampleSite site;

        public ProductFormTests(ExampleSite site) { this.site = site; }

        /// <summary>
        /// One complete, valid set of answers. The checkbox posts "on" as a browser does, and the
        /// multiple-select list posts only options 0 and 2, leaving 1 unselected. The "order" field
        /// presses the Order button.
        /// </summary>
        private static Dictionary<string, string> Choices()
        {
            return new Dictionary<string, string>
            {
                ["parts$body$Title$textBox¦Title"] = "My book",
                ["parts$body$Paper$dropdownList¦Paper"] = "A3",
                ["parts$body$Laminate$checkbox¦Laminate"] = "on",
                ["parts$body$Colour$radiobuttonlist¦Colour"] = "Full colour",
                ["parts$body$Finishing$multipleSelectListBox¦Finishing$0"] = "Staple",
                ["parts$body$Finishing$multipleSelectListBox¦Finishing$2"] = "Drill",
                ["parts$frontcover$CoverCard$dropdownList¦CoverCard"] = "Matt",
                ["parts$delivery$DeliveryDate$calendarDeliveryDate"] = "2030-05-01-00-00-00",
                ["order"] = "Order",
            };
        }

        private static XmlDocument Order(string page)
        {
            // Returns null when the page shows no order-xml block or it is empty, which the tests
            // read as no order placed.
            string shown = Regex.Match(page, "<pre id=\"order-xml\">(.*?)</pre>", RegexOptions.Singleline).Groups[1].Value;
            if (shown.Length == 0) return null;
            var order = new XmlDocument();
            order.LoadXml(HttpUtility.HtmlDecode(shown));
            return order;
        }

        [Fact]
        public void PageRendersTheFormOfEachPart()
        {
            string page = site.Get();

            // The first GET must render each control type under its full field name.
            Assert.Contains("<input type=\"text\" name=\"parts$body$Title$textBox¦Title\"", page);
            Assert.Contains("<select name=\"parts$body$Paper$dropdownList¦Paper\"", page);
            Assert.Contains("type=\"checkbox\" name=\"parts$body$Laminate$checkbox¦Laminate\"", page);
            Assert.Contains("type=\"radio\" name=\"parts$body$Colour$radiobuttonlist¦Colour\" value=\"Full colour\"", page);
            Assert.Contains("name=\"parts$body$Finishing$multipleSelectListBox¦Finishing$2\" id=\"parts_body_Finishing_multipleSelectListBox¦Finishing_2\" value=\"Drill\"", page);
            Assert.Contains("<select name=\"parts$frontcover$CoverCard$dropdownList¦CoverCard\"", page);
            Assert.Contains("<input type=\"hidden\" name=\"parts$delivery$DeliveryDate$calendarDeliveryDate\"", page);
            Assert.Contains("<input type=\"date\"", page);
            // A plain GET places no order.
            Assert.Null(Order(page));
        }

        [Fact]
        public void PostingChoicesYieldsThemInTheOrderXml()
        {
            // Posting the page returned by Get carries its hidden fields back, as a browser would.
            XmlDocument order = Order(site.Post(site.Get(), Choices()));

            Assert.Equal("My book", order.SelectSingleNode("//part[@type='body']/control[@name='Title']/@value").Value);
            Assert.Equal("A3", order.SelectSingleNode("//control[@name='Paper']/@value").Value);
            // The posted "on" is stored as "True".
            Assert.Equal("True", order.SelectSingleNode("//control[@name='Laminate']/@value").Value);
            Assert.Equal("Full colour", order.SelectSingleNode("//control[@name='Colour']/@value").Value);
            // Options 0 and 2 were posted and option 1 was not.
            Assert.Equal(new[] { "True", "False", "True" }, Selected(order, "Finishing"));
            Assert.Equal("Matt", order.SelectSingleNode("//part[@type='frontcover']/control[@name='CoverCard']/@value").Value);
            // The posted value 2030-05-01-00-00-00 is stored as the date alone.
            Assert.Equal("2030-05-01", order.SelectSingleNode("//part[@type='delivery']/control[@name='DeliveryDate']/@value").Value);
        }

        /// <summary>
        /// Returns each option's selected flag in document order, e.g. "True", "False", "True".
        /// </summary>
        private static string[] Selected(XmlDocument order, string control)
        {
            var flags = new List<string>();
            foreach (XmlNode option in order.SelectNodes("//control[@name='" + control + "']/options/option/@selected"))
                flags.Add(option.Value);
            return flags.ToArray();
        }

        [Fact]
        public void UncheckedOptionIsNoLongerSelected()
        {
            var choices = Choices();
            // The second post starts from the page the first one returned, so the earlier
            // selection is in its state.
            string page = site.Post(site.Get(), choices);
            // Option 2 is left out of the second post, as an unticked box is, and must come back
            // unselected.
            choices.Remove("parts$body$Finishing$multipleSelectListBox¦Finishing$2");

            Assert.Equal(new[] { "True", "False", "False" }, Selected(Order(site.Post(page, choices)), "Finishing"));
        }

        [Fact]
        public void TabSetShowsTheControlsOfItsTabs()
        {
            var product = new XmlDocument();
            product.LoadXml("<control type=\"tabset\" name=\"Sets\"><control type=\"tab\" name=\"Cover\" caption=\"Cover\">" +
                "<control type=\"checkbox\" name=\"Laminate\" caption=\"Laminate\" value=\"True\"/></control></control>");
            var html = new StringWriter();
            // Controls inside a tab render with the tab set and tab names in front of their own,
            // and value True renders as checked.
            Zalrivex.Skyline.Jdf.Controls.ControlBuilder.GetControl(product.DocumentElement, false).RenderControl(new HtmlTextWriter(html));

            Assert.Contains("name=\"Sets$Cover$Laminate$checkbox¦Laminate\" checked=\"checked\"", html.ToString());
        }

        [Fact]
        public void ControlLoadedReadOnlyIsVisibleWithoutAVisibleAttributeAndItsChildrenAreReadOnly()
        {
            var product = new XmlDocument();
            product.LoadXml("<control type=\"textbox\" name=\"Title\" caption=\"Title\"><control type=\"textbox\" name=\"Note\" visible=\"0\"/></control>");
            var textBox = new Zalrivex.Skyline.Jdf.Controls.TextBox();
            // The second argument loads the control read-only.
            textBox.FromXml(product.DocumentElement, true);

            // Title has no visible attribute and still counts as visible.
            Assert.True(textBox.isVisible);
            // its child is loaded read-only too, and keeps its own visible attribute
            var note = (Zalrivex.Skyline.Jdf.Controls.Control)textBox.ChildControls[0];
            // The child is read-only like its parent, but its visible="0" still hides it.
            Assert.True(note.ReadOnly);
            Assert.False(note.isVisible);
        }

        [Fact]
        public void EmptyRequiredFieldShowsTheValidationSummary()
        {
            var choices = Choices();
            // Title is the field left blank, which makes the page show its validation summary
            // instead of an order.
            choices["parts$body$Title$textBox¦Title"] = "";
            string page = site.Post(site.Get(), choices);

            Assert.Null(Order(page));
            Assert.Contains("<div id=\"validationsummary\" style=\"color:Red;\">", page);
            Assert.Contains("validationsummary.headertext = \"Please fill in the following required fields:\"", page);

            // Filled in and sent again, the form is accepted.
            choices["parts$body$Title$textBox¦Title"] = "My book";
            // Posted again from the rejected page with the title filled in, the order XML appears.
            Assert.Equal("My book", Order(site.Post(page, choices)).SelectSingleNode("//control[@name='Title']/@value").Value);
        }
    }
}
