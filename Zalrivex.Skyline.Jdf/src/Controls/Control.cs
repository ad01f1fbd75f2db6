/*
 * Builds ASP.NET form controls from XML nodes that describe them, as an abstract base that
 * subclasses finish by adding their own inputs in AddChildControls. A constructor stores the
 * read-only, visibility and culture flags, resets the fields in InitClass, then FromXml reads
 * attributes and nested control, jdf and loc elements, handing nested controls to ControlBuilder
 * with the stored flags. The same state goes back out as XML through ToXml or GetJobTicketXml, or
 * through ISerializable with matching keys. At render time CreateChildControls adds a label, an
 * optional checkbox, the subclass inputs and an edit icon. OnInit and OnPreRender register the
 * control so that LoadPostData runs on post-back.
 */
using System;
using System.Web.UI;
using System.Xml;
using System.Text;
using System.Runtime.Serialization;
using System.Collections.Specialized;
using Telerik.Web.UI;

using MetaBuilders.WebControls;
using System.Web.UI.WebControls;

namespace Zalrivex.Skyline.Jdf.Controls
{
	/// <summary>
	/// Summary description for WebControl.
	/// </summary>
	[Serializable] 
    public abstract class Control : System.Web.UI.WebControls.WebControl, ISerializable, IPostBackDataHandler
    {

        private bool _allowEdit;
        private bool _allowemptyvalue;
        private string _caption;
        /// <summary>
        /// Holds the nested controls built in FromXml. It is written out by ToXml and
        /// GetJobTicketXml only when it has at least one entry.
        /// </summary>
        private Controls _childControls;
        private string _icon;
        private bool _isReadOnly;
        private bool _makeallcontrolsvisible;
        private string _name;
        private ControlType _type;
        /// <summary>
        /// Stored under the key "optional" in both the XML and the serialized form, and exposed as
        /// ShowInDisplay.
        /// </summary>
        private bool _useInOutput;
        private string _value;
        private bool _vertical;
        private bool _visible;

        /// <summary>
        /// Filled from "jdf" child elements. It is never replaced after InitClass or
        /// deserialization, which is why the JDF property has no setter.
        /// </summary>
        private Commands _jdfCommands;
        /// <summary>
        /// Phrases from "loc" children. The caption and the validator message are looked up here
        /// with _culture as the key.
        /// </summary>
        private Localisation _loc;
        private bool _mandatory;
        /// <summary>
        /// An empty value makes FromXml use the ControlBuilder overloads that take no culture. The
        /// field is not serialized, so a restored control keeps this empty initial value.
        /// </summary>
        private string _culture = string.Empty;

        /// <summary>
        /// Joins the parts of a child id, such as "radiobuttonlist¦Name"; post-back parsing splits
        /// on this same character.
        /// </summary>
        private char _controlNameSeperator = '¦';


        //gets or sets if control should be rendered that user can't edit/change any of the values
        public bool ReadOnly { get { return _isReadOnly; } set { _isReadOnly = value; } }

        /// <summary>
        /// Takes effect only if it is set before FromXml runs, because FromXml reads it when
        /// building children and deciding visibility. This is why the constructors assign it first.
        /// </summary>
        public bool MakeAllControlsVisible { get { return _makeallcontrolsvisible; } set { _makeallcontrolsvisible = value; } }

        /// <summary>
        /// Changing this after construction leaves children that are already built with the culture
        /// they were given.
        /// </summary>
        public string Culture { get { return _culture; } set { _culture = value; } }

        public ControlType Type { get { return _type; } set { _type = value; } }

        /// <summary>
        /// OnInit copies this into ID, so a name changed after Init no longer matches the control's
        /// ID or its post key.
        /// </summary>
        public string Name { get { return _name; } set { _name = value; } }

        public string Caption { get { return _caption; } set { _caption = value; } }

        /// Use these values in transactional print and archive
        public bool ShowInDisplay { get { return _useInOutput; } set { _useInOutput = value; } }

        /// This control can be edited
        public bool AllowEdit { get { return _allowEdit; } set { _allowEdit = value; } }

        /// default value
        public string Value { get { return _value; } set { _value = value; } }

        public string Icon { get { return _icon; } set { _icon = value; } }

        public bool Mandatory { get { return this._mandatory; } set { this._mandatory = value; } }

