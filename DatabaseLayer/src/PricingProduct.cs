/*
 * A persistent entity for Telerik OpenAccess that holds a Guid key, a product Guid plus a Product
 * reference, three booleans, a decimal price and two doubles. Each public property forwards to a
 * static accessor. While no state manager is attached, the accessor reads or writes the private
 * field directly. Once a manager is attached, it routes through that manager, which can supply
 * values not yet loaded and record changes. The static constructor registers the type, its fields
 * in slot order and a factory with the OpenAccess registry. The manager then builds instances,
 * attaches itself, sets flags and key, and moves field values in and out by slot number.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;

namespace Zalrivex.Skyline.DatabaseLayer
{
	/// <summary>
	/// Implements the OpenAccess persistence contract. The protected OpenAccessEnhancedStateManager
	/// field decides the mode: when it is null the object behaves as a plain in-memory value, and
	/// every state query below answers false or null.
	/// </summary>
	public class PricingProduct : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable  
	{
		/// <summary>
		/// Primary key. The registry entry and the GuidIdentity helpers near the end of the class
		/// all read or write this field, so it is the one value an object id is built from.
		/// </summary>
		private System.Guid _pricingProductId;
		/// <summary>
		/// Holds the product's Guid separately from _product. Nothing in this class copies one into
		/// the other, so setting one leaves the other as it was.
		/// </summary>
		private System.Guid _productId;
		private bool _calculatedPrice;
		private bool _fixedPrice;
		private bool _quote;
		private decimal _priceEach;
		private double _markup;
		private double _taxRate;
		/// <summary>
		/// Object reference kept apart from the scalar fields: its accessors use
		/// GetObjectField/SetObjectField and its slot uses ReplacingObjectField/ProvidedObjectField
		/// instead of the generic typed calls.
		/// </summary>
		private Zalrivex.Skyline.DatabaseLayer.Product _product;

		/// <summary>
		/// Every property is virtual and holds no logic of its own; the static
		/// OpenAccessEnhancedGet_/Set_ pair for each field decides whether the backing field or the
		/// state manager is used.
		/// </summary>
		public virtual System.Guid PricingProductId
		{
			// Unlike the other scalar getters, this one never consults the state manager, so the
			// key is always read straight from _pricingProductId.
			get { return OpenAccessEnhancedGet_pricingProductId(this); }
			set { OpenAccessEnhancedSet_pricingProductId(this, value); }
		}

		public virtual System.Guid ProductId
		{
			get { return OpenAccessEnhancedGet_productId(this); }
			set { OpenAccessEnhancedSet_productId(this, value); }
		}

		public virtual bool CalculatedPrice
		{
			get { return OpenAccessEnhancedGet_calculatedPrice(this); }
			set { OpenAccessEnhancedSet_calculatedPrice(this, value); }
		}

		public virtual bool FixedPrice
		{
			get { return OpenAccessEnhancedGet_fixedPrice(this); }
			set { OpenAccessEnhancedSet_fixedPrice(this, value); }
		}

		public virtual bool Quote
		{
			get { return OpenAccessEnhancedGet_quote(this); }
			set { OpenAccessEnhancedSet_quote(this, value); }
		}

		public virtual decimal PriceEach
		{
			get { return OpenAccessEnhancedGet_priceEach(this); }
			set { OpenAccessEnhancedSet_priceEach(this, value); }
		}

		public virtual double Markup
		{
			get { return OpenAccessEnhancedGet_markup(this); }
			set { OpenAccessEnhancedSet_markup(this, value); }
		}

		public virtual double TaxRate
		{
			get { return OpenAccessEnhancedGet_taxRate(this); }
			set { OpenAccessEnhancedSet_taxRate(this, value); }
		}

		/// <summary>
		/// Reading this may go through the state manager whenever one is attached, even when the
		/// flags are zero, because its getter has no flag check.
		/// </summary>
		public virtual Zalrivex.Skyline.DatabaseLayer.Product Product
		{
			get { return OpenAccessEnhancedGet_product(this); }
			set { OpenAccessEnhancedSet_product(this, value); }
		}

		#region Implementation details
		#region Skeleton methods for OpenAccess enhancement.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent() 
		{
			// A detached instance has no state manager, so it reports not persistent rather than
			// throwing; the four status queries that follow use the same guard.
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this); 
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this); 
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew() 
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsNew(this); 
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName) 
		{
			// fieldName is passed to the manager unchanged; with no manager the answer is false
			// whatever name is given.
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName); 
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted() 
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this); 
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName) 
		{
			// Silently does nothing on a detached instance, so marking a field dirty before the
			// object is attached has no lasting effect.
			if (this.OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName); 
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() 
		{
			// Returns null for a detached instance, which callers can use to tell whether the
			// object belongs to a persistence manager.
			if (this.OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this); 
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() 
		{
			// Also null when detached; once attached, the id comes from the manager rather than
			// from _pricingProductId directly.
			if (this.OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this); 
		}
		
		#endregion

		#endregion

		#region Fields Getter/Setter
		#region Getter/Setter for calculatedPrice
		[System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static bool OpenAccessEnhancedGet_calculatedPrice(Zalrivex.Skyline.DatabaseLayer.PricingProduct owner) 
		{
			// Reads go to the manager only when three things hold: the flags are positive, a
			// manager is attached, and the manager reports slot 0 as not loaded. In that case the
			// current field value is passed along so the manager can return or replace it. In
			// every other case the backing field is returned as is.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
				if (stateMgr != null)
				{
					// The slot is the field's position plus the inherited count, which stays 0
					// here, so calculatedPrice is slot 0.
					int index = (0 + Zalrivex.Skyline.DatabaseLayer.PricingProduct.OpenAccessEnhancedInheritedFieldCount);
					if (!stateMgr.IsLoaded(owner, index))
						return stateMgr.GetField<bool>(owner, index, owner._calculatedPrice);
				}
			}
			return owner._calculatedPrice; 
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_calculatedPrice(Zalrivex.Skyline.DatabaseLayer.PricingProduct owner, bool value) 
		{
			// When the flags are nonzero and a manager exists, the old and new values go to
			// SetField and the method returns without assigning _calculatedPrice itself. Only a
			// detached or zero-flag instance gets the direct assignment below.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
				if (stateMgr != null)
				{
					stateMgr.SetField<bool>(owner, (0 + Zalrivex.Skyline.DatabaseLayer.PricingProduct.OpenAccessEnhancedInheritedFieldCount), owner._calculatedPrice, value);
					return;
				}
			}
			owner._calculatedPrice = value; 
		}
		#endregion
		#region Getter/Setter for fixedPrice
		[System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static bool OpenAccessEnhancedGet_fixedPrice(Zalrivex.Skyline.DatabaseLayer.PricingProduct owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
				if (stateMgr != null)
				{
					// fixedPrice is slot 1; the same number appears in the setter, in
					// ReplaceField/ProvideField case 1 and at fields[1].
					int index = (1 + Zalrivex.Skyline.DatabaseLayer.PricingProduct.OpenAccessEnhancedInheritedFieldCount);
					if (!stateMgr.IsLoaded(owner, index))
						return stateMgr.GetField<bool>(owner, index, owner._fixedPrice);
				}
			}
			return owner._fixedPrice; 
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fixedPrice(Zalrivex.Skyline.DatabaseLayer.PricingProduct owner, bool value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
				if (stateMgr != null)
				{
					stateMgr.SetField<bool>(owner, (1 + Zalrivex.Skyline.DatabaseLayer.PricingProduct.OpenAccessEnhancedInheritedFieldCount), owner._fixedPrice, value);
					return;
				}
			}
			owner._fixedPrice = value; 
		}
		#endregion
		#region Getter/Setter for markup
		[System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static double OpenAccessEnhancedGet_markup(Zalrivex.Skyline.DatabaseLayer.PricingProduct owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
				if (stateMgr != null)
				{
					// markup is slot 2. Slots follow the alphabetical order of the private field
					// names, not the order of declaration.
					int index = (2 + Zalrivex.Skyline.DatabaseLayer.PricingProduct.OpenAccessEnhancedInheritedFieldCount);
					if (!stateMgr.IsLoaded(owner, index))
						return stateMgr.GetField<double>(owner, index, owner._markup);
				}
			}
			return owner._markup; 
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_markup(Zalrivex.Skyline.DatabaseLayer.PricingProduct owner, double value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
				if (stateMgr != null)
				{
					stateMgr.SetField<double>(owner, (2 + Zalrivex.Skyline.DatabaseLayer.PricingProduct.OpenAccessEnhancedInheritedFieldCount), owner._markup, value);
					return;
				}
			}
			owner._markup = value; 
		}
		#endregion
		#region Getter/Setter for priceEach
		[System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_priceEach(Zalrivex.Skyline.DatabaseLayer.PricingProduct owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
				if (stateMgr != null)
				{
					// priceEach is slot 3; a decimal, unlike markup and taxRate, which are
					// doubles.
					int index = (3 + Zalrivex.Skyline.DatabaseLayer.PricingProduct.OpenAccessEnhancedInheritedFieldCount);
					if (!stateMgr.IsLoaded(owner, index))
						return stateMgr.GetField<decimal>(owner, index, owner._priceEach);
				}
			}
			return owner._priceEach; 
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_priceEach(Zalrivex.Skyline.DatabaseLayer.PricingProduct owner, decimal value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
				if (stateMgr != null)
				{
					stateMgr.SetField<decimal>(owner, (3 + Zalrivex.Skyline.DatabaseLayer.PricingProduct.OpenAccessEnhancedInheritedFieldCount), owner._priceEach, value);
					return;
				}
			}
			owner._priceEach = value; 
		}
		#endregion
		#region Getter/Setter for pricingProductId
		[System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Guid OpenAccessEnhancedGet_pricingProductId(Zalrivex.Skyline.DatabaseLayer.PricingProduct owner) 
		{
			// Always returns the backing field, with no flag or manager check, so a key set
			// through the manager is only visible here after the manager writes it back into the
			// field.
			return owner._pricingProductId;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pricingProductId(Zalrivex.Skyline.DatabaseLayer.PricingProduct owner, System.Guid value) 
		{
			// No flag check: whenever a manager is attached, a new key is handed to it as slot 4,
			// and the field is written directly only when detached.
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
			if (stateMgr != null)
			{
				stateMgr.SetField<System.Guid>(owner, (4 + Zalrivex.Skyline.DatabaseLayer.PricingProduct.OpenAccessEnhancedInheritedFieldCount), owner._pricingProductId, value);
				return;
			}
			owner._pricingProductId = value; 
		}
		#endregion
		#region Getter/Setter for product
		[System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static Zalrivex.Skyline.DatabaseLayer.Product OpenAccessEnhancedGet_product(Zalrivex.Skyline.DatabaseLayer.PricingProduct owner) 
		{
			// Checks only for a manager, not the flags. If slot 5 is not loaded, the reference
			// comes from GetObjectField and is cast back to Product.
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
			if (stateMgr != null)
			{
				int index = (5 + Zalrivex.Skyline.DatabaseLayer.PricingProduct.OpenAccessEnhancedInheritedFieldCount);
				if (!stateMgr.IsLoaded(owner, index))
					return (Zalrivex.Skyline.DatabaseLayer.Product)stateMgr.GetObjectField(owner, index, owner._product);
			}
			return owner._product; 
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_product(Zalrivex.Skyline.DatabaseLayer.PricingProduct owner, Zalrivex.Skyline.DatabaseLayer.Product value) 
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
			if (stateMgr != null)
			{
				// References use the untyped SetObjectField, passing the old and new Product so
				// the manager can compare them.
				stateMgr.SetObjectField(owner, (5 + Zalrivex.Skyline.DatabaseLayer.PricingProduct.OpenAccessEnhancedInheritedFieldCount), owner._product, value);
				return;
			}
			owner._product = value; 
		}
		#endregion
		#region Getter/Setter for productId
		[System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Guid OpenAccessEnhancedGet_productId(Zalrivex.Skyline.DatabaseLayer.PricingProduct owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
				if (stateMgr != null)
				{
					// productId is slot 6, placed between product (5) and quote (7) by the
					// alphabetical slot order.
					int index = (6 + Zalrivex.Skyline.DatabaseLayer.PricingProduct.OpenAccessEnhancedInheritedFieldCount);
					if (!stateMgr.IsLoaded(owner, index))
						return stateMgr.GetField<System.Guid>(owner, index, owner._productId);
				}
			}
			return owner._productId; 
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_productId(Zalrivex.Skyline.DatabaseLayer.PricingProduct owner, System.Guid value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
				if (stateMgr != null)
				{
					stateMgr.SetField<System.Guid>(owner, (6 + Zalrivex.Skyline.DatabaseLayer.PricingProduct.OpenAccessEnhancedInheritedFieldCount), owner._productId, value);
					return;
				}
			}
			owner._productId = value; 
		}
		#endregion
		#region Getter/Setter for quote
		[System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static bool OpenAccessEnhancedGet_quote(Zalrivex.Skyline.DatabaseLayer.PricingProduct owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
				if (stateMgr != null)
				{
					// quote is slot 7.
					int index = (7 + Zalrivex.Skyline.DatabaseLayer.PricingProduct.OpenAccessEnhancedInheritedFieldCount);
					if (!stateMgr.IsLoaded(owner, index))
						return stateMgr.GetField<bool>(owner, index, owner._quote);
				}
			}
			return owner._quote; 
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_quote(Zalrivex.Skyline.DatabaseLayer.PricingProduct owner, bool value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
				if (stateMgr != null)
				{
					stateMgr.SetField<bool>(owner, (7 + Zalrivex.Skyline.DatabaseLayer.PricingProduct.OpenAccessEnhancedInheritedFieldCount), owner._quote, value);
					return;
				}
			}
			owner._quote = value; 
		}
		#endregion
		#region Getter/Setter for taxRate
		[System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static double OpenAccessEnhancedGet_taxRate(Zalrivex.Skyline.DatabaseLayer.PricingProduct owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
				if (stateMgr != null)
				{
					// taxRate is slot 8, the last slot; 9 is the first number that falls into the
					// default branch of ReplaceField and ProvideField.
					int index = (8 + Zalrivex.Skyline.DatabaseLayer.PricingProduct.OpenAccessEnhancedInheritedFieldCount);
					if (!stateMgr.IsLoaded(owner, index))
						return stateMgr.GetField<double>(owner, index, owner._taxRate);
				}
			}
			return owner._taxRate; 
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_taxRate(Zalrivex.Skyline.DatabaseLayer.PricingProduct owner, double value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
				if (stateMgr != null)
				{
					stateMgr.SetField<double>(owner, (8 + Zalrivex.Skyline.DatabaseLayer.PricingProduct.OpenAccessEnhancedInheritedFieldCount), owner._taxRate, value);
					return;
				}
			}
			owner._taxRate = value; 
		}
		#endregion
		#endregion

		#region OpenAccess Enhancement methods

		#region State management methods
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
		{
			// With no manager yet, the given one is stored directly. Otherwise the current manager
			// is asked through ReplacingStateManager, and whatever it returns becomes the manager,
			// so the old manager controls the handover.
			if (this.OpenAccessEnhancedStateManager != null) this.OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager); else this.OpenAccessEnhancedStateManager = stateManager;
		}
		#endregion

		#region Fields of the class
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) 
		{
			// Called by the manager to push a value into one field. The slot number minus the
			// inherited count (0) picks the field; for example fieldNumber 3 gives case 3 and
			// loads _priceEach via ReplacingField<decimal>. The values are written straight to the
			// fields, so no setter logic runs.
			switch (fieldNumber - Zalrivex.Skyline.DatabaseLayer.PricingProduct.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: 
					_calculatedPrice = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
					return;
				case 1: 
					_fixedPrice = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
					return;
				case 2: 
					_markup = OpenAccessEnhancedStateManager.ReplacingField<double>(this, fieldNumber);
					return;
				case 3: 
					_priceEach = OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					return;
				case 4: 
					_pricingProductId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
					return;
				case 5: 
					// The reference slot uses ReplacingObjectField and a cast; a value of another
					// type would throw InvalidCastException here.
					_product = (Zalrivex.Skyline.DatabaseLayer.Product)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 6: 
					_productId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
					return;
				case 7: 
					_quote = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
					return;
				case 8: 
					_taxRate = OpenAccessEnhancedStateManager.ReplacingField<double>(this, fieldNumber);
					return;
				// Any number outside 0..8, such as 9 or a negative one, ends here with a
				// MemberAccessException.
				default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		} 
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber) 
		{
			// The reverse of ReplaceField: it hands the current raw field value for one slot to
			// the manager, using the same slot-to-field mapping. The two switches and the registry
			// array must be changed together.
			switch (fieldNumber - Zalrivex.Skyline.DatabaseLayer.PricingProduct.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: 
					OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, _calculatedPrice);
					return;
				case 1: 
					OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, _fixedPrice);
					return;
				case 2: 
					OpenAccessEnhancedStateManager.ProvidedField<double>(this, fieldNumber, _markup);
					return;
				case 3: 
					OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, _priceEach);
					return;
				case 4: 
					OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, _pricingProductId);
					return;
				case 5: 
					// The Product reference is handed over untyped through ProvidedObjectField,
					// matching how ReplaceField reads it back.
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _product);
					return;
				case 6: 
					OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, _productId);
					return;
				case 7: 
					OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, _quote);
					return;
				case 8: 
					OpenAccessEnhancedStateManager.ProvidedField<double>(this, fieldNumber, _taxRate);
					return;
				default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		#endregion

		#region Serialization methods
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize() 
		{
			// Detached instances skip this; otherwise the manager is given a chance to act before
			// the object is serialized.
			if (this.OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.PreSerialize(this); 
		}
		#endregion

		#region Other method
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags() 
		{
			if (this.OpenAccessEnhancedStateManager == null) return;
			// Copies the manager's flag value into OpenAccessEnhancedFlags. The scalar accessors
			// test this value, so until it is set to nonzero they use the raw fields even with a
			// manager attached.
			this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) 
		{
			// Processes the slot numbers in array order, one ReplaceField call each. A null array
			// throws NullReferenceException. An invalid number throws partway through, leaving the
			// earlier slots already replaced.
			for (int i = 0; i < fieldNumbers.Length; i++)
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) 
		{
			// Same loop shape as ReplaceFields, so a bad slot number also stops it after the
			// earlier values have already been provided.
			for (int i = 0; i < fieldNumbers.Length; i++)
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}
		#endregion

		#region // generated type registry code
		[System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() { return new Zalrivex.Skyline.DatabaseLayer.PricingProduct(); }
		
		[System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static PricingProduct() 
		{    
			// Builds one registry entry per slot, in slot order. Each looks up the private field
			// by name through reflection, so renaming a field without changing its string here
			// makes GetField return null for that entry.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[9];
			fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.PricingProduct).GetField("_calculatedPrice", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CalculatedPrice");
			fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.PricingProduct).GetField("_fixedPrice", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FixedPrice");
			fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.PricingProduct).GetField("_markup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Markup");
			fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.PricingProduct).GetField("_priceEach", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PriceEach");
			// The key entry is the only one whose first boolean argument is true; the Product
			// entry is the only one with all three false. Their meaning comes from the registry,
			// not from this class.
			fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.PricingProduct).GetField("_pricingProductId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "PricingProductId");
			fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.PricingProduct).GetField("_product", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Product");
			fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.PricingProduct).GetField("_productId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ProductId");
			fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.PricingProduct).GetField("_quote", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Quote");
			fields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.PricingProduct).GetField("_taxRate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TaxRate");
			// A null base type and GuidIdentity as the id type register this class as the root of
			// its hierarchy, keyed by the single Guid field.
			System.Type baseType = null;
			System.Type idType = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Zalrivex.Skyline.DatabaseLayer.PricingProduct), idType, fields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(Zalrivex.Skyline.DatabaseLayer.PricingProduct.OpenAccessEnhancedCreateInstance));
		}
		
		[System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() { return 9 + OpenAccessEnhancedInheritedFieldCount; }
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) 
		{
			// Always throws, whatever id is passed; only the reverse direction, from object id to
			// key field, is supported.
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) 
		{
			// Assumes the id is a GuidIdentity; any other IObjectId throws InvalidCastException.
			// The key goes straight into the field, so the manager is not told through the setter.
			Telerik.OpenAccess.RT.OID.GuidIdentity keyImpl = (Telerik.OpenAccess.RT.OID.GuidIdentity)id;
			this._pricingProductId = keyImpl.getKey();
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() { return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.PricingProduct), _pricingProductId); }
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) { return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.PricingProduct), idString); }
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) 
		{
			// The order matters: ReplaceFlags returns early without a manager, so the manager must
			// be attached first. The key is then copied from the given id into the field.
			Zalrivex.Skyline.DatabaseLayer.PricingProduct instance = new Zalrivex.Skyline.DatabaseLayer.PricingProduct();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
		{
			// Same as the overload above but leaves the key at its default, for cases where no id
			// is supplied.
			Zalrivex.Skyline.DatabaseLayer.PricingProduct instance = new Zalrivex.Skyline.DatabaseLayer.PricingProduct();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		#endregion
		
		#region OpenAccessEnhanced slot management.
		[System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.NonSerialized]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		
		[System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.NonSerialized]
		protected short OpenAccessEnhancedFlags;
		
		[System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		[System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 9;
		#endregion
		
		#endregion
	}
}
