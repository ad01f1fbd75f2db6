/*
 * Holds one persisted record of a printed document: order references, print settings, paper
 * choices for the body and both covers, requester contact and delivery details, account and role
 * text, and a link to an OrderDetail. Each public property is virtual and forwards to a static
 * get/set pair that takes the instance as owner. Those pairs check OpenAccessEnhancedFlags and
 * OpenAccessEnhancedStateManager. When the object is attached and a field is not yet loaded, reads
 * go through the state manager, and writes are handed to it with the old and new values instead of
 * being stored directly; otherwise the backing field is read or written as is. The state manager
 * is the state shared by all accessors and by the query methods, which answer false or null
 * whenever it is absent, and each field is addressed by a slot number equal to its position plus
 * OpenAccessEnhancedInheritedFieldCount.
 */
using System;
using Telerik.OpenAccess;

namespace Zalrivex.Skyline.DatabaseLayer {
public partial class PrintedTracking : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
{
    /// <summary>
    /// Backing fields hold the values. The static accessors read and write them directly while the
    /// object has no state manager, and otherwise pass them to the state manager as the current
    /// value.
    /// </summary>
    private System.Guid _printedId;
    
    /// <summary>
    /// Non-nullable Guid, so an unset value reads as Guid.Empty rather than null; the _orderDetail
    /// reference further down is held as a separate field.
    /// </summary>
    private System.Guid _orderDetailId ;
    
    /// <summary>
    /// Order identifier held as text; unlike the two Guid keys above, it can be null.
    /// </summary>
    private string _orderId;
    
    /// <summary>
    /// DateTime is a value type, so a record that never had this set carries DateTime.MinValue, not
    /// null.
    /// </summary>
    private System.DateTime _datePrinted;
    
    private string _productName;
    
    private string _documentName;
    
    /// <summary>
    /// Counts, dates, price and the collated switch are Nullable, so an absent value stays distinct
    /// from zero or false; the string settings use null for the same purpose.
    /// </summary>
    private System.Nullable<int> _requestedCopies;
    
    private System.Nullable<System.DateTime> _dateRequired ;
    
    private string _priority;
    
    private string _deliveryMethod;
    
    private string _accountCode;
    
    /// <summary>
    /// Price uses decimal, which keeps amounts exact in base ten; for example 0.1m + 0.2m equals
    /// exactly 0.3m, where double arithmetic would add rounding error.
    /// </summary>
    private System.Nullable<decimal> _price;
    
    private string _printerName;
    
    private string _printerType;
    
    /// <summary>
    /// Requested, total and printed counts are separate fields, and nothing in this class ties them
    /// together, so PrintedPages is not held to be at most TotalPages.
    /// </summary>
    private System.Nullable<int> _totalPages;
    
    private System.Nullable<int> _printedPages;
    
    private System.Nullable<int> _printedCopies;
    
    private System.Nullable<bool> _collated;
    
    /// <summary>
    /// Finishing options are plain strings, not enums, so any text is accepted and its meaning is
    /// left to the code that reads it.
    /// </summary>
    private string _scaling;
    
    private string _binding;
    
    private string _folding;
    
    private string _holePunchin;
    
    private string _stapling;
    
    /// <summary>
    /// Six generic document option slots whose meaning this class does not fix.
    /// </summary>
    private string _customDocumentOption1;
    
    private string _customDocumentOption2;
    
    private string _customDocumentOption3;
    
    private string _customDocumentOption4;
    
    private string _customDocumentOption5;
    
    private string _customDocumentOption6;
    
    /// <summary>
    /// Body, front cover and back cover each carry the same nine paper attributes in the same
    /// order, so the three groups line up name for name.
    /// </summary>
    private string _bodyPaperName;
    
    private string _bodyPaperType;
    
    private string _bodyPaperSize;
    
    private string _bodyPaperColour;
    
    private string _bodyPaperWeight;
    
    private string _bodyPrePunchedHoles;
    
    private string _bodyPrintedSides;
    
    /// <summary>
    /// NumUp is stored as text, not a number, so any parsing is up to the reader.
    /// </summary>
    private string _bodyNumUp;
    
    private string _bodyLaminated;
    
    private string _frontCoverPaperName;
    
    private string _frontCoverPaperType;
    
    private string _frontCoverPaperSize;
    
