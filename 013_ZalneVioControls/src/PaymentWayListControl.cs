/*
 * Lays out payment-way buttons in a two-column grid that fills the control's height, above a
 * gradient bar and a page button docked at the bottom, and rebuilds the whole set whenever the
 * size changes. It reuses the select-first paging behaviour with payment-way theme colours, keeps
 * each button's IsSelected flag in step with the selection, and selects the first data shown while
 * nothing is selected. Clicking one of six fixed payment codes, or a smart-card payment when the
 * server enables smart cards, raises PopupWindowClick instead of the normal content click.
 * SetDatas supplies the full list, and SelectCurrentDataControl goes to the page of a given entry
 * and clicks it in code.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    public class PaymentWayListControl : SelectFirstAllDataPagingControl<PaymentWayEntity>
    {
        public ColorGradientBarControl GradientBarControl { get; private set; }

        /// <summary>
        /// Same selection rule as the base property, but with the payment-way select colours; the
        /// previously selected button is not restyled here, P_Click does that.
        /// </summary>
        public override CommonPanel CurrentSelectControl
        {
            get { return _currentSelectControl; }
            set
            {
                _currentSelectControl = value;
                CurrentSelectData = null;
                if (value != null)
                {
                    CurrentSelectData = value.Tag as PaymentWayEntity;
                    value.MouseEnterBackColorChange = false;
                    value.BackColor = Theme.GetResToColor("theme_common_paymentway_button_select_bgcolor");
                    value.ForeColor = Theme.GetResToColor("theme_common_paymentway_button_select_font_color");
                    value.BorderColor = Theme.GetResToColor("theme_common_paymentway_button_select_border_color");
                    value.Invalidate();
                }
            }
        }

        /// <summary>
        /// Raised instead of OnContentControlClick for the payment ways picked out in P_Click, with
        /// the clicked button as sender.
        /// </summary>
        public event EventHandler PopupWindowClick;

        public PaymentWayListControl()
        {
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
        }

        private void InitEvent()
        {
        }

        protected override void SetTheme()
        {
            // Unlike the base override, this one does not chain to base.SetTheme. It styles the
            // background, the bar and every button, and uses the select colours for the button
            // whose Tag is the same object as CurrentSelectData.
            BackColor = Theme.GetResToColor("theme_common_content_bgcolor");
            // The bar exists only after the first size change.
            if (GradientBarControl != null)
            {
                GradientBarControl.StartColor = Theme.GetResToColor("theme_common_paymentway_split_start_color");
                GradientBarControl.EndColor = Theme.GetResToColor("theme_common_paymentway_split_end_color");
            }
            for (int i = 0; i < Controls.Count; i++)
            {
                CommonPanel control = Controls[i] as CommonPanel;
                if (control != null && control != PageButton)
                {
                    if (control.Tag == CurrentSelectData)
                    {
                        control.BackColor = Theme.GetResToColor("theme_common_paymentway_button_select_bgcolor");
                        control.ForeColor = Theme.GetResToColor("theme_common_paymentway_button_select_font_color");
                        control.BorderColor = Theme.GetResToColor("theme_common_paymentway_button_select_border_color");
                    }
                    else
                    {
                        control.BackColor = Theme.GetResToColor("theme_common_paymentway_button_bgcolor");
                        control.ForeColor = Theme.GetResToColor("theme_common_paymentway_button_font_color");
                        control.BorderColor = Theme.GetResToColor("theme_common_paymentway_button_border_color");
                    }
                }
            }
        }

        protected override void BaseContentPagingControl_SizeChanged(object sender, EventArgs e)
        {
            // Each button is (Width - 24) / 2 wide, which leaves 8 pixels at each side and between
            // the columns. Buttons are 55 high with an 8-pixel gap, and 52 pixels are kept for the
            // 44-pixel page button plus the 8-pixel bar. For a 400x300 control: width 188, usable
            // height 248, floor(248 / 63) = 3 rows, so PageCount is 6.
            ContentPagingPadding = new Padding(8);
            Size size = new Size((this.Width - 24) / 2, 55);
            int maximumHeight = this.Height - 52;
            PageCount = Convert.ToInt32(Math.Floor(maximumHeight * 1d / (size.Height + 8))) * 2;
            // Buttons and bars from the previous size are removed before new ones are added.
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                PaymentWayControl oldControl = Controls[i] as PaymentWayControl;
                if (oldControl != null)
                {
                    oldControl.Click -= P_Click;
                    Controls.RemoveAt(i);
                    oldControl.Dispose();
                }
            }
            if (GradientBarControl != null)
            {
                Controls.Remove(GradientBarControl);
                GradientBarControl.Dispose();
                GradientBarControl = null;
            }
            // The old page button is unhooked and disposed as well, so a resize does not stack a
            // second bar or page button.
            StrongHorizontalPageButton oldPageButton = PageButton as StrongHorizontalPageButton;
            if (oldPageButton != null)
            {
                oldPageButton.PageUp -= PageButton_PageUp;
                oldPageButton.PageDown -= PageButton_PageDown;
                Controls.Remove(oldPageButton);
                oldPageButton.Dispose();
            }
            for (int i = 0; i < PageCount; i++)
            {
                PaymentWayControl control = new PaymentWayControl();
                control.Radius = 8;
                control.BorderWidth = 1;
                control.Size = size;
                control.ShowShortcutKey = true;
                control.Font = new System.Drawing.Font("微软雅黑", 10, System.Drawing.FontStyle.Bold);
                control.Click += P_Click;
                // Buttons fill row by row: with the 188-pixel width above, index 3 is column 1,
                // row 1, at x = 188 + 8 + 8 = 204 and y = 55 + 8 + 8 = 71.
                int columnIndex = i % 2;
                int rowIndex = Convert.ToInt32(Math.Floor(i * 1d / 2));
                int x = columnIndex * (control.Width + 8) + 8;
                int y = rowIndex * (control.Height + 8) + 8;
                control.Location = new System.Drawing.Point(x, y);
                Controls.Add(control);
            }

            // Together the bar and the page button take 8 + 44 = 52 pixels at the bottom, the
            // height kept free when PageCount was computed.
            ColorGradientBarControl gradientBarControl = new ColorGradientBarControl();
            gradientBarControl.Dock = DockStyle.Bottom;
            gradientBarControl.Size = new System.Drawing.Size(this.Width, 8);
            gradientBarControl.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.Controls.Add(gradientBarControl);
            GradientBarControl = gradientBarControl;

            StrongHorizontalPageButton pageButton = new StrongHorizontalPageButton();
            pageButton.Dock = DockStyle.Bottom;
            pageButton.Size = new System.Drawing.Size(this.Width, 44);
            pageButton.PageUp += PageButton_PageUp;
            pageButton.PageDown += PageButton_PageDown;
            this.Controls.Add(pageButton);
            PageButton = pageButton;
        }

        public override void SetPageDatas()
        {
            base.SetPageDatas();
            // The page button is shown after every page fill, whatever the number of pages.
            PageButton.Visible = true;
        }

        /// <summary>
        /// Each control gets the normal colours plus hover and active colours, and only the first
        /// control filled while nothing is selected becomes selected. Unlike the base override,
        /// this raises no content click for that first pick and does not re-select
        /// CurrentSelectData's control on a later page.
        /// </summary>
        protected override void SetContentControl(CommonPanel control, PaymentWayEntity data)
        {
            PaymentWayControl pwControl = control as PaymentWayControl;
            pwControl.Tag = data;
            pwControl.PaymentWay = data;
            pwControl.BackColor = Theme.GetResToColor("theme_common_paymentway_button_bgcolor");
            pwControl.ForeColor = Theme.GetResToColor("theme_common_paymentway_button_font_color");
            pwControl.BorderColor = Theme.GetResToColor("theme_common_paymentway_button_border_color");
            pwControl.MouseEnterBackColorChange = true;
            pwControl.ActiveBackColor = Theme.GetResToColor("theme_common_paymentway_button_active_bgcolor");
            pwControl.ActiveForeColor = Theme.GetResToColor("theme_common_paymentway_button_active_font_color");
            pwControl.ActiveBorderColor = Theme.GetResToColor("theme_common_paymentway_button_active_border_color");
            if (CurrentSelectControl == null)
            {
                pwControl.IsSelected = true;
                CurrentSelectControl = pwControl;
            }
        }

        /// <summary>
        /// The old selection is put back to the normal colours and hover behaviour before the
        /// sender is selected.
        /// </summary>
        protected override void P_Click(object sender, EventArgs e)
        {
            CommonPanel cp1 = CurrentSelectControl;
            cp1.MouseEnterBackColorChange = true;
            cp1.BackColor = Theme.GetResToColor("theme_common_paymentway_button_bgcolor");
            cp1.ForeColor = Theme.GetResToColor("theme_common_paymentway_button_font_color");
            cp1.BorderColor = Theme.GetResToColor("theme_common_paymentway_button_border_color");
            cp1.Invalidate();
            PaymentWayControl cp = sender as PaymentWayControl;

            LogLibrary.DebugLoggerWrite(CommonBasicData.UserInfo.Name + "选中支付方式：" + cp.PaymentWay.Name + "(" + cp.PaymentWay.Code + ")");

            // IsSelected flags swap only when a different button is clicked; clicking the selected
            // one still restyles it and raises the click again.
            if (CurrentSelectControl != cp)
            {
                cp.IsSelected = true;
                (CurrentSelectControl as PaymentWayControl).IsSelected = false;
            }
            CurrentSelectControl = cp;
            // Payment ways with these six codes go to PopupWindowClick and return without
            // OnContentControlClick.
            if (cp.PaymentWay.Code == "00002"
                || cp.PaymentWay.Code == "00003"
                || cp.PaymentWay.Code == "00004"
                || cp.PaymentWay.Code == "YH004"
                || cp.PaymentWay.Code == "YH007"
                || cp.PaymentWay.Code == "PS00006")
            {
                PopupWindowClick?.Invoke(sender, e);
                return;
            }

            // Smart-card payment ways take the popup path only when the server config enables
            // smart cards; otherwise they fall through to the normal click.
            if (CommonBasicData.ServerConfig.IsEnableSmartCard && cp.PaymentWay.IsSmartCardPay)
            {
                PopupWindowClick?.Invoke(sender, e);
                return;
            }
            OnContentControlClick(sender);
        }

        public void SetDatas(List<PaymentWayEntity> datas)
        {
            // The given list is stored as is, not copied.
            _allDatas = datas;
            InitPropertys();
        }

        public void SelectCurrentDataControl(PaymentWayEntity data)
        {
            // The page is found by Id: with PageCount 6, index 7 is on page floor(7 / 6) + 1 = 2,
            // and an Id not in the list gives index -1 and page 0.
            int index = _allDatas.FindIndex(d => d.Id == data.Id);
            int page = Convert.ToInt32(Math.Floor(index * 1d / PageCount)) + 1;
            CurrentPage = page;
            SetPageDatas();
            for (int i = 0; i < Controls.Count; i++)
            {
                Control c = Controls[i];
                // The button is matched by reference, so data must be the same object as the list
                // entry and not only share its Id; the click then runs with null event args.
                if (c.Tag == data)
                {
                    P_Click(c, null);
                    break;
                }
            }
        }
    }
}
