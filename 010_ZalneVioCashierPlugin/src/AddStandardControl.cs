/*
 * Provides the entry form for one product unit: a name, a conversion relation and up to six
 * prices. The constructor builds the designer controls, sets placeholder text, and wires focus and
 * key handlers on every titled text box plus the two buttons. On Load the fields are filled from
 * Standard. Cost and wholesale values are masked when the user may not view them, and fields are
 * hidden, moved or locked according to version, ProductAttribute, IsUpdate and store pricing
 * settings. The host listens to the four events and later calls GetStandardData, which writes the
 * field contents back into Standard or into a new DTO.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.Controls;
using ZalneVio.CommonData;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 新增商品规格
    /// </summary>
    public partial class AddStandardControl : BaseUserControl
    {
        /// <summary>
        /// 当前的文本框控件
        /// </summary>
        private TextBoxEx _currentTextBox = null;

        /// <summary>
        /// 商品详情
        /// </summary>
        public ProductDetailEntity ProductDetail { get; set; }
        /// <summary>
        /// 单位名称文本框是否获得焦点
        /// </summary>
        public bool StandardNameTextBoxGotFocus
        {
            get
            {
                // Becomes true only after the name box's inner TextBox raises GotFocus, and stays
                // true until another wired text box gains focus; clicking a button does not change
                // it.
                return ReferenceEquals(_currentTextBox, txtStandardName.TextBox);
            }
        }

        /// <summary>
        /// 新增商品规格信息
        /// </summary>
        public InputNewProductStandardDTO Standard { get; set; }


        /// <summary>
        /// Read only on Load, where a value of 4 hides every field except name, relation and retail
        /// price and moves the buttons up; it must be set before the control loads.
        /// </summary>
        public int ProductAttribute { get; set; }

        /// <summary>
        /// 是否为修改
        /// </summary>
        public bool IsUpdate { get; set; }

        /// <summary>
        /// 获取焦点
        /// </summary>
        public event EventHandler<AddStandardControl> TextBoxGotFocus;

        /// <summary>
        /// 键盘操作
        /// </summary>
        public event EventHandler<KeyPressEventArgs> TextBoxKeyPress;

        /// <summary>
        /// 新增
        /// </summary>
        public event EventHandler ButtonAddClick;

        /// <summary>
        /// 删除
        /// </summary>
        public event EventHandler ButtonDeleteClick;

        /// <summary>
        /// 新增商品规格
        /// </summary>
        public AddStandardControl()
        {
            // Must run first, because InitControl and InitEvent dereference the designer-created
            // fields.
            InitializeComponent();

            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            txtStandardName.TextBox.DefaultText = "单位名称(必填)";
            txtStandardRelation.TextBox.DefaultText = "换算关系（必填）";
            txtPrice.TextBox.DefaultText = "零售价（必填）";
            txtMemberPrice.TextBox.DefaultText = "会员价";
            txtBuyingPrice.TextBox.DefaultText = "进货价";
            txtWholesalePrice.TextBox.DefaultText = "批发价";
            txtMinWholesalePrice.TextBox.DefaultText = "最低批发价";
            txtMaxBuyingPrice.TextBox.DefaultText = "最高进货价";
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += AddStandardControl_Load;
            // Only direct children are scanned, and only those that are InputTitleReadCardTextBox
            // get handlers. The handlers attach to each inner TextBox, so that inner TextBox is
            // the sender seen by TextBox_GotFocus and the value compared in
            // StandardNameTextBoxGotFocus.
            foreach (var c in this.Controls)
            {
                InputTitleReadCardTextBox textBox = c as InputTitleReadCardTextBox;
                if (textBox != null)
                {
                    textBox.TextBox.GotFocus += TextBox_GotFocus;
                    textBox.TextBox.KeyPress += TextBox_KeyPress;
                }
            }

            this.btnAdd.Click += BtnAdd_Click;
            this.btnDelete.Click += BtnDelete_Click;
        }

        /// <summary>
        /// The designer leaves btnAdd's BackColor empty; it gets its color here from the theme
        /// resources.
        /// </summary>
        protected override void SetTheme()
        {
            base.SetTheme();

            this.BackColor = Theme.GetResToColor("theme_common_content_bgcolor");
            this.btnAdd.BackColor = Theme.GetResToColor("theme_highlighted_color");
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddStandardControl_Load(object sender, EventArgs e)
        {
            // A MemberPrice equal to int.MaxValue is shown as an empty box rather than as
            // 2147483647.
            int none = int.MaxValue;
            if (this.Standard != null)
            {
                txtStandardName.Content = this.Standard.StandardName;
                // The "0.##" format keeps at most two decimals and drops trailing zeros, e.g.
                // 12.50 shows as "12.5" and 10.00 as "10".
                txtStandardRelation.Content = Standard.StandardRelation.ToString("0.##");
                txtPrice.Content = Standard.RetailPrice.ToString("0.##");
                txtMemberPrice.Content = Standard.MemberPrice?.ToString("0.##");
                if (Standard.MemberPrice == none)
                {
                    txtMemberPrice.Content = string.Empty;
                }
                string buyingPrice = Standard.BuyingPrice?.ToString("0.##");
                string maxBuyingPrice = Standard.MaxBuyingPrice?.ToString("0.##");
                // The masked "***" text is never parsed back: these boxes are made read-only
                // further down, and GetStandardData skips them under the same flag.
                if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                {
                    buyingPrice = "***";
                    maxBuyingPrice = "***";
                }
                txtBuyingPrice.Content = buyingPrice;
                txtMaxBuyingPrice.Content = maxBuyingPrice;
                string wholesalePrice = Standard.WholesalePrice?.ToString("0.##");
                string minWholesalePrice = Standard.MinWholesalePrice?.ToString("0.##");
                if (!CommonBasicData.UserInfo.IsVisibleWholePrice)
                {
                    wholesalePrice = "***";
                    minWholesalePrice = "***";
                }
                txtWholesalePrice.Content = wholesalePrice;
                txtMinWholesalePrice.Content = minWholesalePrice;
            }

            //客显收银隐藏批发价字段
            if (CommonBasicData.IsCasOrDisVer)
            {
                txtWholesalePrice.Visible = false;
                txtMinWholesalePrice.Visible = false;
            }

            //根据门店版本显示不同字段
            if (!(new int[] { 1001, 1002, 1004 })
                .Any(a => a == CommonBasicData.PosBindInfo.CompanyVersion))
            {
                txtBuyingPrice.Visible = false;
                txtMaxBuyingPrice.Visible = false;
                txtWholesalePrice.Visible = false;
                txtMinWholesalePrice.Visible = false;
                btnAdd.Location = new System.Drawing.Point(btnAdd.Location.X, txtWholesalePrice.Location.Y);
                btnDelete.Location = new System.Drawing.Point(btnDelete.Location.X, txtWholesalePrice.Location.Y);
            }

            // Version 1005 is not in the list above, so that block has already run. This one
            // re-shows the buying fields, moves the max buying box into the wholesale slot
            // (236,138), and sets the buttons to Y 199.
            if (CommonBasicData.PosBindInfo.CompanyVersion == 1005)
            {
                txtBuyingPrice.Visible = true;
                txtMaxBuyingPrice.Visible = true;
                txtMaxBuyingPrice.Location = txtWholesalePrice.Location;
                btnAdd.Location = new System.Drawing.Point(btnAdd.Location.X, txtMinWholesalePrice.Location.Y);
                btnDelete.Location = new System.Drawing.Point(btnDelete.Location.X, txtMinWholesalePrice.Location.Y);
            }

            // Runs after the version blocks, so it overrides their visibility; the buttons end at
            // Y 80 (77 + 3).
            if (this.ProductAttribute == 4)
            {
                txtMemberPrice.Visible = false;
                txtBuyingPrice.Visible = false;
                txtMinWholesalePrice.Visible = false;
                txtWholesalePrice.Visible = false;
                txtMaxBuyingPrice.Visible = false;
                btnAdd.Location = new System.Drawing.Point(btnAdd.Location.X, txtMemberPrice.Location.Y + 3);
                btnDelete.Location = new System.Drawing.Point(btnDelete.Location.X, txtMemberPrice.Location.Y + 3);
            }

            // When editing, the name and conversion relation are fixed and the row cannot be added
            // or deleted from here.
            if (this.IsUpdate)
            {
                txtStandardName.TextBox.ReadOnly = true;
                txtStandardRelation.TextBox.ReadOnly = true;
                btnAdd.Visible = false;
                btnDelete.Visible = false;
            }

            //不允许查看成本价
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                txtBuyingPrice.TextBox.ReadOnly = true;
                txtMaxBuyingPrice.TextBox.ReadOnly = true;
            }

            //不允许查看批发价
            if (!CommonBasicData.UserInfo.IsVisibleWholePrice)
            {
                txtWholesalePrice.TextBox.ReadOnly = true;
                txtMinWholesalePrice.TextBox.ReadOnly = true;
            }

            //启用价格调整时
            if (CommonBasicData.ServerConfig.EnableStorePrice &&
                  this.IsUpdate &&
                ProductDetail.Product.AffiliatedStoreId != CommonBasicData.PosBindInfo.StoreId)
            {
                //默认不允许修改价格
                txtPrice.Enabled = false;
                txtMemberPrice.Enabled = false;
                //门店自主定价时，判断当前价格是否允许修改
                if (CommonBasicData.PosBindInfo.IsIndependentPrice)
                {
                    // Each price is enabled only when CanNotModifyPrices contains no "2" (retail)
                    // or no "3" (member) entry.
                    txtPrice.Enabled = !CommonBasicData.ServerConfig.CanNotModifyPrices.Any(t => t == "2");
                    txtMemberPrice.Enabled = !CommonBasicData.ServerConfig.CanNotModifyPrices.Any(t => t == "3");
                }
            }
        }

        /// <summary>
        /// 文本框获得焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_GotFocus(object sender, System.EventArgs e)
        {
            // The host receives the inner TextBox as sender and this control as the argument, so
            // it can tell which row gained focus.
            _currentTextBox = sender as TextBoxEx;
            if (TextBoxGotFocus != null)
            {
                TextBoxGotFocus(sender, this);
            }
        }

        /// <summary>
        /// 按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses typed into the name box are not forwarded; those in all other wired
            // boxes go to the host.
            if (!this.StandardNameTextBoxGotFocus)
            {
                if (this.TextBoxKeyPress != null)
                {
                    this.TextBoxKeyPress(sender, e);
                }
            }
        }

        /// <summary>
        /// 新增按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            if (this.ButtonAddClick != null)
            {
                // The sender passed on is this control rather than the button, so a host handling
                // several rows can tell which one was clicked.
                this.ButtonAddClick(this, e);
            }
        }

        /// <summary>
        /// 删除按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (this.ButtonDeleteClick != null)
            {
                this.ButtonDeleteClick(this, e);
            }
        }

        /// <summary>
        /// 名称获取焦点
        /// </summary>
        public void StnadardNameGotFocus()
        {
            this.txtStandardName.TextBox.Focus();
            // Places the caret after the existing name text instead of at the start.
            this.txtStandardName.TextBox.SelectionStart = this.txtStandardName.Content.Length;
        }

        /// <summary>
        /// 获取规格输入信息
        /// </summary>
        /// <returns></returns>
        public InputNewProductStandardDTO GetStandardData()
        {
            // When Standard is set, that same object is modified in place and returned.
            // decimal.Parse throws FormatException when the relation or retail price is empty or
            // non-numeric, so callers need to validate those two boxes first.
            var result = this.Standard ?? new InputNewProductStandardDTO();
            result.StandardName = this.txtStandardName.Content;
            result.StandardRelation = decimal.Parse(this.txtStandardRelation.Content);
            result.RetailPrice = decimal.Parse(this.txtPrice.Content);
            // A blank member price leaves any earlier MemberPrice unchanged rather than clearing
            // it.
            if (!string.IsNullOrWhiteSpace(this.txtMemberPrice.Content))
            {
                result.MemberPrice = decimal.Parse(this.txtMemberPrice.Content);
            }
            if (CommonBasicData.UserInfo.IsVisibleCostPrice && !string.IsNullOrWhiteSpace(this.txtBuyingPrice.Content))
            {
                result.BuyingPrice = decimal.Parse(this.txtBuyingPrice.Content);
            }
            // Unlike BuyingPrice, which keeps its earlier value when the box is blank,
            // MaxBuyingPrice is reset to null and set only when the text parses; blank text
            // therefore gives null. When the user may not view cost prices, both values keep what
            // Standard already held.
            if (CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                result.MaxBuyingPrice = null;
                decimal maxBuyingPrice = 0;
                if (decimal.TryParse(this.txtMaxBuyingPrice.Content, out maxBuyingPrice))
                {
                    result.MaxBuyingPrice = maxBuyingPrice;
                }
            }
            if (CommonBasicData.UserInfo.IsVisibleWholePrice && !string.IsNullOrWhiteSpace(this.txtWholesalePrice.Content))
            {
                result.WholesalePrice = decimal.Parse(this.txtWholesalePrice.Content);
            }
            // Follows the same pattern as the cost prices: WholesalePrice keeps its earlier value
            // when blank, while MinWholesalePrice becomes null unless its text parses.
            if (CommonBasicData.UserInfo.IsVisibleWholePrice)
            {
                result.MinWholesalePrice = null;
                decimal minWholesalePrice = 0;
                if (decimal.TryParse(this.txtMinWholesalePrice.Content, out minWholesalePrice))
                {
                    result.MinWholesalePrice = minWholesalePrice;
                }
            }
            return result;
        }
    }
}