        /// <summary>
        /// This flag is separate from the base Visible property. Here it only drives the caption
        /// label's visibility in PreAddChildControls.
        /// </summary>
        public bool isVisible { get { return _visible; } set { _visible = value; } }

        public bool AllowEmptyValue { get { return this._allowemptyvalue; } set { this._allowemptyvalue = value; } }

        public bool Vertical { get { return _vertical; } set { _vertical = value; } }

        public Commands JDF { get { return _jdfCommands; } }

        public Localisation Localisation { get { return _loc; } }

        public Controls ChildControls { get { return _childControls; } }

        public char ControlNameSeperator { get { return _controlNameSeperator; } set { _controlNameSeperator = value; } }


        /// <summary>
        /// InitClass leaves read-only, all-visible and culture alone, so they keep their default
        /// values here.
        /// </summary>
        protected Control() { this.InitClass(); }

        protected Control(XmlNode node)
        {
            this.InitClass();
            this.FromXml(node);
        }

        /// <summary>
        /// The culture is assigned before InitClass, which does not reset it, so FromXml can pass
        /// it to nested controls.
        /// </summary>
        protected Control(XmlNode node, string culture)
        {
            _culture = culture;
            this.InitClass();
            this.FromXml(node);
            
        }

        /// <summary>
        /// Builds a control with no XML, so every field except the two flags keeps its InitClass
        /// default.
        /// </summary>
        protected Control(bool readOnly, bool allcontrolsVisible)
        {
            _isReadOnly = readOnly;
            _makeallcontrolsvisible = allcontrolsVisible;
            this.InitClass();
        }

        protected Control(XmlNode node, bool readOnly, bool allcontrolsVisible)
        {
            _isReadOnly = readOnly;
            _makeallcontrolsvisible = allcontrolsVisible;
            this.InitClass();
            this.FromXml(node);
        }

        protected Control(XmlNode node, string culture, bool readOnly, bool allcontrolsVisible)
        {
            _isReadOnly = readOnly;
            _makeallcontrolsvisible = allcontrolsVisible;
            _culture = culture;
            this.InitClass();
            this.FromXml(node);
        }

        /// <summary>
        /// The bool overrides the stored visible flag, so every control can be forced visible when
        /// it is restored.
        /// </summary>
        protected Control(SerializationInfo info, StreamingContext context, bool allcontrolsVisible)
        {
            // InitClass is not called here. Every field comes from the stream, and the keys must
            // match those written by GetObjectData. Culture and the all-visible flag are not in
            // the stream, so culture stays empty.
            _isReadOnly = info.GetBoolean("readonly");
            _jdfCommands = (Commands)info.GetValue("commands", typeof(Commands));
            _childControls = (Controls)info.GetValue("controls", typeof(Controls));
            _loc = (Localisation)info.GetValue("localisation", typeof(Localisation));
            _type = (ControlType)info.GetValue("type", typeof(ControlType));

            _name = info.GetString("name");
            _caption = info.GetString("caption");
            // The key "optional" holds ShowInDisplay, matching GetObjectData.
            _useInOutput = info.GetBoolean("optional");
            _allowEdit = info.GetBoolean("edit");
            _value = info.GetString("value");
            _icon = info.GetString("icon");
            _mandatory = info.GetBoolean("mandatory");
            if (allcontrolsVisible)
            {
                _visible = true;
            }
            else
            {
                _visible = info.GetBoolean("visible");
            }
            _allowemptyvalue = info.GetBoolean("allowemptyvalue");
            _vertical = info.GetBoolean("vertical");
        }



        /// <summary>
        /// The break is appended to this.Controls, so where it appears depends on when a subclass
        /// calls this during child creation.
        /// </summary>
        protected virtual void WriteBreak()
        {
            LiteralControl lit = new LiteralControl("<br/>");
            this.Controls.Add(lit);
        }

		#region IPostBackDataHandler Members

        /// <summary>
        /// The default returns true so that RaisePostDataChangedEvent is raised; the overrides
        /// return false.
        /// </summary>
        public virtual bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
		{
			return true;
		}

        /// <summary>
        /// Empty by default, so raising the event has no effect unless a subclass overrides it.
        /// </summary>
        public virtual void RaisePostDataChangedEvent()
		{
			
		}
		#endregion


