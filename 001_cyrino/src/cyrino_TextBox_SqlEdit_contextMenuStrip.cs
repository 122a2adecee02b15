/*
 * Gives text boxes one shared right-click menu whose five commands all go to a single click
 * handler, which picks the action from the clicked item's caption. The static constructor builds
 * the menu once. The public method attaches it to a text box and hooks the Opening event. Each
 * time the menu opens, copy, cut and paste are enabled or disabled from the current selection and
 * clipboard.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using cyrino;



namespace cyrino
{
    static class cyrino_TextBox_SqlEdit_contextMenuStrip
    {
        /// <summary>
        /// One menu instance serves every text box it is attached to, so the handlers find the
        /// right-clicked box through SourceControl instead of keeping a reference of their own.
        /// </summary>
        static ContextMenuStrip _ContextMenuStrip;
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static cyrino_TextBox_SqlEdit_contextMenuStrip()
        {
            
            _ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
            // The Opening handler addresses items by position (0 copy, 1 paste, 2 cut), so this
            // order matters. The captions must also match the case labels in the click handler
            // exactly, because that is how the action is chosen.
            _ContextMenuStrip.Items.Add("复制", null, new System.EventHandler(_tool_copy_Click));
            _ContextMenuStrip.Items.Add("粘贴", null, new System.EventHandler(_tool_copy_Click));
            _ContextMenuStrip.Items.Add("剪切", null, new System.EventHandler(_tool_copy_Click));
            _ContextMenuStrip.Items.Add("全选", null, new System.EventHandler(_tool_copy_Click));
            _ContextMenuStrip.Items.Add("SQL", null, new System.EventHandler(_tool_copy_Click));

        }
        /// <summary>
        /// 添加编辑菜单
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void _TextBox_SqlEdit_contextMenuStrip(TextBox _textBox)
        {
            _textBox.ContextMenuStrip = _ContextMenuStrip;
            // Mono gives every TextBox an edit menu of its own, shown on right click instead of
            // the ContextMenuStrip; without it this menu opens.
            _textBox.ContextMenu = null;
            _ContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(_ContextMenuStrip_Opening);
        }
        //======文本框编辑开始
        //~-编辑菜单
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void _ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            TextBox _textBox = _ContextMenuStrip.SourceControl as TextBox;
            // Copy and cut need a selection, so a SelectedText of length 0 disables both. Items 3
            // and 4 are never touched here and stay enabled.
            if (_textBox.SelectedText.Length > 0)
            {
                _ContextMenuStrip.Items[0].Enabled = true;//复制
                _ContextMenuStrip.Items[2].Enabled = true;
                //复制、剪切
            }
            else
            {
                _ContextMenuStrip.Items[0].Enabled = false;
                _ContextMenuStrip.Items[2].Enabled = false;
            }
            // Clipboard.GetText returns an empty string when the clipboard holds no text, so paste
            // is enabled only for text content.
            if (Clipboard.GetText().Length > 0)
            {//有内容
                _ContextMenuStrip.Items[1].Enabled = true;
                //粘贴
            }
            else
            { 
            _ContextMenuStrip.Items[1].Enabled = false;
            
            }            
        }
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void _tool_copy_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem _ToolStripMenuItem = sender as ToolStripMenuItem;
            TextBox _textBox = _ContextMenuStrip.SourceControl as TextBox;
            cyrino.telrozo.cyrino_TSQL_Edit_dll _new_tool = new cyrino.telrozo.cyrino_TSQL_Edit_dll();
            switch (_ToolStripMenuItem.Text)
            {
                case "复制":
                    _textBox.Copy();
                    break;
                case "粘贴":
                    _textBox.Paste();
                    break;
                case "剪切":
                    _textBox.Cut();
                    break;
                case "全选":
                    _textBox.SelectAll();
                    break;
                // The editor dialog gets the box's whole text, and the box is overwritten only
                // when the dialog closes with OK.
                case "SQL":
                    _new_tool._SQL_Text = _textBox.Text;//传递文本框数据
                    if (_new_tool.ShowDialog() == DialogResult.OK)
                    {
                        _textBox.Text = _new_tool._SQL_Text;//赋值
                    }
                    break;
                default:
                    break;
            }
           


        }
    }
}
