using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// Identifies this machine: its first network adapter's MAC address, and a hardware id derived from
/// the machine name and that address.
/// </summary>
public static class DeviceIdentity
{
    public static string GetDeviceId()
    {
        using (SHA256 sha = SHA256.Create())
        {
            byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + GetMacAddress()));
            return BitConverter.ToString(hash, 0, 16).Replace("-", string.Empty);
        }
    }

    public static string GetMacAddress()
    {
        byte[] address = NetworkInterface.GetAllNetworkInterfaces()
            .Where(nic => nic.NetworkInterfaceType != NetworkInterfaceType.Loopback)
            .Select(nic => nic.GetPhysicalAddress().GetAddressBytes())
            .FirstOrDefault(bytes => bytes.Length == 6);
        return address == null ? string.Empty : BitConverter.ToString(address).Replace('-', ':');
    }
}
