using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.HelperClasses
{
	///<summary>Singleton implementation of the InheritanceInfoProvider</summary>
	public sealed class InheritanceInfoProviderSingleton
	{
		/// <summary>
		/// Built once by the static constructor and shared by every caller, so the hierarchy store
		/// is read from one instance and never rebuilt.
		/// </summary>
		private static readonly IInheritanceInfoProvider _providerInstance;

		//no public c'tor, no public instance
		private InheritanceInfoProviderSingleton()
		{
		}

		///<summary>CCtor</summary>
		static InheritanceInfoProviderSingleton()
		{
			_providerInstance = new InheritanceInfoProviderCore();
		}

		/// <summary>
		/// Gets the singleton instance of the InheritanceInfoProviderCore
		/// </summary>
		/// <returns>Instance of the inheritance info provider to use.</returns>
		public static IInheritanceInfoProvider GetInstance()
		{
			// Always returns the same instance; no locking is needed because the static
			// constructor runs once.
			return _providerInstance;
		}
	}
}
