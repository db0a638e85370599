/*
 * Registers a POS machine: BindPOS sends its BindPosRequest through the inherited Post<T> and
 * returns the PosInfoEntity it yields.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;

namespace ZalneVio.NetworkCore
{
    [BusinessInterface(typeof(IStorePosAPI))]
    public class StorePosAPI : NetworkRequestBase, IStorePosAPI
    {
        public StorePosAPI(NetworkRequestEnum request) : base(request)
        {

        }

        /// <summary>
        /// POS机注册
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public PosInfoEntity BindPOS(BindPosRequest reqParm)
        {
            // reqParm is not checked or converted here first.
            return Post<PosInfoEntity>(reqParm);
        }
    }
}
