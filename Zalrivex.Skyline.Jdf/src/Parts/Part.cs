/*
 * A product part read from a part element. Its type and caption come from attributes, and each
 * control child is built into a control through ControlBuilder and added to ChildControls. The
 * constructors store culture, readOnly and the visibility flag before FromXml, because FromXml
 * reads them to pick the ControlBuilder overload for each control. ToXml and GetJobTicketXml wrap
 * the child controls' XML in a part element that carries the escaped caption and the lowercased
 * type.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using Zalrivex.Skyline.Jdf.Controls;
using ControlBuilder = Zalrivex.Skyline.Jdf.Controls.ControlBuilder;
using System.Xml;
using System.Web.UI.HtmlControls;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.Jdf.Parts
{
	[Serializable]
	public class Part: Definitions, ISerializable
	{
		#region GetObjectData
		public Part(SerializationInfo info, StreamingContext context):
            base(info, context)
		{
            // Only type and caption are restored here; readOnly, the visibility flag and culture
            // are not part of the serialized data.
            type = (PartType)info.GetValue("type", typeof(PartType));
			caption = info.GetString("caption");
		}

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			
			info.AddValue("type", type, typeof(PartType));
			info.AddValue("caption", this.caption);
		}
		#endregion
		
		#region properties

        private PartType type;
		public PartType Type
		{
			get { return this.type; }
			set { this.type = value; }

		}

		private string caption;

		public string Caption
		{
			get { return this.caption; }
			set { this.caption = value; }
		}

		#endregion

		#region contructors
		
		/// <summary>
		/// An empty culture makes FromXml use the ControlBuilder overloads that take no culture.
		/// </summary>
		private string culture = "";

		public Part(XmlNode node, string culture)
		{
			this.culture = culture;
			// InitClass must come before FromXml, because FromXml's jdf branch uses jdfCommands.
			InitClass();
			FromXml(node);
		}

		public Part(XmlNode node)
		{

			InitClass();
			FromXml(node);
		}

		private bool readOnly;
		private bool allControlsVisible;

		public bool ReadOnly
		{
			get { return readOnly; }
			set { readOnly = value; }
		}

		public bool AllControlsVisible
		{
			get { return allControlsVisible; }
			set { allControlsVisible = value; }
		}

		public Part(XmlNode node, string culture, bool readOnly, bool makeAllControlsVisible)
		{
			this.culture = culture;
			this.readOnly = readOnly;
			this.allControlsVisible = makeAllControlsVisible;
			InitClass();
			FromXml(node);
		}

		public Part(XmlNode node, bool readOnly, bool makeAllControlsVisible)
		{
			this.readOnly = readOnly;
			this.allControlsVisible = makeAllControlsVisible;
			InitClass();
			FromXml(node);
		}


        
		public Part(XmlDocument xmlDoc)
		{
			InitClass();

            // Only top-level children of the document are checked. Each one named part, in any
            // letter case, is merged into this instance through FromXml, so controls accumulate
            // while type and caption come from the last match.
            foreach (XmlNode node in xmlDoc.ChildNodes)
			{
				if (node.Name.ToLower() == "part")
				{
					FromXml(node);
				}
			}
		}

		public Part()
		{
			InitClass();
		}

		#endregion

		#region GetJobTicketXml
		public virtual string GetJobTicketXml()
		{
			StringBuilder sb = new StringBuilder();
            // Caption is escaped before being concatenated into the attribute.
            sb.Append("<part caption=\"" + System.Security.SecurityElement.Escape(caption) + "\" type=\"" + type.ToString().ToLower() + "\">");
            sb.Append(ChildControls.GetJobTicketXml());
			sb.Append("</part>");
			return sb.ToString();
		}
		#endregion

		#region ToXml
		public virtual string ToXml()
		{
			StringBuilder sb = new StringBuilder();
            // The type name is lowercased: PartType.otherBody becomes otherbody, which FromXml
            // maps back to the same value.
            sb.Append("<part caption=\"" + System.Security.SecurityElement.Escape(caption) + "\" type=\"" + type.ToString().ToLower() + "\">");
            sb.Append(ChildControls.ToXml());
			sb.Append("</part>");
			return sb.ToString();
		}
		#endregion

		private void InitClass()
		{
			jdfCommands = new Commands();
		}

		private Commands jdfCommands;

		#region From XML

		public void FromXml(XmlNode node)
		{
			/*type*/
			string p;
			// Reads type, and falls back to Type if the first lookup throws.
			try
			{
				p = XmlHelper.GetAttributeValue(node, "type");
			}
			catch
			{
				p = XmlHelper.GetAttributeValue(node, "Type");
			}
			// Matching ignores case. A string not listed leaves type unchanged, which for a new
			// Part is the enum's zero value.
			if (p.ToLower() == "frontcover")
				this.type = PartType.frontcover;
			else if (p.ToLower() == "backcover")
				this.type = PartType.backcover;
			else if (p.ToLower() == "body")
				this.type = PartType.body;
			else if (p.ToLower() == "delivery")
				this.type = PartType.delivery;
			else if (p.ToLower() == "deliverytype")
				this.type = PartType.deliverytype;
			else if (p.ToLower() == "binding")
				this.type = PartType.binding;
			else if (p.ToLower() == "notes")
				this.type = PartType.notes;
			else if (p.ToLower() == "otherbody")
				this.type = PartType.otherBody;

			/*caption*/
			this.caption = "";
			// Caption is reset to empty first, so a failed lookup leaves it empty rather than
			// holding an earlier caption.
			try
			{
				this.caption = XmlHelper.GetAttributeValue(node, "caption");
			}
			catch
			{}

			if (node.ChildNodes.Count > 0)
			{
				foreach(XmlNode childNode in node.ChildNodes)
				{
					if (childNode.Name.ToLower() == "control")
					{
						Zalrivex.Skyline.Jdf.Controls.Control newControl;

						// Four cases: without a culture the culture-free overloads are used; a
						// read-only part passes readOnly, while an editable one uses the overload
						// without it.
						if (this.culture == string.Empty)
							if (this.readOnly)
								newControl = ControlBuilder.GetControl(childNode, this.readOnly, this.allControlsVisible);
							else
								newControl = ControlBuilder.GetControl(childNode, this.allControlsVisible);
						else
							if (this.readOnly)
								newControl = ControlBuilder.GetControl(childNode, this.culture, this.readOnly, this.allControlsVisible);
							else
								newControl = ControlBuilder.GetControl(childNode, this.culture, this.allControlsVisible);

						// A null result from ControlBuilder is skipped rather than added.
						if (!object.Equals(newControl, null))
							ChildControls.Add(newControl);
					}
					else if(childNode.Name.ToLower() == "jdf")
                    {
                        this.jdfCommands.AddCommands(node);
                    }
				}
			}
		}
		#endregion
	}
}
