using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Dapper;
using Xunit;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.NetworkCore;
using ZalneVio.Services;

namespace ZalneVio.Tests
{
    /// <summary>
    /// IocService (025) as the program calls it: the local SQLite database (014) it registers and
    /// operates by DatabaseOperationEnum, and the network requests (022) it makes by NetworkRequestEnum,
    /// pointed by the server setting at the server stand-in on a loopback port.
    /// </summary>
    public class ServicesTests : IClassFixture<PosServerFixture>, IClassFixture<LocalDatabaseFixture>
    {
        private readonly PosServerFixture _server;

        /// <summary>
        /// StartOfClass must come first: it clears closed pages out of static events and registers
        /// the network services only if none are registered yet.
        /// </summary>
        public ServicesTests(PosServerFixture server, LocalDatabaseFixture database)
        {
            _server = server;
            // What MainWindow.Loading registers before its first request and its first database use.
            ProgramServices.StartOfClass();
            // When the database is missing, this creates the file and its tables, so even after
            // the deletion test below the next test starts with a usable database.
            IocService.RegisterDataBaseService();
        }

        [Fact]
        public void RegisterDataBaseService_WithoutDatabase_CreatesTheFileWithItsTables()
        {
            // The whole folder goes, so registration has to rebuild it from nothing; the
            // constructor's registration repairs it again for the following tests.
            Directory.Delete(Path.GetDirectoryName(GlobalField.CalmebexDataBasePath), true);

            IocService.RegisterDataBaseService();

            Assert.True(File.Exists(GlobalField.CalmebexDataBasePath));
            using (var conn = new SQLiteConnection("Data Source=" + GlobalField.CalmebexDataBasePath))
            {
                var tables = conn.Query<string>("select name from sqlite_master where type = 'table'").ToList();
                // Subset, not Equal: the file may hold more tables than these eight.
                Assert.Subset(new HashSet<string>(tables), new HashSet<string> { "PosBindInfo", "UserInfo", "Product", "PaymentWay", "LocalSystemData", "BillMaster", "BillOrderDetail", "BillPayDetail" });
            }
        }

        [Fact]
        public void StorePos_Inserted_IsReadBackByListAndById()
        {
            var pos = NewPos(9001);

            // The insert is expected to answer 1 for the single POS row it adds.
            Assert.Equal(1L, DatabaseOperationEnum.Insert.DBOperaion<IStorePosBLL, long>(pos));

            // Other tests' POS rows may share the table, so only the row with this id must appear
            // exactly once.
            var listed = Assert.Single(DatabaseOperationEnum.SelectList.DBOperaion<IStorePosBLL, List<PosInfoEntity>>(), p => p.Id == pos.Id);
            var byId = DatabaseOperationEnum.Select.DBOperaion<IStorePosBLL, PosInfoEntity>(pos.Id);
            foreach (var read in new[] { listed, byId })
            {
                Assert.Equal(pos.GUID, read.GUID);
                Assert.Equal("0001", read.StoreCode);
                Assert.Equal("009", read.PosCode);
                // BindTime has whole seconds, so it is compared exactly after the round trip.
                Assert.Equal(pos.BindTime, read.BindTime);
            }
        }

        [Fact]
        public void Bill_Saved_IsFoundByItsStateWithItsLinesAndPayments()
        {
            var pos = NewPos(9002);
            var bill = NewBill(pos, DateTime.Now);

            // The bill is built with no BillNumber; the assertion below reads it from the same
            // object after the save.
            Assert.True(DatabaseOperationEnum.InsertBill.DBOperaion<IBillBLL, bool>(bill, pos));

            // A bill saved without a number takes the next one of the POS.
            Assert.False(string.IsNullOrEmpty(bill.BillNumber));
            // Filtered by this POS's id and the Completed state, so only this test's bill can
            // match.
            var completed = DatabaseOperationEnum.GetBills.DBOperaion<IBillBLL, List<BillMasterEntity>>(pos.Id, new[] { BillStateEnum.Completed }, true, "CreationTime", true, 0, 10, "");
            var found = Assert.Single(completed);
            Assert.Equal(bill.BillNumber, found.BillNumber);
            // 6.00 is the single line of NewBill: 2 × 3.00.
            Assert.Equal(6m, found.FinalTotal);
            // The saved bill keeps its Completed state; nothing under this POS is Uploaded yet.
            Assert.Empty(DatabaseOperationEnum.GetBills.DBOperaion<IBillBLL, List<BillMasterEntity>>(pos.Id, new[] { BillStateEnum.Uploaded }, true, "CreationTime", true, 0, 10, ""));

            // The header from GetBills is filled in with its lines and payments, one of each as
            // NewBill built them.
            var detail = DatabaseOperationEnum.GetBillDetail.DBOperaion<IBillBLL, BillMasterEntity>(found);
            Assert.Equal("100001", Assert.Single(detail.ClientBillOrderDetailList).ProductCode);
            Assert.Equal(6m, Assert.Single(detail.ClientBillPayDetailList).Amount);
        }