		/// <summary>
		/// Implements ISerializable to retrieve object data during serialization
		/// </summary>
		
		public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
		{
			// Culture, the all-visible flag and the name separator are not written, so they revert
			// to their initial values when the control is restored.
			info.AddValue("readonly", _isReadOnly);
			info.AddValue("commands", _jdfCommands, typeof(Commands));
			info.AddValue("controls", _childControls, typeof(Controls));
			info.AddValue("localisation", _loc, typeof(Localisation));
			info.AddValue("type", _type, typeof(ControlType));
			info.AddValue("name", _name);
			info.AddValue("caption", _caption);
			info.AddValue("optional", _useInOutput);
			info.AddValue("edit", _allowEdit);
			info.AddValue("value", _value);
			info.AddValue("icon", _icon);
			info.AddValue("mandatory", _mandatory);
			info.AddValue("visible", _visible);
			info.AddValue("allowemptyvalue", _allowemptyvalue);
			info.AddValue("vertical", _vertical);
			
		}

		/// <summary>
		/// ID is set from Name so that the post data key matches what LoadPostData expects.
		/// </summary>
		protected override void OnInit(EventArgs e) 
		{
			// The base OnInit runs before ID is assigned from Name.
			base.OnInit(e);
			this.ID = Name;
            if (this.Page != null)
            {
                // Registering makes ASP.NET call LoadPostData on post-back even when no posted key
                // equals this control's UniqueID. This is needed because inputs are posted under
                // child ids.
                this.Page.RegisterRequiresPostBack(this);
            }
		}

        /// <summary>
        /// Resets every XML-driven field and creates empty collections. Calling it on a built
        /// control discards its children, commands and phrases.
        /// </summary>
        protected void InitClass()
        {
            this._type = ControlType.unknown;
            this._name = string.Empty;
            this._caption = string.Empty;
            this._useInOutput = false;
            this._value = string.Empty;
            this._icon = string.Empty;
            this._allowEdit = false;
            this._mandatory = false;
            this._visible = true;
            this._allowemptyvalue = true;
            // Vertical defaults to true, matching FromXml when the attribute is missing or empty.
            this._vertical = true;
            this._jdfCommands = new Commands();
            this._childControls = new Controls();
            this._loc = new Localisation();
        }



		/// <summary>
		/// Values are passed through SecurityElement.Escape, so a name of A&amp;B is written as
		/// A&amp;amp;B. Empty collections are left out, and children are written with their own
		/// job-ticket form.
		/// </summary>
		public virtual string GetJobTicketXml()
		{
            System.Text.StringBuilder xmlBuilder = new StringBuilder();

            xmlBuilder.Append("<control ");
            // Unlike ToXml, there is no space after "<control", and optional is written with a
            // trailing space such as "1 ".
            xmlBuilder.Append("type=\"" + (this._type != ControlType.unknown ? this.TypeToString() : "") + "\"");
            xmlBuilder.Append(" name=\"" + System.Security.SecurityElement.Escape(this._name) + "\"");
            xmlBuilder.Append(" caption=\"" + System.Security.SecurityElement.Escape(this._caption) + "\"");
            xmlBuilder.Append(" optional=\"" + (this._useInOutput ? "1" : "0") + " \"");
            xmlBuilder.Append(" value=\"" + System.Security.SecurityElement.Escape(this._value) + "\"");
            xmlBuilder.Append(" icon=\"" + System.Security.SecurityElement.Escape(this._icon) + "\"");
            xmlBuilder.Append(" mandatory=\"" + (this._mandatory ? "1" : "0") + "\"");
            xmlBuilder.Append(" visible=\"" + (this._visible ? "1" : "0") + "\"");
            xmlBuilder.Append(">");

            if (this._loc.Count > 0)
                xmlBuilder.Append(this._loc.ToXml());

            if (this._jdfCommands.Count > 0)
                xmlBuilder.Append(this._jdfCommands.ToXml());

            if (this._childControls.Count > 0)
                xmlBuilder.Append(this._childControls.GetJobTicketXml());

            xmlBuilder.Append("</control>");

            return xmlBuilder.ToString();
		}

