/*
 * Defines a persistent job ticket record whose 55 stored values each live in a private field
 * behind a public virtual property. Every property forwards to static accessors, which either use
 * the private field directly or, when a state manager is attached and the flags allow it, ask that
 * manager to load or record the value by slot number. The manager pushes values in through
 * OpenAccessEnhancedReplaceField and pulls them out through OpenAccessEnhancedProvideField, and
 * both switch on the same slot numbers. The static constructor registers the field table and a
 * factory with the OpenAccess registry. OpenAccessEnhancedNewInstance shows the setup order an
 * instance needs: attach the manager, read the flags, then copy the key.
 */
using Telerik.OpenAccess;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalrivex.Skyline.DatabaseLayer
{
/// <summary>
/// Persistent job ticket record for one order line, stored through Telerik OpenAccess. Each stored
/// value sits in a private field with a fixed slot number from 0 to 54. The slots follow the
/// alphabetical order of the field names, from _billingCode at 0 to _userId at 54. The same number
/// must appear in the getter and setter pair, in OpenAccessEnhancedReplaceField, in
/// OpenAccessEnhancedProvideField and in the managedFields table. Adding, removing or renaming a
/// field shifts every later slot, so all five places have to change together.
/// </summary>
public class JobTicketTracking : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
{
/// <summary>
/// _trackingId holds slot 52, the key slot. OpenAccessEnhancedCopyKeyFieldsFromObjectId writes it
/// directly and its getter reads it directly. OpenAccessEnhancedNewObjectIdInstance wraps its
/// current value in a GuidIdentity, so whatever sits here at that moment becomes the identity.
/// </summary>
private System.Guid _trackingId;
/// <summary>
/// _orderDetailId is slot 35, a plain Guid kept apart from the _orderDetail reference in slot 34.
/// None of the accessors in this class copy one into the other, so a caller that sets only one
/// leaves the other unchanged in memory.
/// </summary>
private System.Guid _orderDetailId;
/// <summary>
/// _dateChanged is slot 17. It is a non-nullable DateTime, so its accessors use GetField and
/// SetField instead of the nullable variants, and a new object holds DateTime.MinValue here.
/// </summary>
private System.DateTime _dateChanged;
/// <summary>
/// _orderDetailStatusId is slot 37. The matching reference _orderDetailStatus is slot 36, and the
/// two are held in independent fields with independent loaded and dirty state.
/// </summary>
private System.Guid _orderDetailStatusId;
/// <summary>
/// Nullable, unlike PortalId and OrderId, so a ticket can exist without a user.
/// </summary>
private System.Nullable<System.Guid> _userId;
/// <summary>
/// _portalId is slot 41, a non-nullable Guid. A new object starts with Guid.Empty here until a
/// value is assigned or loaded.
/// </summary>
private System.Guid _portalId;
/// <summary>
/// _orderId is slot 38. Its name pairs it with the _order reference in slot 33, but it is stored,
/// loaded and tracked as a slot of its own.
/// </summary>
private System.Guid _orderId;
/// <summary>
/// _pdfName is slot 39. Like every string slot it is null on a new object, and it is read through
/// GetStringField only when the flags are positive, a state manager is attached and the slot is not
/// loaded.
/// </summary>
private string _pdfName;
private string _documentName;
private string _descriptiveName;
/// <summary>
/// _numberOfPages (slot 32), _documentQuantity (slot 25) and _dateRequired (slot 18) are nullable
/// value types. Their accessors use GetNullableField and SetNullableField with the underlying type
/// as the type argument, so a stored null stays null.
/// </summary>
private System.Nullable<int> _numberOfPages;
private System.Nullable<int> _documentQuantity;
private System.Nullable<System.DateTime> _dateRequired;
/// <summary>
/// Each string field from here on owns one slot. A slot number is the field's position in the
/// alphabetical list, not its position in this declaration list: _holeType is declared near the top
/// but sits at slot 31.
/// </summary>
private string _holeType;
private string _scaling;
private string _bindingType;
private string _bindingSide;
private string _bindingSaddleStitchStaples;
private string _bindingSideStitchStaples;
private string _bindingHoleType;
private string _serviceLevel;
private string _deliveryMethod;
/// <summary>
/// _billingCode is declared well down the list but holds slot 0, because slot order is
/// alphabetical. Moving declarations around changes no slot number, but renaming a field can.
/// </summary>
private string _billingCode;
private string _customerCompanyName;
private string _documentUserNotes;
private string _changeNotes;
private string _street;
private string _city;
private string _region;
private string _postCode;
/// <summary>
/// _price is slot 43, a nullable long. The getter, the setter, ReplaceField and ProvideField all
/// use the long variants of the nullable calls for this slot, and those four must keep agreeing on
/// the type.
/// </summary>
private System.Nullable<long> _price;
private string _customerPrefix;
private string _customerFirstName;
private string _customerFamilyName;
private string _customerPhone;
private string _customerEmail;
private string _folding;
private string _stapling;
private string _holePunch;
private string _billingCodeName;
private string _billingCodeDescription;
private string _roleNames;
private string _roleDescriptions;
/// <summary>
/// _equitracPaperSizeDetails is slot 28 and sorts after _equitracFinishingDetails at slot 27. That
/// is why this pair appears in one order here and in the other order in the slot tables.
/// </summary>
private string _equitracPaperSizeDetails;
private string _equitracFinishingDetails;
/// <summary>
/// _totalPages is slot 51, separate from _numberOfPages in slot 32. Nothing in this class derives
/// one from the other or checks that they agree.
/// </summary>
private System.Nullable<int> _totalPages;
/// <summary>
/// _order through _user are reference slots 33, 34, 36, 40 and 53. Their accessors skip the flags
/// check and reach the state manager whenever one is attached. ReplaceField casts the object the
/// manager returns to the declared type.
/// </summary>
private global::Zalrivex.Skyline.DatabaseLayer.Order _order;
private global::Zalrivex.Skyline.DatabaseLayer.OrderDetail _orderDetail;
private global::Zalrivex.Skyline.DatabaseLayer.OrderDetailStatus _orderDetailStatus;
private global::Zalrivex.Skyline.DatabaseLayer.Portal _portal;
private global::Zalrivex.Skyline.DatabaseLayer.User _user;
/// <summary>
/// Starts as an empty list, so an object created in code exposes an empty collection instead of
/// null. The state manager may swap in its own list once the object is attached.
/// </summary>
private System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking> _documentFrontCoverTrackings = new System.Collections.Generic.List<global::Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking>();
/// <summary>
/// Starts as an empty list for the same reason as the front cover list.
/// </summary>
private System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.DocumentBackCoverTracking> _documentBackCoverTrackings = new System.Collections.Generic.List<global::Zalrivex.Skyline.DatabaseLayer.DocumentBackCoverTracking>();
/// <summary>
/// Starts as an empty list for the same reason as the front cover list.
/// </summary>
private System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.CurrentTrackedOrderDetail> _currentTrackedOrderDetails = new System.Collections.Generic.List<global::Zalrivex.Skyline.DatabaseLayer.CurrentTrackedOrderDetail>();
/// <summary>
/// _documentBodyTracking is slot 22, a single reference that sorts between the back cover list at
/// 21 and the front cover list at 23. It has no initialiser, so unlike the three list fields it
/// starts as null.
/// </summary>
private global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking _documentBodyTracking;


// TrackingId
public virtual System.Guid TrackingId {
get {
// Returns the plain key field with no state manager call at all, so reading TrackingId never
// triggers a load, whatever the flags hold.
return OpenAccessEnhancedGet_trackingId(this);
}
set {
// Unlike the other Guid setters, this path reaches an attached state manager even when the flags
// are zero, because the key setter has no flags check.
OpenAccessEnhancedSet_trackingId(this, value);
}
}

// OrderDetailId
public virtual System.Guid OrderDetailId {
get {
// Forwards to the static getter for slot 35. A new object with nothing assigned returns
// Guid.Empty, since the field is a non-nullable Guid.
return OpenAccessEnhancedGet_orderDetailId(this);
}
set {
// Assigning the id here does not touch the OrderDetail reference in slot 34; each setter writes
// only its own slot.
OpenAccessEnhancedSet_orderDetailId(this, value);
}
}

// DateChanged
public virtual System.DateTime DateChanged {
get {
// A new detached object returns DateTime.MinValue here until a value is set, because the backing
// field is a non-nullable DateTime.
return OpenAccessEnhancedGet_dateChanged(this);
}
set {
// With non-zero flags and an attached manager, the new date goes to SetField<DateTime> along with
// the old one, and the field itself is not assigned in this call.
OpenAccessEnhancedSet_dateChanged(this, value);
}
}

// OrderDetailStatusId
public virtual System.Guid OrderDetailStatusId {
get {
// Reads slot 37 through GetField<Guid> only when the flags are positive and the slot is not
// loaded, and otherwise reads the plain field.
return OpenAccessEnhancedGet_orderDetailStatusId(this);
}
set {
// Changing the status id does not replace the OrderDetailStatus reference in slot 36, so the two
// can differ until one of them is updated.
OpenAccessEnhancedSet_orderDetailStatusId(this, value);
}
}

// UserId
public virtual System.Nullable<System.Guid> UserId {
get {
// Returns null when no user is stored. The value comes from GetNullableField<Guid> only when the
// flags are positive, a state manager is attached and slot 54 is not loaded.
return OpenAccessEnhancedGet_userId(this);
}
set {
// Null is a valid value here and goes to SetNullableField<Guid> like any Guid when the flags are
// non-zero and a manager is attached.
OpenAccessEnhancedSet_userId(this, value);
}
}

// PortalId
public virtual System.Guid PortalId {
get {
// PortalId is a non-nullable Guid in slot 41, so an unset value reads as Guid.Empty rather than
// null.
return OpenAccessEnhancedGet_portalId(this);
}
set {
OpenAccessEnhancedSet_portalId(this, value);
}
}

// OrderId
public virtual System.Guid OrderId {
get {
// OrderId reads slot 38. It is unaffected by reads or writes of the Order reference, which lives
// in slot 33.
return OpenAccessEnhancedGet_orderId(this);
}
set {
OpenAccessEnhancedSet_orderId(this, value);
}
}

// PdfName
public virtual string PdfName {
get {
// PdfName and DocumentName are separate string slots, 39 and 24. Reading one does not load the
// other through these accessors.
return OpenAccessEnhancedGet_pdfName(this);
}
set {
OpenAccessEnhancedSet_pdfName(this, value);
}
}

// DocumentName
public virtual string DocumentName {
get {
return OpenAccessEnhancedGet_documentName(this);
}
set {
OpenAccessEnhancedSet_documentName(this, value);
}
}

// DescriptiveName
public virtual string DescriptiveName {
get {
// DescriptiveName is slot 20. It is held apart from DocumentName and PdfName, and no code here
// derives it from them.
return OpenAccessEnhancedGet_descriptiveName(this);
}
set {
OpenAccessEnhancedSet_descriptiveName(this, value);
}
}

// NumberOfPages
public virtual System.Nullable<int> NumberOfPages {
get {
// NumberOfPages can return null, so a caller doing arithmetic on it has to check HasValue first or
// supply a default.
return OpenAccessEnhancedGet_numberOfPages(this);
}
set {
// Null here is passed on as null through SetNullableField<int>; it is not turned into 0.
OpenAccessEnhancedSet_numberOfPages(this, value);
}
}

// DocumentQuantity
public virtual System.Nullable<int> DocumentQuantity {
get {
// DocumentQuantity is slot 25, a nullable int. A new object reports null rather than 0 until a
// value is set or loaded.
return OpenAccessEnhancedGet_documentQuantity(this);
}
set {
OpenAccessEnhancedSet_documentQuantity(this, value);
}
}

// DateRequired
public virtual System.Nullable<System.DateTime> DateRequired {
get {
// DateRequired is nullable, so a new object reports null here rather than DateTime.MinValue as
// DateChanged does.
return OpenAccessEnhancedGet_dateRequired(this);
}
set {
OpenAccessEnhancedSet_dateRequired(this, value);
}
}

// HoleType
public virtual string HoleType {
get {
// HoleType, BindingHoleType and HolePunch are three separate string slots, 31, 3 and 30. Nothing
// in this class keeps them consistent with each other.
return OpenAccessEnhancedGet_holeType(this);
}
set {
OpenAccessEnhancedSet_holeType(this, value);
}
}

// Scaling
public virtual string Scaling {
get {
// Scaling is slot 47, stored as free text. These accessors do no parsing or range check on it.
return OpenAccessEnhancedGet_scaling(this);
}
set {
OpenAccessEnhancedSet_scaling(this, value);
}
}

// BindingType
public virtual string BindingType {
get {
// BindingType is slot 7. The other binding properties in slots 3 to 6 are independent strings, and
// setting this one changes none of them.
return OpenAccessEnhancedGet_bindingType(this);
}
set {
OpenAccessEnhancedSet_bindingType(this, value);
}
}

// BindingSide
public virtual string BindingSide {
get {
return OpenAccessEnhancedGet_bindingSide(this);
}
set {
OpenAccessEnhancedSet_bindingSide(this, value);
}
}

// BindingSaddleStitchStaples
public virtual string BindingSaddleStitchStaples {
get {
return OpenAccessEnhancedGet_bindingSaddleStitchStaples(this);
}
set {
OpenAccessEnhancedSet_bindingSaddleStitchStaples(this, value);
}
}

// BindingSideStitchStaples
public virtual string BindingSideStitchStaples {
get {
return OpenAccessEnhancedGet_bindingSideStitchStaples(this);
}
set {
OpenAccessEnhancedSet_bindingSideStitchStaples(this, value);
}
}

// BindingHoleType
public virtual string BindingHoleType {
get {
return OpenAccessEnhancedGet_bindingHoleType(this);
}
set {
OpenAccessEnhancedSet_bindingHoleType(this, value);
}
}

// ServiceLevel
public virtual string ServiceLevel {
get {
return OpenAccessEnhancedGet_serviceLevel(this);
}
set {
OpenAccessEnhancedSet_serviceLevel(this, value);
}
}

// DeliveryMethod
public virtual string DeliveryMethod {
get {
return OpenAccessEnhancedGet_deliveryMethod(this);
}
set {
OpenAccessEnhancedSet_deliveryMethod(this, value);
}
}

// BillingCode
public virtual string BillingCode {
get {
// BillingCode reads slot 0, the lowest slot number. It is the first case in both ReplaceField and
// ProvideField.
return OpenAccessEnhancedGet_billingCode(this);
}
set {
OpenAccessEnhancedSet_billingCode(this, value);
}
}

// CustomerCompanyName
public virtual string CustomerCompanyName {
get {
return OpenAccessEnhancedGet_customerCompanyName(this);
}
set {
OpenAccessEnhancedSet_customerCompanyName(this, value);
}
}

// DocumentUserNotes
public virtual string DocumentUserNotes {
get {
return OpenAccessEnhancedGet_documentUserNotes(this);
}
set {
OpenAccessEnhancedSet_documentUserNotes(this, value);
}
}

// ChangeNotes
public virtual string ChangeNotes {
get {
// ChangeNotes is slot 8, kept apart from DocumentUserNotes in slot 26; each has its own accessors
// and dirty tracking.
return OpenAccessEnhancedGet_changeNotes(this);
}
set {
OpenAccessEnhancedSet_changeNotes(this, value);
}
}

// Street
public virtual string Street {
get {
// Street, City, Region and PostCode are four independent slots, 50, 9, 44 and 42. These accessors
// neither format nor validate them.
return OpenAccessEnhancedGet_street(this);
}
set {
OpenAccessEnhancedSet_street(this, value);
}
}

// City
public virtual string City {
get {
return OpenAccessEnhancedGet_city(this);
}
set {
OpenAccessEnhancedSet_city(this, value);
}
}

// Region
public virtual string Region {
get {
return OpenAccessEnhancedGet_region(this);
}
set {
OpenAccessEnhancedSet_region(this, value);
}
}

// PostCode
public virtual string PostCode {
get {
return OpenAccessEnhancedGet_postCode(this);
}
set {
OpenAccessEnhancedSet_postCode(this, value);
}
}

// Price
public virtual System.Nullable<long> Price {
get {
// Price stays null until it is set or loaded, so code that sums prices has to handle null
// separately from 0.
return OpenAccessEnhancedGet_price(this);
}
set {
// A null price is handed to SetNullableField<long> as null. Nothing here rounds, scales or
// range-checks the long value.
OpenAccessEnhancedSet_price(this, value);
}
}

// CustomerPrefix
public virtual string CustomerPrefix {
get {
// The customer name and contact properties in slots 11 to 16 are plain strings, and these
// accessors apply no format check to any of them.
return OpenAccessEnhancedGet_customerPrefix(this);
}
set {
OpenAccessEnhancedSet_customerPrefix(this, value);
}
}

// CustomerFirstName
public virtual string CustomerFirstName {
get {
return OpenAccessEnhancedGet_customerFirstName(this);
}
set {
OpenAccessEnhancedSet_customerFirstName(this, value);
}
}

// CustomerFamilyName
public virtual string CustomerFamilyName {
get {
return OpenAccessEnhancedGet_customerFamilyName(this);
}
set {
OpenAccessEnhancedSet_customerFamilyName(this, value);
}
}

// CustomerPhone
public virtual string CustomerPhone {
get {
return OpenAccessEnhancedGet_customerPhone(this);
}
set {
OpenAccessEnhancedSet_customerPhone(this, value);
}
}

// CustomerEmail
public virtual string CustomerEmail {
get {
return OpenAccessEnhancedGet_customerEmail(this);
}
set {
OpenAccessEnhancedSet_customerEmail(this, value);
}
}

// Folding
public virtual string Folding {
get {
return OpenAccessEnhancedGet_folding(this);
}
set {
OpenAccessEnhancedSet_folding(this, value);
}
}

// Stapling
public virtual string Stapling {
get {
return OpenAccessEnhancedGet_stapling(this);
}
set {
OpenAccessEnhancedSet_stapling(this, value);
}
}

// HolePunch
public virtual string HolePunch {
get {
return OpenAccessEnhancedGet_holePunch(this);
}
set {
OpenAccessEnhancedSet_holePunch(this, value);
}
}

// BillingCodeName
public virtual string BillingCodeName {
get {
// BillingCodeName is slot 2 and BillingCodeDescription slot 1. Both sit next to BillingCode at 0
// only because of alphabetical order.
return OpenAccessEnhancedGet_billingCodeName(this);
}
set {
OpenAccessEnhancedSet_billingCodeName(this, value);
}
}

// BillingCodeDescription
public virtual string BillingCodeDescription {
get {
return OpenAccessEnhancedGet_billingCodeDescription(this);
}
set {
OpenAccessEnhancedSet_billingCodeDescription(this, value);
}
}

// RoleNames
public virtual string RoleNames {
get {
// RoleNames and RoleDescriptions are one string each, slots 46 and 45. These accessors store the
// text as given, so any list encoding inside them is left to callers.
return OpenAccessEnhancedGet_roleNames(this);
}
set {
OpenAccessEnhancedSet_roleNames(this, value);
}
}

// RoleDescriptions
public virtual string RoleDescriptions {
get {
return OpenAccessEnhancedGet_roleDescriptions(this);
}
set {
OpenAccessEnhancedSet_roleDescriptions(this, value);
}
}

// EquitracPaperSizeDetails
public virtual string EquitracPaperSizeDetails {
get {
// EquitracPaperSizeDetails reads slot 28 and follows the same flags and loaded checks as every
// other string property.
return OpenAccessEnhancedGet_equitracPaperSizeDetails(this);
}
set {
OpenAccessEnhancedSet_equitracPaperSizeDetails(this, value);
}
}

// EquitracFinishingDetails
public virtual string EquitracFinishingDetails {
get {
return OpenAccessEnhancedGet_equitracFinishingDetails(this);
}
set {
OpenAccessEnhancedSet_equitracFinishingDetails(this, value);
}
}

// TotalPages
public virtual System.Nullable<int> TotalPages {
get {
// TotalPages is a nullable int in slot 51 and reads as null on a new object.
return OpenAccessEnhancedGet_totalPages(this);
}
set {
OpenAccessEnhancedSet_totalPages(this, value);
}
}

// Order
public virtual global::Zalrivex.Skyline.DatabaseLayer.Order Order {
get {
// On an attached object with slot 33 not loaded, the read goes through GetObjectField. Once the
// slot counts as loaded, _order is returned directly.
return OpenAccessEnhancedGet_order(this);
}
set {
// Assigning Order does not change OrderId in slot 38; the two are written by separate setters.
OpenAccessEnhancedSet_order(this, value);
}
}

// OrderDetail
public virtual global::Zalrivex.Skyline.DatabaseLayer.OrderDetail OrderDetail {
get {
// OrderDetail loads slot 34 lazily whenever a state manager is attached, with no regard to the
// flags value.
return OpenAccessEnhancedGet_orderDetail(this);
}
set {
OpenAccessEnhancedSet_orderDetail(this, value);
}
}

// OrderDetailStatus
public virtual global::Zalrivex.Skyline.DatabaseLayer.OrderDetailStatus OrderDetailStatus {
get {
// OrderDetailStatus is slot 36. On a detached object it returns only what was assigned in memory.
return OpenAccessEnhancedGet_orderDetailStatus(this);
}
set {
OpenAccessEnhancedSet_orderDetailStatus(this, value);
}
}

// Portal
public virtual global::Zalrivex.Skyline.DatabaseLayer.Portal Portal {
get {
// Portal is slot 40, the reference counterpart of PortalId in slot 41. Reading it does not load
// PortalId.
return OpenAccessEnhancedGet_portal(this);
}
set {
// With a manager attached, the old and new Portal both go to SetObjectField and the direct
// assignment is skipped.
OpenAccessEnhancedSet_portal(this, value);
}
}

// User
public virtual global::Zalrivex.Skyline.DatabaseLayer.User User {
get {
// User is slot 53 and returns null for a new object until a user object is assigned or loaded.
return OpenAccessEnhancedGet_user(this);
}
set {
// Setting User leaves UserId in slot 54 as it was, so the id and the reference can disagree until
// both are set.
OpenAccessEnhancedSet_user(this, value);
}
}

// DocumentFrontCoverTrackings
public virtual System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking> DocumentFrontCoverTrackings {
get {
// Only a getter is exposed, so callers change this collection by adding or removing items on the
// returned list. Replacing the whole list goes through the static
// OpenAccessEnhancedSet_documentFrontCoverTrackings.
return OpenAccessEnhancedGet_documentFrontCoverTrackings(this);
}
}

// DocumentBackCoverTrackings
public virtual System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.DocumentBackCoverTracking> DocumentBackCoverTrackings {
get {
// Returns the back cover list from slot 21. A detached new object returns the empty list from the
// field initialiser.
return OpenAccessEnhancedGet_documentBackCoverTrackings(this);
}
}

// CurrentTrackedOrderDetails
public virtual System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.CurrentTrackedOrderDetail> CurrentTrackedOrderDetails {
get {
// Returns the list in slot 10. As with the other two lists, there is no property setter, so
// replacing the list needs the static setter.
return OpenAccessEnhancedGet_currentTrackedOrderDetails(this);
}
}

// DocumentBodyTracking
public virtual global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking DocumentBodyTracking {
get {
// Returns null on a new object until a body record is assigned, because _documentBodyTracking has
// no initialiser.
return OpenAccessEnhancedGet_documentBodyTracking(this);
}
set {
// With a state manager attached, assigning goes through SetObjectField for slot 22 whatever the
// flags hold.
OpenAccessEnhancedSet_documentBodyTracking(this, value);
}
}

#region OpenAccess metadata
/// <summary>
/// Must stay public and parameterless, because the static factory and OpenAccessEnhancedNewInstance
/// both call it before any state is attached.
/// </summary>
public JobTicketTracking() {
}
#endregion

#region OpenAccess persistent members

/// <summary>
/// Each of these queries answers only for an attached object. The answer is whatever the current
/// state manager reports for this instance.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public bool OpenAccessEnhancedIsPersistent() {
// A detached or deserialized object has no state manager and is reported as not persistent. The
// same applies to the transactional, new, dirty and deleted checks below.
if (this.OpenAccessEnhancedStateManager == null) return false;
// Passes this instance to the manager, which decides persistence from its own records rather than
// from any field of this class.
return this.OpenAccessEnhancedStateManager.IsPersistent(this);
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public bool OpenAccessEnhancedIsTransactional() {
if (this.OpenAccessEnhancedStateManager == null) return false;
return this.OpenAccessEnhancedStateManager.IsTransactional(this);
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public bool OpenAccessEnhancedIsNew() {
if (this.OpenAccessEnhancedStateManager == null) return false;
// The new check is asked of the manager. An object created with new and never handed to a manager
// has no manager, so it falls into the false branch above.
return this.OpenAccessEnhancedStateManager.IsNew(this);
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public bool OpenAccessEnhancedIsDirty(string fieldName) {
if (this.OpenAccessEnhancedStateManager == null) return false;
// fieldName is passed through unchanged. This method does not check that it names one of the 55
// registered fields.
return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public bool OpenAccessEnhancedIsDeleted() {
if (this.OpenAccessEnhancedStateManager == null) return false;
return this.OpenAccessEnhancedStateManager.IsDeleted(this);
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public void OpenAccessEnhancedMakeDirty(string fieldName) {
// Without a state manager the call is a no-op, so marking a field dirty on a detached object
// records nothing.
if (this.OpenAccessEnhancedStateManager == null) return;
// The field name goes to MakeDirty as given. Marking a field dirty here does not change any
// private field value.
this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
// Returns null, not an exception, for an object that is not attached.
if (this.OpenAccessEnhancedStateManager == null) return null;
// The persistence manager is obtained through the state manager, never stored on this object.
return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
// Returns null for an object that is not attached. The key alone does not produce an id here.
if (this.OpenAccessEnhancedStateManager == null) return null;
// The object id comes from the manager, not from _trackingId, so for an attached object it
// reflects the manager's view of the key.
return this.OpenAccessEnhancedStateManager.GetObjectId(this);
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
private static readonly int OpenAccessEnhancedInheritedFieldCount;
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_billingCode(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
// Scalar getters consult the state manager only when the flags are positive. With flags at zero or
// below, or with no state manager, the plain field is returned as it stands.
if (owner.OpenAccessEnhancedFlags > 0) {
// The state manager is read once into a local, so the null check and the calls after it use the
// same reference.
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 0 plus the inherited count, which is 0 + 0 = 0 here. The same number has to appear in the
// setter and in case 0 of ReplaceField and ProvideField.
int field = 0 + OpenAccessEnhancedInheritedFieldCount;
// When the slot is not loaded yet, the state manager supplies the value and may fetch it from the
// store. The current field value is passed along as the fallback.
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._billingCode);
}
}
// Reached when the flags are zero or negative, when no state manager is attached, or when slot 0
// is already loaded.
return owner._billingCode;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_billingCode(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
// Scalar setters test for non-zero flags, not positive ones. Negative flags therefore still route
// writes through the state manager even though reads skip it.
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// The state manager receives both the old and the new value, so it can mark the slot dirty. The
// return skips the direct assignment, and the field itself is then updated by the state manager
// through OpenAccessEnhancedReplaceField.
sm.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._billingCode, value);
return;
}
}
// This is reached only when there is no state manager or the flags are zero. The value is kept in
// memory only, and nothing records the change.
owner._billingCode = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_billingCodeDescription(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 1. BillingCodeDescription sorts directly after BillingCode, so it gets the next number.
int field = 1 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._billingCodeDescription);
}
}
// For a detached new object this returns null, because string fields start unassigned.
return owner._billingCodeDescription;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_billingCodeDescription(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// The old description and the new one are both given to SetStringField, and slot 1 + 0 = 1 is the
// number it receives.
sm.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._billingCodeDescription, value);
return;
}
}
owner._billingCodeDescription = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_billingCodeName(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 2. BillingCodeName follows BillingCodeDescription because "D" sorts before "N".
int field = 2 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._billingCodeName);
}
}
return owner._billingCodeName;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_billingCodeName(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._billingCodeName, value);
return;
}
}
owner._billingCodeName = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_bindingHoleType(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 3. bindingHoleType sorts first among the binding fields on its second word, "Hole".
int field = 3 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._bindingHoleType);
}
}
return owner._bindingHoleType;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_bindingHoleType(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._bindingHoleType, value);
return;
}
}
owner._bindingHoleType = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_bindingSaddleStitchStaples(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 4. bindingSaddleStitchStaples comes before bindingSide at 5 and bindingSideStitchStaples at
// 6, because "Sa" sorts before "Si" and the shorter bindingSide sorts before its own extension.
int field = 4 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._bindingSaddleStitchStaples);
}
}
return owner._bindingSaddleStitchStaples;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_bindingSaddleStitchStaples(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._bindingSaddleStitchStaples, value);
return;
}
}
owner._bindingSaddleStitchStaples = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_bindingSide(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 5 for bindingSide. Its getter and setter both use 5 +
// OpenAccessEnhancedInheritedFieldCount.
int field = 5 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._bindingSide);
}
}
return owner._bindingSide;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_bindingSide(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._bindingSide, value);
return;
}
}
owner._bindingSide = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_bindingSideStitchStaples(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 6 for bindingSideStitchStaples. It must match case 6 in both switch statements.
int field = 6 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._bindingSideStitchStaples);
}
}
return owner._bindingSideStitchStaples;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_bindingSideStitchStaples(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._bindingSideStitchStaples, value);
return;
}
}
owner._bindingSideStitchStaples = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_bindingType(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 7. bindingType closes the run of binding fields from 3 to 7.
int field = 7 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._bindingType);
}
}
return owner._bindingType;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_bindingType(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._bindingType, value);
return;
}
}
owner._bindingType = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_changeNotes(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 8 for changeNotes, which sorts after all the b fields.
int field = 8 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._changeNotes);
}
}
return owner._changeNotes;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_changeNotes(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._changeNotes, value);
return;
}
}
owner._changeNotes = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_city(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 9 for city. This is the worked example for the inherited count: 9 + 0 = 9.
int field = 9 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._city);
}
}
return owner._city;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_city(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._city, value);
return;
}
}
owner._city = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.CurrentTrackedOrderDetail> OpenAccessEnhancedGet_currentTrackedOrderDetails(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
// Reference and collection accessors ignore the flags entirely. They go to the state manager
// whenever one is attached, so related records can be loaded lazily on first access.
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 10, the first collection slot. There is no flags guard around this block, unlike the scalar
// getters, so zero or negative flags do not stop a lazy load.
int field = 10 + OpenAccessEnhancedInheritedFieldCount;
// The object returned by the state manager is cast to the list type. Anything else handed back
// would raise InvalidCastException here.
if (!sm.IsLoaded(owner, field)) return (System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.CurrentTrackedOrderDetail>)sm.GetObjectField(owner, field, owner._currentTrackedOrderDetails);
}
// Reached with no state manager or when slot 10 is loaded. For a detached new object this is the
// empty list from the field initialiser.
return owner._currentTrackedOrderDetails;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_currentTrackedOrderDetails(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.CurrentTrackedOrderDetail> value) {
// There is no flags check here, unlike the scalar setters: any attached state manager sees every
// change to the collection slot.
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// The old list and the new one both go to SetObjectField, so the manager sees the whole
// replacement rather than individual item changes.
sm.SetObjectField(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._currentTrackedOrderDetails, value);
return;
}
// With no manager the list reference is simply swapped. Passing null here leaves the property
// returning null from then on.
owner._currentTrackedOrderDetails = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_customerCompanyName(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 11 for customerCompanyName, the first of the customer fields.
int field = 11 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._customerCompanyName);
}
}
return owner._customerCompanyName;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_customerCompanyName(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._customerCompanyName, value);
return;
}
}
owner._customerCompanyName = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_customerEmail(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 12. customerEmail sorts before customerFamilyName because "E" precedes "F".
int field = 12 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._customerEmail);
}
}
return owner._customerEmail;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_customerEmail(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._customerEmail, value);
return;
}
}
owner._customerEmail = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_customerFamilyName(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 13 for customerFamilyName, which sorts before customerFirstName since "a" precedes "i".
int field = 13 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._customerFamilyName);
}
}
return owner._customerFamilyName;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_customerFamilyName(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._customerFamilyName, value);
return;
}
}
owner._customerFamilyName = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_customerFirstName(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 14 for customerFirstName.
int field = 14 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._customerFirstName);
}
}
return owner._customerFirstName;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_customerFirstName(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._customerFirstName, value);
return;
}
}
owner._customerFirstName = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_customerPhone(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 15 for customerPhone, which sorts before customerPrefix since "h" precedes "r".
int field = 15 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._customerPhone);
}
}
return owner._customerPhone;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_customerPhone(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._customerPhone, value);
return;
}
}
owner._customerPhone = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_customerPrefix(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 16. customerPrefix is the last of the customer fields, and dateChanged follows at 17.
int field = 16 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._customerPrefix);
}
}
return owner._customerPrefix;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_customerPrefix(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._customerPrefix, value);
return;
}
}
owner._customerPrefix = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static System.DateTime OpenAccessEnhancedGet_dateChanged(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
int field = 17 + OpenAccessEnhancedInheritedFieldCount;
// Non-nullable value slots use GetField, and a slot that is never loaded yields the fallback:
// DateTime.MinValue for a new object.
if (!sm.IsLoaded(owner, field)) return sm.GetField<System.DateTime>(owner, field, owner._dateChanged);
}
}
return owner._dateChanged;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_dateChanged(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, System.DateTime value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// SetField<DateTime> receives the old and the new date. This setter does no conversion, so the
// value and its Kind pass through as given.
sm.SetField<System.DateTime>(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._dateChanged, value);
return;
}
}
// A detached object just stores the date. Nothing marks slot 17 dirty for a later attach.
owner._dateChanged = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_dateRequired(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
int field = 18 + OpenAccessEnhancedInheritedFieldCount;
// Nullable slots use the nullable variants, so null survives the round trip instead of turning
// into a default value.
if (!sm.IsLoaded(owner, field)) return sm.GetNullableField<System.DateTime>(owner, field, owner._dateRequired);
}
}
return owner._dateRequired;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_dateRequired(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, System.Nullable<System.DateTime> value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Null is passed through as null, not turned into a default date, because this slot uses the
// nullable setter.
sm.SetNullableField<System.DateTime>(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner._dateRequired, value);
return;
}
}
owner._dateRequired = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_deliveryMethod(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 19 for deliveryMethod.
int field = 19 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._deliveryMethod);
}
}
return owner._deliveryMethod;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_deliveryMethod(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner._deliveryMethod, value);
return;
}
}
owner._deliveryMethod = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_descriptiveName(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 20 for descriptiveName, which sorts before the document fields since "e" precedes "o".
int field = 20 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._descriptiveName);
}
}
return owner._descriptiveName;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_descriptiveName(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 20 + OpenAccessEnhancedInheritedFieldCount, owner._descriptiveName, value);
return;
}
}
owner._descriptiveName = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.DocumentBackCoverTracking> OpenAccessEnhancedGet_documentBackCoverTrackings(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 21, the back cover list. As with slot 10, the flags are not consulted before the lazy load.
int field = 21 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return (System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.DocumentBackCoverTracking>)sm.GetObjectField(owner, field, owner._documentBackCoverTrackings);
}
// For a detached new object this is the empty list created by the field initialiser.
return owner._documentBackCoverTrackings;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_documentBackCoverTrackings(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.DocumentBackCoverTracking> value) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Both the old list and the new one go to SetObjectField for slot 21, and the private field is
// left to the manager.
sm.SetObjectField(owner, 21 + OpenAccessEnhancedInheritedFieldCount, owner._documentBackCoverTrackings, value);
return;
}
owner._documentBackCoverTrackings = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking OpenAccessEnhancedGet_documentBodyTracking(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
int field = 22 + OpenAccessEnhancedInheritedFieldCount;
// A single related body record, handled like the references above: it loads lazily whenever a
// state manager is attached.
if (!sm.IsLoaded(owner, field)) return (global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking)sm.GetObjectField(owner, field, owner._documentBodyTracking);
}
// Null on a detached new object, because _documentBodyTracking has no initialiser.
return owner._documentBodyTracking;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_documentBodyTracking(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking value) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// The old body record and the new one both reach SetObjectField for slot 22, with no flags check
// first.
sm.SetObjectField(owner, 22 + OpenAccessEnhancedInheritedFieldCount, owner._documentBodyTracking, value);
return;
}
owner._documentBodyTracking = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking> OpenAccessEnhancedGet_documentFrontCoverTrackings(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 23, the front cover list. It sorts after documentBodyTracking because "Front" follows
// "Body".
int field = 23 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return (System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking>)sm.GetObjectField(owner, field, owner._documentFrontCoverTrackings);
}
return owner._documentFrontCoverTrackings;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_documentFrontCoverTrackings(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking> value) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetObjectField(owner, 23 + OpenAccessEnhancedInheritedFieldCount, owner._documentFrontCoverTrackings, value);
return;
}
owner._documentFrontCoverTrackings = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_documentName(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 24 for documentName.
int field = 24 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._documentName);
}
}
return owner._documentName;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_documentName(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 24 + OpenAccessEnhancedInheritedFieldCount, owner._documentName, value);
return;
}
}
owner._documentName = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<int> OpenAccessEnhancedGet_documentQuantity(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 25 uses GetNullableField<int>, so a stored null quantity comes back as null rather than 0.
int field = 25 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetNullableField<int>(owner, field, owner._documentQuantity);
}
}
return owner._documentQuantity;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_documentQuantity(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, System.Nullable<int> value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// A null quantity reaches SetNullableField<int> unchanged, and negative or zero values are not
// rejected here.
sm.SetNullableField<int>(owner, 25 + OpenAccessEnhancedInheritedFieldCount, owner._documentQuantity, value);
return;
}
}
owner._documentQuantity = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_documentUserNotes(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 26 for documentUserNotes.
int field = 26 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._documentUserNotes);
}
}
return owner._documentUserNotes;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_documentUserNotes(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 26 + OpenAccessEnhancedInheritedFieldCount, owner._documentUserNotes, value);
return;
}
}
owner._documentUserNotes = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_equitracFinishingDetails(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 27 for equitracFinishingDetails.
int field = 27 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._equitracFinishingDetails);
}
}
return owner._equitracFinishingDetails;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_equitracFinishingDetails(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 27 + OpenAccessEnhancedInheritedFieldCount, owner._equitracFinishingDetails, value);
return;
}
}
owner._equitracFinishingDetails = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_equitracPaperSizeDetails(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 28 for equitracPaperSizeDetails, one after its finishing counterpart.
int field = 28 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._equitracPaperSizeDetails);
}
}
return owner._equitracPaperSizeDetails;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_equitracPaperSizeDetails(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 28 + OpenAccessEnhancedInheritedFieldCount, owner._equitracPaperSizeDetails, value);
return;
}
}
owner._equitracPaperSizeDetails = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_folding(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 29 for folding.
int field = 29 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._folding);
}
}
return owner._folding;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_folding(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 29 + OpenAccessEnhancedInheritedFieldCount, owner._folding, value);
return;
}
}
owner._folding = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_holePunch(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 30. holePunch sorts before holeType because "P" precedes "T".
int field = 30 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._holePunch);
}
}
return owner._holePunch;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_holePunch(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 30 + OpenAccessEnhancedInheritedFieldCount, owner._holePunch, value);
return;
}
}
owner._holePunch = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_holeType(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 31 for holeType.
int field = 31 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._holeType);
}
}
return owner._holeType;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_holeType(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 31 + OpenAccessEnhancedInheritedFieldCount, owner._holeType, value);
return;
}
}
owner._holeType = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<int> OpenAccessEnhancedGet_numberOfPages(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 32 for numberOfPages, read through the nullable int variant.
int field = 32 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetNullableField<int>(owner, field, owner._numberOfPages);
}
}
return owner._numberOfPages;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_numberOfPages(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, System.Nullable<int> value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetNullableField<int>(owner, 32 + OpenAccessEnhancedInheritedFieldCount, owner._numberOfPages, value);
return;
}
}
owner._numberOfPages = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static global::Zalrivex.Skyline.DatabaseLayer.Order OpenAccessEnhancedGet_order(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
int field = 33 + OpenAccessEnhancedInheritedFieldCount;
// The Order reference loads lazily through the state manager. OrderId is a separate scalar slot
// (38), so the two are stored independently of each other.
if (!sm.IsLoaded(owner, field)) return (global::Zalrivex.Skyline.DatabaseLayer.Order)sm.GetObjectField(owner, field, owner._order);
}
// Reached on a detached object or once slot 33 is loaded; the field is returned as it stands,
// possibly null.
return owner._order;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_order(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, global::Zalrivex.Skyline.DatabaseLayer.Order value) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Both the old Order and the new one are handed to SetObjectField, and nothing here updates
// OrderId in slot 38.
sm.SetObjectField(owner, 33 + OpenAccessEnhancedInheritedFieldCount, owner._order, value);
return;
}
owner._order = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static global::Zalrivex.Skyline.DatabaseLayer.OrderDetail OpenAccessEnhancedGet_orderDetail(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 34 for the OrderDetail reference. The scalar id, in slot 35, has its own getter with the
// flags guard.
int field = 34 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return (global::Zalrivex.Skyline.DatabaseLayer.OrderDetail)sm.GetObjectField(owner, field, owner._orderDetail);
}
return owner._orderDetail;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_orderDetail(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, global::Zalrivex.Skyline.DatabaseLayer.OrderDetail value) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// The old and new OrderDetail both go to SetObjectField, and this setter is not limited by the
// flags.
sm.SetObjectField(owner, 34 + OpenAccessEnhancedInheritedFieldCount, owner._orderDetail, value);
return;
}
owner._orderDetail = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Guid OpenAccessEnhancedGet_orderDetailId(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
int field = 35 + OpenAccessEnhancedInheritedFieldCount;
// Non-nullable value slot: a never-loaded field yields the fallback, which is Guid.Empty on a new
// object.
if (!sm.IsLoaded(owner, field)) return sm.GetField<System.Guid>(owner, field, owner._orderDetailId);
}
}
return owner._orderDetailId;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_orderDetailId(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, System.Guid value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 35 uses SetField<Guid>, the non-nullable variant. Guid.Empty is passed on like any other
// Guid.
sm.SetField<System.Guid>(owner, 35 + OpenAccessEnhancedInheritedFieldCount, owner._orderDetailId, value);
return;
}
}
owner._orderDetailId = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static global::Zalrivex.Skyline.DatabaseLayer.OrderDetailStatus OpenAccessEnhancedGet_orderDetailStatus(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 36 for the OrderDetailStatus reference, loaded lazily whenever a manager is attached.
int field = 36 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return (global::Zalrivex.Skyline.DatabaseLayer.OrderDetailStatus)sm.GetObjectField(owner, field, owner._orderDetailStatus);
}
return owner._orderDetailStatus;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_orderDetailStatus(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, global::Zalrivex.Skyline.DatabaseLayer.OrderDetailStatus value) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetObjectField(owner, 36 + OpenAccessEnhancedInheritedFieldCount, owner._orderDetailStatus, value);
return;
}
owner._orderDetailStatus = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Guid OpenAccessEnhancedGet_orderDetailStatusId(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 37 for orderDetailStatusId. Without a manager or with non-positive flags, the plain field
// is returned, Guid.Empty if it was never set.
int field = 37 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetField<System.Guid>(owner, field, owner._orderDetailStatusId);
}
}
return owner._orderDetailStatusId;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_orderDetailStatusId(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, System.Guid value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetField<System.Guid>(owner, 37 + OpenAccessEnhancedInheritedFieldCount, owner._orderDetailStatusId, value);
return;
}
}
owner._orderDetailStatusId = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Guid OpenAccessEnhancedGet_orderId(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 38 for orderId, read through GetField<Guid>.
int field = 38 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetField<System.Guid>(owner, field, owner._orderId);
}
}
return owner._orderId;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_orderId(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, System.Guid value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetField<System.Guid>(owner, 38 + OpenAccessEnhancedInheritedFieldCount, owner._orderId, value);
return;
}
}
owner._orderId = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_pdfName(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 39 for pdfName.
int field = 39 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._pdfName);
}
}
return owner._pdfName;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_pdfName(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 39 + OpenAccessEnhancedInheritedFieldCount, owner._pdfName, value);
return;
}
}
owner._pdfName = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static global::Zalrivex.Skyline.DatabaseLayer.Portal OpenAccessEnhancedGet_portal(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 40 for the Portal reference.
int field = 40 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return (global::Zalrivex.Skyline.DatabaseLayer.Portal)sm.GetObjectField(owner, field, owner._portal);
}
return owner._portal;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_portal(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, global::Zalrivex.Skyline.DatabaseLayer.Portal value) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetObjectField(owner, 40 + OpenAccessEnhancedInheritedFieldCount, owner._portal, value);
return;
}
owner._portal = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Guid OpenAccessEnhancedGet_portalId(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 41 for portalId, the non-nullable Guid partner of slot 40.
int field = 41 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetField<System.Guid>(owner, field, owner._portalId);
}
}
return owner._portalId;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_portalId(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, System.Guid value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetField<System.Guid>(owner, 41 + OpenAccessEnhancedInheritedFieldCount, owner._portalId, value);
return;
}
}
owner._portalId = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_postCode(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 42 for postCode.
int field = 42 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._postCode);
}
}
return owner._postCode;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_postCode(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 42 + OpenAccessEnhancedInheritedFieldCount, owner._postCode, value);
return;
}
}
owner._postCode = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<long> OpenAccessEnhancedGet_price(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
int field = 43 + OpenAccessEnhancedInheritedFieldCount;
// Price is a nullable long, so null means no price was stored rather than a zero price.
if (!sm.IsLoaded(owner, field)) return sm.GetNullableField<long>(owner, field, owner._price);
}
}
return owner._price;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_price(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, System.Nullable<long> value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// A null price is passed on as null, so a price can be cleared as well as set to 0.
sm.SetNullableField<long>(owner, 43 + OpenAccessEnhancedInheritedFieldCount, owner._price, value);
return;
}
}
owner._price = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_region(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 44 for region.
int field = 44 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._region);
}
}
return owner._region;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_region(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 44 + OpenAccessEnhancedInheritedFieldCount, owner._region, value);
return;
}
}
owner._region = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_roleDescriptions(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 45. roleDescriptions sorts before roleNames since "D" precedes "N".
int field = 45 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._roleDescriptions);
}
}
return owner._roleDescriptions;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_roleDescriptions(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 45 + OpenAccessEnhancedInheritedFieldCount, owner._roleDescriptions, value);
return;
}
}
owner._roleDescriptions = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_roleNames(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 46 for roleNames.
int field = 46 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._roleNames);
}
}
return owner._roleNames;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_roleNames(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 46 + OpenAccessEnhancedInheritedFieldCount, owner._roleNames, value);
return;
}
}
owner._roleNames = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_scaling(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 47 for scaling.
int field = 47 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._scaling);
}
}
return owner._scaling;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_scaling(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 47 + OpenAccessEnhancedInheritedFieldCount, owner._scaling, value);
return;
}
}
owner._scaling = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_serviceLevel(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 48 for serviceLevel.
int field = 48 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._serviceLevel);
}
}
return owner._serviceLevel;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_serviceLevel(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 48 + OpenAccessEnhancedInheritedFieldCount, owner._serviceLevel, value);
return;
}
}
owner._serviceLevel = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_stapling(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 49 for stapling, which sorts before street since "a" precedes "r".
int field = 49 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._stapling);
}
}
return owner._stapling;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_stapling(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 49 + OpenAccessEnhancedInheritedFieldCount, owner._stapling, value);
return;
}
}
owner._stapling = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_street(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 50 for street.
int field = 50 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._street);
}
}
return owner._street;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_street(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, string value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetStringField(owner, 50 + OpenAccessEnhancedInheritedFieldCount, owner._street, value);
return;
}
}
owner._street = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<int> OpenAccessEnhancedGet_totalPages(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 51 for totalPages, read through the nullable int variant.
int field = 51 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetNullableField<int>(owner, field, owner._totalPages);
}
}
return owner._totalPages;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_totalPages(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, System.Nullable<int> value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetNullableField<int>(owner, 51 + OpenAccessEnhancedInheritedFieldCount, owner._totalPages, value);
return;
}
}
owner._totalPages = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Guid OpenAccessEnhancedGet_trackingId(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
// The key getter never goes to the state manager, because the key is always set from the object id
// before any field is loaded.
return owner._trackingId;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_trackingId(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, System.Guid value) {
// The key setter does go through an attached state manager, so changing TrackingId on a stored
// record is tracked like any other field change.
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 52, the key slot. SetField<Guid> receives both the old key and the new one.
sm.SetField<System.Guid>(owner, 52 + OpenAccessEnhancedInheritedFieldCount, owner._trackingId, value);
return;
}
// On a detached object the key changes in memory only, and the parameterless
// OpenAccessEnhancedNewObjectIdInstance will then wrap the new value.
owner._trackingId = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static global::Zalrivex.Skyline.DatabaseLayer.User OpenAccessEnhancedGet_user(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 53 for the User reference.
int field = 53 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return (global::Zalrivex.Skyline.DatabaseLayer.User)sm.GetObjectField(owner, field, owner._user);
}
return owner._user;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_user(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, global::Zalrivex.Skyline.DatabaseLayer.User value) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetObjectField(owner, 53 + OpenAccessEnhancedInheritedFieldCount, owner._user, value);
return;
}
owner._user = value;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<System.Guid> OpenAccessEnhancedGet_userId(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner) {
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
// Slot 54, the highest slot. It reads through GetNullableField<Guid>, so an absent user id stays
// null.
int field = 54 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.IsLoaded(owner, field)) return sm.GetNullableField<System.Guid>(owner, field, owner._userId);
}
}
return owner._userId;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_userId(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking owner, System.Nullable<System.Guid> value) {
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
if (sm != null) {
sm.SetNullableField<System.Guid>(owner, 54 + OpenAccessEnhancedInheritedFieldCount, owner._userId, value);
return;
}
}
owner._userId = value;
}

