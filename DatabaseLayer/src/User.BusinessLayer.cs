namespace Zalrivex.Skyline.DatabaseLayer
{
    public partial class User
    {
        /// <summary>The approval level (1 or 2) of an approver; null is taken as level 1.</summary>
        public virtual int? ApprovalLevel { get; set; }
    }
}
