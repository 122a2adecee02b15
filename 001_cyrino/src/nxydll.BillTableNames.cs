namespace cyrino
{
    partial class nxybcce
    {
        internal partial class nxydll                                           // 单据数据集的表名
        {
            #region 单据数据集表名
            /// <summary>开单数据集的汇总表名(talvefenDataGridview_New.talvefenDataBind 填充后命名)</summary>
            public string _dj_hz_tab_name
            {
                get { return "FU_base_bill_explan"; }
            }
            /// <summary>开单数据集的明细表名</summary>
            public string _dj_mx_tab_name
            {
                get { return talvefenBillTab_Dbl.__talvefen_BillTab_Dbl; }
            }
            /// <summary>修改单据数据集的汇总表名</summary>
            public string _dj_hz_tab_name_edit
            {
                get { return "djhz_edit"; }
            }
            /// <summary>修改单据数据集的明细表名</summary>
            public string _dj_mx_tab_name_edit
            {
                get { return "djmx_edit"; }
            }
            /// <summary>采购汇总表名：按条码汇总的采购单据 (talvefen_key, is_delete, talvefen_Table_tj, talvefen_Table_xx)</summary>
            public string get_wlc_select_cccgtj_tablename()
            {
                return "talvefen_cgtj";
            }
            #endregion
        }

        /// <summary>
        /// 单据能否修改的检查结果(nxydll._List_Dj_Tj): _is_zx 为 "OK" 时可以修改, 否则 _out_text 为原因.
        /// </summary>
        internal class _list_dj_tj
        {
            public string _is_zx;
            public string _out_text;
        }
    }
}