        [Fact]
        public void Bill_SavedAgainThenDeleted_KeepsOneGiftCardLogAndTheDeleteAnswersTrue()
        {
            var pos = NewPos(9003);
            var bill = NewBill(pos, DateTime.Now);
            bill.ClientBillPayDetailList[0].GiftCardPayLog = new BillGiftCardPayLogEntity { RowIndex = 1, GiftCardName = "礼品卡", Amount = 6m };
            // Counts the pay logs with plain SQL, bypassing the services. The anonymous object is
            // built on each call, so it reads the BillNumber the first save assigned.
            Func<long> logs = () =>
            {
                using (var conn = new SQLiteConnection("Data Source=" + GlobalField.CalmebexDataBasePath))
                    return conn.ExecuteScalar<long>("select count(*) from BillGiftCardPayLog where BillNumber = @BillNumber", new { bill.BillNumber });
            };

            // Saving the same bill again (as a re-upload does) replaces it, pay logs included.
            Assert.True(DatabaseOperationEnum.InsertBill.DBOperaion<IBillBLL, bool>(bill, pos));
            // After two saves of the same bill, one log row (not two) shows the second save
            // replaced the first.
            Assert.True(DatabaseOperationEnum.InsertBill.DBOperaion<IBillBLL, bool>(bill, pos));
            Assert.Equal(1L, logs());

            // Deleting by number is expected to answer true and remove the bill's pay log along
            // with it.
            Assert.True(DatabaseOperationEnum.DeleteBill.DBOperaion<IBillBLL, bool>(bill.BillNumber));
            Assert.Equal(0L, logs());
        }

        [Fact]
        public void Bills_OfYesterdaySavedToday_AddUpInYesterdaysSalesDailyRow()
        {
            var pos = NewPos(9004);
            var yesterday = DateTime.Today.AddDays(-1);

            Assert.True(DatabaseOperationEnum.InsertBill.DBOperaion<IBillBLL, bool>(NewBill(pos, yesterday.AddHours(23)), pos));
            // Two bills at 23:00 and 23:30 yesterday, 6.00 each, should fold into one day row: 2
            // bills, 12.00.
            Assert.True(DatabaseOperationEnum.InsertBill.DBOperaion<IBillBLL, bool>(NewBill(pos, yesterday.AddHours(23.5)), pos));

            // The range is passed as text, from the day's date to its last second, 23:59:59.
            var rows = DatabaseOperationEnum.GetSalesDailyDatas.DBOperaion<IReportBLL, List<SalesDailyEntity>>(
                pos.Id, yesterday.ToString("yyyy-MM-dd"), yesterday.ToString("yyyy-MM-dd 23:59:59"), "CreationTime", true, 0, 10);
            var row = Assert.Single(rows);
            Assert.Equal(2, row.BillCount);
            Assert.Equal(12m, row.FinalTotal);
        }

