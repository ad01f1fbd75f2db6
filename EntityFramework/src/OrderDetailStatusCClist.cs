/*
 * Logic-free entity reached through SkylineEntities.OrderDetailStatusCClists that holds a CClist
 * string for an OrderDetailStatusId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalrivex.Skyline.EntityFramework
{
    /// <summary>A row of dbo.OrderDetailStatusCClist.</summary>
    public class OrderDetailStatusCClist
    {
        /// <summary>
        /// The key must be assigned before inserting the row.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid OrderDetailStatusCClistId { get; set; }
        public string CClist { get; set; }
        public Guid OrderDetailStatusId { get; set; }
    }
}
