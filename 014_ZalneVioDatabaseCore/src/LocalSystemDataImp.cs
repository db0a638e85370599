/*
 * Keeps keyed settings in LocalSystemData, hands out daily order and meal card numbers, and reads
 * and writes LocationConfig and QuickUpdateQtyInfo rows. Writes for a key go through the Insert
 * override, which acts as an upsert. The caller first loads the key's existing row into _localData
 * and then calls Insert. Insert updates that row if one was found, inserts otherwise, and clears
 * _localData afterwards. The number generators read a counter row, reset it if it was last updated
 * on an earlier day or increment it otherwise, and save it back the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;

namespace ZalneVio.DatabaseCore
{
    /// <summary>
    /// 描述：本地系统数据表业务实现
    /// </summary>
    [BusinessInterface(typeof(ILocalSystemDataBLL))]
    [DatabaseRegisterObject(new Type[] { typeof(LocationConfigEntity), typeof(QuickUpdateQtyInfoEntity) })]
    public class LocalSystemDataImp : DatabaseBase<LocalSystemDataEntity>,  ILocalSystemDataBLL
    {
        #region 业务定履实现
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="initTable">是否执行创建表及更新表的操作</param>
        public LocalSystemDataImp(bool initTable)
            : base(initTable)
        { }
        #endregion

        #region DatabaseBase<E>抽象方法实现
        // Hands the existing row for the key being written from the caller to Insert; null means
        // the key has no row yet. It must be loaded just before each Insert, because Insert resets
        // it to null even when it throws.
        private LocalSystemDataEntity _localData;
        public override long Insert(LocalSystemDataEntity data)
        {
            try
            {
                //不为null时表示该key已经存在数据
                if (_localData != null)
                {
                    // Only Value and Remark are copied from the incoming entity, and the stored
                    // row keeps its GUID, Key and other fields. For example, InsertProductVersion
                    // always rewrites the "IdentificationIndex" row, whatever Key the entity
                    // carries.
                    _localData.Value = data.Value;
                    _localData.Remark = data.Remark;
                    return Update(_localData) ? 1 : 0;
                }

                return base.Insert(data);
            }
            finally
            {
                _localData = null;
            }
        }
        #endregion

        #region ILocalSystemDataBLL 实现
        public LocalSystemDataEntity GetLocalSystemData(string key)
        {
            // Returns the first row with this key, or null when the key is absent.
            return CommonQuery<LocalSystemDataEntity>("select * from LocalSystemData where Key = @Key", new { Key = key }).FirstOrDefault();
        }

        public bool InsertSystemData(LocalSystemDataEntity entity)
        {
            _localData = GetLocalSystemData(entity.Key);
            return Insert(entity) > 0;
        }

        public bool InsertProductVersion(LocalSystemDataEntity entity)
        {
            // The lookup key is fixed, so the entity's own Key does not choose the row that gets
            // updated.
            _localData = GetLocalSystemData("IdentificationIndex");
            return Insert(entity) > 0;
        }

        public bool InsertBusinessScopeState(LocalSystemDataEntity entity)
        {
            _localData = GetLocalSystemData("IsSetBusinessScope");
            return Insert(entity) > 0;
        }

        /// <summary>
        /// 获取订单数据对应的单号
        /// </summary>
        /// <param name="posCode">pos编码</param>
        /// <returns>可用单号</returns>
        public string GetBillNumber(string posCode)
        {
            // Loading the counter into _localData makes the later Insert calls update this row
            // rather than add another one.
            _localData = GetLocalSystemData("SerialNumber");
            string _serialNumber;
            if (_localData == null)
            {
                var _lData = new LocalSystemDataEntity()
                {
                    Key = "SerialNumber",
                    Value = "00001",
                    Remark = "流水号，每天归零，记账后递增。",
                };

                if (Insert(_lData) > 0)
                    _serialNumber = _lData.Value;
                else throw new Exception("新增订单流水号失败");
            }
            else
            {
                // Starts as the reset value and is replaced below only when the counter was last
                // updated today.
                _serialNumber = "00001";

                //判断日期是否是同一天 决定数值是否归零
                if (DateTime.Parse(_localData.LastUpdateDatetime).Date == CommonBasicData.AppDateTime.Date)
                {
                    int _lastSerialNumber;
                    if (!int.TryParse(_localData.Value, out _lastSerialNumber))
                        throw new Exception("更新订单流水号失败");

                    // The increment keeps five digits: "00041" is read as 41 and becomes 42, then
                    // "00042". PadLeft never cuts, so 99999 becomes "100000".
                    _localData.Value = (_lastSerialNumber + 1).ToString().PadLeft(5, '0');
                    _serialNumber = _localData.Value;
                }
                else
                {
                    _localData.Value = _serialNumber;
                }

                _localData.LastUpdateDatetime = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd HH:mm:ss");//修改时间
                // _localData is still set, so Insert updates the existing counter row.
                if (Insert(_localData) <= 0)
                    throw new Exception("更新订单流水号失败");
            }

            //yyMMddHHmmfff + posCode + 流水号
            return CommonBasicData.AppDateTime.ToString("yyMMddHHmmfff") + posCode + _serialNumber;
        }
         /// <summary>
        /// 获取订单数据对应的餐牌号
        /// </summary>
        /// <param name="posCode">pos编码</param>
        /// <returns>可用餐牌号</returns>
        public string GetMealCardNumber(string posCode)
        {
            // Uses the same daily counter scheme as GetBillNumber, under key "MealCardNumber" with
            // three digits. "007" becomes "008", and the first call of a day returns "001".
            _localData = GetLocalSystemData("MealCardNumber");
            string _serialNumber;
            if (_localData == null)
            {
                var _lData = new LocalSystemDataEntity()
                {
                    Key = "MealCardNumber",
                    Value = "001",
                    Remark = "餐牌号，每天归零，取号后递增。",
                };

                if (Insert(_lData) > 0)
                    _serialNumber = _lData.Value;
                else throw new Exception("新增餐牌号失败");
            }
            else
            {
                _serialNumber = "001";

                //判断日期是否是同一天 决定数值是否归零
                if (DateTime.Parse(_localData.LastUpdateDatetime).Date == CommonBasicData.AppDateTime.Date)
                {
                    int _lastSerialNumber;
                    if (!int.TryParse(_localData.Value, out _lastSerialNumber))
                        throw new Exception("更新餐牌号失败");

                    _localData.Value = (_lastSerialNumber + 1).ToString().PadLeft(3, '0');
                    _serialNumber = _localData.Value;
                }
                else
                {
                    _localData.Value = _serialNumber;
                }

                _localData.LastUpdateDatetime = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd HH:mm:ss");//修改时间
                if (Insert(_localData) <= 0)
                    throw new Exception("更新餐牌号失败");
            }

            // posCode needs at least three characters, since the characters at index 1 and 2 are
            // taken. posCode "X12Y" with serial "008" gives "A12008".
            return "A"+posCode.Substring(1,2) + _serialNumber;
        }

        /// <summary>
        /// 回退流水号
        /// </summary>
        /// <param name="serialNumber"></param>
        /// <returns></returns>
        public bool RestoreSerialNumber(string serialNumber)
        {
            // Throws if serialNumber is not a number; "00042" gives 42. The counter row is
            // expected to exist, because it is updated or deleted below.
            int _serialNumber = Convert.ToInt32(serialNumber);
            _localData = GetLocalSystemData("SerialNumber");
            if (_serialNumber > 1)
            {
                // The counter steps back one, "00042" to "00041", so the next GetBillNumber on the
                // same day hands out 00042 again.
                _localData.Value = (_serialNumber-1).ToString().PadLeft(5, '0');
                _localData.LastUpdateDatetime = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd HH:mm:ss");//修改时间
                return Insert(_localData) > 0;
            }

            //流水号为1时，直接删除
            var sql = GetDeleteSqlByGUID(typeof(LocalSystemDataEntity));
            return CommonExecute(sql, _localData) > 0;
        }

        public bool InsertPettyCash(LocalSystemDataEntity entity)
        {
            // Upserts the "PettyCash" row, whatever Key the entity holds.
            _localData = GetLocalSystemData("PettyCash");
            return Insert(entity) > 0;
        }

        /// <summary>
        /// 数据更新，先删除所有，然后插入数据
        /// </summary>
        /// <returns></returns>
        public bool InsertLocationConfigList(List<LocationConfigEntity> datas)
        {
            bool result = false;
            // Replaces all of LocationConfig in one transaction; the result is true if anything
            // was deleted or inserted.
            this.ExecuteTransaction(tran =>
            {
                //删除数据
                var _sql = "delete from LocationConfig";
                var deletedCount = CommonExecute(_sql, null, tran);

                //插入新数据
                _sql = GetInsertSqlString(typeof(LocationConfigEntity));
                var insertedCount = CommonExecute(_sql, datas, tran);

                result = (deletedCount > 0) || (insertedCount > 0);
            });

            return result;
        }

        /// <summary>
        /// 修改区域配置
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool UpdateLocationConfig(LocationConfigEntity data)
        {
            bool result = false;
            this.ExecuteTransaction(tran =>
            {
                //删除数据
                var _sql = "delete from LocationConfig where Key = @Key";
                // Deleting by Key and then inserting the same entity replaces that key's row, or
                // adds it if none existed.
                var deletedCount = CommonExecute(_sql, data, tran);

                //插入新数据
                _sql = GetInsertSqlString(typeof(LocationConfigEntity));
                var insertedCount = CommonExecute(_sql, data, tran);

                result = (deletedCount > 0) || (insertedCount > 0);
            });

            return result;
        }

        /// <summary>
        /// 获取所有区域配置
        /// </summary>
        /// <returns></returns>
        public List<LocationConfigEntity> GetLocationConfigList()
        {
            var sql = "select * from LocationConfig";
          return  CommonQuery<LocationConfigEntity>(sql);
        }

        /// <summary>
        /// 读取所有快速调整的条目
        /// </summary>
        /// <returns></returns>
        public List<QuickUpdateQtyInfoEntity> GetAllQuickUpdateQtyInfoList(int startRow,int count)
        {
            // startRow is the offset and count the row limit, so 0 and 50 give the first 50 rows.
            // There is no order by, so rows come in whatever order SQLite returns.
            var sql = $"select * from QuickUpdateQtyInfo limit {startRow},{count};";
            return CommonQuery<QuickUpdateQtyInfoEntity>(sql).ToList();
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool InsertQuickUpdateQtyInfo(QuickUpdateQtyInfoEntity entity)
        {
            // The insert SQL is built from the entity's runtime type.
            var sql = GetInsertSqlString(entity.GetType());
            return CommonExecute(sql, entity) > 0;
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool DeleteQuickUpdateQtyInfo(QuickUpdateQtyInfoEntity entity)
        {
            // Deletes the row whose GUID matches the entity's.
            var sql= GetDeleteSqlByGUID(entity.GetType());
            return CommonExecute(sql, entity) > 0;
        }
        #endregion
    }
}
