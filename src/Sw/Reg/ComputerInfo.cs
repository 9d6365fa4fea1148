using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace Sw.Reg
{
    internal class ComputerInfo
    {
        /// <summary>
        /// The first working network interface's address that is not the loopback, as colon-separated hex.
        /// </summary>
        public static string GetMacAddress()
        {
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.OperationalStatus == OperationalStatus.Up && nic.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    return string.Join(":", nic.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
            }
            return "";
        }

        /// <summary>
        /// This machine's id.
        /// </summary>
        public static string GetDiskID()
        {
            return File.ReadAllText("/etc/machine-id").Trim();
        }
    }
}
