using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;

namespace DorlaVan.TakeoutPlugin
{
    /// <summary>
    /// 拒单原因窗口：选择拒单原因（可补充说明），确定后由调用方把原因编码与说明随取消订单请求发出
    /// </summary>
    public class RefundRemarkForm : ContentForm
    {
        /// <summary>
        /// 可选的拒单原因（编码，说明）；-1 为其它原因
        /// </summary>
        private static readonly List<KeyValuePair<int, string>> _reasons = new List<KeyValuePair<int, string>>
        {
            new KeyValuePair<int, string>(1, "商品已售完"),
            new KeyValuePair<int, string>(2, "店铺太忙"),
            new KeyValuePair<int, string>(3, "超出配送范围"),
            new KeyValuePair<int, string>(-1, "其它原因")
        };

        /// <summary>
        /// 原因按钮
        /// </summary>
        private readonly List<CommonPanel> _reasonButtons = new List<CommonPanel>();

        /// <summary>
        /// 补充说明
        /// </summary>
        private readonly TextBoxEx txtRemark = new TextBoxEx();

        /// <summary>
        /// 当前选中的原因按钮
        /// </summary>
        private CommonPanel _selectedButton;

        /// <summary>
        /// 订单平台
        /// </summary>
        public InsidePlatformTypeEnum PlatformType { get; set; }

        /// <summary>
        /// 拒单原因编码
        /// </summary>
        public int ReasonCode { get; private set; }

        /// <summary>
        /// 拒单说明（有补充说明时为补充说明，否则为所选原因）
        /// </summary>
        public string RefundMsg { get; private set; }

        /// <summary>
        /// 初始化类<see cref="RefundRemarkForm"/>
        /// </summary>
        public RefundRemarkForm()
        {
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.ClientSize = new Size(410, 470);
            this.cirTop.Size = new Size(410, 75);
            this.cirDown.Size = new Size(410, 75);
            for (int i = 0; i < _reasons.Count; i++)
            {
                var button = new CommonPanel
                {
                    Name = "btnReason" + i,
                    Tag = _reasons[i],
                    TextContent = _reasons[i].Value,
                    Font = new Font("微软雅黑", 12F),
                    Size = new Size(350, 45),
                    Location = new Point(30, 20 + i * 55),
                    BorderWidth = 1,
                    MouseEnterBackColorChange = true
                };
                button.Click += ReasonButton_Click;
                _reasonButtons.Add(button);
                this.cirContent.Controls.Add(button);
            }
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.DefaultText = "补充说明（可不填）";
            this.txtRemark.Font = new Font("微软雅黑", 12F);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Size = new Size(350, 30);
            this.txtRemark.Location = new Point(30, 20 + _reasons.Count * 55);
            this.txtRemark.TextBoxText = string.Empty;
            this.cirContent.Controls.Add(this.txtRemark);
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += (sender, e) =>
            {
                this.cirTop.TextContent = PlatformType.GetEnumAttribute<DescriptionAttribute>().Description + "拒单原因";
                this.cirTop.GTextPoint = Point.Empty;
            };
        }

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            base.SetTheme();
            foreach (var button in _reasonButtons)
            {
                SetButtonColor(button, button == _selectedButton);
            }
        }

        /// <summary>
        /// 选择原因
        /// </summary>
        private void ReasonButton_Click(object sender, EventArgs e)
        {
            _selectedButton = sender as CommonPanel;
            foreach (var button in _reasonButtons)
            {
                SetButtonColor(button, button == _selectedButton);
            }
        }

        /// <summary>
        /// 按选中状态设置原因按钮颜色
        /// </summary>
        private void SetButtonColor(CommonPanel button, bool selected)
        {
            string state = selected ? "select_" : string.Empty;
            button.BackColor = Theme.GetResToColor($"theme_common_button_{state}bgcolor");
            button.ForeColor = Theme.GetResToColor($"theme_common_button_{state}font_color");
            button.BorderColor = Theme.GetResToColor($"theme_common_button_{state}border_color");
            button.Invalidate();
        }

        /// <summary>
        /// 确定：须先选择原因
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            if (_selectedButton == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择拒单原因");
                return;
            }
            var reason = (KeyValuePair<int, string>)_selectedButton.Tag;
            ReasonCode = reason.Key;
            var remark = txtRemark.TextBoxText;
            RefundMsg = string.IsNullOrWhiteSpace(remark) ? reason.Value : remark.Trim();
            base.BtnOk_Click(sender, e);
        }
    }
}