        /// <summary>
        /// Attribute values are written as they stand, with no escaping. A control of unknown type
        /// writes type="", which TypeFromString reads back as unknown, so the round trip keeps the
        /// type.
        /// </summary>
        public virtual string ToXml()
        {
            System.Text.StringBuilder xmlBuilder = new StringBuilder();

            xmlBuilder.Append("<control ");
            xmlBuilder.Append(" type=\"" + (this._type != ControlType.unknown ? this.TypeToString() : "") + "\"");
            xmlBuilder.Append(" name=\"" + this._name + "\"");
            xmlBuilder.Append(" caption=\"" + this._caption + "\"");
            xmlBuilder.Append(" optional=\"" + (this._useInOutput ? "1" : "0") + "\"");
            xmlBuilder.Append(" value=\"" + this._value + "\"");
            xmlBuilder.Append(" icon=\"" + this._icon + "\"");
            xmlBuilder.Append(" mandatory=\"" + (this._mandatory ? "1" : "0") + "\"");
            xmlBuilder.Append(" visible=\"" + (this._visible ? "1" : "0") + "\"");
            xmlBuilder.Append(">");

            if (this._loc.Count > 0)
                xmlBuilder.Append(this._loc.ToXml());

            if (this._jdfCommands.Count > 0)
                xmlBuilder.Append(this._jdfCommands.ToXml());

            if (this._childControls.Count > 0)
                xmlBuilder.Append(this._childControls.ToXml());

            xmlBuilder.Append("</control>");

            return xmlBuilder.ToString();
        }

