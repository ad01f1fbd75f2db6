/*
 * Entity for one string key–value setting, which may carry a portal id or none.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalrivex.Skyline.EntityFramework
{
    /// <summary>A row of dbo.Configuration.</summary>
    public class Configuration
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid ConfigurationId { get; set; }
        /// <summary>
        /// This property named Key is an ordinary column; the primary key is ConfigurationId above.
        /// </summary>
        public string Key { get; set; }
        public string Value { get; set; }
        public Guid? PortalId { get; set; }
    }
}
