/*
 * Shows the member section of the cashier area: a 40 px left strip with a vertical caption, and
 * beside it either the current member's name, phone, stored value and points, or a prompt to enter
 * a member. All of it is painted from CommonBasicData.MemberPerson inside OnChildPaint, so a
 * change of member appears only after Invalidate, which both SetMember and the stored-value click
 * call. The stored-value button starts hidden, has its visibility reset from the member on every
 * paint, and is moved to the bottom-right corner on every resize. SetMember fills MemberStandards
 * with the member's often-bought standard products when the MemberOftenBuy setting is selected,
 * and clears the list in every other case.
 */
namespace ZalneVio.CashierPlugin
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    using CommonData;
    using CommonEntitys;
    using Controls;
    using Entitys.ClientEntity;
    using InterfaceCore.DatabaseService;
    using InterfaceCore.NetworkService;
    using Services;
    using System.Linq;
    using CommonLibrary;

    // 收银区下部分会员信息区域
    public class BaseMemberInfoControl : CommonPanel
    {
        /// <summary>
        /// Stored-value button, created in InitControl and placed by MemberInfoControl_SizeChanged.
        /// </summary>
        protected CommonPanel _btnStored;

        /// <summary>
        /// Products linked to the current member by SetMember; empty when there is no member, the
        /// setting is off or the lookup returns no ids.
        /// </summary>
        public List<ProductStandardEntity> MemberStandards { get; set; } = new List<ProductStandardEntity>();

        public BaseMemberInfoControl()
        {
            // InitControl must run first: the size handler subscribed in InitEvent moves
            // _btnStored, so the button has to exist before any resize.
            this.InitControl();
            this.InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.BackColor = Color.White;

            _btnStored = new CommonPanel();

            this._btnStored.Radius = 8;
            this._btnStored.Size = new Size(90, 27);
            this._btnStored.TextContent = "会员储值";
            this._btnStored.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            this._btnStored.ForeColor = Color.White;
            this._btnStored.BackColor = Color.FromArgb(108, 152, 200);
            this._btnStored.MouseEnterBackColorChange = true;
            // Stays hidden until a paint finds a current member.
            this._btnStored.Visible = false;
            this._btnStored.Click += _btnStored_Click;
            this.Controls.Add(_btnStored);
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.SizeChanged += this.MemberInfoControl_SizeChanged;
        }

        protected override void SetTheme()
        {
            // The theme highlight colour replaces the fixed blue set in InitControl.
            this._btnStored.BackColor = this.Theme.GetResToColor("theme_highlighted_color");
            base.SetTheme();
        }

        /// <summary>
        /// 画完子控件重绘
        /// </summary>
        /// <param name="e"></param>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            base.OnChildPaint(e);
            // Strip is 40 px wide and full height, rounded on its left corners only, using the
            // panel's own Radius.
            GraphicsPath curGraphicsPath = ExtensionLibrary.RoundPath(new Rectangle(Point.Empty, new Size(40, this.Height)), Padding.Empty, this.Radius, RoundPathStyleEnum.LeftTop | RoundPathStyleEnum.LeftBottom);
            SolidBrush curSolidBrush = new SolidBrush(Color.FromArgb(244, 248, 253));
            e.Graphics.FillPath(curSolidBrush, curGraphicsPath);
            // Each caption character sits 22 px above a quarter line; for Height 100 the four Y
            // values are 3, 28, 53 and 78.
            int tmpPresentSpace = 22;
            curSolidBrush = new SolidBrush(Color.FromArgb(55, 84, 120));
            string tmpShowInfo;
            Font tmpFont = new Font("微软雅黑", 10F, FontStyle.Bold);
            Size tmpSize;
            Point tmpPoint;
            tmpShowInfo = "会";
            tmpSize = e.Graphics.MeasureString(tmpShowInfo, tmpFont).ToSize();
            // X centres "会" in the 40 px strip and is reused unchanged for the other three
            // characters.
            tmpPoint = new Point((40 - tmpSize.Width) / 2, this.Height / 4 - tmpPresentSpace);
            e.Graphics.DrawString(tmpShowInfo, tmpFont, curSolidBrush, tmpPoint);

            tmpPoint.Y = this.Height / 4 * 2 - tmpPresentSpace;
            tmpShowInfo = "员";
            e.Graphics.DrawString(tmpShowInfo, tmpFont, curSolidBrush, tmpPoint);

            tmpPoint.Y = this.Height / 4 * 3 - tmpPresentSpace;
            tmpShowInfo = "信";
            e.Graphics.DrawString(tmpShowInfo, tmpFont, curSolidBrush, tmpPoint);

            tmpPoint.Y = this.Height - tmpPresentSpace;
            tmpShowInfo = "息";
            e.Graphics.DrawString(tmpShowInfo, tmpFont, curSolidBrush, tmpPoint);


            if (_btnStored != null)
            {
                // Recomputed on every paint, so the button follows the member without a separate
                // call.
                this._btnStored.Visible = CommonBasicData.MemberPerson != null;
            }


            if (CommonBasicData.MemberPerson != null)
            {
                // 姓名 储值 手机 积分
                int tmpNameH = 8;
                // Two rows at Y 8 and 38; left labels at X 56 with values at 92, right labels at
                // 57% of the width with values 33 px further right, each value clipped to 31% of
                // the width by 21 px. For Width 600: right labels at 342, values at 375, boxes 186
                // wide.
                int tmpPhoneh = 38;

                curSolidBrush = new SolidBrush(Color.FromArgb(153, 153, 153));
                tmpPoint = new Point(56, tmpNameH);
                e.Graphics.DrawString("姓名", tmpFont, curSolidBrush, tmpPoint);
                tmpPoint = new Point(56, tmpPhoneh);
                e.Graphics.DrawString("手机", tmpFont, curSolidBrush, tmpPoint);
                tmpPoint = new Point(this.Width * 57 / 100, tmpNameH);
                e.Graphics.DrawString("储值", tmpFont, curSolidBrush, tmpPoint);
                tmpPoint = new Point(this.Width * 57 / 100, tmpPhoneh);
                e.Graphics.DrawString("积分", tmpFont, curSolidBrush, tmpPoint);
                curSolidBrush = new SolidBrush(Color.FromArgb(51, 51, 51));
                tmpPoint = new Point(92, tmpNameH);
                // 姓名
                e.Graphics.DrawString(CommonBasicData.MemberPerson.PersonName, tmpFont, curSolidBrush, new Rectangle(tmpPoint, new Size(this.Width * 31 / 100, 21)));
                tmpPoint = new Point(92, tmpPhoneh);
                // 手机
                string tmpPhone = CommonProcess.HideKeyInfoString(CommonBasicData.MemberPerson.PersonPhone, true);
                e.Graphics.DrawString(tmpPhone, tmpFont, curSolidBrush, new Rectangle(tmpPoint, new Size(this.Width * 31 / 100, 21)));
                tmpPoint = new Point(this.Width * 57 / 100 + 33, tmpNameH);
                // 储值
                string tmpMoney = (CommonBasicData.MemberPerson.MemberUser.LeftMoney + CommonBasicData.MemberPerson.MemberUser.LeftGivenMoney).ToString("0.##");
                e.Graphics.DrawString(tmpMoney, tmpFont, curSolidBrush, new Rectangle(tmpPoint, new Size(this.Width * 31 / 100, 21)));
                tmpPoint = new Point(this.Width * 57 / 100 + 33, tmpPhoneh);
                // 积分
                e.Graphics.DrawString(CommonBasicData.MemberPerson.MemberUser.LeftPoint.ToString("0.##"), tmpFont, curSolidBrush, new Rectangle(tmpPoint, new Size(this.Width * 31 / 100, 21)));
            }
            else
            {
                string tmpShowString = "点击此处或使用快捷键录入会员信息";
                tmpSize = e.Graphics.MeasureString(tmpShowString, tmpFont).ToSize();
                // Adding 20 centres the prompt in the area right of the 40 px strip, whose
                // midpoint is (Width + 40) / 2.
                e.Graphics.DrawString(tmpShowString, tmpFont, new SolidBrush(Color.FromArgb(51, 51, 51)), new Point((this.Width - tmpSize.Width) / 2 + 20, (this.Height - tmpSize.Height) / 2));
            }

        }

        #region 事件

        /// <summary>
        /// 储值事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _btnStored_Click(object sender, EventArgs e)
        {
            // Recharge is run with the current member; a non-null result, cast with as, becomes
            // the current member, and the panel is repainted either way.
            Object rechargeResult = CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.Recharge, new Object[] { CommonBasicData.MemberPerson });
            if (rechargeResult != null)
            {
                CommonBasicData.MemberPerson = rechargeResult as MemberPersonEntity;
            }
            this.Invalidate();
        }

        /// <summary>
        /// 大小改编
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void MemberInfoControl_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the button 20 px from the right edge and 5 px from the bottom.
            this._btnStored.Location = new Point(this.Width - this._btnStored.Width - 20, this.Height - this._btnStored.Height - 5);
        }

        #endregion

        #region 方法
        /// <summary>
        /// 设置为会员
        /// </summary>
        public virtual void SetMember()
        {
            // Replaces a null list so the Clear calls below always have a list to work on.
            this.MemberStandards = this.MemberStandards ?? new List<ProductStandardEntity>();

            if (CommonBasicData.MemberPerson != null)
            {
                // Often-bought products are loaded only when the MemberOftenBuy location setting
                // is selected.
                if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberOftenBuy").IsSelected)
                {
                    // The network and database lookups run in the delegate handed to
                    // LoadingWaitForm.ShowLoadingForm.
                    LoadingWaitForm.ShowLoadingForm(() =>
                    {
                        // 查找会员订单台账明细中的准备商品
                        long personId = CommonBasicData.MemberPerson.MemberUser.Id;
                        // Waits on the network result for the member user's Id; an empty id list
                        // clears MemberStandards and skips the database lookup.
                        List<long> standardList = IocService.NetworkRequestAsync<IMemberAPI, List<long>>(NetworkRequestEnum.MemberOftenBuy, personId).Result;
                        if (standardList.Count <= 0) { this.MemberStandards.Clear(); return; }

                        //标准商品
                        this.MemberStandards = IocService.DBOperaion<IBaseDataBLL, List<ProductStandardEntity>>(DatabaseOperationEnum.GetStandardsByStandardId, standardList);
                    });
                }
                else
                {
                    this.MemberStandards.Clear();
                }
            }
            else
            {
                this.MemberStandards.Clear();
            }
            // Repaints so the name, phone and amounts match the current member.
            this.Invalidate();
        }

        #endregion
    }
}
