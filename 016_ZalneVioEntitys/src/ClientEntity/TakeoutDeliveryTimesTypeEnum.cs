using System.ComponentModel;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 美团外卖 配送类型
    /// </summary>
    public enum TakeoutDeliveryTimesTypeEnum
    {
        /// <summary>
        /// 全部
        /// </summary>
        [Description("全部配送")]
        None = 0,

        ///<summary>
        ///普通配送
        ///</summary>
        [Description("普通配送")]
        General = 1,

        ///<summary>
        ///选择时段配送
        ///</summary>
        [Description("选择时段配送")]
        SelectTimes = 2,

        ///<summary>
        ///加急配送
        ///</summary>
        [Description("加急配送")]
        Expedited = 3,

        ///<summary>
        /// 预约配送
        ///</summary>
        [Description("预约配送")]
        TargetDate = 4 ,

        // Other names, as the takeout queries of 014 use them.
        [Description("全部配送")]
        All = None,
        [Description("普通配送")]
        Standard = General,
        [Description("加急配送")]
        Express = Expedited,
        [Description("预约配送")]
        Preorder = TargetDate,
        [Description("选择时段配送")]
        SendSelf = SelectTimes
    }
}
