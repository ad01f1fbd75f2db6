/*
 * Maps one additional-price record onto an object the OpenAccess runtime can persist. Each public
 * property forwards to a static accessor pair: while no state manager is attached it reads and
 * writes the private backing field directly, and otherwise it routes the access through the
 * manager so fields can be loaded on demand and changes recorded. The static constructor registers
 * the six persistent fields, and their order fixes each field's number. It also registers a Guid
 * identity that is read from and written to _additionalTrackingId. The runtime creates instances,
 * attaches a state manager, copies flags and key, then moves values in and out through
 * ReplaceField and ProvideField using those same numbers.
 */
using System;
using Telerik.OpenAccess;
#pragma warning disable 1591

namespace Zalrivex.Skyline.DatabaseLayer {
	/// <summary>
	/// Implements PersistenceCapable, so the runtime drives instances through the
	/// OpenAccessEnhanced members below rather than through the properties alone.
	/// </summary>
	public class OrderAdditionalPriceTracking: global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Field number 4, both in the accessors and in the ReplaceField and ProvideField switches.
		/// </summary>
		private global::System.Guid _orderPriceId;

		/// <summary>
		/// Field number 3 and the identity key: NewObjectIdInstance builds the GuidIdentity from
		/// it, and CopyKeyFieldsFromObjectId writes it back from an id.
		/// </summary>
		private global::System.Guid _additionalTrackingId;

		/// <summary>
		/// Field number 2.
		/// </summary>
		private string _additionalPriceId;

		/// <summary>
		/// Field number 0, because it is the first entry registered in the static constructor.
		/// </summary>
		private string _additionalDescription;

		/// <summary>
		/// Field number 1.
		/// </summary>
		private decimal _additionalPrice;

		/// <summary>
		/// Field number 5, holding a reference to another persistent object rather than a scalar
		/// column value.
		/// </summary>
		private global::Zalrivex.Skyline.DatabaseLayer.OrderPriceTracking _orderPriceTracking;

