/*
 * Runs the client's server steps at startup, in order, against the fixture server: binding a till,
 * downloading base data into the local database, signing in, uploading bills, and the server-state
 * check. A MainWindow is made without running any constructor, and two of its private methods are
 * reached by reflection. One is the request-header handler, which each instance subscribes to
 * IocService.BeforeNetworkRequest. The other is CheckServerState. The flow keeps its state in
 * static CommonBasicData, so each instance captures those values in its field initializers and
 * Dispose writes them back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using ZalneVio.StartupForm;

namespace ZalneVio.Tests
{
    /// <summary>
    /// The start's server path through the client's own classes, against the server stand-in: the bind
    /// request of BindForm, the base data download of ServerDataReceive into the local database, the
    /// sign-in of LoginForm, the bill upload of AutoTask, and MainWindow.CheckServerState on the
    /// stand-in's expiry answer (always expired). MainWindow's request-header handler and its server
    /// check are called on a window that is not built (its constructor starts the program's whole UI).
    /// </summary>
    public class StartServerTests : IClassFixture<PosServerFixture>, IClassFixture<LocalDatabaseFixture>, IDisposable
    {
        /// <summary>
        /// One uninitialised window is shared by every test; only its instance methods are invoked,
        /// on fields left at their defaults.
        /// </summary>
        private static readonly MainWindow Window = NotBuiltWindow();
        /// <summary>
        /// Kept so Dispose removes exactly the handler the constructor added.
        /// </summary>
        private readonly EventHandler<BeforeNetworkEventArgs> _headers;
        /// <summary>
        /// Field initializers run before the constructor and the test, so these hold the static
        /// values as they were before this test changed them.
        /// </summary>
        private readonly PosInfoEntity _posBindInfo = CommonBasicData.PosBindInfo;
        private readonly AuthenticateResponse _token = CommonBasicData.Token;
        private readonly UserInfoEntity _userInfo = CommonBasicData.UserInfo;
        private readonly bool _networkState = CommonBasicData.NetworkState;
        private readonly List<PaymentWayEntity> _paymentWays = CommonBasicData.PaymentWays;
        private readonly AppConfigEntity _appConfig = CommonBasicData.AppConfig;

        public StartServerTests(PosServerFixture server, LocalDatabaseFixture database)
        {
            ProgramServices.StartOfClass();
            IocService.RegisterDataBaseService();
            // Binds the private handler to the shared window, so requests during the test get what
            // MainWindow adds before each one in the running program.
            _headers = (EventHandler<BeforeNetworkEventArgs>)Delegate.CreateDelegate(typeof(EventHandler<BeforeNetworkEventArgs>), Window,
                typeof(MainWindow).GetMethod("IocService_BeforeNetworkRequest", BindingFlags.Instance | BindingFlags.NonPublic));
            IocService.BeforeNetworkRequest += _headers;
        }

        /// <summary>
        /// xUnit calls this after each test. It unsubscribes the handler and restores every
        /// captured CommonBasicData value.
        /// </summary>
        public void Dispose()
        {
            IocService.BeforeNetworkRequest -= _headers;
            CommonBasicData.PosBindInfo = _posBindInfo;
            CommonBasicData.Token = _token;
            CommonBasicData.UserInfo = _userInfo;
            CommonBasicData.NetworkState = _networkState;
            CommonBasicData.PaymentWays = _paymentWays;
            CommonBasicData.AppConfig = _appConfig;
        }

        [Fact]
        public void BindPos_SeedAccount_BindsTheTillAndKeepsItLocally()
        {
            var pos = BindAndKeep();

            Assert.True(pos.Id > 0);
            Assert.Equal("demo", pos.TenancyName);
            Assert.Equal("0001", pos.StoreCode);
            Assert.False(string.IsNullOrEmpty(pos.PosCode));
            // A fresh binding has not yet fetched its base data.
            Assert.False(pos.IsGetBaseData);
            // The next start reads the binding back (MainWindow.Loading's offline preprocessing).
            var kept = Assert.Single(IocService.DBOperaion<IStorePosBLL, List<PosInfoEntity>>(DatabaseOperationEnum.SelectList), p => p.Id == pos.Id);
            Assert.Equal(pos.MachineMac, kept.MachineMac);
        }

        [Theory]
        [InlineData("nosuchtenant", "0001", "企业账号不存在")]
        [InlineData("demo", "9999", "机构编号不存在")]
        public void BindPos_UnknownAccountOrStore_IsRefusedWithTheServerMessage(string account, string storeCode, string reason)
        {
            // The two cases are an account the server does not know and a store code the server
            // does not know for a known account.
            var error = Assert.Throws<AggregateException>(() => Bind(account, storeCode));

            // What MessageBoxEx.ShowException shows for it: the request as title, the server's reason as text.
            var shown = error.GetInnerException();
            // The exception's Data carries the request name under CommandOrPath and the parsed
            // server error under ServerResponse.
            Assert.Equal("BindPOS", shown.Data[ExceptionDataKeyEnum.CommandOrPath]);
            // The message is a fixed prefix followed by the server's reason text.
            Assert.StartsWith("服务器消息：" + reason, shown.Message);
            Assert.IsType<ServerErrorResponse>(shown.Data[ExceptionDataKeyEnum.ServerResponse]);
        }

        [Fact]
        public void BaseDataHandle_AfterBind_WritesTheServerBaseDataIntoTheLocalDatabase()
        {
            // The download runs for the till that BindAndKeep has just put into
            // CommonBasicData.PosBindInfo.
            BindAndKeep();

            DownloadBaseData();

            var users = IocService.DBOperaion<IUserInfoBLL, List<UserInfoEntity>>(DatabaseOperationEnum.SelectList);
            Assert.Subset(new HashSet<string>(users.Select(u => u.UserName)), new HashSet<string> { "admin", "cashier" });
            // Every downloaded user must be stored with both a salt and a password.
            Assert.All(users, u => Assert.False(string.IsNullOrEmpty(u.PosClientSalt) || string.IsNullOrEmpty(u.PosClientPassword)));
            var products = IocService.DBOperaion<IBaseDataBLL, List<ProductEntity>>(DatabaseOperationEnum.GetAllProduct);
            Assert.Subset(new HashSet<string>(products.Select(p => p.Code)), new HashSet<string> { "100001", "100002", "200001", "200002", "300001" });
            var paymentWays = IocService.DBOperaion<IBaseDataBLL, List<PaymentWayEntity>>(DatabaseOperationEnum.GetAllPaymentWay);
            Assert.Contains(paymentWays, w => w.Code == "00001");
            Assert.NotNull(IocService.DBOperaion<ILocalSystemDataBLL, LocalSystemDataEntity>(DatabaseOperationEnum.GetLocalSystemData, "IdentificationIndex"));
        }

        [Fact]
        public void UploadBills_SignedInTill_UploadsTheBillAndTheServerListsIt()
        {
            var pos = BindAndKeep();
            // MainWindow.Loading takes the payment ways from the downloaded base data.
            BaseDataHandle.PaymentWayDataHandle(DownloadBaseData());
            SignIn("cashier", "123456");
            // 100001 is among the product codes the base data download brings.
            var bill = SavedBill(pos, "100001");

            AutoTask.UploadBills(bill);

            // After upload, the local bill moves from Completed to Uploaded.
            Assert.Contains(LocalBills(pos, BillStateEnum.Uploaded), b => b.BillNumber == bill.BillNumber);
            Assert.DoesNotContain(LocalBills(pos, BillStateEnum.Completed), b => b.BillNumber == bill.BillNumber);
            // Asks the server for bills by this bill number; one match proves the upload reached
            // it.
            var listed = NetworkRequestEnum.GetBills.NetworkRequestAsync<IBillAPI, BillDatasResponse>(bill.BillNumber, "", "", 0, 10, 0L).Result;
            var serverBill = Assert.Single(listed.Items);
            Assert.Equal(bill.BillNumber, serverBill.BillNumber);
            // 3.00 is the single line's total from SavedBill.
            Assert.Equal(3m, serverBill.FinalTotal);
            Assert.Equal("100001", Assert.Single(serverBill.ClientBillOrderDetailList).ProductCode);
        }

        [Fact]
        public void UploadBills_BillTheServerRefuses_StaysToUploadLater()
        {
            var pos = BindAndKeep();
            SignIn("admin", "admin123");
            // The product code is unknown to the server, so the server refuses the upload and the
            // bill stays Completed locally for a later attempt.
            var bill = SavedBill(pos, "NO-SUCH-PRODUCT");

            AutoTask.UploadBills(bill);

            Assert.Contains(LocalBills(pos, BillStateEnum.Completed), b => b.BillNumber == bill.BillNumber);
            Assert.Empty(NetworkRequestEnum.GetBills.NetworkRequestAsync<IBillAPI, BillDatasResponse>(bill.BillNumber, "", "", 0, 10, 0L).Result.Items);
        }

        [Fact]
        public void CheckServerState_ServerAnswersExpired_RefusesTheStartWithTheExpiryMessage()
        {
            var pos = BindAndKeep();
            var request = new BindInfoRequest { TenantId = pos.TenantId, StoreId = pos.StoreId, MachineMac = pos.MachineMac, MachineName = pos.MachineName, ClientPosBindId = pos.Id };
            // The check's first step (server rebuilt: clear and restart) does not apply to a fresh binding.
            Assert.False(NetworkRequestEnum.ServerResetTime.NetworkRequestAsync<ISystemAPI, bool>(request, pos.BindTime.Value.ToString("yyyy-MM-dd HH:mm:ss")).Result);

            // The message boxes take their theme from the settings Program.Main reads (defaults without a file).
            CommonBasicData.AppConfig = CommonBasicData.AppConfig ?? new AppConfigEntity();
            var shown = new List<string>();
            var started = true;
            using (var done = new CancellationTokenSource())
            {
                // CheckServerState shows its message boxes on this thread and waits on them. This
                // task closes them from the thread pool so the call can return.
                var closer = Task.Run(() => CloseMessageBoxes(shown, done.Token));
                try
                {
                    // Invoke returns the boolean boxed as an object.
                    started = (bool)typeof(MainWindow).GetMethod("CheckServerState", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Window, new object[] { pos });
                }
                finally
                {
                    // The closer is stopped and awaited before shown is read. Its additions happen
                    // inside box.Invoke on this thread.
                    done.Cancel();
                    closer.Wait();
                }
            }

            Assert.False(started);
            // Exactly one box is expected. The message has fixed text around a date in between.
            var message = Assert.Single(shown);
            Assert.StartsWith("您的软件已于", message);
            Assert.Contains("到期，请续费后重试", message);
        }

        /// <summary>
        /// Each call makes a new sequential GUID as the machine code, so every bind registers a new
        /// till. A refusal surfaces through .Result as an AggregateException.
        /// </summary>
        private static PosInfoEntity Bind(string account, string storeCode)
        {
            // The request BindForm.BindPOS sends (its machine code made as BindForm makes a new one).
            var request = new BindPosRequest
            {
                TenancyName = account.Trim(),
                StoreCode = storeCode.Trim(),
                MachineName = Environment.GetEnvironmentVariable("ComputerName"),
                MachineMac = ExtensionLibrary.NewSequentialGuid(default(Guid), SequentialGuidType.SequentialAsString).ToString().ToUpper()
            };
            return NetworkRequestEnum.BindPOS.NetworkRequestAsync<IStorePosAPI, PosInfoEntity>(request).Result;
        }

        /// <summary>
        /// Bound as BindForm does, then kept in the local database as MainWindow.Loading does.
        /// </summary>
        private static PosInfoEntity BindAndKeep()
        {
            // Stored in static state, because sign-in, the base data download and the header
            // handler read the binding from there.
            CommonBasicData.PosBindInfo = Bind("demo", "0001");
            IocService.DBOperaion<IStorePosBLL>(DatabaseOperationEnum.Insert, CommonBasicData.PosBindInfo);
            return CommonBasicData.PosBindInfo;
        }

        private static List<object> DownloadBaseData()
        {
            Exception error = null;
            // The error is kept only to explain a failed assertion below.
            EventHandler onError = (sender, e) => error = sender as Exception;
            ServerDataReceive.ServerBaseDataUpdateError += onError;
            try
            {
                var baseDatas = ServerDataReceive.BaseDataHandle(false);
                // A null or empty list counts as a failed download, and the message adds the error
                // raised by the event.
                Assert.True(baseDatas != null && baseDatas.Count > 0, "base data downloaded: " + error);
                return baseDatas;
            }
            finally
            {
                ServerDataReceive.ServerBaseDataUpdateError -= onError;
            }
        }

        /// <summary>
        /// The server part of LoginForm.LoginPOS: connection check, token, and the signed-in POS checked
        /// against the binding.
        /// </summary>
        private static void SignIn(string userName, string password)
        {
            // Stored as LoginForm stores it; the sign-in needs the server to be reachable.
            CommonBasicData.NetworkState = NetworkRequestEnum.CheckNetworkState.NetworkRequestAsync<ISystemAPI, bool>().Result;
            Assert.True(CommonBasicData.NetworkState);
            CommonBasicData.Token = NetworkRequestEnum.Authenticate.NetworkRequestAsync<ISystemAPI, AuthenticateResponse>(new AuthenticateRequest
            {
                TenantId = CommonBasicData.PosBindInfo.TenantId,
                ClientPosBindId = CommonBasicData.PosBindInfo.Id,
                UserName = userName,
                Password = password
            }).Result;
            // Called with no arguments; the server must answer with the POS this binding created.
            var posInfo = NetworkRequestEnum.GetPosDetailInfo.NetworkRequestAsync<ISystemAPI, PosDetailInfoResponse>().Result;
            Assert.Equal(CommonBasicData.PosBindInfo.Id, posInfo.ManagePosBind.Id);
            Assert.Equal(CommonBasicData.PosBindInfo.MachineMac, posInfo.ManagePosBind.MachineMac);
        }

        /// <summary>
        /// A settled sale of one product (code) for 3.00 in cash, saved as the cashier saves it.
        /// </summary>
        private static BillMasterEntity SavedBill(PosInfoEntity pos, string productCode)
        {
            // The line has no ProductId; the product code also serves as its name.
            var line = new BillOrderDetailEntity { RowIndex = 1, ProductCode = productCode, ProductName = productCode, Qty = 1, RetailPrice = 3m, OriginalTotal = 3m, FinalTotal = 3m };
            line.SetGUID();
            var bill = new BillMasterEntity
            {
                ClientPosBindId = pos.Id,
                ClientShiftKey = Guid.NewGuid().ToString("N"),
                BillType = (int)BillTypeEnum.Sell,
                BillState = BillStateEnum.Completed,
                CreationTime = DateTime.Now,
                OriginalTotal = 3m,
                FinalTotal = 3m,
                ClientBillOrderDetailList = { line },
                ClientBillPayDetailList = { new BillPayDetailEntity { RowIndex = 1, PaymentWayCode = "00001", PaymentWayName = "现金", Amount = 3m } }
            };
            // Saved through IocService.InsertBill, which gives the bill its number before upload.
            Assert.True(IocService.InsertBill(bill));
            return bill;
        }

        private static List<BillMasterEntity> LocalBills(PosInfoEntity pos, BillStateEnum state)
        {
            // Reads up to 100 bills of this POS in the given state, sorted on CreationTime.
            return IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(DatabaseOperationEnum.GetBills, pos.Id, new[] { state }, true, "CreationTime", true, 0, 100, "");
        }

        /// <summary>
        /// Closes each message box the code under test shows, keeping its title.
        /// </summary>
        private static void CloseMessageBoxes(List<string> shown, CancellationToken done)
        {
            // A box still closing is seen again on the next look: each box counts once.
            var seen = new HashSet<Form>();
            while (!done.IsCancellationRequested)
            {
                try
                {
                    // OpenForms is copied to a list before filtering. Only visible, undisposed
                    // MessageBoxEx forms are taken.
                    foreach (var box in Application.OpenForms.Cast<Form>().ToList().OfType<MessageBoxEx>().Where(f => f.Visible && !f.IsDisposed))
                    {
                        // Runs on the thread that owns the box, where reading its label and
                        // closing it are allowed while that thread waits on the box.
                        box.Invoke(new Action(() =>
                        {
                            // Reads the text of the box's private lblMsg label by reflection, once
                            // per box.
                            if (seen.Add(box)) shown.Add(((Label)typeof(MessageBoxEx).GetField("lblMsg", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box)).Text);
                            box.Close();
                        }));
                    }
                }
                catch (InvalidOperationException)
                {
                    // The open forms changed while they were read, or the box closed meanwhile: look again.
                }
                // Looks again every 100 ms until cancelled.
                Thread.Sleep(100);
            }
        }

        private static MainWindow NotBuiltWindow()
        {
            // GetUninitializedObject runs neither constructors nor field initializers, so the
            // window has no controls and no handle.
            var window = (MainWindow)FormatterServices.GetUninitializedObject(typeof(MainWindow));
            // Keeps the finalizer from running on a form that was never constructed.
            GC.SuppressFinalize(window);
            return window;
        }
    }
}
