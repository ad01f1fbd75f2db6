/*
 * Enumerates the cache scopes from None (0) to Tenant (5); warning 1591 is switched off only
 * around this enum.
 */
#pragma warning disable 1591

namespace Zalrivex.Skyline.DatabaseLayer
{
    
    #region Structs

    #endregion
    #region Enumerations
    public enum CacheScope
    {

        None = 0,
        Instance = 1,
        Session = 2,
        Client = 3,
        Ipro = 4,
        Tenant = 5,
    }
    #endregion
}
#pragma warning restore 1591
