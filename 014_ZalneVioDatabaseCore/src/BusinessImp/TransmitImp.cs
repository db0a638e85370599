/*
 * Keeps the TransmitDataInfo table of product standards to send, reads the categories and display
 * rows for products whose PricingMode is 2 or 3, and stores one TransmitConfigEntity record per
 * device, keyed by GUID. The base DatabaseBase<TransmitEntity> constructor reads the
 * DatabaseRegisterObject attribute and creates a helper DatabaseBase for each listed type.
 * _transmitDevice is then taken from that registry. Writes that need more than one statement go
 * through ExecuteTransaction. Read queries append the business-scope fragment from
 * GetBusinessScopeSqlString2In, so their results depend on the BusinessScopeProduct table.
 */
using Dapper;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using System.Collections.Generic;
using System.Linq;
using System;

namespace ZalneVio.DatabaseCore.BusinessImp
{
    /// <summary>
    /// The types listed in DatabaseRegisterObject become helper instances in the base constructor.
    /// GetServiceObject&lt;TransmitConfigEntity&gt; looks its type up with a dictionary indexer, so
    /// dropping that type from this list makes construction throw KeyNotFoundException.
    /// </summary>
    [BusinessInterface(typeof(ITransmitBLL))]
    [DatabaseRegisterObject(new Type[] { typeof(TransmitConfigEntity), typeof(TransmitEntity) })]
    public class TransmitImp : DatabaseBase<TransmitEntity>, ITransmitBLL
    {
        /// <summary>
        /// 电子秤设备配置
        /// </summary>
        private IDatabaseBase<TransmitConfigEntity> _transmitDevice;

        // The initTable flag goes to the base and also to every registered helper, so one flag
        // decides whether all related tables are created or migrated.
        public TransmitImp(bool initTable)
            : base(initTable)
        {
            // This is safe here because the base constructor has already filled _registerObject
            // before this body runs.
            _transmitDevice = GetServiceObject<TransmitConfigEntity>();
        }

        // Replaces the whole TransmitDataInfo contents. The delete and the insert share one
        // transaction, so if the insert fails, the old rows come back on rollback. After a commit
        // the method returns 1, not the number of rows inserted. Exceptions from the transaction
        // propagate to the caller.
        public override long InsertList(List<TransmitEntity> datas)
        {
            //先清空商品数据
            ExecuteTransaction((tran) =>
            {
                string deletesql = "delete from TransmitDataInfo";
                // The tran argument is needed so that the delete is enlisted in the open
                // transaction and is undone on rollback.
                CommonExecute(deletesql,null,tran);

                // When Dapper gets a list as the parameter, it runs the insert once per element.
                // An empty list therefore leaves the table empty after the delete.
                CommonExecute(GetInsertSqlString(typeof(TransmitEntity)), datas, tran);
            });
            //插入电子称要同步的商品数据
            return 1;
        }

        /// <summary>
        /// 获取所有有称重商品的分类
        /// </summary>
        /// <param name="filterEmptyBarCode"></param>
        /// <returns></returns>
        public List<ProductCategoryEntity> GetWeighCategorys(bool filterEmptyBarCode)
        {
            // Stays empty unless filtering is requested, so by default categories with blank
            // barcodes are included.
            var barCodeSql = string.Empty;
            if (filterEmptyBarCode)
            {
                barCodeSql = " and bCode.BarCode != ''";
            }
            // The join repeats a category once for every product, standard and barcode under it,
            // so DISTINCT reduces the result to one row per category. The scope helper may append
            // something like " and s.Id in (5,7)".
            var sql = @"select distinct c.* from ProductCategory c inner join 
                                                     Product p on c.Id = p.ProductCategoryId inner join 
                                                     ProductStandard s on p.Id = s.ProductId inner join
                                                     ProductStandardBarCode bCode on s.Id = bCode.BaseProductStandardId
                                                     where c.IsQuickCategory = 0
                                                       and p.IsDeleted = 0
														       and p.IsActive = 1
														       and p.IsHide = 0
														       and s.IsHide = 0 
														       and (p.PricingMode == 2 or p.PricingMode == 3) " + barCodeSql + " "
                                                           + GetBusinessScopeSqlString2In("s.Id", true, "standard");
            // Passes no parameters, because every value has already been concatenated into the SQL
            // text.
            return CommonQuery<ProductCategoryEntity>(sql);
        }

