/*
 * Holds the hardware and operating-system details of one machine as plain settable properties,
 * with no logic. OStype reuses the LicenseType enum, so an unset value reads as Unknown.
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
    public class MachineInfo
    {
        public string WindowsVersion { get; set; }
        public DateTime WindowsInstallDate { get; set; }

        public string MachineName { get; set; }
        public string CpuId { get; set; }
        public string MacAddress { get; set; }
        public string DriveId { get; set; }
        public LicenseType OStype { get; set; }
    }
}
