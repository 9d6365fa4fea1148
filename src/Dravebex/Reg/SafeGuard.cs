using System;
using Microsoft.Win32;

namespace Dravebex.Reg
{
    /// <summary>
    /// 试用次数
    /// </summary>
    internal class SafeGuard
    {
        static int runTime;

        /// <summary>
        /// Counts this run: one more than the count kept under HKEY_CURRENT_USER\Software\ + AssemblyTitle,
        /// which begins at start.
        /// </summary>
        public static void SetRunTime(int start)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\" + AssemblyInfo.AssemblyTitle))
            {
                runTime = Convert.ToInt32(key.GetValue("RunTime", start)) + 1;
                key.SetValue("RunTime", runTime);
            }
        }

        /// <summary>
        /// The count of this run. It is kept here because the title changes once the window checks the add-on.
        /// </summary>
        public static int GetRunTime()
        {
            return runTime;
        }
    }
}