        /// <summary>
        /// Child elements are processed before this node's attributes, so children are built with
        /// the flags set by the constructor and not with anything read from this node. Calling it
        /// twice appends the same children again.
        /// </summary>
        public void FromXml(XmlNode node)
        {
            if (node.ChildNodes.Count > 0)
            {
                foreach (XmlNode item in node.ChildNodes)
                {

                    // Nested controls are created through ControlBuilder so they share this
                    // control's culture, read-only and visibility settings.
                    if (item.Name.ToLower() == "control")
                    {
                        Control tmpControl;

                        if (this._culture == string.Empty)
                        {
                            if (this.ReadOnly)
                            {
                                // Read-only children are always built read-only; otherwise they
                                // are built editable.
                                tmpControl = (Control)ControlBuilder.GetControl(item, true, this.MakeAllControlsVisible);
                            }
                            else
                            {
                                // This overload takes no read-only argument, so editable parents
                                // rely on ControlBuilder's defaults for their children.
                                tmpControl = (Control)ControlBuilder.GetControl(item, _makeallcontrolsvisible);
                            }
                        }
                        else
                        {
                            if (this.ReadOnly)
                                tmpControl = (Control)ControlBuilder.GetControl(item, this._culture, true, this.MakeAllControlsVisible);
                            else
                                tmpControl = (Control)ControlBuilder.GetControl(item, this._culture, _makeallcontrolsvisible);
                        }

                        // A null result from ControlBuilder is skipped, so an unbuildable child
                        // leaves no gap in the collection.
                        if (tmpControl != null)
                            this._childControls.Add(tmpControl);
                    }
                    else
                    {
                        // Element names are compared without regard to case. Elements other than
                        // control, jdf and loc are ignored.
                        if (item.Name.ToLower() == "jdf")
                        {
                            // The whole jdf element is passed on, and Commands reads its contents
                            // itself.
                            this._jdfCommands.AddCommands(item);
                        }
                        else
                        {
                            if (item.Name.ToLower() == "loc")
                            {
                                // One Phrase is added for each loc element, so several languages
                                // can sit side by side.
                                Phrase tmpPhrase = new Phrase(item);
                                this._loc.Add(tmpPhrase);
                            }
                        }
                    }
                }
            }

            //do some attribute checking/extracting
            try { this._type = TypeFromString(XmlHelper.GetAttributeValue(node, "type")); }
            catch { }

            // When GetAttributeValue throws, the empty catch leaves the previous value, here the
            // empty name from InitClass. Every attribute below follows this same pattern.
            try { this._name = XmlHelper.GetAttributeValue(node, "name"); }
            catch { }

            // Spaces are stripped from the name because it becomes the control ID and the post
            // key; for example "Paper Size" becomes "PaperSize".
            if (_name.Contains(" "))//2311 no space in controls when outputted to web / controls can't post back
            {
                _name = _name.Replace(" ", "");
            }
            // Named before it joins a page: under Mono a control that was given an automatic ID
            // loses any ID set later once it is taken from its parent.
            this.ID = _name;

            try { this._caption = XmlHelper.GetAttributeValue(node, "caption"); }
            catch { }

            // "0" is the fallback when reading the attribute throws, so a missing optional flag
            // means false.
            string tmpOptionalValue = "0";
            try { tmpOptionalValue = XmlHelper.GetAttributeValue(node, "optional"); }
            catch { }

            // Any value other than "0" or empty counts as true, so "yes" also sets the flag.
            if (tmpOptionalValue.Trim() == "0" || tmpOptionalValue == string.Empty)
            {
                this._useInOutput = false;
            }
            else
            {
                this._useInOutput = true;
            }

            tmpOptionalValue = "0";
            try { tmpOptionalValue = XmlHelper.GetAttributeValue(node, "edit"); }
            catch { }

            // The edit flag follows the same rule as optional: anything other than "0" or empty
            // allows editing.
            if (tmpOptionalValue.Trim() == "0" || tmpOptionalValue == string.Empty)
            {
                this._allowEdit = false;
            }
            else
            {
                this._allowEdit = true;
            }


            tmpOptionalValue = "0";
            try { tmpOptionalValue = XmlHelper.GetAttributeValue(node, "mandatory"); }
            catch { }

            // The same rule applies here, so mandatory="no" still makes the control mandatory.
            if (tmpOptionalValue.Trim() == "0" || tmpOptionalValue == string.Empty)
            {
                this._mandatory = false;
            }
            else
            {
                this._mandatory = true;
            }

            try { this._value = XmlHelper.GetAttributeValue(node, "value"); }
            catch { }

            try { this._icon = XmlHelper.GetAttributeValue(node, "icon"); }
            catch { }

            // The default of "1" makes a control visible when the attribute cannot be read.
            tmpOptionalValue = "1";
            // When all controls are forced visible, the visible attribute is never read.
            if (_makeallcontrolsvisible == true)
            {
                this._visible = true;
            }
            else
            {
                try { tmpOptionalValue = XmlHelper.GetAttributeValue(node, "visible"); }
                catch { }

                // Only "1" or an empty value counts as visible; any other value, including "true",
                // hides the control.
                if (tmpOptionalValue.Trim() == "1" || tmpOptionalValue == string.Empty)
                {
                    this._visible = true;
                }
                else { this._visible = false; }
            }

            tmpOptionalValue = "1";
            // This is the reverse of optional: only "1" or empty allows an empty value, and "0" or
            // "true" forbid it.
            try { tmpOptionalValue = XmlHelper.GetAttributeValue(node, "allowemptyvalue"); }
            catch { }

            if (tmpOptionalValue.Trim() == "1" || tmpOptionalValue == string.Empty)
            {
                this._allowemptyvalue = true;
            }
            else
            {
                this._allowemptyvalue = false;
            }

            tmpOptionalValue = "1";
            // The default of "1" keeps Vertical true, matching InitClass, when the attribute
            // cannot be read.
            try { tmpOptionalValue = XmlHelper.GetAttributeValue(node, "vertical"); }
            catch { }

            if (tmpOptionalValue.Trim() == "1" || tmpOptionalValue == string.Empty)
            {
                this._vertical = true;
            }
            else
            {
                this._vertical = false;
            }

        }

