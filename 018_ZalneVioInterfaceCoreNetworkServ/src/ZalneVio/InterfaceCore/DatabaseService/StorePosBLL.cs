using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.InterfaceCore.DatabaseService
{
    /// <summary>
    /// 门店收银设备基本档案数据库操作接口
    /// </summary>
    public interface IStorePosBLL : IDatabaseBase<PosInfoEntity>
    {
    }
}
