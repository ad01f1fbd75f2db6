using System;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>An order line waiting for second-level approval.</summary>
    public class ApproverL2Order
    {
        public virtual Guid ApproverL2OrderId { get; set; }
        public virtual Guid OrderDetailId { get; set; }
    }
}
