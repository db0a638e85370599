/*
 * Declares a fixed set of entries. Each entry is tied through a ModelType attribute to a key
 * string, a Chinese display label, an icon resource name and a ModelGroupTypeEnum group, so all
 * four values for an entry sit in one place next to its member. Adding an entry means adding one
 * member together with its attribute. The groups split the 19 entries into Set (nine members),
 * Function (eight) and None (two: TimeConsumingStatistics and Logout).
 */
namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// Every value from 0 to 18 is set explicitly. Moving a member therefore leaves its number
    /// unchanged, while changing a number changes which member any stored or compared integer maps
    /// to. Each attribute's first string repeats the member name exactly, for example "NextShift"
    /// on NextShift = 16, so a renamed member needs its key string renamed to stay matched.
    /// Two-character labels such as "交  班" and "验  券" hold two spaces between the characters, and
    /// any comparison against the label text must include them.
    /// </summary>
    public enum ModelTypeEnum
    {
        /// <summary>
        /// 客显钱箱
        /// </summary>
        [ModelType("PrintConfig", "客显钱箱", "icon_morepage_guestdisplaycashbox", ModelGroupTypeEnum.Set)]
        PrintConfig = 0,
        /// <summary>
        /// 分类收银设置
        /// </summary>
        [ModelType("CategoryShows", "收银分类设置", "icon_morepage_categoryset", ModelGroupTypeEnum.Set)]
        CategoryShows = 1,
        /// <summary>
        /// 双屏设置
        /// </summary>
        [ModelType("DoubleUI", "双屏设置", "icon_morepage_auxiliaryscreen", ModelGroupTypeEnum.Set)]
        DoubleUI = 2,
        /// <summary>
        /// 打印模板设置
        /// </summary>
        [ModelType("PrintModel", "打印模板设置", "icon_morepage_printset", ModelGroupTypeEnum.Set)]
        PrintModel = 3,
        /// <summary>
        /// 电子称设置
        /// </summary>
        [ModelType("WeightSet", "称重设置", "icon_morepage_weight", ModelGroupTypeEnum.Set)]
        WeightSet = 4,

        /// <summary>
        /// 读卡器设置
        /// </summary>
        [ModelType("CardReaderSet", "读卡器设置", "icon_morepage_cardreader", ModelGroupTypeEnum.Set)]
        CardReaderSet = 5,

        /// <summary>
        /// 一卡通串口
        /// </summary>
        [ModelType("IOSerialDeviceSet", "一卡通配置", "icon_morepage_yikatong", ModelGroupTypeEnum.Set)]
        IOSerialDeviceSet = 6,

        /// <summary>
        /// 数据更新
        /// </summary>
        [ModelType("UpdateBaseData", "更新数据", "icon_morepage_updatebasedata", ModelGroupTypeEnum.Function)]
        UpdateBaseData = 7,

        /// <summary>
        /// 标签打印
        /// </summary>
        [ModelType("LabelPrint", "价签打印", "icon_morepage_printbarcode", ModelGroupTypeEnum.Function)]
        LabelPrint = 8,

        /// <summary>
        /// 传秤
        /// </summary>
        [ModelType("TransmitSet", "传  秤", "icon_morepage_transmit", ModelGroupTypeEnum.Function)]
        TransmitSet = 9,

        /// <summary>
        /// 券核销
        /// </summary>
        [ModelType("ConsumeCoupon", "验  券", "icon_morepage_consumecoupon", ModelGroupTypeEnum.Function)]
        ConsumeCoupon = 10,

        /// <summary>
        /// 人脸通数据导入
        /// </summary>
        [ModelType("RecogDataImport", "人脸识别导入", "icon_morepage_recogdataimport", ModelGroupTypeEnum.Function)]
        RecogDataImport = 11,

        /// <summary>
        /// 快捷键设置
        /// </summary>
        [ModelType("UpdataKeyboardShortcut", "快捷键设置", "icon_morepage_keyboardshortcut", ModelGroupTypeEnum.Set)]
        UpdataKeyboardShortcut = 12,

        /// <summary>
        /// 系统设置
        /// </summary>
        [ModelType("SystemConfigSet", "系统设置", "icon_morepage_systemconfig", ModelGroupTypeEnum.Set)]
        SystemConfigSet = 13,

        /// <summary>
        /// 日志上传
        /// </summary>
        [ModelType("UpdateLoadLog", "日志上传", "icon_morepage_uploadlog", ModelGroupTypeEnum.Function)]
        UpdateLoadLog = 14,

        /// <summary>
        /// 密码修改
        /// </summary>
        [ModelType("UpdataPwd", "修改密码", "icon_morepage_updatepwd", ModelGroupTypeEnum.Function)]
        UpdataPwd = 15,

        /// <summary>
        /// 交班
        /// </summary>
        [ModelType("NextShift","交  班","icon_morepage_changeshift",ModelGroupTypeEnum.Function)]
        NextShift = 16,

        /// <summary>
        /// 请求统计
        /// </summary>
        [ModelType("TimeConsumingStatistics", "请求统计", "icon_morepage_requeststatistics", ModelGroupTypeEnum.None)]
        TimeConsumingStatistics = 17,

        /// <summary>
        /// 退出系统
        /// </summary>
        [ModelType("Logout", "退出系统", "icon_morepage_logout", ModelGroupTypeEnum.None)]
        Logout = 18
    }
}
