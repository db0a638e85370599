namespace ZalneVio.WeighPluginAI
{
    /// <summary>
    /// 视方识别指令
    /// </summary>
    public enum CommandTypeEnum
    {
        /// <summary>
        /// 识别商品
        /// </summary>
        GetProducts,
        /// <summary>
        /// 学习商品
        /// </summary>
        SetProduct,
        /// <summary>
        /// 删除商品
        /// </summary>
        shifang_command_del_product,
        /// <summary>
        /// 获取图像
        /// </summary>
        shifang_command_get_image,
        /// <summary>
        /// 激活
        /// </summary>
        active,
        /// <summary>
        /// 取消激活
        /// </summary>
        unActive,
        /// <summary>
        /// 是否激活
        /// </summary>
        isActive,
        /// <summary>
        /// 摄像头是否打开
        /// </summary>
        isCameraOpen,
        /// <summary>
        /// 获取识别区域
        /// </summary>
        getDrawRange,
        /// <summary>
        /// 设置识别区域
        /// </summary>
        setDrawRange,
        /// <summary>
        /// 导出模板
        /// </summary>
        exportTemplate,
        /// <summary>
        /// 导入模板
        /// </summary>
        importTemplate
    }
}
