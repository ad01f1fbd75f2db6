namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Singleton implementation of the FieldInfoProviderCore. Purpose is to have just one instance of the field info provider per application instead of one per typed view.</summary>
	internal sealed class FieldInfoProviderSingleton
	{
		/// <summary>
		/// Static readonly and assigned only in the static constructor, so every caller of
		/// GetInstance shares this one provider for the application's lifetime.
		/// </summary>
		private static readonly SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider _providerInstance;

		/// <summary>
		/// Creates the provider instance.
		/// </summary>
		private FieldInfoProviderSingleton()
		{
		}


		/// <summary>Initializes static members of the <see cref="FieldInfoProviderSingleton"/> class.</summary>
		static FieldInfoProviderSingleton()
		{
			// The runtime runs a static constructor once, thread-safely, before first use, so no
			// locking is needed here.
			_providerInstance = new FieldInfoProviderCore();
		}


		/// <summary>
		/// Gets the singleton instance of the FieldInfoProviderCore 
		/// </summary>
		/// <returns>Instance of the FieldinfoProviderCore</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider GetInstance()
		{
			return _providerInstance;
		}
	}
}
