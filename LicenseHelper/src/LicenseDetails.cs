/*
 * Holds one license record as settable properties with no logic of its own: machine identifiers,
 * feature switches, station counts, trial settings and dates. Nothing is checked, so null strings
 * and negative counts are kept as set.
 */
using System;
using System.Net.Sockets;
using System.Web;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Data.OleDb;
using Microsoft.Win32;
using System.Management;

namespace LicenseHelper
{
    public class LicenseDetails
    {
        public string SerialNumber { get; set; }
        public string MachineName { get; set; }
        public string CpuId { get; set; }
        public string MacAddress { get; set; }
        public string DriveId { get; set; }

        public bool Activated { get; set; }
        public int Portals { get; set; }
        public int PrintStations { get; set; }
        public bool Pricing { get; set; }
        public string IpAddress { get; set; }

        public bool TemplateManager { get; set; }
        public bool ProductManager { get; set; }
        public bool CreditCards { get; set; }
        public bool AdditionalFields { get; set; }
        /// <summary>
        /// An unset LicenseType reads as Unknown, because that member is zero.
        /// </summary>
        public LicenseType LicenseType { get; set; }
        public DateTime ActivationDate { get; set; }

        public bool TrialMode { get; set; }
        public int TrialDays { get; set; }

        public bool ColourAnalysis { get; set; }

        public string WindowsVersion { get; set; }
        /// <summary>
        /// This is a string here, while MachineInfo's WindowsInstallDate is a DateTime, so copying
        /// between them needs a conversion.
        /// </summary>
        public string WindowsInstallDate { get; set; }

        /// <summary>
        /// Unset DateTime properties read as DateTime.MinValue, never null, since DateTime is a
        /// value type.
        /// </summary>
        public DateTime InstallDate { get; set; }
        public DateTime ExpiryDate { get; set; }

        public DateTime LastLoginDate { get; set; }

        public bool ChiliPublisher { get; set; }

        public bool PharosUniprint { get; set; }

        public bool PullPrint { get; set; }

        public bool NotUsed { get; set; }

        public bool IgnoreHardware { get; set; }

        public bool Stripe { get; set; }

        public bool Wpm { get; set; }
    }
}