		/// <summary>
		/// Unlike FromXml(node), this overload does not read allowemptyvalue or vertical.
		/// </summary>
		public void FromXml(XmlNode node, bool readOnly)
		{
            // The readOnly argument goes straight to every child, whatever this control's ReadOnly
            // property says. This overload also never assigns ID.
            if (node.ChildNodes.Count > 0)
            {
                foreach (XmlNode item in node.ChildNodes)
                {

                    if (item.Name.ToLower() == "control")
                    {
                        Control tmpControl;
                        if (this._culture == string.Empty)
                        {
                            tmpControl = (Control)ControlBuilder.GetControl(item, readOnly, _makeallcontrolsvisible);
                        }
                        else
                        {
                            tmpControl = (Control)ControlBuilder.GetControl(item, this._culture, readOnly, _makeallcontrolsvisible);
                        }

                        if (tmpControl != null)
                            this._childControls.Add(tmpControl);
                    }
                    else
                    {
                        if (item.Name.ToLower() == "jdf")
                        {
                            this._jdfCommands.AddCommands(item);
                        }
                        else
                        {
                            if (item.Name.ToLower() == "loc")
                            {
                                Phrase tmpPhrase = new Phrase(item);
                                this._loc.Add(tmpPhrase);
                            }
                        }
                    }
                }
            }

            try { this._type = TypeFromString(XmlHelper.GetAttributeValue(node, "type")); }
            catch { }

            try { this._name = XmlHelper.GetAttributeValue(node, "name"); }
            catch { }

            // The name is stripped of spaces, but ID is not set here, so it is taken from Name
            // later in OnInit.
            if (_name.Contains(" "))//2311 no space in controls when outputted to web / controls can't post back
            {
                _name = _name.Replace(" ", "");
            }

            try { this._caption = XmlHelper.GetAttributeValue(node, "caption"); }
            catch { }

            string tmpOptionalValue = "0";
            try { tmpOptionalValue = XmlHelper.GetAttributeValue(node, "optional"); }
            catch { }

            if (tmpOptionalValue.Trim() == "0" || tmpOptionalValue == string.Empty)
            {
                this._useInOutput = false;
            }
            else
            {
                this._useInOutput = true;
            }

            tmpOptionalValue = "0";
            try { tmpOptionalValue = XmlHelper.GetAttributeValue(node, "edit"); }
            catch { }

            if (tmpOptionalValue.Trim() == "0" || tmpOptionalValue == string.Empty)
            {
                this._allowEdit = false;
            }
            else
            {
                this._allowEdit = true;
            }


            tmpOptionalValue = "0";
            try { tmpOptionalValue = XmlHelper.GetAttributeValue(node, "mandatory"); }
            catch { }

            if (tmpOptionalValue.Trim() == "0" || tmpOptionalValue == string.Empty)
            {
                this._mandatory = false;
            }
            else
            {
                this._mandatory = true;
            }

            try { this._value = XmlHelper.GetAttributeValue(node, "value"); }
            catch { }

            try { this._icon = XmlHelper.GetAttributeValue(node, "icon"); }
            catch { }

            // As in FromXml(node), a missing or empty visible attribute shows the control.
            tmpOptionalValue = "1";
            // Unlike the other overload, this reads visible even when MakeAllControlsVisible is
            // set.
            try { tmpOptionalValue = XmlHelper.GetAttributeValue(node, "visible"); }
            catch { }

            if (tmpOptionalValue.Trim() == "1" || tmpOptionalValue == string.Empty)
            {
                this._visible = true;
            }
            else { this._visible = false; }

		}

		public string TypeToString()
		{
			// Checked first because the prefix-stripping below assumes every other value starts
			// with "jdf_".
			if (this._type == ControlType.unknown)
				return "unknown";

			// Removes the four-character "jdf_" prefix; for example jdf_radiobutton becomes
			// "radiobutton".
			return this._type.ToString().ToLower().Substring(4);
		}

		/// <summary>
		/// Matching is exact and case-sensitive; any unlisted string returns unknown.
		/// </summary>
		public static ControlType TypeFromString(string value)
		{
            // For each listed string this is the inverse of TypeToString. "Tab" or " tab" return
            // unknown.
            switch (value)
            {
                case "tab":
                    return ControlType.jdf_tab;
                case "tabset":
                    return ControlType.jdf_tabset;
                case "dropdown":
                    return ControlType.jdf_dropdown;
                case "textbox":
                    return ControlType.jdf_textbox;
                case "collapsibleframe":
                    return ControlType.jdf_collapsibleframe;
                case "grid":
                    return ControlType.jdf_grid;
                case "gridcolum":
                    return ControlType.jdf_gridcolum;
                case "frame":
                    return ControlType.jdf_frame;
                case "calendar":
                    return ControlType.jdf_calendar;
                case "filepick":
                    return ControlType.jdf_filepick;
                case "checklist":
                    return ControlType.jdf_checklist;
                case "image":
                    return ControlType.jdf_image;
                case "multilinetextbox":
                    return ControlType.jdf_multilinetextbox;
                case "multipleselectlistbox":
                    return ControlType.jdf_multipleselectlistbox;
                case "checkedlist":
                    return ControlType.jdf_checkedlist;
                case "radiobutton":
                    return ControlType.jdf_radiobutton;
                default:
                    return ControlType.unknown;

            }
		}




