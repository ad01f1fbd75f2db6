/*
 * Holds one price part record as a mutable object: its identifier, name, query text, optional
 * portal and section identifiers, flags, and references to related Portal, PriceSection and
 * PortalPricePart objects. Every property is a virtual get/set over its own backing field, with no
 * checks or side effects.
 */
using System;

namespace Zalrivex.Skyline.DatabaseLayer
{
	public partial class PricePart
	{
    private System.Guid _pricePartId;
    private string _name;
    private string _pricePartQuery;
    /// <summary>
    /// Nullable, so a price part may have no portal or section; null stands for no link.
    /// </summary>
    private System.Nullable<System.Guid> _portalId;
    private System.Nullable<System.Guid> _priceSectionId;
    private bool _constant;
    /// <summary>
    /// These two flags have three states, and null is kept distinct from false.
    /// </summary>
    private System.Nullable<bool> _string;
    private System.Nullable<bool> _number;
    private bool _globalStatic;
    /// <summary>
    /// The reference and PortalId are stored separately; setting one never changes the other.
    /// </summary>
    private Portal _portal;
    private PriceSection _priceSection;
    private PortalPricePart _portalPricePart;

    /// <summary>
    /// PricePartId starts as Guid.Empty, the bool flags start false, and the rest start null.
    /// </summary>
    public PricePart() { }
    public virtual System.Guid PricePartId { get { return _pricePartId; } set { _pricePartId = value; } }
    public virtual string Name { get { return _name; } set { _name = value; } }
    public virtual string PricePartQuery { get { return _pricePartQuery; } set { _pricePartQuery = value; } }
    public virtual System.Nullable<System.Guid> PortalId { get { return _portalId; } set { _portalId = value; } }
    public virtual System.Nullable<System.Guid> PriceSectionId { get { return _priceSectionId; } set { _priceSectionId = value; } }
    public virtual bool Constant { get { return _constant; } set { _constant = value; } }
    public virtual System.Nullable<bool> String { get { return _string; } set { _string = value; } }
    public virtual System.Nullable<bool> Number { get { return _number; } set { _number = value; } }
    public virtual bool GlobalStatic { get { return _globalStatic; } set { _globalStatic = value; } }
    public virtual Portal Portal { get { return _portal; } set { _portal = value; } }
    public virtual PriceSection PriceSection { get { return _priceSection; } set { _priceSection = value; } }
    public virtual PortalPricePart PortalPricePart { get { return _portalPricePart; } set { _portalPricePart = value; } }
  }
}