		/// <summary>
		/// Never assigned in this class, so it keeps the default 0, and local field numbers 0 to 5
		/// equal the absolute numbers passed to the state manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Null while the object is transient; NonSerialized, so a serialized copy comes back
		/// without a manager and then behaves like a plain object.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		
		/// <summary>
		/// Set only by OpenAccessEnhancedReplaceFlags. Scalar getters consult the manager only when
		/// this is above zero, while scalar setters do so whenever it is nonzero.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Equals the six entries registered in the static constructor and the six cases handled in
		/// each switch.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 6;

/// <summary>
/// Properties are virtual and hold no logic of their own; all behaviour lives in the static
/// accessors, so reads and writes reach the state manager whichever route is used.
/// </summary>
public virtual System.Guid OrderPriceId {
get { return OpenAccessEnhancedGet_orderPriceId(this); }
set { OpenAccessEnhancedSet_orderPriceId(this, value); }
}
/// <summary>
/// The getter behind this key property never consults the state manager, unlike the other
/// properties.
/// </summary>
public virtual System.Guid AdditionalTrackingId {
get { return OpenAccessEnhancedGet_additionalTrackingId(this); }
set { OpenAccessEnhancedSet_additionalTrackingId(this, value); }
}
public virtual string AdditionalPriceId {
get { return OpenAccessEnhancedGet_additionalPriceId(this); }
set { OpenAccessEnhancedSet_additionalPriceId(this, value); }
}
public virtual string AdditionalDescription {
get { return OpenAccessEnhancedGet_additionalDescription(this); }
set { OpenAccessEnhancedSet_additionalDescription(this, value); }
}
public virtual decimal AdditionalPrice {
get { return OpenAccessEnhancedGet_additionalPrice(this); }
set { OpenAccessEnhancedSet_additionalPrice(this, value); }
}
/// <summary>
/// Navigation to the related OrderPriceTracking object; its accessors skip the flags test applied
/// to scalar fields.
/// </summary>
public virtual Zalrivex.Skyline.DatabaseLayer.OrderPriceTracking OrderPriceTracking {
get { return OpenAccessEnhancedGet_orderPriceTracking(this); }
set { OpenAccessEnhancedSet_orderPriceTracking(this, value); }
}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			// No state manager means the object was never attached, so every status query reports
			// false here, and the two lookups below report null.
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			// Takes a field name rather than the numeric field number used by the accessors.
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			// Silently does nothing on a detached object, since there is nothing to record the
			// change against.
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_additionalDescription(OrderAdditionalPriceTracking owner)
		{
			// With flags at zero or below, the cached field is returned without asking the
			// manager, even if one is attached.
			if (owner.OpenAccessEnhancedFlags > 0) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					// Field 0 plus an inherited count of 0 gives 0. Only an unloaded field is
					// fetched, and the manager receives the current cached value alongside the
					// request.
					int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNo))
						return stateManager.GetStringField(owner, fieldNo, owner._additionalDescription);
				}
			}
			return owner._additionalDescription;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_additionalDescription(OrderAdditionalPriceTracking owner, string value)
		{
			// The setter returns without assigning the backing field when the manager takes the
			// write, so the stored value only changes if the manager pushes it back through
			// ReplaceField.
			if (owner.OpenAccessEnhancedFlags != 0) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._additionalDescription, value);
					return;
				}
			}
			owner._additionalDescription = value;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_additionalPrice(OrderAdditionalPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					// Decimal field number 1, read through the generic GetField overload rather
					// than the string-specific one.
					int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNo))
						return stateManager.GetField<global::System.Decimal>(owner, fieldNo, owner._additionalPrice);
				}
			}
			return owner._additionalPrice;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_additionalPrice(OrderAdditionalPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					stateManager.SetField<global::System.Decimal>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._additionalPrice, value);
					return;
				}
			}
			owner._additionalPrice = value;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_additionalPriceId(OrderAdditionalPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					// Field number 2, handled exactly like the description string apart from its
					// number.
					int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNo))
						return stateManager.GetStringField(owner, fieldNo, owner._additionalPriceId);
				}
			}
			return owner._additionalPriceId;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_additionalPriceId(OrderAdditionalPriceTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					stateManager.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._additionalPriceId, value);
					return;
				}
			}
			owner._additionalPriceId = value;
		}

		/// <summary>
		/// Returns the key field directly whatever the flags or manager state; its value arrives
		/// through CopyKeyFieldsFromObjectId or ReplaceField.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Guid OpenAccessEnhancedGet_additionalTrackingId(OrderAdditionalPriceTracking owner)
		{ return owner._additionalTrackingId; }

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_additionalTrackingId(OrderAdditionalPriceTracking owner, global::System.Guid value)
		{
			// No flags check here, so any attached manager receives the key change as field 3,
			// with old and new value.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				stateManager.SetField<global::System.Guid>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._additionalTrackingId, value);
				return;
			}
			owner._additionalTrackingId = value;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Guid OpenAccessEnhancedGet_orderPriceId(OrderAdditionalPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					// Field number 4, using the same lazy-load test as the other scalar getters.
					int fieldNo = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNo))
						return stateManager.GetField<global::System.Guid>(owner, fieldNo, owner._orderPriceId);
				}
			}
			return owner._orderPriceId;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_orderPriceId(OrderAdditionalPriceTracking owner, global::System.Guid value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					stateManager.SetField<global::System.Guid>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._orderPriceId, value);
					return;
				}
			}
			owner._orderPriceId = value;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::Zalrivex.Skyline.DatabaseLayer.OrderPriceTracking OpenAccessEnhancedGet_orderPriceTracking(OrderAdditionalPriceTracking owner)
		{
			// Any attached manager is asked for field 5 while it is unloaded. The returned object
			// is cast to OrderPriceTracking, so a result of another type throws
			// InvalidCastException.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				int fieldNo = 5 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldNo))
					return (global::Zalrivex.Skyline.DatabaseLayer.OrderPriceTracking)stateManager.GetObjectField(owner, fieldNo, owner._orderPriceTracking);
			}
			return owner._orderPriceTracking;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_orderPriceTracking(OrderAdditionalPriceTracking owner, global::Zalrivex.Skyline.DatabaseLayer.OrderPriceTracking value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				// Like the key setter, this routes through any attached manager regardless of
				// flags and leaves the backing field untouched in that case.
				stateManager.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._orderPriceTracking, value);
				return;
			}
			owner._orderPriceTracking = value;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// An existing manager is asked to approve its own replacement and returns the manager
			// to keep. Only a detached object takes the new one as given.
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				OpenAccessEnhancedStateManager = stateManager;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Maps an absolute field number to a backing field. For example, 3 minus an inherited
			// count of 0 selects _additionalTrackingId, while 6 or a negative number falls through
			// to the exception.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: 
					// Each case pulls the value the manager holds for that number and overwrites
					// the backing field directly, bypassing the setters.
					_additionalDescription = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); 
					break;
				case 1: 
					_additionalPrice = OpenAccessEnhancedStateManager.ReplacingField<global::System.Decimal>(this, fieldNumber); 
					break;
				case 2: 
					_additionalPriceId = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); 
					break;
				case 3: 
					_additionalTrackingId = OpenAccessEnhancedStateManager.ReplacingField<global::System.Guid>(this, fieldNumber); 
					break;
				case 4: 
					_orderPriceId = OpenAccessEnhancedStateManager.ReplacingField<global::System.Guid>(this, fieldNumber); 
					break;
				case 5: 
					_orderPriceTracking = (global::Zalrivex.Skyline.DatabaseLayer.OrderPriceTracking)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); 
					break;
				default: 
					// The message carries a fixed slot value rather than the number that was
					// actually requested.
					throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Mirrors ReplaceField in the opposite direction, handing the current backing value to
			// the manager. Its case numbers must stay aligned with ReplaceField and with the
			// registration order.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: 
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _additionalDescription); 
					break;
				case 1: 
					OpenAccessEnhancedStateManager.ProvidedField<global::System.Decimal>(this, fieldNumber, _additionalPrice); 
					break;
				case 2: 
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _additionalPriceId); 
					break;
				case 3: 
					OpenAccessEnhancedStateManager.ProvidedField<global::System.Guid>(this, fieldNumber, _additionalTrackingId); 
					break;
				case 4: 
					OpenAccessEnhancedStateManager.ProvidedField<global::System.Guid>(this, fieldNumber, _orderPriceId); 
					break;
				case 5: 
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _orderPriceTracking); 
					break;
				default: 
					throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null) return;
			// Lets the manager prepare the object before serialization; detached objects skip this
			// step.
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null) return;
			// Flags are copied from the manager; on a detached object they keep their previous
			// value.
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// An empty array does nothing. Numbers are applied in order, so an invalid one throws
			// after the earlier fields have already been replaced.
			for (int i = 0; i < fieldNumbers.Length; ++i) {
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			// Same ordering rule as ReplaceFields: a bad number stops the loop after earlier
			// fields have been provided.
			for (int i= 0; i< fieldNumbers.Length; i++) {
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Factory handed to the registry; it yields a detached instance with default field
			// values.
			return new OrderAdditionalPriceTracking();
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static OrderAdditionalPriceTracking()
		{
			// Array order defines field numbers 0 to 5 and must match the accessors and both
			// switches. Each field is found by its exact private name, so renaming a backing field
			// also requires changing its string here. The key field's entry is registered with
			// different boolean arguments from the other five.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] persistentFieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]
			{
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(OrderAdditionalPriceTracking).GetField( "_additionalDescription", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic ), false, true, false, "AdditionalDescription"),
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(OrderAdditionalPriceTracking).GetField( "_additionalPrice", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic ), false, true, false, "AdditionalPrice"),
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(OrderAdditionalPriceTracking).GetField( "_additionalPriceId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic ), false, true, false, "AdditionalPriceId"),
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(OrderAdditionalPriceTracking).GetField( "_additionalTrackingId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic ), true, false, false, "AdditionalTrackingId"),
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(OrderAdditionalPriceTracking).GetField( "_orderPriceId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic ), false, true, false, "OrderPriceId"),
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(OrderAdditionalPriceTracking).GetField( "_orderPriceTracking", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic ), false, false, false, "OrderPriceTracking"),
			};
			// Null because the identity is a single Guid rather than a separate key class.
			global::System.Type keyFieldsType = null;
			global::System.Type identityType = typeof(global::Telerik.OpenAccess.RT.OID.GuidIdentity);
			// Registers the type, its GuidIdentity identity, its field list and the creation
			// delegate once, when the class is first used.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(OrderAdditionalPriceTracking), identityType, persistentFieldInfos, keyFieldsType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// With an inherited count of 0 this returns 6.
			return 6 + OpenAccessEnhancedInheritedFieldCount;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			// Always throws; the single-Guid identity is built from the key field by
			// NewObjectIdInstance instead.
			throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			// Any id that is not a GuidIdentity fails this cast with InvalidCastException, and the
			// key is unboxed as a Guid.
			global::Telerik.OpenAccess.RT.OID.GuidIdentity realid = (global::Telerik.OpenAccess.RT.OID.GuidIdentity)id;
			_additionalTrackingId = (global::System.Guid)realid.getKey();
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// Uses the current key value, so calling this before the key is set produces an
			// identity over Guid.Empty.
			return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(OrderAdditionalPriceTracking), _additionalTrackingId);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// Leaves parsing of the string to GuidIdentity.
			return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(OrderAdditionalPriceTracking), idString);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			// Steps must run in this order: ReplaceFlags reads from the state manager and returns
			// early without one, so the manager must be attached first; the key is then copied
			// from the id.
			OrderAdditionalPriceTracking obj = new OrderAdditionalPriceTracking();
			obj.OpenAccessEnhancedReplaceStateManager(stateManager);
			obj.OpenAccessEnhancedReplaceFlags();
			obj.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return obj;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same sequence as the overload above, except that no key is copied, so
			// _additionalTrackingId keeps its default until set.
			OrderAdditionalPriceTracking obj = new OrderAdditionalPriceTracking();
			obj.OpenAccessEnhancedReplaceStateManager(stateManager);
			obj.OpenAccessEnhancedReplaceFlags();
			return obj;
		}
	}
}
