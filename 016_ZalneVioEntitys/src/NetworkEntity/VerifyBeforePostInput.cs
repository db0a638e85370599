namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 单据记账前校验输入参数
    /// </summary>
    public class VerifyBeforePostInput
    {
    }
}
