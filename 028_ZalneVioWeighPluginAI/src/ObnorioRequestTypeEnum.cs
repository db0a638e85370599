namespace ZalneVio.WeighPluginAI
{
    /// <summary>
    /// 优优请求类型，每种对应识别服务的一个方法
    /// </summary>
    public enum ObnorioRequestTypeEnum
    {
        /// <summary>
        /// 初始化
        /// </summary>
        Init,
        /// <summary>
        /// 反初始化
        /// </summary>
        UnInit,
        /// <summary>
        /// 激活
        /// </summary>
        ActivateRequest,
        /// <summary>
        /// 同步商品
        /// </summary>
        PluSync,
        /// <summary>
        /// 识别
        /// </summary>
        AiMatching,
        /// <summary>
        /// 标记识别结果（学习）
        /// </summary>
        AiMarkedPlu,
        /// <summary>
        /// 设备信息
        /// </summary>
        GetDeviceInfoRequest,
        /// <summary>
        /// 学习模式识别
        /// </summary>
        StudyModeMatching,
        /// <summary>
        /// 学习模式标记
        /// </summary>
        StudyModeMark,
        /// <summary>
        /// 导出学习数据
        /// </summary>
        GetStudyDataRequest,
        /// <summary>
        /// 导入学习数据
        /// </summary>
        SetStudyDataRequest,
        /// <summary>
        /// 删除商品
        /// </summary>
        DeletePluData,
        /// <summary>
        /// 删除商品学习数据
        /// </summary>
        RemovePluStudyData,
        /// <summary>
        /// 摄像头列表
        /// </summary>
        GetCameraListRequest,
        /// <summary>
        /// 获取识别区域
        /// </summary>
        GetCameraAreaRequest,
        /// <summary>
        /// 设置识别区域
        /// </summary>
        SetCameraAreaRequest,
        /// <summary>
        /// 摄像头图像
        /// </summary>
        GetCameraImage,
        /// <summary>
        /// 摄像头视频流
        /// </summary>
        GetCameraStreamRequest
    }
}
