using System;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>A billing account a user may charge orders to.</summary>
    public class UserAccount
    {
        public virtual Guid UserAccountId { get; set; }
        public virtual Guid UserId { get; set; }
        public virtual Guid AccountId { get; set; }
    }
}
