/*
 * Logic-free entity reached through SkylineEntities.BasketItemAdditionalFields that holds one
 * additional field's name, value and nullable cost under a BasketId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalrivex.Skyline.EntityFramework
{
    /// <summary>A row of dbo.BasketItemAdditionalField.</summary>
    public class BasketItemAdditionalField
    {
        /// <summary>
        /// The database does not generate this key, so assign it before inserting the row.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid BasketItemAdditionalFieldId { get; set; }
        public double? AdditionalFieldCost { get; set; }
        public Guid AdditionalFieldId { get; set; }
        public string AdditionalFieldName { get; set; }
        public string AdditionalFieldValue { get; set; }
        public Guid BasketId { get; set; }
        public Guid? ControlId { get; set; }
    }
}
