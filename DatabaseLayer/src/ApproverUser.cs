using System;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>A user who approves orders of a portal.</summary>
    public class ApproverUser
    {
        public virtual Guid ApproverUserId { get; set; }
        public virtual Guid UserId { get; set; }
        public virtual Guid PortalId { get; set; }
    }
}
