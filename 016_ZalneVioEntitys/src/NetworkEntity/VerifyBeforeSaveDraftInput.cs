namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 单据保存草稿前校验输入参数
    /// </summary>
    public class VerifyBeforeSaveDraftInput
    {
    }
}
