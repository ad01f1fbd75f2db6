using System;

namespace Zalrivex.Skyline.Objects
{
    /// <summary>
    /// Values read from a basket item's JDF and product XML while its order line is created, and
    /// copied onto that order line afterwards.
    /// </summary>
    public class TempOrderDetails
    {
        public Guid OrderDetailId { get; set; }
        public int FrontCoverSheets { get; set; }
        public int BackCoverSheets { get; set; }
        public int BodySheets { get; set; }
        public string PrintedSides { get; set; }
        public string ProductNotes { get; set; }
        public string AddressNotes { get; set; }
        public string DeliveryNotes { get; set; }
    }
}
