/*
 * A yes/no form control backed by an ASP.NET CheckBox. Its state comes from a node's value
 * attribute, from serialized data or from posted form data, and is written back as the control
 * element's value. Render rebuilds the inner checkbox just before output, so the box shows the
 * state set by LoadPostData during the postback, not the state it was first built with.
 * LoadPostData resets the state to false and sets it true only when a matching posted field
 * carries on.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.Jdf.Controls
{
	[Serializable]
	internal class CheckBox : Control, ISerializable, INamingContainer, IPostBackDataHandler
	{
        #region Member Variables
        /// <summary>
        /// Serialized under the key state and written to both XML forms through bool.ToString, as
        /// True or False.
        /// </summary>
        private bool state;
		
		public bool State
		{
			get { return this.state; }
			set { this.state = value; }
		}
        #endregion

		#region GetObjectData
		public CheckBox(SerializationInfo info, StreamingContext context, bool makeControlsVisible): 
		base(info, context, makeControlsVisible)
		{
			this.Type = ControlType.jdf_checkbox;
			this.state = info.GetBoolean("state");
			this.EnsureChildControls();
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("state", this.state);
		}
		#endregion

		public CheckBox()
		{
			this.Type = ControlType.jdf_checkbox;
		}

        public CheckBox(XmlNode node):
            base(node)
		{
			this.state = false;
			this.Type = ControlType.jdf_checkbox;

			// bool.Parse accepts only true or false, in any letter case. A value such as 1, or any
			// exception while reading the attribute, is swallowed and leaves state false.
			try{
				string checkState = XmlHelper.GetAttributeValue(node, "value");
				this.state = bool.Parse(checkState);
			}
			catch
			{}
		}

        public CheckBox(XmlNode node, string culture):
            base(node, culture)
		{
			this.state = false;
			this.Type = ControlType.jdf_checkbox;

			try{
				string checkState = XmlHelper.GetAttributeValue(node, "value");
				this.state = bool.Parse(checkState);
			}
			catch
			{}
		}

        public CheckBox(XmlNode node, bool readOnly, bool makeControlsVisible):
            base(node, readOnly, makeControlsVisible)
		{			
			this.state = false;
			this.Type = ControlType.jdf_checkbox;

			try{
				string checkState = XmlHelper.GetAttributeValue(node, "value");
				this.state = bool.Parse(checkState);
			}
			catch
			{}
		}

		public CheckBox(XmlNode node, string culture, bool readOnly, bool makeControlsVisible):
            base(node, culture, readOnly, makeControlsVisible)
		{
			this.state = false;
			this.Type = ControlType.jdf_checkbox;

			try{
				string checkState = XmlHelper.GetAttributeValue(node, "value");
				this.state = bool.Parse(checkState);
			}
			catch
			{}
		}

		protected override void OnInit(System.EventArgs e)
		{
			base.OnInit (e);

			this.CssClass = this.Type.ToString();

		}

		#region Render
		protected override void Render(HtmlTextWriter writer)
		{
            // Clearing ChildControlsCreated forces EnsureChildControls to rebuild the inner
            // checkbox now, so Checked takes state as updated by LoadPostData.
            this.ChildControlsCreated = false;
            this.EnsureChildControls();

			// Only the contents are written; this override does not call RenderBeginTag or
			// RenderEndTag.
			this.RenderContents(writer);
		}

        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            string id = (this.Name.Trim().Length > 0) ? this.Name : this.Type.ToString();
            writer.AddAttribute(HtmlTextWriterAttribute.Id, id);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "checkbox");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();
        }
        #endregion

		protected override void AddChildControls()
		{
			System.Web.UI.WebControls.CheckBox cb = new System.Web.UI.WebControls.CheckBox();
			cb.CssClass = this.Type.ToString();
			// LoadPostData compares the checkbox segment before ControlNameSeperator, ignoring
			// case, when it reads posted keys.
			cb.ID = "checkbox" + ControlNameSeperator + this.Name;
			cb.Checked = this.state;
			cb.Text = "";
			cb.EnableViewState = true;
			cb.CheckedChanged += new EventHandler(cb_CheckedChanged);
			
			base.Controls.Add(cb);

			if (this.Mandatory)
				this.AddValidationControl(cb);
		}

		private void cb_CheckedChanged(object sender, EventArgs e)
		{
			return;
		}

		protected override void PostAddChildControls()
		{
			base.PostAddChildControls (); 
			// The break is written whether or not the control is visible.
			this.WriteBreak();
		}

		#region Generate Jobticket xml
		/// <summary>
		/// Name and caption are escaped. The value is True or False from bool.ToString, which the
		/// node constructors parse back.
		/// </summary>
		public override string GetJobTicketXml()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append("<control ");
			sb.Append(" type=\"checkbox\"");
			sb.Append(" name=\"" + System.Security.SecurityElement.Escape(this.Name) + "\"");
			sb.Append(" caption=\"" + System.Security.SecurityElement.Escape(this.Caption) + "\"");
			sb.Append(" optional=\"" + ((ShowInDisplay == true) ? "1" : "0") + " \"");
			sb.Append(" value=\"" + this.state.ToString() + "\"");
			sb.Append(" icon=\"" + this.Icon + "\"");
			sb.Append(" mandatory=\"" + ((this.Mandatory) ? "1" : "0") + "\"");
			sb.Append(">");

			if (this.Localisation.Count > 0)
			{
				sb.Append(this.Localisation.ToXml());
			}

			if (this.JDF.Count > 0)
			{
				sb.Append(this.JDF.ToXml());
			}
			
			sb.Append("</control>");
			
			return sb.ToString();
		}
		#endregion

		#region H37 ToXml
		/// <summary>
		/// Unlike GetJobTicketXml, this leaves name and caption unescaped and writes neither a
		/// mandatory attribute nor the localisation block.
		/// </summary>
		public override string ToXml()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append("<control ");
			sb.Append(" type=\"checkbox\"");
			sb.Append(" name=\"" + this.Name + "\" ");
			sb.Append(" caption=\"" + this.Caption + "\" ");
			sb.Append(" optional=\"" + ((this.ShowInDisplay == true) ? "1" : "0") + " \" ");
			sb.Append(" value=\"" + this.state.ToString() + "\" ");
			sb.Append(" icon=\"" + this.Icon + "\" ");
			sb.Append(">");

			if (this.JDF.Count > 0)
			{
				sb.Append(this.JDF.ToXml());
			}
			
			sb.Append("</control>");
			
			return sb.ToString();
		}
		#endregion

		#region IPostBackDataHandler Members

		bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
		{
            bool returnValue = false;
            // Reset first because a browser sends nothing for an unchecked box; without the reset,
            // a box the user cleared would keep its earlier true state.
            this.state = false;

			foreach (string key in postCollection.AllKeys)
			{
				if (key.StartsWith(postDataKey))
				{
					// Dropping postDataKey plus one separator character leaves the child's own ID,
					// which is checkbox, ControlNameSeperator, then the name. Its first segment
					// must be checkbox and the posted value must be on, the browser default for a
					// checked box with no value attribute.
					string newKey = key.Remove(0, postDataKey.Length + 1);

					if (newKey.Length > 0)
					{
						if (newKey.Split(ControlNameSeperator)[0].ToLower() == "checkbox" &&
							postCollection[key] == "on")
						{
							this.state = true;
							returnValue = true;
						}
					}
				}
			}

			// True only when a checked box was found; an unchecked result reports that no data was
			// loaded.
			return returnValue;
		}



		void IPostBackDataHandler.RaisePostDataChangedEvent()
		{
			return;
		}
		#endregion
	}
}
