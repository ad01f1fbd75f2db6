/*
 * Links one item to one portal by their ids and object references.
 */
using System;

namespace Zalrivex.Skyline.DatabaseLayer
{
    public class ItemPortal
    {
        public virtual System.Guid ItemPortalId { get; set; }

        public virtual System.Guid ItemId { get; set; }

        public virtual System.Guid PortalId { get; set; }

        /// <summary>
        /// Nothing here keeps this in step with ItemId.
        /// </summary>
        public virtual Item Item { get; set; }

        public virtual Portal Portal { get; set; }
    }
}