    private string _frontCoverPaperColour;
    
    private string _frontCoverPaperWeight;
    
    private string _frontCoverPrePunchedHoles;
    
    private string _frontCoverPrintedSides;
    
    private string _frontCoverNumUp;
    
    private string _frontCoverLaminated;
    
    private string _backCoverPaperName;
    
    private string _backCoverPaperType;
    
    private string _backCoverPaperSize;
    
    private string _backCoverPaperColour;
    
    private string _backCoverPaperWeight;
    
    private string _backCoverPrePunchedHoles;
    
    private string _backCoverPrintedSides;
    
    private string _backCoverNumUp;
    
    private string _backCoverLaminated;
    
    /// <summary>
    /// Requester identity and contact details are held as standalone strings on this record, not as
    /// links to another entity.
    /// </summary>
    private string _username;
    
    private string _namePrefix;
    
    private string _firstName;
    
    private string _familyName;
    
    private string _emailAddress;
    
    private string _phoneNumber;
    
    private string _organisationName;
    
    private string _street;
    
    private string _city;
    
    private string _region;
    
    private string _postCode;
    
    /// <summary>
    /// Five generic delivery slots, parallel to the custom document options above.
    /// </summary>
    private string _customDelivery1;
    
    private string _customDelivery2;
    
    private string _customDelivery3;
    
    private string _customDelivery4;
    
    private string _customDelivery5;
    
    /// <summary>
    /// Name and description of the account code, stored beside AccountCode itself.
    /// </summary>
    private string _accountCodeName;
    
    private string _accountCodeDescription;
    
    /// <summary>
    /// RoleNames and RoleDescriptions are single strings; any list structure inside them depends on
    /// the format their writers use.
    /// </summary>
    private string _roleNames;
    
    private string _roleDescriptions;
    
    private string _printerPdl;
    
