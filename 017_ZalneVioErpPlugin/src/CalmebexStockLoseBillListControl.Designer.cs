using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.CommonLibrary;
using ZalneVio.CommonData;
using ZalneVio.Resources;
using ZalneVio.Services;
using ZalneVio.InterfaceCore.NetworkService;

namespace ZalneVio.ErpPlugin
{
    public partial class CalmebexStockLoseBillListControl : CalmebexGridModelControl
    {
        #region ------------------------窗体设计生成--------------------------

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        } 
        #endregion
    }
  
}
