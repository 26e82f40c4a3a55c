/*
 * Reads and writes four per-user settings as values under one registry key, with no caching, so
 * every get reads the registry again. The string setting goes straight through Registry.GetValue
 * and SetValue. The three on/off settings share two helpers that store them as DWORD values 0 or
 * 1.
 */
using Microsoft.Win32;

namespace BrataTia
{
    /// <summary>
    /// User settings, kept in the registry under HKEY_CURRENT_USER\Software\BrataTia so they last
    /// between runs.
    /// </summary>
    public static class AppSettings
    {
        private const string KeyName = @"HKEY_CURRENT_USER\Software\BrataTia";

        /// <summary>Key path below HKEY_CURRENT_USER where the BOM window's tree keeps its layout.</summary>
        public const string ByBOMWindowLayoutPath = @"Software\BrataTia\ByBOMWindowLayout";

        public static string QueryFilter
        {
            // GetValue gives the null default when the key or the value is missing, so an unset
            // filter reads as "".
            get { return (string)Registry.GetValue(KeyName, "QueryFilter", null) ?? ""; }
            set { Registry.SetValue(KeyName, "QueryFilter", value ?? ""); }
        }

        public static bool FullBOMExplode
        {
            get { return GetSwitch("FullBOMExplode"); }
            set { SetSwitch("FullBOMExplode", value); }
        }

        public static bool ShowQuickFilter
        {
            get { return GetSwitch("ShowQuickFilter"); }
            set { SetSwitch("ShowQuickFilter", value); }
        }

        public static bool SingleClickToVM
        {
            get { return GetSwitch("SingleClickToVM"); }
            set { SetSwitch("SingleClickToVM", value); }
        }

        private static bool GetSwitch(string name)
        {
            // A missing value yields the default 0, and a value not stored as a DWORD is not an
            // int, so both read as false.
            return Registry.GetValue(KeyName, name, 0) is int value && value != 0;
        }

        private static void SetSwitch(string name, bool value)
        {
            Registry.SetValue(KeyName, name, value ? 1 : 0);
        }
    }
}