    /// <summary>
    /// The only reference-typed field: the related OrderDetail object, exposed through the
    /// OrderDetail property and its own accessor pair.
    /// </summary>
    private Zalrivex.Skyline.DatabaseLayer.OrderDetail _orderDetail;
    #region Enhanced Methods
    /// <summary>
    /// Number of persisted fields that come before this class's own. Each accessor adds it to a
    /// fixed position; for example, with a count of 3, the accountCodeName field at position 2 uses
    /// slot 5.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    /// <summary>
    /// Link to the state manager that tracks this instance. It is null while the object is
    /// detached, which every guard below checks, and NonSerialized keeps it out of any serialized
    /// copy.
    /// </summary>
    [System.NonSerialized]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
    /// <summary>
    /// Read by the accessors: getters consult the state manager only when this is positive, setters
    /// whenever it is non-zero. It is also NonSerialized, so a deserialized copy starts at 0 and
    /// reads and writes its fields directly.
    /// </summary>
    [System.NonSerialized]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected short OpenAccessEnhancedFlags;
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount;
    #region Persisted properties
    /// <summary>
    /// Each property does nothing but forward to a static accessor pair, passing this instance as
    /// owner, so any load-on-read or change handling happens there. An override in a subclass that
    /// does not call base would bypass that path.
    /// </summary>
    public virtual System.Guid PrintedId
    {
        get
        {
            return OpenAccessEnhancedGet_printedId(this);
        }
        set
        {
            OpenAccessEnhancedSet_printedId(this, value);
        }
    } 
    /// <summary>
    /// The scalar key and the OrderDetail reference near the end are separate properties with
    /// separate accessors; setting one here does not set the other.
    /// </summary>
    public virtual System.Guid OrderDetailId
    {
        get
        {
            return OpenAccessEnhancedGet_orderDetailId(this);
        }
        set
        {
            OpenAccessEnhancedSet_orderDetailId(this, value);
        }
    } 
    public virtual string OrderId
    {
        get
        {
            return OpenAccessEnhancedGet_orderId(this);
        }
        set
        {
            OpenAccessEnhancedSet_orderId(this, value);
        }
    } 
    /// <summary>
    /// DatePrinted and the two Guid properties are non-nullable, so assigning null does not compile
    /// and unset values read as the type's default.
    /// </summary>
    public virtual System.DateTime DatePrinted
    {
        get
        {
            return OpenAccessEnhancedGet_datePrinted(this);
        }
        set
        {
            OpenAccessEnhancedSet_datePrinted(this, value);
        }
    } 
    public virtual string ProductName
    {
        get
        {
            return OpenAccessEnhancedGet_productName(this);
        }
        set
        {
            OpenAccessEnhancedSet_productName(this, value);
        }
    } 
    public virtual string DocumentName
    {
        get
        {
            return OpenAccessEnhancedGet_documentName(this);
        }
        set
        {
            OpenAccessEnhancedSet_documentName(this, value);
        }
    } 
    /// <summary>
    /// Nullable&lt;int&gt; lets a count stay unknown. Reading Value on an empty one throws
    /// InvalidOperationException, so callers need HasValue or GetValueOrDefault.
    /// </summary>
    public virtual System.Nullable<int> RequestedCopies
    {
        get
        {
            return OpenAccessEnhancedGet_requestedCopies(this);
        }
        set
        {
            OpenAccessEnhancedSet_requestedCopies(this, value);
        }
    } 
    public virtual System.Nullable<System.DateTime> DateRequired
    {
        get
        {
            return OpenAccessEnhancedGet_dateRequired(this);
        }
        set
        {
            OpenAccessEnhancedSet_dateRequired(this, value);
        }
    } 
    public virtual string Priority
    {
        get
        {
            return OpenAccessEnhancedGet_priority(this);
        }
        set
        {
            OpenAccessEnhancedSet_priority(this, value);
        }
    } 
    public virtual string DeliveryMethod
    {
        get
        {
            return OpenAccessEnhancedGet_deliveryMethod(this);
        }
        set
        {
            OpenAccessEnhancedSet_deliveryMethod(this, value);
        }
    } 
    public virtual string AccountCode
    {
        get
        {
            return OpenAccessEnhancedGet_accountCode(this);
        }
        set
        {
            OpenAccessEnhancedSet_accountCode(this, value);
        }
    } 
    /// <summary>
    /// The accessor pair works on decimal?, so null and 0m are distinct values for Price.
    /// </summary>
    public virtual System.Nullable<decimal> Price
    {
        get
        {
            return OpenAccessEnhancedGet_price(this);
        }
        set
        {
            OpenAccessEnhancedSet_price(this, value);
        }
    } 
    public virtual string PrinterName
    {
        get
        {
            return OpenAccessEnhancedGet_printerName(this);
        }
        set
        {
            OpenAccessEnhancedSet_printerName(this, value);
        }
    } 
    public virtual string PrinterType
    {
        get
        {
            return OpenAccessEnhancedGet_printerType(this);
        }
        set
        {
            OpenAccessEnhancedSet_printerType(this, value);
        }
    } 
    public virtual System.Nullable<int> TotalPages
    {
        get
        {
            return OpenAccessEnhancedGet_totalPages(this);
        }
        set
        {
            OpenAccessEnhancedSet_totalPages(this, value);
        }
    } 
    public virtual System.Nullable<int> PrintedPages
    {
        get
        {
            return OpenAccessEnhancedGet_printedPages(this);
        }
        set
        {
            OpenAccessEnhancedSet_printedPages(this, value);
        }
    } 
    public virtual System.Nullable<int> PrintedCopies
    {
        get
        {
            return OpenAccessEnhancedGet_printedCopies(this);
        }
        set
        {
            OpenAccessEnhancedSet_printedCopies(this, value);
        }
    } 
    /// <summary>
    /// Collated has three states: true, false, or null when not recorded.
    /// </summary>
    public virtual System.Nullable<bool> Collated
    {
        get
        {
            return OpenAccessEnhancedGet_collated(this);
        }
        set
        {
            OpenAccessEnhancedSet_collated(this, value);
        }
    } 
    public virtual string Scaling
    {
        get
        {
            return OpenAccessEnhancedGet_scaling(this);
        }
        set
        {
            OpenAccessEnhancedSet_scaling(this, value);
        }
    } 
    public virtual string Binding
    {
        get
        {
            return OpenAccessEnhancedGet_binding(this);
        }
        set
        {
            OpenAccessEnhancedSet_binding(this, value);
        }
    } 
    public virtual string Folding
    {
        get
        {
            return OpenAccessEnhancedGet_folding(this);
        }
        set
        {
            OpenAccessEnhancedSet_folding(this, value);
        }
    } 
    /// <summary>
    /// Accessor names follow the backing field name, so renaming _holePunchin means renaming its
    /// OpenAccessEnhancedGet_/Set_ pair too.
    /// </summary>
    public virtual string HolePunchin
    {
        get
        {
            return OpenAccessEnhancedGet_holePunchin(this);
        }
        set
        {
            OpenAccessEnhancedSet_holePunchin(this, value);
        }
    } 
    public virtual string Stapling
    {
        get
        {
            return OpenAccessEnhancedGet_stapling(this);
        }
        set
        {
            OpenAccessEnhancedSet_stapling(this, value);
        }
    } 
    public virtual string CustomDocumentOption1
    {
        get
        {
            return OpenAccessEnhancedGet_customDocumentOption1(this);
        }
        set
        {
            OpenAccessEnhancedSet_customDocumentOption1(this, value);
        }
    } 
    public virtual string CustomDocumentOption2
    {
        get
        {
            return OpenAccessEnhancedGet_customDocumentOption2(this);
        }
        set
        {
            OpenAccessEnhancedSet_customDocumentOption2(this, value);
        }
    } 
    public virtual string CustomDocumentOption3
    {
        get
        {
            return OpenAccessEnhancedGet_customDocumentOption3(this);
        }
        set
        {
            OpenAccessEnhancedSet_customDocumentOption3(this, value);
        }
    } 
    public virtual string CustomDocumentOption4
    {
        get
        {
            return OpenAccessEnhancedGet_customDocumentOption4(this);
        }
        set
        {
            OpenAccessEnhancedSet_customDocumentOption4(this, value);
        }
    } 
    public virtual string CustomDocumentOption5
    {
        get
        {
            return OpenAccessEnhancedGet_customDocumentOption5(this);
        }
        set
        {
            OpenAccessEnhancedSet_customDocumentOption5(this, value);
        }
    } 
    public virtual string CustomDocumentOption6
    {
        get
        {
            return OpenAccessEnhancedGet_customDocumentOption6(this);
        }
        set
        {
            OpenAccessEnhancedSet_customDocumentOption6(this, value);
        }
    } 
    public virtual string BodyPaperName
    {
        get
        {
            return OpenAccessEnhancedGet_bodyPaperName(this);
        }
        set
        {
            OpenAccessEnhancedSet_bodyPaperName(this, value);
        }
    } 
    public virtual string BodyPaperType
    {
        get
        {
            return OpenAccessEnhancedGet_bodyPaperType(this);
        }
        set
        {
            OpenAccessEnhancedSet_bodyPaperType(this, value);
        }
    } 
    public virtual string BodyPaperSize
    {
        get
        {
            return OpenAccessEnhancedGet_bodyPaperSize(this);
        }
        set
        {
            OpenAccessEnhancedSet_bodyPaperSize(this, value);
        }
    } 
    public virtual string BodyPaperColour
    {
        get
        {
            return OpenAccessEnhancedGet_bodyPaperColour(this);
        }
        set
        {
            OpenAccessEnhancedSet_bodyPaperColour(this, value);
        }
    } 
    public virtual string BodyPaperWeight
    {
        get
        {
            return OpenAccessEnhancedGet_bodyPaperWeight(this);
        }
        set
        {
            OpenAccessEnhancedSet_bodyPaperWeight(this, value);
        }
    } 
    public virtual string BodyPrePunchedHoles
    {
        get
        {
            return OpenAccessEnhancedGet_bodyPrePunchedHoles(this);
        }
        set
        {
            OpenAccessEnhancedSet_bodyPrePunchedHoles(this, value);
        }
    } 
    public virtual string BodyPrintedSides
    {
        get
        {
            return OpenAccessEnhancedGet_bodyPrintedSides(this);
        }
        set
        {
            OpenAccessEnhancedSet_bodyPrintedSides(this, value);
        }
    } 
    public virtual string BodyNumUp
    {
        get
        {
            return OpenAccessEnhancedGet_bodyNumUp(this);
        }
        set
        {
            OpenAccessEnhancedSet_bodyNumUp(this, value);
        }
    } 
    public virtual string BodyLaminated
    {
        get
        {
            return OpenAccessEnhancedGet_bodyLaminated(this);
        }
        set
        {
            OpenAccessEnhancedSet_bodyLaminated(this, value);
        }
    } 
    public virtual string FrontCoverPaperName
    {
        get
        {
            return OpenAccessEnhancedGet_frontCoverPaperName(this);
        }
        set
        {
            OpenAccessEnhancedSet_frontCoverPaperName(this, value);
        }
    } 
    public virtual string FrontCoverPaperType
    {
        get
        {
            return OpenAccessEnhancedGet_frontCoverPaperType(this);
        }
        set
        {
            OpenAccessEnhancedSet_frontCoverPaperType(this, value);
        }
    } 
    public virtual string FrontCoverPaperSize
    {
        get
        {
            return OpenAccessEnhancedGet_frontCoverPaperSize(this);
        }
        set
        {
            OpenAccessEnhancedSet_frontCoverPaperSize(this, value);
        }
    } 
    public virtual string FrontCoverPaperColour
    {
        get
        {
            return OpenAccessEnhancedGet_frontCoverPaperColour(this);
        }
        set
        {
            OpenAccessEnhancedSet_frontCoverPaperColour(this, value);
        }
    } 
    public virtual string FrontCoverPaperWeight
    {
        get
        {
            return OpenAccessEnhancedGet_frontCoverPaperWeight(this);
        }
        set
        {
            OpenAccessEnhancedSet_frontCoverPaperWeight(this, value);
        }
    } 
    public virtual string FrontCoverPrePunchedHoles
    {
        get
        {
            return OpenAccessEnhancedGet_frontCoverPrePunchedHoles(this);
        }
        set
        {
            OpenAccessEnhancedSet_frontCoverPrePunchedHoles(this, value);
        }
    } 
    public virtual string FrontCoverPrintedSides
    {
        get
        {
            return OpenAccessEnhancedGet_frontCoverPrintedSides(this);
        }
        set
        {
            OpenAccessEnhancedSet_frontCoverPrintedSides(this, value);
        }
    } 
    public virtual string FrontCoverNumUp
    {
        get
        {
            return OpenAccessEnhancedGet_frontCoverNumUp(this);
        }
        set
        {
            OpenAccessEnhancedSet_frontCoverNumUp(this, value);
        }
    } 
    public virtual string FrontCoverLaminated
    {
        get
        {
            return OpenAccessEnhancedGet_frontCoverLaminated(this);
        }
        set
        {
            OpenAccessEnhancedSet_frontCoverLaminated(this, value);
        }
    } 
    public virtual string BackCoverPaperName
    {
        get
        {
            return OpenAccessEnhancedGet_backCoverPaperName(this);
        }
        set
        {
            OpenAccessEnhancedSet_backCoverPaperName(this, value);
        }
    } 
    public virtual string BackCoverPaperType
    {
        get
        {
            return OpenAccessEnhancedGet_backCoverPaperType(this);
        }
        set
        {
            OpenAccessEnhancedSet_backCoverPaperType(this, value);
        }
    } 
    public virtual string BackCoverPaperSize
    {
        get
        {
            return OpenAccessEnhancedGet_backCoverPaperSize(this);
        }
        set
        {
            OpenAccessEnhancedSet_backCoverPaperSize(this, value);
        }
    } 
    public virtual string BackCoverPaperColour
    {
        get
        {
            return OpenAccessEnhancedGet_backCoverPaperColour(this);
        }
        set
        {
            OpenAccessEnhancedSet_backCoverPaperColour(this, value);
        }
    } 
    public virtual string BackCoverPaperWeight
    {
        get
        {
            return OpenAccessEnhancedGet_backCoverPaperWeight(this);
        }
        set
        {
            OpenAccessEnhancedSet_backCoverPaperWeight(this, value);
        }
    } 
    public virtual string BackCoverPrePunchedHoles
    {
        get
        {
            return OpenAccessEnhancedGet_backCoverPrePunchedHoles(this);
        }
        set
        {
            OpenAccessEnhancedSet_backCoverPrePunchedHoles(this, value);
        }
    } 
    public virtual string BackCoverPrintedSides
    {
        get
        {
            return OpenAccessEnhancedGet_backCoverPrintedSides(this);
        }
        set
        {
            OpenAccessEnhancedSet_backCoverPrintedSides(this, value);
        }
    } 
    public virtual string BackCoverNumUp
    {
        get
        {
            return OpenAccessEnhancedGet_backCoverNumUp(this);
        }
        set
        {
            OpenAccessEnhancedSet_backCoverNumUp(this, value);
        }
    } 
    public virtual string BackCoverLaminated
    {
        get
        {
            return OpenAccessEnhancedGet_backCoverLaminated(this);
        }
        set
        {
            OpenAccessEnhancedSet_backCoverLaminated(this, value);
        }
    } 
    public virtual string Username
    {
        get
        {
            return OpenAccessEnhancedGet_username(this);
        }
        set
        {
            OpenAccessEnhancedSet_username(this, value);
        }
    } 
    public virtual string NamePrefix
    {
        get
        {
            return OpenAccessEnhancedGet_namePrefix(this);
        }
        set
        {
            OpenAccessEnhancedSet_namePrefix(this, value);
        }
    } 
    public virtual string FirstName
    {
        get
        {
            return OpenAccessEnhancedGet_firstName(this);
        }
        set
        {
            OpenAccessEnhancedSet_firstName(this, value);
        }
    } 
    public virtual string FamilyName
    {
        get
        {
            return OpenAccessEnhancedGet_familyName(this);
        }
        set
        {
            OpenAccessEnhancedSet_familyName(this, value);
        }
    } 
    public virtual string EmailAddress
    {
        get
        {
            return OpenAccessEnhancedGet_emailAddress(this);
        }
        set
        {
            OpenAccessEnhancedSet_emailAddress(this, value);
        }
    } 
    public virtual string PhoneNumber
    {
        get
        {
            return OpenAccessEnhancedGet_phoneNumber(this);
        }
        set
        {
            OpenAccessEnhancedSet_phoneNumber(this, value);
        }
    } 
    public virtual string OrganisationName
    {
        get
        {
            return OpenAccessEnhancedGet_organisationName(this);
        }
        set
        {
            OpenAccessEnhancedSet_organisationName(this, value);
        }
    } 
    public virtual string Street
    {
        get
        {
            return OpenAccessEnhancedGet_street(this);
        }
        set
        {
            OpenAccessEnhancedSet_street(this, value);
        }
    } 
    public virtual string City
    {
        get
        {
            return OpenAccessEnhancedGet_city(this);
        }
        set
        {
            OpenAccessEnhancedSet_city(this, value);
        }
    } 
    public virtual string Region
    {
        get
        {
            return OpenAccessEnhancedGet_region(this);
        }
        set
        {
            OpenAccessEnhancedSet_region(this, value);
        }
    } 
    public virtual string PostCode
    {
        get
        {
            return OpenAccessEnhancedGet_postCode(this);
        }
        set
        {
            OpenAccessEnhancedSet_postCode(this, value);
        }
    } 
    public virtual string CustomDelivery1
    {
        get
        {
            return OpenAccessEnhancedGet_customDelivery1(this);
        }
        set
        {
            OpenAccessEnhancedSet_customDelivery1(this, value);
        }
    } 
    public virtual string CustomDelivery2
    {
        get
        {
            return OpenAccessEnhancedGet_customDelivery2(this);
        }
        set
        {
            OpenAccessEnhancedSet_customDelivery2(this, value);
        }
    } 
    public virtual string CustomDelivery3
    {
        get
        {
            return OpenAccessEnhancedGet_customDelivery3(this);
        }
        set
        {
            OpenAccessEnhancedSet_customDelivery3(this, value);
        }
    } 
    public virtual string CustomDelivery4
    {
        get
        {
            return OpenAccessEnhancedGet_customDelivery4(this);
        }
        set
        {
            OpenAccessEnhancedSet_customDelivery4(this, value);
        }
    } 
    public virtual string CustomDelivery5
    {
        get
        {
            return OpenAccessEnhancedGet_customDelivery5(this);
        }
        set
        {
            OpenAccessEnhancedSet_customDelivery5(this, value);
        }
    } 
    public virtual string AccountCodeName
    {
        get
        {
            return OpenAccessEnhancedGet_accountCodeName(this);
        }
        set
        {
            OpenAccessEnhancedSet_accountCodeName(this, value);
        }
    } 
    public virtual string AccountCodeDescription
    {
        get
        {
            return OpenAccessEnhancedGet_accountCodeDescription(this);
        }
        set
        {
            OpenAccessEnhancedSet_accountCodeDescription(this, value);
        }
    } 
    public virtual string RoleNames
    {
        get
        {
            return OpenAccessEnhancedGet_roleNames(this);
        }
        set
        {
            OpenAccessEnhancedSet_roleNames(this, value);
        }
    } 
    public virtual string RoleDescriptions
    {
        get
        {
            return OpenAccessEnhancedGet_roleDescriptions(this);
        }
        set
        {
            OpenAccessEnhancedSet_roleDescriptions(this, value);
        }
    } 
    public virtual string PrinterPdl
    {
        get
        {
            return OpenAccessEnhancedGet_printerPdl(this);
        }
        set
        {
            OpenAccessEnhancedSet_printerPdl(this, value);
        }
    } 
    /// <summary>
    /// Navigation to the related OrderDetail. Like the scalar properties, it routes through a
    /// static accessor pair, so an attached object's reads can be served by the state manager.
    /// </summary>
    public virtual Zalrivex.Skyline.DatabaseLayer.OrderDetail OrderDetail
    {
        get
        {
            return OpenAccessEnhancedGet_orderDetail(this);
        }
        set
        {
            OpenAccessEnhancedSet_orderDetail(this, value);
        }
    }
    #endregion
    #endregion
    /// <summary>
    /// Sets nothing, so a new instance has a null state manager and zero flags, and every accessor
    /// works on the backing fields until the instance is attached.
    /// </summary>
    public PrintedTracking()
    {
    }
    #region Enhanced Methods
    /// <summary>
    /// The state queries share one pattern: with no state manager the object counts as detached and
    /// the answer is false; otherwise the state manager decides for this instance.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsPersistent()
    {
        // A null manager short-circuits, so a detached or freshly built object returns false
        // instead of throwing.
        if (this.OpenAccessEnhancedStateManager == null)
            return false;
        return this.OpenAccessEnhancedStateManager.IsPersistent(this);
    }
    /// <summary>
    /// Uses the same guard, so any object not under a state manager returns false whatever its
    /// field values are.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsTransactional()
    {
        if (this.OpenAccessEnhancedStateManager == null)
            return false;
        return this.OpenAccessEnhancedStateManager.IsTransactional(this);
    }
    /// <summary>
    /// Returns false both for a never-attached object and for an attached, already stored one, so
    /// this result alone cannot tell those two apart.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsNew()
    {
        if (this.OpenAccessEnhancedStateManager == null)
            return false;
        return this.OpenAccessEnhancedStateManager.IsNew(this);
    }
    /// <summary>
    /// fieldName is passed through unchecked; with no state manager the result is false for any
    /// name, including null or a name that is not a field.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsDirty(string fieldName)
    {
        if (this.OpenAccessEnhancedStateManager == null)
            return false;
        return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
    }
    /// <summary>
    /// An object without a state manager always reads as not deleted, whatever happened to it
    /// before.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsDeleted()
    {
        if (this.OpenAccessEnhancedStateManager == null)
            return false;
        return this.OpenAccessEnhancedStateManager.IsDeleted(this);
    }
    /// <summary>
    /// Silently does nothing when detached: no exception and no record, so a call made before
    /// attaching has no lasting effect.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public void OpenAccessEnhancedMakeDirty(string fieldName)
    {
        if (this.OpenAccessEnhancedStateManager == null)
            return;
        this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
    }
    /// <summary>
    /// Returns null instead of throwing when detached, so callers must check the result before use.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
    {
        if (this.OpenAccessEnhancedStateManager == null)
            return null;
        return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
    }
    /// <summary>
    /// The object id is likewise null while detached; a value comes only from the state manager.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
    {
        if (this.OpenAccessEnhancedStateManager == null)
            return null;
        return this.OpenAccessEnhancedStateManager.GetObjectId(this);
    }
    /// <summary>
    /// Reads AccountCode at position 0. The state manager is asked only when flags are positive, a
    /// manager exists and the field is not loaded; if any of these fails, the backing field is
    /// returned as is.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_accountCode(PrintedTracking owner)
    {
        // Strictly greater than zero: flags of 0 or below skip the state manager entirely on
        // reads.
        if (owner.OpenAccessEnhancedFlags > 0)
        {
            // Copied to a local, so the null check and the calls below use the same reference.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // The slot is the field's fixed position plus the inherited count; for accountCode
                // the position is 0, so with an inherited count of 4 it is slot 4.
                int index = 0 + OpenAccessEnhancedInheritedFieldCount;
                // Only an unloaded field goes to the state manager, which also receives the
                // current backing value; once loaded, reads are plain field reads.
                if (!stateManager.IsLoaded(owner, index))
                    return stateManager.GetStringField(owner, index, owner._accountCode);
            }
        }
        // Reached when detached, when flags are not positive, or when the field is already loaded.
        return owner._accountCode;
    }
    /// <summary>
    /// Writes AccountCode. With non-zero flags and a manager present, the old backing value and the
    /// new value both go to SetStringField, and the method returns without touching the field.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_accountCode(PrintedTracking owner, string value)
    {
        // The test is non-zero, not positive, so a negative flag value sends writes to the state
        // manager even though reads under the same value skip it.
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Uses the same slot as the getter, 0 plus the inherited count; the two constants
                // must agree or reads and writes address different slots.
                stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._accountCode, value);
                // Returning here leaves _accountCode unchanged by this method; what later reads
                // see depends on what the state manager did with the value.
                return;
            }
        }
        // Detached path: the value, null included, is stored directly with no tracking.
        owner._accountCode = value;
    }
    /// <summary>
    /// Same read pattern at position 1. In these accessors the positions follow the alphabetical
    /// order of the field names, not their declaration order: accountCode 0, accountCodeDescription
    /// 1, accountCodeName 2, backCoverLaminated 3, backCoverNumUp 4.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_accountCodeDescription(PrintedTracking owner)
    {
        if (owner.OpenAccessEnhancedFlags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Position 1 must match the constant in the setter below, or reads and writes
                // split across slots.
                int index = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, index))
                    return stateManager.GetStringField(owner, index, owner._accountCodeDescription);
            }
        }
        return owner._accountCodeDescription;
    }
    /// <summary>
    /// Write counterpart at position 1, with the same non-zero gate and early return as the other
    /// setters.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_accountCodeDescription(PrintedTracking owner, string value)
    {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._accountCodeDescription, value);
                return;
            }
        }
        owner._accountCodeDescription = value;
    }
    /// <summary>
    /// Position 2 reader for AccountCodeName; a loaded field or a detached object skips the state
    /// manager.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_accountCodeName(PrintedTracking owner)
    {
        if (owner.OpenAccessEnhancedFlags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int index = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, index))
                    return stateManager.GetStringField(owner, index, owner._accountCodeName);
            }
        }
        return owner._accountCodeName;
    }
    /// <summary>
    /// Position 2 writer; the current _accountCodeName goes to the state manager along with the new
    /// value.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_accountCodeName(PrintedTracking owner, string value)
    {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._accountCodeName, value);
                return;
            }
        }
        owner._accountCodeName = value;
    }
    /// <summary>
    /// Position 3 reader. backCoverLaminated sorts after the three account fields, which is why it
    /// comes before any body or front cover field.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_backCoverLaminated(PrintedTracking owner)
    {
        if (owner.OpenAccessEnhancedFlags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int index = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, index))
                    return stateManager.GetStringField(owner, index, owner._backCoverLaminated);
            }
        }
        return owner._backCoverLaminated;
    }
    /// <summary>
    /// Position 3 writer, using the same slot number as the reader above.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_backCoverLaminated(PrintedTracking owner, string value)
    {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._backCoverLaminated, value);
                return;
            }
        }
        owner._backCoverLaminated = value;
    }
    /// <summary>
    /// Position 4 reader, following backCoverLaminated in the same alphabetical ordering.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_backCoverNumUp(PrintedTracking owner)
    {
        if (owner.OpenAccessEnhancedFlags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int index = 4 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, index))
                    return stateManager.GetStringField(owner, index, owner._backCoverNumUp);
            }
        }
        return owner._backCoverNumUp;
    }
    /// <summary>
    /// Position 4 writer. As with every setter here, an attached object hands both old and new
    /// values to SetStringField and skips the direct assignment.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_backCoverNumUp(PrintedTracking owner, string value)
    {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Slot 4 plus the inherited count, matching the reader above.
                stateManager.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._backCoverNumUp, value);
                return;
            }
        }
        owner._backCoverNumUp = value;
    }
    #endregion
}

}
