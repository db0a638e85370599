/*
 * Reads and writes product master data, payment ways, settings and promotion projects with
 * hand-built SQL, run through the base class helpers CommonQuery, CommonExecute and
 * ExecuteTransaction. InsertBaseDataAsync replaces whole tables from a batch of lists and then
 * rebuilds ProductBriefInfo, a flattened table with one row per standard that passes its filters.
 * InsertNewProduct, DeleteUpdateProduct and UpdateCashierModeProductPrice keep that table in step
 * with the tables it is built from. Lookups either read ProductBriefInfo, when the caller asks for
 * business scope, or join Product, ProductStandard, ProductStandardBarCode and ProductCategory
 * directly. The constructor must assign the typed table handles before SelectAllBaseData and the
 * GetAll methods call SelectList on them.
 */
using Dapper;
using Dapper.Contrib.Extensions;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.CommonData;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.Inputs;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ZalneVio.DatabaseCore
{
    // BusinessInterface names IBaseDataBLL, and DatabaseRegisterObject lists the entity types this
    // class works with. Every entity type passed to GetServiceObject in the constructor appears in
    // this list, so a new handle field needs its type added here too.
    [BusinessInterface(typeof(IBaseDataBLL))]
    [DatabaseRegisterObject(new Type[] {
        typeof(ProductBrandEntity),
        typeof(ProductCategoryEntity),
        typeof(ProductEntity),
        typeof(ProductStandardEntity),
        typeof(ProductStandardBarCodeEntity),
        typeof(QuickProductEntity),
        typeof(PaymentWayEntity),
		typeof(PosSettingEntity),
        typeof(QuickRemarkEntity),
        typeof(TransmitCommonConfigEntity),
        typeof(TransmitEntity),
        typeof(WaiMaiDeliveryManEntity),
        typeof(ProjectMasterEntity),
        typeof(ProjectMemberCardTypeLevelEntity),
        typeof(ProjectProductBrandEntity),
        typeof(ProjectProductCategoryEntity),
        typeof(ProjectMaster4SpecialPriceEntity),
        typeof(ProjectProductStandard4SpecialPriceEntity),
        typeof(ProjectProductStandard4SpecialPriceLadderQtyEntity),
        typeof(ProjectMaster4DiscountEntity),
        typeof(ProjectProductStandard4DiscountEntity),
        typeof(ProjectMaster4BuyFullEntity),
        typeof(ProjectMaster4BuyFullDetailEntity),
        typeof(ProjectProductStandard4BuyFullEntity),
        typeof(ProjectMaster4FullReductionEntity),
        typeof(ProjectMaster4FullReductionDetailEntity),
        typeof(ProjectProductStandard4FullReductionEntity),
        typeof(ProjectMaster4BuyGiftsEntity),
        typeof(ProjectMaster4BuyGiftsDetailEntity),
        typeof(ProjectProductStandard4BuyGiftsEntity),
        typeof(ProjectMaster4N2SpecialPriceEntity),
        typeof(ProjectProductStandard4N2SpecialPriceEntity),
        typeof(ProjectMaster4CombinationEntity),
        typeof(ProjectMaster4CombinationDetailEntity),
        typeof(ProjectMaster4CouponGiftsEntity),
        typeof(ProjectMaster4CouponGiftsDetalEntity),
        typeof(ProjectProductStandard4CouponGiftsEntity),
        typeof(ProjectMaster4BuyFreeEntity),
        typeof(ProjectMaster4BuyFreeDetailEntity),
        typeof(ProjectProductStandard4BuyFreeEntity),
        typeof(ProductWithBaseProductComponentEntity),
        typeof(ProductBusinessScopeEntity),
        typeof(ProductBriefInfoEntity),
        typeof(ProductHotEntity),
        typeof(ProductPackageSettingEntity),
        typeof(ProductPackageEntity),
        typeof(TasteGroupEntity),
        typeof(TasteEntity),
        typeof(ProductTasteGroupEntity),
        typeof(ProductStandardWeightEntity) })]
    public class BaseDataImp : DatabaseBase<UserInfoEntity>, IBaseDataBLL
    {
        #region init

        /// <summary>
        /// 接口的内部实现
        /// </summary>
        private IDatabaseBase<ProductBrandEntity> _productBrand;
        // Typed table handles, each assigned once in the constructor. The shown methods reach them
        // only through SelectList: SelectAllBaseData, GetAllProduct, GetAllStandard, GetAllBarCode
        // and GetAllPaymentWay. Everything else goes through CommonQuery and CommonExecute with
        // SQL text.
        private IDatabaseBase<ProductCategoryEntity> _productCategory;
        private IDatabaseBase<ProductEntity> _product;
        private IDatabaseBase<ProductStandardEntity> _productStandard;
        private IDatabaseBase<ProductStandardBarCodeEntity> _productBarCode;
        private IDatabaseBase<ProductBriefInfoEntity> _productBriefInfo;
        private IDatabaseBase<PaymentWayEntity> _paymentWay;
        private IDatabaseBase<PosSettingEntity> _posSetting;
        private IDatabaseBase<ProductHotEntity> _productHot;


        #region  项目宝底层数据层

        /// <summary>
        /// 会员卡项目主表
        /// </summary>
        private IDatabaseBase<ProjectMasterEntity> _projectMaster;
        /// <summary>
        /// 会员卡项目会员卡分级表
        /// </summary>
        private IDatabaseBase<ProjectMemberCardTypeLevelEntity> _projectMemberCardTypeLevel;
        /// <summary>
        /// 会员卡项目品牌表
        /// </summary>
        private IDatabaseBase<ProjectProductBrandEntity> _projectProductBrand;
        /// <summary>
        /// 会员卡项目商品类型表
        /// </summary>
        private IDatabaseBase<ProjectProductCategoryEntity> _projectProductCategory;
        /// <summary>
        /// 有效期 - 特价优惠活动主表
        /// </summary>
        private IDatabaseBase<ProjectMaster4SpecialPriceEntity> _projectMaster4SpecialPrice;
        /// <summary>
        /// 有效期 - 特价优惠活动商品标准列表
        /// </summary>
        private IDatabaseBase<ProjectProductStandard4SpecialPriceEntity> _projectProductStandard4SpecialPrice;
        /// <summary>
        /// 有效期 - 特价优惠活动 - 梯度数量
        /// </summary>
        private IDatabaseBase<ProjectProductStandard4SpecialPriceLadderQtyEntity> _projectProductStandard4SpecialPriceLadderQty;
        /// <summary>
        /// 有效期 - 会员折扣优惠活动主表
        /// </summary>
        private IDatabaseBase<ProjectMaster4DiscountEntity> _projectMaster4Discount;
        /// <summary>
        /// 有效期 - 会员折扣优惠活动商品标准列表
        /// </summary>
        private IDatabaseBase<ProjectProductStandard4DiscountEntity> _projectProductStandard4Discount;
        /// <summary>
        /// 有效期 - 买满减免折优惠活动主表
        /// </summary>
        private IDatabaseBase<ProjectMaster4BuyFullEntity> _projectMaster4BuyFull;
        /// <summary>
        /// 有效期 - 买满减免折优惠活动 - 满足条件列表
        /// </summary>
        private IDatabaseBase<ProjectMaster4BuyFullDetailEntity> _projectMaster4BuyFullDetail;
        /// <summary>
        /// 有效期 - 买满减免折优惠活动商品标准列表
        /// </summary>
        private IDatabaseBase<ProjectProductStandard4BuyFullEntity> _projectProductStandard4BuyFull;
        /// <summary>
        /// 有效期 - 购物满赠商品优惠活动主表
        /// </summary>
        private IDatabaseBase<ProjectMaster4FullReductionEntity> _projectMaster4FullReduction;
        /// <summary>
        /// 有效期 - 购物满赠商品优惠活动 - 满足条件列表
        /// </summary>
        private IDatabaseBase<ProjectMaster4FullReductionDetailEntity> _projectMaster4FullReductionDetail;
        /// <summary>
        /// 有效期 - 购物满赠商品优惠活动商品标准列表
        /// </summary>
        private IDatabaseBase<ProjectProductStandard4FullReductionEntity> _projectProductStandard4FullReduction;
        /// <summary>
        /// 有效期 - 商品买满赠优惠活动主表
        /// </summary>
        private IDatabaseBase<ProjectMaster4BuyGiftsEntity> _projectMaster4BuyGifts;
        /// <summary>
        /// 有效期 - 商品买满赠优惠活动 - 满足条件列表
        /// </summary>
        private IDatabaseBase<ProjectMaster4BuyGiftsDetailEntity> _projectMaster4BuyGiftsDetail;
        /// <summary>
        /// 有效期 - 商品买满赠优惠活动商品标准列表
        /// </summary>
        private IDatabaseBase<ProjectProductStandard4BuyGiftsEntity> _projectProductStandard4BuyGifts;
        /// <summary>
        /// 有效期 - N件特价优惠活动主表
        /// </summary>
        private IDatabaseBase<ProjectMaster4N2SpecialPriceEntity> _projectMaster4N2SpecialPrice;
        /// <summary>
        /// 有效期 - N件特价优惠活动 - 商品标准列表
        /// </summary>
        private IDatabaseBase<ProjectProductStandard4N2SpecialPriceEntity> _projectProductStandard4N2SpecialPrice;
        /// <summary>
        /// 有效期 - 组合搭配优惠活动主表
        /// </summary>
        private IDatabaseBase<ProjectMaster4CombinationEntity> _projectMaster4Combination;
        /// <summary>
        /// 有效期 - 组合搭配优惠活动 - 组合商品列表 
        /// </summary>
        private IDatabaseBase<ProjectMaster4CombinationDetailEntity> _projectProductStandard4CombinationDetail;
        /// <summary>
        /// 有效期 - 优惠券发放活动主表
        /// </summary>
        private IDatabaseBase<ProjectMaster4CouponGiftsEntity> _projectMaster4CouponGifts;
        /// <summary>
        /// 有效期 - 优惠券发放活动 - 发放优惠券列表
        /// </summary>
        private IDatabaseBase<ProjectMaster4CouponGiftsDetalEntity> _projectMaster4CouponGiftsDetal;
        /// <summary>
        /// 有效期 - 优惠券发放活动 - 商品标准列表
        /// </summary>
        private IDatabaseBase<ProjectProductStandard4CouponGiftsEntity> _projectProductStandard4CouponGifts;
        /// <summary>
        /// 有效期 - 买免活动主表
        /// </summary>
        private IDatabaseBase<ProjectMaster4BuyFreeEntity> _projectMaster4BuyFree;
        /// <summary>
        /// 有效期 - 买免活动-满足条件列表
        /// </summary>
        private IDatabaseBase<ProjectMaster4BuyFreeDetailEntity> _projectMaster4BuyFreeDetail;
        /// <summary>
        /// 有效期 - 买免活动-商品标准列表
        /// </summary>
        private IDatabaseBase<ProjectProductStandard4BuyFreeEntity> _projectProductStandard4BuyFree;

        #endregion

        /// <summary>
        /// 标准重量信息
        /// </summary>
        private IDatabaseBase<ProductStandardWeightEntity> _productStandardWeight;
        #endregion

        #region 构造

        /// <summary>
        /// 基础底层的构造
        /// </summary>
        /// <param name="initTable">是否初始化数据表</param>
        public BaseDataImp(bool initTable) : base(initTable)
        {
            // Runs after the base constructor has received initTable. The product, payment way,
            // setting and hot-sale handles come first, then the promotion project handles that
            // SelectAllBaseData reads.
            _productBrand = GetServiceObject<ProductBrandEntity>();
            _productCategory = GetServiceObject<ProductCategoryEntity>();
            _product = GetServiceObject<ProductEntity>();
            _productStandard = GetServiceObject<ProductStandardEntity>();
            _productBarCode = GetServiceObject<ProductStandardBarCodeEntity>();
            _productBriefInfo = GetServiceObject<ProductBriefInfoEntity>();
            _paymentWay = GetServiceObject<PaymentWayEntity>();
            _posSetting = GetServiceObject<PosSettingEntity>();
            _productHot = GetServiceObject<ProductHotEntity>();
            // Promotion project handles. Most kinds have a master table, a detail or condition
            // table and a product-standard table. SelectAllBaseData loads the detail rows with SQL
            // of its own rather than through the detail handles.
            _projectMaster = GetServiceObject<ProjectMasterEntity>();
            _projectMemberCardTypeLevel = GetServiceObject<ProjectMemberCardTypeLevelEntity>();
            _projectProductBrand = GetServiceObject<ProjectProductBrandEntity>();
            _projectProductCategory = GetServiceObject<ProjectProductCategoryEntity>();
            _projectMaster4SpecialPrice = GetServiceObject<ProjectMaster4SpecialPriceEntity>();
            _projectProductStandard4SpecialPrice = GetServiceObject<ProjectProductStandard4SpecialPriceEntity>();
            // The ladder quantity handle is read last in SelectAllBaseData, after all the other
            // promotion tables.
            _projectProductStandard4SpecialPriceLadderQty = GetServiceObject<ProjectProductStandard4SpecialPriceLadderQtyEntity>();
            _projectMaster4Discount = GetServiceObject<ProjectMaster4DiscountEntity>();
            _projectProductStandard4Discount = GetServiceObject<ProjectProductStandard4DiscountEntity>();
            _projectMaster4BuyFull = GetServiceObject<ProjectMaster4BuyFullEntity>();
            _projectMaster4BuyFullDetail = GetServiceObject<ProjectMaster4BuyFullDetailEntity>();
            _projectProductStandard4BuyFull = GetServiceObject<ProjectProductStandard4BuyFullEntity>();
            _projectMaster4FullReduction = GetServiceObject<ProjectMaster4FullReductionEntity>();
            _projectMaster4FullReductionDetail = GetServiceObject<ProjectMaster4FullReductionDetailEntity>();
            _projectProductStandard4FullReduction = GetServiceObject<ProjectProductStandard4FullReductionEntity>();
            _projectMaster4BuyGifts = GetServiceObject<ProjectMaster4BuyGiftsEntity>();
            _projectMaster4BuyGiftsDetail = GetServiceObject<ProjectMaster4BuyGiftsDetailEntity>();
            _projectProductStandard4BuyGifts = GetServiceObject<ProjectProductStandard4BuyGiftsEntity>();
            _projectMaster4N2SpecialPrice = GetServiceObject<ProjectMaster4N2SpecialPriceEntity>();
            _projectProductStandard4N2SpecialPrice = GetServiceObject<ProjectProductStandard4N2SpecialPriceEntity>();
            _projectMaster4Combination = GetServiceObject<ProjectMaster4CombinationEntity>();
            _projectProductStandard4CombinationDetail = GetServiceObject<ProjectMaster4CombinationDetailEntity>();
            _projectMaster4CouponGifts = GetServiceObject<ProjectMaster4CouponGiftsEntity>();
            _projectMaster4CouponGiftsDetal = GetServiceObject<ProjectMaster4CouponGiftsDetalEntity>();
            _projectProductStandard4CouponGifts = GetServiceObject<ProjectProductStandard4CouponGiftsEntity>();
            _projectMaster4BuyFree = GetServiceObject<ProjectMaster4BuyFreeEntity>();
            _projectMaster4BuyFreeDetail = GetServiceObject<ProjectMaster4BuyFreeDetailEntity>();
            _projectProductStandard4BuyFree = GetServiceObject<ProjectProductStandard4BuyFreeEntity>();
        }
        #endregion

        #region 基本资料

        #region 异步添加基础数据

        /// <summary>
        /// 异步添加基础数据
        /// </summary>
        /// <param name="baseDatas">基础数据</param>
        /// <param name="updateProductData">是否更新商品数据</param>
        public void InsertBaseDataAsync(List<object> baseDatas, bool updateProductData)
        {
            // A null or empty batch returns before any transaction starts, so no table is cleared.
            if (baseDatas == null || baseDatas.Count <= 0)
            {
                return;
            }
            // Every delete and insert for the batch, and the ProductBriefInfo rebuild, is given
            // the same tran, so they run as one transaction through ExecuteTransaction.
            ExecuteTransaction((tran) =>
            {
                // Extra WHERE text for the rebuild query below. It stays empty unless
                // updateProductData is set and a non-empty business scope list arrives in the
                // batch.
                string getBusinessScopeSqlString = String.Empty;

                // Elements are handled in list order, and each one empties its whole table first.
                // If the batch holds two lists for the same table, only the rows of the later one
                // remain.
                foreach (var baseData in baseDatas)
                {
                    // Null elements are skipped without error.
                    if (baseData != null)
                    {
                        //自营范围
                        if (updateProductData && baseData is List<ProductBusinessScopeEntity>)
                        {
                            // A business scope list is used here only to choose the filter. It
                            // still goes through the generic delete and insert below, like any
                            // other element.
                            var businessScopeList = baseData as List<ProductBusinessScopeEntity>;
                            if (businessScopeList.Count > 0)
                            {
                                var inOrNotIn = "not in";   //假如自营，那么自营就是商品里有，如果不自营，就是商品里没有

                                // Only the first entry's IsActive decides the filter for the whole
                                // list. An empty list leaves the fragment empty, so the rebuild
                                // then covers every product.
                                if (businessScopeList[0].IsActive)
                                {
                                    inOrNotIn = "in";
                                }
                                // With IsActive true the fragment is " and s.Id in (select
                                // ProductStandardId from BusinessScopeProduct)", so only standards
                                // listed there get brief rows. With false it uses "not in" and
                                // keeps only standards not listed there.
                                getBusinessScopeSqlString = String.Format(" and s.Id {0} (select ProductStandardId from BusinessScopeProduct)", inOrNotIn);
                            }
                        }

                        // A List<T> has no Table attribute of its own; the entity type T does.
                        Type sType = baseData.GetType();

                        // For a generic list the first generic argument is taken as the entity
                        // type. A non-generic element is treated as a single entity of its own
                        // type.
                        if (sType.IsGenericType)
                        {
                            sType = sType.GetGenericArguments()[0];
                        }

                        //反取类型自定义属性
                        var att = sType.GetAttribute<TableAttribute>();

                        // Types without a Table attribute are skipped entirely, so their data is
                        // neither deleted nor inserted.
                        if (att != null)
                        {
                            // The table is emptied before the insert, so each list fully replaces
                            // its table rather than merging into it.
                            string sql = "delete from " + att.Name;

                            CommonExecute(sql, null, tran);

                            //拼接插入语句
                            sql = GetInsertSqlString(sType);

                            // The element itself, list or single entity, is the parameter object
                            // for the insert statement built from the entity type. An empty list
                            // still leaves its table cleared by the delete above.
                            CommonExecute(sql, baseData, tran);
                        }
                    }
                }
                //重构数据
                if (updateProductData)
                {
                    // Rebuilds the flattened rows only after every table in the batch has been
                    // replaced, so they reflect the new data. The INSERT names no columns, so the
                    // SELECT order must match ProductBriefInfo's column order, with a literal 0 in
                    // the first column. The inner joins drop any standard that has no category row
                    // or no bar code row. GROUP BY s.Id folds several bar codes into one string
                    // joined by a full-width comma: codes 111 and 222 become "111，222".
                    var sql = $@"INSERT INTO ProductBriefInfo 
                                                            SELECT
                                                                    0,
	                                                                s.Id AS StandardId,
                                                                    c.Id AS CategoryId,
	                                                                c.Name AS CategoryName,
	                                                                p.Id AS ProductId,
                                                                    p.Sort As ProductSort,
	                                                                p.Code AS ProductCode,
	                                                                p.Name AS ProductName,
	                                                                p.PyCode AS ProductPyCode,
	                                                                p.ImgUrl AS ProductImgUrl,
	                                                                p.Spec AS Spec,
	                                                                p.Model AS Model,
	                                                                s.StandardName AS StandardName,
	                                                                s.RetailPrice AS RetailPrice,
                                                                    s.MemberPrice,
                                                                    s.MemberPrice2,
                                                                    s.MemberPrice3,
                                                                    s.MemberPrice4,
                                                                    s.MemberPrice5,
                                                                    s.WholesalePrice AS WholesalePrice,
                                                                    s.WholesalePrice2 AS WholesalePrice2,
                                                                    s.WholesalePrice3 AS WholesalePrice3,
                                                                    s.WholesalePrice4 AS WholesalePrice4,
                                                                    s.WholesalePrice5 AS WholesalePrice5,
	                                                                p.PricingMode AS PricingMode,
	                                                                GROUP_CONCAT(bCode.BarCode,'，') AS BarCode,
	                                                                s.GUID,
	                                                                s.CreateDatetime,
	                                                                s.LastUpdateDatetime
                                                                FROM
	                                                                ProductStandard s
                                                                INNER JOIN Product p ON p.Id = s.ProductId
                                                                INNER JOIN ProductCategory c ON c.Id = p.ProductCategoryId
                                                                INNER JOIN ProductStandardBarCode bCode ON bCode.BaseProductStandardId = s.Id
                                                                WHERE p.IsDeleted = 0
                                                                  AND p.IsActive = 1
                                                                  AND p.IsHide = 0
                                                                  AND s.IsHide = 0 
                                                                  {getBusinessScopeSqlString}
                                                             GROUP BY s.Id";
                    // Old brief rows are removed just before the insert, inside the same
                    // transaction, so the table is never left half rebuilt.
                    CommonExecute("delete from ProductBriefInfo", null, tran);
                    CommonExecute(sql, null, tran);
                }
            });
        }
        #endregion

        #endregion

        #region 商品信息

        #region 查询所有基础资料

        /// <summary>
        /// 查询所有基础资料
        /// </summary>
        /// <returns>所有基础资料的列表</returns>
        public List<object> SelectAllBaseData()
        {
            // The result is positional: callers read entries by index, so adding, removing or
            // reordering an Add call shifts every later entry. Each entry is one table's list,
            // boxed as object.
            List<object> list = new List<object>();
            list.Add(_posSetting.SelectList());
            list.Add(_productBrand.SelectList());
            list.Add(_productCategory.SelectList());
            list.Add(_paymentWay.SelectList());

            #region 有效期

            list.Add(_projectMaster.SelectList());
            list.Add(_projectMemberCardTypeLevel.SelectList());
            list.Add(_projectProductBrand.SelectList());
            list.Add(_projectProductCategory.SelectList());
            list.Add(_projectMaster4SpecialPrice.SelectList());
            list.Add(_projectProductStandard4SpecialPrice.SelectList());
            list.Add(_projectMaster4Discount.SelectList());
            list.Add(_projectProductStandard4Discount.SelectList());
            // The master list is added before its details are filled. The returned entry still
            // shows the details, because the loop changes the same entity objects the list holds.
            var projectMaster4BuyFullList = _projectMaster4BuyFull.SelectList();
            list.Add(projectMaster4BuyFullList);
            // Loads details with one extra query per master row: three BuyFull masters cost three
            // detail queries.
            foreach (var projectMaster4BuyFull in projectMaster4BuyFullList)
            {
                // The Id is written into the SQL text. Details are matched on ProjectId.
                var sql = string.Format("select * from ProjectMaster4BuyFullDetail where ProjectId = {0}", projectMaster4BuyFull.Id);
                projectMaster4BuyFull.ProjectMaster4BuyFullDetaillList = CommonQuery<ProjectMaster4BuyFullDetailEntity>(sql, null);
            }
            list.Add(_projectProductStandard4BuyFull.SelectList());
            var projectMaster4FullReductionList = _projectMaster4FullReduction.SelectList();
            list.Add(projectMaster4FullReductionList);
            foreach (var projectMaster4FullReduction in projectMaster4FullReductionList)
            {
                var sql = string.Format("select * from ProjectMaster4FullReductionDetail where ProjectId = {0}", projectMaster4FullReduction.Id);
                projectMaster4FullReduction.ProjectMaster4FullReductionDetailList = CommonQuery<ProjectMaster4FullReductionDetailEntity>(sql, null);
            }
            list.Add(_projectProductStandard4FullReduction.SelectList());
            var projectMaster4BuyGiftsList = _projectMaster4BuyGifts.SelectList();
            list.Add(projectMaster4BuyGiftsList);
            foreach (var projectMaster4BuyGifts in projectMaster4BuyGiftsList)
            {
                var sql = string.Format("select * from ProjectMaster4BuyGiftsDetail where ProjectId = {0}", projectMaster4BuyGifts.Id);
                projectMaster4BuyGifts.ProjectMaster4BuyGiftsDetaillList = CommonQuery<ProjectMaster4BuyGiftsDetailEntity>(sql, null);
            }
            list.Add(_projectProductStandard4BuyGifts.SelectList());
            // N-piece special price has no detail load here; only its master and product-standard
            // lists are added.
            list.Add(_projectMaster4N2SpecialPrice.SelectList());
            list.Add(_projectProductStandard4N2SpecialPrice.SelectList());
            // Combination adds its master list, with details attached, but no product-standard
            // list, so the next entry is the coupon-gift master list.
            var projectMaster4CombinationList = _projectMaster4Combination.SelectList();
            list.Add(projectMaster4CombinationList);
            foreach (var projectMaster4Combination in projectMaster4CombinationList)
            {
                var sql = string.Format("select * from ProjectMaster4CombinationDetail where ProjectId = {0}", projectMaster4Combination.Id);
                projectMaster4Combination.ProjectMaster4CombinationDetailList = CommonQuery<ProjectMaster4CombinationDetailEntity>(sql, null);
            }
            var projectMaster4CouponGiftsList = _projectMaster4CouponGifts.SelectList();
            list.Add(projectMaster4CouponGiftsList);
            foreach (var projectMaster4CouponGifts in projectMaster4CouponGiftsList)
            {
                var sql = string.Format("select * from ProjectMaster4CouponGiftsDetal where ProjectId = {0}", projectMaster4CouponGifts.Id);
                // Coupon-gift detail rows come from the ProjectMaster4CouponGiftsDetal table and
                // are stored in ProjectMaster4BuyFullGiftsCouponDetailList.
                projectMaster4CouponGifts.ProjectMaster4BuyFullGiftsCouponDetailList = CommonQuery<ProjectMaster4CouponGiftsDetalEntity>(sql, null);
            }
            list.Add(_projectProductStandard4CouponGifts.SelectList());

            // BuyFree follows the same pattern as the other kinds: master list added, details
            // attached per master, then its product-standard list.
            var projectMaster4BuyFreeList = _projectMaster4BuyFree.SelectList();
            list.Add(projectMaster4BuyFreeList);
            foreach (var projectMaster4BuyFree in projectMaster4BuyFreeList)
            {
                var sql = string.Format("select * from ProjectMaster4BuyFreeDetail where ProjectId = {0}", projectMaster4BuyFree.Id);
                projectMaster4BuyFree.ProjectMaster4BuyFreeDetailList = CommonQuery<ProjectMaster4BuyFreeDetailEntity>(sql, null);
            }
            list.Add(_projectProductStandard4BuyFree.SelectList());
            // The special prices' ladder steps, which ProjectDataHandle hangs on their details.
            list.Add(_projectProductStandard4SpecialPriceLadderQty.SelectList());
            #endregion

            // The list has 26 entries: index 0 is PosSetting, 1 brand, 2 category, 3 payment way,
            // then the promotion tables in the order above, with the ladder steps at index 25.
            // Products, standards and bar codes are not included; GetAllProduct, GetAllStandard
            // and GetAllBarCode return them separately.
            return list;
        }
        /// <summary>
		/// 获取所有商品的基本信息
        /// </summary>
        /// <returns>所有商品基本信息的列表</returns>
        public List<ProductEntity> GetAllProduct()
        {
            // Reads through the handle rather than SQL, with no IsDeleted, IsActive or IsHide
            // filter applied in this method.
            return _product.SelectList();
        }

        /// <summary>
        /// 获所有商品规格的基本信息
        /// </summary>
        /// <returns>所有商品规格基本信息的列表</returns>
        public List<ProductStandardEntity> GetAllStandard()
        {
            // Same as GetAllProduct, for standards. Hidden standards are not filtered here.
            return _productStandard.SelectList();
        }

        /// <summary>
        /// 获所有商品条码的基本信息
        /// </summary>
        /// <returns>所有商品规格条码基本信息的列表</returns>
        public List<ProductStandardBarCodeEntity> GetAllBarCode()
        {
            // Bar code rows of every standard, including the empty-code rows InsertNewProduct
            // stores for standards without a code.
            return _productBarCode.SelectList();
        }
        #endregion

        #region 查询商品基本信息
        /// <summary>
        /// 根据产品Id，取得产品的详细信息
        /// </summary>
        /// <param name="productId">产品Id</param>
        /// <returns>产品详细信息</returns>
        public ProductEntity GetProductByProductId(long productId)
        {
            // No IsDeleted, IsActive or IsHide filter, so deleted or hidden products are returned
            // too. Gives null when no row has the Id.
            var sql = string.Format("select * from Product where Id = {0}", productId);
            return CommonQuery<ProductEntity>(sql, null).FirstOrDefault();
        }

        /// <summary>
        /// 根据多个产品Id，取得产品的详细信息
        /// </summary>
        /// <param name="productIds">产品Id列表</param>
        /// <returns>产品详细信息</returns>
        public List<ProductEntity> GetProductListByProductIds(List<long> productIds)
        {
            // The Ids are joined into an IN list: [5, 9] gives "where Id in (5,9)". Rows come back
            // in database order, not in the order of productIds, and Ids with no row are simply
            // missing.
            var sql = "select * from Product where Id in (" + string.Join(",", productIds) + ")";
            return CommonQuery<ProductEntity>(sql, null);
        }

        /// <summary>
        /// 根据商品编码或助记码获取到商品的详细信息
        /// </summary>
        /// <param name="productCode">商品编码或助记码</param>
        /// <param name="isBusinessScope">是否自营</param>
        public ProductDetailEntity GetProductDetailByProductCode(string productCode, bool isBusinessScope)
        {
            ProductDetailEntity detail = null;
            // One parameter is matched against both Code and PyCode. When several products match,
            // only the first row returned is used.
            var sql = "select * from Product where Code = @ProductCode or PyCode = @ProductCode";
            var product = CommonQuery<ProductEntity>(sql, new { ProductCode = productCode }).FirstOrDefault();
            // No matching product leaves detail null.
            if (product != null)
            {
                detail = new ProductDetailEntity();
                detail.Product = product;

                // A missing brand or category becomes an empty entity, so callers can read
                // detail.Brand and detail.Category without a null check.
                sql = string.Format("select * from ProductBrand where Id = {0}", product.BrandId);
                var productBrand = CommonQuery<ProductBrandEntity>(sql, null).FirstOrDefault();
                if (productBrand == null)
                {
                    productBrand = new ProductBrandEntity();
                }
                detail.Brand = productBrand;

                sql = string.Format("select * from ProductCategory where Id = {0}", product.ProductCategoryId);
                var productCategory = CommonQuery<ProductCategoryEntity>(sql, null).FirstOrDefault();
                if (productCategory == null)
                {
                    productCategory = new ProductCategoryEntity();
                }
                detail.Category = productCategory;

                // Standards are sorted by StandardRelation and limited to the business scope by
                // the fragment for p.Id. Hidden standards and deleted or inactive products are not
                // excluded here, unlike in GetProductDetailByProductId.
                sql = string.Format("select * from ProductStandard p where ProductId = {0} {1} order by p.StandardRelation", product.Id, GetBusinessScopeSqlString2In("p.Id", isBusinessScope, BusinessScopeProductEnum.standard.ToString()));
                detail.Standards = CommonQuery<ProductStandardEntity>(sql, null);
                // A product with no standard in scope returns null, the same as an unknown code,
                // so callers cannot tell the two cases apart.
                if (detail.Standards.Count <= 0)
                {
                    return null;
                }
                // Runs one bar-code query per standard and appends all results to the single
                // BarCodes list that the new ProductDetailEntity starts with.
                foreach (var item in detail.Standards)
                {
                    sql = string.Format("select * from ProductStandardBarCode where BaseProductStandardId = {0}", item.Id);
                    detail.BarCodes.AddRange(CommonQuery<ProductStandardBarCodeEntity>(sql, null));
                }
            }

            return detail;
        }

        /// <summary>
        /// 根据商品条码获取到商品的详细信息
        /// </summary>
        /// <param name="barCode">商品条码</param>
        /// <param name="isBusinessScope">是否自营</param>
        public List<ProductDetailEntity> GetProductDetailByBarCode(string barCode, bool isBusinessScope)
        {
            List<ProductDetailEntity> productDetails = new List<ProductDetailEntity>();
            // The bar code must match exactly, with no wildcard. The result is then limited to
            // in-scope standards by the fragment for bCode.BaseProductStandardId.
            var sql = "select * from ProductStandardBarCode bCode where bCode.BarCode = @BarCode " + GetBusinessScopeSqlString2Exists("bCode.BaseProductStandardId", isBusinessScope);
            var barCodes = CommonQuery<ProductStandardBarCodeEntity>(sql, new { BarCode = barCode });
            if (barCodes.Count > 0)
            {
                List<ProductDetailEntity> tempDetails = new List<ProductDetailEntity>();
                foreach (var item in barCodes)
                {
                    // Skips a bar-code row whose standard already belongs to an earlier detail. If
                    // code 123 is stored twice for standard 7, only one detail is built.
                    if (tempDetails.Find(p => p.Standards.Find(s => s.Id == item.BaseProductStandardId) != null) == null)
                    {
                        ProductDetailEntity detail = new ProductDetailEntity();
                        // The detail keeps only the matching bar-code row, not all codes of the
                        // standard.
                        detail.BarCodes = new List<ProductStandardBarCodeEntity> { item };

                        sql = string.Format("select * from ProductStandard where Id = {0} order by StandardRelation", item.BaseProductStandardId);
                        detail.Standards = CommonQuery<ProductStandardEntity>(sql, null);
                        //有可能首先存在条码，但是商品的规格还没同步过来，如果这样的话，就不显示有问题的条码
                        if (detail.Standards.Any())
                        {
                            // The standard's product row must exist. The result is indexed with
                            // [0], which throws on an empty list, while the category and brand
                            // below fall back to empty entities.
                            sql = string.Format("select * from Product where Id = '{0}'", detail.Standards[0].ProductId);
                            detail.Product = CommonQuery<ProductEntity>(sql, null)[0];

                            sql = string.Format("select * from ProductCategory where Id = {0}", detail.Product.ProductCategoryId);
                            var productCategoryList = CommonQuery<ProductCategoryEntity>(sql, null);
                            // A missing category row gives an empty ProductCategoryEntity instead
                            // of null.
                            if (productCategoryList.Count > 0)
                            {
                                detail.Category = productCategoryList[0];
                            }
                            else
                            {
                                detail.Category = new ProductCategoryEntity();
                            }

                            sql = string.Format("select * from ProductBrand where Id = {0}", detail.Product.BrandId);
                            var productBrand = CommonQuery<ProductBrandEntity>(sql, null).FirstOrDefault();
                            if (productBrand == null)
                            {
                                productBrand = new ProductBrandEntity();
                            }
                            detail.Brand = productBrand;

                            tempDetails.Add(detail);
                        }
                    }
                }

                //一品多码，过滤相同的规格
                if (tempDetails.Count > 1)
                {
                    // With two or more details, the first detail per Standards[0].Id is kept and
                    // each later one is logged and dropped. A single detail is returned as it is.
                    foreach (var item in tempDetails)
                    {
                        // Standards[0] always exists here, because only details whose Standards
                        // list had entries were added to tempDetails.
                        var sameStandard = productDetails.Find(p1 => p1.Standards[0].Id == item.Standards[0].Id);
                        if (sameStandard != null)
                        {
                            // The debug log names the kept product, its standard and bar code, and
                            // the bar code of the dropped detail, which is not returned.
                            ZalneVio.CommonLibrary.LogLibrary.DebugLoggerWrite("一品多码，过滤相同规格商品", "商品" + sameStandard.Product.Name + "(" + sameStandard.Standards[0].StandardName + ")[" + sameStandard.BarCodes[0].BarCode + "]已经存在，过滤掉条码为 " + item.BarCodes[0].BarCode + " 的商品");
                        }
                        else
                        {
                            productDetails.Add(item);
                        }
                    }
                }
                else
                {
                    // With zero or one detail the list is handed over as it is.
                    productDetails = tempDetails;
                }
            }
            // Returns an empty list, never null, when no bar code matches.
            return productDetails;
        }

        /// <summary> 
        /// 根据商品产品Id获取到商品的详细信息
        /// </summary>
        /// <param name="productId">商品Id</param>
        /// <param name="isBusinessScope">是否自营</param>
        public ProductDetailEntity GetProductDetailByProductId(long productId, bool isBusinessScope)
        {
            ProductDetailEntity detail = null;
            // Only a product that is not deleted, is active and is not hidden is found; anything
            // else yields null.
            string sql = string.Format("select * from Product where Id = {0} and IsDeleted = 0 and IsActive = 1 and IsHide = 0", productId);

            var product = CommonQuery<ProductEntity>(sql, null).FirstOrDefault();
            if (product != null)
            {
                detail = new ProductDetailEntity();
                detail.Product = product;

                // Visible standards within the business scope. The list may be empty, and the
                // detail is still returned in that case.
                sql = string.Format("select * from ProductStandard s where ProductId = {0} and IsHide = 0 {1}", product.Id, GetBusinessScopeSqlString2In("s.Id", isBusinessScope, BusinessScopeProductEnum.standard.ToString()));
                detail.Standards = CommonQuery<ProductStandardEntity>(sql, null);

                sql = string.Format("select * from ProductBrand where Id = {0}", product.BrandId);
                var productBrand = CommonQuery<ProductBrandEntity>(sql, null).FirstOrDefault();
                if (productBrand == null)
                {
                    productBrand = new ProductBrandEntity();
                }
                detail.Brand = productBrand;

                sql = string.Format("select * from ProductCategory where Id = {0}", product.ProductCategoryId);
                var productCategory = CommonQuery<ProductCategoryEntity>(sql, null).FirstOrDefault();
                if (productCategory == null)
                {
                    productCategory = new ProductCategoryEntity();
                }
                detail.Category = productCategory;

                // Loads all bar codes of the listed standards in one IN query, for example "in
                // (11,12)".
                sql = "select * from ProductStandardBarCode where BaseProductStandardId in (" + string.Join(",", detail.Standards.Select(s => s.Id)) + ")";
                // Blank or whitespace-only codes are dropped, such as the empty code
                // InsertNewProduct stores for a standard that came without one.
                detail.BarCodes = CommonQuery<ProductStandardBarCodeEntity>(sql, null).Where(c => !string.IsNullOrWhiteSpace(c.BarCode)).ToList();
            }

            return detail;
        }

        /// <summary>
        /// 根据商品产品Id获取到商品的详细信息，只取规格排序为1的规格
        /// </summary>
        /// <param name="productId">商品Id</param>
        /// <param name="isBusinessScope">是否自营</param>
        public ProductDetailEntity GetProductDetailByProductId4BasicUnit(long productId, bool isBusinessScope)
        {
            ProductDetailEntity detail = null;
            string sql = string.Format("select * from Product where Id = {0} and IsDeleted = 0 and IsActive = 1 and IsHide = 0", productId);

            var product = CommonQuery<ProductEntity>(sql, null).FirstOrDefault();
            if (product != null)
            {
                detail = new ProductDetailEntity();
                detail.Product = product;

                //只取一个规格
                sql = string.Format("select * from ProductStandard s where ProductId = {0} and IsHide = 0 and StandardRelation = 1 {1}", product.Id, GetBusinessScopeSqlString2In("s.Id", isBusinessScope, BusinessScopeProductEnum.standard.ToString()));
                // StandardRelation = 1 picks the basic-unit standard; if several match, the first
                // row returned wins.
                var productStandard = CommonQuery<ProductStandardEntity>(sql, null).FirstOrDefault();
                // When no visible, in-scope basic standard exists, the whole result is null, even
                // though the product itself exists.
                if (productStandard == null)
                {
                    return null;
                }
                else
                {
                    detail.Standards = new List<ProductStandardEntity> { productStandard };
                }

                sql = string.Format("select * from ProductBrand where Id = {0}", product.BrandId);
                var productBrand = CommonQuery<ProductBrandEntity>(sql, null).FirstOrDefault();
                if (productBrand == null)
                {
                    productBrand = new ProductBrandEntity();
                }
                detail.Brand = productBrand;

                sql = string.Format("select * from ProductCategory where Id = {0}", product.ProductCategoryId);
                var productCategory = CommonQuery<ProductCategoryEntity>(sql, null).FirstOrDefault();
                if (productCategory == null)
                {
                    productCategory = new ProductCategoryEntity();
                }
                detail.Category = productCategory;

                // Only the first bar code of the standard is read.
                sql = string.Format("select * from ProductStandardBarCode where BaseProductStandardId = {0}", productStandard.Id);
                var productStandardBarCode = CommonQuery<ProductStandardBarCodeEntity>(sql, null).FirstOrDefault();
                if (productStandardBarCode == null)
                {
                    productStandardBarCode = new ProductStandardBarCodeEntity();
                }
                // BarCodes always holds exactly one item: the first code of the standard, or an
                // empty ProductStandardBarCodeEntity when it has none.
                detail.BarCodes = new List<ProductStandardBarCodeEntity> { productStandardBarCode };
            }

            return detail;
        }

        /// <summary> 
        /// 根据规格Id获取到商品的详细信息
        /// </summary>
        /// <param name="standarId">规格Id</param>
        public ProductDetailEntity GetProductDetailByStandardId(long standarId)
        {
            ProductDetailEntity detail = null;
            // No IsHide, scope or deleted filter, so any stored standard resolves, hidden or not.
            string sql = string.Format("select * from ProductStandard where Id = {0}", standarId);
            var standard = CommonQuery<ProductStandardEntity>(sql, null).FirstOrDefault();
            if (standard != null)
            {
                detail = new ProductDetailEntity();

                sql = string.Format("select * from Product where Id = {0}", standard.ProductId);
                // A missing product becomes an empty ProductEntity. Its default BrandId and
                // ProductCategoryId then drive the brand and category lookups, which also fall
                // back to empty entities.
                detail.Product = CommonQuery<ProductEntity>(sql, null).FirstOrDefault() ?? new ProductEntity();
                var product = detail.Product;

                sql = string.Format("select * from ProductBrand where Id = {0}", product.BrandId);
                detail.Brand = CommonQuery<ProductBrandEntity>(sql, null).FirstOrDefault() ?? new ProductBrandEntity();

                sql = string.Format("select * from ProductCategory where Id = {0}", product.ProductCategoryId);
                detail.Category = CommonQuery<ProductCategoryEntity>(sql, null).FirstOrDefault() ?? new ProductCategoryEntity();

                detail.Standards = new List<ProductStandardEntity> { standard };

                sql = string.Format("select * from ProductStandardBarCode where BaseProductStandardId = {0}", standard.Id);
                // As in the basic-unit lookup, BarCodes holds one item: the first code, or an
                // empty entity.
                detail.BarCodes = new List<ProductStandardBarCodeEntity> { CommonQuery<ProductStandardBarCodeEntity>(sql, null).FirstOrDefault() ?? new ProductStandardBarCodeEntity() };
            }

            return detail;
        }

        /// <summary>
        /// 根据多个规格的Id，获取到这个规格的详细信息
        /// </summary>
        /// <param name="standardIds">规格Id列表</param>
        /// <returns>产品详细信息</returns>
        public List<ProductDetailEntity> GetProductDetailByStandardIds(List<long> standardIds)
        {
            List<ProductDetailEntity> detailList = new List<ProductDetailEntity>();
            // One query loads every standard, then each standard costs four more: product, brand,
            // category and bar code. Three Ids therefore cost 1 + 12 queries.
            var sql = "select * from ProductStandard where Id in (" + string.Join(",", standardIds) + ")";
            var standards = CommonQuery<ProductStandardEntity>(sql, null);
            // Output order follows the rows of the IN query, not standardIds, and Ids with no row
            // produce no entry.
            for (int i = 0; i < standards.Count; i++)
            {
                var standard = standards[i];

                ProductDetailEntity detail = new ProductDetailEntity();

                sql = string.Format("select * from Product where Id = {0}", standard.ProductId);
                detail.Product = CommonQuery<ProductEntity>(sql, null).FirstOrDefault() ?? new ProductEntity();
                var product = detail.Product;

                sql = string.Format("select * from ProductBrand where Id = {0}", product.BrandId);
                detail.Brand = CommonQuery<ProductBrandEntity>(sql, null).FirstOrDefault() ?? new ProductBrandEntity();

                sql = string.Format("select * from ProductCategory where Id = {0}", product.ProductCategoryId);
                detail.Category = CommonQuery<ProductCategoryEntity>(sql, null).FirstOrDefault() ?? new ProductCategoryEntity();

                detail.Standards = new List<ProductStandardEntity> { standard };

                sql = string.Format("select * from ProductStandardBarCode where BaseProductStandardId = {0}", standard.Id);
                detail.BarCodes = new List<ProductStandardBarCodeEntity> { CommonQuery<ProductStandardBarCodeEntity>(sql, null).FirstOrDefault() ?? new ProductStandardBarCodeEntity() };

                detailList.Add(detail);
            }

            return detailList;
        }
        #endregion

        #region 根据分类关键词查询商品简要信息

        /// <summary>
        /// 根据过滤条件，得到商品的数量
        /// </summary>
        /// <param name="input">查询条件</param>
        /// <returns>商品的数量</returns>
        public int GetProductBriefInfoCountByKeywords(SelectProductKeywordInput input)
        {
            // Keywords are upper-cased once here, and each column is wrapped in UPPER, so the LIKE
            // match ignores letter case. A null Keywords stays null, skips the keyword clause and
            // binds "%%".
            string keywords = input.Keywords?.ToUpper();
            string keywordsSql = "@Keywords";
            // input.Category must be set, since its Id is read unconditionally. An Id of 0 or less
            // means all categories.
            long categoryId = input.Category.Id;
            // Scoped mode counts rows of the prebuilt ProductBriefInfo table. The other branch
            // counts visible standards from the live tables.
            if (input.IsBusinessScope)
            {
                // where starts as " where " and becomes " and " once a category clause has opened
                // the WHERE, so the keyword clause attaches correctly either way.
                var where = " where ";
                var sql = "select count(*) from ProductBriefInfo p";
                if (categoryId > 0)
                {
                    if (input.Category.IsQuickCategory)
                    {
                        // Quick categories are memberships in QuickProduct keyed by
                        // BaseQuickProductCategoryId. The WHERE on qp keeps only products in that
                        // quick category.
                        sql += $" left join QuickProduct as qp on p.ProductId = qp.ProductId where qp.BaseQuickProductCategoryId = {categoryId}";
                    }
                    else
                    {
                        sql += $" where p.CategoryId = {categoryId}";
                    }

                    where = " and ";
                }
                if (!string.IsNullOrEmpty(keywords))
                {
                    // With keywords "ab" and no model/spec search, the clause is four
                    // "UPPER(column) like @Keywords" tests joined by " or ", over ProductCode,
                    // ProductPyCode, ProductName and BarCode, with @Keywords bound to "%AB%".
                    var queryColumn = new List<string> { "p.ProductCode", "p.ProductPyCode", "p.ProductName", "p.BarCode" };
                    if (input.SelectModelSpec) { queryColumn.Add("p.Model"); queryColumn.Add("p.Spec"); }
                    var sqlAppend = "";
                    foreach (var column in queryColumn)
                    {
                        sqlAppend += "UPPER(" + column + ") like " + keywordsSql;
                        // The column names are distinct, so exactly one " or " goes between each
                        // pair and none after the last.
                        if (column != queryColumn.Last()) { sqlAppend += " or "; }
                    }
                    sql += where + " (" + sqlAppend + ")";
                }
                //根据条码查询，要求商品条码数量唯一
                if (input.SingletonProduct)
                {
                    // SingletonProduct counts products instead of rows: the inner query groups by
                    // ProductId and the outer count(*) counts the groups. Three standards of one
                    // product plus one of another count as 2.
                    sql = "select count(*) from (" + sql + " GROUP BY p.ProductId)";
                }
                // FirstOrDefault yields 0 if the count query returns no row.
                return CommonQuery<int>(sql, new { Keywords = "%" + keywords + "%" }).FirstOrDefault();
            }
            else
            {
                // Inner query: Ids of live products whose own fields match. Bar codes are matched
                // separately below through ProductStandardBarCode.
                var sql = @"select Id from Product where IsDeleted = 0 and IsActive = 1 and IsHide = 0";
                if (!string.IsNullOrWhiteSpace(keywords))
                {
                    var queryColumn = new List<string> { "Code", "PyCode", "Name" };
                    if (input.SelectModelSpec) { queryColumn.Add("Model"); queryColumn.Add("Spec"); }
                    var sqlAppend = "";
                    foreach (var column in queryColumn)
                    {
                        sqlAppend += "UPPER(" + column + ") like " + keywordsSql;
                        if (column != queryColumn.Last()) { sqlAppend += " or "; }
                    }
                    sql += " and (" + sqlAppend + ")";
                }
                if (categoryId > 0)
                {
                    if (input.Category.IsQuickCategory)
                    {
                        sql += $" and Id in (select ProductId from QuickProduct where BaseQuickProductCategoryId = {categoryId})";
                    }
                    else
                    {
                        sql += " and ProductCategoryId = " + categoryId;
                    }
                }

                // The outer count works on visible standards. The trailing space lets the "and"
                // clauses below be appended directly.
                string getProductStandardCountSql = "select count(*) from ProductStandard as s where s.IsHide = 0 ";
                if (!string.IsNullOrWhiteSpace(keywords))
                {
                    string standardsByKeywords = "select BaseProductStandardId from ProductStandardBarCode where UPPER(BarCode) like " + keywordsSql;
                    // A standard counts if its product matches, or if one of its own bar codes
                    // matches even though the product's fields do not.
                    getProductStandardCountSql += "and (s.ProductId in (" + sql + ") or s.Id in (" + standardsByKeywords + "))";
                }
                else
                {
                    getProductStandardCountSql += "and s.ProductId in (" + sql + ")";
                }
                //根据条码查询，要求商品条码数量唯一
                if (input.SingletonProduct)
                {
                    // Same grouping as the scoped branch: with SingletonProduct, standards are
                    // folded into one count per product.
                    getProductStandardCountSql = "select count(*) from (" + getProductStandardCountSql + " GROUP BY s.ProductId)";
                }
                return CommonQuery<int>(getProductStandardCountSql, new { Keywords = "%" + keywords + "%" }).FirstOrDefault();
            }
        }
        /// <summary>
        /// 根据过滤条件，得到简要的商品信息
        /// </summary>
        /// <param name="input">查询条件</param>
        /// <returns>简要的商品信息列表</returns>
        public List<ProductBriefInfoEntity> GetProductBriefInfoByKeywords(SelectProductKeywordInput input)
        {
            string keywords = input.Keywords?.ToUpper();
            string keywordsSql = "@Keywords";
            long categoryId = input.Category.Id;
            // Scoped mode pages over ProductBriefInfo with the same WHERE as the scoped branch of
            // GetProductBriefInfoCountByKeywords. The other branch joins the live tables.
            if (input.IsBusinessScope)
            {
                string where = " where ";
                string sql = @"select * from ProductBriefInfo p";
                if (categoryId > 0)
                {
                    if (input.Category.IsQuickCategory)
                    {
                        sql += $" left join QuickProduct as qp on p.ProductId = qp.ProductId where qp.BaseQuickProductCategoryId = {categoryId}";
                    }
                    else
                    {
                        sql += $" where p.CategoryId = {categoryId}";
                    }

                    where = " and ";
                }
                if (!string.IsNullOrEmpty(keywords))
                {
                    var queryColumn = new List<string> { "p.ProductCode", "p.ProductPyCode", "p.ProductName", "p.BarCode" };
                    if (input.SelectModelSpec) { queryColumn.Add("p.Model"); queryColumn.Add("p.Spec"); }
                    var sqlAppend = "";
                    foreach (var column in queryColumn)
                    {
                        sqlAppend += "UPPER(" + column + ") like " + keywordsSql;
                        if (column != queryColumn.Last()) { sqlAppend += " or "; }
                    }
                    sql += where + " (" + sqlAppend + ")";
                }
                // Quick categories sort by qp.Sort, the order from the QuickProduct join; other
                // queries sort by ProductSort.
                var orderBy = "p.ProductSort";
                if (input.Category.IsQuickCategory)
                {
                    orderBy = "qp.Sort";
                }
                // limit takes the offset, then the row count: SkipCount 40 and MaxResultCount 20
                // return rows 41 to 60.
                sql += $" order by {orderBy} asc limit {input.SkipCount},{input.MaxResultCount}";
                return CommonQuery<ProductBriefInfoEntity>(sql, new { Keywords = "%" + keywords + "%" });
            }
            else
            {
                // Builds brief rows on the fly from the live tables. Only these columns are
                // selected, so member and wholesale prices are not read in this branch.
                string sql = @"select s.Id as StandardId,
                                        c.Name as CategoryName,
                                        p.Id as ProductId,
                                        p.Code as ProductCode,
                                        p.Name as ProductName,
                                        p.ImgUrl as ProductImgUrl,
                                        p.Spec as Spec,
                                        p.Model as Model,
                                        s.StandardName as StandardName,
                                        s.RetailPrice as RetailPrice,
                                        p.PricingMode as PricingMode,
                                        barCode.BarCode as BarCode 
                                            from Product as p left join
                                                 ProductStandard as s on p.Id = s.ProductId left join 
                                                 ProductStandardBarCode as barCode on s.Id = barCode.BaseProductStandardId left join
                                                 ProductCategory as c on c.Id = p.ProductCategoryId";
                // The QuickProduct join is added only for quick categories; the category and
                // keyword clauses below refer to qp and barCode by these aliases.
                if (input.Category.IsQuickCategory)
                {
                    sql += " left join QuickProduct as qp on p.Id = qp.ProductId";
                }
                // s.IsHide = 0 in the WHERE also drops products with no standard, because a
                // missing left-joined standard has a null IsHide.
                sql += @" where p.IsDeleted = 0 and 
                                  p.IsActive = 1 and 
                                  p.IsHide = 0 and 
                                  s.IsHide = 0";
                if (categoryId > 0)
                {
                    if (input.Category.IsQuickCategory)
                    {
                        sql = $"{sql} and qp.BaseQuickProductCategoryId = {categoryId} ";
                    }
                    else
                    {
                        sql = $"{sql} and c.Id = {categoryId} ";
                    }
                }
                if (!string.IsNullOrEmpty(keywords))
                {
                    var queryColumn = new List<string> { "p.Code", "p.PyCode", "p.Name", "barCode.BarCode" };
                    if (input.SelectModelSpec) { queryColumn.Add("p.Model"); queryColumn.Add("p.Spec"); }
                    var sqlAppend = "";
                    foreach (var column in queryColumn)
                    {
                        sqlAppend += "UPPER(" + column + ") like " + keywordsSql;
                        if (column != queryColumn.Last()) { sqlAppend += " or "; }
                    }
                    sql += " and (" + sqlAppend + ")";
                }
                // Grouping by s.Id keeps one row per standard even when several bar codes match;
                // which bar code appears in that row is left to the database.
                sql = $"{sql} group by s.Id,s.ProductId order by p.Sort asc limit {input.SkipCount},{input.MaxResultCount}";
                return CommonQuery<ProductBriefInfoEntity>(sql, new { Keywords = "%" + keywords + "%" });
            }
        }

        /// <summary>
        /// 根据过滤条件，得到简要的商品信息
        /// </summary>
        /// <param name="input">查询条件</param>
        /// <returns>简要的商品信息列表</returns>
        public List<ProductBriefInfoEntity> GetHotProductBriefInfoByKeywords(SelectProductKeywordInput input)
        {
            string keywords = input.Keywords?.ToUpper();
            // Always reads ProductBriefInfo, whatever IsBusinessScope says, and applies no
            // category filter. The left join keeps products with no ProductHot row.
            string sql = @"select p.* from ProductBriefInfo p left join ProductHot ph on ph.StandardId = p.StandardId ";
            if (!string.IsNullOrEmpty(keywords))
            {
                string keywordsSql = "@Keywords";

                var queryColumn = new List<string> { "p.ProductCode", "p.ProductPyCode", "p.ProductName", "p.BarCode" };
                if (input.SelectModelSpec) { queryColumn.Add("p.Model"); queryColumn.Add("p.Spec"); }
                var sqlAppend = "";
                foreach (var column in queryColumn)
                {
                    sqlAppend += "UPPER(" + column + ") like " + keywordsSql;
                    if (column != queryColumn.Last()) { sqlAppend += " or "; }
                }
                // The keyword clause is the only WHERE condition, so it starts with "where" and
                // relies on the trailing space of the FROM text above.
                sql += "where (" + sqlAppend + ")";
            }

            // The default order is product sort ascending. The switch replaces it for the
            // sales-based, pinyin and code orders, and any other value keeps the default.
            string sortTypeSql = "p.ProductSort asc";
            //排序方式（0:按商品排序，1:热销排序，2:最新动销排序，3:拼音排序，4:货号排序）
            switch ((SortType)input.SortType)
            {
                case SortType.热销:
                    sortTypeSql = "ph.BuyCount desc";
                    break;
                case SortType.最新动销:
                    sortTypeSql = "ph.LastUpdateDatetime desc";
                    break;
                case SortType.拼音:
                    // Relies on a collation named PinYinAsc being available to the database
                    // connection.
                    sortTypeSql = "p.ProductName COLLATE PinYinAsc";
                    break;
                case SortType.货号:
                    sortTypeSql = "p.ProductCode asc";
                    break;
            }
            // SingletonProduct groups by ProductId, giving one row per product; otherwise the
            // grouping gives one row per standard. SkipCount 30 with MaxResultCount 30 returns the
            // second page of 30.
            sql += $" group by {(input.SingletonProduct ? " p.ProductId" : " p.StandardId")} order by {sortTypeSql} limit {input.SkipCount},{input.MaxResultCount}";
            return CommonQuery<ProductBriefInfoEntity>(sql, new { Keywords = "%" + keywords + "%" });
        }

        /// <summary>
        /// 根据规格的Id和分类，得到简要的商品信息
        /// </summary>
        /// <param name="category">商品分类，null为全部</param>
        /// <param name="standardIds">规格的Id列表</param>
        /// <param name="isBusinessScope">是否自营</param>
        /// <param name="showHideProduct">是否显示隐藏商品</param>
        /// <param name="startIndex">起始索引</param>
        /// <param name="count">查询数量</param>
        /// <returns>简要的商品信息列表</returns>
        public List<ProductBriefInfoEntity> GetProductBriefInfoByStandardIds(ProductCategoryEntity category, List<long> standardIds, bool isBusinessScope, bool showHideProduct, int startIndex, int count)
        {
            // Scoped mode filters ProductBriefInfo; the other branch joins the live tables, like
            // GetProductBriefInfoByKeywords.
            if (isBusinessScope)
            {
                var where = " where ";
                string sql = @"select * from ProductBriefInfo p";
                // category.Id is read directly, so a category object is required. An Id of 0 or
                // less selects all categories.
                if (category.Id > 0)
                {
                    if (category.IsQuickCategory)
                    {
                        sql += $" left join QuickProduct as qp on p.ProductId = qp.ProductId where qp.BaseQuickProductCategoryId = {category.Id}";
                    }
                    else
                    {
                        sql += $" where p.CategoryId = {category.Id}";
                    }

                    where = " and ";
                }
                // With no category, standardIds [3,8], startIndex 0 and count 10, the tail reads "
                // where  p.StandardId in (3,8) order by p.ProductSort asc limit 0,10".
                sql += $"{where} p.StandardId in ({string.Join(",", standardIds)}) order by p.ProductSort asc limit {startIndex},{count}";
                return CommonQuery<ProductBriefInfoEntity>(sql, null);
            }
            else
            {
                // Same column list as the live branch of GetProductBriefInfoByKeywords, so both
                // return rows of the same shape.
                string sql = @"select s.Id as StandardId,
                                        c.Name as CategoryName,
                                        p.Id as ProductId,
                                        p.Code as ProductCode,
                                        p.Name as ProductName,
                                        p.ImgUrl as ProductImgUrl,
                                        p.Spec as Spec,
                                        p.Model as Model,
                                        s.StandardName as StandardName,
                                        s.RetailPrice as RetailPrice,
                                        p.PricingMode as PricingMode,
                                        barCode.BarCode as BarCode 
                                            from Product as p left join
                                                 ProductStandard as s on p.Id = s.ProductId left join 
                                                 ProductStandardBarCode as barCode on s.Id = barCode.BaseProductStandardId left join
                                                 ProductCategory as c on c.Id = p.ProductCategoryId";
                if (category.IsQuickCategory)
                {
                    sql += " left join QuickProduct as qp on p.Id = qp.ProductId";
                }
                // showHideProduct drops the IsHide checks on both product and standard. Deleted
                // and inactive products stay excluded either way.
                sql += $@" where p.IsDeleted = 0 and 
                                   p.IsActive = 1 
                                   {(showHideProduct ? "" : " and p.IsHide = 0 and s.IsHide = 0")}";
                if (category.Id > 0)
                {
                    if (category.IsQuickCategory)
                    {
                        sql = $"{sql} and qp.BaseQuickProductCategoryId = {category.Id} ";
                    }
                    else
                    {
                        sql = $"{sql} and c.Id = {category.Id} ";
                    }

                }
                // Limits the rows to the requested standards after the category clause.
                sql += " and s.Id in (" + string.Join(",", standardIds) + ")";
                sql = $"{sql} group by s.Id,s.ProductId order by p.Sort asc limit {startIndex},{count}";
                return CommonQuery<ProductBriefInfoEntity>(sql, null);
            }
        }
        #endregion

        #region 删除产品
        // Removes one product, its standards, their bar codes and its brief rows in one
        // transaction. If no Product row has the Id, nothing else is touched and false is
        // returned; otherwise the result is that of the final ProductBriefInfo delete.
        public bool DeleteUpdateProduct(long id)
        {
            bool succeed = false;
            ExecuteTransaction((tran) =>
            {
                // The trailing semicolon ends the statement inside the SQL text; the Id is written
                // into it.
                string sql = string.Format("delete from Product where id = {0};", id);
                succeed = CommonExecute(sql, null, tran) > 0;
                if (succeed)
                {
                    // The standard Ids are read before the standards are deleted, because the
                    // bar-code delete needs them afterwards.
                    sql = string.Format("select * from ProductStandard s where ProductId = {0}", id);
                    var standards = CommonQuery<ProductStandardEntity>(sql, null);
                    sql = string.Format("delete from ProductStandard where ProductId = {0};", id);
                    succeed = CommonExecute(sql, null, tran) > 0;
                    // Standards 11 and 12 give "in (11,12)".
                    sql = "delete from ProductStandardBarCode where BaseProductStandardId in (" + string.Join(",", standards.Select(s => s.Id)) + ");";
                    succeed = CommonExecute(sql, null, tran) > 0;
                    sql = string.Format("delete from ProductBriefInfo where ProductId = {0}", id);
                    // Brief rows are removed by ProductId, which covers every standard of the
                    // product in one statement.
                    succeed = CommonExecute(sql, null, tran) > 0;
                }
            });

            return succeed;
        }
        #endregion

        #region 增加新商品
        // Inserts the product, its standards and bar codes, then its brief rows, all under one
        // tran. Each stage runs only if the stage before it left succeed true, and the return
        // value is the result of the last statement that ran.
        public bool InsertNewProduct(NewProductResponse newProduct)
        {
            bool succeed = false;

            ExecuteTransaction((tran) =>
            {
                // The insert statement is built from the runtime type of BaseProduct. If it
                // affects no row, nothing else is inserted and false is returned.
                string sql = GetInsertSqlString(newProduct.BaseProduct.GetType());
                succeed = CommonExecute(sql, newProduct.BaseProduct, tran) > 0;
                if (succeed)
                {
                    // succeed is overwritten by each standard insert, so after the loop it
                    // reflects only the last standard and its placeholder bar code, if one was
                    // inserted.
                    foreach (var item in newProduct.BaseProductStandardList)
                    {
                        sql = GetInsertSqlString(item.GetType());
                        succeed = CommonExecute(sql, item, tran) > 0;
                        if (succeed)
                        {
                            // Looks for a supplied bar code for this standard; a null
                            // BaseProductStandardBarCodeList counts as none supplied.
                            var barCode = newProduct.BaseProductStandardBarCodeList?.Find(f => f.BaseProductStandardId == item.Id);
                            if (barCode == null)
                            {
                                // A placeholder with an empty code, reusing the standard's Id as
                                // its own Id, keeps the INNER JOIN on ProductStandardBarCode in
                                // the brief insert from dropping this standard.
                                barCode = new ProductStandardBarCodeEntity()
                                {
                                    Id = item.Id,
                                    BaseProductStandardId = item.Id,
                                    BarCode = string.Empty
                                };
                                sql = GetInsertSqlString(barCode.GetType());
                                succeed = CommonExecute(sql, barCode, tran) > 0;
                            }
                        }
                    }
                    // Supplied bar codes and the brief rows are added only if the last standard
                    // step succeeded.
                    if (succeed)
                    {
                        // Supplied bar codes are inserted here, after every standard; inside the
                        // loop they only decided whether a placeholder was needed.
                        if (newProduct.BaseProductStandardBarCodeList?.Any() == true)
                        {
                            foreach (var item in newProduct.BaseProductStandardBarCodeList)
                            {
                                sql = GetInsertSqlString(item.GetType());
                                succeed = CommonExecute(sql, item, tran) > 0;
                            }
                        }
                        // Same projection as the rebuild in InsertBaseDataAsync, but limited to
                        // this product and without the business scope fragment. The column order
                        // must match ProductBriefInfo.
                        sql = $@"INSERT INTO ProductBriefInfo 
                                                            SELECT
                                                                    0,
	                                                                s.Id AS StandardId,
                                                                    c.Id AS CategoryId,
	                                                                c.Name AS CategoryName,
	                                                                p.Id AS ProductId,
                                                                    p.Sort As ProductSort,
	                                                                p.Code AS ProductCode,
	                                                                p.Name AS ProductName,
	                                                                p.PyCode AS ProductPyCode,
	                                                                p.ImgUrl AS ProductImgUrl,
	                                                                p.Spec AS Spec,
	                                                                p.Model AS Model,
	                                                                s.StandardName AS StandardName,
	                                                                s.RetailPrice AS RetailPrice,
                                                                    s.MemberPrice,
                                                                    s.MemberPrice2,
                                                                    s.MemberPrice3,
                                                                    s.MemberPrice4,
                                                                    s.MemberPrice5,
                                                                    s.WholesalePrice AS WholesalePrice,
                                                                    s.WholesalePrice2 AS WholesalePrice2,
                                                                    s.WholesalePrice3 AS WholesalePrice3,
                                                                    s.WholesalePrice4 AS WholesalePrice4,
                                                                    s.WholesalePrice5 AS WholesalePrice5,
	                                                                p.PricingMode AS PricingMode,
	                                                                GROUP_CONCAT(bCode.BarCode,'，') AS BarCode,
	                                                                s.GUID,
	                                                                s.CreateDatetime,
	                                                                s.LastUpdateDatetime
                                                                FROM
	                                                                ProductStandard s
                                                                INNER JOIN Product p ON p.Id = s.ProductId
                                                                INNER JOIN ProductCategory c ON c.Id = p.ProductCategoryId
                                                                INNER JOIN ProductStandardBarCode bCode ON bCode.BaseProductStandardId = s.Id
                                                                WHERE p.Id = {newProduct.BaseProduct.Id}
                                                                  AND p.IsDeleted = 0
                                                                  AND p.IsActive = 1
                                                                  AND p.IsHide = 0
                                                                  AND s.IsHide = 0 GROUP BY s.Id";
                        // Affects one row per visible standard. It affects none, and the method
                        // returns false, if the product is hidden or inactive, its category row is
                        // missing, or all its standards are hidden.
                        succeed = CommonExecute(sql, null, tran) > 0;
                    }
                }
            });
            // The value set inside the transaction callback is read after ExecuteTransaction
            // returns.
            return succeed;
        }

        #endregion

        #region 查询商品列表

        /// <summary>
        /// 取得商品标准的组合关系
        /// </summary>
        /// <param name="baseProductStandardId">基本商品标准的id</param>
        /// <returns>商品标准的组合关系的列表</returns>
        public List<ProductWithBaseProductComponentEntity> GetCompositionOfGoods(long baseProductStandardId)
        {
            // Matches on ComponentProductStandardId, so it finds the rows in which this standard
            // appears as a component.
            var sql = string.Format("select * from ProductWithBaseProductComponent where ComponentProductStandardId = {0}", baseProductStandardId);
            return CommonQuery<ProductWithBaseProductComponentEntity>(sql, null);
        }

        #endregion

        #region 查询商品分类
        /// <summary>
        /// 查询全部的分类信息，包含商品为null的分类
        /// </summary>
        public List<ProductCategoryEntity> GetAllCategory()
        {
            // All categories, quick and ordinary, with no filter or ordering.
            var sql = "select * from ProductCategory";
            return CommonQuery<ProductCategoryEntity>(sql, null);
        }

        /// <summary>
        /// 查询有商品的分类，不包含商品为null的分类
        /// </summary>
        /// <param name="isBusinessScope">是否自营</param>
        /// <returns>商品分类的列表</returns>
        public List<ProductCategoryEntity> GetHaveProductCategorys(bool isBusinessScope)
        {
            // All categories are read first to find the quick categories, which are checked one by
            // one below.
            var sql = "select * from ProductCategory";
            var categorys = CommonQuery<ProductCategoryEntity>(sql, null);
            // With no categories at all, the empty list is returned without further queries.
            if (categorys.Count > 0)
            {
                // The WHERE conditions on p and s turn both left joins into inner ones, so a
                // category qualifies only with at least one live product that has a visible,
                // in-scope standard.
                sql = @"select * from ProductCategory where Id in (select distinct c.Id from ProductCategory c left join 
                                                                                                       Product p on p.ProductCategoryId = c.Id left join 
                                                                                                       ProductStandard as s on p.Id = s.ProductId
		                                                                                               where p.ProductCategoryId = c.Id and 
                                                                                                             p.IsDeleted = 0 and 
                                                                                                             p.IsActive = 1 and
                                                                                                             p.IsHide = 0 and 
                                                                                                             s.IsHide = 0 " + GetBusinessScopeSqlString2In("s.Id", isBusinessScope, BusinessScopeProductEnum.standard.ToString()) + ")";
                var categorysHaveProduct = CommonQuery<ProductCategoryEntity>(sql, null);

                // Quick categories are taken from the full list, since they are matched through
                // QuickProduct rather than ProductCategoryId.
                var haveQuickProduct = categorys.FindAll(c => c.IsQuickCategory);

                if (haveQuickProduct != null && haveQuickProduct.Count > 0)
                {
                    // Loops from the last quick category down, so qualifying ones are appended in
                    // reverse of their order in categorys, after the ordinary categories, at one
                    // count query each.
                    for (int i = haveQuickProduct.Count - 1; i >= 0; i--)
                    {
                        // existsSql ends with "and", so it can sit directly before "s.IsHide = 0"
                        // in the count query.
                        string existsSql = string.Format("(select count(*) from QuickProduct qp where qp.ProductId = p.Id and qp.BaseQuickProductCategoryId = {0}) > 0 and", haveQuickProduct[i].Id);

                        sql = @"select count(*) from Product as p left join
                                                           ProductStandard as s on p.Id = s.ProductId
                                                           where p.IsDeleted = 0 and 
                                                                 p.IsActive = 1 and 
                                                                 p.IsHide = 0 and 
                                                                 " + existsSql + @" s.IsHide = 0" + GetBusinessScopeSqlString2In("s.Id", isBusinessScope, BusinessScopeProductEnum.standard.ToString());
                        // A quick category is kept when at least one live product in it has a
                        // visible, in-scope standard.
                        if (CommonQuery<int>(sql, null).FirstOrDefault() > 0)
                        {
                            categorysHaveProduct.Add(haveQuickProduct[i]);
                        }
                    }
                }

                // Categories without a qualifying product are dropped. No sort is applied, unlike
                // GetHaveProductCategorysByProductAttributeList.
                categorys = categorysHaveProduct;
            }

            return categorys;
        }

        /// <summary>
        /// 查询有商品的分类，不包含商品为null的分类
        /// </summary>
        /// <param name="productAttributes">商品的属性列表</param>
        /// <returns>商品分类的列表</returns>
        public List<ProductCategoryEntity> GetHaveProductCategorysByProductAttributeList(List<int> productAttributes)
        {
            var sql = "select * from ProductCategory";
            var categories = CommonQuery<ProductCategoryEntity>(sql, null);
            if (categories.Count > 0)
            {
                // Inner joins with distinct c.* return each category once. Attribute codes form an
                // IN list: [1,3] gives "in (1,3)". No business scope filter is applied here.
                sql = @"select distinct c.* from ProductCategory c inner join 
                                                            Product p on c.Id=p.ProductCategoryId inner join 
                                                            ProductStandard AS s on p.Id = s.ProductId 
                                                            where p.IsDeleted = 0
		                                                      and p.IsActive = 1
		                                                      and p.IsHide = 0
                                                              and p.ProductAttribute in (" + string.Join(",", productAttributes) + @")
		                                                      and s.IsHide = 0";
                var categoryByAttribute = CommonQuery<ProductCategoryEntity>(sql, null);

                // Quick categories are checked separately, as in GetHaveProductCategorys, with the
                // attribute filter added to each count.
                var haveQuickProduct = categories.FindAll(c => c.IsQuickCategory);

                if (haveQuickProduct != null && haveQuickProduct.Count > 0)
                {
                    // Reverse loop, one count query per quick category, appending each qualifying
                    // one.
                    for (int i = haveQuickProduct.Count - 1; i >= 0; i--)
                    {
                        string existsSql = string.Format("(select count(*) from QuickProduct qp where qp.ProductId = p.Id and qp.BaseQuickProductCategoryId = {0}) > 0 and", haveQuickProduct[i].Id);

                        sql = @"select count(*) from Product as p left join
                                                            ProductStandard as s on p.Id = s.ProductId
                                                            where p.IsDeleted = 0 and 
                                                                 p.IsActive = 1 and 
                                                                 p.IsHide = 0 and 
                                                                 p.ProductAttribute in (" + string.Join(",", productAttributes) + @") and
                                                                 " + existsSql + @" s.IsHide = 0";
                        if (CommonQuery<int>(sql, null).FirstOrDefault() > 0)
                        {
                            categoryByAttribute.Add(haveQuickProduct[i]);
                        }
                    }
                }

                categories = categoryByAttribute;
            }

            // Sorting by Sort hides the reversed append order from the caller; the stable OrderBy
            // keeps the append order only among equal Sort values.
            return categories.OrderBy(c => c.Sort).ToList();
        }

        /// <summary>
        /// 查询快捷分类
        /// </summary>
        /// <param name="categoryId">快捷分类的类别</param>
        public List<ProductCategoryEntity> GetQuickCategorys(long categoryId)
        {
            // Returns quick categories holding at least one live product whose ordinary category
            // is categoryId. The left join has no ON clause, so the EXISTS pairs c with p, and
            // group by c.Id removes repeats.
            string sql = @"select c.* from  ProductCategory as c left join
                                            Product as p
                                            where exists (select * from QuickProduct as qp where c.Id = qp.BaseQuickProductCategoryId and p.Id = qp.ProductId) and 
                                                  p.IsDeleted = 0 and 
											      p.IsActive = 1 and 
                                                  p.IsHide = 0 and
											      p.ProductCategoryId = " + categoryId.ToString() + " group by c.Id";
            return CommonQuery<ProductCategoryEntity>(sql, null);
        }

        /// <summary>
        /// 查询分类下的各级子分类，不含该分类本身
        /// </summary>
        /// <param name="categoryId">商品分类Id</param>
        public List<ProductCategoryEntity> GetChildProductCategoryEntityById(long categoryId)
        {
            // PId holds the parent category. The recursive query walks every level below the
            // category; union drops repeats, so a looped parent chain still ends.
            string sql = @"with recursive ChildCategory(Id) as (select Id from ProductCategory where PId = @CategoryId
                                                                  union
                                                                  select c.Id from ProductCategory as c inner join ChildCategory as cc on c.PId = cc.Id)
                           select * from ProductCategory where Id in (select Id from ChildCategory) and Id <> @CategoryId";
            // A leaf category gives an empty list, and the row order is left to the database.
            return CommonQuery<ProductCategoryEntity>(sql, new { CategoryId = categoryId });
        }
        #endregion

        #region 查询商品规格
        /// <summary>
        /// 根据商品的Id号，取得该商品的规格
        /// </summary>
        /// <param name="productId">商品Id</param>
        /// <param name="isBusinessScope"> true 自营商品，false 所有商品</param>
        public List<ProductStandardEntity> GetStandardsByProductId(long productId, bool isBusinessScope)
        {
            // Visible standards of one product, followed by the scope fragment for s.Id built from
            // isBusinessScope.
            var sql = string.Format("select * from ProductStandard s where ProductId = {0} and IsHide = 0 {1}", productId, GetBusinessScopeSqlString2In("s.Id", isBusinessScope, BusinessScopeProductEnum.standard.ToString()));
            return CommonQuery<ProductStandardEntity>(sql, null);
        }

        /// <summary>
        /// 根据规格Id集合获取规格集合
        /// </summary>
        /// <param name="standardIds">规格Id集合</param>
        public List<ProductStandardEntity> GetStandardsByStandardId(List<long> standardIds)
        {
            // Hidden standards are left out, so the result can be shorter than standardIds.
            var sql = "select * from ProductStandard where IsHide = 0 and Id in (" + string.Join(",", standardIds) + ")";
            return CommonQuery<ProductStandardEntity>(sql, null);
        }

        /// <summary>
        /// 根据关键字过滤规格的信息
        /// </summary>
        /// <param name="keywords">关键字，可以是商品的编码或者助记码等</param>
        public List<ProductStandardEntity> GetStandardsByKeywords(string keywords)
        {
            // The left joins have no ON clauses; the equality tests in WHERE do the joining. Only
            // standards with at least one bar-code row and a live product are returned.
            var sql = @"select pStandard.* from Product as p left join
                                            ProductStandard as pStandard left join
                                            ProductStandardBarCode barCode
                                            where p.Id = pStandard.ProductId and
                                                  pStandard.Id = barCode.BaseProductStandardId and
                                                  p.IsDeleted = 0 and 
                                                  p.IsActive = 1 and 
                                                  p.IsHide = 0 and 
                                                  pStandard.IsHide = 0";
            // Null or empty keywords skip the filter and return every such standard.
            if (!string.IsNullOrEmpty(keywords))
            {
                sql = sql + " and (UPPER(p.Code) like @Keywords or UPPER(p.PyCode) like @Keywords or UPPER(p.Name) like @Keywords or UPPER(barCode.BarCode) like @Keywords)";
            }
            // Grouping by pStandard.Id gives one row per standard even when several of its bar
            // codes match; rows are ordered by product Sort.
            sql = $"{sql} group by pStandard.Id order by p.Sort";
            return CommonQuery<ProductStandardEntity>(sql, new { Keywords = "%" + keywords + "%" });
        }

        /// <summary>
        /// 取得商品的数量,包含了商品规格
        /// </summary>
        /// <param name="category">类型，Id为0的情况是为全部</param>
        /// <param name="keywords">关键字</param>
        /// <param name="isBusinessScope">是否自营，true是自营，false所有商品</param>
        /// <returns>商品的数量</returns>
        public int GetStandardCountByCategoryId(ProductCategoryEntity category, string keywords, bool isBusinessScope)
        {
            // Counts with the same product subquery and standard filter as
            // GetStandardsByCategoryId, so the count covers the rows its pages can return.
            var sql = @"select Id from Product where IsDeleted = 0 and IsActive = 1 and IsHide = 0";
            if (!string.IsNullOrWhiteSpace(keywords))
            {
                sql = sql + " and (UPPER(Code) like @Keywords or UPPER(PyCode) like @Keywords or UPPER(Name) like @Keywords)";
            }

            if (category.Id > 0)
            {
                if (category.IsQuickCategory)
                {
                    sql += $" and Id in (select ProductId from QuickProduct where BaseQuickProductCategoryId = {category.Id})";
                }
                else
                {
                    sql += " and ProductCategoryId = " + category.Id;
                }
            }

            // Visible standards followed by the scope fragment for s.Id; the clauses below are
            // appended straight after it.
            string getProductStandardCountSql = "select count(*) from ProductStandard as s where s.IsHide = 0 " + GetBusinessScopeSqlString2In("s.Id", isBusinessScope, BusinessScopeProductEnum.standard.ToString());
            if (!string.IsNullOrWhiteSpace(keywords))
            {
                string standardsByKeywords = "select BaseProductStandardId from ProductStandardBarCode where UPPER(BarCode) like @Keywords";
                // A standard counts when its product matches the keywords or one of its own bar
                // codes does.
                getProductStandardCountSql += "and (s.ProductId in (" + sql + ") or s.Id in (" + standardsByKeywords + "))";
            }
            else
            {
                getProductStandardCountSql += "and s.ProductId in (" + sql + ")";
            }

            // FirstOrDefault yields 0 when no row comes back.
            return CommonQuery<int>(getProductStandardCountSql, new { Keywords = "%" + keywords + "%" }).FirstOrDefault();
        }

        /// <summary>
        /// 取得产品的简要信息列表
        /// </summary>
        /// <param name="category">类型，Id为0的情况是为全部</param>
        /// <param name="keywords">关键字</param>
        /// <param name="isBusinessScope">true 自营，false 所有商品</param>
        /// <param name="startIndex">起始序号</param>
        /// <param name="count">总数</param>
        /// <returns>产品的规格列表</returns>
        public List<ProductStandardEntity> GetStandardsByCategoryId(ProductCategoryEntity category, string keywords, bool isBusinessScope, int startIndex, int count)
        {
            var sql = @"select Id from Product where IsDeleted = 0 and IsActive = 1 and IsHide = 0";
            if (!string.IsNullOrWhiteSpace(keywords))
            {
                sql = sql + " and (UPPER(Code) like @Keywords or UPPER(PyCode) like @Keywords or UPPER(Name) like @Keywords)";
            }

            if (category.Id > 0)
            {
                if (category.IsQuickCategory)
                {
                    sql += $" and Id in (select ProductId from QuickProduct where BaseQuickProductCategoryId = {category.Id})";
                }
                else
                {
                    sql += " and ProductCategoryId = " + category.Id;
                }
            }

            // The Product join supplies p.Sort for ordering. The filter is the same as in
            // GetStandardCountByCategoryId.
            var getProductStandardSql = @"select s.* from ProductStandard as s left join
                                                 Product as p on p.Id = s.ProductId where s.IsHide = 0 " + GetBusinessScopeSqlString2In("s.Id", isBusinessScope, BusinessScopeProductEnum.standard.ToString());
            if (!string.IsNullOrWhiteSpace(keywords))
            {
                string standardsByKeywords = "select BaseProductStandardId from ProductStandardBarCode where UPPER(BarCode) like @Keywords";
                getProductStandardSql += " and (s.ProductId in (" + sql + ") or s.Id in (" + standardsByKeywords + "))";
            }
            else
            {
                getProductStandardSql += " and s.ProductId in (" + sql + ")";
            }
            // Grouping by s.Id keeps one row per standard; limit takes the offset, then the count.
            getProductStandardSql = $"{getProductStandardSql} group by s.Id,s.ProductId order by p.Sort asc limit {startIndex},{count}";

            return CommonQuery<ProductStandardEntity>(getProductStandardSql, new { Keywords = "%" + keywords + "%" });
        }

        /// <summary>
        /// 取得商品的数量,包含了商品规格
        /// </summary>
        /// <param name="category">类型，Id为0的情况是为全部</param>
        /// <param name="keywords">关键字</param>
        /// <param name="productAttributes">产品的属性</param>
        /// <returns>商品的数量</returns>
        public int GetErpStandardCountByCategoryId(ProductCategoryEntity category, string keywords, List<int> productAttributes)
        {
            // The inner grouped query yields one row per standard, and the outer count(*) counts
            // those rows. Several bar codes of one standard therefore count once.
            var sql = @"select count(*) from (select count(*) from Product as p left join
                                                                            ProductStandard as s on p.Id = s.ProductId left join 
                                                                            ProductStandardBarCode as barCode on s.Id = barCode.BaseProductStandardId left join
                                                                            ProductCategory as c on c.Id = p.ProductCategoryId";
            // The QuickProduct join is added only for quick categories, whose filter then uses qp.
            if (category.IsQuickCategory)
            {
                sql += " left join QuickProduct as qp on p.Id = qp.ProductId";
            }
            sql += @" where p.IsDeleted = 0 and 
                                   p.IsActive = 1 and 
                                   p.IsHide = 0 and 
                                   s.IsHide = 0 and 
                                   p.ProductAttribute in (" + string.Join(",", productAttributes) + @")
                                   " + GetBusinessScopeSqlString2In("p.Id", true, BusinessScopeProductEnum.product.ToString());
            if (category.Id > 0)
            {
                if (category.IsQuickCategory)
                {
                    sql = $"{sql} and qp.BaseQuickProductCategoryId = {category.Id} ";
                }
                else
                {
                    sql = $"{sql} and c.Id = {category.Id} ";
                }
            }

            if (!string.IsNullOrEmpty(keywords))
            {
                sql = sql + " and (UPPER(p.Code) like @Keywords or UPPER(p.PyCode) like @Keywords or UPPER(p.Name) like @Keywords or UPPER(barCode.BarCode) like @Keywords)";
            }
            // The derived table needs the alias TempStandardCountTable to be selected from.
            sql = $"{sql} group by s.Id,s.ProductId) as TempStandardCountTable";

            // FirstOrDefault yields 0 if the count query returns no row.
            return CommonQuery<int>(sql, new { Keywords = "%" + keywords + "%" }).FirstOrDefault();
        }

        /// <summary>
        /// 取得产品的简要信息列表
        /// </summary>
        /// <param name="category">类型，Id为0的情况是为全部</param>
        /// <param name="keywords">关键字</param>
        /// <param name="productAttributes">产品的属性</param>
        /// <param name="startIndex">起始序号</param>
        /// <param name="count">总数</param>
        /// <returns>产品的规格列表</returns>
        public List<ProductStandardEntity> GetErpStandardsByCategoryId(ProductCategoryEntity category, string keywords, List<int> productAttributes, int startIndex, int count)
        {
            // Same joins and filter as GetErpStandardCountByCategoryId, returning the standard
            // rows page by page.
            var sql = @"select s.* from Product as p left join
                                                 ProductStandard as s on p.Id = s.ProductId left join 
                                                 ProductStandardBarCode as barCode on s.Id = barCode.BaseProductStandardId left join
                                                 ProductCategory as c on c.Id = p.ProductCategoryId";
            if (category.IsQuickCategory)
            {
                sql += " left join QuickProduct as qp on p.Id = qp.ProductId";
            }
            sql += @" where p.IsDeleted = 0 and 
                                   p.IsActive = 1 and 
                                   p.IsHide = 0 and 
                                   s.IsHide = 0 and 
                                   p.ProductAttribute in (" + string.Join(",", productAttributes) + @")
                                   " + GetBusinessScopeSqlString2In("p.Id", true, BusinessScopeProductEnum.product.ToString());
            if (category.Id > 0)
            {
                if (category.IsQuickCategory)
                {
                    sql = $"{sql} and qp.BaseQuickProductCategoryId = {category.Id} ";
                }
                else
                {
                    sql = $"{sql} and c.Id = {category.Id} ";
                }
            }

            if (!string.IsNullOrEmpty(keywords))
            {
                sql = sql + " and (UPPER(p.Code) like @Keywords or UPPER(p.PyCode) like @Keywords or UPPER(p.Name) like @Keywords or UPPER(barCode.BarCode) like @Keywords)";
            }
            // limit takes startIndex as the offset and count as the page size; rows are ordered by
            // product Sort.
            sql = $"{sql} group by s.Id,s.ProductId order by p.Sort asc limit {startIndex},{count}";
            return CommonQuery<ProductStandardEntity>(sql, new { Keywords = "%" + keywords + "%" });
        }
        #endregion

        #region 商品热销排行

        /// <summary>
        /// 更新商品热销
        /// </summary>
        /// <param name="sIds">规格Id集合</param>
        public void UpdateProductHot(List<long> sIds)
        {
            // Adds one sale to each standard in sIds. Existing rows are read, deleted and inserted
            // again with BuyCount + 1; a standard with no row gets a new entity, which starts from
            // its initial BuyCount and gains 1.
            ExecuteTransaction((tran) =>
            {
                var list = new List<ProductHotEntity>();

                // Reads the current rows for just these standards, for example "in (4,9)".
                var commonQuery = CommonQuery<ProductHotEntity>("select * from ProductHot where StandardId in (" + string.Join(",", sIds) + ")", null);
                if (commonQuery.Count > 0)
                {
                    // Only rows that exist are deleted. Deleting them and inserting them again
                    // below acts as an update.
                    CommonExecute("delete from ProductHot where StandardId in (" + string.Join(",", commonQuery.Select(p => p.StandardId)) + ")", null, tran);
                }
                for (int i = 0; i < sIds.Count; i++)
                {
                    var sId = sIds[i];
                    // Reuses the loaded row when there is one, so its accumulated BuyCount carries
                    // forward.
                    var find = commonQuery.Find(p => p.StandardId == sId);
                    if (find == null)
                    {
                        find = new ProductHotEntity()
                        {
                            StandardId = sId
                        };
                    }
                    // A standard at 4 sales becomes 5.
                    find.BuyCount += 1;
                    // Time stamp taken from CommonBasicData.AppDateTime as text in yyyy-MM-dd
                    // HH:mm:ss form. This format sorts the same as text and as time, which the
                    // recent-sales order in GetHotProductBriefInfoByKeywords depends on.
                    find.LastUpdateDatetime = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                    list.Add(find);
                }

                string sql = GetInsertSqlString(typeof(ProductHotEntity));
                // The whole list is the parameter object for a single insert call.
                CommonExecute(sql, list, tran);
            });
        }

        #endregion

        #region 连锁总部导入基础资料结束进而调整收银模式下的商品价格

        /// <summary>
        /// 更新收银模式下的商品价格
        /// </summary>
        /// <param name="isWholesaleMode">是否批发模式</param>
        /// <param name="priceType">1，零售模式 | 2-5，批发1-5模式</param>
        public void UpdateCashierModeProductPrice(bool isWholesaleMode, int priceType)
        {
            // priceType 3 selects WholesalePrice3, and priceType 1 selects the plain
            // WholesalePrice column, as the next lines set.
            string wholesalePrice = string.Format("WholesalePrice{0}", priceType);
            if (priceType == 1)
            {
                wholesalePrice = "WholesalePrice";
            }
            // Swaps RetailPrice with the chosen wholesale column, in ProductStandard and in
            // ProductBriefInfo. Where the right-hand sides read the row as it was before the
            // update, as standard SQL has it, Retail 10 and WholesalePrice3 8 become 8 and 10.
            // Calling it again with the same priceType swaps them back.
            string sql = "UPDATE ProductStandard set RetailPrice = " + wholesalePrice + ", " + wholesalePrice + " = RetailPrice;UPDATE ProductBriefInfo set " + wholesalePrice + " = RetailPrice,RetailPrice = " + wholesalePrice + ";";
            // The two branches differ only in the order of the assignments in the ProductBriefInfo
            // update.
            if (isWholesaleMode)
            {
                sql = "UPDATE ProductStandard set RetailPrice = " + wholesalePrice + ", " + wholesalePrice + " = RetailPrice;UPDATE ProductBriefInfo set RetailPrice = " + wholesalePrice + ", " + wholesalePrice + " = RetailPrice;";
            }
            // No tran is passed here, unlike the other writes; both statements go in one command
            // string.
            CommonExecute(sql, null);
        }
        #endregion

        #region 查询快捷产品面板

        #region 根据序列号查询后台传输过来的商品
        /// <summary>
        /// 根据传输商品编码获取商品的详细信息
        /// </summary>
        /// <param name="balanceCode">传输商品编码</param>
        public ProductDetailEntity GetTransmitProductData(string balanceCode)
        {
            // Maps a transmit product code, stored in TransmitDataInfo.TransmitProductCode, to a
            // standard Id.
            string sql = "select * from TransmitDataInfo where TransmitProductCode = @BalanceCode";
            var transmitDataInfo = CommonQuery<TransmitEntity>(sql, new { BalanceCode = balanceCode }).FirstOrDefault();
            if (transmitDataInfo == null)
            {
                return null;
            }
            // Reuses the standard lookup, so the result has exactly one standard and one bar code.
            // An unknown code gives null.
            return GetProductDetailByStandardId(transmitDataInfo.StandardId);
        }
        #endregion

        #endregion

        #region 根据自定义收银机条码获取到它对应的标准

        /// <summary>
        /// 插入编辑自定义条码对应的的商品规格
        /// </summary>
        public bool InsertStandardWeight(ProductStandardWeightEntity sWeight)
        {
            // Replaces the weight row of one standard: any existing row for BaseProductStandardId
            // is deleted, then sWeight is inserted, all under one tran.
            var result = false;
            ExecuteTransaction((tran) =>
            {
                // The existence check means the delete runs only when a row exists. Either way the
                // standard ends with the single new row when the insert succeeds.
                string sql = string.Format("select * from ProductStandardWeight where BaseProductStandardId = {0}", sWeight.BaseProductStandardId);
                var isExits = CommonQuery<ProductStandardWeightEntity>(sql, null).Any();
                if (isExits)
                {
                    sql = string.Format("delete from ProductStandardWeight where BaseProductStandardId = {0}", sWeight.BaseProductStandardId);
                    CommonExecute(sql, null, tran);
                }
                // The result is true only when the insert affects a row.
                sql = GetInsertSqlString(sWeight.GetType());
                result = CommonExecute(sql, sWeight, tran) > 0;
            });
            return result;
        }

        /// <summary>
        /// 根据规格Id集合获取规格的重量信息
        /// </summary>
        /// <param name="standardIds">规格Id集合</param>
        public List<ProductStandardWeightEntity> GetProductStandardWeight(List<long> standardIds)
        {
            // Weight rows of the given standards, in database order.
            string sql = "select * from ProductStandardWeight where BaseProductStandardId in (" + string.Join(",", standardIds) + ")";
            return CommonQuery<ProductStandardWeightEntity>(sql, null);
        }

        /// <summary>
        /// 根据重量查询复合条件的规格详细信息
        /// </summary>
        /// <param name="weight">重量</param>
        /// <param name="deviation">允许偏差</param>
        /// <param name="standardIds">排除的规格Id集合</param>
        public List<ProductStandardWeightEntity> GetProductStandardWeightByWeight(decimal weight, decimal deviation, List<long> standardIds)
        {
            // Returns up to 5 weight rows within deviation of weight, leaving out standardIds.
            // Weight 500 with deviation 5 matches weights 495 to 505 inclusive. With no ORDER BY,
            // which 5 are returned is left to the database.
            string sql = $"select * from ProductStandardWeight where BaseProductStandardId not in ({string.Join(",", standardIds)}) and ABS(Weight - {weight}) <= {deviation} LIMIT 5";
            return CommonQuery<ProductStandardWeightEntity>(sql, null);
        }

        /// <summary>
        /// 根据规格id查找条码
        /// </summary>
        /// <param name="standardId">规格id</param>
        public List<ProductStandardBarCodeEntity> GetBarCodeByStandardId(long standardId)
        {
            // Every bar-code row of one standard, including empty-code placeholders.
            var sql = string.Format("select * from ProductStandardBarCode where BaseProductStandardId = {0}", standardId);
            return CommonQuery<ProductStandardBarCodeEntity>(sql, null);
        }

        /// <summary>
        /// 根据规格Id集合查找条码集合
        /// </summary>
        /// <param name="standardIds">规格Id集合</param>
        public List<ProductStandardBarCodeEntity> GetBarCodeListByStandardIds(List<long> standardIds)
        {
            // Bar-code rows for several standards in one IN query.
            var sql = "select * from ProductStandardBarCode where BaseProductStandardId in (" + string.Join(",", standardIds) + ")";
            return CommonQuery<ProductStandardBarCodeEntity>(sql, null);
        }
        #endregion

        #region 商品打印（价签）

        #region 获得商品的数量

        /// <summary>
        /// 取得商品的数量
        /// </summary>
        /// <param name="keywords">关键字</param>
        /// <returns>商品的数量</returns>
        public int GetPriceLabelDatasByKeywordsCount(string keywords)
        {
            // count(pStandard.Id) counts every joined row. A row needs a brand row found by
            // BrandId and a bar-code row for the standard, and the label scope fragment applies
            // with true.
            var sql = @"select count(pStandard.Id) from ProductBrand as pb left join
                                            Product as p left join
                                            ProductStandard as pStandard left join
                                            ProductStandardBarCode barCode
                                            where pb.Id = p.BrandId and p.Id = pStandard.ProductId and
                                                  pStandard.Id = barCode.BaseProductStandardId and
                                                  p.IsDeleted = 0 and 
                                                  p.IsActive = 1 and 
                                                  p.IsHide = 0 and 
                                                  pStandard.IsHide = 0 " + GetBusinessScopeSqlString2In("pStandard.Id", true, BusinessScopeLabelEnum.standard.ToString());

            if (!string.IsNullOrEmpty(keywords))
            {
                sql = sql + " and (UPPER(p.Code) like @Keywords or UPPER(p.PyCode) like @Keywords or UPPER(p.Name) like @Keywords or UPPER(barCode.BarCode) like @Keywords)";
            }

            // Runs through Dapper's SqlMapper.QueryFirst on _conn rather than CommonQuery.
            // QueryFirst throws when no row comes back, but a count query always returns one.
            return SqlMapper.QueryFirst<int>(_conn, sql, new { Keywords = "%" + keywords + "%" });
        }
        #endregion

        #region 查询所有的商品
        /// <summary>
        /// 取得打印价签的商品数据
        /// </summary>
        /// <param name="keywords">关键字</param>
        /// <param name="startIndex">起始序号</param>
        /// <param name="count">总数</param>
        /// <returns>打印价签的商品数据的列表</returns>
        public List<PriceLabelPrintEntity> GetPriceLabelDatasByKeywords(string keywords, int startIndex, int count)
        {
            // Columns are aliased to the names the rows are read into: RetailPrice becomes Price
            // and p.Code becomes ProductCode. The joins are the same as in the label count.
            var sql = @"select pStandard.Id as StandardId,pb.BrandName,barCode.BarCode,p.Code as ProductCode,p.Name,pStandard.StandardName,p.Spec,pStandard.RetailPrice as Price,pStandard.MemberPrice,p.ShelfLife,p.Model,p.ProducingArea,p.Remark as Remark from ProductBrand as pb left join
                                            Product as p left join
                                            ProductStandard as pStandard left join
                                            ProductStandardBarCode barCode
                                            where pb.Id = p.BrandId and p.Id = pStandard.ProductId and
                                                  pStandard.Id = barCode.BaseProductStandardId and
                                                  p.IsDeleted = 0 and 
                                                  p.IsActive = 1 and 
                                                  p.IsHide = 0 and 
                                                  pStandard.IsHide = 0 " + GetBusinessScopeSqlString2In("pStandard.Id", true, BusinessScopeLabelEnum.standard.ToString());

            if (!string.IsNullOrEmpty(keywords))
            {
                sql = sql + " and (UPPER(p.Code) like @Keywords or UPPER(p.PyCode) like @Keywords or UPPER(p.Name) like @Keywords or UPPER(barCode.BarCode) like @Keywords)";
            }
            // Grouping by pStandard.Id gives one label row per standard; limit takes the offset,
            // then the count.
            sql = $"{sql} group by pStandard.Id order by p.Sort limit {startIndex},{count};";
            return CommonQuery<PriceLabelPrintEntity>(sql, new { Keywords = "%" + keywords + "%" });
        }
        #endregion
        #endregion

        #region 快捷交易界面按钮管理

        /// <summary>
        /// 取得总共的付款方式
        /// </summary>
        /// <returns>付款方式的列表</returns>
        public List<PaymentWayEntity> GetAllPaymentWay()
        {
            // Reads through the handle, with no ordering or filter added here.
            return _paymentWay.SelectList();
        }


        /// <summary>
        /// 更新付款方式是否启用快捷方式
        /// </summary>
        /// <param name="paymentways">付款方式</param>
        /// <returns>true成功，false失败</returns>
        public bool UpdatePaymentWaysFastCasherState(List<PaymentWayEntity> paymentways)
        {
            // Appends " where Id = @Id" to the UPDATE built from the entity type; @Id is taken
            // from the parameter object. Returns true when the call reports at least one affected
            // row.
            var sql = GetUpdataSqlString(typeof(PaymentWayEntity)) + " where Id = @Id";
            return CommonExecute(sql, paymentways) > 0;
        }

        #endregion

        #region 备注信息

        /// <summary>
        /// 获取备注
        /// </summary>
        /// <param name="remarkType">备注类型</param>
        public List<QuickRemarkEntity> GetRemarks(int remarkType)
        {
            // remarkType is written into the SQL text; every remark of that type is returned, in
            // database order.
            return CommonQuery<QuickRemarkEntity>($"select * from QuickRemark where RemarkType = {remarkType}", null);
        }

        #endregion

        #region 味格

        /// <summary>
        /// 获取商品味格组
        /// </summary>
        /// <param name="productId">商品Id</param>
        public List<TasteGroupEntity> GetProductTasteGroups(long productId)
        {
            // A link row whose TasteGroups row is missing still comes back, with all its tg
            // columns null.
            return CommonQuery<TasteGroupEntity>($@"select tg.* from ProductTasteGroups ptg 
                                                                left join TasteGroups tg on ptg.TasteGroupId = tg.Id
                                                                    where ptg.ProductId = {productId}");
        }

        /// <summary>
        /// 获取味格组下的味格
        /// </summary>
        /// <param name="groupId">味格组Id</param>
        public List<TasteEntity> GetTastes(long groupId)
        {
            // All tastes of one group, in database order.
            return CommonQuery<TasteEntity>($"select * from Tastes where GroupId = {groupId}");
        }
        #endregion

        #region 加量与套装
        /// <summary>
        /// 查询规格的加量附加属性的集合
        /// </summary>
        /// <param name="standardId">规格Id</param>
        public List<ProductPackageSettingEntity> GetProductPackageSettingList(long standardId)
        {
            // Settings of one standard, in ascending Id order.
            return CommonQuery<ProductPackageSettingEntity>($"select * from ProductPackageSettings where ProductStandardId = {standardId} order by Id asc");
        }

        /// <summary>
        /// 根据参数设置id查询该参数设置下的规格
        /// </summary>
        /// <param name="settingId">参数设置Id</param>
        public List<ProductPackageEntity> GetProductPackageList(long settingId)
        {
            // Package rows belonging to one setting, looked up by PackageSettingId.
            return CommonQuery<ProductPackageEntity>($"select * from ProductPackages where PackageSettingId = {settingId}");
        }
        #endregion

        #endregion
    }
}
