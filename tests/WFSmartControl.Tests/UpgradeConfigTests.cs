/*
 * Saves an upgrade config with the four constructor values and two set properties to a temporary
 * .exe.config, loads it back and compares every property, with null and empty counted as equal. It
 * also checks that the flag is written as an appSettings add element and that CDateTime turns a
 * local time back into the same epoch milliseconds.
 */
using System;
using System.IO;
using CSystemLib.DateTimeSelf;
using UpgradeConfig;
using Xunit;

namespace WFSmartControl.Tests
{
    public class UpgradeConfigTests
    {
        [Fact]
        public void SaveConfigThenLoadConfigRoundTripsEveryKeyThroughARealExeConfig()
        {
            // The GUID prefix gives each run its own file, and the name still ends in .exe.config.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "WF_Upgrade.exe.config");
            try
            {
                var saved = new CUpgradeConfig("http://update.test/?", "PRODUCT_ID", "1", "windows.test.smartcontrol");
                saved.upgradeFlag = "True";
                saved.compareFile = "SmartControl";
                saved.SaveConfig(file);

                CUpgradeConfig loaded = new CUpgradeConfig().LoadConfig(file);

                // Reflection covers every public property, so one added later is compared without
                // changing the test. Each must be a string, or the cast throws.
                foreach (var p in typeof(CUpgradeConfig).GetProperties())
                {
                    Assert.Equal((string)p.GetValue(saved) ?? "", (string)p.GetValue(loaded) ?? "");
                }
                Assert.Contains("<add key=\"upgradeFlag\" value=\"True\" />", File.ReadAllText(file));
                Assert.Equal("upgradeFlag", loaded.getNameUpgradeFlag());
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void CDateTimeGivesEpochMilliseconds()
        {
            // A known instant with 123 ms, turned into local time: the conversion must undo the
            // time-zone offset and keep the milliseconds to return the same number.
            DateTime local = DateTimeOffset.FromUnixTimeMilliseconds(1700000000123).LocalDateTime;
            Assert.Equal(1700000000123, CDateTime.fnConvertDateTimeLong(local));
        }
    }
}
