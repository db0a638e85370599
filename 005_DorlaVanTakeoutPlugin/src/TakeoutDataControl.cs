/*
 * Draws one takeout order as a card and hosts a strip of action buttons along its bottom edge.
 * SetData is the entry point. It may pass an order whose rider has finished straight to the
 * strip's complete action and return. Otherwise it reloads the order through ITakeoutBLL into
 * _takeoutData and builds the button list from the order's platform, its status code and the
 * distribution setting in CommonBasicData. OnChildPaint reads _takeoutData and the same setting to
 * draw several parts: a header row (logo, order number, delivery icons, time or rider status,
 * amount), the receiver and address rows, optional booking times and a large status text on the
 * right. When the strip raises RefreshButtonsState, the handler saves the sender order, rebuilds
 * its status text, reruns SetData and repaints, and nothing is drawn while _takeoutData is still
 * null.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Resources;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorlaVan.TakeoutPlugin
{
    /// <summary>
    /// 外卖订单数据控件
    /// </summary>
    public class TakeoutDataControl : CommonPanel
    {
        /// <summary>
        /// 标题文字颜色
        /// </summary>
        public Color TitleForeColor { get; set; }
        /// <summary>
        /// 内容文字颜色
        /// </summary>
        public Color ContentForeColor { get; set; }

        /// <summary>
        /// 外卖数据对象
        /// </summary>
        private TakeoutDataEntity _takeoutData;
        /// <summary>
        /// 外卖数据
        /// </summary>
        public TakeoutDataEntity TakeoutData
        {
            // Read-only from outside. Only SetData and the RefreshButtonsState handler assign the
            // backing field.
            get { return _takeoutData; }
        }
        /// <summary>
        /// 底部按钮列表页面
        /// </summary>
        private TakeoutButtonListControl _panelButtonList = new TakeoutButtonListControl();
        /// <summary>
        /// 外卖订单数据控件
        /// </summary>
        public TakeoutDataControl()
        {
            // The strip is positioned from the size the control has at construction time, and the
            // SizeChanged handler wired next keeps it anchored after that.
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化页面控件
        /// </summary>
        private void InitControl()
        {
            // The strip spans the full width and is 35 pixels high, with its top 40 pixels above
            // the bottom edge, which leaves a 5-pixel gap below it. For example, a height of 200
            // puts the strip at y=160, covering 160 to 195. The resize handler repeats these
            // numbers, so both places must change together.
            _panelButtonList.Size = new Size(this.Width, 35);
            _panelButtonList.Location = new Point(0, this.Height - 40);
            this.Controls.Add(_panelButtonList);
        }

        ///初始化事件
        private void InitEvent()
        {
            // Without this handler the strip would stay where InitControl placed it from the
            // construction-time size.
            this.SizeChanged += TakeoutDataControl_SizeChanged;
            // The handler treats the event sender as the order. It saves the order, rebuilds the
            // buttons and repaints the card.
            _panelButtonList.RefreshButtonsState += PanelButtonList_RefreshTransportButtons;
        }

        /// <summary>
        ///设置主题样式
        /// </summary>
        protected override void SetTheme()
        {
            // Both colors are read from theme resources before base.SetTheme runs. Paint uses
            // TitleForeColor for labels and ContentForeColor for values.
            TitleForeColor = Theme.GetResToColor("theme_common_title_text_color");
            ContentForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            base.SetTheme();
        }

        /// <summary>
        ///绘制外卖数据
        /// </summary>
        /// <param name="e"></param>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            // Returns before the base paint, so a control with no order draws neither the base
            // content nor any order fields.
            if (_takeoutData == null) return;
            base.OnChildPaint(e);

            Image platformLogo = null;
            // The logo is clipped to a 35 by 35 rounded rectangle with a corner radius of 14 on
            // all four corners, and is drawn at (20,5) when present.
            Size platformLogoSize = new Size(35, 35);
            var GraphicsPath = ExtensionLibrary.RoundPath(new Rectangle(Point.Empty, platformLogoSize), new Padding(), 14, ZalneVio.CommonEntitys.RoundPathStyleEnum.左上圆角 | ZalneVio.CommonEntitys.RoundPathStyleEnum.右上圆角 | ZalneVio.CommonEntitys.RoundPathStyleEnum.左下圆角 | ZalneVio.CommonEntitys.RoundPathStyleEnum.右下圆角);
            // Platforms with an empty case or no case leave platformLogo null. No logo is drawn
            // then, but the header text still starts at x=65.
            switch (_takeoutData.Platform)
            {
                case InsidePlatformTypeEnum.ZhaoEvtaNix:
                    platformLogo = Theme.GetResToImage("icon_takeout_zcm").CutImageEllipse(platformLogoSize, GraphicsPath);
                    break;
                case InsidePlatformTypeEnum.Meituan:
                case InsidePlatformTypeEnum.MeituanShangou:
                    platformLogo = Theme.GetResToImage("icon_takeout_mt").CutImageEllipse(platformLogoSize, GraphicsPath);
                    break;
                case InsidePlatformTypeEnum.Eleme:
                case InsidePlatformTypeEnum.ElemeRetail:
                    platformLogo = Theme.GetResToImage("icon_takeout_elm").CutImageEllipse(platformLogoSize, GraphicsPath);
                    break;
                case InsidePlatformTypeEnum.WeiXinMiniProgram:
                    platformLogo = Theme.GetResToImage("icon_takeout_velnolia").CutImageEllipse(platformLogoSize, GraphicsPath);
                    break;
                case InsidePlatformTypeEnum.支付宝:
                    break;
                case InsidePlatformTypeEnum.百度:
                    break;
                case InsidePlatformTypeEnum.京东:
                    break;
            }
            if (platformLogo != null)
            {
                e.Graphics.DrawImage(platformLogo, new Rectangle(new Point(20, 5), platformLogo.Size));
            }

            // Header label. The two trailing spaces are part of the measured width that separates
            // it from the order number. tempText is reused as the scratch string for every text
            // drawn below.
            string tempText = "订单号  ";
            /// <summary>
            /// 微信自提
            /// </summary>
            Action setWeixinTempText = () =>
            {
                // The lambda captures tempText, so calling it overwrites whatever status text was
                // just assigned. It only changes the text for WeiXinMiniProgram orders whose
                // status code is 微信订单_已完成: DeliveryMode 1 and 2 map to two fixed labels, and any
                // other mode keeps the text.
                if (_takeoutData.Platform == InsidePlatformTypeEnum.WeiXinMiniProgram && _takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.微信订单_已完成)
                {
                    switch (_takeoutData.MallExtend.DeliveryMode)
                    {
                        case 1:
                            tempText = "待收货";
                            break;
                        case 2:
                            tempText = "待取货";
                            break;
                        default:
                            break;
                    }
                }
            };
            //初始化字体
            Font titleFont = new Font("微软雅黑", 11);
            SolidBrush titleBrush = new SolidBrush(TitleForeColor);
            Point startPoint = new Point(65, 14);
            // The measured label width pushes the order number to the right. For example, a label
            // measuring 60 pixels places the number at x=125.
            Size currSize = e.Graphics.MeasureString(tempText, titleFont).ToSize();
            e.Graphics.DrawString(tempText, titleFont, titleBrush, startPoint);

            titleBrush = new SolidBrush(ContentForeColor);
            startPoint = new Point(startPoint.X + currSize.Width, startPoint.Y);
            // The number shown is MallExtend.BillNumber whenever a MallExtend exists, and OrderID
            // otherwise.
            tempText = _takeoutData.OrderID;
            if (_takeoutData.MallExtend != null)
            {
                tempText = _takeoutData.MallExtend.BillNumber;
            }
            //绘制订单号
            currSize = e.Graphics.MeasureString(tempText, titleFont).ToSize();
            e.Graphics.DrawString(tempText, titleFont, titleBrush, startPoint);

            // platformLogo is reused here for the delivery icon. Because && binds tighter than ||,
            // either group alone selects the self-pickup icon: MallExtend with DeliveryMode 2, or
            // a QctExtend shop whose DistributionTypeID is "2".
            platformLogo = Theme.GetResToImage("takeout_dispatch");
            if (TakeoutData.MallExtend != null && TakeoutData.MallExtend.DeliveryMode == 2 || TakeoutData.QctExtend != null && TakeoutData.QctExtend.Shop != null && TakeoutData.QctExtend.Shop.DistributionTypeID.Equals("2"))
            {
                platformLogo = Theme.GetResToImage("takeout_self");
            }
            // The icon sits 5 pixels right of the measured order number, at y=10, slightly above
            // the text baseline row at 14.
            var _panelPoint = new Point(startPoint.X + currSize.Width + 5, 10);
            //绘制配送方式图标
            e.Graphics.DrawImage(platformLogo, new Rectangle(_panelPoint, platformLogo.Size));

            if (TakeoutData.MallExtend != null && TakeoutData.MallExtend.IsGroupPurchaseOrder)
            {
                // The group-purchase icon follows 10 pixels right of the delivery icon, on the
                // same row.
                _panelPoint = new Point(_panelPoint.X + platformLogo.Width + 10, _panelPoint.Y);
                platformLogo = Theme.GetResToImage("takeout_grouppurchase");
                //绘制团购图标
                e.Graphics.DrawImage(platformLogo, new Rectangle(_panelPoint, platformLogo.Size));
            }


            // The time text starts as ExpectedDeliveryTime, or a fixed fallback when that is null.
            // When MallExtend carries DeliveryTimes, it is replaced by one of three labels checked
            // in this order: expedited, booked (TargetDate set), or chosen time slot.
            tempText = _takeoutData.ExpectedDeliveryTime ?? "立即送达";
            if (_takeoutData.MallExtend != null && _takeoutData.MallExtend.DeliveryTimes != null)
            {
                var deliveryTimes = _takeoutData.MallExtend.DeliveryTimes;
                if (deliveryTimes.IsExpedited)
                {
                    tempText = "加急配送";
                }
                else
                {
                    if (deliveryTimes.TargetDate.HasValue)
                    {
                        tempText = "预约配送";
                    }
                    else
                    {
                        tempText = "选择指定时段配送";
                    }
                }
            }
            // Only the expedited label turns red, matched by its exact text, so both literals must
            // stay identical. The color is chosen before the rider status below can replace the
            // text, so an expedited order keeps the red color even when rider status is shown.
            var timeBrush = TitleForeColor;
            if (tempText.Equals("加急配送"))
            {
                timeBrush = Color.Red;
            }

            var distributionImageName = "icon_takeout_distribution";
            // With no setting loaded, the header always shows the time text and the default
            // distribution icon.
            var setting = CommonBasicData.WaiMaiDistributionSetting;
            /// 美团配送状态
            if (setting != null)
            {
                /// 并且第三方订单处于是末完成状态
                if (setting.IsMall && TakeoutData.MallExtend != null && TakeoutData.MallExtend.DeliveryMode == 1 && (_takeoutData.Platform == InsidePlatformTypeEnum.WeiXinMiniProgram) ||
                    setting.IsMeiTuan && _takeoutData.Platform == InsidePlatformTypeEnum.Meituan ||
                    setting.IsMeiTuanShanGou && _takeoutData.Platform == InsidePlatformTypeEnum.MeituanShangou ||
                    setting.IsEleme && _takeoutData.Platform == InsidePlatformTypeEnum.Eleme ||
                    (setting.IsElemeRetail && _takeoutData.Platform == InsidePlatformTypeEnum.ElemeRetail)
                    )
                {
                    // Rider status replaces both the icon and the text only when the platform's
                    // flag is on. For WeiXinMiniProgram this also requires MallExtend with
                    // DeliveryMode 1, and MeituanShangou uses its own IsMeiTuanShanGou flag here.
                    // The state must be one of the four cases, otherwise the time text stays.
                    if (TakeoutData.MeituanDistributionState != MeituanDistributionStateEnum.未知状态)
                    {
                        switch (TakeoutData.MeituanDistributionState)
                        {
                            case MeituanDistributionStateEnum.配送发单中:
                                distributionImageName = "icon_takeout_distribution_1";
                                tempText = "配送发单中";
                                break;
                            case MeituanDistributionStateEnum.骑手已接单:
                                distributionImageName = "icon_takeout_distribution_2";
                                tempText = "骑手已接单";
                                break;
                            case MeituanDistributionStateEnum.骑手配送中:
                                distributionImageName = "icon_takeout_distribution_3";
                                tempText = "骑手配送中";
                                break;
                            case MeituanDistributionStateEnum.骑手已完成:
                                distributionImageName = "icon_takeout_distribution_4";
                                tempText = "骑手已完成";
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            titleBrush = new SolidBrush(timeBrush);
            currSize = e.Graphics.MeasureString(tempText, Font).ToSize();
            // The right margin depends on character count: 4 characters leave 30 pixels, 5 leave
            // 40, and anything else leaves 45. For example, a width of 800 with a 4-character text
            // measuring 70 pixels starts the text at x=700.
            if (tempText.Length == 4)
            {
                startPoint = new Point(this.Width - currSize.Width - 30, 14);
            }
            else if (tempText.Length == 5)
            {
                startPoint = new Point(this.Width - currSize.Width - 40, 14);
            }
            else
            {
                startPoint = new Point(this.Width - currSize.Width - 45, 14);
            }

            //绘制时间状态
            e.Graphics.DrawString(tempText, titleFont, titleBrush, startPoint);

            // The distribution icon goes 20 pixels left of the status text and is centered in the
            // 45-pixel header band, shifted down 3. An icon 21 pixels high lands at
            // y=(45-21)/2+3=15.
            startPoint = new Point(startPoint.X - 20, (45 - Theme.GetResToImage(distributionImageName).Height) / 2 + 3);
            e.Graphics.DrawImage(Theme.GetResToImage(distributionImageName), startPoint);

            //绘制实收金额
            var totalFeeFont = new Font("微软雅黑", 11, FontStyle.Bold);
            // The amount is shown with two decimals. The header is laid out right to left, so the
            // amount ends 15 pixels left of the icon's x position.
            var totalFeeText = string.Format("实收金额：￥{0:0.00}", TakeoutData.TotalFee);
            currSize = e.Graphics.MeasureString(totalFeeText, totalFeeFont).ToSize();
            startPoint = new Point(startPoint.X - currSize.Width - 15, 15);
            e.Graphics.DrawString(totalFeeText, totalFeeFont, new SolidBrush(Color.FromArgb(252, 141, 59)), startPoint);
            // This separator at y=45 closes the header band, inset 20 pixels on each side.
            e.Graphics.DrawLine(new Pen(new SolidBrush(Color.FromArgb(230, 230, 230)), 1), new Point(20, 45), new Point(this.Width - 20, 45));

            int beginX = 20;
            // The left column at x=20 holds name and phone. The second column starts at a third of
            // the width, for example 300 when the width is 900, and holds address and remark.
            int beginX2 = this.Width / 3;
            ///绘制用户名称
            tempText = "收货人姓名  ";
            titleBrush = new SolidBrush(TitleForeColor);
            currSize = e.Graphics.MeasureString(tempText, titleFont).ToSize();
            // Both columns start their first row at y=55. The second row sits one text height plus
            // 10 pixels lower.
            startPoint = new Point(beginX, 55);
            e.Graphics.DrawString(tempText, titleFont, titleBrush, startPoint);

            titleBrush = new SolidBrush(ContentForeColor);
            startPoint = new Point(startPoint.X + currSize.Width, startPoint.Y);
            // Values are drawn into a 300-pixel-wide box one line high, so text longer than that
            // box is cut off.
            e.Graphics.DrawString(_takeoutData.AddName, titleFont, titleBrush, new Rectangle(startPoint, new Size(300, currSize.Height)));

            ///绘制用户电话
            tempText = "收货人电话  ";
            titleBrush = new SolidBrush(TitleForeColor);
            // y is advanced using the previous label's height before currSize is measured again,
            // and the two rows use the same font, so the spacing stays even.
            startPoint = new Point(beginX, startPoint.Y + currSize.Height + 10);
            currSize = e.Graphics.MeasureString(tempText, titleFont).ToSize();
            e.Graphics.DrawString(tempText, titleFont, titleBrush, startPoint);

            titleBrush = new SolidBrush(ContentForeColor);
            startPoint = new Point(startPoint.X + currSize.Width, startPoint.Y);
            e.Graphics.DrawString(_takeoutData.AddMobile, titleFont, titleBrush, new Rectangle(startPoint, new Size(300, currSize.Height)));

            ///绘制地址
            tempText = "地  址  ";
            titleBrush = new SolidBrush(TitleForeColor);
            currSize = e.Graphics.MeasureString(tempText, titleFont).ToSize();
            startPoint = new Point(beginX2, 55);
            e.Graphics.DrawString(tempText, titleFont, titleBrush, startPoint);

            titleBrush = new SolidBrush(ContentForeColor);
            startPoint = new Point(startPoint.X + currSize.Width, startPoint.Y);
            // Province, city, district and detail are joined with no separator. The box runs to
            // 150 pixels short of the right edge.
            tempText = _takeoutData.AddProvince + _takeoutData.AddCity + _takeoutData.AddDistrict + _takeoutData.AddAddr;
            e.Graphics.DrawString(tempText, titleFont, titleBrush, new Rectangle(startPoint, new Size(this.Width - startPoint.X - 150, currSize.Height)));

            ///绘制备注
            tempText = "备  注  ";
            titleBrush = new SolidBrush(TitleForeColor);
            // The remark row is spaced like the phone row, but in the second column.
            startPoint = new Point(beginX2, startPoint.Y + currSize.Height + 10);
            currSize = e.Graphics.MeasureString(tempText, titleFont).ToSize();
            e.Graphics.DrawString(tempText, titleFont, titleBrush, startPoint);

            titleBrush = new SolidBrush(ContentForeColor);
            startPoint = new Point(startPoint.X + currSize.Width, startPoint.Y);
            ///绘制备注内容
            tempText = _takeoutData.BuyerMemo;
            // The remark box stops 200 pixels short of the right edge, 50 pixels more than the
            // address box, which leaves room for the large status text drawn later at the right.
            e.Graphics.DrawString(tempText, titleFont, titleBrush, new Rectangle(startPoint, new Size(this.Width - startPoint.X - 200, currSize.Height)));

            #region 绘制预约发送时间或者预约时间段
            // The booking row appears only when MallExtend has DeliveryTimes, one line below the
            // remark row. If TargetDate is set, the date takes the left column and the time window
            // shifts into the second column.
            if (_takeoutData.MallExtend != null && _takeoutData.MallExtend.DeliveryTimes != null)
            {
                var beginX3 = beginX;
                var beginX4 = beginX2;
                var beginY = startPoint.Y + currSize.Height + 10;
                var deliveryTimes = _takeoutData.MallExtend.DeliveryTimes;
                if (deliveryTimes.TargetDate.HasValue)
                {
                    tempText = "预约日期  ";
                    titleBrush = new SolidBrush(TitleForeColor);
                    currSize = e.Graphics.MeasureString(tempText, titleFont).ToSize();
                    startPoint = new Point(beginX3, beginY);
                    e.Graphics.DrawString(tempText, titleFont, titleBrush, startPoint);

                    titleBrush = new SolidBrush(Color.Red);
                    startPoint = new Point(startPoint.X + currSize.Width, startPoint.Y);
                    // TargetDate always has a value inside this branch, so the date is always
                    // formatted as yyyy-MM-dd.
                    e.Graphics.DrawString(deliveryTimes.TargetDate.HasValue ? deliveryTimes.TargetDate.GetValueOrDefault().ToString("yyyy-MM-dd") : null, titleFont, titleBrush, new Rectangle(startPoint, new Size(300, currSize.Height)));

                    beginX3 = beginX4;
                }
                tempText = "指定送达时间  ";
                titleBrush = new SolidBrush(TitleForeColor);
                currSize = e.Graphics.MeasureString(tempText, titleFont).ToSize();
                startPoint = new Point(beginX3, beginY);
                e.Graphics.DrawString(tempText, titleFont, titleBrush, startPoint);

                titleBrush = new SolidBrush(Color.Red);
                startPoint = new Point(startPoint.X + currSize.Width, startPoint.Y);
                // The window reads BeginDate, then HH:MM, then -HH:MM. For example, equal dates
                // with 9:00 and 10:30 give "BeginDate 09:00-10:30". When the dates differ, the end
                // part is prefixed with 到 and EndDate.
                var endTimeText = string.Format("-{0:00}:{1:00}", deliveryTimes.EndHours, deliveryTimes.EndMinute);
                if (!deliveryTimes.BeginDate.Equals(deliveryTimes.EndDate))
                {
                    endTimeText = "到" + deliveryTimes.EndDate + " " + endTimeText;
                }
                string deliveryTimeText = string.Format("{0} {1:00}:{2:00}{3}", deliveryTimes.BeginDate, deliveryTimes.BeginHours, deliveryTimes.BeginMinute, endTimeText);
                e.Graphics.DrawString(deliveryTimeText, titleFont, titleBrush, new Rectangle(startPoint, new Size(300, currSize.Height)));

                tempText = "提示配送时间  ";
                titleBrush = new SolidBrush(TitleForeColor);
                // The tip column x is beginX3+beginX4-20. With width 900 and no target date that
                // is 20+300-20=300. With a target date it is 300+300-20=580.
                startPoint = new Point(beginX3 + beginX4 - 20, beginY);
                currSize = e.Graphics.MeasureString(tempText, titleFont).ToSize();
                e.Graphics.DrawString(tempText, titleFont, titleBrush, startPoint);

                titleBrush = new SolidBrush(Color.Red);
                startPoint = new Point(startPoint.X + currSize.Width, startPoint.Y);
                // TipDateTime is formatted down to minutes.
                e.Graphics.DrawString(string.Format("{0:yyyy-MM-dd HH:mm}", deliveryTimes.TipDateTime), titleFont, titleBrush, new Rectangle(startPoint, new Size(300, currSize.Height)));
            }
            #endregion

            /// 并且第三方订单处于是末完成状态
            if (setting != null && (
               (setting.IsMall && TakeoutData.MallExtend != null && TakeoutData.MallExtend.DeliveryMode == 1 && (_takeoutData.Platform == InsidePlatformTypeEnum.WeiXinMiniProgram) && (_takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.自营_已支付 || _takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.自营_已接单)) ||
               (setting.IsMeiTuan && (_takeoutData.Platform == InsidePlatformTypeEnum.Meituan || _takeoutData.Platform == InsidePlatformTypeEnum.MeituanShangou) && (_takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.美团_已支付 || _takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.美团_已确认 || _takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.美团_等待配送)) ||
               (setting.IsEleme && _takeoutData.Platform == InsidePlatformTypeEnum.Eleme && (_takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.饿百_订单已确认 || _takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.饿百_订单已完成 || _takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.饿百_商家已发货)) ||
               (setting.IsElemeRetail && _takeoutData.Platform == InsidePlatformTypeEnum.ElemeRetail && (_takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.饿了么_零售_订单送货中 || _takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.饿了么_零售_订单已完成))
               ) && TakeoutData.MeituanDistributionState <= MeituanDistributionStateEnum.骑手已接单)
            {
                /// <summary>
                /// 配送中文字信息
                /// </summary>
                var descriptionAttribute = TakeoutData.MeituanDistributionState.GetEnumAttribute<DescriptionAttribute>();
                // Entered when the platform's flag is on and the status code is one of the listed
                // in-progress codes. The rider state must also be no later than 骑手已接单 in enum
                // order. The text is that state's Description attribute, except that the accepted
                // state shows a fixed label instead.
                tempText = descriptionAttribute.Description;
                if (TakeoutData.MeituanDistributionState == MeituanDistributionStateEnum.骑手已接单)
                {
                    tempText = "待取货";
                }
                // 处于配送中
                titleFont = new Font("微软雅黑", 18);
                titleBrush = new SolidBrush(Color.FromArgb(255, 167, 62));
                currSize = e.Graphics.MeasureString(tempText, titleFont).ToSize();
                // Large orange text, right-aligned 25 pixels from the edge and vertically
                // centered, then raised 20 pixels. With height 200 and text 32 pixels high,
                // y=(200-32)/2-20=64.
                startPoint = new Point(this.Width - currSize.Width - 25, (this.Height - currSize.Height) / 2 - 20);
                e.Graphics.DrawString(tempText, titleFont, titleBrush, startPoint);
            }
            else
            {
                /// <summary>
                /// 订单状态
                /// </summary>
                tempText = _takeoutData.PlatformCode;
                // With a PlatformCode, two lines are drawn half a text height above and below the
                // same center. For height 200 and text height 32, the code goes at y=48 and the
                // status at y=80.
                if (!string.IsNullOrWhiteSpace(tempText))
                {//如果包含订单处理方式=>比如美团门店自配送
                    titleFont = new Font("微软雅黑", 18);
                    titleBrush = new SolidBrush(Color.FromArgb(255, 167, 62));
                    currSize = e.Graphics.MeasureString(tempText, titleFont).ToSize();
                    startPoint = new Point(this.Width - currSize.Width - 25, (this.Height - currSize.Height) / 2 - currSize.Height / 2 - 20);
                    e.Graphics.DrawString(tempText, titleFont, titleBrush, startPoint);

                    tempText = _takeoutData.TradeStatus;
                    //微信自提
                    setWeixinTempText();
                    currSize = e.Graphics.MeasureString(tempText, titleFont).ToSize();
                    startPoint = new Point(this.Width - currSize.Width - 25, (this.Height - currSize.Height) / 2 + currSize.Height / 2 - 20);
                    e.Graphics.DrawString(tempText, titleFont, titleBrush, startPoint);
                }
                else
                {//只有订单状态
                    // Only the order status is drawn, as a single centered line placed like the
                    // rider status text.
                    tempText = _takeoutData.TradeStatus;
                    //微信自提
                    setWeixinTempText();
                    titleFont = new Font("微软雅黑", 18);
                    titleBrush = new SolidBrush(Color.FromArgb(255, 167, 62));
                    currSize = e.Graphics.MeasureString(tempText, titleFont).ToSize();
                    startPoint = new Point(this.Width - currSize.Width - 25, (this.Height - currSize.Height) / 2 - 20);
                    e.Graphics.DrawString(tempText, titleFont, titleBrush, startPoint);
                }
            }
            // The bottom separator, 45 pixels above the bottom edge, sits 5 pixels above the top
            // of the button strip at 40.
            e.Graphics.DrawLine(new Pen(new SolidBrush(Color.FromArgb(230, 230, 230)), 1), new Point(20, this.Height - 45), new Point(this.Width - 20, this.Height - 45));
        }

        /// <summary>
        /// 大小变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TakeoutDataControl_SizeChanged(object sender, EventArgs e)
        {
            _panelButtonList.Size = new Size(this.Width, 35);
            _panelButtonList.Location = new Point(0, this.Height - 40);
        }

        /// <summary>
        /// 更新单据状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PanelButtonList_RefreshTransportButtons(object sender, EventArgs e)
        {
            // Saves the order, rebuilds TradeStatus from the status code's Description, and lets
            // SetData reload it and rebuild the buttons. Because _takeoutData is assigned after
            // SetData, the card paints the sender object while the strip holds the copy SetData
            // loaded.
            var data = sender as TakeoutDataEntity;
            IocService.DBOperaion<ITakeoutBLL, bool>(DatabaseOperationEnum.Update, data);
            data.TradeStatus = data.TradStatusCode.GetEnumAttribute<DescriptionAttribute>().Description;
            SetData(data);
            _takeoutData = data;
            Invalidate();
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="data"></param>
        public void SetData(TakeoutDataEntity data)
        {
            /// <summary>
            /// 骑手已完成配送时自动完成的外卖订单
            /// </summary>
            if (data.MeituanDistributionState == MeituanDistributionStateEnum.骑手已完成)
            {
                // Auto-completion is considered only once the rider has finished. Each platform
                // needs its setting flag and one specific status code, and MeituanShangou checks
                // IsMeiTuan here. WeiXinMiniProgram also needs a DeliveryMode other than 2.
                var isAutoReceive = false;
                // Like the paint code, this skips auto-completion when no setting is loaded.
                var setting = CommonBasicData.WaiMaiDistributionSetting;
                if (setting != null)
                switch (data.Platform)
                {
                    case InsidePlatformTypeEnum.Meituan:
                    case InsidePlatformTypeEnum.MeituanShangou:
                        if (setting.IsMeiTuan && (data.TradStatusCode == PlatformOrderMsgTypeEnum.美团_等待配送))
                        {
                            isAutoReceive = true;
                        }
                        break;
                    case InsidePlatformTypeEnum.Eleme:
                        if (setting.IsEleme && (data.TradStatusCode == PlatformOrderMsgTypeEnum.饿百_商家已发货))
                        {
                            isAutoReceive = true;
                        }
                        break;
                    case InsidePlatformTypeEnum.ElemeRetail:
                        if (setting.IsElemeRetail && (data.TradStatusCode == PlatformOrderMsgTypeEnum.饿了么_零售_订单送货中))
                        {
                            isAutoReceive = true;
                        }
                        break;
                    case InsidePlatformTypeEnum.WeiXinMiniProgram:
                        if (setting.IsMall && data.MallExtend.DeliveryMode != 2 && data.TradStatusCode == PlatformOrderMsgTypeEnum.自营_等待配送)
                        {
                            isAutoReceive = true;
                        }
                        break;
                    default:
                        break;
                }

                if (isAutoReceive)
                {
                    // The order goes to the strip's complete action, and the method returns
                    // without reloading _takeoutData or rebuilding the buttons.
                    _panelButtonList.ButtonCompleteClick(data);
                    return;
                }
            }

            //查询外卖订单数据
            _takeoutData = IocService.DBOperaion<ITakeoutBLL, TakeoutDataEntity>(DatabaseOperationEnum.GetTakeoutData, data.Platform, data.OrderID, data.CreateTime);
            List<TakeoutButtonContentAttribute> buttonList = new List<TakeoutButtonContentAttribute>();
            // Every TakeoutButtonEnum value is visited in declaration order. Rules are tried in
            // sequence and each one that decides a button uses continue. The fallback mapping at
            // the end applies only to buttons no earlier rule settled.
            foreach (var item in Enum.GetNames(typeof(TakeoutButtonEnum)))
            {
                var enumValue = (TakeoutButtonEnum)Enum.Parse(typeof(TakeoutButtonEnum), item);
                //美团闪购不显示取消配送按钮
                if (_takeoutData.Platform == InsidePlatformTypeEnum.MeituanShangou && enumValue == TakeoutButtonEnum.CancelDistribution)
                {
                    continue;
                }
                var content = enumValue.GetEnumAttribute<TakeoutButtonContentAttribute>();
                //始终会包含的部分=>其他包含的地方按照色值绘制
                if (enumValue == TakeoutButtonEnum.Print || enumValue == TakeoutButtonEnum.KitchenPrint || enumValue == TakeoutButtonEnum.Detail)
                {
                    // Print, KitchenPrint and Detail are always added, except that nothing is
                    // added before the MeituanShangou CancelDistribution skip above.
                    buttonList.Add(content);
                    continue;
                }

                var setting = CommonBasicData.WaiMaiDistributionSetting;
                // For just-paid or confirmed orders with distribution on, 配送发单中 adds
                // CancelDistribution and 配送单已取消 adds Recovery. Any other button, or state, falls
                // through to the later rules. Here MeituanShangou is gated by IsMeiTuan.
                if (setting != null)
                {
                    /// 并且第三方订单处于是末完成状态
                    if ((
                       (setting.IsMall && _takeoutData.MallExtend != null && _takeoutData.MallExtend.DeliveryMode == 1 && (_takeoutData.Platform == InsidePlatformTypeEnum.WeiXinMiniProgram) && (_takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.自营_已支付)) ||
                       (setting.IsMeiTuan && (_takeoutData.Platform == InsidePlatformTypeEnum.Meituan || _takeoutData.Platform == InsidePlatformTypeEnum.MeituanShangou) && (_takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.美团_已支付)) ||
                       (setting.IsEleme && _takeoutData.Platform == InsidePlatformTypeEnum.Eleme && (_takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.饿百_订单已确认)) ||
                       (setting.IsElemeRetail && _takeoutData.Platform == InsidePlatformTypeEnum.ElemeRetail && (_takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.饿了么_零售_等待商家处理))
                       )
                       )
                    {
                        /// <summary>
                        /// 配送中文字信息
                        /// </summary>
                        if (_takeoutData.MeituanDistributionState == MeituanDistributionStateEnum.配送发单中)
                        {
                            // 处于配送
                            if (enumValue == TakeoutButtonEnum.CancelDistribution)
                            {
                                buttonList.Add(content);
                                continue;
                            }
                        }
                        // 配送单已取消：可恢复（重新发单）
                        else if (_takeoutData.MeituanDistributionState == MeituanDistributionStateEnum.配送单已取消)
                        {
                            if (enumValue == TakeoutButtonEnum.Recovery)
                            {
                                buttonList.Add(content);
                                continue;
                            }
                        }
                    }
                }

                /// 拒绝退款
                if (enumValue == TakeoutButtonEnum.RefuseRefundOrder || enumValue == TakeoutButtonEnum.ConsentRefundOrder)
                {
                    // Both refund buttons share one rule, so they are added or omitted together.
                    // TradStatusCodeExtend is compared as text against each platform's sub-codes.
                    // Platforms outside these cases continue without adding them, and refund
                    // buttons never reach the fallback mapping.
                    switch (_takeoutData.Platform)
                    {
                        case InsidePlatformTypeEnum.Eleme:
                            if ((_takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.饿百_用户申请退款 || _takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.饿百_用户申请取消) && (_takeoutData.TradStatusCodeExtend.Equals("20") || _takeoutData.TradStatusCodeExtend.Equals("30")))
                            {
                                buttonList.Add(content);
                            }
                            break;
                        case InsidePlatformTypeEnum.WeiXinMiniProgram:
                            if (_takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.自营_售后取消)
                            {
                                buttonList.Add(content);
                            }
                            break;
                        case InsidePlatformTypeEnum.ElemeRetail:
                            if ((_takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.饿了么_零售_售后取消 || _takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.饿了么_零售_仅退款) && _takeoutData.TradStatusCodeExtend.Equals("10"))
                            {
                                buttonList.Add(content);
                            }
                            break;
                        case InsidePlatformTypeEnum.Meituan:
                        case InsidePlatformTypeEnum.MeituanShangou:
                            if (_takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.美团_退款申请 && _takeoutData.TradStatusCodeExtend.Equals("113"))
                            {
                                buttonList.Add(content);
                            }
                            break;
                        default:
                            continue;
                    }
                    continue;
                }

                // PickUp is added for the three completed status codes while the order is not yet
                // picked up. In any other case it falls through to the mapping below.
                if (enumValue == TakeoutButtonEnum.PickUp && !TakeoutData.IsPickUp)
                {
                    if (_takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.自营_已完成 || _takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.美团_确认收货 || _takeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.饿了么_零售_订单已完成)
                    {
                        buttonList.Add(content);
                        continue;
                    }
                }
                // Transport is skipped entirely until the order is picked up. After pickup it is
                // decided by the mapping below.
                if (enumValue == TakeoutButtonEnum.Transport && !TakeoutData.IsPickUp)
                {
                    continue;
                }

                //通过Platform和TradStatusCode 得出对应显示
                if (content.ShineUponData.Contains(string.Format("{0}", _takeoutData.Platform)) && content.ShineUponData.Contains(string.Format("{0}", (int)_takeoutData.TradStatusCode)))
                {
                    buttonList.Add(content);
                }
            }

            // The strip receives the reloaded order before its buttons are set.
            _panelButtonList.TakeoutData = _takeoutData;
            _panelButtonList.SetPageDatas(buttonList);
        }
    }
}
