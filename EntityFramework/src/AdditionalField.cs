/*
 * Logic-free entity reached through SkylineEntities.AdditionalFields, giving a control its
 * ControlType text, nullable check-box costs and an optional portal.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalrivex.Skyline.EntityFramework
{
    /// <summary>A row of dbo.AdditionalField.</summary>
    public class AdditionalField
    {
        /// <summary>
        /// The database never generates this key, so set it before adding the row.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid AdditionalFieldId { get; set; }
        public double? CheckBoxCostPerDocument { get; set; }
        public double? CheckBoxCostPerOrder { get; set; }
        public double? CheckBoxCostPerPage { get; set; }
        public Guid ControlId { get; set; }
        public string ControlType { get; set; }
        public Guid? PortalId { get; set; }
    }
}
