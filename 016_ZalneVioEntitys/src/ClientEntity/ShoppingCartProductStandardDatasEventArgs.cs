/*
 * Event arguments that carry a requested product standard id into a shopping-cart event and carry
 * the matching order detail lines back out.
 */
using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 购物车中获取特定的商品规格集合事件参数
    /// </summary>
    public class ShoppingCartProductStandardDatasEventArgs : EventArgs
    {
        /// <summary>
        /// The id is set once here but stays settable. A value of 0 asks for every line, as the
        /// property comment states.
        /// </summary>
        public ShoppingCartProductStandardDatasEventArgs(long standardId)
        {
            StandardId = standardId;
        }

        /// <summary>
        /// 购物车特定的商品规格ID
        /// 为0时表示获得全部商品
        /// </summary>
        public long StandardId { set; get; }

        /// <summary>
        /// 返回的特定商品规格记录集
        /// </summary>
        public List<BillOrderDetailEntity> ProductStandardList { set; get; } = new List<BillOrderDetailEntity>();
    }
}
