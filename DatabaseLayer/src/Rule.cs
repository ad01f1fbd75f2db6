using System;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// A rule checked against a product or a portal's orders.
    /// </summary>
    [Telerik.OpenAccess.Persistent(IdentityField = "_ruleId")]
    public class Rule
    {
        public virtual Guid RuleId { get; set; }
        public virtual Guid? PortalId { get; set; }
        public virtual Guid? ProductId { get; set; }
        public virtual int? RuleType { get; set; }
        public virtual string RuleExpression { get; set; }
    }
}
