/*
 * A serializable Definitions subtype whose ToXml and GetJobTicketXml both return an empty string,
 * so it adds no markup to either output. Serialization forwards entirely to Definitions;
 * GetObjectData hides the base method with new and only calls it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using Zalrivex.Skyline.Jdf.Controls;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.Jdf.Parts
{
	[Serializable]
	public class Elements : Zalrivex.Skyline.Jdf.Parts.Definitions, System.Runtime.Serialization.ISerializable
	{
		public Elements()
		{
		}

		public string ToXml()
		{
			return "";
		}

		public string GetJobTicketXml()
		{
			return "";
		}

		#region GetObjectData
		public Elements(SerializationInfo info, StreamingContext context) :
            base(info, context)
		{
		}

		public new void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
		#endregion

	}
}
