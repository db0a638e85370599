using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;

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
                    const string barCode = "6901234000017";
                    string code = null;
                    // The page asks whether to add the unknown code (answered yes); the form keeps the
                    // code as the bar code, takes the category's next code from the server.
                    dialogs.On("AddProductForm", f =>
                    {
                        Field<InputTitleErrorTextBox>(f, "txtProductName").Content = "手工酸奶";
                        var category = Field<InputTitleComboBox>(f, "cmbProductCategory").ComboBox;
                        category.SelectedIndex = category.Items.IndexOf("食品");
                        Invoke(f, "BtnAutoCode_Click", null, EventArgs.Empty);
                        code = Field<InputTitleErrorTextBox>(f, "txtProductCode").Content;
                        Field<InputTitleErrorTextBox>(f, "txtSpec").Content = "杯";
                        Field<InputTitleErrorTextBox>(f, "txtPrice").Content = "4.5";
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                    });
                    page.Scan(barCode);
                    Assert.True(code == "020001", code + ";" + string.Join(";", dialogs.Messages));
                    var line = page.Cart().Single();
                    Assert.Equal(new object[] { barCode, code, "手工酸奶", 4.5m }, new object[] { line.BarCode, line.ProductCode, line.ProductName, line.FinalTotal });

                    var bind = CommonBasicData.PosBindInfo;
                    var kept = IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProductEntity>>(NetworkRequestEnum.GetBaseProductList,
                        new BindInfoRequest { TenantId = bind.TenantId, StoreId = bind.StoreId, ClientPosBindId = bind.Id, MachineMac = bind.MachineMac }).Result;
                    Assert.Contains(kept, p => p.Code == code && p.Name == "手工酸奶");

                    // The client's base data holds it: scanned again, it is found.
                    page.Scan(barCode);
                    Assert.Equal(2m, page.Cart().Sum(p => p.Qty));
                    page.Clear(dialogs);
                }
            }, 40);
        }
    }
}
