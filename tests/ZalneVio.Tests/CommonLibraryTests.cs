/*
 * Checks two common-library helpers: the generic XML settings read and write that the start uses,
 * and the error logger. The settings test writes into a fresh folder under the temp path, so the
 * first read meets no file. The log test subscribes to LogChanged around one write and always
 * unsubscribes in finally, because the event is static.
 */
using System;
using System.IO;
using Xunit;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.Tests
{
    /// <summary>
    /// The settings file the start reads and writes, and the log files the program keeps.
    /// </summary>
    public class CommonLibraryTests
    {
        [Fact]
        public void SettingsFile_RoundTripsTheAppConfig_AndAMissingFileReadsAsNull()
        {
            // A new GUID folder means neither the file nor its Config folder exists yet, so the
            // null read covers the missing-file case and SaveConfig has to create both.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "Config", "ClientConfig.xml");
            Assert.Null(path.GetConfig<AppConfigEntity>());

            var config = new AppConfigEntity { CashierType = CashierTypeEnum.ProductBlack, UserAccount = "cashier", RememberUser = true, ProductRows = 4 };
            Assert.True(config.SaveConfig(path));

            var read = path.GetConfig<AppConfigEntity>();
            Assert.Equal(CashierTypeEnum.ProductBlack, read.CashierType);
            Assert.Equal("cashier", read.UserAccount);
            Assert.True(read.RememberUser);
            Assert.Equal(4, read.ProductRows);
        }

        [Fact]
        public void ErrorLog_IsAppendedToTodaysErrorFile_AndAnnounced()
        {
            string announced = null;
            EventHandler handler = (s, e) => announced = s as string;
            LogLibrary.LogChanged += handler;
            try
            {
                // A unique title lets Contains find this entry in today's shared error file, which
                // other runs may also append to.
                var title = "test-" + Guid.NewGuid().ToString("N");
                LogLibrary.ErrorLoggerWrite(title, new InvalidOperationException("boom"));

                var text = File.ReadAllText(LogLibrary.GetLogFilePath("Error", DateTime.Now));
                Assert.Contains(title, text);
                Assert.Contains("boom", text);
                Assert.Equal("Error", announced);
            }
            finally { LogLibrary.LogChanged -= handler; }
        }
    }
}
