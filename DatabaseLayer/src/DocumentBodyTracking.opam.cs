/*
 * Registers DocumentBodyTracking with the Telerik OpenAccess runtime and supplies the hooks it
 * uses to create, identify and rebuild instances. The static constructor maps 18 private fields to
 * slot numbers and registers the class with a Guid identity and a factory delegate. The identity
 * methods link that Guid identity to the _trackingID field. The NewInstance overloads attach a
 * state manager, copy its flags and optionally set the key, in that order, because the field
 * accessors consult the state manager only when the flags are set.
 */
namespace Zalrivex.Skyline.DatabaseLayer
{
	public partial class DocumentBodyTracking
	{
		/// <summary>
		/// Create a new instance of specific PersistenceCapable type for materialization purpose.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Registered as the factory delegate in the static constructor; the result has no
			// state manager and zero flags, so its field accessors read and write the raw fields.
			return new Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking();
		}

		/// <summary>
		/// Runs once before first use of the class, so registration happens before any instance is
		/// created or materialized.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static DocumentBodyTracking()
		{
            OpenAccessEnhancedSlotCount = 18;
			// Each array position is a slot number, and the order must match the offsets used by
			// the Get/Set accessors and the ReplaceField/ProvideField switches (0 = _backCoating
			// through 17 = _trackingID); reordering entries would swap which field receives which
			// loaded value.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldEntryPoints = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[18];
			// Fields are looked up by private name through reflection, so renaming a field without
			// updating its string makes GetField return null for that entry.
			fieldEntryPoints[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking).GetField(@"_backCoating", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, @"BackCoating");
			fieldEntryPoints[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking).GetField(@"_bodyPartNumber", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, @"BodyPartNumber");
			fieldEntryPoints[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking).GetField(@"_descriptiveName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, @"DescriptiveName");
			fieldEntryPoints[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking).GetField(@"_finishedSize", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, @"FinishedSize");
			fieldEntryPoints[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking).GetField(@"_frontCoating", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, @"FrontCoating");
			// The _jobTicketTracking entry differs from the string fields in its second flag, and
			// its accessors call the state manager whatever the flags value is, using object-field
			// calls.
			fieldEntryPoints[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking).GetField(@"_jobTicketTracking", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, @"JobTicketTracking");
			fieldEntryPoints[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking).GetField(@"_laminated", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, @"Laminated");
			fieldEntryPoints[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking).GetField(@"_mediaColour", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, @"MediaColour");
			fieldEntryPoints[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking).GetField(@"_mediaName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, @"MediaName");
			fieldEntryPoints[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking).GetField(@"_mediaOpacity", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, @"MediaOpacity");
			fieldEntryPoints[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking).GetField(@"_mediaType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, @"MediaType");
			fieldEntryPoints[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking).GetField(@"_mediaWeight", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, @"MediaWeight");
			fieldEntryPoints[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking).GetField(@"_numUp", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, @"NumUp");
			fieldEntryPoints[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking).GetField(@"_prePunchedHoles", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, @"PrePunchedHoles");
			fieldEntryPoints[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking).GetField(@"_printedSides", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, @"PrintedSides");
			fieldEntryPoints[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking).GetField(@"_printerType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, @"PrinterType");
			fieldEntryPoints[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking).GetField(@"_productionType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, @"ProductionType");
			// The only entry with the first flag set; it is the field that the Guid identity
			// methods below read and write.
			fieldEntryPoints[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking).GetField(@"_trackingID", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), true, false, false, @"TrackingID");
			global::System.Type extendType = null;
			// The identity is a single Guid, which is why the key-copy methods cast to
			// GuidIdentity.
			global::System.Type identityType = typeof(global::Telerik.OpenAccess.RT.OID.GuidIdentity);
			// Ties the class to its identity type, its field table and the factory that creates
			// instances without running other setup.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking), identityType, fieldEntryPoints, extendType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		/// <summary>
		/// This method returns the total count of fields in this enhanced class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Slot numbers are offset by the inherited count; with an inherited count of 0 this
			// returns 18 and the slots run from 0 to 17.
			return 18 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Copy key fields of this instance to key fields of specific IObjectId instance.
		/// </summary>
		/// <param name="id">The IObjectId instance to recieve key fields.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// Every call throws. The key is a single Guid, so identities are built with
			// OpenAccessEnhancedNewObjectIdInstance instead of copying fields into an existing id.
			throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>
		/// Copy key fields of specificied IObjectId instance to key fields of this instance.
		/// </summary>
		/// <param name="id">The IObjectId instance to with new key fields.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// An id of another IObjectId type fails the cast with InvalidCastException, and a null
			// id passes the cast but fails at getKey.
			Telerik.OpenAccess.RT.OID.GuidIdentity thisId = (Telerik.OpenAccess.RT.OID.GuidIdentity)id;
			// Writes the raw field rather than going through OpenAccessEnhancedSet_trackingID, so
			// the state manager is not told of this change.
			this._trackingID = thisId.getKey();
		}
		
		/// <summary>
		/// Create a new IObjectId instance and copy the fields from this instance.
		/// </summary>
		/// <returns>A new IObjectId instance with the key fields copied.</returns>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// Wraps whatever _trackingID currently holds, so it must be called after the key has
			// been assigned or loaded.
			return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking), this._trackingID);
		}

		/// <summary>
		/// Create a new IObjectId instance from a string encoded key parts. The format of the string is defined in IObjectId.ToStringInvariant()
		/// </summary>
		/// <param name="idString">String representation of the OID.</param>
		/// <returns>A new IObjectId instance initialized from the string.</returns>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// Builds the identity from its string form without touching this instance's fields.
			return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking), idString);
		}

		/// <summary>
		/// Create a new instance of this class with specific StateManager and IObjectId.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// The state manager is attached first because OpenAccessEnhancedReplaceFlags returns
			// early without one, and zero flags would make the string and int accessors skip the
			// state manager.
			Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking result = new Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking();
			// On a fresh instance the stored manager is null, so the given manager is assigned
			// directly rather than passed through ReplacingStateManager.
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			// The key is copied last, into the raw field, so that the instance's identity matches
			// id.
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}

		/// <summary>
		/// Create a new instance of this class with specific StateManager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same as the overload above except that no key is copied, so _trackingID keeps its
			// default value until it is set or loaded.
			Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking result = new Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			// Copies the flags from the attached state manager; this must come after the manager
			// is set, because with no manager the flags stay zero.
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
	}
}
