using System;
using System.Data;

namespace cyrino.talvefen_dj
{
    partial class talvefen__进销单据_New
    {
		/// <summary>
		/// 增加页面控件。
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void talvefenKJadd()
		{

			if (!this.DesignMode)
			{
			 
				
				talvefenDataGridview_New1.__talvefenHJ_Hashtable.Clear();
				talvefenDataGridview_New1.__talvefenHJ_List.Clear();



				DataTable dt_Data = new DataTable();
				dt_Data = nxytab.nxytable("select * from Sys_Documents_Design_search where djlx=@djlx order by talvefen_tabindex", new cyrino_SqlParameter("@djlx", __cyrino_djlx_)._SqlParameter());




				for (int j = 0; j < dt_Data.Rows.Count; j++)
				{
					switch (dt_Data.Rows[j]["talvefen_ModleType"].ToString().Trim())
					{
						case "talvefen_Button":
							cyrino.talvefenControls.talvefenButton talvefenButton1 = new cyrino.talvefenControls.talvefenButton();
							talvefenButton1.Name = dt_Data.Rows[j]["talvefen_ModleName"].ToString().Trim();
							talvefenButton1.Location = new System.Drawing.Point(Convert.ToInt32(dt_Data.Rows[j]["talvefen_x"]), Convert.ToInt32(dt_Data.Rows[j]["talvefen_y"]));
							talvefenButton1.Size = new System.Drawing.Size(Convert.ToInt32(dt_Data.Rows[j]["talvefen_width"]), Convert.ToInt32(dt_Data.Rows[j]["talvefen_height"]));
							talvefenButton1.Talvefen_Text = dt_Data.Rows[j]["talvefen_key"].ToString().Trim();
							talvefenButton1.Text = dt_Data.Rows[j]["cyrino_js"].ToString().Trim();
							talvefenButton1.TabIndex = Convert.ToInt32(dt_Data.Rows[j]["talvefen_tabindex"]);
							talvefenButton1.hsmc = talvefenConvert_.talvefen_dj_Menu_gl_convert(dt_Data.Rows[j]["talvefen_function"].ToString().Trim());
							talvefenButton1.bdslr = dt_Data.Rows[j]["talvefen_ctrl"].ToString().Trim();
							talvefenButton1._talvefen_cs = dt_Data.Rows[j]["cyrino_cs"].ToString().Trim();
							talvefenButton1._talvefen_cs2 = dt_Data.Rows[j]["cyrino_cs3"].ToString().Trim();
							talvefenButton1.Visible =Convert.ToBoolean(dt_Data.Rows[j]["cyrino_visible"]);
							talvefenButton1.bz = dt_Data.Rows[j]["talvefen_note"].ToString().Trim();
							talvefenButton1.is3d =Convert.ToBoolean(dt_Data.Rows[j]["cyrino_3dxs"]);
							talvefenButton1.Anchor = talvefenConvert_.talvefen_Anchor(dt_Data.Rows[j]["talvefen_Anchor"].ToString().Trim());
							talvefenButton1.ForeColor = talvefenConvert_.talvefenColor(dt_Data.Rows[j]["cyrino_ForeColor"].ToString().Trim());
							talvefenButton1.BackColor = talvefenConvert_.talvefenColor( dt_Data.Rows[j]["cyrino_backcolor"].ToString().Trim());  
							talvefenButton1.Font = talvefenConvert_.cyrino_FontStrint(dt_Data.Rows[j]["cyrino_font"].ToString());
							talvefenButton1.zdmc = dt_Data.Rows[j]["talvefen_fieldname"].ToString().Trim();
							if (nxyis_zx == "否")
							{
							 
								talvefenButton1.Click += new EventHandler(b_Click);
							}
							else  {
								talvefenButton1.Enabled = false;
							}

							this.Controls.Add(talvefenButton1);
							break;
						case "talvefen_TextBox":
							cyrino.talvefenControls.talvefenTextBox talvefenTextBox1 = new cyrino.talvefenControls.talvefenTextBox();
							talvefenTextBox1.Name = dt_Data.Rows[j]["talvefen_ModleName"].ToString().Trim();
							talvefenTextBox1.Location = new System.Drawing.Point(Convert.ToInt32(dt_Data.Rows[j]["talvefen_x"]), Convert.ToInt32(dt_Data.Rows[j]["talvefen_y"]));
							talvefenTextBox1.Size = new System.Drawing.Size(Convert.ToInt32(dt_Data.Rows[j]["talvefen_width"]), Convert.ToInt32(dt_Data.Rows[j]["talvefen_height"]));
							talvefenTextBox1.Talvefen_Text = dt_Data.Rows[j]["talvefen_key"].ToString().Trim();
							talvefenTextBox1.TabIndex = Convert.ToInt32(dt_Data.Rows[j]["talvefen_tabindex"]);
							talvefenTextBox1.hsmc = talvefenConvert_.talvefen_run(dt_Data.Rows[j]["talvefen_function"].ToString().Trim());
							if (talvefenTextBox1.hsmc == talvefen_Run.获取日期)
							{
							
								talvefenTextBox1.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
							 
								if (dt_Data.Rows[j]["talvefen_fieldname"].ToString().Trim() == "开票日期")
								{
									talvefenDataGridview_New1.__Kprq = System.DateTime.Now.ToString("yyyy-MM-dd");

									talvefenDataGridview_New1.__Kprq = System.DateTime.Now.ToString("yyyy-MM-dd");
								}
							}
							talvefenTextBox1.bdslr = dt_Data.Rows[j]["talvefen_ctrl"].ToString().Trim();
							talvefenTextBox1.Visible = Convert.ToBoolean(dt_Data.Rows[j]["cyrino_visible"]);
							talvefenTextBox1.bz = dt_Data.Rows[j]["talvefen_note"].ToString().Trim();
							talvefenTextBox1.canedit = Convert.ToBoolean(dt_Data.Rows[j]["talvefen_TabStop"]);
							talvefenTextBox1.is3d = Convert.ToBoolean(dt_Data.Rows[j]["cyrino_3dxs"]);
							talvefenTextBox1.talvefen_MaskType=talvefenConvert_.talvefenConvert_talvefen_MaskTypes(dt_Data.Rows[j]["cyrino_data"].ToString().Trim());

							talvefenTextBox1.Anchor = talvefenConvert_.talvefen_Anchor(dt_Data.Rows[j]["talvefen_Anchor"].ToString().Trim());
							talvefenTextBox1.ForeColor = talvefenConvert_.talvefenColor(dt_Data.Rows[j]["cyrino_ForeColor"].ToString().Trim());
							talvefenTextBox1.BackColor = talvefenConvert_.talvefenColor( dt_Data.Rows[j]["cyrino_backcolor"].ToString().Trim());  
							talvefenTextBox1.Font = talvefenConvert_.cyrino_FontStrint(dt_Data.Rows[j]["cyrino_font"].ToString());
							talvefenTextBox1.TextAlign=talvefenConvert_.talvefen_Align_TextBox(dt_Data.Rows[j]["talvefen_TextAlign"].ToString().Trim());

							talvefenTextBox1.zdmc = dt_Data.Rows[j]["talvefen_fieldname"].ToString().Trim();
							if (talvefenTextBox1.zdmc == "talvefen_gzcs")
							{
								talvefenTextBox1.TabStop = false;
							}
							talvefenTextBox1.isKong = Convert.ToBoolean(dt_Data.Rows[j]["cyrino_isnull"]);
							talvefenTextBox1.isexp = Convert.ToBoolean(dt_Data.Rows[j]["cyrino_outfields"]);
							talvefenTextBox1._Default = dt_Data.Rows[j]["cyrino_MixedValues"].ToString().Trim();
							talvefenTextBox1.DoubleClick += new EventHandler(t_DoubleClick);
							talvefenTextBox1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(t_KeyUp);
							talvefenTextBox1.Leave += new EventHandler(t_Leave);
							this.Controls.Add(talvefenTextBox1);
							break;
						case "talvefen_Label":
							cyrino.talvefenControls.talvefenLabel talvefenLabel1 = new cyrino.talvefenControls.talvefenLabel();
							talvefenLabel1.Name = dt_Data.Rows[j]["talvefen_ModleName"].ToString().Trim();
							talvefenLabel1.Location = new System.Drawing.Point(Convert.ToInt32(dt_Data.Rows[j]["talvefen_x"]), Convert.ToInt32(dt_Data.Rows[j]["talvefen_y"]));
							talvefenLabel1.Size = new System.Drawing.Size(Convert.ToInt32(dt_Data.Rows[j]["talvefen_width"]), Convert.ToInt32(dt_Data.Rows[j]["talvefen_height"]));
							talvefenLabel1.Talvefen_Text = dt_Data.Rows[j]["talvefen_key"].ToString().Trim();
							talvefenLabel1.Text = dt_Data.Rows[j]["cyrino_js"].ToString().Trim();
							talvefenLabel1.is3d = Convert.ToBoolean(dt_Data.Rows[j]["cyrino_3dxs"]);
							talvefenLabel1.TabIndex = Convert.ToInt32(dt_Data.Rows[j]["talvefen_tabindex"]);
							talvefenLabel1.hsmc = talvefenConvert_.talvefen_run(dt_Data.Rows[j]["talvefen_function"].ToString().Trim());
							talvefenLabel1.bdslr = dt_Data.Rows[j]["talvefen_ctrl"].ToString().Trim();
							talvefenLabel1.Visible = Convert.ToBoolean(dt_Data.Rows[j]["cyrino_visible"]);
							talvefenLabel1.bz = dt_Data.Rows[j]["talvefen_note"].ToString().Trim();

							talvefenLabel1.Anchor = talvefenConvert_.talvefen_Anchor(dt_Data.Rows[j]["talvefen_Anchor"].ToString().Trim());
							talvefenLabel1.ForeColor = talvefenConvert_.talvefenColor(dt_Data.Rows[j]["cyrino_ForeColor"].ToString().Trim());
							talvefenLabel1.BackColor = talvefenConvert_.talvefenColor( dt_Data.Rows[j]["cyrino_backcolor"].ToString().Trim());  
							talvefenLabel1.Font = talvefenConvert_.cyrino_FontStrint(dt_Data.Rows[j]["cyrino_font"].ToString());
							talvefenLabel1.TextAlign = talvefenConvert_.talvefen_Align_Label(dt_Data.Rows[j]["talvefen_TextAlign"].ToString().Trim());

							talvefenLabel1.zdmc = dt_Data.Rows[j]["talvefen_fieldname"].ToString().Trim();
							this.Controls.Add(talvefenLabel1);
							break;
						case "talvefen_Sum":
							cyrino.talvefenControls.talvefenLabel_Sum talvefenLabel_Sum1 = new cyrino.talvefenControls.talvefenLabel_Sum();
							talvefenLabel_Sum1.Name = dt_Data.Rows[j]["talvefen_ModleName"].ToString().Trim();
							talvefenLabel_Sum1.Location = new System.Drawing.Point(Convert.ToInt32(dt_Data.Rows[j]["talvefen_x"]), Convert.ToInt32(dt_Data.Rows[j]["talvefen_y"]));
							talvefenLabel_Sum1.Size = new System.Drawing.Size(Convert.ToInt32(dt_Data.Rows[j]["talvefen_width"]), Convert.ToInt32(dt_Data.Rows[j]["talvefen_height"]));
							talvefenLabel_Sum1.is3d = Convert.ToBoolean(dt_Data.Rows[j]["cyrino_3dxs"]);
							talvefenLabel_Sum1.TabIndex = Convert.ToInt32(dt_Data.Rows[j]["talvefen_tabindex"]);
							talvefenLabel_Sum1.hsmc = talvefenConvert_.talvefen_run_Sum(dt_Data.Rows[j]["talvefen_function"].ToString().Trim());
							talvefenLabel_Sum1.bdslr = dt_Data.Rows[j]["talvefen_ctrl"].ToString().Trim();
							talvefenLabel_Sum1.Visible = Convert.ToBoolean(dt_Data.Rows[j]["cyrino_visible"]);
							talvefenLabel_Sum1.bz = dt_Data.Rows[j]["talvefen_note"].ToString().Trim();
							talvefenLabel_Sum1.Anchor = talvefenConvert_.talvefen_Anchor(dt_Data.Rows[j]["talvefen_Anchor"].ToString().Trim());
							talvefenLabel_Sum1.ForeColor = talvefenConvert_.talvefenColor(dt_Data.Rows[j]["cyrino_ForeColor"].ToString().Trim());
							talvefenLabel_Sum1.BackColor = talvefenConvert_.talvefenColor( dt_Data.Rows[j]["cyrino_backcolor"].ToString().Trim());  
							talvefenLabel_Sum1.Font = talvefenConvert_.cyrino_FontStrint(dt_Data.Rows[j]["cyrino_font"].ToString());
							talvefenLabel_Sum1.TextAlign = talvefenConvert_.talvefen_Align_Label(dt_Data.Rows[j]["talvefen_TextAlign"].ToString().Trim());

							talvefenLabel_Sum1.zdmc = dt_Data.Rows[j]["talvefen_fieldname"].ToString().Trim();
							this.Controls.Add(talvefenLabel_Sum1);
							if (talvefenLabel_Sum1.bdslr.Length > 0)
								talvefenDataGridview_New1.__talvefenHJ_Hashtable.Add(talvefenLabel_Sum1.Name, talvefenLabel_Sum1.bdslr);
							if (talvefenLabel_Sum1.zdmc.Length > 0)
								talvefenDataGridview_New1.__talvefenHJ_Hashtable_bd.Add(talvefenLabel_Sum1.Name, talvefenLabel_Sum1.zdmc);
							break;
						case "talvefen_CheckBox":
							cyrino.talvefenControls.talvefenCheckBox talvefenCheckBox1 = new cyrino.talvefenControls.talvefenCheckBox();
							talvefenCheckBox1.Name = dt_Data.Rows[j]["talvefen_ModleName"].ToString().Trim();
							talvefenCheckBox1.Location = new System.Drawing.Point(Convert.ToInt32(dt_Data.Rows[j]["talvefen_x"]), Convert.ToInt32(dt_Data.Rows[j]["talvefen_y"]));
							talvefenCheckBox1.Width = Convert.ToInt32(dt_Data.Rows[j]["talvefen_width"]);
							talvefenCheckBox1.Height = Convert.ToInt32(dt_Data.Rows[j]["talvefen_height"]);
							talvefenCheckBox1.Talvefen_Text = dt_Data.Rows[j]["talvefen_key"].ToString().Trim();
							talvefenCheckBox1.is3d = Convert.ToBoolean(dt_Data.Rows[j]["cyrino_3dxs"]);
							talvefenCheckBox1.Is_Xz = Convert.ToBoolean(dt_Data.Rows[j]["cyrino_3dxs"]);
							talvefenCheckBox1.TabIndex = Convert.ToInt32(dt_Data.Rows[j]["talvefen_tabindex"]);
							talvefenCheckBox1.bdslr = dt_Data.Rows[j]["talvefen_ctrl"].ToString().Trim();
							talvefenCheckBox1.isxs = Convert.ToBoolean(dt_Data.Rows[j]["cyrino_visible"]);
							talvefenCheckBox1.bz = dt_Data.Rows[j]["talvefen_note"].ToString().Trim();
							talvefenCheckBox1.Anchor = talvefenConvert_.talvefen_Anchor(dt_Data.Rows[j]["talvefen_Anchor"].ToString().Trim());
							talvefenCheckBox1.ForeColor = talvefenConvert_.talvefenColor(dt_Data.Rows[j]["cyrino_ForeColor"].ToString().Trim());
							talvefenCheckBox1.BackColor = talvefenConvert_.talvefenColor( dt_Data.Rows[j]["cyrino_backcolor"].ToString().Trim());  
							talvefenCheckBox1.Font = talvefenConvert_.cyrino_FontStrint(dt_Data.Rows[j]["cyrino_font"].ToString());
							talvefenCheckBox1.CheckAlign = talvefenConvert_.talvefen_Align_Label(dt_Data.Rows[j]["talvefen_TextAlign"].ToString().Trim());

							talvefenCheckBox1.zdmc = dt_Data.Rows[j]["talvefen_fieldname"].ToString().Trim();
							talvefenCheckBox1.Text = dt_Data.Rows[j]["cyrino_js"].ToString().Trim();
							this.Controls.Add(talvefenCheckBox1);
							talvefenCheckBox1.BringToFront();
							break;

						case "talvefen_ComboBox":
							cyrino.talvefenControls.talvefenComboBox talvefenComboBox1 = new cyrino.talvefenControls.talvefenComboBox();
							talvefenComboBox1.DropDownStyle=talvefenConvert_.talvefen_ComBoxStyle( dt_Data.Rows[j]["cyrino_data"].ToString().Trim());
							talvefenComboBox1.Name = dt_Data.Rows[j]["talvefen_ModleName"].ToString().Trim();
							talvefenComboBox1.Location = new System.Drawing.Point(Convert.ToInt32(dt_Data.Rows[j]["talvefen_x"]), Convert.ToInt32(dt_Data.Rows[j]["talvefen_y"]));
							talvefenComboBox1.Width = Convert.ToInt32(dt_Data.Rows[j]["talvefen_width"]);
							talvefenComboBox1.Height = Convert.ToInt32(dt_Data.Rows[j]["talvefen_height"]);
							talvefenComboBox1.Talvefen_Text = dt_Data.Rows[j]["talvefen_key"].ToString().Trim();
							talvefenComboBox1.is3d = Convert.ToBoolean(dt_Data.Rows[j]["cyrino_3dxs"]);
							talvefenComboBox1.TabIndex = Convert.ToInt32(dt_Data.Rows[j]["talvefen_tabindex"]);
							talvefenComboBox1.hsmc=talvefenConvert_.talvefen_run_combox(dt_Data.Rows[j]["talvefen_function"].ToString().Trim());
							talvefenComboBox1.bdslr = dt_Data.Rows[j]["talvefen_ctrl"].ToString().Trim();
							talvefenComboBox1.isxs = Convert.ToBoolean(dt_Data.Rows[j]["cyrino_visible"]);
							talvefenComboBox1.bz = dt_Data.Rows[j]["talvefen_note"].ToString().Trim();

							talvefenComboBox1.Anchor = talvefenConvert_.talvefen_Anchor(dt_Data.Rows[j]["talvefen_Anchor"].ToString().Trim());
							talvefenComboBox1.ForeColor = talvefenConvert_.talvefenColor(dt_Data.Rows[j]["cyrino_ForeColor"].ToString().Trim());
							talvefenComboBox1.BackColor = talvefenConvert_.talvefenColor( dt_Data.Rows[j]["cyrino_backcolor"].ToString().Trim());  
							talvefenComboBox1.Font = talvefenConvert_.cyrino_FontStrint(dt_Data.Rows[j]["cyrino_font"].ToString());
							talvefenComboBox1.zdmc = dt_Data.Rows[j]["talvefen_fieldname"].ToString().Trim();
							talvefenComboBox1.isKong = Convert.ToBoolean(dt_Data.Rows[j]["cyrino_isnull"]);
							talvefenComboBox1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(Cbom_KeyUp);
							this.Controls.Add(talvefenComboBox1);
							talvefenComboBox1.BringToFront();
							talvefenComboBox1._talvefenDatabaind();
							break;

						case "talvefen_DataGridView":
							talvefenDataGridview_New1.Location = new System.Drawing.Point(Convert.ToInt32(dt_Data.Rows[j]["talvefen_x"]), Convert.ToInt32(dt_Data.Rows[j]["talvefen_y"]));
							talvefenDataGridview_New1.Size = new System.Drawing.Size(Convert.ToInt32(dt_Data.Rows[j]["talvefen_width"]), Convert.ToInt32(dt_Data.Rows[j]["talvefen_height"]));
							talvefenDataGridview_New1.Talvefen_Text = dt_Data.Rows[j]["talvefen_key"].ToString().Trim();
							talvefenDataGridview_New1.TabIndex = Convert.ToInt32(dt_Data.Rows[j]["talvefen_tabindex"]);

							System.Windows.Forms.DataGridViewCellStyle ysgl_rkzbmx_yskztj_dataGridView1_Enter1_Style1_1 = new System.Windows.Forms.DataGridViewCellStyle();
                            ysgl_rkzbmx_yskztj_dataGridView1_Enter1_Style1_1.ForeColor = talvefenConvert_.talvefenColor(dt_Data.Rows[j]["cyrino_ForeColor"].ToString().Trim());
                            ysgl_rkzbmx_yskztj_dataGridView1_Enter1_Style1_1.BackColor = talvefenConvert_.talvefenColor(dt_Data.Rows[j]["cyrino_backcolor"].ToString().Trim());
                            talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.RowsDefaultCellStyle = ysgl_rkzbmx_yskztj_dataGridView1_Enter1_Style1_1;
							talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.BackgroundColor = talvefenConvert_.talvefenColor(dt_Data.Rows[j]["cyrino_backcolor"].ToString().Trim());
						



							break;

					}
				}
				talvefenDataGridview_New1.SendToBack();



			}
		}

		/// <summary>
		/// CheckBox点击事件。
		/// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ChBox_CheckedChanged(object sender,EventArgs e)
        {
            cyrino.talvefenControls.talvefenCheckBox box = sender as cyrino.talvefenControls.talvefenCheckBox;
            box.is3d = box.Checked;
        }
        public string _Setup_djlx
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _setup_djlx; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _setup_djlx = value; }
        }

    }
}
