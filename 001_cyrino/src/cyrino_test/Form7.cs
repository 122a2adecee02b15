using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace cyrino.cyrino_test
{
    /// <summary>
    /// An empty document: in docking mode the main form shows it once in its dock panel and
    /// closes it, which sets up the document area before the first real window.
    /// </summary>
    internal class Form7 : DockContent
    {
        #region 窗体设计
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Form7
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(300, 200);
            this.DockAreas = DockAreas.Document;
            this.Name = "Form7";
            this.TabText = "文档";
            this.Text = "文档";
            this.ResumeLayout(false);
        }
        #endregion

        public Form7()
        {
            InitializeComponent();
        }
    }
}
