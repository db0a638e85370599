/*
 * Drives the cashier page's add-product and edit forms, its more-buttons list and its scale input.
 * Each form is answered by name through CashierDialogs handlers that fill its private boxes and
 * call its handlers by reflection. A product made this way is checked in three places: the page's
 * cart, the local base data through IocService.DBOperaion, and the server's lists through
 * IocService.NetworkRequestAsync with the binding built by Bind. FillProduct and Ok serve all the
 * form handlers, and Ok cancels a form that stays open so the job's call can return. The weighing
 * test starts a process that serves a serial port at a file path and writes a scale config before
 * the page opens, then removes both afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ZalneVio.BusinessControls;
using Xunit;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using ZalneVio.WeighLibrary;

namespace ZalneVio.Tests
{
    /// <summary>
    /// The cashier page's add-product job (AddProductForm with the server's product code), its more
    /// buttons and weighed products read from the scale.
    /// </summary>
    public partial class CashierTests
    {
        [Fact]
        public void UnknownCode_IsCreatedAsAProductWithTheServersCode_GoesIntoTheCart_AndScansFromThen()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    // This bar code is not among the seeded products, so scanning it takes the
                    // unknown-code path.
                    const string barCode = "6901234000017";
                    string code = null;
                    // The page asks whether to add the unknown code (answered yes); the form keeps the
                    // code as the bar code, takes the category's next code from the server.
                    dialogs.On("AddProductForm", f =>
                    {
                        Field<InputTitleErrorTextBox>(f, "txtProductName").Content = "手工酸奶";
                        var category = Field<InputTitleComboBox>(f, "cmbProductCategory").ComboBox;
                        // The category is chosen by its shown text. If "食品" is missing, IndexOf
                        // gives -1 and the selection is cleared.
                        category.SelectedIndex = category.Items.IndexOf("食品");
                        // The auto-code handler fills the code box from the server before the code
                        // is read.
                        Invoke(f, "BtnAutoCode_Click", null, EventArgs.Empty);
                        code = Field<InputTitleErrorTextBox>(f, "txtProductCode").Content;
                        Field<InputTitleErrorTextBox>(f, "txtSpec").Content = "杯";
                        Field<InputTitleErrorTextBox>(f, "txtPrice").Content = "4.5";
                        Ok(f);
                    });
                    page.Scan(barCode);
                    // The message carries the dialogs' texts, so a refusal explains a wrong or
                    // missing code.
                    Assert.True(code == "020001", code + ";" + string.Join(";", dialogs.Messages));
                    var line = page.Cart().Single();
                    // One unit at 4.5 gives a final total of 4.5.
                    Assert.Equal(new object[] { barCode, code, "手工酸奶", 4.5m }, new object[] { line.BarCode, line.ProductCode, line.ProductName, line.FinalTotal });

                    Assert.Contains(ServerProducts(), p => p.Code == code && p.Name == "手工酸奶");

                    // The client's base data holds it: scanned again, it is found.
                    page.Scan(barCode);
                    // Summing Qty holds whether the second scan raised the existing line or added
                    // a new one: 1 + 1 = 2.
                    Assert.Equal(2m, page.Cart().Sum(p => p.Qty));
                    page.Clear(dialogs);
                }
            }, 40);
        }

        [Fact]
        public void AddProductKey_CreatesAProductWithASecondUnit_AndTheServerAndTheLocalBaseDataHoldBothUnits()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    string code = null;
                    dialogs.On("AddProductForm", f =>
                    {
                        // A null member price leaves the member-price box as the form fills it.
                        code = FillProduct(f, "6901234000024", "苏打水", "瓶", "2.5", null);
                        // The unit's button opens the units form: a box of 12 at 28.
                        Invoke(f, "OperationButton_Click", null, EventArgs.Empty);
                        Ok(f);
                    });
                    dialogs.On("AddProductStandardForm", f =>
                    {
                        Invoke(f, "Control_ButtonAddClick", null, EventArgs.Empty);
                        // The add handler creates one unit row, and that row is the first child of
                        // standardContent.
                        var row = Field<Control>(f, "standardContent").Controls[0];
                        Field<InputTitleErrorTextBox>(row, "txtStandardName").Content = "箱";
                        Field<InputTitleErrorTextBox>(row, "txtStandardRelation").Content = "12";
                        Field<InputTitleErrorTextBox>(row, "txtPrice").Content = "28";
                        Ok(f);
                    });
                    Assert.True(page.Shortcut("KeyboardAddProduct"), string.Join(";", dialogs.Messages));

                    // The expected order is by StandardRelation: the base unit 瓶 at relation 1 and
                    // 2.5, then the box 箱 at relation 12 and 28.
                    var units = new object[] { "瓶", 1m, 2.5m, "箱", 12m, 28m };
                    var local = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByProductCode, code, true);
                    Assert.Equal(units, local.Standards.OrderBy(s => s.StandardRelation).SelectMany(s => new object[] { s.StandardName, s.StandardRelation, s.RetailPrice }));
                    // The server's unit list covers the whole binding, so it is narrowed to the
                    // new product's id.
                    var kept = IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProductStandardEntity>>(NetworkRequestEnum.GetBaseProductStandardList, Bind()).Result;
                    Assert.Equal(units, kept.Where(s => s.ProductId == local.Product.Id).OrderBy(s => s.StandardRelation).SelectMany(s => new object[] { s.StandardName, s.StandardRelation, s.RetailPrice }));
                    // A product made through the shortcut is only created and never put into the
                    // cart.
                    Assert.Empty(page.Cart());
                }
            }, 40);
        }

        [Theory]
        [InlineData(null, "", null, "商品名称不能为空，请填写")]
        [InlineData(null, "豆浆", "5", "会员价不能大于零售价")]
        [InlineData(Cola, "豆浆", null, "商品条码【6900000000014】已存在")]   // the server's refusal is shown
        public void AddProductKey_RefusesAnEmptyNameAMemberPriceOverRetailAndATakenBarCode_AndNothingIsCreated(string barCode, string name, string memberPrice, string tip)
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    // The server's product count before the attempt must equal the count after a
                    // refused one.
                    int before = ServerProducts().Count;
                    var tips = new List<string>();
                    bool stayedOpen = false;
                    dialogs.On("AddProductForm", f =>
                    {
                        FillProduct(f, barCode, name, "杯", "4.5", memberPrice);
                        // BtnOk_Click is called directly, not through Ok, so a refused form stays
                        // open for its state to be read.
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                        stayedOpen = f.Visible;
                        foreach (var box in new[] { "txtProductName", "txtMemberPrice" })
                        {
                            // The name and member-price refusals show in each box's private error
                            // text, and the taken bar code comes as a message, so both sources are
                            // searched.
                            tips.Add(Field<string>(Field<InputTitleErrorTextBox>(f, box), "_tipErrorText"));
                        }
                        // Cancelling closes the refused form so the shortcut call returns.
                        f.DialogResult = DialogResult.Cancel;
                    });
                    Assert.True(page.Shortcut("KeyboardAddProduct"));
                    Assert.True(stayedOpen, "the form stays open");
                    Assert.True(tips.Concat(dialogs.Messages).Any(m => m?.Contains(tip) == true), string.Join(";", tips.Concat(dialogs.Messages)));
                    Assert.Equal(before, ServerProducts().Count);
                }
            }, 40);
        }

        [Fact]
        public void ProductEditKey_ChangesTheChosenProductsPrice_OnTheServerAndInTheLocalBaseData()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    const string barCode = "6901234000031";
                    string code = null;
                    // The product is created first, so the edit has a product of its own to work
                    // on.
                    dialogs.On("AddProductForm", f => { code = FillProduct(f, barCode, "绿豆糕", "盒", "9.9", null); Ok(f); });
                    Assert.True(page.Shortcut("KeyboardAddProduct"), string.Join(";", dialogs.Messages));

                    // The product is picked from the search, its price changed in the same form.
                    dialogs.On("SelectProductByStanadrdForm1", f =>
                    {
                        SetBoxText(f, "txtSearch", "绿豆糕");
                        Invoke(f, "SearchButton_Click", null, EventArgs.Empty);
                        // Ok on the selection form confirms the searched product, and the edit
                        // form then opens for it.
                        Ok(f);
                    });
                    bool codeKept = false;
                    dialogs.On("AddProductForm", f =>
                    {
                        // The code must be shown and read-only, so the edit cannot change the
                        // product's code.
                        codeKept = Field<InputTitleErrorTextBox>(f, "txtProductCode").TextBox.ReadOnly && Field<InputTitleErrorTextBox>(f, "txtProductCode").Content == code;
                        Field<InputTitleErrorTextBox>(f, "txtPrice").Content = "12";
                        Ok(f);
                    });
                    Assert.True(page.Shortcut("KeyboardUpdateProduct"), string.Join(";", dialogs.Messages));
                    Assert.True(codeKept, "the form shows the product's code, read-only");

                    var local = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByProductCode, code, true);
                    // Single holds because the product was made with one unit only.
                    Assert.Equal(12m, local.Standards.Single().RetailPrice);
                    var kept = IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProductStandardEntity>>(NetworkRequestEnum.GetBaseProductStandardList, Bind()).Result;
                    Assert.Equal(12m, kept.Single(s => s.ProductId == local.Product.Id).RetailPrice);
                    page.Scan(barCode);
                    // A scan after the edit prices one unit at the new 12.
                    Assert.Equal(12m, page.Cart().Single().FinalTotal);
                    page.Clear(dialogs);
                }
            }, 40);
        }

        [Fact]
        public void MoreButtons_AShortcutKeyPressedInTheList_RunsThatShortcutsJob()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    page.Scan(Cola);
                    // The list's key of 删除商品 (I) deletes the selected line.
                    var key = CommonKeyboards.KeyboardShortcuts.First(k => k.MethodLocation.EndsWith(".KeyboardDelete")).NewKey;
                    dialogs.On("MoreButtonForm", f => Invoke(f, "Window_KeyDown", null, new KeyEventArgs((Keys)Enum.Parse(typeof(Keys), key))));
                    // The more-buttons form opens modally, and its handler presses the key inside
                    // that form.
                    Invoke(page.Model, "MoreButton_Click", null, EventArgs.Empty);
                    Assert.True(page.Cart().Count == 0, key + ";" + string.Join(";", dialogs.Messages));
                }
            }, 40);
        }

        [Fact]
        public void WeighedProduct_TakesTheStableWeightOfTheScaleAsItsQuantity_AndIsPricedByWeightTimesUnitPrice()
        {
            // 1.250 kg at 12.80 a kilogram gives 16.00.
            const string apple = "6900000000052";   // 红富士苹果, by weight, 12.80 a kilogram
            // A fresh directory per run keeps the port link and the weight file apart from any
            // earlier run.
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "scale-" + Guid.NewGuid().ToString("N"))).FullName;
            var config = Path.Combine(GlobalField.AppConfigPath, "WeighConfig.xml");
            var link = Path.Combine(dir, "ttySCALE");
            // The served weight is read from this file.
            File.WriteAllText(Path.Combine(dir, "w.txt"), "1.250");
            // The scale stand-in offers its serial port as a link; the page opens the scale the
            // settings name (quick weighing, weight taken without asking).
            var scale = Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "serialscale-standin"), $"\"{link}\" \"{Path.Combine(dir, "w.txt")}\"") { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                // Waiting up to 8 seconds for the link keeps the config from naming a port that
                // does not exist yet.
                Assert.True(SpinWait.SpinUntil(() => File.Exists(link), 8000), "the scale stand-in offers its port");
                // The saved settings make the page open the scale at the link with 9600 baud, 8
                // data bits, no parity and one stop bit, with both flags set to 1.
                Assert.True(WeighConfig.SaveWeightConfig(new WeighEntity { DeviceName = "DJOS2X", PointNumber = link, BaudRate = 9600, DataBits = 8, StopBits = StopBits.One, Parity = Parity.None, IsQuickWight = 1, IsAutoOk = 1 }));
                _app.Ui.Run(() =>
                {
                    using (var page = new CashierPage())
                    using (var dialogs = new CashierDialogs())
                    {
                        var weight = Field<BaseWeightControl>(page.Model, "weightControl");
                        var until = DateTime.Now.AddSeconds(8);
                        // The page reads the scale in the background, so the loop pumps for up to
                        // 8 seconds until the weight reads 1.250 before scanning.
                        while (DateTime.Now < until && weight.Weight != 1.250m)
                        {
                            Application.DoEvents();
                            Thread.Sleep(20);
                        }
                        page.Scan(apple);
                        var line = page.Cart().SingleOrDefault();
                        Assert.True(line != null, "weight " + weight.Weight + ";" + string.Join(";", dialogs.Messages));
                        Assert.Equal(1.250m, line.Qty);
                        Assert.Equal(16.00m, line.FinalTotal);
                        page.Clear(dialogs);
                    }
                }, 40);
            }
            finally
            {
                // The cleanup runs even on failure. It disposes the scale driver, deletes the
                // config so later pages open no scale, stops the process and removes the
                // directory.
                WeighDrive.WeightDrice?.MyDispose();
                File.Delete(config);
                scale.Kill();
                scale.WaitForExit(3000);
                scale.Dispose();
                Directory.Delete(dir, true);
            }
        }

        #region add-product helpers

        /// <summary>
        /// Types a product into AddProductForm (the code from the server's auto code of the first
        /// category) and returns the code.
        /// </summary>
        private static string FillProduct(Form f, string barCode, string name, string unit, string price, string memberPrice)
        {
            // A null bar code leaves whatever the form already holds, such as a scanned unknown
            // code.
            if (barCode != null) Field<InputTitleErrorTextBox>(f, "txtBarCode").Content = barCode;
            Field<InputTitleErrorTextBox>(f, "txtProductName").Content = name;
            // The auto code comes from the server, and it must be fetched before the code box is
            // read at the end.
            Invoke(f, "BtnAutoCode_Click", null, EventArgs.Empty);
            Field<InputTitleErrorTextBox>(f, "txtSpec").Content = unit;
            Field<InputTitleErrorTextBox>(f, "txtPrice").Content = price;
            if (memberPrice != null) Field<InputTitleErrorTextBox>(f, "txtMemberPrice").Content = memberPrice;
            return Field<InputTitleErrorTextBox>(f, "txtProductCode").Content;
        }

        /// <summary>
        /// Presses the form's OK; a form that refuses is cancelled so the job goes on to its assertions.
        /// </summary>
        private static void Ok(Form f)
        {
            Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
            // A form still visible after OK refused the input, and cancelling it lets the caller's
            // modal call return.
            if (f.Visible) f.DialogResult = DialogResult.Cancel;
        }

        private static BindInfoRequest Bind()
        {
            var bind = CommonBasicData.PosBindInfo;
            // The request carries the tenant, store, binding id and machine MAC that the server's
            // base-data lists are queried by.
            return new BindInfoRequest { TenantId = bind.TenantId, StoreId = bind.StoreId, ClientPosBindId = bind.Id, MachineMac = bind.MachineMac };
        }

        private static List<ProductEntity> ServerProducts()
        {
            // .Result blocks the UI thread until the server answers.
            return IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProductEntity>>(NetworkRequestEnum.GetBaseProductList, Bind()).Result;
        }

        #endregion
    }
}
