/*
 * Checks that GetJDF turns an order document, whose controls carry JDF write instructions, into a
 * ticket built on a template JDF. Each write gives an XPath into the ticket and a value to set
 * there, and the tests read the ticket back with the same paths. The cases cover a dropdown with
 * an option marked selected, a textbox whose own value is written when the write's value is empty,
 * the resource and link nodes the ticket gains, a nested product JDF, and a checklist resolved by
 * the control's value.
 */
using System.Xml;
using Xunit;
using Zalrivex.Skyline.Jdf;

namespace Skyline.Tests.Jdf
{
    public class JdfTicketTests
    {
        [Fact]
        public void GetJdfBuildsTheTicketFromTheOrder()
        {
            // The selected A4 option carries the write of 595 842; the A3 option's write must not
            // reach the ticket.
            string order =
                "<order><part caption=\"Body\" type=\"body\">" +
                "<control type=\"dropdown\" name=\"Paper\" value=\"A4\"><options selected=\"A4\">" +
                "<option name=\"A4\" value=\"A4\" selected=\"True\"><JDF><write select=\"/JDF/ResourcePool/LayoutIntent/Dimensions/@Actual\" value=\"595 842\"/></JDF></option>" +
                "<option name=\"A3\" value=\"A3\" selected=\"False\"><JDF><write select=\"/JDF/ResourcePool/LayoutIntent/Dimensions/@Actual\" value=\"842 1191\"/></JDF></option>" +
                "</options></control>" +
                "<control type=\"textbox\" name=\"Title\" value=\"Tom &amp; Jerry\"><JDF><write select=\"/JDF/ResourcePool/LayoutIntent/@DescriptiveName\" value=\"\"/></JDF></control>" +
                "</part></order>";
            // The template has empty ResourceLinkPool and ResourcePool elements, so every
            // LayoutIntent, Component and link checked below is created by GetJDF.
            string template = "<JDF ID=\"n1\" Type=\"Product\"><ResourceLinkPool/><ResourcePool/></JDF>";

            var ticket = new XmlDocument();
            ticket.LoadXml(Manager.GetJDF(order, template));

            Assert.Equal("595 842", ticket.SelectSingleNode("/JDF/ResourcePool/LayoutIntent/Dimensions/@Actual").Value);
            // The value is escaped as &amp; in the order and comes back as a plain ampersand; the
            // write's empty value attribute means the control's own value is used.
            Assert.Equal("Tom & Jerry", ticket.SelectSingleNode("/JDF/ResourcePool/LayoutIntent/@DescriptiveName").Value);
            // Beyond the writes, the ticket must gain an OutputComponent of type FinalProduct and
            // an output ComponentLink to it.
            Assert.NotNull(ticket.SelectSingleNode("/JDF/ResourcePool/Component[@ID='OutputComponent' and @ComponentType='FinalProduct']"));
            Assert.NotNull(ticket.SelectSingleNode("/JDF/ResourceLinkPool/ComponentLink[@rRef='OutputComponent' and @Usage='Output']"));
        }

        [Fact]
        public void GetJdfLinksTheJdfNodeOfEachPart()
        {
            // The write's path addresses a product JDF nested under the root JDF.
            string order =
                "<order><part caption=\"Body\" type=\"body\">" +
                "<control type=\"textbox\" name=\"Pages\" value=\"24\"><JDF><write select=\"/JDF/JDF[@Type='Product']/ResourcePool/LayoutIntent/@Pages\" value=\"24\"/></JDF></control>" +
                "</part></order>";

            var ticket = new XmlDocument();
            ticket.LoadXml(Manager.GetJDF(order, "<JDF ID=\"n1\" Type=\"Product\"><ResourceLinkPool/><ResourcePool/></JDF>"));

            // The nested JDF links its LayoutIntent as input and a component as output, and the
            // root links a component as input.
            Assert.NotNull(ticket.SelectSingleNode("/JDF/JDF/ResourceLinkPool/LayoutIntentLink[@Usage='Input']"));
            Assert.NotNull(ticket.SelectSingleNode("/JDF/JDF/ResourceLinkPool/ComponentLink[@Usage='Output']"));
            Assert.NotNull(ticket.SelectSingleNode("/JDF/ResourceLinkPool/ComponentLink[@Usage='Input']"));
        }

        [Fact]
        public void GetJdfWritesTheChosenOptionOfAChecklist()
        {
            // No option is marked selected here; the control's value A3 picks the option, so 842
            // 1191 is expected.
            string order =
                "<order><part caption=\"Body\" type=\"body\">" +
                "<control type=\"checklist\" name=\"Paper\" value=\"A3\"><options>" +
                "<option name=\"A4\" value=\"A4\"><JDF><write select=\"/JDF/ResourcePool/LayoutIntent/Dimensions/@Actual\" value=\"595 842\"/></JDF></option>" +
                "<option name=\"A3\" value=\"A3\"><JDF><write select=\"/JDF/ResourcePool/LayoutIntent/Dimensions/@Actual\" value=\"842 1191\"/></JDF></option>" +
                "</options></control></part></order>";

            var ticket = new XmlDocument();
            ticket.LoadXml(Manager.GetJDF(order, "<JDF ID=\"n1\" Type=\"Product\"><ResourceLinkPool/><ResourcePool/></JDF>"));

            Assert.Equal("842 1191", ticket.SelectSingleNode("/JDF/ResourcePool/LayoutIntent/Dimensions/@Actual").Value);
        }
    }
}
