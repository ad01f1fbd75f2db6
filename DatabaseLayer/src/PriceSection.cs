/*
 * Holds one price section's id, name, a flag for whether it contains prices, an optional portal id
 * and its list of price parts. Each property reads or writes its own field with no logic in
 * between.
 */
using System;
using System.Collections.Generic;

namespace Zalrivex.Skyline.DatabaseLayer
{
    public class PriceSection
    {
        private Guid _priceSectionId;
        private string _name;
        private bool _containsPrices;
        private Guid? _portalId;

        public virtual Guid PriceSectionId
        {
            get { return _priceSectionId; }
            set { _priceSectionId = value; }
        }

        public virtual string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public virtual bool ContainsPrices
        {
            get { return _containsPrices; }
            set { _containsPrices = value; }
        }

        public virtual Guid? PortalId
        {
            get { return _portalId; }
            set { _portalId = value; }
        }

        public virtual IList<PricePart> PriceParts
        {
            get { return _priceParts; }
        }

        /// <summary>
        /// Starts as an empty list, so PriceParts is never null on a new instance. With no setter,
        /// callers add or remove parts on this same list.
        /// </summary>
        private IList<PricePart> _priceParts = new List<PricePart>();

        public PriceSection()
        {
        }
    }
}
