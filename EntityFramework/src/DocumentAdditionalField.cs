/*
 * Logic-free entity reached through SkylineEntities.DocumentAdditionalFields that stores one
 * additional field's value for a DocumentId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalrivex.Skyline.EntityFramework
{
    /// <summary>A row of dbo.DocumentAdditionalField.</summary>
    public class DocumentAdditionalField
    {
        /// <summary>
        /// The caller assigns this key, because the database never generates it.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid DocumentAdditionalFieldId { get; set; }
        public Guid AdditionalFieldId { get; set; }
        public Guid DocumentId { get; set; }
        public string AdditionalFieldValue { get; set; }
    }
}
