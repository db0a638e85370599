/*
 * Turns catalog data into bill rows and works out promotional price candidates for a sale line.
 * CreateProductDetail copies product, standard and category fields into a new order line.
 * GetStandardSpecial, GetStandardDiscount, GetCategoryDiscount and GetBrandDiscount each scan one
 * promotion list held in CommonBasicData, keep entries that pass CheckProjectMaster, and return
 * price candidates; MemberDiscountDiscount may add a further member-discounted candidate.
 * CreateBillPayDetail numbers a payment row after the bill's highest row index and links a log
 * object to it, and CreateMarketingActivity uses it to record a promotion as a discount-payment
 * row. All results depend on the shared static state loaded into CommonBasicData beforehand, such
 * as the current member, app config and promotion lists.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using System.Collections.Generic;
using System.Linq;

namespace ZalneVio.Services
{
    public static partial class BusinessDataCalculate
    {
        /// <summary>
        /// Builds a fresh order line for one unit of a standard. Identity and price fields come
        /// from the standard, descriptive and permission flags come from the product, and the
        /// category is resolved as shown below. The five member prices are read with .Value, so the
        /// standard must have all of them set or the call throws. The buying, wholesale and
        /// delivery prices fall back to 0 when null. The taste and package lists start empty, never
        /// null, so callers can add to them directly.
        /// </summary>
        public static BillOrderDetailEntity CreateProductDetail(ProductCategoryEntity category, ProductEntity product, ProductStandardEntity standard, ProductStandardBarCodeEntity barCode)
        {
            var orderDetail = new BillOrderDetailEntity();
            // The line id is the string form of the row's own GUID property, so the two identify
            // the same line.
            orderDetail.OrderDetailId = orderDetail.GUID.ToString();
            orderDetail.ProductStandardId = standard.Id;
            // ServerPrice and RetailPrice both start from the standard's retail price; promotions
            // are applied elsewhere, not here.
            orderDetail.ServerPrice = standard.RetailPrice;
            orderDetail.Model = product.Model;
            orderDetail.Spec = product.Spec;
            orderDetail.Qty = 1;
            orderDetail.StandardName = standard.StandardName;
            orderDetail.ProductName = product.Name;
            orderDetail.ProductPyCode = product.PyCode;
            orderDetail.ProductCode = product.Code;
            orderDetail.ProductId = product.Id;
            var categoryTemp = category;
            // For a quick category, the product's real category is looked up by id in the loaded
            // category list. That list must contain it, because Find gives null on no match and
            // the Id read below would then throw.
            if (categoryTemp.IsQuickCategory)
            {
                categoryTemp = CommonBasicData.ProductCategorys.Find(c => c.Id == product.ProductCategoryId);
            }
            // A non-positive id is taken from the product, on a copy, so the caller's category
            // object keeps its own id for the next product.
            if (categoryTemp.Id <= 0)
            {
                categoryTemp = new ProductCategoryEntity { Id = product.ProductCategoryId, Name = categoryTemp.Name, Code = categoryTemp.Code };
            }
            // Name, code and id are taken from the resolved category, so quick categories never
            // reach the line.
            orderDetail.ProductCategoryName = categoryTemp.Name;
            orderDetail.ProductCategoryCode = categoryTemp.Code;
            orderDetail.ProductCategoryId = categoryTemp.Id;
            // A missing barcode is stored as an empty string rather than null.
            orderDetail.BarCode = barCode != null ? barCode.BarCode : string.Empty;
            orderDetail.StandardRelation = standard.StandardRelation;
            orderDetail.RetailPrice = standard.RetailPrice;
            // Nullable member prices are unwrapped without a fallback, unlike the wholesale prices
            // below.
            orderDetail.MemberPrice = standard.MemberPrice.Value;
            orderDetail.MemberPrice2 = standard.MemberPrice2.Value;
            orderDetail.MemberPrice3 = standard.MemberPrice3.Value;
            orderDetail.MemberPrice4 = standard.MemberPrice4.Value;
            orderDetail.MemberPrice5 = standard.MemberPrice5.Value;
            // A null buying, wholesale or delivery price is stored as 0.
            orderDetail.BuyingPrice = standard.BuyingPrice == null ? 0 : standard.BuyingPrice.Value;
            orderDetail.WholesalePrice = standard.WholesalePrice == null ? 0 : standard.WholesalePrice.Value;
            orderDetail.WholesalePrice2 = standard.WholesalePrice2 == null ? 0 : standard.WholesalePrice2.Value;
            orderDetail.WholesalePrice3 = standard.WholesalePrice3 == null ? 0 : standard.WholesalePrice3.Value;
            orderDetail.WholesalePrice4 = standard.WholesalePrice4 == null ? 0 : standard.WholesalePrice4.Value;
            orderDetail.WholesalePrice5 = standard.WholesalePrice5 == null ? 0 : standard.WholesalePrice5.Value;
            orderDetail.DeliveryPrice = standard.DeliveryPrice == null ? 0 : standard.DeliveryPrice.Value;
            orderDetail.PricingMode = product.PricingMode;
            orderDetail.ProductAttribute = product.ProductAttribute;
            orderDetail.BrandId = product.BrandId;
            orderDetail.IsJoinMemberDiscount = product.IsJoinMemberDiscount;
            orderDetail.IsJoinProject = product.IsJoinProject;
            orderDetail.IsAllowDiscount = product.IsAllowDiscount;
            orderDetail.IsAllowGive = product.IsAllowGive;
            orderDetail.IsAllowBargain = product.IsAllowBargain;
            orderDetail.IsPoint = product.IsPoint;
            orderDetail.IsDoublePoint = product.IsDoublePoint;
            orderDetail.IsAllowLabelPrint = product.IsAllowLabelPrint;
            orderDetail.IsAllowPointDeduction = product.IsAllowPointDeduction;
            orderDetail.IsEnableSerialNumber = product.IsEnableSerialNumber;
            orderDetail.IsAllowKitchenPrint = product.IsAllowKitchenPrint;
            orderDetail.IsHide = product.IsHide;
            orderDetail.ImgUrl = product.ImgUrl;
            orderDetail.Remark = product.Remark;
            orderDetail.SubUnitName = product.SubUnitName;
            orderDetail.ReferencePrice = product.ReferencePrice;
            orderDetail.ShelfLife = product.ShelfLife;
            orderDetail.Model = product.Model;
            orderDetail.ProducingArea = product.ProducingArea;
            orderDetail.IsBatchNo = product.IsBatchNo;
            orderDetail.IsShelfLife = product.IsShelfLife;
            orderDetail.ProductShelfLife = product.ProductShelfLife;
            // Fresh empty collections, so the new line shares no taste or package rows with any
            // other line.
            orderDetail.Tastes = new List<BillOrderDetail4TasteEntity>();
            orderDetail.PackageProducts = new List<BillOrderDetail4PackageEntity>();
            return orderDetail;
        }

        /// <summary>
        /// Uses only the first standard and first barcode of the bundle. Both collections must be
        /// non-null for FirstOrDefault, and at least one standard is needed because the other
        /// overload reads standard.Id. An empty barcode list is allowed and gives an empty barcode.
        /// </summary>
        public static BillOrderDetailEntity CreateProductDetail(ProductDetailEntity productDetail)
        {
            return CreateProductDetail(productDetail.Category, productDetail.Product, productDetail.Standards.FirstOrDefault(), productDetail.BarCodes.FirstOrDefault());
        }

        /// <summary>
        /// Creates, but does not add, a payment row for the bill; the caller must append it, as
        /// CreateMarketingActivity does. The row gets the payment way's id, name, code and type and
        /// the given amount. When payLog is one of the known log types, the log is stamped with the
        /// same RowIndex so the two can be matched later. A log of any other type is ignored and
        /// the row keeps its defaults.
        /// </summary>
        public static BillPayDetailEntity CreateBillPayDetail(this BillMasterEntity bill, PaymentWayEntity paymentway, decimal amount, object payLog)
        {
            var rowIndex = 0;
            // The row index is one past the highest existing RowIndex, not the count. Rows with
            // indices 1 and 3 give 4, and a null or empty list gives 1.
            if (bill.ClientBillPayDetailList != null && bill.ClientBillPayDetailList.Count > 0)
            {
                rowIndex = bill.ClientBillPayDetailList.Max(p => p.RowIndex);
            }

            var result = new BillPayDetailEntity();
            result.RowIndex = rowIndex + 1;
            result.PaymentWayId = paymentway.Id;
            result.PaymentWayName = paymentway.Name;
            result.PaymentWayCode = paymentway.Code;
            result.PaymentWayType = paymentway.PaymentWayType;
            result.Amount = amount;
            if (payLog != null)
            {
                if (payLog is BillProjectPayLogEntity)
                {
                    var projectPayLog = payLog as BillProjectPayLogEntity;
                    projectPayLog.RowIndex = result.RowIndex;
                    result.ProjectPayLog = projectPayLog;

                    // A promotion log closes the row only when its project id equals one of these
                    // two DiscountTypeEnum values, which here double as project ids; other
                    // promotions leave IsClosePayDetail at its default.
                    result.IsClosePayDetail = projectPayLog.ProjectMasterId == (long)DiscountTypeEnum.DiscountForBill ||
                                              projectPayLog.ProjectMasterId == (long)DiscountTypeEnum.ReduceForBill;
                }
                else if (payLog is BillMemberCardPayLogEntity)
                {
                    var memberCardPayLog = payLog as BillMemberCardPayLogEntity;
                    memberCardPayLog.RowIndex = result.RowIndex;
                    result.MemberCardPayLog = memberCardPayLog;
                    // Member card, credit, point, coupon and gift card logs all mark the row as
                    // closed.
                    result.IsClosePayDetail = true;
                }
                else if (payLog is BillMemberCreditPayLogEntity)
                {
                    var memberCreditPayLog = payLog as BillMemberCreditPayLogEntity;
                    memberCreditPayLog.RowIndex = result.RowIndex;
                    result.MemberCreditPayLog = memberCreditPayLog;
                    result.IsClosePayDetail = true;
                }
                else if (payLog is BillMemberPointPayLogEntity)
                {
                    var memberPointPayLog = payLog as BillMemberPointPayLogEntity;
                    memberPointPayLog.RowIndex = result.RowIndex;
                    result.MemberPointPayLog = memberPointPayLog;
                    result.IsClosePayDetail = true;
                }
                else if (payLog is BillVeltaTroLogEntity)
                {
                    var veltaTroLog = payLog as BillVeltaTroLogEntity;
                    veltaTroLog.RowIndex = result.RowIndex;
                    // The log's BusinessId is overwritten with the POS binding's pay account, and
                    // the row is not marked closed.
                    veltaTroLog.BusinessId = CommonBasicData.PosBindInfo.PayAccount;
                    result.VeltaTroLog = veltaTroLog;
                }
                else if (payLog is BillCouponPayLogEntity)
                {
                    var couponPayLog = payLog as BillCouponPayLogEntity;
                    couponPayLog.RowIndex = result.RowIndex;
                    result.CouponPayLog = couponPayLog;
                    result.IsClosePayDetail = true;
                    // Coupon and gift card rows also carry a flag naming their payment kind, in
                    // addition to being closed.
                    result.IsCouponPaymentWay = true;
                }
                else if (payLog is BillGiftCardPayLogEntity)
                {
                    var giftCardPayLog = payLog as BillGiftCardPayLogEntity;
                    giftCardPayLog.RowIndex = result.RowIndex;
                    result.GiftCardPayLog = giftCardPayLog;
                    result.IsClosePayDetail = true;
                    result.IsGiftCardPaymentWay = true;
                }
                else if (payLog is BillCustomerCarePayLogEntity)
                {
                    var customerCarePayLog = payLog as BillCustomerCarePayLogEntity;
                    customerCarePayLog.RowIndex = result.RowIndex;
                    result.CustomerCarePayLog = customerCarePayLog;

                    // A customer-care log marks the row as a point exchange instead of closing it.
                    result.IsPointExchange = true;
                }
                else if (payLog is BillWriteOffPointsPayLogEntity)
                {
                    var writeOffPointsPayLog = payLog as BillWriteOffPointsPayLogEntity;
                    writeOffPointsPayLog.RowIndex = result.RowIndex;
                    // A write-off points log is only linked; no flag is set on the row.
                    result.WriteOffPointsPayLog = writeOffPointsPayLog;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the price to show for one standard. This is the retail price, lowered to the
        /// first special candidate's FinalPrice when specials are enabled in the app config and
        /// that price is lower. A throwaway order line is built only so the matching code can run.
        /// Only the first candidate is compared, not the lowest. Examples: retail 10 with a first
        /// candidate of 8 gives 8, and a first candidate of 12 gives 10.
        /// </summary>
        public static decimal GetStandardSpecial(ProductCategoryEntity category, ProductEntity product, ProductStandardEntity standard, ProductStandardBarCodeEntity barCode)
        {
            // Called with default arguments, so cart quantity is not raised by this line and no
            // special is filtered out.
            var mocList = GetStandardSpecial(BusinessDataCalculate.CreateProductDetail(category, product, standard, barCode));

            var flowPrice = standard.RetailPrice;
            if (mocList.Count > 0 && CommonBasicData.AppConfig.TransmitSpecial)//如果有特价则用，当app有开特价时
            {
                decimal baseSpecialPrice = mocList.FirstOrDefault().FinalPrice;
                if (flowPrice > baseSpecialPrice)
                {
                    flowPrice = baseSpecialPrice;
                }
            }

            return flowPrice;
        }

        /// <summary>
        /// Collects special-price candidates for one line from every active special whose detail
        /// rows include the line's standard. A special is skipped only when both its id and the
        /// line's standard id equal the two filter values. With the defaults of 0, a special is
        /// skipped only when both ids are 0. Returns an empty list when specials are not loaded.
        /// </summary>
        public static List<MarketingAvtivityPriceComparisonEntity> GetStandardSpecial(BillOrderDetailEntity productDetail, bool shoppingCardAdd = false, long filterProjectMasterId = 0, long filterStandardId = 0)
        {
            if (CommonBasicData.StandardSpecialPrices != null)
            {
                var sMocEntities = new List<MarketingAvtivityPriceComparisonEntity>();
                for (int i = 0; i < CommonBasicData.StandardSpecialPrices.Count; i++)
                {
                    ProjectMasterEntity sSpecial = CommonBasicData.StandardSpecialPrices[i];
                    if (CheckProjectMaster(sSpecial))
                    {
                        // A detail row matches by standard id. Find returns only the first
                        // matching row.
                        var sSpecialTuple = sSpecial.Special.SpecialDetail == null ? null : sSpecial.Special.SpecialDetail.Find(p => p.ProductStandardId == productDetail.ProductStandardId);
                        if (sSpecialTuple != null && (sSpecial.Id != filterProjectMasterId || productDetail.ProductStandardId != filterStandardId))
                        {
                            // With no ladder threshold above 1 and no ladder tiers, the detail
                            // row's own price applies regardless of cart quantity.
                            if (sSpecialTuple.SatisfyLadderQty <= 1 && (sSpecialTuple.LadderQtyList == null || !sSpecialTuple.LadderQtyList.Any()))//如果没有阶梯数量的情况下
                            {
                                CheckSpecialPrice(sSpecialTuple.ProjectPrice, sSpecialTuple.BuyProductQty, sMocEntities, sSpecial, productDetail);
                                continue;
                            }

                            decimal tagSatisfyLadderQty = sSpecialTuple.SatisfyLadderQty;
                            // Subscribers of GetShoppingCartProductStandardList are asked for the
                            // cart lines of this standard, and their quantities are summed. With
                            // no subscriber or a null list, totalQty stays null. Lifted
                            // comparisons with null are false, so the threshold check below does
                            // not skip, and the base special price is used.
                            ShoppingCartProductStandardDatasEventArgs ea = new ShoppingCartProductStandardDatasEventArgs(productDetail.ProductStandardId);
                            GetShoppingCartProductStandardList?.Invoke(sSpecialTuple, ea);
                            decimal? totalQty = ea.ProductStandardList?.Sum(p => p.Qty);
                            //不影响origin 只用于比较用的
                            if (shoppingCardAdd)
                                totalQty += productDetail.Qty;
                            // The special applies only once the cart reaches its threshold. For
                            // example, with a threshold of 3 and 2 units in the cart, adding one
                            // more while shoppingCardAdd is true reaches 3 and passes.
                            if (totalQty < tagSatisfyLadderQty)
                                continue;
                            decimal sSpecialTag = sSpecialTuple.ProjectPrice;
                            decimal sEarningQty = sSpecialTuple.BuyProductQty;
                            // Tiers are walked only when the total reaches the first tier's
                            // threshold; below that, the detail row's base price and quantity stay
                            // in force.
                            if (sSpecialTuple.LadderQtyList != null && sSpecialTuple.LadderQtyList.Any() && totalQty >= sSpecialTuple.LadderQtyList.First().SatisfyLadderQty)
                            {
                                decimal? lastTotalQty = totalQty;
                                // Picks the tier whose range from its own threshold up to the next
                                // tier's threshold holds the total; reaching the last tier selects
                                // it. Tiers are expected in ascending threshold order. With tiers
                                // 5→9, 10→8 and 20→7, a total of 12 gives 8 and a total of 25
                                // gives 7.
                                for (int j = 0; j < sSpecialTuple.LadderQtyList.Count; j++)
                                {
                                    var sSpecialLadderQty = sSpecialTuple.LadderQtyList[j];
                                    if (j == sSpecialTuple.LadderQtyList.Count - 1)
                                    {
                                        sSpecialTag = sSpecialLadderQty.ProjectPrice;
                                        sEarningQty = sSpecialLadderQty.BuyProductQty;
                                        break;
                                    }
                                    var sSpecialLadderQty2 = sSpecialTuple.LadderQtyList[j + 1];
                                    if (lastTotalQty >= sSpecialLadderQty.SatisfyLadderQty && lastTotalQty < sSpecialLadderQty2.SatisfyLadderQty)
                                    {
                                        sSpecialTag = sSpecialLadderQty.ProjectPrice;
                                        sEarningQty = sSpecialLadderQty.BuyProductQty;
                                        break;
                                    }
                                    sSpecialTag = sSpecialLadderQty.ProjectPrice;
                                    sEarningQty = sSpecialLadderQty.BuyProductQty;
                                }
                            }
                            // The chosen tier's price and buy quantity become the candidate, plus
                            // a member-discounted one when eligible.
                            CheckSpecialPrice(sSpecialTag, sEarningQty, sMocEntities, sSpecial, productDetail);
                        }
                    }
                }
                return sMocEntities;
            }
            return new List<MarketingAvtivityPriceComparisonEntity>();
        }

        /// <summary>
        /// 特价候选价格：把特价方案的专属价加入比较集合，可会员折上折时再加入会员折上折后的价格。
        /// 购买商品数量放在 Tag 中。
        /// </summary>
        /// <param name="projectPrice">专属价（含阶梯数量后的价格）</param>
        /// <param name="buyProductQty">购买商品数量</param>
        /// <param name="sMocEntities">营销类型价格比较集合</param>
        /// <param name="sSpecial">特价方案</param>
        /// <param name="productDetail">商品明细行</param>
        private static void CheckSpecialPrice(decimal projectPrice, decimal buyProductQty, List<MarketingAvtivityPriceComparisonEntity> sMocEntities, ProjectMasterEntity sSpecial, BillOrderDetailEntity productDetail)
        {
            // The plain special price is always added first and any member-discounted price
            // second. This order is why GetStandardSpecial's price overload sees the plain price
            // of the first matching special.
            sMocEntities.Add(new MarketingAvtivityPriceComparisonEntity()
            {
                ProjectMasterId = sSpecial.Id,
                ProjectMasterName = sSpecial.Name,
                FinalPrice = projectPrice,
                Tag = buyProductQty
            });

            //判断会员折上折
            var memberDiscountDiscountDetail = MemberDiscountDiscount(sSpecial, productDetail, projectPrice, buyProductQty);
            if (memberDiscountDiscountDetail != null)
            {
                sMocEntities.Add(memberDiscountDiscountDetail);
            }
        }

        /// <summary>
        /// Records a promotion on the bill as a row of the shared discount payment way. A new
        /// project log carries the promotion's id and name, and the amount is salesPrice. The row
        /// is appended to ClientBillPayDetailList, which must already exist, and is also returned.
        /// Its IsClosePayDetail follows the rule in CreateBillPayDetail, so it is set only for the
        /// bill-discount and bill-reduction ids.
        /// </summary>
        public static BillPayDetailEntity CreateMarketingActivity(ref BillMasterEntity billMaster, decimal salesPrice, long projectMasterId, string projectMasterName)
        {
            var projectPayLog = new BillProjectPayLogEntity();
            projectPayLog.ProjectMasterId = projectMasterId;
            projectPayLog.ProjectMasterName = projectMasterName;
            var billPayDetail = CreateBillPayDetail(billMaster, CommonBasicData.DiscountPaymentWay, salesPrice, projectPayLog);
            billMaster.ClientBillPayDetailList.Add(billPayDetail);
            return billPayDetail;
        }

        /// <summary>
        /// Collects percentage-discount candidates from standard-level promotions. A promotion
        /// flagged IsAllProduct matches every line. Otherwise its detail list must contain the
        /// line's standard id, and a null detail list skips it. Passing false for
        /// memberDiscountDiscount suppresses the member-discounted second candidate. Returns an
        /// empty list when these promotions are not loaded.
        /// </summary>
        public static List<MarketingAvtivityPriceComparisonEntity> GetStandardDiscount(BillOrderDetailEntity productDetail, decimal billTotalMoney, bool memberDiscountDiscount = true)
        {
            if (CommonBasicData.StandardDiscounts != null)
            {
                var sMocEntities = new List<MarketingAvtivityPriceComparisonEntity>();
                foreach (var sDiscount in CommonBasicData.StandardDiscounts)
                {
                    if (CheckProjectMaster(sDiscount))
                    {
                        if (!sDiscount.Discount.IsAllProduct)
                        {
                            if (sDiscount.Discount.DiscountDetail == null) continue;
                            //如果找不到满足促销商品规格的话跳过
                            if (!sDiscount.Discount.DiscountDetail.Any(d => d.ProductStandardId == productDetail.ProductStandardId))
                                continue;
                        }

                        // DiscountPercent is a percentage of the retail price, so retail 20 at 85
                        // gives 17. The line's current price is not used.
                        var discountPrice = productDetail.RetailPrice * sDiscount.Discount.DiscountPercent / 100M;
                        sMocEntities.Add(new MarketingAvtivityPriceComparisonEntity()
                        {
                            ProjectMasterId = sDiscount.Id,
                            ProjectMasterName = sDiscount.Name,
                            FinalPrice = discountPrice
                        });


                        if (memberDiscountDiscount)
                        {
                            //判断会员折上折
                            var memberDiscountDiscountDetail = MemberDiscountDiscount(sDiscount, productDetail, discountPrice);
                            if (memberDiscountDiscountDetail != null)
                            {
                                sMocEntities.Add(memberDiscountDiscountDetail);
                            }
                        }
                    }
                }
                return sMocEntities;
            }
            return new List<MarketingAvtivityPriceComparisonEntity>();
        }

        /// <summary>
        /// Same candidate pattern as the standard discounts, but matching on the line's category
        /// id, which CreateProductDetail has already resolved away from quick categories. A
        /// member-discounted candidate is added whenever it applies, with no switch to turn it off.
        /// </summary>
        private static List<MarketingAvtivityPriceComparisonEntity> GetCategoryDiscount(BillOrderDetailEntity productDetail, decimal billTotalMoney)
        {
            if (CommonBasicData.CategoryDiscounts != null)
            {
                var sMocEntities = new List<MarketingAvtivityPriceComparisonEntity>();
                foreach (var sDiscount in CommonBasicData.CategoryDiscounts)
                {
                    if (CheckProjectMaster(sDiscount) && sDiscount.Discount.CategoreyDiscountDetail != null)
                    {
                        if (sDiscount.Discount.CategoreyDiscountDetail.Any(c => c.ProjectProductCategoryId == productDetail.ProductCategoryId))
                        {
                            // For example, retail 50 at a DiscountPercent of 90 gives 45.
                            var nDiscount = productDetail.RetailPrice * sDiscount.Discount.DiscountPercent / 100M;
                            sMocEntities.Add(new MarketingAvtivityPriceComparisonEntity()
                            {
                                ProjectMasterId = sDiscount.Id,
                                ProjectMasterName = sDiscount.Name,
                                FinalPrice = nDiscount
                            });

                            var memberDiscountDiscountDetail = MemberDiscountDiscount(sDiscount, productDetail, nDiscount);
                            if (memberDiscountDiscountDetail != null)
                            {
                                sMocEntities.Add(memberDiscountDiscountDetail);
                            }
                        }
                    }
                }
                return sMocEntities;
            }
            return new List<MarketingAvtivityPriceComparisonEntity>();
        }

        /// <summary>
        /// Same pattern, matching the line's BrandId against the promotion's brand rows; promotions
        /// with a null brand list are skipped.
        /// </summary>
        private static List<MarketingAvtivityPriceComparisonEntity> GetBrandDiscount(BillOrderDetailEntity productDetail, decimal billTotalMoney)
        {
            if (CommonBasicData.BrandDiscounts != null)
            {
                var sMocEntities = new List<MarketingAvtivityPriceComparisonEntity>();
                foreach (var sDiscount in CommonBasicData.BrandDiscounts)
                {
                    if (CheckProjectMaster(sDiscount) && sDiscount.Discount.BrandDiscountDetail != null)
                    {
                        if (sDiscount.Discount.BrandDiscountDetail.Any(c => c.ProjectBrandId == productDetail.BrandId))
                        {
                            var nDiscount = productDetail.RetailPrice * sDiscount.Discount.DiscountPercent / 100M;
                            sMocEntities.Add(new MarketingAvtivityPriceComparisonEntity()
                            {
                                ProjectMasterId = sDiscount.Id,
                                ProjectMasterName = sDiscount.Name,
                                FinalPrice = nDiscount
                            });
                            var memberDiscountDiscountDetail = MemberDiscountDiscount(sDiscount, productDetail, nDiscount);
                            if (memberDiscountDiscountDetail != null)
                            {
                                sMocEntities.Add(memberDiscountDiscountDetail);
                            }
                        }
                    }
                }
                return sMocEntities;
            }
            return new List<MarketingAvtivityPriceComparisonEntity>();
        }

        /// <summary>
        /// Returns a second candidate when the promotion allows member discount on top, the product
        /// joins member discounts, and a member with a member user is currently set; otherwise it
        /// returns null. The price is discountPrice times the member card level's DiscountPercent
        /// over 100, so 17 at 90 gives 15.3. Tag carries the buy quantity only for specials; the
        /// discount callers leave it null.
        /// </summary>
        public static MarketingAvtivityPriceComparisonEntity MemberDiscountDiscount(ProjectMasterEntity pMaster, BillOrderDetailEntity productDetail, decimal discountPrice, decimal? buyProductQty = null)
        {
            if (pMaster.IsMemberDiscountUp && productDetail.IsJoinMemberDiscount && CommonBasicData.MemberPerson != null && CommonBasicData.MemberPerson.IsMemberUser && CommonBasicData.MemberPerson.MemberUser != null)
            {
                return new MarketingAvtivityPriceComparisonEntity()
                {
                    ProjectMasterId = pMaster.Id,
                    ProjectMasterName = pMaster.Name,
                    FinalPrice = discountPrice * CommonBasicData.MemberPerson.MemberUser.MemberCardTypeLevel.DiscountPercent / 100M,
                    Tag = buyProductQty
                };
            }
            return null;
        }

        /// <summary>
        /// Gives the first payment row using this payment way, or null when the list is null or
        /// nothing matches.
        /// </summary>
        public static BillPayDetailEntity GetBillPayDetail(this BillMasterEntity billMaster, long paymentwayId)
        {
            if (billMaster.ClientBillPayDetailList != null)
            {
                return billMaster.ClientBillPayDetailList.Find(p => p.PaymentWayId == paymentwayId);
            }
            return null;
        }

        /// <summary>
        /// Narrows the search to rows carrying a promotion log for the given project, such as rows
        /// recorded by CreateMarketingActivity. Rows of the same payment way without a project log
        /// never match.
        /// </summary>
        public static BillPayDetailEntity GetBillPayDetail(this BillMasterEntity billMaster, long paymentwayId, long projectId)
        {
            if (billMaster.ClientBillPayDetailList != null)
            {
                return billMaster.ClientBillPayDetailList.Find(p => p.PaymentWayId == paymentwayId && p.ProjectPayLog != null && p.ProjectPayLog.ProjectMasterId == projectId);
            }
            return null;
        }
    }
}
