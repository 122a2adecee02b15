/*
 * Copies values between the header edit controls on nxythis and row 0 of a header table, saves,
 * and cleans up the detail grid. The two binding methods walk nxythis.Controls and bind each
 * talvefen text box, combo box, check box and sum label to the column named by its zdmc, through
 * the shared _dj_hz_tab source. nxydjhz_databindings checks columns against nxyds, and
 * nxydjhz_databindings_edit checks them against nxyds_edit. _datatab_Accep_up copies the controls'
 * current values back into a given table. SaveOk runs the nxysave dialog and either resets the
 * form for another entry or closes it, and talvefenDelKong prunes grid rows.
 */
namespace cyrino.talvefenControls {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using System.Collections;

    internal partial class talvefenDataGridview_New : UserControl
    {
        /// <summary>
        /// Writes each matching control's current value into row 0 of _hz_tab, so the table must
        /// already hold at least one row. A control whose zdmc is not a column of _hz_tab is
        /// skipped without error. Controls of other types are ignored, and only direct children of
        /// nxythis are visited, not controls nested inside containers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void _datatab_Accep_up(DataTable _hz_tab) {
            talvefenTextBox tab;
            talvefenComboBox tab2;
            talvefenCheckBox tab3;
            talvefenLabel_Sum tab4;
            foreach (Control control in this.nxythis.Controls) {
                if (control is talvefenTextBox) {
                    tab = (talvefenTextBox)control;
                    if (_hz_tab.Columns.Contains(tab.zdmc)) {
                        _hz_tab.Rows[0][tab.zdmc] = tab.Text;
                    }
                    continue;
                }
                if (control is talvefenComboBox) {
                    tab2 = (talvefenComboBox)control;
                    if (_hz_tab.Columns.Contains(tab2.zdmc)) {
                        _hz_tab.Rows[0][tab2.zdmc] = tab2.Text;
                    }
                    continue;
                }
                if (control is talvefenCheckBox) {
                    tab3 = (talvefenCheckBox)control;
                    if (_hz_tab.Columns.Contains(tab3.zdmc)) {
                        // Check boxes store talvefen_Value rather than Text, so the column
                        // receives the box's value and not its caption.
                        _hz_tab.Rows[0][tab3.zdmc] = tab3.talvefen_Value;
                    }
                    continue;
                }
                if (control is talvefenLabel_Sum) {
                    tab4 = (talvefenLabel_Sum)control;
                    // Only the sum label checks for an empty zdmc before the column lookup, so a
                    // label with no column name is skipped here.
                    if (tab4.zdmc.Length > 0 && _hz_tab.Columns.Contains(tab4.zdmc)) {
                        _hz_tab.Rows[0][tab4.zdmc] = tab4.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Binds the header controls to _dj_hz_tab for a new document, checking columns and lengths
        /// against the nxyds table looked up with key 117258. Text boxes also get their _Default
        /// written. Any exception is reported through talvefenMessageBoxShow_Error and does not
        /// propagate, so a single bad column stops the loop but not the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void nxydjhz_databindings() {
            try {
                talvefenTextBox tab;
                string zdmc;
                Binding item;
                talvefenComboBox tab2;
                Binding binding2;
                talvefenCheckBox tab3;
                Binding binding3;
                talvefenLabel_Sum tab4;
                Binding binding4;
                foreach (Control control in this.nxythis.Controls) {
                    if (control is talvefenTextBox) {
                        tab = (talvefenTextBox)control;
                        zdmc = tab.zdmc;
                        if (zdmc.Length > 0) {
                            if (this.nxyds.Tables[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(117258)].Columns.Contains(zdmc)) {
                                // The column named by key 3878 is never bound to a text box,
                                // though its control still takes part in the default step below.
                                if (zdmc != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3878)) {
                                    // Clearing first means a repeated call replaces the control's
                                    // binding instead of adding a second one for the same
                                    // property, which Windows Forms would reject.
                                    tab.DataBindings.Clear();
                                    item = new Binding(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(15560), this._dj_hz_tab, zdmc, true, DataSourceUpdateMode.OnValidation);
                                    tab.DataBindings.Add(item);
                                    // DataColumn.MaxLength is -1 when no limit is set, so only a
                                    // real limit is copied; a column of length 20 caps the box at
                                    // 20 characters, while -1 leaves the box's own limit alone.
                                    if (this.nxyds.Tables[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(117258)].Columns[zdmc].MaxLength > 0) {
                                        tab.MaxLength = this.nxyds.Tables[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(117258)].Columns[zdmc].MaxLength;
                                    }
                                }
                            }
                        }
                        // This runs for every text box with a non-empty _Default, whether or not
                        // it was bound above. When the bound table has the column, the default
                        // goes into row 0 and reaches the box through the binding. Otherwise the
                        // text is set directly, and Modified is reset so the default does not
                        // count as a user edit.
                        if ((tab._Default.Length > 0) && (zdmc != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3878))) {
                            if (((DataTable)this._dj_hz_tab.DataSource).Columns.Contains(zdmc)) {
                                ((DataTable)this._dj_hz_tab.DataSource).Rows[0][zdmc] = tab._Default;
                            } else {
                                tab.Text = tab._Default;
                                tab.Modified = false;
                            }
                        }
                        continue;
                    }
                    if (control is talvefenComboBox) {
                        tab2 = control as talvefenComboBox;
                        zdmc = tab2.zdmc;
                        if (zdmc.Length > 0) {
                            if (this.nxyds.Tables[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(117258)].Columns.Contains(zdmc)) {
                                // In detail mode (_is_mx) the column named by key 108620 is also
                                // left unbound, on top of key 3878. Outside detail mode only key
                                // 3878 is excluded.
                                if (this._is_mx) {
                                    if ((zdmc != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3878)) && (zdmc != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(108620))) {
                                        tab2.DataBindings.Clear();
                                        binding2 = new Binding(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(127480), this._dj_hz_tab, zdmc, true, DataSourceUpdateMode.OnValidation);
                                        tab2.DataBindings.Add(binding2);
                                        if (this.nxyds.Tables[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(117258)].Columns[zdmc].MaxLength > 0) {
                                            tab2.MaxLength = this.nxyds.Tables[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(117258)].Columns[zdmc].MaxLength;
                                        }
                                    }
                                } else if (zdmc != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3878)) {
                                    tab2.DataBindings.Clear();
                                    binding2 = new Binding(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(127480), this._dj_hz_tab, zdmc, true, DataSourceUpdateMode.OnValidation);
                                    tab2.DataBindings.Add(binding2);
                                    if (this.nxyds.Tables[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(117258)].Columns[zdmc].MaxLength > 0) {
                                        tab2.MaxLength = this.nxyds.Tables[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(117258)].Columns[zdmc].MaxLength;
                                    }
                                }
                            }
                        }
                        continue;
                    }
                    if (control is talvefenCheckBox) {
                        tab3 = control as talvefenCheckBox;
                        zdmc = tab3.zdmc;
                        if (zdmc.Length > 0) {
                            if (this.nxyds.Tables[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(117258)].Columns.Contains(zdmc)) {
                                if (this._is_mx) {
                                    if ((zdmc != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3878)) && (zdmc != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(108620))) {
                                        tab3.DataBindings.Clear();
                                        // Check boxes push on every property change rather than on
                                        // validation, so the toggles below write straight into the
                                        // table.
                                        binding3 = new Binding(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(16062), this._dj_hz_tab, zdmc, true, DataSourceUpdateMode.OnPropertyChanged);
                                        tab3.DataBindings.Add(binding3);
                                        // Going through true and then false guarantees at least
                                        // one change whatever the starting state. The box always
                                        // ends at Is_Xz, so with the property-changed binding the
                                        // column ends up holding Is_Xz's state.
                                        tab3.Checked = true;
                                        tab3.Checked = false;
                                        tab3.Checked = tab3.Is_Xz;
                                    }
                                } else if (zdmc != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3878)) {
                                    tab3.DataBindings.Clear();
                                    binding3 = new Binding(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(16062), this._dj_hz_tab, zdmc, true, DataSourceUpdateMode.OnPropertyChanged);
                                    tab3.DataBindings.Add(binding3);
                                    tab3.Checked = true;
                                    tab3.Checked = false;
                                    tab3.Checked = tab3.Is_Xz;
                                }
                            }
                        }
                        continue;
                    }
                    // Sum labels are bound only in detail mode; in other modes, and for every
                    // other control type, the loop moves on.
                    if (!(this._is_mx && (control is talvefenLabel_Sum))) {
                        continue;
                    }
                    tab4 = control as talvefenLabel_Sum;
                    // The label is bound only when all three hold: its zdmc is a column, its Name
                    // is a key in __nxyhj_hashtable_bd, and its hsmc is talvefen_Run_Sum.None.
                    if (!((this.nxyds.Tables[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(117258)].Columns.Contains(tab4.zdmc) && this.__nxyhj_hashtable_bd.ContainsKey(tab4.Name)) && (tab4.hsmc == talvefen_Run_Sum.None))) {
                        continue;
                    }
                    tab4.DataBindings.Clear();
                    binding4 = new Binding(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(15560), this._dj_hz_tab, tab4.zdmc, true, DataSourceUpdateMode.OnValidation);
                    tab4.DataBindings.Add(binding4);
                }
            } catch (Exception exception) {
                __talvefenPublice.talvefenMessageBoxShow_Error(exception);
            }
        }

        /// <summary>
        /// Edit-mode version of the binding pass. Column existence and MaxLength come from the
        /// nxyds_edit table looked up with key 125510, but every binding still targets _dj_hz_tab.
        /// There is no default-value step and no check-box toggling, and there is no try/catch, so
        /// exceptions reach the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void nxydjhz_databindings_edit() {
            talvefenTextBox tab;
            string zdmc;
            Binding item;
            talvefenComboBox tab2;
            Binding binding2;
            talvefenCheckBox tab3;
            Binding binding3;
            talvefenLabel_Sum tab4;
            Binding binding4;
            foreach (Control control in this.nxythis.Controls) {
                if (control is talvefenTextBox) {
                    tab = control as talvefenTextBox;
                    zdmc = tab.zdmc;
                    if (zdmc.Length > 0) {
                        if (this.nxyds_edit.Tables[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(125510)].Columns.Contains(zdmc)) {
                            if (this._is_mx) {
                                if ((zdmc != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3878)) && (zdmc != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(108620))) {
                                    tab.DataBindings.Clear();
                                    item = new Binding(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(15560), this._dj_hz_tab, zdmc, true, DataSourceUpdateMode.OnValidation);
                                    tab.DataBindings.Add(item);
                                    if (this.nxyds_edit.Tables[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(125510)].Columns[zdmc].MaxLength > 0) {
                                        tab.MaxLength = this.nxyds_edit.Tables[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(125510)].Columns[zdmc].MaxLength;
                                    }
                                }
                            } else if (zdmc != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3878)) {
                                tab.DataBindings.Clear();
                                item = new Binding(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(15560), this._dj_hz_tab, zdmc, true, DataSourceUpdateMode.OnValidation);
                                tab.DataBindings.Add(item);
                                if (this.nxyds_edit.Tables[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(125510)].Columns[zdmc].MaxLength > 0) {
                                    tab.MaxLength = this.nxyds_edit.Tables[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(125510)].Columns[zdmc].MaxLength;
                                }
                            }
                        }
                        continue;
                    }
                    continue;
                }
                if (control is talvefenComboBox) {
                    tab2 = control as talvefenComboBox;
                    zdmc = tab2.zdmc;
                    if (zdmc.Length > 0) {
                        if (this.nxyds_edit.Tables[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(125510)].Columns.Contains(zdmc)) {
                            if (this._is_mx) {
                                if ((zdmc != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3878)) && (zdmc != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(108620))) {
                                    tab2.DataBindings.Clear();
                                    // Clearing the combo box's selection and ValueMember before
                                    // the new Text binding keeps leftover values from the previous
                                    // document from showing through.
                                    tab2.SelectedText = "";
                                    tab2.SelectedValue = "";
                                    tab2.ValueMember = "";
                                    binding2 = new Binding(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(127480), this._dj_hz_tab, zdmc, true, DataSourceUpdateMode.OnValidation);
                                    tab2.DataBindings.Add(binding2);
                                    if (this.nxyds_edit.Tables[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(125510)].Columns[zdmc].MaxLength > 0) {
                                        tab2.MaxLength = this.nxyds_edit.Tables[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(125510)].Columns[zdmc].MaxLength;
                                    }
                                }
                            } else if (zdmc != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3878)) {
                                tab2.DataBindings.Clear();
                                tab2.SelectedText = "";
                                tab2.SelectedValue = "";
                                tab2.ValueMember = "";
                                binding2 = new Binding(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(127480), this._dj_hz_tab, zdmc, true, DataSourceUpdateMode.OnValidation);
                                tab2.DataBindings.Add(binding2);
                                if (this.nxyds_edit.Tables[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(125510)].Columns[zdmc].MaxLength > 0) {
                                    tab2.MaxLength = this.nxyds_edit.Tables[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(125510)].Columns[zdmc].MaxLength;
                                }
                            }
                        }
                        continue;
                    }
                    continue;
                }
                if (control is talvefenCheckBox) {
                    tab3 = control as talvefenCheckBox;
                    zdmc = tab3.zdmc;
                    if (zdmc.Length > 0) {
                        if (this.nxyds_edit.Tables[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(125510)].Columns.Contains(zdmc)) {
                            if (this._is_mx) {
                                if ((zdmc != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3878)) && (zdmc != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(108620))) {
                                    tab3.DataBindings.Clear();
                                    // Unlike the new-document pass, check boxes here update on
                                    // validation, and the trailing 0 is the binding's null value.
                                    // A DBNull in the column is therefore formatted as 0 rather
                                    // than failing.
                                    binding3 = new Binding(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(16062), this._dj_hz_tab, zdmc, true, DataSourceUpdateMode.OnValidation, 0);
                                    tab3.DataBindings.Add(binding3);
                                }
                            } else if (zdmc != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3878)) {
                                tab3.DataBindings.Clear();
                                binding3 = new Binding(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(16062), this._dj_hz_tab, zdmc, true, DataSourceUpdateMode.OnValidation, 0);
                                tab3.DataBindings.Add(binding3);
                            }
                        }
                        continue;
                    }
                    continue;
                }
                // Assigning tab4 inside the condition relies on short-circuit evaluation: the cast
                // runs only once the control is known to be a talvefenLabel_Sum in detail mode.
                if ((this._is_mx && (control is talvefenLabel_Sum)) && (this.nxyds_edit.Tables[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(125510)].Columns.Contains((tab4 = control as talvefenLabel_Sum).zdmc) && this.__nxyhj_hashtable_bd.ContainsKey(tab4.Name))) {
                    tab4.DataBindings.Clear();
                    binding4 = new Binding(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(15560), this._dj_hz_tab, tab4.zdmc, true, DataSourceUpdateMode.OnValidation);
                    tab4.DataBindings.Add(binding4);
                }
            }
        }

        /// <summary>
        /// Finishes a save by showing the nxysave dialog and acting on its nxyzt result. Four
        /// result codes are recognised. Two of them run printing or preview and reopen the dialog,
        /// one resets the form for a new document, and the remaining path closes nxythis.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SaveOk() {
            // Unless __is_edit is 1, __get_zs_djbh is handed the current __djbh before the dialog
            // opens.
            if (this.__is_edit != 1) {
                this.nxythis.__get_zs_djbh(this.__djbh);
            }
            nxysave save = new nxysave();
            save.StartPosition = FormStartPosition.CenterScreen;
            save.ShowDialog();
            string nxyzt = save.nxyzt;
            // A null result, or any value outside the four codes, leaves the form exactly as it
            // was.
            if (nxyzt == null) {
                return;
            }
            if ((nxyzt != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(119422))
                && (nxyzt != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(119430))
                && (nxyzt != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(119440))
                && (nxyzt != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(119460))) {
                return;
            }
            // The dialog is reshown after each print (单据打印 handler) or preview (打印预览 handler), so
            // the user can print several times before choosing how to leave. The same dialog
            // instance is reused.
            while ((nxyzt == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(119440)) || (nxyzt == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(119460))) {
                if (nxyzt == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(119440)) {
                    this.nxythis.单据打印ToolStripMenuItem1_Click(null, null);
                } else {
                    this.nxythis.打印预览ToolStripMenuItem_Click(null, null);
                }
                save.ShowDialog();
                nxyzt = save.nxyzt;
            }
            // Once the loop ends, only the code checked here keeps the form open. Any other
            // result, including one that the earlier check would have rejected, reaches the
            // closing branch at the end.
            if (nxyzt == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(119430)) {
                // Every header total and identifier goes back to its starting value, and the
                // controls are cleared, so the next document starts empty.
                this.__is_edit = 0;
                this.__djbh = "";
                this.__dwbh = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(850);
                this.__bm = "";
                this.__ywy = "";
                this.__Jls = 0;
                this.__hjje = 0M;
                this.__ml = 0M;
                this.__shl = 0M;
                this.__zhongl = 0M;
                this.nxythis.talvefenNew_Clear();
                // In detail mode the grid is reopened for entry, and the cursor is placed on the
                // new-row placeholder at the column named by key 111272.
                if (this._is_mx) {
                    this.talvefenDataGridView_Enter1.AllowUserToAddRows = true;
                    this.talvefenDataGridView_Enter1.ReadOnly = false;
                    this.talvefenDataGridView_Enter1.CurrentCell = this.talvefenDataGridView_Enter1.Rows[this.talvefenDataGridView_Enter1.NewRowIndex].Cells[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(111272)];
                }
                // Rebinding with 0 rebuilds the data for the reset document; the method returns
                // here, so the form is not closed.
                this.talvefenDataBind(this.xgdjType, 0);
                return;
            }
            // _Close is set before Close(), which the form presumably checks so the close goes
            // ahead.
            this.__hjje = 0M;
            this.nxythis._Close = true;
            this.nxythis.Close();
        }

        /// <summary>
        /// Removes grid rows whose cell at key 4684 is blank and stops at the first row whose cell
        /// at key 108620 is zero. The pass restarts after each removal. For rows [blank, zero,
        /// filled], the first pass removes the blank row, and the second pass stops on the zero row
        /// with a message, so the filled row is never checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void talvefenDelKong() {
            bool flag;
            do {
                flag = false;
                foreach (DataGridViewRow row in (IEnumerable)this.talvefenDataGridView_Enter1.Rows) {
                    // After Trim, a cell holding only spaces also counts as blank. The new-row
                    // placeholder is never removed.
                    if ((row.Cells[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(4684)].Value.ToString().Trim() == "") && !row.IsNewRow) {
                        this.talvefenDataGridView_Enter1.Rows.Remove(row);
                        flag = true;
                        // Removing a row changes the collection under the foreach enumerator, so
                        // the scan breaks and the do-loop starts over from the first row.
                        break;
                    }
                    // A zero here is not removed. Instead the cursor moves to the cell at key
                    // 17404 and the message is shown.
                    if ((Convert.ToDecimal(row.Cells[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(108620)].Value) == 0M) && !row.IsNewRow) {
                        this.talvefenDataGridView_Enter1.CurrentCell = row.Cells[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(17404)];
                        this.nxytab.talvefenMessageBoxShow(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(110986), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(5968));
                        this.talvefenDataGridView_Enter1.AllowUserToAddRows = true;
                        // The flag stays false on this path, so the do-loop ends and any rows
                        // after this one are left unchecked.
                        break;
                    }
                }
            }
            while (flag);
        }
    }
}
