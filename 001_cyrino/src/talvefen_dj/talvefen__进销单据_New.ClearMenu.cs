using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Linq;
using WeifenLuo.WinFormsUI.Docking;
using cyrino.talvefenControls;
using cyrino.telrozo;
using static cyrino.nxybcce;

namespace cyrino.talvefen_dj
{
	internal partial class talvefen__进销单据_New
	{
		private void 清空当前单据ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try {
				DialogResult tgwjt1 = MessageBox.Show("要清空当前正在编辑的单据吗?" + "\r\n" + "（按【是】清空当前单据,按【否】保留当前正在编辑的单据）", "清空单据", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (tgwjt1 == DialogResult.Yes) {
					talvefenDataGridview_New1._is_need_Validating = false;
					if (talvefenDataGridview_New1.__Is_Edit == 1) {
						nxytab.nxyinsboot("exec dj_delskddjmx '" + talvefenSqlText(talvefenDataGridview_New1.talvefen_ZS_djbs) + "'");
					}
					if (talvefenDataGridview_New1.__Is_Edit == 2) {
						nxytab.nxyinsboot("exec dj_delskddjmx '" + talvefenSqlText(talvefenDataGridview_New1.proc_xgdjbh) + "'");
					}
					talvefenDataGridview_New1.__Djbh = "";
					talvefenDataGridview_New1.__DwBh = "";
					talvefenDataGridview_New1.__Bm = "";
					talvefenDataGridview_New1.__Ywy = "";
					talvefenDataGridview_New1.__Jls = 0;
					talvefenNew_Clear();
					if (talvefenDataGridview_New1._Is_Mx) {
						talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.AllowUserToAddRows = true;
						talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.ReadOnly = false;
						talvefenDataGridview_New1.talvefenDataBind(talvefenDataGridview_New1.xgdjType, 0);
					}
					talvefenDataGridview_New1._is_need_Validating = true;
				}

			} catch (Exception ex) {
				MessageBox.Show(ex.ToString());
			}
		}
		
		private void clear_dj()
		{
			try {
				if (talvefenDataGridview_New1.__Is_Edit == 1) {
                    nxytab.nxyinsboot("exec dj_delskddjmx '" + talvefenSqlText(talvefenDataGridview_New1.talvefen_ZS_djbs) + "'");
				}
				if (talvefenDataGridview_New1.__Is_Edit == 2) {
                    nxytab.nxyinsboot("exec dj_delskddjmx '" + talvefenSqlText(talvefenDataGridview_New1.proc_xgdjbh) + "'");
				}
				talvefenDataGridview_New1.__Djbh = "";
				talvefenDataGridview_New1.__DwBh = "";
				talvefenDataGridview_New1.__Bm = "";
				talvefenDataGridview_New1.__Ywy = "";
				talvefenDataGridview_New1.__Jls = 0;
				talvefenNew_Clear();
				if (talvefenDataGridview_New1._Is_Mx) {
					talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.AllowUserToAddRows = true;
					talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.ReadOnly = false;
					talvefenDataGridview_New1.talvefenDataBind(talvefenDataGridview_New1.xgdjType);
				}
			} catch (Exception ex) {
				__talvefenPublice.talvefenMessageBoxShow(ex.Message);
			}

		}

		private static string talvefenSqlText(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}
		
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			try {
				if (nx__jjxxqq == null || nx__jjxxqq.IsDisposed) {
					nx__jjxxqq = new nxy计算器();
					nx__jjxxqq.StartPosition = FormStartPosition.CenterScreen;
					nx__jjxxqq.Show(this);
				} else {
					nx__jjxxqq.Show();
				}
			} catch (Exception ex) {
				MessageBox.Show(ex.ToString());
			}
		}
		
		#region"根据打印模板排序"
		private void __nxydj_px(DataTable zd_tab)
		{
			string pxmc;
			foreach (DataRow tgw7 in zd_tab.Rows) {
				pxmc = tgw7["fieldPhyName"].ToString().Trim();
				if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns.Contains(pxmc)) {
					talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns[pxmc].DisplayIndex = Convert.ToInt32(tgw7["fieldId"]);
					talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns[pxmc].Width = Convert.ToInt32(tgw7["fieldWidth"]);
				}
			}
		}
		#endregion

	}

}
