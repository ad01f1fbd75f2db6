/*
 * Maps one price-quote record onto seven private fields, and once a Telerik OpenAccess state
 * manager is attached, reads and writes of those fields go through it. Each public property
 * forwards to a static get/set pair. That pair checks OpenAccessEnhancedStateManager and
 * OpenAccessEnhancedFlags to decide whether to fetch a value lazily or report a change; otherwise
 * it uses the backing field directly. The static constructor registers the type, its seven fields
 * in slot order and a factory with the persistence registry. The state manager then drives the
 * instance through NewInstance, ReplaceField/ProvideField and the key-copy methods. Slot numbers 0
 * to 6, assigned alphabetically by field name, tie the registry array, the accessors and both
 * switch statements together.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// Implements PersistenceCapable so the runtime can create instances, attach a state manager,
    /// and move field values in and out by slot number. With no state manager attached, the object
    /// behaves as a plain in-memory entity.
    /// </summary>
    public class PriceQuote: Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    		 	{
    		/// <summary>
    		/// Slot 4, and the only field registered with a true first flag. It is the value
    		/// carried by the GuidIdentity object id in both directions.
    		/// </summary>
    		private System.Guid _priceQuoteId;
    		/// <summary>
    		/// Slot 3. It is stored alongside the _orderDetail reference in slot 2, and each is
    		/// read and written through its own accessor pair.
    		/// </summary>
    		private System.Guid _orderDetailId;
    		private System.DateTime _dateCreated;
    		private decimal _quote;
    		private string _quoteNotes;
    		/// <summary>
    		/// Slot 0. It is nullable, so it goes through the Nullable variants of the state
    		/// manager calls on every path.
    		/// </summary>
    		private System.Nullable<bool> _approved;
    		/// <summary>
    		/// Slot 2, a reference to another persistent object. It is handled with the
    		/// object-field calls, and the result is cast back to OrderDetail.
    		/// </summary>
    		private OrderDetail _orderDetail;			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
    		/// <summary>
    		/// Null while the object is transient. It is NonSerialized, so a deserialized copy
    		/// comes back detached and every accessor falls through to its backing field.
    		/// </summary>
    		[System.NonSerialized]
    		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
    		/// <summary>
    		/// Set only by OpenAccessEnhancedReplaceFlags from the state manager. Scalar getters
    		/// lazy-load only when it is positive, while scalar setters route through the state
    		/// manager whenever it is non-zero. A new or deserialized instance holds 0.
    		/// </summary>
    		[System.NonSerialized]
    		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		protected short OpenAccessEnhancedFlags;		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		private static readonly int OpenAccessEnhancedSlotCount = 7;	
    		/// <summary>
    		/// Every public property is virtual and only forwards to its static accessor, so all
    		/// property reads and writes pass through the state-manager checks.
    		/// </summary>
    		public virtual System.Guid PriceQuoteId
    			{
    				get
    					{
    						return PriceQuote.OpenAccessEnhancedGet_priceQuoteId(this);
    					}
    				set
    					{
    						PriceQuote.OpenAccessEnhancedSet_priceQuoteId(this, value);
    					}
    			}		public virtual System.Guid OrderDetailId
    			{
    				get
    					{
    						return PriceQuote.OpenAccessEnhancedGet_orderDetailId(this);
    					}
    				set
    					{
    						PriceQuote.OpenAccessEnhancedSet_orderDetailId(this, value);
    					}
    			}		public virtual System.DateTime DateCreated
    			{
    				get
    					{
    						return PriceQuote.OpenAccessEnhancedGet_dateCreated(this);
    					}
    				set
    					{
    						PriceQuote.OpenAccessEnhancedSet_dateCreated(this, value);
    					}
    			}		public virtual decimal Quote
    			{
    				get
    					{
    						return PriceQuote.OpenAccessEnhancedGet_quote(this);
    					}
    				set
    					{
    						PriceQuote.OpenAccessEnhancedSet_quote(this, value);
    					}
    			}		public virtual string QuoteNotes
    			{
    				get
    					{
    						return PriceQuote.OpenAccessEnhancedGet_quoteNotes(this);
    					}
    				set
    					{
    						PriceQuote.OpenAccessEnhancedSet_quoteNotes(this, value);
    					}
    			}		public virtual System.Nullable<bool> Approved
    			{
    				get
    					{
    						return PriceQuote.OpenAccessEnhancedGet_approved(this);
    					}
    				set
    					{
    						PriceQuote.OpenAccessEnhancedSet_approved(this, value);
    					}
    			}		public virtual OrderDetail OrderDetail
    			{
    				get
    					{
    						return PriceQuote.OpenAccessEnhancedGet_orderDetail(this);
    					}
    				set
    					{
    						PriceQuote.OpenAccessEnhancedSet_orderDetail(this, value);
    					}
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public bool OpenAccessEnhancedIsPersistent()
    			 {
    				// The state queries below return false, and the lookups return null, for a
    				// transient object instead of throwing. Once a state manager is attached, it
    				// gives the answer.
    				if (this.OpenAccessEnhancedStateManager == null) 
    					return false;
    				return this.OpenAccessEnhancedStateManager.IsPersistent(this);
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public bool OpenAccessEnhancedIsTransactional()
    			 {
    				if (this.OpenAccessEnhancedStateManager == null) 
    					return false;
    				return this.OpenAccessEnhancedStateManager.IsTransactional(this);
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public bool OpenAccessEnhancedIsNew()
    			 {
    				if (this.OpenAccessEnhancedStateManager == null) 
    					return false;
    				return this.OpenAccessEnhancedStateManager.IsNew(this);
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public bool OpenAccessEnhancedIsDirty(string fieldName)
    			 {
    				// fieldName is passed to the state manager unchanged; nothing here checks it
    				// against the seven registered names.
    				if (this.OpenAccessEnhancedStateManager == null) 
    					return false;
    				return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public bool OpenAccessEnhancedIsDeleted()
    			 {
    				if (this.OpenAccessEnhancedStateManager == null) 
    					return false;
    				return this.OpenAccessEnhancedStateManager.IsDeleted(this);
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public void OpenAccessEnhancedMakeDirty(string fieldName)
    			 {
    				// Without a state manager there is nothing to record, so marking a field dirty
    				// is silently skipped.
    				if (this.OpenAccessEnhancedStateManager == null) 
    					return;
    				this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
    			 {
    				if (this.OpenAccessEnhancedStateManager == null) 
    					return null;
    				return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
    			 {
    				// A transient object yields null here. By contrast,
    				// OpenAccessEnhancedNewObjectIdInstance builds an id from _priceQuoteId
    				// without asking the state manager.
    				if (this.OpenAccessEnhancedStateManager == null) 
    					return null;
    				return this.OpenAccessEnhancedStateManager.GetObjectId(this);
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public static System.Nullable<bool> OpenAccessEnhancedGet_approved(PriceQuote owner)
    			 {
    				// Lazy-load check for slot 0. For example, with flags 1, a state manager
    				// attached and IsLoaded(owner, 0) false, the value comes from GetNullableField
    				// with the current _approved passed along. With flags 0 or no state manager,
    				// _approved is returned as is.
    				if (owner.OpenAccessEnhancedFlags > 0)
    					{
    						Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
    						if (stateManager != null)
    							{
    								int num = 0 + OpenAccessEnhancedInheritedFieldCount;
    								// IsLoaded is asked with the absolute slot number, which is
    								// why num includes the inherited count.
    								if (!stateManager.IsLoaded(owner, num))
    									return stateManager.GetNullableField<bool>(owner, num, owner._approved);
    							}
    					}
    				return owner._approved;
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public static void OpenAccessEnhancedSet_approved(PriceQuote owner, System.Nullable<bool> value)
    			 {
    				// Setters test != 0 while getters test > 0, so a negative flag value skips
    				// lazy loading on reads but still routes writes through the state manager.
    				// When routed, old and new values are both passed, and the method returns
    				// without assigning _approved itself. The field is then left to the state
    				// manager, which writes slots through OpenAccessEnhancedReplaceField.
    				if (owner.OpenAccessEnhancedFlags != 0)
    					{
    						Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
    						if (stateManager != null)
    							{
    								stateManager.SetNullableField<bool>(owner, 0 + OpenAccessEnhancedInheritedFieldCount
    										, owner._approved
    										, value);
    								return;
    							}
    					}
    				// Reached when flags are 0 or no state manager is attached, for example on a
    				// freshly constructed or deserialized instance.
    				owner._approved = value;
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public static System.DateTime OpenAccessEnhancedGet_dateCreated(PriceQuote owner)
    			 {
    				// Same pattern as Approved, with slot 1 and the fetched value cast to
    				// DateTime.
    				if (owner.OpenAccessEnhancedFlags > 0)
    					{
    						Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
    						if (stateManager != null)
    							{
    								int num = 1 + OpenAccessEnhancedInheritedFieldCount;
    								if (!stateManager.IsLoaded(owner, num))
    									return (System.DateTime)stateManager.GetField<System.DateTime>(owner, num, owner._dateCreated);
    							}
    					}
    				return owner._dateCreated;
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public static void OpenAccessEnhancedSet_dateCreated(PriceQuote owner, System.DateTime value)
    			 {
    				if (owner.OpenAccessEnhancedFlags != 0)
    					{
    						Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
    						if (stateManager != null)
    							{
    								stateManager.SetField<System.DateTime>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._dateCreated, value);
    								return;
    							}
    					}
    				owner._dateCreated = value;
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public static Zalrivex.Skyline.DatabaseLayer.OrderDetail OpenAccessEnhancedGet_orderDetail(PriceQuote owner)
    			 {
    				// Unlike the scalar accessors, the slot 2 reference ignores
    				// OpenAccessEnhancedFlags. Whenever a state manager is attached and the slot
    				// is not loaded, the related OrderDetail is fetched through GetObjectField and
    				// cast back.
    				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
    				if (stateManager != null)
    					{
    						int num = 2 + OpenAccessEnhancedInheritedFieldCount;
    						if (!stateManager.IsLoaded(owner, num))
    							return (Zalrivex.Skyline.DatabaseLayer.OrderDetail)stateManager.GetObjectField(owner, num, (object)owner._orderDetail);
    					}
    				return owner._orderDetail;
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public static void OpenAccessEnhancedSet_orderDetail(PriceQuote owner, Zalrivex.Skyline.DatabaseLayer.OrderDetail value)
    			 {
    				// Writes of the reference go through any attached state manager regardless of
    				// flags, passing the old and new objects. Only a detached instance assigns
    				// _orderDetail directly.
    				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
    				if (stateManager != null)
    					{
    						stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, (object)owner._orderDetail, (object)value);
    						return;
    					}
    				owner._orderDetail = value;
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public static System.Guid OpenAccessEnhancedGet_orderDetailId(PriceQuote owner)
    			 {
    				// Slot 3 follows the scalar pattern; a value that is not loaded is fetched
    				// through GetField<Guid>.
    				if (owner.OpenAccessEnhancedFlags > 0)
    					{
    						Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
    						if (stateManager != null)
    							{
    								int num = 3 + OpenAccessEnhancedInheritedFieldCount;
    								if (!stateManager.IsLoaded(owner, num))
    									return (System.Guid)stateManager.GetField<System.Guid>(owner, num, owner._orderDetailId);
    							}
    					}
    				return owner._orderDetailId;
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public static void OpenAccessEnhancedSet_orderDetailId(PriceQuote owner, System.Guid value)
    			 {
    				if (owner.OpenAccessEnhancedFlags != 0)
    					{
    						Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
    						if (stateManager != null)
    							{
    								stateManager.SetField<System.Guid>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._orderDetailId, value);
    								return;
    							}
    					}
    				owner._orderDetailId = value;
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public static System.Guid OpenAccessEnhancedGet_priceQuoteId(PriceQuote owner)
    			 {
    				// The key getter never consults the state manager. The key is filled in by
    				// OpenAccessEnhancedCopyKeyFieldsFromObjectId when the state manager creates
    				// the instance with an id, so this accessor has no lazy-load path.
    				return owner._priceQuoteId;
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public static void OpenAccessEnhancedSet_priceQuoteId(PriceQuote owner, System.Guid value)
    			 {
    				// Setting the key ignores flags and goes through any attached state manager,
    				// which receives the old and new Guid for slot 4. A detached instance simply
    				// stores the value.
    				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
    				if (stateManager != null)
    					{
    						stateManager.SetField<System.Guid>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._priceQuoteId, value);
    						return;
    					}
    				owner._priceQuoteId = value;
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public static decimal OpenAccessEnhancedGet_quote(PriceQuote owner)
    			 {
    				// Slot 5, a decimal, with the same flag and IsLoaded checks as the other
    				// scalar getters.
    				if (owner.OpenAccessEnhancedFlags > 0)
    					{
    						Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
    						if (stateManager != null)
    							{
    								int num = 5 + OpenAccessEnhancedInheritedFieldCount;
    								if (!stateManager.IsLoaded(owner, num))
    									return (decimal)stateManager.GetField<decimal>(owner, num, owner._quote);
    							}
    					}
    				return owner._quote;
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public static void OpenAccessEnhancedSet_quote(PriceQuote owner, decimal value)
    			 {
    				if (owner.OpenAccessEnhancedFlags != 0)
    					{
    						Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
    						if (stateManager != null)
    							{
    								stateManager.SetField<decimal>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._quote, value);
    								return;
    							}
    					}
    				owner._quote = value;
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public static string OpenAccessEnhancedGet_quoteNotes(PriceQuote owner)
    			 {
    				// Slot 6 uses the string-specific state manager calls. A null note passes
    				// through unchanged on both the state-manager path and the direct path.
    				if (owner.OpenAccessEnhancedFlags > 0)
    					{
    						Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
    						if (stateManager != null)
    							{
    								int num = 6 + OpenAccessEnhancedInheritedFieldCount;
    								if (!stateManager.IsLoaded(owner, num))
    									return stateManager.GetStringField(owner, num, owner._quoteNotes);
    							}
    					}
    				return owner._quoteNotes;
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public static void OpenAccessEnhancedSet_quoteNotes(PriceQuote owner, string value)
    			 {
    				if (owner.OpenAccessEnhancedFlags != 0)
    					{
    						Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
    						if (stateManager != null)
    							{
    								stateManager.SetStringField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._quoteNotes, value);
    								return;
    							}
    					}
    				owner._quoteNotes = value;
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    			 {
    				// If a state manager is already attached, the replacement is routed through
    				// its ReplacingStateManager, and the returned manager is stored. With none
    				// attached, the argument is taken directly.
    				if (this.OpenAccessEnhancedStateManager != null) 
    					this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
    				else 
    					this.OpenAccessEnhancedStateManager = stateManager;
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
    			 {	
    					// fieldNumber is absolute; subtracting the inherited count (0) gives the
    					// local slot. For example, 5 selects case 5, and _quote is overwritten
    					// with the state manager's value; 7 or -1 reaches the default and throws
    					// MemberAccessException. The state manager is dereferenced without a null
    					// check, so this works only while one is attached.
    					switch (fieldNumber-OpenAccessEnhancedInheritedFieldCount)
    					{
    					case 0:
    						this._approved = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
    					return;
    					case 1:
    						this._dateCreated = this.OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
    					return;
    					case 2:
    						this._orderDetail = (Zalrivex.Skyline.DatabaseLayer.OrderDetail)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
    					return;
    					case 3:
    						this._orderDetailId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
    					return;
    					case 4:
    						this._priceQuoteId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
    					return;
    					case 5:
    						this._quote = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
    					return;
    					case 6:
    						this._quoteNotes = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
    					return;
    					default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
    				}
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
    			 {	
    					// Mirror of ReplaceField: it pushes the current backing value of one slot
    					// to the state manager instead of pulling one in. The case numbers must
    					// stay identical to ReplaceField, the accessors and the registry array
    					// order, or values land in the wrong slot.
    					switch (fieldNumber-OpenAccessEnhancedInheritedFieldCount)
    					{
    					case 0:
    						this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._approved);
    					return;
    					case 1:
    						this.OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, this._dateCreated);
    					return;
    					case 2:
    						this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._orderDetail);
    					return;
    					case 3:
    						this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._orderDetailId);
    					return;
    					case 4:
    						this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._priceQuoteId);
    					return;
    					case 5:
    						this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._quote);
    					return;
    					case 6:
    						this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._quoteNotes);
    					return;
    					default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
    				}
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public virtual void OpenAccessEnhancedPreSerialize()
    			 {
    				// Gives an attached state manager a chance to act before the object is
    				// serialized. A transient object returns immediately.
    				if (this.OpenAccessEnhancedStateManager == null) 
    					return;
    				this.OpenAccessEnhancedStateManager.PreSerialize(this);
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public virtual void OpenAccessEnhancedReplaceFlags()
    			 {
    				// Flags are only ever taken from the state manager, so a detached object keeps
    				// its current value, which is 0 after construction.
    				if (this.OpenAccessEnhancedStateManager == null) 
    					return;
    				this.OpenAccessEnhancedFlags = 
    					this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
    			 {
    				// Replaces slots in array order. An empty array does nothing, and a null array
    				// throws NullReferenceException. An invalid number throws only after the
    				// earlier slots have already been replaced.
    				for (int i = 0; i < fieldNumbers.Length; i++) 
    				{
    					this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
    				}
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
    			 {
    				// Same loop for providing values, with the same empty, null and
    				// partial-failure behavior.
    				for (int i = 0; i < fieldNumbers.Length; i++) 
    				{
    					this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
    				}
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    			 {
    				// Factory delegate handed to the registry; the instance it returns has no
    				// state manager and zero flags.
    				return new PriceQuote(); 
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		static PriceQuote()
    			 {
    				// Runs once, before the first use of PriceQuote, so registration happens
    				// before any instance exists. Array index equals slot number, and this order
    				// has to match every accessor and both switch statements.
    				Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];
    				// Fields are looked up by name as private instance fields, so renaming a
    				// backing field makes GetField return null here without a compile error. The
    				// first flag is true only for _priceQuoteId, and the second only for the five
    				// plain value fields. All three flags are false for the _orderDetail
    				// reference.
    				fields[0]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PriceQuote).GetField("_approved", 
    						System.Reflection.BindingFlags.NonPublic 
    							| System.Reflection.BindingFlags.Instance), false, true, false
    						,"Approved"); 
    				fields[1]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PriceQuote).GetField("_dateCreated", 
    						System.Reflection.BindingFlags.NonPublic 
    							| System.Reflection.BindingFlags.Instance), false, true, false
    						,"DateCreated"); 
    				fields[2]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PriceQuote).GetField("_orderDetail", 
    						System.Reflection.BindingFlags.NonPublic 
    							| System.Reflection.BindingFlags.Instance), false, false, false
    						,"OrderDetail"); 
    				fields[3]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PriceQuote).GetField("_orderDetailId", 
    						System.Reflection.BindingFlags.NonPublic 
    							| System.Reflection.BindingFlags.Instance), false, true, false
    						,"OrderDetailId"); 
    				fields[4]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PriceQuote).GetField("_priceQuoteId", 
    						System.Reflection.BindingFlags.NonPublic 
    							| System.Reflection.BindingFlags.Instance), true, false, false
    						,"PriceQuoteId"); 
    				fields[5]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PriceQuote).GetField("_quote", 
    						System.Reflection.BindingFlags.NonPublic 
    							| System.Reflection.BindingFlags.Instance), false, true, false
    						,"Quote"); 
    				fields[6]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PriceQuote).GetField("_quoteNotes", 
    						System.Reflection.BindingFlags.NonPublic 
    							| System.Reflection.BindingFlags.Instance), false, true, false
    						,"QuoteNotes"); 
    				// Registers the type with GuidIdentity as its identity class, along with the
    				// seven field descriptors, null for the Type argument, and the factory
    				// delegate.
    				Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PriceQuote),
    					typeof(Telerik.OpenAccess.RT.OID.GuidIdentity), fields, (System.Type)null
    					, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(PriceQuote.OpenAccessEnhancedCreateInstance));
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public static int OpenAccessEnhancedGetManagedFieldCount()
    			 {
    				// Must stay in step with the slot numbers: with an inherited count of 0 this
    				// returns 7, one past the highest case in the switches.
    				return 7 + OpenAccessEnhancedInheritedFieldCount;
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
    			 {
    				// Always throws: in this type the key flows only from an object id into the
    				// instance, never the reverse.
    				throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
    			 {
    				// The cast throws InvalidCastException for any id that is not a GuidIdentity.
    				// A null id passes the cast and then fails on getKey with
    				// NullReferenceException. The key is written straight to the field, bypassing
    				// the state-manager setter.
    				Telerik.OpenAccess.RT.OID.GuidIdentity gid = (Telerik.OpenAccess.RT.OID.GuidIdentity)id;
    				this._priceQuoteId = gid.getKey();
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
    			 {
    				// Builds the identity from the current _priceQuoteId, so the key should be set
    				// before an id is requested.
    				return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.PriceQuote), this._priceQuoteId);
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
    			 {
    				// Interpreting idString is left entirely to the GuidIdentity constructor.
    				return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.PriceQuote), idString);
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager,
    				Telerik.OpenAccess.IObjectId id)
    			 {
    				// Order matters here. The state manager must be attached before ReplaceFlags,
    				// which returns early without one. The key is copied last, straight into
    				// _priceQuoteId, so the new instance already carries its identity.
    				PriceQuote inst = new PriceQuote();
    				inst.OpenAccessEnhancedReplaceStateManager(stateManager);
    				inst.OpenAccessEnhancedReplaceFlags();
    				inst.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
    				return inst;
    			}		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    			 {
    				// Same construction without an id, so _priceQuoteId keeps its default value
    				// until it is set.
    				PriceQuote inst = new PriceQuote();
    				inst.OpenAccessEnhancedReplaceStateManager(stateManager);
    				inst.OpenAccessEnhancedReplaceFlags();
    				return inst;
    			}    }
}
