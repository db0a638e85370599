using System.ComponentModel;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 读卡器设备型号
    /// </summary>
    public enum CardReaderTypeEnum
    {
        /// <summary>
        /// 无
        /// </summary>
        [Description("无")]
        None = 0,

        /// <summary>
        /// 通用
        /// </summary>
        [Description("通用ID读卡器")]
        COMMON_ID_CARD = 1,

        /// <summary>
        /// 明华RF_U010_GZ
        /// </summary>
        [Description("明华澳汉RF_U010_GZ")]
        MW_RF_EYE_U010_GZ = 2,

        /// <summary>
        /// 明华Q3_U100
        /// </summary>
        [Description("明华澳汉Q3_U100")]
        MW_Q3_U100 = 3,

        /// <summary>
        /// 明华 URF_R330
        /// </summary>
        [Description("明华澳汉URF_R330")]
        MW_URF_R330 = 4
    }

    /// <summary>
    /// Explicit values 0 to 7. They stay fixed if members are reordered, so any new member needs a
    /// new number.
    /// </summary>
    public enum ConfigTypeEnum
    {
        Font = 0,
        Select = 1,
        Point = 2,
        Size = 3,
        Count = 4,
        Grid = 5,
        Type = 6,
        String = 7,

        // Other names the configs and their readers use for the same kinds (by the DataJson each stores).
        字体样式 = Font, Location = Font, MainForm = Font,
        选中设置 = Select, SelectField = Select,
        SelectLocation = Point, SelectSize = Size, SelectCount = Count,
        表格样式 = Grid, DataGrid = Grid, DataGridColumn = Grid, DataGridViewColumn = Grid, SaleDataGridViewLocation = Grid, SelectGrid = Grid,
        类型设置 = Type, SelectType = Type,
        字符设置 = String,
    }

    //上传到服务器的日志枚举
    public enum DebugLogTypeEnum
    {
        /// <summary>
        /// 数据库
        /// </summary>
        [Description("本地数据操作")] DataBase,

        /// <summary>
        /// 网络
        /// </summary>
        [Description("网络请求")] Network,

        /// <summary>
        /// AI
        /// </summary>
        [Description("AI服务")] AIDrive,

        // Other names, as the services (025) and network core (022) use them.
        [Description("本地数据操作")] DatabaseAccess = DataBase,
        [Description("网络请求")] HttpRequestNotice = Network
    }

    #region 配重服务

    /// <summary>
    /// 下发方式枚举
    /// </summary>
    public enum BarCodeTypeEnum
    {
        /// <summary>
        /// 重量金额码(18位)
        /// </summary>
        /// <remarks>
        /// 标识(2) + 商品码(5) + 重量(5) + 金额(5) + 标识位(1)
        /// </remarks>
        [Description("重量金额码(18位)|标识(2)+商品码(5)+重量(5)+金额(5)+标识位(1)")]
        WeightMoney = 0,

        /// <summary>
        /// 金额重量码(18位)
        /// </summary>
        /// <remarks>
        /// 标识(2) + 商品码(5) + 金额(5) + 重量(5) + 标识位(1)
        /// </remarks>
        [Description("金额重量码(18位)|标识(2)+商品码(5)+金额(5)+重量(5)+标识位(1)")]
        MoneyWeight = 1,

        /// <summary>
        /// 重量码(13位)
        /// </summary>
        /// <remarks>
        /// 标识(2) + 商品码(5) + 重量(5) + 标识位(1)
        /// </remarks>
        [Description("重量码(13位)|标识(2)+商品码(5)+重量(5)+标识位(1)")]
        Weight = 2,

        /// <summary>
        /// 金额码(13位)
        /// </summary>
        /// <remarks>
        /// 标识(2) + 商品码(5) + 金额(5) + 标识位(1)
        /// </remarks>
        [Description("金额码(13位)|标识(2)+商品码(5)+金额(5)+标识位(1)")]
        Money = 3,

        /// <summary>
        /// 金额重量码(20位)
        /// </summary>
        /// <remarks>
        /// 标识(2) + 商品码(5) + 金额(6) + 重量(6) + 标识位(1)
        /// </remarks>
        [Description("金额重量码(20位)|标识(2)+商品码(5)+金额(6)+重量(6)+标识位(1)")]
        MoneyWeight20 = 4,

        /// <summary>
        /// 未设置条码赋码
        /// </summary>
        [Description("未设置")]
        None = 5,
    }

    #endregion
}
