/*
 * Entity for a product keyed by a Guid that callers assign, with optional portal and category ids;
 * a null PortalId means the row names no portal.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalrivex.Skyline.EntityFramework
{
    /// <summary>A row of dbo.Product.</summary>
    public class Product
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid ProductId { get; set; }
        public Guid? PortalId { get; set; }
        public Guid? ProductCategoryId { get; set; }
    }
}
