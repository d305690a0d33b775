// Replaces the third-party helper Utility.ModifyRegistry: reads and writes values of one key under
// HKEY_CURRENT_USER through Microsoft.Win32.Registry (which Mono keeps in files under the user's home).
using System;
using Microsoft.Win32;

namespace Utility.ModifyRegistry
{
    public class ModifyRegistry
    {
        public string SubKey { get; set; } = "SOFTWARE\\" + AppDomain.CurrentDomain.FriendlyName;
        public RegistryKey BaseRegistryKey { get; set; } = Registry.CurrentUser;

        /// <summary>The value stored under the name, or null when the key or value is missing or unreadable.</summary>
        public string Read(string keyName)
        {
            try
            {
                using (RegistryKey key = BaseRegistryKey.OpenSubKey(SubKey))
                    return key?.GetValue(keyName)?.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Stores the value; false when the key can't be written.</summary>
        public bool Write(string keyName, object value)
        {
            try
            {
                using (RegistryKey key = BaseRegistryKey.CreateSubKey(SubKey))
                    key.SetValue(keyName, value);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
