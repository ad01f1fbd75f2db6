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
            string order =
                "<order><part caption=\"Body\" type=\"body\">" +
                "<control type=\"dropdown\" name=\"Paper\" value=\"A4\"><options selected=\"A4\">" +
                "<option name=\"A4\" value=\"A4\" selected=\"True\"><JDF><write select=\"/JDF/ResourcePool/LayoutIntent/Dimensions/@Actual\" value=\"595 842\"/></JDF></option>" +
                "<option name=\"A3\" value=\"A3\" selected=\"False\"><JDF><write select=\"/JDF/ResourcePool/LayoutIntent/Dimensions/@Actual\" value=\"842 1191\"/></JDF></option>" +
                "</options></control>" +
                "<control type=\"textbox\" name=\"Title\" value=\"Tom &amp; Jerry\"><JDF><write select=\"/JDF/ResourcePool/LayoutIntent/@DescriptiveName\" value=\"\"/></JDF></control>" +
                "</part></order>";
            string template = "<JDF ID=\"n1\" Type=\"Product\"><ResourceLinkPool/><ResourcePool/></JDF>";

            var ticket = new XmlDocument();
            ticket.LoadXml(Manager.GetJDF(order, template));

            Assert.Equal("595 842", ticket.SelectSingleNode("/JDF/ResourcePool/LayoutIntent/Dimensions/@Actual").Value);
            Assert.Equal("Tom & Jerry", ticket.SelectSingleNode("/JDF/ResourcePool/LayoutIntent/@DescriptiveName").Value);
            Assert.NotNull(ticket.SelectSingleNode("/JDF/ResourcePool/Component[@ID='OutputComponent' and @ComponentType='FinalProduct']"));
            Assert.NotNull(ticket.SelectSingleNode("/JDF/ResourceLinkPool/ComponentLink[@rRef='OutputComponent' and @Usage='Output']"));
        }
    }
}
