using System;
using System.Diagnostics;
using System.Management;

namespace Viewer
{
    public class DrivesUI
    {
        /// <summary>
        /// True when the drive ("E:") is a logical disk of a USB disk drive. Where WMI can't be
        /// asked, as under Mono, the message is traced and the answer is false.
        /// </summary>
        public static bool isUsbStorageDevice(string drive)
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive WHERE InterfaceType='USB'");
                foreach (ManagementObject disk in searcher.Get())
                {
                    foreach (ManagementObject partition in disk.GetRelated("Win32_DiskPartition"))
                    {
                        foreach (ManagementObject logical in partition.GetRelated("Win32_LogicalDisk"))
                        {
                            if (string.Equals((string)logical["DeviceID"], drive, StringComparison.OrdinalIgnoreCase))
                                return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
            return false;
        }
    }
}
