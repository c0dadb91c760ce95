/*
 * Reports the highest installed version of a Silicon Laboratories driver package by reading the
 * registry, or null when none is found. It first scans the machine-wide uninstall entries and
 * keeps the largest version parsed from matching DisplayVersion values. Only if that yields
 * nothing does it read version-named subkeys under the vendor's older key.
 */
using Microsoft.Win32;
using System;

namespace ObnoTec.Communication
{
    public static class ComportUtility
    {
        /// <summary>
        /// Gets the driver version.
        /// </summary>
        public static Version GetDriverVersion()
        {
            // Parse uninstall entries
            Version version;
            Version driverVersion = null;
            try
            {
                // On a 64-bit system the 64-bit view is requested explicitly, so a 32-bit process
                // still sees native uninstall entries instead of the redirected ones.
                using (RegistryKey localMachineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32))
                {
                    using (RegistryKey uninstallRegistryKey = localMachineKey.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall"))
                    {
                        // Any exception in this scan, including a missing uninstall key, is
                        // swallowed by the empty catch and keeps whatever version was found before
                        // it.
                        foreach (var subkeyName in uninstallRegistryKey.GetSubKeyNames())
                        {
                            using (var programRegistryKey = uninstallRegistryKey.OpenSubKey(subkeyName))
                            {
                                var name = programRegistryKey.GetValue("DisplayName");
                                if (name != null && name.ToString().StartsWith("Windows Driver Package - Silicon Laboratories"))
                                {
                                    var ver = programRegistryKey.GetValue("DisplayVersion");
                                    if (ver != null)
                                    {
                                        var dverstr = ver.ToString();
                                        if (Version.TryParse(dverstr.Substring(dverstr.IndexOf(' ') + 1), out version))
                                        {
                                            if (driverVersion == null || driverVersion < version)
                                            {
                                                driverVersion = version;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch { }

            if (driverVersion != null)
            {
                return driverVersion;
            }

            // Old version
            var x86 = "Silicon Laboratories CP210x VCP Drivers for Windows XP/2003";
            var x64 = "Silicon Laboratories CP210x VCP Drivers for Windows XP/2003 Server/Vista/7";
            // This fallback uses the process's default registry view and has no catch, so its
            // exceptions reach the caller.
            using (RegistryKey siliconLabsKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Silicon Laboratories, Inc."))
            {
                if (siliconLabsKey != null)
                {
                    using (RegistryKey driverKey = siliconLabsKey.OpenSubKey(x86) ?? siliconLabsKey.OpenSubKey(x64))
                    {
                        if (driverKey != null)
                        {
                            foreach (var subkeyName in driverKey.GetSubKeyNames())
                            {
                                if (Version.TryParse(subkeyName, out version))
                                {
                                    if (driverVersion == null || driverVersion < version)
                                    {
                                        driverVersion = version;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return driverVersion;
        }
    }
}
