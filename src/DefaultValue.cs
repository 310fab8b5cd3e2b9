/*
 * Reads and writes string values under one current-user registry key. Reads open the key read-only
 * and return "" when the key or the value is missing. Writes create the key if needed and store
 * null as "".
 */
using Microsoft.Win32;

namespace DalmeNo
{
    /// <summary>
    /// 현재 사용자 레지스트리 HKCU\Software\DalmeNo 에 저장된 값.
    /// </summary>
    public class DefaultValue
    {
        private const string REGISTRY_PATH = @"Software\DalmeNo";

        // 값이 없으면 ""
        public string getRegistry(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(REGISTRY_PATH))
            {
                object value = key?.GetValue(name);
                return value == null ? "" : value.ToString();
            }
        }

        public void setRegistry(string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(REGISTRY_PATH))
            {
                key.SetValue(name, value ?? "");
            }
        }
    }
}
