/*
 * Resolves the tester's folder paths from a caller-owned dictionary keyed by the CpPathName
 * strings, with fixed defaults as fallback. Each getter uses the dictionary value only when the
 * dictionary is non-null, contains the key and the value is not empty. Otherwise the security, log
 * and testlist paths are built under the home path, while the system log and configuration paths
 * are built under the fixed network drive constant. SetGlobalPath inserts or overwrites an entry,
 * which changes what later getter calls return.
 */
using System.Collections.Generic;

//SetGlobalPath 사용전에 설정해 주어야 하는 ID

namespace CpTesterPlatform.CpCommon
{
    public class CpPathName
    {
        /// <summary>
        /// Key strings shared by SetGlobalPath and every getter; a value stored under any other
        /// spelling is never found.
        /// </summary>
        public static string NETWORK_DRIVE_PATH_NAME = "NETWORK_DRIVE_PATH";
        public static string SECURITY_PATH_NAME = "SECURITY_PATH";
        public static string SAVE_LOG_PATH_NAME = "SAVE_LOG_PATH";
        public static string SAVE_SYSTEMLOG_PATH_NAME = "SAVE_SYSTEMLOG_PATH";
        public static string HOME_PATH_NAME = "HOME_PATH";
        public static string TESTLIST_PATH_NAME = "TESTLIST_PATH";
        public static string CNF_PATH_NAME = "CNF_PATH";
        public CpPathName() { }
    }

    public class ClsCpGlobalPath
    {
        private static string DEFAULT_DIRECTORY_NETWORK_DRIVE = "N:\\";
        private static string DEFAULT_HOME_PATH = "C:\\";

        public static string GetHomePath(Dictionary<string, string> DicPath)
        {
            // An entry holding an empty string counts as missing, so the C:\ default applies.
            if (DicPath != null && DicPath.ContainsKey(CpPathName.HOME_PATH_NAME) && DicPath[CpPathName.HOME_PATH_NAME] != string.Empty)
            {
                return DicPath[CpPathName.HOME_PATH_NAME];
            }
            else
                return DEFAULT_HOME_PATH;
        }

        public static string GetNetrokDrive(Dictionary<string, string> DicPath)
        {
            if (DicPath != null && DicPath.ContainsKey(CpPathName.NETWORK_DRIVE_PATH_NAME) && DicPath[CpPathName.NETWORK_DRIVE_PATH_NAME] != string.Empty)
            {
                return DicPath[CpPathName.NETWORK_DRIVE_PATH_NAME];
            }
            else
                return DEFAULT_DIRECTORY_NETWORK_DRIVE;
        }
        public static string GetSecurityPath(Dictionary<string, string> DicPath)
        {
            if (DicPath != null && DicPath.ContainsKey(CpPathName.SECURITY_PATH_NAME) && DicPath[CpPathName.SECURITY_PATH_NAME] != string.Empty)
            {
                return DicPath[CpPathName.SECURITY_PATH_NAME];
            }
            else
            {
                // The folder name is appended with no separator, so a configured home path must
                // end in a backslash. For example, D:\Cp\ yields D:\Cp\Security\.
                return GetHomePath(DicPath) + "Security\\";
            }
        }
        public static string GetSaveLogPath(Dictionary<string, string> DicPath)
        {
            if (DicPath != null && DicPath.ContainsKey(CpPathName.SAVE_LOG_PATH_NAME) && DicPath[CpPathName.SAVE_LOG_PATH_NAME] != string.Empty)
            {
                return DicPath[CpPathName.SAVE_LOG_PATH_NAME];
            }
            else
            {
                return GetHomePath(DicPath) + "Logs\\";
            }
        }
        public static string GetSaveSystemLogPath(Dictionary<string, string> DicPath)
        {
            if (DicPath != null && DicPath.ContainsKey(CpPathName.SAVE_SYSTEMLOG_PATH_NAME) && DicPath[CpPathName.SAVE_SYSTEMLOG_PATH_NAME] != string.Empty)
            {
                return DicPath[CpPathName.SAVE_SYSTEMLOG_PATH_NAME];
            }
            else
            {
                // Falls back to the network drive constant, not the home path, and ignores any
                // configured NETWORK_DRIVE_PATH entry.
                return DEFAULT_DIRECTORY_NETWORK_DRIVE + "Logs\\";
            }
        }
        public static string GetTestlistPath(Dictionary<string, string> DicPath)
        {
            if (DicPath != null && DicPath.ContainsKey(CpPathName.TESTLIST_PATH_NAME) && DicPath[CpPathName.TESTLIST_PATH_NAME] != string.Empty)
            {
                return DicPath[CpPathName.TESTLIST_PATH_NAME];
            }
            else
            {
                return GetHomePath(DicPath) + "Testlist\\";
            }
        }
        public static string GetCnfPath(Dictionary<string, string> DicPath)
        {
            if (DicPath != null && DicPath.ContainsKey(CpPathName.CNF_PATH_NAME) && DicPath[CpPathName.CNF_PATH_NAME] != string.Empty)
            {
                return DicPath[CpPathName.CNF_PATH_NAME];
            }
            else
            {
                // Built from the fixed constant rather than from GetNetrokDrive, so N:\Cnf\ is
                // returned even when a network drive path is configured.
                return DEFAULT_DIRECTORY_NETWORK_DRIVE + "Cnf\\";
            }
        }
        /// <summary>
        /// DicPath must not be null. The method always returns true.
        /// </summary>
        public static bool SetGlobalPath(string PathName, string FolderPath, Dictionary<string, string> DicPath)
        {
            if (!DicPath.ContainsKey(PathName))
                DicPath.Add(PathName, FolderPath);
            else
                DicPath[PathName] = FolderPath;
            return true;
        }    
    }



}
