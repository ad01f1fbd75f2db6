using System.Configuration;
using System.Linq;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// What the business layer asks of the context beyond the model's own sets: the context opened
    /// on the configured connection, the approval, account and Pharos sets, and the pricing media
    /// clean-up of a deleted product control item.
    /// </summary>
    public partial class SkylineDbContext
    {
        /// <summary>Opens the context on the connection string named "SkylineConnection" in the config file.</summary>
        public SkylineDbContext() : this(ConfigurationManager.ConnectionStrings["SkylineConnection"]?.ConnectionString)
        {
        }

        public IQueryable<UserAccount> UserAccounts
        {
            get { return this.GetAll<UserAccount>(); }
        }

        public IQueryable<ApproverUser> ApproverUsers
        {
            get { return this.GetAll<ApproverUser>(); }
        }

        public IQueryable<ApproverL2Order> ApproverL2Orders
        {
            get { return this.GetAll<ApproverL2Order>(); }
        }

        public IQueryable<Pharo> Pharos
        {
            get { return this.GetAll<Pharo>(); }
        }

        /// <summary>Removes the media prices of a product control item (written on SaveChanges).</summary>
        public void PricingDeleteMediaItem(System.Guid controlItemId)
        {
            this.Delete(this.PricingMedia.Where(m => m.ControlItemId == controlItemId).ToList());
        }
    }
}
