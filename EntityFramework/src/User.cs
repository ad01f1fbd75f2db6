/*
 * Entity mapping a user's Guid key, which callers assign rather than the database, to an
 * application name and a user name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalrivex.Skyline.EntityFramework
{
    /// <summary>A row of dbo.User.</summary>
    public class User
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid UserId { get; set; }
        public string ApplicationName { get; set; }
        public string UserName { get; set; }
    }
}
