#pragma warning disable 1591

namespace Zalrivex.Skyline.DatabaseLayer
{

    #region Metadata
    /// <summary>
    /// Class PrintedTracking.

    /// </summary>

    public partial class PrintedTracking : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
		#region Mapping to metadata
		/// <summary>
		/// The static constructor runs once, before PrintedTracking is first used, so the type is
		/// registered with the persistence runtime before any instance is created or loaded through
		/// it. Three numbers have to agree: the slot count, the array length and the value from
		/// OpenAccessEnhancedGetManagedFieldCount. All three are 78 here. Adding or removing a
		/// persisted field means changing all three, together with the table entries and their
		/// indexes.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static PrintedTracking()
		{
			// Setting this inside the static constructor guarantees that it holds 78 before
			// anything reads it. The number equals the count of entries filled below.
			OpenAccessEnhancedSlotCount = 78;
			// A field's index in this array is its slot position in the registry. Indexes 0
			// through 77 are each filled exactly once below, in ordinal order of the property
			// names, from AccountCode first to Username last. Inserting a field in the middle
			// therefore shifts every later index by one.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[78];
			// Each entry looks up the private backing field by reflection as a non-public instance
			// field and pairs it with the persistent property name in the last argument.
			// Type.GetField returns null when no field of that exact name exists. Renaming a
			// backing field without updating the string here would leave a null FieldInfo in the
			// table. Nearly every entry uses the flags false, true, false; only OrderDetail at
			// index 54 and PrintedId at index 62 differ.
			fieldInfos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_accountCode", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "AccountCode");
			fieldInfos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_accountCodeDescription", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "AccountCodeDescription");
			fieldInfos[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_accountCodeName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "AccountCodeName");
			fieldInfos[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_backCoverLaminated", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "BackCoverLaminated");
			fieldInfos[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_backCoverNumUp", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "BackCoverNumUp");
			fieldInfos[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_backCoverPaperColour", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "BackCoverPaperColour");
			fieldInfos[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_backCoverPaperName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "BackCoverPaperName");
			fieldInfos[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_backCoverPaperSize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "BackCoverPaperSize");
			fieldInfos[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_backCoverPaperType", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "BackCoverPaperType");
			fieldInfos[9] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_backCoverPaperWeight", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "BackCoverPaperWeight");
			fieldInfos[10] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_backCoverPrePunchedHoles", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "BackCoverPrePunchedHoles");
			fieldInfos[11] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_backCoverPrintedSides", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "BackCoverPrintedSides");
			fieldInfos[12] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_binding", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Binding");
			fieldInfos[13] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_bodyLaminated", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "BodyLaminated");
			fieldInfos[14] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_bodyNumUp", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "BodyNumUp");
			fieldInfos[15] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_bodyPaperColour", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "BodyPaperColour");
			fieldInfos[16] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_bodyPaperName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "BodyPaperName");
			fieldInfos[17] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_bodyPaperSize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "BodyPaperSize");
			fieldInfos[18] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_bodyPaperType", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "BodyPaperType");
			fieldInfos[19] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_bodyPaperWeight", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "BodyPaperWeight");
			fieldInfos[20] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_bodyPrePunchedHoles", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "BodyPrePunchedHoles");
			fieldInfos[21] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_bodyPrintedSides", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "BodyPrintedSides");
			fieldInfos[22] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_city", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "City");
			fieldInfos[23] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_collated", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Collated");
			fieldInfos[24] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_customDelivery1", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CustomDelivery1");
			fieldInfos[25] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_customDelivery2", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CustomDelivery2");
			fieldInfos[26] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_customDelivery3", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CustomDelivery3");
			fieldInfos[27] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_customDelivery4", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CustomDelivery4");
			fieldInfos[28] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_customDelivery5", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CustomDelivery5");
			fieldInfos[29] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_customDocumentOption1", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CustomDocumentOption1");
			fieldInfos[30] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_customDocumentOption2", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CustomDocumentOption2");
			fieldInfos[31] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_customDocumentOption3", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CustomDocumentOption3");
			fieldInfos[32] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_customDocumentOption4", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CustomDocumentOption4");
			fieldInfos[33] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_customDocumentOption5", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CustomDocumentOption5");
			fieldInfos[34] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_customDocumentOption6", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CustomDocumentOption6");
			fieldInfos[35] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_datePrinted", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "DatePrinted");
			fieldInfos[36] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_dateRequired", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "DateRequired");
			fieldInfos[37] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_deliveryMethod", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "DeliveryMethod");
			fieldInfos[38] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_documentName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "DocumentName");
			fieldInfos[39] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_emailAddress", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "EmailAddress");
			fieldInfos[40] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_familyName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "FamilyName");
			fieldInfos[41] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_firstName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "FirstName");
			fieldInfos[42] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_folding", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Folding");
			fieldInfos[43] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_frontCoverLaminated", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "FrontCoverLaminated");
			fieldInfos[44] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_frontCoverNumUp", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "FrontCoverNumUp");
			fieldInfos[45] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_frontCoverPaperColour", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "FrontCoverPaperColour");
			fieldInfos[46] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_frontCoverPaperName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "FrontCoverPaperName");
			fieldInfos[47] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_frontCoverPaperSize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "FrontCoverPaperSize");
			fieldInfos[48] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_frontCoverPaperType", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "FrontCoverPaperType");
			fieldInfos[49] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_frontCoverPaperWeight", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "FrontCoverPaperWeight");
			fieldInfos[50] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_frontCoverPrePunchedHoles", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "FrontCoverPrePunchedHoles");
			fieldInfos[51] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_frontCoverPrintedSides", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "FrontCoverPrintedSides");
			fieldInfos[52] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_holePunchin", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "HolePunchin");
			fieldInfos[53] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_namePrefix", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "NamePrefix");
			// OrderDetail is the only entry whose three flags are all false. Its second flag
			// differs from every scalar column around it, including OrderDetailId, which is listed
			// separately at the next index.
			fieldInfos[54] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_orderDetail", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "OrderDetail");
			// OrderDetailId is its own entry with the usual false, true, false flags, so it is
			// registered independently of the OrderDetail field above it.
			fieldInfos[55] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_orderDetailId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "OrderDetailId");
			fieldInfos[56] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_orderId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "OrderId");
			fieldInfos[57] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_organisationName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "OrganisationName");
			fieldInfos[58] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_phoneNumber", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "PhoneNumber");
			fieldInfos[59] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_postCode", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "PostCode");
			fieldInfos[60] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_price", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Price");
			fieldInfos[61] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_printedCopies", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "PrintedCopies");
			// PrintedId is the only entry whose first flag is true and whose second is false.
			// _printedId is the field that OpenAccessEnhancedCopyKeyFieldsFromObjectId writes and
			// OpenAccessEnhancedNewObjectIdInstance reads, so it holds the object's identity key.
			// Changing its name or flags changes how every PrintedTracking is identified.
			fieldInfos[62] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_printedId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "PrintedId");
			fieldInfos[63] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_printedPages", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "PrintedPages");
			fieldInfos[64] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_printerName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "PrinterName");
			fieldInfos[65] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_printerPdl", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "PrinterPdl");
			fieldInfos[66] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_printerType", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "PrinterType");
			fieldInfos[67] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_priority", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Priority");
			fieldInfos[68] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_productName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "ProductName");
			fieldInfos[69] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_region", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Region");
			fieldInfos[70] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_requestedCopies", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "RequestedCopies");
			fieldInfos[71] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_roleDescriptions", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "RoleDescriptions");
			fieldInfos[72] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_roleNames", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "RoleNames");
			fieldInfos[73] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_scaling", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Scaling");
			fieldInfos[74] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_stapling", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Stapling");
			fieldInfos[75] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_street", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Street");
			fieldInfos[76] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_totalPages", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "TotalPages");
			// Username at index 77 fills the last slot. Writing to index 78 or above would throw
			// IndexOutOfRangeException, because the array was sized to exactly 78.
			fieldInfos[77] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintedTracking).GetField("_username", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Username");
			// A null base type registers PrintedTracking with no persistent parent class, so all
			// 78 fields in the table belong to this class.
			System.Type persistentBaseType = null;
			// The identity type is GuidIdentity, which matches the single key field _printedId.
			// The same type is cast to in OpenAccessEnhancedCopyKeyFieldsFromObjectId and
			// constructed in both OpenAccessEnhancedNewObjectIdInstance overloads.
			System.Type identityType = typeof(global::Telerik.OpenAccess.RT.OID.GuidIdentity);
			// This call is the last step of the constructor and runs only after every table slot
			// has been set. It hands the registry the field table, the identity type, the null
			// base type and a CreateInstance delegate bound to OpenAccessEnhancedCreateInstance.
			// The registry therefore holds a factory for this class alongside its field metadata.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PrintedTracking), identityType, fieldInfos, persistentBaseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		
		/// <summary>
		/// The result is this class's own 78 managed fields plus
		/// OpenAccessEnhancedInheritedFieldCount.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public new static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// For example, if the inherited count is 0, this returns 78, the same as the table
			// length and the slot count. The literal has to be changed whenever the static
			// constructor's table grows or shrinks.
			return 78 + OpenAccessEnhancedInheritedFieldCount;
		}
		
		/// <summary>
		/// Any call throws MemberAccessException and never reads the id argument. The identity is a
		/// single-field GuidIdentity, so copying key fields into a caller-supplied id object is not
		/// supported. Identities for this class come from OpenAccessEnhancedNewObjectIdInstance
		/// instead.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		/// <summary>
		/// Copies the key out of an identity into _printedId. The cast throws InvalidCastException
		/// for any IObjectId that is not a GuidIdentity. A null id passes the cast but then fails
		/// with NullReferenceException at getKey. Callers therefore need to pass an identity built
		/// for this class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			Telerik.OpenAccess.RT.OID.GuidIdentity oid = (Telerik.OpenAccess.RT.OID.GuidIdentity)id;
			this._printedId = oid.getKey();
		}
				
		/// <summary>
		/// Builds a new GuidIdentity from the current _printedId, tagged with
		/// typeof(PrintedTracking), and creates a new identity object on each call. It is the
		/// inverse of OpenAccessEnhancedCopyKeyFieldsFromObjectId. An id created here and copied
		/// into a fresh instance gives that instance the same key.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(PrintedTracking), this._printedId);
		}

		/// <summary>
		/// Builds the identity from its string form instead of from the instance's field. The
		/// string goes straight to the GuidIdentity constructor, so any parsing or format checking
		/// happens there. This instance's _printedId is neither read nor changed.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(PrintedTracking), idString);
		}
				
		/// <summary>
		/// Creates an object for an existing identity. A fresh instance is made with the
		/// parameterless constructor, bound to the given state manager and has its flags reset, and
		/// only then receives the key from id. All three calls act on the new instance rather than
		/// on this one. The object the method is called on only serves as a factory and is left
		/// unchanged.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			PrintedTracking result = new PrintedTracking();
			// The state manager is attached before anything else is set on the new object.
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			// The key copy comes last and uses the same GuidIdentity cast. An id of the wrong type
			// throws here after the new object has already been created and bound, and that object
			// is never returned.
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);

			return result;
		}
		
		
		/// <summary>
		/// Same construction as the overload above, but without a key copy. _printedId keeps
		/// whatever value construction gave it, and nothing here reads an identity.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// A new instance is created on each call, so repeated calls never share one object.
			PrintedTracking result = new PrintedTracking();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			// The returned object has a state manager attached and its flags reset, but its key is
			// not taken from any identity.
			return result;
		}
		#endregion
	}
    #endregion
}
