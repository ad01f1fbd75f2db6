/*
 * Holds the data for one control: its identifiers, type, caption, position (order, section and
 * page), value, mandatory flag, optional colours, mapped field, owning Item and a list of
 * ItemControlValue entries. Every member is a virtual property over a private field, with no
 * checks. The class is partial, so other declarations may add members.
 */
using System;
using System.Collections.Generic;

namespace Zalrivex.Skyline.DatabaseLayer
{
    public partial class ItemControl
    {
        private Guid _itemControlId;
        /// <summary>
        /// This ID and the Item reference in _item are set separately, and nothing here keeps them
        /// consistent.
        /// </summary>
        private Guid _itemId;
        private int _controlType;
        private string _controlCaption;
        private int _order;
        private int _itemSection;
        private string _value;
        private bool _mandatory;
        /// <summary>
        /// Null means no colour is stored. The code does not define how the int value is encoded.
        /// </summary>
        private int? _foreColour;
        private int? _backColour;
        private int _itemPage;
        private string _mappedField;
        private Item _item;

        public virtual Guid ItemControlId
        {
            get { return _itemControlId; }
            set { _itemControlId = value; }
        }

        public virtual Guid ItemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        public virtual int ControlType
        {
            get { return _controlType; }
            set { _controlType = value; }
        }

        public virtual string ControlCaption
        {
            get { return _controlCaption; }
            set { _controlCaption = value; }
        }

        public virtual int Order
        {
            get { return _order; }
            set { _order = value; }
        }

        public virtual int ItemSection
        {
            get { return _itemSection; }
            set { _itemSection = value; }
        }

        public virtual string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public virtual bool Mandatory
        {
            get { return _mandatory; }
            set { _mandatory = value; }
        }

        public virtual int? ForeColour
        {
            get { return _foreColour; }
            set { _foreColour = value; }
        }

        public virtual int? BackColour
        {
            get { return _backColour; }
            set { _backColour = value; }
        }

        public virtual int ItemPage
        {
            get { return _itemPage; }
            set { _itemPage = value; }
        }

        public virtual string MappedField
        {
            get { return _mappedField; }
            set { _mappedField = value; }
        }

        public virtual Item Item
        {
            get { return _item; }
            set { _item = value; }
        }

        /// <summary>
        /// There is no setter, so callers cannot replace the list, but they can add or remove
        /// entries in it.
        /// </summary>
        public virtual IList<ItemControlValue> ItemControlValues
        {
            get { return _itemControlValues; }
        }
        /// <summary>
        /// Set when the object is created, so a new instance returns an empty list rather than
        /// null.
        /// </summary>
        private IList<ItemControlValue> _itemControlValues = new List<ItemControlValue>();
    }
}
