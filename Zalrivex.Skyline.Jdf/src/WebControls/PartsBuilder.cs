/*
 * Page-parsing builder for Parts that adds nothing to ControlBuilder.
 */
using System.Web;
using System.Web.UI;
using System.Web.Compilation;
using System.Web.Caching;


namespace Zalrivex.Skyline.Jdf.WebControls
{
	public class PartsBuilder : ControlBuilder
	{
		public PartsBuilder()
		{
		}
	}
}
