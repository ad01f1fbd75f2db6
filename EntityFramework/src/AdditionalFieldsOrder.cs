/*
 * Logic-free entity reached through SkylineEntities.AdditionalFieldsOrders that stores an
 * additional field's name, value and cost against an OrderDetailId, with the ProductName kept as
 * text beside it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalrivex.Skyline.EntityFramework
{
    /// <summary>A row of dbo.AdditionalFieldsOrder.</summary>
    public class AdditionalFieldsOrder
    {
        /// <summary>
        /// The caller assigns this key, because the database does not generate it.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid AdditionalFieldsOrdersId { get; set; }
        public double? AdditionalFieldCost { get; set; }
        public Guid AdditionalFieldId { get; set; }
        public string AdditionalFieldName { get; set; }
        public string AdditionalFieldValue { get; set; }
        public Guid? ControlId { get; set; }
        public double? CostPerOrder { get; set; }
        public Guid OrderDetailId { get; set; }
        public string ProductName { get; set; }
    }
}
