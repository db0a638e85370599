namespace ZalneVio.InterfaceCore.DatabaseService
{
    /// <summary>
    /// 业务接口基础接口
    /// </summary>
    public interface IBase
    {
    }
}