		protected override void OnPreRender(EventArgs e)
		{
			// The base OnPreRender runs first, then the child tree is rebuilt from scratch on
			// every request.
			base.OnPreRender(e);

			//force template to be reapplied every time, required since template may 
			// use data-bound controls or rely on Control#Bind (a 2.0 feature)
			ChildControlsCreated = false;
			EnsureChildControls();
			// Mono runs OnInit only once for a control that Parts keeps in the Cache, so the
			// registration is renewed here for the next post-back.
			if (this.Page != null)
				this.Page.RegisterRequiresPostBack(this);
		}

		protected override void Render(HtmlTextWriter writer)
		{
            
			// Only the contents are rendered, so the RenderBeginTag and RenderEndTag overrides are
			// not called from here.
			RenderContents(writer);

		}

		protected virtual void PreAddChildControls()
		{
            // A generic label element is built with the CSS class "title" so the caption can be
            // styled apart from the inputs.
            System.Web.UI.HtmlControls.HtmlGenericControl lab = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            lab.Attributes.Add("class", "title");
            // The label's for attribute points at Name, but the inner controls use prefixed ids,
            // so it matches only where an id equals Name.
            lab.Attributes.Add("for", this.Name);

            lab.Visible = this.isVisible;
            // Mandatory controls wrap the localised caption in a div with the class "mandatory".
            // Both branches look the caption up in Localisation under _culture.
            if (this._mandatory)
            {
                    lab.InnerHtml = string.Format("<div class='mandatory'>{0}</div>", this.Localisation.GetPhrase(this._culture, this.Caption));
            }
			else
			{
				lab.InnerHtml = this.Localisation.GetPhrase(this._culture, this.Caption);
			}

            this.Controls.Add(lab);

            if (this.ShowInDisplay)
            {
                // Created only when ShowInDisplay is true, so setting Enabled from it always
                // enables the box. The checkbox gets no explicit ID.
                CheckBox cb = new CheckBox();
                cb.CssClass = "optionalvalue";
                cb.Enabled = this.ShowInDisplay;
                this.Controls.Add(cb);

            }
            
		}

		protected virtual void PostAddChildControls()
		{
			if (this._allowEdit)
			{
				System.Web.UI.WebControls.Image editButton = new System.Web.UI.WebControls.Image();
				// The image URL is relative, so it resolves against the requesting page's folder.
				editButton.ImageUrl = "Edit.gif";
				editButton.Attributes.Add("class", "editvalues");

				this.Controls.Add(editButton);
			}
		}

		/// <summary>
		/// Order matters: the label and optional checkbox come first, then the control's own
		/// children, then the edit icon.
		/// </summary>
		protected override void CreateChildControls()
		{
			this.PreAddChildControls();

			this.AddChildControls();

			this.PostAddChildControls();
		}


        /// <summary>
        /// Subclasses add their own inputs here. They are placed after the label and checkbox and
        /// before the edit icon.
        /// </summary>
        protected abstract void AddChildControls();

		protected virtual void AddValidationControl(System.Web.UI.WebControls.WebControl ctrl)
		{
			System.Web.UI.WebControls.RequiredFieldValidator validator = new System.Web.UI.WebControls.RequiredFieldValidator();
			// ctrl.ID must already be set and the control must share this naming container for the
			// validator to find it.
			validator.ControlToValidate = ctrl.ID;
			validator.EnableClientScript = true;
			// A zero width keeps the validator from taking layout space; only its "*" text shows
			// when it fails.
			validator.Width = Unit.Pixel(0);
			// Every validator uses the same group, so validating "valGroup" checks all mandatory
			// controls on the page together.
			validator.ValidationGroup = "valGroup";
			validator.Text = "*";
			validator.Font.Name = "Verdana";
            validator.Font.Size = FontUnit.Point(14);
            validator.Font.Bold = true;
			// The error message is the localised caption, so a validation summary lists the
			// captions of the fields that are empty.
			validator.ErrorMessage = this.Localisation.GetPhrase(this._culture, this.Caption);

			this.Controls.Add(validator);
		}
	}
}