/// <summary>
/// Passing null to a detached object leaves it detached. Passing null while a manager is attached
/// leaves the outcome to ReplacingStateManager.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
// When a manager is already attached, the current one decides what replaces it. This lets it
// refuse or adjust the handover. Only a detached object takes the new manager directly.
if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
else OpenAccessEnhancedStateManager = stateManager;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
// Subtracting the inherited count turns the global slot number into a local case number. Numbers
// outside 0 to 54 fall to the default case and throw.
switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
// Each case pulls a new value for one slot from the state manager. This is the path by which
// loaded or written values reach the private fields. This method assumes a state manager is
// attached; with none, the call throws NullReferenceException.
case 0: this._billingCode = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
// The cases must line up one to one with the accessor slot numbers. Case 1 here and slot 1 in the
// billing code description accessors name the same field.
case 1: this._billingCodeDescription = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 2: this._billingCodeName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 3: this._bindingHoleType = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 4: this._bindingSaddleStitchStaples = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 5: this._bindingSide = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 6: this._bindingSideStitchStaples = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 7: this._bindingType = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 8: this._changeNotes = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 9: this._city = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
// Collection and reference slots are read as objects and cast, so the state manager must hand back
// the declared type.
case 10: this._currentTrackedOrderDetails = (System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.CurrentTrackedOrderDetail>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
case 11: this._customerCompanyName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 12: this._customerEmail = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 13: this._customerFamilyName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 14: this._customerFirstName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 15: this._customerPhone = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 16: this._customerPrefix = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
// The DateTime slot uses ReplacingField, the non-nullable variant, so it must match GetField and
// SetField in the dateChanged accessors.
case 17: this._dateChanged = OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber); break;
// Slot 18 uses ReplacingNullableField<DateTime>, so a null from the manager stays null in
// _dateRequired.
case 18: this._dateRequired = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber); break;
case 19: this._deliveryMethod = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 20: this._descriptiveName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 21: this._documentBackCoverTrackings = (System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.DocumentBackCoverTracking>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
case 22: this._documentBodyTracking = (global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
case 23: this._documentFrontCoverTrackings = (System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
case 24: this._documentName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 25: this._documentQuantity = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break;
case 26: this._documentUserNotes = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 27: this._equitracFinishingDetails = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 28: this._equitracPaperSizeDetails = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 29: this._folding = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 30: this._holePunch = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 31: this._holeType = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 32: this._numberOfPages = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break;
case 33: this._order = (global::Zalrivex.Skyline.DatabaseLayer.Order)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
case 34: this._orderDetail = (global::Zalrivex.Skyline.DatabaseLayer.OrderDetail)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
// Case 35 writes the Guid id while case 34 above writes the reference, so replacing one slot
// leaves the other field as it was.
case 35: this._orderDetailId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber); break;
case 36: this._orderDetailStatus = (global::Zalrivex.Skyline.DatabaseLayer.OrderDetailStatus)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
case 37: this._orderDetailStatusId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber); break;
case 38: this._orderId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber); break;
case 39: this._pdfName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 40: this._portal = (global::Zalrivex.Skyline.DatabaseLayer.Portal)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
case 41: this._portalId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber); break;
case 42: this._postCode = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
// The price slot uses the long variant. Changing the field type would mean changing this case,
// case 43 of ProvideField and both accessors together.
case 43: this._price = OpenAccessEnhancedStateManager.ReplacingNullableField<long>(this, fieldNumber); break;
case 44: this._region = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 45: this._roleDescriptions = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 46: this._roleNames = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 47: this._scaling = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 48: this._serviceLevel = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 49: this._stapling = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 50: this._street = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
case 51: this._totalPages = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break;
// The key field can be overwritten here as well as in OpenAccessEnhancedCopyKeyFieldsFromObjectId,
// and both write the same private field.
case 52: this._trackingId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber); break;
case 53: this._user = (global::Zalrivex.Skyline.DatabaseLayer.User)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
// Case 54 is the highest valid case. A call with 55 falls to the default branch below.
case 54: this._userId = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber); break;
// Reached for any slot number this class does not own, including negative numbers and numbers of
// 55 or more.
default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
}
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
// This is the reverse of OpenAccessEnhancedReplaceField: it hands the current field value of one
// slot to the state manager, for example when writing or taking a snapshot. The case numbers must
// match that method exactly.
switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
// fieldNumber is passed back unchanged, so the manager receives the global number, not the local
// case number.
case 0: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._billingCode); break;
case 1: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._billingCodeDescription); break;
case 2: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._billingCodeName); break;
case 3: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bindingHoleType); break;
case 4: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bindingSaddleStitchStaples); break;
case 5: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bindingSide); break;
case 6: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bindingSideStitchStaples); break;
case 7: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bindingType); break;
case 8: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._changeNotes); break;
case 9: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._city); break;
// Collections and references are handed over through ProvidedObjectField, as untyped objects.
case 10: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._currentTrackedOrderDetails); break;
case 11: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._customerCompanyName); break;
case 12: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._customerEmail); break;
case 13: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._customerFamilyName); break;
case 14: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._customerFirstName); break;
case 15: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._customerPhone); break;
case 16: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._customerPrefix); break;
// The DateTime slot uses ProvidedField, matching ReplacingField in case 17 of ReplaceField.
case 17: OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, this._dateChanged); break;
case 18: OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._dateRequired); break;
case 19: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._deliveryMethod); break;
case 20: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._descriptiveName); break;
case 21: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._documentBackCoverTrackings); break;
// The single body record at slot 22 is provided like the lists at 21 and 23, as an object.
case 22: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._documentBodyTracking); break;
case 23: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._documentFrontCoverTrackings); break;
case 24: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._documentName); break;
case 25: OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._documentQuantity); break;
case 26: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._documentUserNotes); break;
case 27: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._equitracFinishingDetails); break;
case 28: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._equitracPaperSizeDetails); break;
case 29: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._folding); break;
case 30: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._holePunch); break;
case 31: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._holeType); break;
case 32: OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._numberOfPages); break;
case 33: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._order); break;
case 34: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._orderDetail); break;
case 35: OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._orderDetailId); break;
case 36: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._orderDetailStatus); break;
case 37: OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._orderDetailStatusId); break;
// orderId is provided as a Guid through ProvidedField, so Guid.Empty is sent as is when nothing
// was set.
case 38: OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._orderId); break;
case 39: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pdfName); break;
case 40: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._portal); break;
case 41: OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._portalId); break;
case 42: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._postCode); break;
// The nullable long is provided through ProvidedNullableField<long>, so a null price reaches the
// manager as null.
case 43: OpenAccessEnhancedStateManager.ProvidedNullableField<long>(this, fieldNumber, this._price); break;
case 44: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._region); break;
case 45: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._roleDescriptions); break;
case 46: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._roleNames); break;
case 47: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._scaling); break;
case 48: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._serviceLevel); break;
case 49: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._stapling); break;
case 50: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._street); break;
case 51: OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._totalPages); break;
// The key slot is provided like any other field, from the current _trackingId.
case 52: OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._trackingId); break;
case 53: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._user); break;
// Case 54 is the last valid slot; anything beyond goes to the default branch.
case 54: OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._userId); break;
// As in OpenAccessEnhancedReplaceField, an unknown slot is an error, not something ignored.
default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
}
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedPreSerialize() {
// Without a state manager there is nothing to prepare, and serialization simply uses the plain
// fields.
if (OpenAccessEnhancedStateManager == null) return;
// Serialization preparation is delegated entirely to the manager, which receives this instance.
OpenAccessEnhancedStateManager.PreSerialize(this);
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedReplaceFlags() {
// A detached object keeps its current flags, which is 0 on a new object.
if (OpenAccessEnhancedStateManager == null) return;
// The flags come from the state manager. Their sign controls whether scalar reads and writes go
// through it, as described at the accessors.
OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
// Slots are replaced in array order. A null array throws NullReferenceException, and an empty
// array does nothing.
for (int i = 0; i < fieldNumbers.Length; ++i) OpenAccessEnhancedReplaceField(fieldNumbers[i]);
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
// Slots are provided in array order. A null array throws NullReferenceException, and an empty
// array does nothing.
for (int i = 0; i < fieldNumbers.Length; ++i) OpenAccessEnhancedProvideField(fieldNumbers[i]);
}

/// <summary>
/// Not serialized, so a deserialized copy has no state manager. It then behaves as a detached
/// object: getters and setters use only the plain fields, and the Is… queries return false.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
[System.NonSerialized]
protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
/// <summary>
/// Not serialized either, so after deserialization it is 0. Scalar accessors then bypass the state
/// manager even if one is attached later, until OpenAccessEnhancedReplaceFlags runs.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
[System.NonSerialized]
protected short OpenAccessEnhancedFlags;
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
// This is the factory given to the registry. Keeping it free of side effects matters because the
// runtime calls it for every materialised row.
return new global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking();
}
/// <summary>
/// Holds 55, the same count as the managedFields array length and as
/// OpenAccessEnhancedGetManagedFieldCount.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
private static readonly int OpenAccessEnhancedSlotCount = 55;
/// <summary>
/// The static constructor runs once, before the first instance is created or any static member is
/// used, so the type is registered before a state manager can handle it.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
static JobTicketTracking() {
// The array size must match the number of slots. One entry too few leaves a slot unregistered; one
// too many leaves a null entry.
Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] managedFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[55];
// Each entry pairs a private field, found by name through reflection, with its public property
// name. Scalar entries like this one pass false, true, false. Type.GetField returns null when the
// name does not match a field exactly, so the string must follow any rename.
managedFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_billingCode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "BillingCode");
managedFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_billingCodeDescription", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "BillingCodeDescription");
managedFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_billingCodeName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "BillingCodeName");
managedFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_bindingHoleType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "BindingHoleType");
managedFields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_bindingSaddleStitchStaples", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "BindingSaddleStitchStaples");
managedFields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_bindingSide", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "BindingSide");
managedFields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_bindingSideStitchStaples", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "BindingSideStitchStaples");
managedFields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_bindingType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "BindingType");
managedFields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_changeNotes", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ChangeNotes");
managedFields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_city", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "City");
// Collection and reference entries pass false, false, false. They differ from scalar entries only
// in the second flag.
managedFields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_currentTrackedOrderDetails", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "CurrentTrackedOrderDetails");
managedFields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_customerCompanyName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CustomerCompanyName");
managedFields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_customerEmail", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CustomerEmail");
managedFields[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_customerFamilyName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CustomerFamilyName");
managedFields[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_customerFirstName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CustomerFirstName");
managedFields[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_customerPhone", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CustomerPhone");
managedFields[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_customerPrefix", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CustomerPrefix");
// The index here, 17, is the slot that the dateChanged accessors and switch cases use. The array
// index and the slot number must agree.
managedFields[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_dateChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "DateChanged");
managedFields[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_dateRequired", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "DateRequired");
managedFields[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_deliveryMethod", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "DeliveryMethod");
managedFields[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_descriptiveName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "DescriptiveName");
managedFields[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_documentBackCoverTrackings", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "DocumentBackCoverTrackings");
managedFields[22] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_documentBodyTracking", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "DocumentBodyTracking");
managedFields[23] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_documentFrontCoverTrackings", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "DocumentFrontCoverTrackings");
managedFields[24] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_documentName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "DocumentName");
managedFields[25] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_documentQuantity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "DocumentQuantity");
managedFields[26] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_documentUserNotes", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "DocumentUserNotes");
managedFields[27] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_equitracFinishingDetails", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "EquitracFinishingDetails");
managedFields[28] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_equitracPaperSizeDetails", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "EquitracPaperSizeDetails");
managedFields[29] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_folding", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Folding");
managedFields[30] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_holePunch", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HolePunch");
managedFields[31] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_holeType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HoleType");
managedFields[32] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_numberOfPages", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "NumberOfPages");
// The Order reference entry at 33 uses the same flag pattern as the lists, unlike the scalar
// OrderId entry at 38.
managedFields[33] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_order", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Order");
managedFields[34] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_orderDetail", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "OrderDetail");
managedFields[35] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_orderDetailId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "OrderDetailId");
managedFields[36] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_orderDetailStatus", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "OrderDetailStatus");
managedFields[37] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_orderDetailStatusId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "OrderDetailStatusId");
// The scalar orderId entry keeps the scalar flag pattern even though its name pairs it with the
// Order reference.
managedFields[38] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_orderId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "OrderId");
managedFields[39] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_pdfName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "PdfName");
managedFields[40] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_portal", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Portal");
managedFields[41] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_portalId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "PortalId");
managedFields[42] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_postCode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "PostCode");
managedFields[43] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_price", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Price");
managedFields[44] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_region", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Region");
managedFields[45] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_roleDescriptions", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "RoleDescriptions");
managedFields[46] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_roleNames", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "RoleNames");
managedFields[47] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_scaling", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Scaling");
managedFields[48] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_serviceLevel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ServiceLevel");
managedFields[49] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_stapling", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Stapling");
managedFields[50] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_street", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Street");
managedFields[51] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_totalPages", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "TotalPages");
// _trackingId is the only entry whose first flag is true, and it is also the field
// OpenAccessEnhancedCopyKeyFieldsFromObjectId fills from a GuidIdentity. It is the key of this
// record, and that pairing must stay if the key changes.
managedFields[52] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_trackingId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "TrackingId");
managedFields[53] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_user", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "User");
// The final entry fills index 54, so every one of the 55 positions in the array is set.
managedFields[54] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(JobTicketTracking).GetField("_userId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "UserId");
// Registers the type with GuidIdentity as its identity class. The null argument means no
// persistent base class is registered. From then on the runtime creates instances through
// OpenAccessEnhancedCreateInstance rather than through reflection on the constructor.
Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(JobTicketTracking), typeof(Telerik.OpenAccess.RT.OID.GuidIdentity), managedFields, null, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static int OpenAccessEnhancedGetManagedFieldCount() {
// Returns 55 + 0 = 55. It must stay equal to the managedFields length and
// OpenAccessEnhancedSlotCount.
return 55 + OpenAccessEnhancedInheritedFieldCount;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
// This class uses a single Guid key, so copying key fields into a separate id object is not
// supported and always throws.
throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
// The id is cast without a type check. A non-GuidIdentity id throws InvalidCastException, and a
// null id passes the cast and then throws NullReferenceException on getKey.
Telerik.OpenAccess.RT.OID.GuidIdentity castedId = (Telerik.OpenAccess.RT.OID.GuidIdentity)id;
// Writes the plain field directly, bypassing the setter and the state manager, so this assignment
// is not recorded as a field change.
this._trackingId = castedId.getKey();
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
// Builds the id from the current _trackingId. A record that has not been given a key yet yields an
// id holding Guid.Empty.
return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking), this._trackingId);
}
/// <summary>
/// Builds an identity for this record type from text. The instance's own _trackingId is neither
/// read nor changed.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
// The string is handed to GuidIdentity unchanged, so any parsing error comes from there.
return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking), idString);
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
// The order matters. The state manager must be attached before the flags are read from it. The key
// is copied last, so it lands in the plain field that the key getter returns.
global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking result = new global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking();
// The new object has no manager yet, so ReplaceStateManager takes stateManager directly rather
// than asking a previous manager.
result.OpenAccessEnhancedReplaceStateManager(stateManager);
// Reads the flags from the manager just attached. If stateManager is null, this returns early and
// the flags stay 0.
result.OpenAccessEnhancedReplaceFlags();
// The id must be a GuidIdentity. Any other identity type throws InvalidCastException in the cast.
result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
// The returned object is attached and carries the key, but its other slots hold default values
// until the manager replaces them.
return result;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
// Same steps without an id. _trackingId stays Guid.Empty until it is set or the fields are
// replaced.
global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking result = new global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking();
// As in the overload above, a fresh object has no manager, so the given one is taken directly.
result.OpenAccessEnhancedReplaceStateManager(stateManager);
// The flags come from the just-attached manager. With a null manager they stay 0, and scalar
// accessors use the plain fields.
result.OpenAccessEnhancedReplaceFlags();
// The result has Guid.Empty as its key, so the parameterless OpenAccessEnhancedNewObjectIdInstance
// would wrap Guid.Empty until a key is set.
return result;
}
#endregion
}
}