        [Fact]
        public void NetworkRequest_GoesThroughTheServerSettingAndParsesTheServerJson()
        {
            var urls = new List<string>();
            // The debug log's sender is a DebugLogEntity whose Content carries the requested URL.
            EventHandler log = (sender, e) => urls.Add(((DebugLogEntity)sender).Content);
            // A static event: the handler is removed in finally so later tests' requests are not
            // added to this list.
            HttpClientHelper.NetwordDebugLogNotification += log;
            try
            {
                Assert.True(NetworkRequestEnum.CheckNetworkState.NetworkRequestAsync<ISystemAPI, bool>().Result);
                var serverTime = NetworkRequestEnum.GetServerDateTime.NetworkRequestAsync<ISystemAPI, DateTime>().Result;

                Assert.InRange(serverTime, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
            }
            finally
            {
                HttpClientHelper.NetwordDebugLogNotification -= log;
            }
            // The URL starts with the fixture's address, showing the request followed the server
            // setting.
            Assert.Contains(_server.Url + "/api/services/app/Auth/GetServerDateTime", urls);
        }

        [Fact]
        public void NetworkRequest_ServerDown_ConnectionCheckAnswersFalseAndDataRequestFailsNamed()
        {
            // Port 0 lets the system pick a free port; stopping the listener leaves it closed, so
            // connections to it are refused.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var closedPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // Kept here and restored in finally, since this test overwrites the shared network
            // state.
            var networkState = CommonBasicData.NetworkState;
            Environment.SetEnvironmentVariable(ServerHostSetting.VariableName, "http://127.0.0.1:" + closedPort);
            try
            {
                // MainWindow.Loading and LoginForm take the answer as the network state and start offline.
                CommonBasicData.NetworkState = NetworkRequestEnum.CheckNetworkState.NetworkRequestAsync<ISystemAPI, bool>().Result;
                // The connection check answers false instead of throwing.
                Assert.False(CommonBasicData.NetworkState);

                // A data request fails with the request named (MainWindow.CheckServerDateTime shows it).
                var error = Assert.Throws<AggregateException>(() => NetworkRequestEnum.GetServerDateTime.NetworkRequestAsync<ISystemAPI, DateTime>().Result);
                Assert.Equal("执行请求(GetServerDateTime)时出现异常", error.InnerException.Message);
            }
            finally
            {
                // Points the setting back at the fixture's server, which later tests in this class
                // still use.
                Environment.SetEnvironmentVariable(ServerHostSetting.VariableName, _server.Url);
                CommonBasicData.NetworkState = networkState;
            }
        }

        [Fact]
        public void CreateProductDetail_TwoProductsWithOneCategoryOfNoId_EachLineTakesItsProductsCategory()
        {
            // The category has no Id (0), and both products share it.
            var category = new ProductCategoryEntity { Name = "未分类" };
            var standard = new ProductStandardEntity { RetailPrice = 3m, MemberPrice = 3m, MemberPrice2 = 3m, MemberPrice3 = 3m, MemberPrice4 = 3m, MemberPrice5 = 3m };

            // Each product carries its own ProductCategoryId, 5 and 6, while the category object
            // is the same for both calls.
            var first = BusinessDataCalculate.CreateProductDetail(category, new ProductEntity { Id = 1, ProductCategoryId = 5 }, standard, null);
            var second = BusinessDataCalculate.CreateProductDetail(category, new ProductEntity { Id = 2, ProductCategoryId = 6 }, standard, null);

            Assert.Equal(5L, first.ProductCategoryId);
            Assert.Equal(6L, second.ProductCategoryId);
            Assert.Equal("未分类", second.ProductCategoryName);
            // The shared category keeps Id 0: the first call did not write product 1's category id
            // into it.
            Assert.Equal(0L, category.Id);
        }

        /// <summary>
        /// One line of 2 × 3.00 = 6.00 and one cash payment of 6.00. BillNumber is left empty so
        /// InsertBill assigns one.
        /// </summary>
        private static BillMasterEntity NewBill(PosInfoEntity pos, DateTime creationTime)
        {
            var line = new BillOrderDetailEntity { RowIndex = 1, ProductId = 1, ProductCode = "100001", ProductName = "可口可乐330ml", Qty = 2, RetailPrice = 3m, OriginalTotal = 6m, FinalTotal = 6m };
            line.SetGUID();
            return new BillMasterEntity
            {
                ClientPosBindId = pos.Id,
                ClientShiftKey = "shift-1",
                BillType = (int)BillTypeEnum.Sell,
                BillState = BillStateEnum.Completed,
                CreationTime = creationTime,
                CreatorUserName = "admin",
                OriginalTotal = 6m,
                FinalTotal = 6m,
                ClientBillOrderDetailList = { line },
                ClientBillPayDetailList = { new BillPayDetailEntity { RowIndex = 1, PaymentWayId = 1, PaymentWayCode = "00001", PaymentWayName = "现金", Amount = 6m } }
            };
        }

        /// <summary>
        /// A fresh upper-case GUID as MachineMac on each call; the store and POS codes are fixed,
        /// as the read-back test expects.
        /// </summary>
        private static PosInfoEntity NewPos(long id)
        {
            return new PosInfoEntity
            {
                Id = id,
                TenantId = 1,
                StoreId = 1,
                PosCode = "009",
                StoreCode = "0001",
                StoreName = "演示门店",
                MachineMac = Guid.NewGuid().ToString().ToUpper(),
                BindTime = new DateTime(2024, 5, 6, 7, 8, 9)
            };
        }
    }
}
