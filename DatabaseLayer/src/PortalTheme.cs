/*
 * Holds one theme name for a portal as a plain class of settable properties that the imported
 * persistence library can map. The portal is given both as a key value and as an object reference.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using ConsecutiveStoreType = Telerik.OpenAccess.Metadata.ConsecutiveStoreType;
using ExclusiveStoreType = Telerik.OpenAccess.Metadata.ExclusiveStoreType;
using IPersistanceCapable = Telerik.OpenAccess.SPI.IPersistanceCapable;
using OptionalAttribute = Telerik.OpenAccess.Metadata.OptionalAttribute;
using ParticipatingInTransactionAttribute = Telerik.OpenAccess.Metadata.ParticipatingInTransactionAttribute;
using Relation = Telerik.OpenAccess.Metadata.Relation;
using RelationAttribute = Telerik.OpenAccess.Metadata.RelationAttribute;
using RequiredAttribute = Telerik.OpenAccess.Metadata.RequiredAttribute;
using StoreAsAttribute = Telerik.OpenAccess.Metadata.StoreAsAttribute;

namespace Zalrivex.Skyline.DatabaseLayer
{
    public class PortalTheme
    {
        /// <summary>
        /// Nothing here ties this key to the Portal property, so the two can disagree if only one
        /// is set.
        /// </summary>
        public virtual Guid PortalId { get; set; }
        public virtual string ThemeName { get; set; }
        /// <summary>
        /// This record's own identifier, separate from PortalId.
        /// </summary>
        public virtual Guid PortalThemeId { get; set; }
        public virtual Portal Portal { get; set; }
    }
}
