/*
 * Logic-free link row, reached through SkylineEntities.AdditionalFieldAssignments, that pairs one
 * AdditionalFieldId with one ProductId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalrivex.Skyline.EntityFramework
{
    /// <summary>A row of dbo.AdditionalFieldAssignment.</summary>
    public class AdditionalFieldAssignment
    {
        /// <summary>
        /// The caller assigns this key, and EF sends whatever Guid is set.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid AdditionalFieldAssignmentId { get; set; }
        public Guid AdditionalFieldId { get; set; }
        public Guid ProductId { get; set; }
    }
}
