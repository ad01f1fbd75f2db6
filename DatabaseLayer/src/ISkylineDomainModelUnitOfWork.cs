namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// The unit of work that SkylineDomainModel offers.
    /// </summary>
    public interface ISkylineDomainModelUnitOfWork : Telerik.OpenAccess.IUnitOfWork
    {
    }
}
