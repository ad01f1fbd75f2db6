/*
 * Entity for a named library with an owner, a full-control flag and a database-numbered ordering
 * column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalrivex.Skyline.EntityFramework
{
    /// <summary>A row of dbo.Library.</summary>
    public class Library
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid LibraryId { get; set; }
        public string Name { get; set; }
        public Guid OwnerId { get; set; }
        /// <summary>
        /// Maps to column OrderColumn. The database fills it on insert and EF reads it back after
        /// SaveChanges, ignoring any value set in code.
        /// </summary>
        [Column("OrderColumn"), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int orderColumn { get; set; }
        public bool AllUsersHaveFullControl { get; set; }
    }
}
