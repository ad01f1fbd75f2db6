using System;
using Telerik.OpenAccess;

#pragma warning disable 1591

namespace Zalrivex.Skyline.DatabaseLayer {

	#region PrintedTracking

	public partial class PrintedTracking : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region OpenAccessEnhanced

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_printerName(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager != null)
				{
					int index = 64 + OpenAccessEnhancedInheritedFieldCount;

					if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
						return stateManager.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._printerName);
				}
			}

			return owner._printerName;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_printerName(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._printerName = value;
			}
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager == null)
				{
					owner._printerName = value;
				}
				else
				{
					stateManager.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 64 + OpenAccessEnhancedInheritedFieldCount, owner._printerName, value);
				}
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_printerPdl(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager != null)
				{
					int index = 65 + OpenAccessEnhancedInheritedFieldCount;

					if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
						return stateManager.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._printerPdl);
				}
			}

			return owner._printerPdl;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_printerPdl(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._printerPdl = value;
			}
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager == null)
				{
					owner._printerPdl = value;
				}
				else
				{
					stateManager.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 65 + OpenAccessEnhancedInheritedFieldCount, owner._printerPdl, value);
				}
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_printerType(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager != null)
				{
					int index = 66 + OpenAccessEnhancedInheritedFieldCount;

					if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
						return stateManager.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._printerType);
				}
			}

			return owner._printerType;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_printerType(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._printerType = value;
			}
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager == null)
				{
					owner._printerType = value;
				}
				else
				{
					stateManager.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 66 + OpenAccessEnhancedInheritedFieldCount, owner._printerType, value);
				}
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_priority(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager != null)
				{
					int index = 67 + OpenAccessEnhancedInheritedFieldCount;

					if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
						return stateManager.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._priority);
				}
			}

			return owner._priority;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_priority(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._priority = value;
			}
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager == null)
				{
					owner._priority = value;
				}
				else
				{
					stateManager.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 67 + OpenAccessEnhancedInheritedFieldCount, owner._priority, value);
				}
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_productName(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager != null)
				{
					int index = 68 + OpenAccessEnhancedInheritedFieldCount;

					if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
						return stateManager.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._productName);
				}
			}

			return owner._productName;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_productName(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._productName = value;
			}
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager == null)
				{
					owner._productName = value;
				}
				else
				{
					stateManager.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 68 + OpenAccessEnhancedInheritedFieldCount, owner._productName, value);
				}
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_region(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager != null)
				{
					int index = 69 + OpenAccessEnhancedInheritedFieldCount;

					if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
						return stateManager.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._region);
				}
			}

			return owner._region;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_region(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._region = value;
			}
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager == null)
				{
					owner._region = value;
				}
				else
				{
					stateManager.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 69 + OpenAccessEnhancedInheritedFieldCount, owner._region, value);
				}
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<int> OpenAccessEnhancedGet_requestedCopies(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager != null)
				{
					int index = 70 + OpenAccessEnhancedInheritedFieldCount;

					if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
						return stateManager.GetNullableField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._requestedCopies);
				}
			}

			return owner._requestedCopies;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_requestedCopies(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, global::System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._requestedCopies = value;
			}
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager == null)
				{
					owner._requestedCopies = value;
				}
				else
				{
					stateManager.SetNullableField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 70 + OpenAccessEnhancedInheritedFieldCount, owner._requestedCopies, value);
				}
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_roleDescriptions(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager != null)
				{
					int index = 71 + OpenAccessEnhancedInheritedFieldCount;

					if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
						return stateManager.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._roleDescriptions);
				}
			}

			return owner._roleDescriptions;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_roleDescriptions(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._roleDescriptions = value;
			}
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager == null)
				{
					owner._roleDescriptions = value;
				}
				else
				{
					stateManager.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 71 + OpenAccessEnhancedInheritedFieldCount, owner._roleDescriptions, value);
				}
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_roleNames(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager != null)
				{
					int index = 72 + OpenAccessEnhancedInheritedFieldCount;

					if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
						return stateManager.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._roleNames);
				}
			}

			return owner._roleNames;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_roleNames(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._roleNames = value;
			}
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager == null)
				{
					owner._roleNames = value;
				}
				else
				{
					stateManager.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 72 + OpenAccessEnhancedInheritedFieldCount, owner._roleNames, value);
				}
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_scaling(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager != null)
				{
					int index = 73 + OpenAccessEnhancedInheritedFieldCount;

					if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
						return stateManager.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._scaling);
				}
			}

			return owner._scaling;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_scaling(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._scaling = value;
			}
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager == null)
				{
					owner._scaling = value;
				}
				else
				{
					stateManager.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 73 + OpenAccessEnhancedInheritedFieldCount, owner._scaling, value);
				}
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_stapling(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager != null)
				{
					int index = 74 + OpenAccessEnhancedInheritedFieldCount;

					if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
						return stateManager.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._stapling);
				}
			}

			return owner._stapling;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_stapling(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._stapling = value;
			}
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager == null)
				{
					owner._stapling = value;
				}
				else
				{
					stateManager.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 74 + OpenAccessEnhancedInheritedFieldCount, owner._stapling, value);
				}
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_street(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager != null)
				{
					int index = 75 + OpenAccessEnhancedInheritedFieldCount;

					if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
						return stateManager.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._street);
				}
			}

			return owner._street;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_street(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._street = value;
			}
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager == null)
				{
					owner._street = value;
				}
				else
				{
					stateManager.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 75 + OpenAccessEnhancedInheritedFieldCount, owner._street, value);
				}
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<int> OpenAccessEnhancedGet_totalPages(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager != null)
				{
					int index = 76 + OpenAccessEnhancedInheritedFieldCount;

					if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
						return stateManager.GetNullableField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._totalPages);
				}
			}

			return owner._totalPages;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_totalPages(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, global::System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._totalPages = value;
			}
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager == null)
				{
					owner._totalPages = value;
				}
				else
				{
					stateManager.SetNullableField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 76 + OpenAccessEnhancedInheritedFieldCount, owner._totalPages, value);
				}
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_username(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager != null)
				{
					int index = 77 + OpenAccessEnhancedInheritedFieldCount;

					if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
						return stateManager.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._username);
				}
			}

			return owner._username;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_username(global::Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._username = value;
			}
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if (stateManager == null)
				{
					owner._username = value;
				}
				else
				{
					stateManager.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 77 + OpenAccessEnhancedInheritedFieldCount, owner._username, value);
				}
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				OpenAccessEnhancedStateManager = stateManager;
		}

		#endregion //OpenAccessEnhanced
	}

	#endregion //PrintedTracking
}
#pragma warning restore 1591
