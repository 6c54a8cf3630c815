using Microsoft.Win32;

namespace QuabeDor
{
    /// <summary>
    /// The program's settings, kept as string values under HKEY_CURRENT_USER\Software\QuabeDor.
    /// </summary>
    public class QuabeDorRegistry
    {
        private const string KeyName = "Software\\QuabeDor";

        /// <summary>
        /// True and value set when the setting exists; false and value untouched when it does not.
        /// </summary>
        public bool RegistryRead(string name, ref string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
            {
                object o = key.GetValue(name);
                if (o == null)
                {
                    return false;
                }
                value = o.ToString();
                return true;
            }
        }

        public void RegistryWrite(string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
            {
                key.SetValue(name, value);
            }
        }
    }
}
