/*
 * Entity linking a portal to a product, with an Order number, keyed by the pair of ids.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalrivex.Skyline.EntityFramework
{
    /// <summary>A row of dbo.PortalProduct.</summary>
    public class PortalProduct
    {
        /// <summary>
        /// Column orders fix the composite key's sequence, so Find takes PortalId then ProductId,
        /// and each pair appears at most once.
        /// </summary>
        [Key, Column(Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid PortalId { get; set; }
        [Key, Column(Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid ProductId { get; set; }
        public int Order { get; set; }
    }
}
