/*
 * Stores per-user tester settings under HKEY_CURRENT_USER\SOFTWARE\CPTester. GetRegistryKey opens
 * a subkey for writing and creates it when it is missing. Every other method walks SOFTWARE,
 * CPTester and a section key through it, so reads also create empty keys as a side effect. Trend
 * view values are named by station index and viewer name under a per-variant key, while the layout
 * methods return an open key that the caller must close.
 */
using Microsoft.Win32;

namespace CpTesterPlatform.CpCommon
{
    public static class RegistryInfo
    {
        public static string REGISTRY_PATH = "CPTester";
        public static string REG_TRENDVIEW = "Trendview";        
        public static string REG_LAYOUT = "Layout";
        public static string REG_LAYOUT_Mainview = "Mainview";
        public static string REG_LAYOUT_Maindoc = "Maindoc";
        public static string REG_LAYOUT_STATION = "Station";

        /// <summary>
        /// Removes the whole CPTester tree. The key is opened or created first so that
        /// DeleteSubKeyTree does not throw when the key was absent, and it is closed before the
        /// deletion.
        /// </summary>
        public static void InitRegInfo()
        {
            using RegistryKey rgSoftware = GetRegistryKey(Registry.CurrentUser, "SOFTWARE");
            RegistryKey rgCPTester = GetRegistryKey(rgSoftware, REGISTRY_PATH);
            rgCPTester.Close();
            rgSoftware.DeleteSubKeyTree(REGISTRY_PATH);
        }
        public static RegistryKey GetRegistryKey(RegistryKey rgKey, string strKeyName)
        {
            // 하위 키가 존재하는 경우
            RegistryKey rgKeyName = rgKey.OpenSubKey(strKeyName, true);
            // 존재하지 않는 경우에 해당 값이름 생성.
            if (rgKeyName == null)
                rgKeyName = rgKey.CreateSubKey(strKeyName);

            return rgKeyName;
        }
        public static void SetRegistryExString(RegistryKey key, string name, string value)
        {
            // REG_EXPAND_SZ lets environment variable references in the value, such as %TEMP%, be
            // expanded when the value is read back with GetValue.
            key.SetValue(name, value, RegistryValueKind.ExpandString); // 서브 문자열을 가지는 REG_EXPAND_SZ 형태로 저장한다.            
        }
        public static string GetTrendViewStationInfo(int nStationIdx, string strVariant, string strViewerName)
        {
            using RegistryKey rgSoftware = GetRegistryKey(Registry.CurrentUser, "SOFTWARE");
            using RegistryKey rgCPTester = GetRegistryKey(rgSoftware, REGISTRY_PATH);
            using RegistryKey rgGraphKey = GetRegistryKey(rgCPTester, REG_TRENDVIEW);
            using RegistryKey rgVariant = GetRegistryKey(rgGraphKey, strVariant);

            // The value name is the index and the viewer joined by a colon, for example station 2
            // with viewer Temp gives "2:Temp". A missing value returns null.
            return rgVariant.GetValue(nStationIdx.ToString() + ":" + strViewerName)?.ToString();
        }
        public static void SetTrendViewStationInfo(int nStationIdx, string strVariant, string strViewerName, string strValue)
        {
            using RegistryKey rgSoftware = GetRegistryKey(Registry.CurrentUser, "SOFTWARE");
            using RegistryKey rgCPTester = GetRegistryKey(rgSoftware, REGISTRY_PATH);
            using RegistryKey rgGraphKey = GetRegistryKey(rgCPTester, REG_TRENDVIEW);
            using RegistryKey rgVariant = GetRegistryKey(rgGraphKey, strVariant);
            SetRegistryExString(rgVariant, nStationIdx.ToString()+":"+strViewerName, strValue);
        }

        public static RegistryKey GetLayoutInfoStation(int nStationIdx)
        {
            using RegistryKey rgSoftware = GetRegistryKey(Registry.CurrentUser, "SOFTWARE");
            using RegistryKey rgCPTester = GetRegistryKey(rgSoftware, REGISTRY_PATH);
            using RegistryKey rgLayoutKey = GetRegistryKey(rgCPTester, REG_LAYOUT);
            // The key name is Station followed by the index, for example Station0. The
            // intermediate keys are disposed, but this returned key stays open.
            return GetRegistryKey(rgLayoutKey, $"{REG_LAYOUT_STATION}{nStationIdx.ToString()}");
        }
        public static RegistryKey GetLayoutInfoMaindoc()
        {
            using RegistryKey rgSoftware = GetRegistryKey(Registry.CurrentUser, "SOFTWARE");
            using RegistryKey rgCPTester = GetRegistryKey(rgSoftware, REGISTRY_PATH);
            using RegistryKey rgLayoutKey = GetRegistryKey(rgCPTester, REG_LAYOUT);
            return GetRegistryKey(rgLayoutKey, REG_LAYOUT_Maindoc);
        }
    }
}
