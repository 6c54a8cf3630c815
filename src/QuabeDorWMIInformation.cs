using System;
using System.Collections.Generic;
using System.Management;

namespace QuabeDor
{
    /// <summary>
    /// Machine facts from WMI, in the short forms the windows compare.
    /// </summary>
    public class QuabeDorWMIInformation
    {
        private static ManagementObjectCollection Query(string wmiClass)
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM " + wmiClass);
            return searcher.Get();
        }

        /// <summary>
        /// "2000" for Windows 2000 (5.0), "VISTA" for Vista and later (6.0 on), "XP" otherwise.
        /// </summary>
        public string GetWMI_OSName()
        {
            foreach (ManagementObject mo in Query("Win32_OperatingSystem"))
            {
                string version = Convert.ToString(mo["Version"]);
                if (version.StartsWith("5.0"))
                {
                    return "2000";
                }
                if (int.Parse(version.Split('.')[0]) >= 6)
                {
                    return "VISTA";
                }
            }
            return "XP";
        }

        public string GetWMI_BIOSVersion()
        {
            foreach (ManagementObject mo in Query("Win32_BIOS"))
            {
                return Convert.ToString(mo["SMBIOSBIOSVersion"]);
            }
            return "";
        }

        /// <summary>
        /// "VIA" for a VIA processor, else "INTEL".
        /// </summary>
        public string GetWMI_ProcessorName()
        {
            foreach (ManagementObject mo in Query("Win32_Processor"))
            {
                if (Convert.ToString(mo["Name"]).ToUpper().Contains("VIA"))
                {
                    return "VIA";
                }
            }
            return "INTEL";
        }

        /// <summary>
        /// Each battery's charge in percent, in order; an empty list when there is none.
        /// </summary>
        public List<string> GetWMI_BatteryInformation()
        {
            List<string> list = new List<string>();
            foreach (ManagementObject mo in Query("Win32_Battery"))
            {
                list.Add(Convert.ToString(mo["EstimatedChargeRemaining"]));
            }
            return list;
        }
    }
}
