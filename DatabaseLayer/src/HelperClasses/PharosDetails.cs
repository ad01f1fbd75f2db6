using System;

namespace Zalrivex.Skyline.DatabaseLayer.HelperClasses
{
    /// <summary>
    /// A portal's Pharos connection and display settings: read from and saved to the Pharos table
    /// by the business layer, written into the Pharos licence by LicenseHelper, and used by
    /// PortalPedi to open a PEDI session (Url, SiteCode, AuthBank, BillBank, ChargingModel).
    /// </summary>
    public class PharosDetails
    {
        public Guid PortalId { get; set; }
        public string PortalName { get; set; }
        public string Url { get; set; }
        public string SiteCode { get; set; }
        public string AuthBank { get; set; }
        public string BillBank { get; set; }
        public string ChargingModel { get; set; }
        public string ServerName { get; set; }
        public bool ShowPersonalAccount { get; set; }
        public bool ShowCostCode { get; set; }
        public string CaptionConfirmationTitle { get; set; }
        public string CaptionBalance { get; set; }
        public string CaptionFunds { get; set; }
        public string CaptionPersonal { get; set; }
        public string CaptionDropDown { get; set; }
        public string CaptionSpare1 { get; set; }
        public string CaptionSpare2 { get; set; }
        public string CaptionSpare3 { get; set; }
    }
}
