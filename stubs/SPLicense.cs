// Stand-in for the maker's licence libraries (not available here): the licence checks stay in
// force, so every key is refused; the machine ID is computed from this machine.

using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SPLicense
{
    public static class LimitedLicenseCheck
    {
        public static string LimitedSerialKey(string key)
        {
            return "InValid";
        }
    }
}

namespace SPLicenseCheck
{
    public static class LicenseCheckOffline
    {
        public static string Key(string key)
        {
            return "InValid";
        }
    }
}

namespace SPLicenseCheck.Classes
{
    public static class MIDInfo
    {
        /// <summary>
        /// 16 uppercase hexadecimal digits of the SHA-256 of /etc/machine-id, or of the machine
        /// name where that file does not exist.
        /// </summary>
        public static string MIDC()
        {
            string source = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName;
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(source));
                return BitConverter.ToString(hash, 0, 8).Replace("-", "");
            }
        }
    }
}
