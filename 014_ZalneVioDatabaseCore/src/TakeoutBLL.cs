/*
 * Saves and reads takeout orders through the base class's CommonQuery, CommonExecute and
 * ExecuteTransaction helpers. InsertTakeoutData first sets the delivery reminder flags for any
 * moments already passed. It then replaces the order's main row and optional extension rows in one
 * transaction. The read methods fetch main rows first and then attach extension entities with one
 * follow-up query per entity. GetTakeoutDataListCount and GetTakeoutDataList append the same
 * keyword, platform, state and delivery-type filters to the same base condition, so a count and a
 * page are filtered alike. The four Play*Tip flags decide which orders GetTipMallTakeoutData
 * returns, and UpdateTipMallTakeoutData writes them back.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalneVio.DatabaseCore
{
    /// <summary>
    /// 供外卖订单数据库逻辑操作类
    /// </summary>
    [BusinessInterface(typeof(ITakeoutBLL))]
    [DatabaseRegisterObject(new Type[]
    {
        typeof(QCTExetendEntity), typeof(QCTShopEntity), typeof(MallExtendEntity), typeof(MallDeliveryTimesEntity)
    })]
    public class TakeoutBLL : DatabaseBase<TakeoutDataEntity>, ITakeoutBLL
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="initTable">是否初始化数据库表</param>
        public TakeoutBLL(bool initTable) : base(initTable)
        {

        }

        /// <summary>
        /// 插入外卖处理信息
        /// </summary>
        /// <param name="tData"></param>
        public bool InsertTakeoutData(TakeoutDataEntity tData)
        {
            //是否有超时配送信息
            if (tData.MallExtend?.DeliveryTimes != null)
            {
                // The reminder flags are only ever set to 1 here, never reset to 0, so a flag that
                // is already 1 stays 1.
                var time = tData.MallExtend.DeliveryTimes;
                //是否终结类状态
                if (tData.TradStatusCode != PlatformOrderMsgTypeEnum.MallMsg4NewOrder)
                {
                    // Any status other than MallMsg4NewOrder marks all four reminders as played,
                    // so the order can never satisfy the "any flag = 0" condition in
                    // GetTipMallTakeoutData.
                    tData.MallExtend.DeliveryTimes.PlayStartTip = 1;
                    tData.MallExtend.DeliveryTimes.PlayBeginTip = 1;
                    tData.MallExtend.DeliveryTimes.PlayHalfwayTip = 1;
                    tData.MallExtend.DeliveryTimes.PlayEndTip = 1;
                }
                else
                {
                    //判断起始时间提示时间
                    if (time.TipDateTime < CommonBasicData.AppDateTime)
                    {
                        // Each check compares against CommonBasicData.AppDateTime at insert time,
                        // so reminders whose moment has already passed are stored as played and
                        // will not fire late.
                        tData.MallExtend.DeliveryTimes.PlayStartTip = 1;
                    }

                    //计算起始时间
                    DateTime sTime = time.TipDateTime.Date.AddHours(time.BeginHours).AddMinutes(time.BeginMinute);
                    //判断起始时间是否已到
                    if (sTime < CommonBasicData.AppDateTime)
                    {
                        // sTime keeps only the date of TipDateTime and adds BeginHours and
                        // BeginMinute; e.g. TipDateTime at 09:40 with BeginHours 11 and
                        // BeginMinute 30 gives 11:30 on that same day.
                        tData.MallExtend.DeliveryTimes.PlayBeginTip = 1;
                    }

                    //判断是否过半
                    if (sTime.AddHours(time.EndHours / 2.0).AddMinutes(time.EndMinute / 2.0) < CommonBasicData.AppDateTime)
                    {
                        // EndHours and EndMinute act as a duration after sTime, and halving can
                        // give fractions; e.g. sTime 11:30 with EndHours 1 and EndMinute 0 gives a
                        // halfway point of 12:00.
                        tData.MallExtend.DeliveryTimes.PlayHalfwayTip = 1;
                    }

                    //判断结束时间是否已到
                    if (sTime.AddHours(time.EndHours).AddMinutes(time.EndMinute) < CommonBasicData.AppDateTime)
                    {
                        // Continuing that example, the end point is 11:30 plus 1 hour, which is
                        // 12:30.
                        tData.MallExtend.DeliveryTimes.PlayEndTip = 1;
                    }
                }
            }

            // Every delete and insert below passes the same tran, so the whole replacement runs
            // inside the transaction that ExecuteTransaction supplies. The main-row delete binds
            // tData itself, so @OrderID and @Platform come from its properties, while the
            // extension tables are cleared by OrderID alone.
            ExecuteTransaction(tran =>
            {
                //是否已经存在本地数据
                if (CommonQuery<TakeoutDataEntity>("select * from TakeoutData where OrderID = @OrderID and Platform = @Platform", new { tData.OrderID, Platform = (int)tData.Platform }).Count > 0)
                {
                    //删除主表数据
                    CommonExecute("delete from TakeoutData where OrderID = @OrderID and Platform = @Platform", tData, tran);
                    //删除扩展表数据
                    CommonExecute("delete from QCTExetend where OrderID = @OrderID", new { tData.OrderID }, tran);
                    //删除门店表数据
                    CommonExecute("delete from QCTShop where OrderID = @OrderID", new { tData.OrderID }, tran);
                    //删除商城扩展数据
                    CommonExecute("delete from MallExtend where OrderID = @OrderID", new { tData.OrderID }, tran);
                    //删除配送时间表
                    CommonExecute("delete from MallDeliveryTimesData where OrderID = @OrderID", new { tData.OrderID }, tran);
                }

                //插入主表
                CommonExecute(GetInsertSqlString(tData.GetType()), tData, tran);
                //插入扩展
                if (tData.QctExtend != null)
                {
                    // Insert SQL is generated from each entity's runtime type. Shop is written
                    // only under a QctExtend, which matches GetTakeoutData loading Shop only after
                    // it finds a QctExtend row.
                    CommonExecute(GetInsertSqlString(tData.QctExtend.GetType()), tData.QctExtend, tran);
                    //插入门店扩展
                    if (tData.QctExtend.Shop != null)
                    {
                        CommonExecute(GetInsertSqlString(tData.QctExtend.Shop.GetType()), tData.QctExtend.Shop, tran);
                    }
                }
                //插入商城扩展
                if (tData.MallExtend != null)
                {
                    CommonExecute(GetInsertSqlString(tData.MallExtend.GetType()), tData.MallExtend, tran);
                    //插入配送时间
                    if (tData.MallExtend.DeliveryTimes != null)
                    {
                        // DeliveryTimes is written after the flag adjustments above, so the stored
                        // flags reflect the insert-time clock.
                        CommonExecute(GetInsertSqlString(tData.MallExtend.DeliveryTimes.GetType()), tData.MallExtend.DeliveryTimes, tran);
                    }
                }
            });

            // The method returns true whenever ExecuteTransaction returns without throwing; no row
            // counts are inspected.
            return true;
        }

        /// <summary>
        /// 根据订单号和平台和订单时间获取外卖订单信息
        /// </summary>
        /// <param name="platform">平台类型</param>
        /// <param name="orderId">订单号</param>
        /// <param name="datetime">下单时间</param>
        /// <returns></returns>
        public TakeoutDataEntity GetTakeoutData(InsidePlatformTypeEnum platform, string orderId, DateTime datetime)
        {
            // The method returns null when no main row matches.
            TakeoutDataEntity entity = null;
            // The query matches on OrderID and on the calendar day of CreateTime, formatted as
            // yyyy-MM-dd, and takes the first row if several match. The platform argument only
            // decides which extension rows are attached below.
            var eList = CommonQuery<TakeoutDataEntity>($"select * from TakeoutData where OrderID = @orderId and date(CreateTime) = '{datetime:yyyy-MM-dd}'", new { orderId });
            if (eList.Count > 0)
            {
                entity = eList[0];
                // WeiXinMiniProgram loads the mall extension and its delivery times, and
                // ZhaoEvtaNix loads QCTExetend and its shop. Any other platform returns the main
                // row alone.
                switch (platform)
                {
                    //美团
                    case InsidePlatformTypeEnum.WeiXinMiniProgram:
                        entity.MallExtend = CommonQuery<MallExtendEntity>("select * from MallExtend where OrderId = @orderId", new { orderId }).FirstOrDefault();
                        //如果当前是预约订单查询配送时间信息
                        if (entity.MallExtend != null)
                        {
                            entity.MallExtend.DeliveryTimes = CommonQuery<MallDeliveryTimesEntity>("select * from MallDeliveryTimesData where OrderId = @orderId", new { orderId }).FirstOrDefault();
                        }
                        break;
                    //京东
                    case InsidePlatformTypeEnum.ZhaoEvtaNix:
                        //查询门市端口
                        entity.QctExtend = CommonQuery<QCTExetendEntity>("select * from QCTExetend where OrderID = @orderId", new { orderId }).FirstOrDefault();
                        if (entity.QctExtend != null)
                        {
                            entity.QctExtend.Shop = CommonQuery<QCTShopEntity>("select * from QCTShop where OrderID = @orderId", new { orderId }).FirstOrDefault();
                        }
                        break;
                }
            }
            return entity;
        }

        /// <summary>
        /// 获取外卖数据列表数目
        /// </summary>
        /// <param name="sDate">起始日期</param>
        /// <param name="eDate">结束日期</param>
        /// <param name="keyword">关键字</param>
        /// <param name="platform">平台</param>
        /// <param name="state">筛选状态</param>
        /// <param name="deliveryTimesType">配送类型</param>
        /// <returns>列表</returns>
        public int GetTakeoutDataListCount(DateTime sDate, DateTime eDate, string keyword, TakeoutTypeEnum platform,
            TakeoutStateTypeEnum state, TakeoutDeliveryTimesTypeEnum deliveryTimesType)
        {
            // A row passes when the date of CreateTime lies between sDate and eDate inclusive, or
            // when its delivery-times row has a TipDateTime at or before the database's local now
            // and the status is 50000. Such due orders are counted whatever the date range. The
            // LEFT JOIN keeps orders that have no delivery-times row, with their mdt columns null.
            string sql = $@"select count(*) from TakeoutData t 
                                       left join MallDeliveryTimesData mdt on mdt.OrderId = t.OrderId 
                                           where (
		                                            (
			                                            date(t.CreateTime) BETWEEN '{sDate:yyyy-MM-dd}'
			                                            AND '{eDate:yyyy-MM-dd}'
		                                            )
		                                            OR (
			                                            CASE
			                                            WHEN (
				                                            mdt.TipDateTime IS NOT NULL
				                                            AND mdt.TipDateTime <= datetime(
					                                            CURRENT_TIMESTAMP,
					                                            'localtime'
				                                            )
				                                            AND t.TradStatusCode = 50000
			                                            ) THEN
				                                            0
			                                            ELSE
				                                            99999
			                                            END
		                                            ) = 0
	                                            )";
            // A null or blank keyword adds no keyword filter; @keyword is still bound in the final
            // query either way.
            if (!string.IsNullOrWhiteSpace(keyword))
            {
                //核销码或者订单号
                switch (platform)
                {
                    //美团和饿了么
                    case TakeoutTypeEnum.MeiTuanHomeDelivery:
                    case TakeoutTypeEnum.EleHomeDelivery:
                        // MallType is 1 for EleHomeDelivery and 0 for MeiTuanHomeDelivery. A match
                        // on the mall DeliveryCode or BillNumber, or on the order ID itself, is
                        // enough.
                        sql += $" and (exists(select * from MallExtend as m where m.OrderID = t.OrderID and (m.DeliveryCode = @keyword or m.BillNumber = @keyword) and m.MallType = {(platform == TakeoutTypeEnum.EleHomeDelivery ? 1 : 0)}) or t.OrderID = @keyword)";
                        break;
                    //京东
                    case TakeoutTypeEnum.JDRush:
                        // JDRush matches the shop VerificationCode or the order ID.
                        sql += " and (exists(select * from QCTShop as q where q.OrderID = t.OrderID and q.VerificationCode = @keyword) or t.OrderID = @keyword)";
                        break;
                    // Every other platform value, including ALLMallTakeout, JDNormal and the two
                    // Takeout values, searches order IDs, mall codes of any MallType and shop
                    // verification codes.
                    default:
                        //全部平台
                        sql += " and (t.OrderID = @keyword " +
                               " or (exists(select * from MallExtend as m where m.OrderID = t.OrderID and (m.DeliveryCode = @keyword or m.BillNumber = @keyword)) or t.OrderID = @keyword) " +
                               "or (exists(select * from QCTShop as q where q.OrderID = t.OrderID and q.VerificationCode = @keyword) or t.OrderID = @keyword))";
                        break;
                }
            }
            //外卖平台
            if (platform != TakeoutTypeEnum.ALLMallTakeout)
            {
                // The platform is read from the enum value's TakeoutTypeAttribute, and QuClick
                // orders are matched under the WeiXinMiniProgram platform number. The number is
                // inlined into the SQL as an integer.
                var pType = platform.GetEnumAttribute<TakeoutTypeAttribute>().PlatformType;
                //如果上面自建外卖
                if (pType == InsidePlatformTypeEnum.QuClick)
                {
                    pType = InsidePlatformTypeEnum.WeiXinMiniProgram;
                }
                sql += $" and t.Platform = {((int)pType).ToString()}";
                // This narrows further by delivery mode. The Takeout values require DeliveryMode 1
                // or 4, with MallType 0 for MeiTuanTakeout and 1 for EleTakeout. The HomeDelivery
                // values require DeliveryMode 2. JDNormal and JDRush require DistributionTypeID
                // '1' and '2'. Any other value keeps only the platform filter.
                switch (platform)
                {
                    //外卖方式为自提
                    case TakeoutTypeEnum.EleTakeout:
                    case TakeoutTypeEnum.MeiTuanTakeout:
                        sql += $" and (exists(select * from MallExtend as m where m.OrderID = t.OrderID and m.DeliveryMode in (1,4) and m.MallType = {(platform == TakeoutTypeEnum.MeiTuanTakeout ? 0 : 1)}))";
                        break;
                    //外卖方式为配送
                    case TakeoutTypeEnum.MeiTuanHomeDelivery:
                    case TakeoutTypeEnum.EleHomeDelivery:
                        sql += $" and (exists(select * from MallExtend as m where m.OrderID = t.OrderID and m.DeliveryMode = 2 and m.MallType = {(platform == TakeoutTypeEnum.EleHomeDelivery ? 1 : 0)}))";
                        break;
                    //门店普通
                    case TakeoutTypeEnum.JDNormal:
                        sql += $" and (exists(select * from QCTShop as q where q.OrderID = t.OrderID and q.DistributionTypeID = '1'))";
                        break;
                    //门店极速
                    case TakeoutTypeEnum.JDRush:
                        sql += $" and (exists(select * from QCTShop as q where q.OrderID = t.OrderID and q.DistributionTypeID = '2'))";
                        break;
                }
            }
            //筛选状态
            if (state != TakeoutStateTypeEnum.ALL)
            {
                // StateCodes is pasted directly into the IN list, so it has to be literal
                // comma-separated SQL values.
                var attr = state.GetEnumAttribute<TakeoutStateAttribute>();
                sql += $" and t.TradStatusCode in ({attr.StateCodes})";
            }

            //再按照配送时间类型筛选
            switch (deliveryTimesType)
            {
                // Standard means no delivery-times row was joined at all.
                case TakeoutDeliveryTimesTypeEnum.Standard:
                    sql += " and mdt.Id is null";
                    break;
                case TakeoutDeliveryTimesTypeEnum.Express:
                    sql += " and mdt.IsExpedited = 1";
                    break;
                case TakeoutDeliveryTimesTypeEnum.Preorder:
                    sql += " and mdt.TargetDate is not null";
                    break;
                // Because IsExpedited = 0 is never true for a null column, SendSelf only matches
                // orders that do have a delivery-times row. Any deliveryTimesType not listed adds
                // no filter.
                case TakeoutDeliveryTimesTypeEnum.SendSelf:
                    sql += " and mdt.TargetDate is null and mdt.IsExpedited = 0";
                    break;
            }
            // With no result row, FirstOrDefault gives 0.
            return CommonQuery<int>(sql, new { keyword }).FirstOrDefault();
        }

        /// <summary>
        /// 获取外卖数据列表
        /// </summary>
        /// <param name="sDate">起始日期</param>
        /// <param name="eDate">结束日期</param>
        /// <param name="keyword">关键字</param>
        /// <param name="platform">平台</param>
        /// <param name="state">筛选状态</param>
        /// <param name="deliveryTimesType">配送类型</param>
        /// <param name="startRow">起始行</param>
        /// <param name="count">数目</param>
        /// <returns>列表</returns>
        public List<TakeoutDataEntity> GetTakeoutDataList(DateTime sDate, DateTime eDate, string keyword, TakeoutTypeEnum platform, TakeoutStateTypeEnum state, TakeoutDeliveryTimesTypeEnum deliveryTimesType, int startRow, int count)
        {
            // The inner query exposes the CASE as the Sort column: 0 for orders whose reminder is
            // due with status 50000, and 99999 otherwise. Its WHERE clause is the same base
            // condition used by GetTakeoutDataListCount.
            string sql = $@"
select * from (
select CASE
		WHEN (
			mdt.TipDateTime IS NOT NULL
			AND mdt.TipDateTime <= datetime(
				CURRENT_TIMESTAMP,
				'localtime'
			)
			AND t.TradStatusCode = 50000
		) THEN
			0
		ELSE
			99999
		END Sort,-- 排序
        t.* from TakeoutData t 
       left join MallDeliveryTimesData mdt on mdt.OrderId = t.OrderId 
           where 
	(
		(
			date(t.CreateTime) BETWEEN '{sDate:yyyy-MM-dd}'
			AND '{eDate:yyyy-MM-dd}'
		)
		OR (
			CASE
			WHEN (
				mdt.TipDateTime IS NOT NULL
				AND mdt.TipDateTime <= datetime(
					CURRENT_TIMESTAMP,
					'localtime'
				)
				AND t.TradStatusCode = 50000
			) THEN
				0
			ELSE
				99999
			END
		) = 0
	)";

            // The keyword branches apply the same predicates as in GetTakeoutDataListCount.
            if (!string.IsNullOrWhiteSpace(keyword))
            {
                //核销码或者订单号
                switch (platform)
                {
                    case TakeoutTypeEnum.JDRush:
                        sql += " and (exists(select * from QCTShop as q where q.OrderID = t.OrderID and q.VerificationCode = @keyword) or t.OrderID = @keyword)";
                        break;
                    case TakeoutTypeEnum.MeiTuanHomeDelivery:
                    case TakeoutTypeEnum.EleHomeDelivery:
                        sql += $" and (exists(select * from MallExtend as m where (m.DeliveryCode = @keyword or m.BillNumber = @keyword) and m.OrderID = t.OrderID and m.MallType = {(platform == TakeoutTypeEnum.EleHomeDelivery ? 1 : 0)}) or t.OrderID = @keyword)";
                        break;
                    default:
                        //全部平台
                        sql += " and (t.OrderID = @keyword " +
                               " or (exists(select * from MallExtend as m where m.OrderID = t.OrderID and (m.DeliveryCode = @keyword or m.BillNumber = @keyword)) or t.OrderID = @keyword) " +
                               "or (exists(select * from QCTShop as q where q.OrderID = t.OrderID and q.VerificationCode = @keyword) or t.OrderID = @keyword))";
                        break;
                }
            }
            //外卖平台
            if (platform != TakeoutTypeEnum.ALLMallTakeout)
            {
                // The platform and delivery-mode filters mirror GetTakeoutDataListCount, including
                // the QuClick remapping.
                var pType = platform.GetEnumAttribute<TakeoutTypeAttribute>().PlatformType;
                //如果上面自建外卖
                if (pType == InsidePlatformTypeEnum.QuClick)
                {
                    pType = InsidePlatformTypeEnum.WeiXinMiniProgram;
                }
                sql += $" and t.Platform = {((int)pType).ToString()}";
                switch (platform)
                {
                    //外卖方式为自提
                    case TakeoutTypeEnum.EleTakeout:
                    case TakeoutTypeEnum.MeiTuanTakeout:
                        sql += $" and (exists(select * from MallExtend as m where m.OrderID = t.OrderID and m.DeliveryMode in (1,4) and m.MallType = {(platform == TakeoutTypeEnum.MeiTuanTakeout ? 0 : 1)}))";
                        break;
                    //外卖方式为配送
                    case TakeoutTypeEnum.MeiTuanHomeDelivery:
                    case TakeoutTypeEnum.EleHomeDelivery:
                        sql += $" and (exists(select * from MallExtend as m where m.OrderID = t.OrderID and m.DeliveryMode = 2 and m.MallType = {(platform == TakeoutTypeEnum.EleHomeDelivery ? 1 : 0)}))";
                        break;
                    //门店普通
                    case TakeoutTypeEnum.JDNormal:
                        sql += $" and (exists(select * from QCTShop as q where q.OrderID = t.OrderID and q.DistributionTypeID = '1'))";
                        break;
                    //门店极速
                    case TakeoutTypeEnum.JDRush:
                        sql += $" and (exists(select * from QCTShop as q where q.OrderID = t.OrderID and q.DistributionTypeID = '2'))";
                        break;
                }
            }
            //筛选状态
            if (state != TakeoutStateTypeEnum.ALL)
            {
                // StateCodes is inserted into the IN list unquoted, as in the count query.
                var attr = state.GetEnumAttribute<TakeoutStateAttribute>();
                sql += $" and t.TradStatusCode in ({attr.StateCodes})";
            }

            //再按照配送时间类型筛选
            switch (deliveryTimesType)
            {
                // The delivery-type filters are identical to those in the count query, so counts
                // and pages stay consistent.
                case TakeoutDeliveryTimesTypeEnum.Standard:
                    sql += " and mdt.Id is null";
                    break;
                case TakeoutDeliveryTimesTypeEnum.Express:
                    sql += " and mdt.IsExpedited = 1";
                    break;
                case TakeoutDeliveryTimesTypeEnum.Preorder:
                    sql += " and mdt.TargetDate is not null";
                    break;
                case TakeoutDeliveryTimesTypeEnum.SendSelf:
                    sql += " and mdt.TargetDate is null and mdt.IsExpedited = 0";
                    break;
            }
            // Inside the subquery, rows with no tip time, a future tip time, or a status strictly
            // between 50000 and 60000 sort as '2099-12-31', which puts them after real past tip
            // times. The final order comes from the outer ORDER BY: Sort 0 rows first, newest
            // CreateTime first within each group. LIMIT then skips startRow rows and returns count
            // rows, e.g. 20,10 gives rows 21 to 30.
            sql += $@"
ORDER BY
	CASE
WHEN (
	mdt.TipDateTime IS NULL
	OR mdt.TipDateTime > datetime(
		CURRENT_TIMESTAMP,
		'localtime'
	) OR (t.TradStatusCode > 50000 AND t.TradStatusCode < 60000)
) THEN
	'2099-12-31'
ELSE
	mdt.TipDateTime
END ASC,
 t.CreateTime DESC) ORDER BY Sort ASC,CreateTime DESC limit {startRow},{count}";

            // Each listed order costs two further queries, one for MallExtend and one for its
            // delivery times. QCT extensions are not loaded for list rows.
            var list = CommonQuery<TakeoutDataEntity>(sql, new { keyword });
            foreach (var item in list)
            {
                sql = "select * from MallExtend where OrderId = @OrderID";
                item.MallExtend = CommonQuery<MallExtendEntity>(sql, new { item.OrderID }).FirstOrDefault();
                //预约单
                if (item.MallExtend != null)
                {
                    sql = "select * from MallDeliveryTimesData where OrderId = @OrderID";
                    item.MallExtend.DeliveryTimes = CommonQuery<MallDeliveryTimesEntity>(sql, new { item.OrderID }).FirstOrDefault();
                }
            }
            return list;
        }

        /// <summary>
        /// 获取所有外卖配送员列表
        /// </summary>
        /// <returns>外卖配送员列表</returns>
        public List<WaiMaiDeliveryManEntity> GetWaiMaiDeliveryMan()
        {
            // This returns every delivery-man row, with no filter or order.
            return CommonQuery<WaiMaiDeliveryManEntity>("select * from WaiMaiDeliveryMan");
        }

        // This returns orders whose reminder time has been reached, whose status is 50000, and
        // whose four Play*Tip flags are not all 1. The WHERE conditions on mdt exclude orders
        // without a delivery-times row, so the LEFT JOIN behaves like an inner join.
        public List<TakeoutDataEntity> GetTipMallTakeoutData()
        {
            string sql = @"
SELECT
	t.*
FROM
	TakeoutData t
LEFT JOIN MallDeliveryTimesData mdt ON mdt.OrderId = t.OrderId
WHERE
	mdt.TipDateTime IS NOT NULL
AND t.TradStatusCode = 50000
AND mdt.TipDateTime <= datetime(
	CURRENT_TIMESTAMP,
	'localtime'
)
AND (
	mdt.PlayStartTip = 0
	OR mdt.PlayBeginTip = 0
	OR mdt.PlayHalfwayTip = 0
	OR mdt.PlayEndTip = 0
);";

            // The query takes no parameters and compares against the database clock, not
            // CommonBasicData.AppDateTime.
            var list = CommonQuery<TakeoutDataEntity>(sql);

            // Extensions are attached the same way as in GetTakeoutDataList, so callers can read
            // DeliveryTimes to decide which reminder to play.
            foreach (var item in list)
            {
                sql = "select * from MallExtend where OrderId = @OrderID";
                item.MallExtend = CommonQuery<MallExtendEntity>(sql, new { item.OrderID }).FirstOrDefault();
                //预约单
                if (item.MallExtend != null)
                {
                    sql = "select * from MallDeliveryTimesData where OrderId = @OrderID";
                    item.MallExtend.DeliveryTimes = CommonQuery<MallDeliveryTimesEntity>(sql, new { item.OrderID }).FirstOrDefault();
                }
            }
            return list;
        }

        // The generated UPDATE overwrites every mapped column of all rows with this OrderId.
        // Saving all four flags as 1 removes the order from later GetTipMallTakeoutData results.
        public bool UpdateTipMallTakeoutData(MallDeliveryTimesEntity dTimes)
        {
            string sql = $"{GetUpdataSqlString(dTimes.GetType())} where OrderId = @OrderId";
            // The method returns true only when at least one row was changed; an OrderId with no
            // delivery-times row gives false.
            return CommonExecute(sql, dTimes) > 0;
        }
    }
}
