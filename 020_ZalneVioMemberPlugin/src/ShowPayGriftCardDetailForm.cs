using System;
using System.Collections.Generic;
using System.Linq;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 礼品卡购买成功后显示售出的礼品卡明细
    /// </summary>
    public partial class ShowPayGriftCardDetailForm : ContentForm
    {
        #region 属性

        /// <summary>
        /// 礼品卡方案名称
        /// </summary>
        public string GiftCardName { get; set; }

        /// <summary>
        /// 售出的礼品卡
        /// </summary>
        public List<GiftCardBatchDetailWithGiftCardCorrelationDto> SelectCards { get; set; }

        /// <summary>
        /// 购买份数
        /// </summary>
        public int Qty { get; set; }

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public ShowPayGriftCardDetailForm()
        {
            InitializeComponent();
            this.dataGrid.SetGridColumnStyle(true);
            this.Load += ShowPayGriftCardDetailForm_Load;
        }

        private void ShowPayGriftCardDetailForm_Load(object sender, EventArgs e)
        {
            var cards = this.SelectCards ?? new List<GiftCardBatchDetailWithGiftCardCorrelationDto>();
            // The title names the plan, the copies bought, the card count and their total value.
            this.lblSummary.Text = $"{this.GiftCardName}  购买{this.Qty}份，共{cards.Count}张，合计面额{cards.Sum(c => c.CardAmount):0.00}";
            this.dataGrid.Rows.Clear();
            foreach (var card in cards)
            {
                int rowIndex = this.dataGrid.Rows.Add();
                this.dataGrid[0, rowIndex].Value = card.CardNo;
                this.dataGrid[1, rowIndex].Value = card.CardAmount.ToString("0.0#");
                this.dataGrid[2, rowIndex].Value = card.BeginDate?.ToString("yyyy-MM-dd") ?? "-";
                this.dataGrid[3, rowIndex].Value = card.EndDate?.ToString("yyyy-MM-dd") ?? "-";
            }
            // Only a close button: the purchase is already done.
            this.btnCancel.Visible = false;
        }
    }
}
