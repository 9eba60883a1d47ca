// Stand-in for the Unity engine (not served by any registry): SystemInfo, with a device id that
// stays the same on one machine across runs.
using System;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
    public static class SystemInfo
    {
        /// <summary>The hex SHA-1 of the machine name and the user name.</summary>
        public static string deviceUniqueIdentifier
        {
            get
            {
                byte[] source = Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName);
                return Convert.ToHexString(SHA1.HashData(source)).ToLowerInvariant();
            }
        }
    }
}