        /// <summary>
        /// 获取电子称显示的商品信息
        /// </summary>
        /// <param name="keywords">查询商品名称、条码</param>
        /// <param name="categoryId">一级分类</param>
        /// <param name="isBarCode">是否只显示有条码</param>
        /// <param name="startIndex">开始查询行</param>
        /// <param name="count">查询行数</param>
        /// <returns></returns>
        public List<TransmitShowEntity> GetTransmitShowDatas(string keywords, long categoryId, bool isBarCode, int startIndex, int count)
        {
            // The brand, product, standard and barcode joins are satisfied through WHERE
            // conditions, so rows missing those records are dropped. Only TransmitDataInfo is
            // matched through ON. A standard with no transmit row still appears, with a null PLU
            // and BalanceCode. A category matches either through the product's own category or
            // through a QuickProduct link.
            var sql = @"select s.Id as StandardId,
                                  c.Id as CategoryId,
                                  pb.BrandName,
                                  p.Name as ProductName,
                                  t.PLUCode as PLU,
                                  t.TransmitProductCode as BalanceCode,
                                  p.Code as ProductCode,
                                  barCode.BarCode,
                                  s.StandardName,
                                  s.RetailPrice as Price,
                                  p.PricingMode as ProductType 
                                         from ProductBrand as pb left join 
                                              Product as p left join 
                                              ProductStandard as s left join 
                                              ProductStandardBarCode barCode left join
                                              ProductCategory c left join 
                                              TransmitDataInfo t on s.Id = t.StandardId
                                              where ((exists (select * from QuickProduct as qp where c.Id = qp.BaseQuickProductCategoryId and p.Id = qp.ProductId) or c.Id = p.ProductCategoryId) and p.IsDeleted = 0 and p.IsActive = 1 and p.IsHide = 0) and
                                                    c.IsQuickCategory == 0 and
                                                    pb.Id = p.BrandId and 
                                                    p.Id = s.ProductId and 
                                                    s.Id = barCode.BaseProductStandardId and 
                                                    p.IsDeleted = 0 and 
                                                    p.IsActive = 1 and 
                                                    p.IsHide = 0 and 
                                                    s.IsHide = 0 " + GetBusinessScopeSqlString2In("s.Id", true, "standard") + @" and 
                                                    (p.PricingMode = 2 or p.PricingMode = 3)";
            // true requires a non-empty barcode. false does not test the barcode at all and
            // instead keeps only standards whose StandardRelation is 1.
            if (isBarCode)
            {
                sql += " and barCode.BarCode != ''";
            }
            else
            {
                sql += "  and s.StandardRelation = 1";
            }
            // A categoryId of 0 or below applies no category filter.
            if (categoryId > 0)
            {
                sql = sql + " and c.Id = " + categoryId + " ";
            }
            if (!string.IsNullOrEmpty(keywords))
            {
                // UPPER is applied only to the columns. The @keywords value is compared exactly as
                // the caller passes it.
                sql = sql + " and (UPPER(p.Code) like '%' || @keywords || '%' or UPPER(p.PyCode) like '%' || @keywords || '%' or UPPER(p.Name) like '%' || @keywords || '%' or UPPER(barCode.BarCode) like '%' || @keywords || '%')";
            }

            //查询数据量较大、按分类、条码查询
            sql = sql + " group by barCode.BaseProductStandardId";
            //排序需要注意(c.Sort是一级分类排序,p.Sort是二级分类排序,bar码绑定排序)避免电子称显示时位置错乱
            sql = sql + " order by t.PLUCode,p.Code,c.Sort,p.Sort";
            // SQLite reads "limit a,b" as offset a and count b. For example, startIndex 20 and
            // count 10 returns rows 21 through 30 of the grouped, ordered result.
            sql = sql + " limit " + startIndex + "," + count + ";";
            // The anonymous object binds @keywords. When keywords is empty, the parameter is
            // supplied but the SQL never refers to it.
            return CommonQuery<TransmitShowEntity>(sql, new { keywords });
        }

        /// <summary>
        /// 插入电子称配置，1台电子秤对应1个配置，重置配置时直接清除原始配置，新增新的配置
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public bool InsertDeviceConfig(TransmitConfigEntity device)
        {
            // Holds the insert's affected-row count, which the lambda sets inside the transaction.
            var r = 0;
            ExecuteTransaction(tran =>
            {
                // Removing any row with the same GUID first makes this act as a replace: calling
                // it twice for one device leaves a single configuration row.
                CommonExecute(GetDeleteSqlByGUID(typeof(TransmitConfigEntity)), device, tran);
                r = CommonExecute(GetInsertSqlString(typeof(TransmitConfigEntity)), device, tran);
            });
            // true once the insert has written a row and the transaction has committed.
            return r > 0;
        }

        /// <summary>
        /// 删除电子称配置，若为重置页面未点击确定则删除原始配置
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public bool DeleteDeviceConfig(TransmitConfigEntity device)
        {
            // Runs outside a transaction. It returns false when no row with device.GUID exists.
            var r = CommonExecute(GetDeleteSqlByGUID(typeof(TransmitConfigEntity)), device);
            return r > 0;
        }

        /// <summary>
        /// 更新电子称配置
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public bool UpdateDeviceConfig(TransmitConfigEntity device)
        {
            // Writes every mapped column, GUID included, on the row whose GUID matches, so the
            // device's GUID must already be set.
            var sql = GetUpdataSqlString(typeof(TransmitConfigEntity)) + " where GUID = @GUID";
            var r = CommonExecute(sql, device);
            return r > 0;
        }

        /// <summary>
        /// 获取电子称配置
        /// </summary>
        /// <returns></returns>
        public List<TransmitConfigEntity> GetDevicesConfig()
        {
            // Reads through the helper instance, which uses its own connection and Dapper.Contrib
            // GetAll on the configuration table.
            return _transmitDevice.SelectList();
        }

        /// <summary>
        /// 清空所有的同步的称重商品
        /// </summary>
        /// <returns></returns>
        public bool DeleteAllTransmitDataList()
        {
            // Also returns false when the table was already empty, because no rows were affected.
            return CommonExecute("delete from TransmitDataInfo") > 0;
        }
    }
}
