/*
 * Another Definitions subtype with empty ToXml and GetJobTicketXml results, so it contributes
 * nothing to either XML form. Its serialization constructor and GetObjectData just pass through to
 * the base.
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
	public class Items : Zalrivex.Skyline.Jdf.Parts.Definitions, System.Runtime.Serialization.ISerializable
	{
		public Items()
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
		public Items(SerializationInfo info, StreamingContext context) :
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
