/*
 * Persists changes to a store's POS device record: Update is overridden to match the row by its
 * quoted "Id" column and runs inside ExecuteTransaction.
 */
using System.Data;

using Dapper;
using System.Data.SQLite;

using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;

using ZalneVio.InterfaceCore;
using ZalneVio.InterfaceCore.DatabaseService;

namespace ZalneVio.DatabaseCore
{
    /// <summary>
    /// 门店收银设备基本档案类
    /// </summary>
    [BusinessInterface(typeof(IStorePosBLL))]
    public class StorePosImp : DatabaseBase<PosInfoEntity>, IStorePosBLL
    {
        public StorePosImp(bool initTable) : base(initTable) { }

        #region 保存数据

        /// <summary>
        /// 更新收银设备信息
        /// </summary>
        public override bool Update(PosInfoEntity data)
        {
            bool result = false;
            this.ExecuteTransaction(delegate (IDbTransaction tran)
            {
                string inserSql = this.GetUpdataSqlString(typeof(PosInfoEntity)) + " where \"Id\" = @Id";
                // result is captured by the delegate and read after ExecuteTransaction returns; it
                // is true when at least one row was affected.
                result = this.CommonExecute(inserSql, data, null) > 0;
            });
            return result;
        }
        #endregion
    }
}
