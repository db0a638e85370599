/*
 * Tests each device library through the manager or drive class the program calls, against helper
 * programs and files that play the hardware. TempDir gives each test its own folder, ConfigFile
 * snapshots a config file and restores or deletes it, and SerialStandIn starts a helper program
 * that offers a serial port as a link path and stops it with SIGTERM. Each With helper saves the
 * device config, opens the device, runs the test body and releases the device in finally. Its
 * nested using blocks then undo in reverse order: the helper program stops, then the config comes
 * back, then the folder is deleted.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;
using ZalneVio.AliDrive;
using ZalneVio.CardReaderDevice;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.IOSerialDevice;
using ZalneVio.WeighLibrary;
using ZalneVio.WeighPluginAI;

namespace ZalneVio.Tests
{
    /// <summary>
    /// The device libraries (009 card reader, 019 serial payment terminal, 031 scale, 006 Alipay ABCP box,
    /// 028 AI weigh drive), each driven through the class the program calls, against its stand-in.
    /// 027 TransmitLibrary (TransmitManager sending PLU records to the label scale stand-in) does not
    /// compile yet: its test comes when it does.
    /// </summary>
    public class DeviceTests
    {
        #region helpers

        /// <summary>
        /// A new folder under the temp path, deleted on dispose.
        /// </summary>
        internal sealed class TempDir : IDisposable
        {
            /// <summary>
            /// Created as the object is built; the N format gives a GUID without hyphens, so
            /// parallel instances never share a folder.
            /// </summary>
            public readonly string Path = Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "device-" + Guid.NewGuid().ToString("N"))).FullName;

            /// <summary>
            /// Only builds the path; the file exists only once a test writes it, which is how the
            /// card tests model an empty reader.
            /// </summary>
            public string File(string name)
            {
                return System.IO.Path.Combine(Path, name);
            }

            public void Dispose()
            {
                // Recursive, so the folder goes even if files or links are still in it.
                Directory.Delete(Path, true);
            }
        }

        /// <summary>
        /// Polls every 20 ms until the deadline and checks once more after it, so a condition that
        /// becomes true at the last moment still counts; the default wait is 8 seconds.
        /// </summary>
        private static bool WaitFor(Func<bool> done, int seconds = 8)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < until)
            {
                if (done()) return true;
                Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>
        /// Keeps a config file of bin/app/Config as it was (or absent) and puts it back on dispose.
        /// </summary>
        internal sealed class ConfigFile : IDisposable
        {
            private readonly string _path;
            private readonly byte[] _saved;

            public ConfigFile(string name)
            {
                // Resolved under the application's Config folder, the same place the device config
                // classes save to.
                _path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", name);
                // A null snapshot records that the file did not exist, so Dispose deletes whatever
                // the test created instead of restoring it.
                _saved = File.Exists(_path) ? File.ReadAllBytes(_path) : null;
            }

            public void Dispose()
            {
                if (_saved != null) File.WriteAllBytes(_path, _saved);
                else if (File.Exists(_path)) File.Delete(_path);
            }
        }

        /// <summary>
        /// The POSIX kill call from the C library, used to send a signal the program can handle;
        /// this works only where libc is present.
        /// </summary>
        [DllImport("libc", EntryPoint = "kill")]
        private static extern int SysKill(int pid, int sig);

        /// <summary>
        /// A serial stand-in program of bin/app offering its port as a link; SIGTERM on dispose removes the link.
        /// </summary>
        internal sealed class SerialStandIn : IDisposable
        {
            private readonly Process _process;

            public SerialStandIn(string program, string link, string file)
            {
                // Both paths are quoted arguments so paths with spaces stay whole; standard output
                // is redirected and not read.
                _process = Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program), $"\"{link}\" \"{file}\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true
                });
                // The link appears once the program has set up its port; waiting here keeps tests
                // from opening a port that is not there yet.
                if (!WaitFor(() => File.Exists(link)))
                {
                    // A constructor that throws is never disposed by the using statement, so the
                    // process is stopped here before the failure is raised.
                    Dispose();
                    Assert.Fail(program + " did not offer " + link);
                }
            }

            public void Dispose()
            {
                // Signal 15 is SIGTERM, which lets the program remove its link; if it has not
                // exited within 3 seconds it is killed outright.
                SysKill(_process.Id, 15);
                if (!_process.WaitForExit(3000)) _process.Kill();
                _process.Dispose();
            }
        }

        #endregion

        #region 009 card reader

        private static string ReadCard(string device, string cardFile)
        {
            using (new ConfigFile("CardReaderConfig.xml"))
            {
                // Points the card library at the card file; cleared again in finally so later
                // tests do not read a stale card.
                Environment.SetEnvironmentVariable("MWCARD_FILE", cardFile);
                try
                {
                    // Only the device name changes between cases; the port, baud rate and block
                    // stay fixed.
                    Assert.True(CardReaderConfig.SaveCardReaderConfig(new CardReaderEntity { DeviceName = device, PointNumber = "COM3", BaudRate = 115200, Block = 1 }));
                    return CardReaderManager.GetCardData();
                }
                finally
                {
                    CardReaderManager.ExitCard();
                    Environment.SetEnvironmentVariable("MWCARD_FILE", null);
                }
            }
        }

        [Theory]
        [InlineData("MW_URF_R330")]
        [InlineData("MW_RF_EYE_U010_GZ")]
        [InlineData("MW_Q3_U100")]
        public void CardReader_ReadsTheNumberOfTheCardOnTheReader(string device)
        {
            using (var dir = new TempDir())
            {
                // The file holds two card lines; only the first line's number is expected back.
                File.WriteAllText(dir.File("mwcard.txt"), "88001234\n3735928559\n");
                Assert.Equal("88001234", ReadCard(device, dir.File("mwcard.txt")));
            }
        }

        [Theory]
        [InlineData("MW_URF_R330")]
        [InlineData("MW_Q3_U100")]
        public void CardReader_WithNoCardOnTheReader_ReadsAnEmptyNumber(string device)
        {
            using (var dir = new TempDir())
            {
                // No file is written, so the reader finds no card; these two devices answer an
                // empty string, while the eye reader throws instead.
                Assert.Equal("", ReadCard(device, dir.File("mwcard.txt")));
            }
        }

        [Fact]
        public void EyeCardReader_WithNoCardOnTheReader_ThrowsCardSearchFailed()
        {
            using (var dir = new TempDir())
            {
                var ex = Assert.ThrowsAny<Exception>(() => ReadCard("MW_RF_EYE_U010_GZ", dir.File("mwcard.txt")));
                Assert.StartsWith("寻卡失败", ex.Message);
            }
        }

        #endregion

        #region 019 serial payment terminal

        /// <summary>
        /// Starts the terminal stand-in, opens the configured terminal (LCT unless named) through the manager,
        /// runs the job, then releases the port and stops the stand-in. The job gets the stand-in's log path.
        /// </summary>
        private static void WithPosTerminal(Action<string> job, string device = "LCT_POS_Device")
        {
            using (var dir = new TempDir())
            using (new ConfigFile("IOSerialDeviceConfig.xml"))
            using (new SerialStandIn("serialpos-standin", dir.File("ttyPOS"), dir.File("pos.log")))
            {
                try
                {
                    // The port name is the link path the helper program made, not a COM name.
                    Assert.True(IOSerialDeviceConfig.SaveIODeviceConfig(new IOSerialDeviceEntity { DeviceName = device, PointNumber = dir.File("ttyPOS"), BaudRate = 9600, DataBits = 8, StopBits = StopBits.One, Parity = Parity.None }));
                    Assert.NotNull(IOSerialDeviceManager.GetIOSerialDeviceObj());
                    // The job gets the helper program's log, where the bytes or lines the terminal
                    // received are written.
                    job(dir.File("pos.log"));
                }
                finally
                {
                    // Released inside the using blocks, so the port is closed before the helper
                    // program is stopped and the folder removed.
                    IOSerialDeviceManager.ExitIOSerialPortDevice();
                }
            }
        }

        [Fact]
        public void PosTerminal_Consume_WritesTheAmountLineTheTerminalReads()
        {
            WithPosTerminal(log =>
            {
                Assert.True(IOSerialDeviceManager.WriteDatas<bool>(POSDeviveOperationTypeEnum.POSConsume, 1234m, 60));
                // The amount 1234 and the second argument 60 both appear in the line the terminal
                // receives.
                Assert.Contains(":S:0:KR:1234,60", File.ReadAllText(log));
            });
        }

        [Fact]
        public void PosTerminal_PollAfterConsume_AnswersStillReadingTheCard()
        {
            WithPosTerminal(log =>
            {
                IOSerialDeviceManager.WriteDatas<bool>(POSDeviveOperationTypeEnum.POSConsume, 1234m, 60);
                // A poll for the card number right after a consume answers that the card is still
                // being read, not a number.
                Assert.Equal("正在识别", IOSerialDeviceManager.WriteDatas<string>(POSDeviveOperationTypeEnum.ReadeCardNumber));
            });
        }

        [Fact]
        public void PzPosTerminal_Consume_SendsTheAmountAndSerialLowByteFirst()
        {
            WithPosTerminal(log =>
            {
                // 12.34 as 1234 (0x04D2) and the serial 291 (0x0123), the one a cancel sends again.
                Assert.True(IOSerialDeviceManager.WriteDatas<bool>(POSDeviveOperationTypeEnum.POSConsume, 1234m, 291));
                Assert.Contains("rx 07 C2 0C D2 04 00 00 23 01 ", File.ReadAllText(log));
            }, "PZ_POS_Device");
        }

        #endregion

        #region 031 scale

        /// <summary>
        /// Starts the scale stand-in with 1.250 kg in its weight file, opens the configured scale through
        /// WeighDrive and hands the job the readings (weight, stable) and the weight file.
        /// </summary>
        private static void WithScale(Action<List<Tuple<decimal, bool>>, string> job)
        {
            // Filled from the drive's event thread and read by the test, so every access takes a
            // lock on the list.
            var readings = new List<Tuple<decimal, bool>>();
            using (var dir = new TempDir())
            using (new ConfigFile("WeighConfig.xml"))
            {
                // Written before the helper program starts, so its first reading is already 1.250.
                File.WriteAllText(dir.File("w.txt"), "1.250");
                using (new SerialStandIn("serialscale-standin", dir.File("ttySCALE"), dir.File("w.txt")))
                {
                    Assert.True(WeighConfig.SaveWeightConfig(new WeighEntity { DeviceName = "DJOS2X", PointNumber = dir.File("ttySCALE"), BaudRate = 9600, DataBits = 8, StopBits = StopBits.One, Parity = Parity.None }));
                    var drive = WeighDrive.InitWeightDrive();
                    Assert.NotNull(drive);
                    try
                    {
                        // Stability is read from the drive at the moment of each event, pairing
                        // every weight with whether it was stable then.
                        drive.WeightResult += (s, e) => { lock (readings) readings.Add(Tuple.Create((decimal)s, drive.IsStableWeight)); };
                        job(readings, dir.File("w.txt"));
                    }
                    finally
                    {
                        // Disposed before the helper program stops, so the drive closes its port
                        // first.
                        drive.MyDispose();
                    }
                }
            }
        }

        [Fact]
        public void Scale_ReportsTheWeightOnThePanAsStable()
        {
            WithScale((readings, weight) =>
            {
                Assert.True(WaitFor(() => { lock (readings) return readings.Any(r => r.Item1 == 1.250m && r.Item2); }));
            });
        }

        [Fact]
        public void Scale_ReportsAChangedWeightAsUnstableUntilItSettles()
        {
            WithScale((readings, weight) =>
            {
                Assert.True(WaitFor(() => { lock (readings) return readings.Any(r => r.Item1 == 1.250m && r.Item2); }));
                // Changing the file changes the weight on the pan; the drive must then report
                // 2.000 as stable within the wait.
                File.WriteAllText(weight, "2.000");
                Assert.True(WaitFor(() => { lock (readings) return readings.Any(r => r.Item1 == 2.000m && r.Item2); }));
                lock (readings)
                {
                    // The first 2.000 reading must be unstable, showing a change is not reported
                    // as settled at once.
                    Assert.False(readings.First(r => r.Item1 == 2.000m).Item2);
                }
            });
        }

        #endregion

        #region 006 Alipay ABCP box

        private static StartServiceInput CashierService()
        {
            return new StartServiceInput
            {
                service_code = AbcpServiceCodeType.BPAASCASHIER,
                json_param = new BPaaSCashierServiceInput { page = "cashier", operateType = "pay", @params = "{\"amount\":\"12.50\"}" }
            };
        }

        [Fact]
        public void AbcpBox_CashierStatusAfterInit_AnswersWaitingForTheBuyerToPay()
        {
            using (var abcp = new Ali_Abcp_Drive())
            {
                var finished = new List<AliAbcpDto>();
                abcp.OnFinish += finished.Add;
                // Initialization with a store and cash register must succeed before any cashier
                // request is sent.
                abcp.AbcpExecute(new IniAbcpInput { json_param = new IniParamInput { storeInfo = new StoreInfo { storeCode = "S1", storeName = "Test store", cashRegisterCode = "1" } } }, AbcpServiceTypeEnum.Initialize);
                Assert.True(abcp.IniSuccess);
                abcp.AbcpExecute(CashierService(), AbcpServiceTypeEnum.CashierStatus);
                // Exactly one finish event for the cashier service code; a second or none fails
                // the test.
                var cashier = Assert.Single(finished, f => f.service_type == AbcpServiceCodeType.BPAASCASHIER);
                var ext = Assert.IsType<BPaaSCashierResultDto>(cashier.extInfoData);
                Assert.Equal("WAIT_BUYER_PAY", ext.subCode);
                // No trade number yet, since the buyer has not paid.
                Assert.True(string.IsNullOrEmpty(ext.tradeNo));
            }
        }

        [Fact]
        public void AbcpBox_CashierStatusBeforeInit_IsNotSent()
        {
            using (var abcp = new Ali_Abcp_Drive())
            {
                var finished = new List<AliAbcpDto>();
                abcp.OnFinish += finished.Add;
                abcp.AbcpExecute(CashierService(), AbcpServiceTypeEnum.CashierStatus);
                // Without initialization the request never reaches OnFinish.
                Assert.Empty(finished);
            }
        }

        #endregion

        #region 028 AI weigh drive

        private static void WithAIDrive(Action<BaseAIDirve> job)
        {
            ProgramState.LeaveClosedPages();
            using (new ConfigFile("WeighPluginAIConfig.xml"))
            {
                try
                {
                    Assert.True(WeighPluginAIDrive.SetWeighPluginAIConfig(new WeighPluginAIConfigEntity { AIType = PluginAITypeEnum.Obnorio, VelnoliaChannel = false }));
                    // The drive is created from the saved config just above and then read back
                    // through AIDrive for the job.
                    Assert.NotNull(WeighPluginAIDrive.InitAIDirve(false));
                    job(WeighPluginAIDrive.AIDrive);
                }
                finally
                {
                    // Disposed in finally, so a failing test does not leave a drive for the next
                    // one.
                    WeighPluginAIDrive.DisposeAIDirve();
                }
            }
        }

        [Fact]
        public void AIDrive_MatchesAWeighingAgainstTheSyncedPlus()
        {
            WithAIDrive(ai =>
            {
                var sync = new PluSyncRequest { RequestType = ObnorioRequestTypeEnum.PluSync };
                // Two PLUs, both marked for sale, are synced before matching.
                sync.PluList.Add(new[] { "1001", "1003" }.Select(code => new PluStatusInfo { Plu = new PluInfo { Code = code, Name = "PLU " + code }, IsSale = true }));
                Assert.Equal(ReplyCodeType.Success, ai.Send<ObnorioRequestEntity, PublicReply>(sync)?.Code);
                // With a limit of 5 and both synced PLUs returned, the match gives back exactly
                // the synced codes in sync order.
                var match = ai.Send<AiMatchingRequest, AiMatchingReply>(new AiMatchingRequest { RequestType = ObnorioRequestTypeEnum.AiMatching, MaxNum = 5, Weight = 352 });
                Assert.NotNull(match);
                Assert.Equal(ReplyCodeType.Success, match.Status.Code);
                Assert.Equal(new[] { "1001", "1003" }, match.PluList.Select(p => p.Code));
            });
        }

        [Fact]
        public void Obnorio5MatchingReply_WithATransactionIdPastThe32BitRange_IsReadWithItsId()
        {
            // The reply as Obnorio5AIDirve.Send reads it; the confirmation echoes the id as a long.
            var json = "{\"Code\":0,\"Msg\":\"成功\",\"Data\":{\"Output\":[],\"Transaction_Id\":5000000001}}";
            var reply = ZalneVio.CommonLibrary.ExtensionLibrary.JsonToEntity<BaseObnorio5Dto<Obnorio5MatchingDto>>(json);
            // 5000000001 is above int.MaxValue (2147483647), so this passes only if the id is read
            // and carried as a long with no truncation.
            Assert.Equal(5000000001L, new Obnorio5MarkInput { transaction_id = reply.Data.Transaction_Id }.transaction_id);
        }

        [Fact]
        public void AIDrive_ActivationIsRefusedAndTheDriveStaysInactive()
        {
            WithAIDrive(ai =>
            {
                var reply = ai.Send<ActivateRequest, PublicReply>(new ActivateRequest
                {
                    RequestType = ObnorioRequestTypeEnum.ActivateRequest,
                    ActivateInfo = new ActivateInfo { CdKey = "ANY-KEY-1234", ShopInfo = new ShopBaseInfo { Name = "Test store" } }
                });
                Assert.NotNull(reply);
                Assert.NotEqual(ReplyCodeType.Success, reply.Code);
                // A refused activation must leave the drive inactive.
                Assert.False(ai.IsActive());
            });
        }

        [Fact]
        public void AIDrive_WhosePluginEndsWithoutServing_IsNeitherResetNorKept()
        {
            ProgramState.LeaveClosedPages();
            var plugin = Path.Combine(ZalneVio.CommonLibrary.GlobalField.AIWeighPluginDirectory, "Obnorio", "yutooaisdk.exe");
            using (new ConfigFile("WeighPluginAIConfig.xml"))
            {
                // The real plugin is kept aside and restored in finally; if this move fails, the
                // try is not entered and nothing is restored.
                File.Move(plugin, plugin + ".kept");
                try
                {
                    // A shell script that exits at once plays a plugin that starts and ends
                    // without serving.
                    File.WriteAllText(plugin, "#!/bin/sh\nexit 0\n");
                    // The new file has no execute bit; chmod sets it so the script can be started
                    // as the plugin.
                    Process.Start("chmod", "+x " + plugin).WaitForExit();
                    // Clears any drive from an earlier test so the reset below starts from none.
                    WeighPluginAIDrive.DisposeAIDirve();
                    Assert.True(WeighPluginAIDrive.SetWeighPluginAIConfig(new WeighPluginAIConfigEntity { AIType = PluginAITypeEnum.Obnorio, VelnoliaChannel = false }));
                    // The set-up form and the plugin update reset the drive this way; the channel never opens.
                    Assert.Equal(false, WeighPluginAIDrive.ResetInitAIDirve());
                    // After the failed start no drive is kept.
                    Assert.Null(WeighPluginAIDrive.AIDrive);
                }
                finally
                {
                    WeighPluginAIDrive.DisposeAIDirve();
                    // The script is deleted first so the kept plugin can be moved back onto its
                    // name.
                    File.Delete(plugin);
                    File.Move(plugin + ".kept", plugin);
                }
            }
        }

        #endregion
    }
}
