/*
 * Declares one call that turns a BindPosRequest into a PosInfoEntity.
 */
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.InterfaceCore.NetworkService
{
    public interface IStorePosAPI
    {
        PosInfoEntity BindPOS(BindPosRequest reqParm);
    }
}
