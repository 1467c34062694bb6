/*
 * Tests for Func's cached machine and user identifiers. Each test first moves the two per-user
 * folder variables to fresh temporary folders and clears the cache, so it starts with no stored
 * id. It then calls GetPC or GetUID and checks both what is returned and what is written to the
 * files.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using Xunit;

namespace CBase.Tests
{
    /// <summary>
    /// WMI does not answer under Mono, so GetPC and GetUID take their fallback branches. The
    /// app-data folders are pointed at fresh ones; the cached value is dropped between steps.
    /// </summary>
    public class FuncTests
    {
        /// <summary>
        /// Creates two new temporary folders and points the two variables at them, in the same
        /// order as the returned paths. It returns the path that Name would have in each folder but
        /// does not create the files.
        /// </summary>
        private static string[] FreshAppData(string Name)
        {
            string[] files = new string[2];
            string[] variables = { "XDG_CONFIG_HOME", "XDG_DATA_HOME" };
            for (int i = 0; i < 2; i++)
            {
                string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(dir);
                Environment.SetEnvironmentVariable(variables[i], dir);
                files[i] = Path.Combine(dir, Name);
            }
            return files;
        }

        /// <summary>
        /// Clears a private static cache field of Func by reflection, so the next call recomputes
        /// its value instead of returning the earlier one. A misspelt field name makes GetField
        /// return null, and the call then throws.
        /// </summary>
        private static void Forget(string Field)
        {
            typeof(Func).GetField(Field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        [Fact]
        public void GetPCKeepsANewIdInBothFoldersThenReadsTheFirst()
        {
            string[] files = FreshAppData("CSPCInfo.txt");
            Forget("PC_String");

            string pc = Func.GetPC();

            Assert.StartsWith("CLRSampleUser", pc);
            Assert.Equal(pc, File.ReadAllText(files[0]));
            Assert.Equal(pc, File.ReadAllText(files[1]));
            Assert.Equal(pc, Func.GetPC());

            // With the cache cleared, a value already in the first file is returned as it is, so a
            // stored id is kept in place of a new one.
            Forget("PC_String");
            File.WriteAllText(files[0], "CLRSampleUserKept");
            Assert.Equal("CLRSampleUserKept", Func.GetPC());
        }

        [Fact]
        public void GetUIDIsTheFirstUpAdaptersMacWithTheFixedSuffix()
        {
            string mac = NetworkInterface.GetAllNetworkInterfaces()
                .First(nic => nic.OperationalStatus == OperationalStatus.Up).GetPhysicalAddress().ToString();
            Forget("UID_String");

            string uid = Func.GetUID();

            // The MAC text plus the suffix, cut to 20 characters. A 12-digit MAC gives 12
            // characters of MAC and 8 of suffix.
            Assert.Equal((mac + "CoSpaceF1CLR").Substring(0, 20), uid);
            Assert.Equal(uid, Func.GetUID());
        }

        [Fact]
        [Trait("Network", "Offline")]
        public void OfflineGetUIDReadsATwentyCharacterIdElseWritesANewOne()
        {
            string[] files = FreshAppData("CSIDInfo.txt");
            // The first file holds a value of the wrong length, so it is passed over and the
            // 20-character value in the second file is used.
            File.WriteAllText(files[0], "short");
            File.WriteAllText(files[1], "0123456789abcdefghij");
            Forget("UID_String");

            Assert.Equal("0123456789abcdefghij", Func.GetUID());

            // With only the short first file left, a new lowercase hex id is made and written to
            // both files, replacing the short value.
            File.Delete(files[1]);
            Forget("UID_String");
            string uid = Func.GetUID();

            Assert.Matches("^[0-9a-f]{20}$", uid);
            Assert.Equal(uid, File.ReadAllText(files[0]));
            Assert.Equal(uid, File.ReadAllText(files[1]));
        }
    }
}
