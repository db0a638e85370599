/*
 * Declares what a host control must offer: theme refresh for itself or one control, registering
 * and dispatching keyboard methods, and product stock and assist-quantity lookups.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.NetworkEntity;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 公共接口
    /// </summary>
    public interface ICommon
    {
        void RefreshSetTheme();

        /// <summary>
        /// Takes one target control and a CashierTypeEnum theme, unlike RefreshSetTheme, which
        /// takes no arguments.
        /// </summary>
        void SetControlTheme(Control control, CashierTypeEnum themeType);
        /// <summary>
        /// 添加所有的方法名称
        /// </summary>
        void AddMethods();
        bool ExecuteKeyboardsMethod(KeyEventArgs key);


        /// <summary>
        /// 查询库存
        /// </summary>
        /// <returns></returns>
        List<ProductStockResponse> GetProductsStockList(List<long> productIds, string tipMsg = "");
        string GetProductStandardAssistQty(long productId, long standardId, decimal baseStandQty);
    }
}
