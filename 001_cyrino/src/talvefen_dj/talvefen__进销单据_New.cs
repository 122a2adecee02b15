/*
 * A dockable window that hosts one custom document grid, anchored to all four edges below a
 * 116-pixel header area. It also opens a calculator window on request. Its fields hold table
 * names, the current user, data tables and flags, several exposed through properties.
 * InitializeComponent builds the grid with empty or zero settings and wires the Load handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.ComponentModel;

using WeifenLuo.WinFormsUI.Docking;
using cyrino.talvefenControls;
using cyrino.talvefen_print;
using cyrino.telrozo;

namespace cyrino.talvefen_dj
{
    /// <summary>
    /// 进销存 进销单据 
    /// </summary>
    internal partial class talvefen__进销单据_New : DockContent
    {
        public talvefen__进销单据_New()
        {
            InitializeComponent();
        }
        public talvefen__进销单据_New(Size _size)
        {
            InitializeComponent();
            // The size is set after InitializeComponent, so it overrides the 792x356 client size
            // set there.
            this.Size = _size;
        }
        /// <summary>
        ///  计算器 
        /// </summary>
        public void talvefenJsq__()
        {
            try
            {
                // A calculator is created only when none exists or the last one was closed and
                // disposed. Otherwise the existing one is activated, so this field keeps at most
                // one open.
                if (( nxyjsq == null) || ( nxyjsq.IsDisposed))
                {
                    nxyjsq = new telrozo.nxy计算器();
                    // Passing this form as owner keeps the calculator above it and ties it to this
                    // window.
                    nxyjsq.Show(this);
                }
                else
                    nxyjsq.Activate();
            }
            catch (System.Exception Err)
            {
                // Errors are shown as full exception text instead of being passed to the caller.
                MessageBox.Show(Err.ToString());
            }
        }
        private System.ComponentModel.IContainer components = null;
        private cyrino.talvefenControls.talvefenDataGridview_New talvefenDataGridview_New1;
        private  nxybcce.nxydll nxytab = new nxybcce.nxydll();
        private   System.Data.DataTable tab_fa = new System.Data.DataTable();
        private  System.Data.DataTable tab_data = new System.Data.DataTable();

        private   string  __mx_tab_Name = "";            // 进销单据 明细表
        private   string  __hz_tab_Name = "";           // 进销单据表
        
        private   string  strTemp = "";
        /// <summary>
        /// A single comma separator, shaped as an array for string splitting.
        /// </summary>
        private   char []nxyfg = { ',' };
        private  telrozo.nxy计算器 nxyjsq ;
        private   string  __cyrino_djlx_ = "";
        /// <summary>
        /// Defaults to "否" ("no"), the same value given to the grid's nxyis_ZX.
        /// </summary>
        private   string  nxyis_zx = "否";

        public   string  __cyrino_djlx { get { return __cyrino_djlx_; } set { __cyrino_djlx_ = value; } }
        /// <summary>
        /// Read-only; it returns the window caption, which defaults to the class name.
        /// </summary>
        public   string  __JXC_djName { get { return this.Text; } }
        public   string  nxyis_ZX { get { return nxyis_zx; } set { nxyis_zx = value; } }

        private   bool  from_statr = true;
        public  bool  Form_Start { get { return from_statr; } set { from_statr = value; } }
        
        private   string  nxyuser ="";
        private bool _close = false;
        public string talvefenUser { get { return nxyuser; } set { nxyuser = value; } }

        public bool _Close { get { return _close; } set { _close = value; } } 

        private string __cyrino_cglx = "";
        private System.Data.DataTable tab11 = new System.Data.DataTable();
        private string _setup_djlx = "";
        private string _setup_djname = "";
        private bool _setup_ismx;
        private System.Data.DataTable ttab = new System.Data.DataTable();
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ErrorProvider _ErrorProvider = new System.Windows.Forms.ErrorProvider();
        private cyrino.telrozo.nxy计算器 nx__jjxxqq;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(talvefen__进销单据_New));
            this.talvefenDataGridview_New1 = new cyrino.talvefenControls.talvefenDataGridview_New();
            this.SuspendLayout();
            // 
            // talvefenDataGridview_New1
            // 
            this.talvefenDataGridview_New1.__Bm = "";
            this.talvefenDataGridview_New1.__DanjLx = "";
            this.talvefenDataGridview_New1.__Djbh = "";
            this.talvefenDataGridview_New1.__Djbs = "";
            this.talvefenDataGridview_New1.__DwBh = "否";
            this.talvefenDataGridview_New1.__Hjje = new decimal(new int[] { 0, 0, 0, 0 });
            this.talvefenDataGridview_New1.__Hjje_Dx = "";
            this.talvefenDataGridview_New1.__Is_Edit = 0;
            this.talvefenDataGridview_New1.__Jls = 0;
            this.talvefenDataGridview_New1.__JsFs = "";
            this.talvefenDataGridview_New1.__Kprq = "";
            this.talvefenDataGridview_New1.__Ml = new decimal(new int[] { 0, 0, 0, 0 });
            this.talvefenDataGridview_New1.__talvefenHJ_Hashtable = ((System.Collections.Hashtable)(resources.GetObject("talvefenDataGridview_New1.__talvefenHJ_Hashtable")));
            this.talvefenDataGridview_New1.__talvefenHJ_Hashtable_bd = ((System.Collections.Hashtable)(resources.GetObject("talvefenDataGridview_New1.__talvefenHJ_Hashtable_bd")));
            this.talvefenDataGridview_New1.__talvefenHJ_List = ((System.Collections.ArrayList)(resources.GetObject("talvefenDataGridview_New1.__talvefenHJ_List")));
            this.talvefenDataGridview_New1.__Shl = new decimal(new int[] { 0, 0, 0, 0 });
            this.talvefenDataGridview_New1.__SpId = "";
            this.talvefenDataGridview_New1.__Ywy = "";
            this.talvefenDataGridview_New1.__Zhongl = new decimal(new int[] { 0, 0, 0, 0 });
            this.talvefenDataGridview_New1._Is_Ft = "";
            this.talvefenDataGridview_New1._Is_Mx = true;
            this.talvefenDataGridview_New1._Is_Sh = "";
            this.talvefenDataGridview_New1._cyrino_ZdyBl = ((System.Collections.Hashtable)(resources.GetObject("talvefenDataGridview_New1._cyrino_ZdyBl")));
            this.talvefenDataGridview_New1._nxytab_CrkMx = null;
            this.talvefenDataGridview_New1._Zj = new decimal(new int[] { 0, 0, 0, 0 });
            this.talvefenDataGridview_New1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.talvefenDataGridview_New1.Location = new System.Drawing.Point(2, 116);
            this.talvefenDataGridview_New1.Name = "talvefenDataGridview_New1";
            this.talvefenDataGridview_New1.talvefen_Dj_是否低价提示 = "";
            this.talvefenDataGridview_New1.talvefen_ISlj = "";
            this.talvefenDataGridview_New1.talvefen_porcNAME = "";
            this.talvefenDataGridview_New1.talvefen_Print_Fah = 1;
            this.talvefenDataGridview_New1.talvefen_Print_Type = "";
            this.talvefenDataGridview_New1.talvefen_Print_Type2 = "";
            this.talvefenDataGridview_New1.talvefen_procType = null;
            this.talvefenDataGridview_New1.talvefen_table_HZ = "";
            this.talvefenDataGridview_New1.talvefen_table_MX = "";
            this.talvefenDataGridview_New1.Talvefen_Text = "";
            this.talvefenDataGridview_New1.talvefen_User = "";
            this.talvefenDataGridview_New1.talvefen_ZS_djbs = "";
            this.talvefenDataGridview_New1.nxydjlx_Cg = "";
            this.talvefenDataGridview_New1.nxyis_ZX = "否";
            this.talvefenDataGridview_New1.nxytable_字段表 = null;
            this.talvefenDataGridview_New1.talvefenThis = null;
            this.talvefenDataGridview_New1.Size = new System.Drawing.Size(788, 183);
            this.talvefenDataGridview_New1.TabIndex = 312;
            // 
            // talvefen__进销单据_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(792, 356);
            this.Controls.Add(this.talvefenDataGridview_New1);
            this.KeyPreview = true;
            this.Name = "talvefen__进销单据_New";
            this.TabText = "talvefen__进销单据_New";
            this.Text = "talvefen__进销单据_New";
            this.Load += new System.EventHandler(this.talvefen__进销单据_New_Load);
            this.ResumeLayout(false);
        }
    }
}
