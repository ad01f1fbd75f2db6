namespace Zalrivex.Skyline.SqlServerDataLayer
{
	/// <summary>
	/// Defines a singleton for the persistence info class/objects of this project/namespace. 
	/// </summary>
	internal sealed class PersistenceInfoProviderSingleton
	{
		#region Class Member Declarations
		/// <summary>
		/// Static readonly field, assigned only in the static constructor, so every caller of
		/// GetInstance shares this one provider for the life of the application domain.
		/// </summary>
		private static readonly SD.LLBLGen.Pro.ORMSupportClasses.IPersistenceInfoProvider _providerInstance;
		#endregion
		
		/// <summary>
		/// Prevents instantiation of this type.
		/// </summary>
		private PersistenceInfoProviderSingleton()
		{
		}
		
		/// <summary>
		/// Creates the single persistence info provider instance.
		/// </summary>
		static PersistenceInfoProviderSingleton()
		{
			// The runtime runs the static constructor once, thread-safely, before first use, so no
			// locking is needed.
			_providerInstance = new PersistenceInfoProviderCore();
		}
		
		
		/// <summary>
		/// Returns a singleton instance of PersistenceInfoProvider 
		/// </summary>
		/// <returns></returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPersistenceInfoProvider GetInstance()
		{
			return _providerInstance;
		}
	}
}
