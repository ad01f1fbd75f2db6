/*
 * Holds one pricing record for the Telerik OpenAccess persistence layer: a quantity band, four
 * prices split by colour or mono and by single or double sided, media and laminating costs, a
 * printer type code, and links to a portal and a product control item. Every property only reads
 * or writes its backing field, with no validation or computation. Any rule about these values must
 * therefore be kept by the code that sets them.
 */
using System;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// OpenAccess takes the object's identity from the field named here, so renaming
    /// _pricingMediaId means changing this attribute as well.
    /// </summary>
    [Telerik.OpenAccess.Persistent(IdentityField = "_pricingMediaId")]
    public class PricingMedium
    {
        Guid _pricingMediaId;
        Guid _controlItemId;
        /// <summary>
        /// Nullable, so a record can have no portal id, while the control item id is a non-nullable
        /// Guid.
        /// </summary>
        Guid? _portalId;
        /// <summary>
        /// The two ends of the quantity band are set separately, and this class enforces no order
        /// between them.
        /// </summary>
        int _qtyFrom;
        int _qtyTo;
        decimal _colourSingleSided;
        decimal _colourDoubleSided;
        decimal _monoSingleSided;
        decimal _monoDoubleSided;
        decimal _mediaCost;
        decimal _laminatingCost;
        /// <summary>
        /// Kept as a plain int code, and this class gives its values no meaning.
        /// </summary>
        int _printerType;
        /// <summary>
        /// These references sit beside PortalId and ControlItemId, and neither setter updates the
        /// other. Callers must keep each reference and its id consistent.
        /// </summary>
        Portal _portal;
        ProductControlItem _productControlItem;

        public virtual Guid PricingMediaId
        {
            get { return _pricingMediaId; }
            set { _pricingMediaId = value; }
        }

        public virtual Guid ControlItemId
        {
            get { return _controlItemId; }
            set { _controlItemId = value; }
        }

        public virtual Guid? PortalId
        {
            get { return _portalId; }
            set { _portalId = value; }
        }

        /// <summary>Gets or sets QtyFrom.</summary>
        public virtual int QtyFrom
        {
            get { return _qtyFrom; }
            set { _qtyFrom = value; }
        }

        /// <summary>Gets or sets QtyTo.</summary>
        public virtual int QtyTo
        {
            get { return _qtyTo; }
            set { _qtyTo = value; }
        }

        /// <summary>Gets or sets ColourSingleSided.</summary>
        public virtual decimal ColourSingleSided
        {
            get { return _colourSingleSided; }
            set { _colourSingleSided = value; }
        }

        /// <summary>Gets or sets ColourDoubleSided.</summary>
        public virtual decimal ColourDoubleSided
        {
            get { return _colourDoubleSided; }
            set { _colourDoubleSided = value; }
        }

        /// <summary>Gets or sets MonoSingleSided.</summary>
        public virtual decimal MonoSingleSided
        {
            get { return _monoSingleSided; }
            set { _monoSingleSided = value; }
        }

        /// <summary>Gets or sets MonoDoubleSided.</summary>
        public virtual decimal MonoDoubleSided
        {
            get { return _monoDoubleSided; }
            set { _monoDoubleSided = value; }
        }

        /// <summary>Gets or sets MediaCost.</summary>
        public virtual decimal MediaCost
        {
            get { return _mediaCost; }
            set { _mediaCost = value; }
        }

        /// <summary>Gets or sets LaminatingCost.</summary>
        public virtual decimal LaminatingCost
        {
            get { return _laminatingCost; }
            set { _laminatingCost = value; }
        }

        /// <summary>Gets or sets PrinterType.</summary>
        public virtual int PrinterType
        {
            get { return _printerType; }
            set { _printerType = value; }
        }

        /// <summary>
        /// Gets and sets the Portal
        /// </summary>
        public virtual Portal Portal
        {
            get { return _portal; }
            set { _portal = value; }
        }

        /// <summary>
        /// Gets and sets the ProductControlItem
        /// </summary>
        public virtual ProductControlItem ProductControlItem
        {
            get { return _productControlItem; }
            set { _productControlItem = value; }
        }
    }
}
