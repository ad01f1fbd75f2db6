/*
 * Logic-free entity reached through SkylineEntities.AdditionalDropdowns, linking an Item text to a
 * control, with nullable costs and an optional portal.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalrivex.Skyline.EntityFramework
{
    /// <summary>A row of dbo.AdditionalDropdown.</summary>
    public class AdditionalDropdown
    {
        /// <summary>
        /// The database does not generate this key, so assign the Guid before inserting the row.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid AdditionalDropdownId { get; set; }
        public Guid ControlId { get; set; }
        public double? CostPerDocument { get; set; }
        public double? CostPerOrder { get; set; }
        public double? CostPerPage { get; set; }
        public string Item { get; set; }
        public Guid? PortalId { get; set; }
    }
}
