namespace ZalneVio.BusinessControls
{
    /// <summary>
    /// 商品区的称重面板（白色样式）
    /// 白底黑字的称重显示，即 BaseWeightControl 本身的绘制：稳重/净重/零重指示、重量与清零/去皮按钮；
    /// 收银商品区与 ERP 开单界面使用
    /// </summary>
    public class ProductWhiteWeightControl : BaseWeightControl
    {
    }
}
