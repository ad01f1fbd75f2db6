/*
 * Entity naming a portal, keyed by a Guid that callers assign because the database generates none.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalrivex.Skyline.EntityFramework
{
    /// <summary>A row of dbo.Portal.</summary>
    public class Portal
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid PortalId { get; set; }
        public string PortalName { get; set; }
    }
}
