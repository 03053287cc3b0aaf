using System.Management;

namespace PririVex
{
    /// <summary>
    /// Reads the machine's hard drive serial number through WMI; IsEncryption derives its key from it.
    /// </summary>
    public static class HardDriveInfo
    {
        /// <summary>
        /// The trimmed serial number of the first drive that has one, or an empty string where
        /// none can be read.
        /// </summary>
        public static string GetHardDriveSerialNumber()
        {
            try
            {
                using (ManagementClass diskDrives = new ManagementClass("Win32_DiskDrive"))
                {
                    foreach (ManagementBaseObject diskDrive in diskDrives.GetInstances())
                    {
                        string serialNumber = diskDrive["SerialNumber"]?.ToString().Trim();
                        if (!string.IsNullOrEmpty(serialNumber))
                        {
                            return serialNumber;
                        }
                    }
                }
            }
            catch
            {
            }
            return string.Empty;
        }
    }
}
