/*
 * Tests that ComportUtility.GetDriverVersion returns the version expected from the driver entries
 * each test writes into HKLM. Mono keeps that registry in a temporary directory. Each test writes
 * uninstall entries or old-driver subkeys, and Dispose deletes them so the next test starts empty.
 */
using System;
using System.IO;
using Microsoft.Win32;
using ObnoTec.Communication;
using Xunit;

namespace LanguageHelper.Tests
{
    /// <summary>
    /// Mono keeps HKLM in files under MONO_REGISTRY_PATH, read once per process, so it is set
    /// before the first registry call and removed after each test.
    /// </summary>
    public class ComportUtilityTests : IDisposable
    {
        /// <summary>
        /// The GUID gives each test run its own registry directory, so runs never share or inherit
        /// keys.
        /// </summary>
        static readonly string registryPath = Path.Combine(Path.GetTempPath(), "LanguageHelper.Tests.registry." + Guid.NewGuid().ToString("N"));

        const string Uninstall = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
        const string SiliconLabs = @"SOFTWARE\Silicon Laboratories, Inc.";
        const string OldDriver = SiliconLabs + @"\Silicon Laboratories CP210x VCP Drivers for Windows XP/2003";

        static ComportUtilityTests()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registryPath);
        }

        public void Dispose()
        {
            // Passing false avoids an exception when SOFTWARE is absent, as after the test that
            // writes nothing.
            Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE", false);
            if (Directory.Exists(registryPath))
            {
                Directory.Delete(registryPath, true);
            }
        }

        static void AddUninstallEntry(string subkey, string displayName, string displayVersion)
        {
            using (var key = Registry.LocalMachine.CreateSubKey(Uninstall + @"\" + subkey))
            {
                key.SetValue("DisplayName", displayName);
                // The version is the last word after a date; "11/02/2016 6.7.4" is expected to
                // yield 6.7.4.
                key.SetValue("DisplayVersion", displayVersion);
            }
        }

        static void AddOldDriver(params string[] subkeys)
        {
            foreach (var subkey in subkeys)
            {
                // Only the key's existence matters, so it has no values, and Close releases the
                // handle at once.
                Registry.LocalMachine.CreateSubKey(OldDriver + @"\" + subkey).Close();
            }
        }

        [Fact]
        public void TheGreatestDriverPackageWinsOverOtherProgramsAndTheOldKey()
        {
            // Of the two driver packages, 6.7.4 beats 6.7.1; "Another Program" at 9.0 and the old
            // key 7.0 lose despite being greater.
            AddUninstallEntry("A", "Windows Driver Package - Silicon Laboratories (silabser) Ports", "06/03/2015 6.7.1");
            AddUninstallEntry("B", "Windows Driver Package - Silicon Laboratories (silabenm) USB", "11/02/2016 6.7.4");
            AddUninstallEntry("C", "Another Program", "01/01/2020 9.0");
            AddOldDriver("7.0");

            Assert.Equal(new Version(6, 7, 4), ComportUtility.GetDriverVersion());
        }

        [Fact]
        public void WithoutADriverPackageTheGreatestOldVersionKeyWins()
        {
            AddUninstallEntry("C", "Another Program", "01/01/2020 9.0");
            // "Settings" is not a version and yields nothing; 6.6.1 beats 6.5.
            AddOldDriver("6.5", "6.6.1", "Settings");

            Assert.Equal(new Version(6, 6, 1), ComportUtility.GetDriverVersion());
        }

        [Fact]
        public void WithNothingInstalledTheVersionIsNull()
        {
            Assert.Null(ComportUtility.GetDriverVersion());
        }
    }
}
