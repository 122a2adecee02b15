using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using cyrino.talvefenControls;
using static cyrino.nxybcce;

namespace cyrino
{
    /// <summary>
    /// 会计科目(cyrino_fi_km)：科目树与科目属性。编码按账务设置(fi_sys)的科目编码结构分级，
    /// 如 4-2-2 时一级 4 位、二级 6 位、三级 8 位，下级科目的上级必须已经存在。
    /// </summary>
    internal partial class cyrino_km : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region 变量
        nxydll nxytab = new nxydll();
        List<int> _jc = new List<int>();    //各级编码的总长度
        bool _is_new = true;
        #endregion

        public cyrino_km()
        {
            InitializeComponent();
        }

        #region 加载
        private void cyrino_km_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = new Icon(Properties.Resources.config, 25, 25);
                nxytab.nxyconn = talvefen_System_Publice.talvefen_strconn;
                int _len = 0;
                foreach (string _s in nxytab.nxytable("select kmjg from cyrino_fi_sys where id=1").Rows[0][0].ToString().Split('-'))
                {
                    _len += Convert.ToInt32(_s);
                    _jc.Add(_len);
                }
                toolStripButton5_Click(null, null);
            }
            catch (Exception NX_err) { __talvefenPublice.talvefenMessageBoxShow_Error(NX_err); }
        }

        //刷新：按编码顺序建树，编码去掉最后一级即上级编码
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            treeView1.Nodes.Clear();
            Dictionary<string, talvefenTreeNode_km> _nodes = new Dictionary<string, talvefenTreeNode_km>();
            foreach (DataRow dr in nxytab.nxytable("select kmbh,kmname,zjm,fx,wl,yh,xj,slhs,ty from cyrino_fi_km order by kmbh").Rows)
            {
                talvefenTreeNode_km _node = new talvefenTreeNode_km(dr["kmbh"] + " " + dr["kmname"]);
                _node._Kmbh = dr["kmbh"].ToString();
                _node._Kmname = dr["kmname"].ToString();
                _node._Zjm = dr["zjm"].ToString();
                _node._Fx = dr["fx"].ToString();
                _node._Wl = dr["wl"].ToString();
                _node._Yh = dr["yh"].ToString();
                _node.Xj = dr["xj"].ToString();
                _node._Slhs = dr["slhs"].ToString();
                _node._Ty = dr["ty"].ToString();
                _node._Is_beactive = _node._Ty != "是";
                if (!_node._Is_beactive) _node.ForeColor = Color.Gray;
                int _level = _jc.IndexOf(_node._Kmbh.Length);
                if (_level > 0 && _nodes.ContainsKey(_node._Kmbh.Substring(0, _jc[_level - 1])))
                    _nodes[_node._Kmbh.Substring(0, _jc[_level - 1])].Nodes.Add(_node);
                else
                    treeView1.Nodes.Add(_node);
                _nodes[_node._Kmbh] = _node;
            }
            treeView1.ExpandAll();
            toolStripButton2_Click(null, null);
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            talvefenTreeNode_km _node = (talvefenTreeNode_km)e.Node;
            _is_new = false;
            textBox1.Text = _node._Kmbh;
            textBox1.ReadOnly = true;
            textBox2.Text = _node._Kmname;
            comboBox1.Text = _node._Fx;
            checkBox1.Checked = _node._Wl == "是";
            checkBox2.Checked = _node._Yh == "是";
            checkBox3.Checked = _node.Xj == "是";
            checkBox4.Checked = _node._Slhs == "是";
            checkBox5.Checked = !_node._Is_beactive;
        }
        #endregion

        #region 新增、保存
        //新增：选中科目时以它的编码开头，便于录入下级科目
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            _is_new = true;
            textBox1.ReadOnly = false;
            textBox1.Text = treeView1.SelectedNode == null ? "" : ((talvefenTreeNode_km)treeView1.SelectedNode)._Kmbh;
            textBox2.Text = "";
            comboBox1.Text = "借";
            checkBox1.Checked = checkBox2.Checked = checkBox3.Checked = checkBox4.Checked = checkBox5.Checked = false;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                string _kmbh = textBox1.Text.Trim();
                if (_kmbh.Length == 0 || textBox2.Text.Trim().Length == 0)
                {
                    __talvefenPublice.talvefenMessageBoxShow("请填写科目编码和科目名称！");
                    return;
                }
                int _level = _jc.IndexOf(_kmbh.Length);
                if (_level < 0 || !nxytab.nxyis_Number(_kmbh))
                {
                    __talvefenPublice.talvefenMessageBoxShow("科目编码不符合科目编码结构！");
                    return;
                }
                cyrino_SqlParameter _cs = new cyrino_SqlParameter("kmbh", _kmbh);
                if (_level > 0)
                {
                    _cs._Add("sjbh", _kmbh.Substring(0, _jc[_level - 1]));
                    if (nxytab.nxyjls("select kmbh from cyrino_fi_km where kmbh=@sjbh", _cs._SqlParameter()))
                    {
                        __talvefenPublice.talvefenMessageBoxShow("上级科目不存在：" + _kmbh.Substring(0, _jc[_level - 1]));
                        return;
                    }
                    _cs._Remove("sjbh");
                }
                if (_is_new && !nxytab.nxyjls("select kmbh from cyrino_fi_km where kmbh=@kmbh", _cs._SqlParameter()))
                {
                    __talvefenPublice.talvefenMessageBoxShow("科目编码已存在：" + _kmbh);
                    return;
                }
                _cs._Add("kmname", textBox2.Text.Trim());
                _cs._Add("zjm", talvefen_ChineseCap_第一个大写字母.talvefen_Get_Chinese_one(textBox2.Text.Trim()));
                _cs._Add("fx", comboBox1.Text);
                _cs._Add("wl", checkBox1.Checked ? "是" : "否");
                _cs._Add("yh", checkBox2.Checked ? "是" : "否");
                _cs._Add("xj", checkBox3.Checked ? "是" : "否");
                _cs._Add("slhs", checkBox4.Checked ? "是" : "否");
                _cs._Add("ty", checkBox5.Checked ? "是" : "否");
                string _sql = _is_new
                    ? "insert into cyrino_fi_km(kmbh,kmname,zjm,fx,wl,yh,xj,slhs,ty) values (@kmbh,@kmname,@zjm,@fx,@wl,@yh,@xj,@slhs,@ty)"
                    : "update cyrino_fi_km set kmname=@kmname,zjm=@zjm,fx=@fx,wl=@wl,yh=@yh,xj=@xj,slhs=@slhs,ty=@ty where kmbh=@kmbh";
                if (nxytab.nxyinstr(_sql, _cs._SqlParameter()) == "ok")
                {
                    toolStripButton5_Click(null, null);
                    __talvefenPublice.talvefenMessageBoxShow("科目保存成功！");
                }
            }
            catch (Exception NX_err) { __talvefenPublice.talvefenMessageBoxShow_Error(NX_err); }
        }
        #endregion

        //退出
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
