/*
 * Holds a portal's Pharos settings as plain virtual properties: the server address and codes it
 * charges through, two display switches, and the caption texts shown to users. Only the
 * constructor has logic.
 */
using System;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>A portal's Pharos licence: the Pharos server it charges through and the captions shown.</summary>
    public class Pharo
    {
        public Pharo()
        {
            // Every new instance gets a fresh random Guid, so a record created in code already has
            // a non-empty id before saving; a loader setting PharoId afterwards overwrites it.
            PharoId = Guid.NewGuid();
        }

        public virtual Guid PharoId { get; set; }
        public virtual Guid PortalId { get; set; }
        public virtual string PortalName { get; set; }
        public virtual string Url { get; set; }
        public virtual string SiteCode { get; set; }
        public virtual string AuthBank { get; set; }
        public virtual string BillBank { get; set; }
        public virtual string ChargingModel { get; set; }
        public virtual string ServerName { get; set; }
        public virtual bool ShowPersonalAccount { get; set; }
        public virtual bool ShowCostCode { get; set; }
        public virtual string CaptionConfirmationTitle { get; set; }
        public virtual string CaptionBalance { get; set; }
        public virtual string CaptionFunds { get; set; }
        public virtual string CaptionPersonal { get; set; }
        public virtual string CaptionDropDown { get; set; }
        public virtual string CaptionSpare1 { get; set; }
        public virtual string CaptionSpare2 { get; set; }
        public virtual string CaptionSpare3 { get; set; }
    }
}
