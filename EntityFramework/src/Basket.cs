/*
 * Entity for one basket, mapped to dbo.Basket, that ties a basket to a user and a portal by their
 * Guid ids.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalrivex.Skyline.EntityFramework
{
    /// <summary>A row of dbo.Basket.</summary>
    public class Basket
    {
        /// <summary>
        /// The database does not generate this key, so callers must set a new Guid before adding
        /// the basket.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid BasketId { get; set; }
        public Guid UserId { get; set; }
        public Guid PortalId { get; set; }
    }
}
