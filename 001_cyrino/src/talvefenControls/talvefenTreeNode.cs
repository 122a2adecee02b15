/*
 * Defines two TreeNode subclasses that carry extra data alongside a node's display text.
 * talvefenTreeNode holds int flags and string identifiers. None of its setters change how the node
 * looks or behaves, so any effect of these values comes from code that reads them.
 * talvefenTreeNode_km holds a bool flag, an int _nian and sixteen string fields, all stored as
 * given with no validation.
 */
using System.Windows.Forms;

namespace cyrino.talvefenControls
{
    /// <summary>
    /// Tree counterpart of telroZoStripMenuItem with the same fields plus _uid_up, so menu and
    /// tree entries can be filled the same way.
    /// </summary>
    public class talvefenTreeNode : TreeNode
    {
        /// <summary>
        /// Starts at 0, while _is_beactive and _is_xs start at 1; a new node keeps these defaults
        /// until a caller assigns values.
        /// </summary>
        private int __is_zxxs = 0;
        public int _is_zxxs
        {
            get { return __is_zxxs; }
            set { __is_zxxs = value; }
        }//执行项

        /// <summary>
        /// String fields start as "" rather than null, so readers can compare or concatenate them
        /// without a null check.
        /// </summary>
        string __nxygl = "";
        public string _nxygl
        {
            get { return __nxygl; }
            set { __nxygl = value; }
        }//管理ID列的数值

        string __talvefen_cs = "";
        public string _talvefen_cs
        {
            get { return __talvefen_cs; }
            set { __talvefen_cs = value; }
        }//打开表单的编码及参数

        string __talvefen_cs2 = "";
        public string _talvefen_cs2
        {
            get { return __talvefen_cs2; }
            set { __talvefen_cs2 = value; }
        }//打开表单的编码

        int __is_beactive = 1;
        public int _is_beactive
        {
            get { return __is_beactive; }
            set { __is_beactive = value; }
        }//是否可用

        int __is_xs = 1;
        public int _is_xs
        {
            get { return __is_xs; }
            set { __is_xs = value; }
        }//是否显示

        string __ico = "";
        public string _ico
        {
            get { return __ico; }
            set { __ico = value; }
        }

        string __guid = "";
        public string _guid
        {
            get { return __guid; }
            set { __guid = value; }
        }//虚拟ID

        string __gl_uid = "";
        public string _gl_uid
        {
            get { return __gl_uid; }
            set { __gl_uid = value; }
        }//权限表绑定的ID

        /// <summary>
        /// This field is the one talvefenTreeNode has that telroZoStripMenuItem lacks.
        /// </summary>
        string __uid_up = "";
        public string _uid_up
        {
            get { return __uid_up; }
            set { __uid_up = value; }
        }

        /// <summary>
        /// Starts true, separate from the int _is_beactive flag, and the two are never synchronised
        /// here.
        /// </summary>
        bool __beactive=true;
        /// <summary>
        /// Only stores the flag; unlike the setter with the same name on telroZoStripMenuItem, it
        /// does not change the node, since TreeNode has no Enabled property.
        /// </summary>
        public bool _beateive
        {
            set { __beactive = value; }
            get { return __beactive; }
        }
    }
    /// <summary>
    /// 会计科目菜单
    /// </summary>
    public class talvefenTreeNode_km : System.Windows.Forms.TreeNode
    {
        /// <summary>
        /// Starts false, whereas talvefenTreeNode's bool flag starts true, so code treating both
        /// node types alike must not assume the same default.
        /// </summary>
        bool _is_beactive=false;
        int _nian=0;
        string _kmbh="";
        string _kmname="";
        string _zjm="";
        string _fx="";
        string _mx="";
        string _wl="";
        string _yh="";
        string _xj="";
        string _slhs="";
        string _fzhs="";
        string _jieqing="";
        string _bmsf="";
        string _ye="";
        string _xzfx="";
        string _yskz="";
        string _ty="";
        /// <summary>
        /// Sets Text so the node shows _nname in a TreeView. The field assignments repeat the
        /// initializer values, so each new node starts with every field at its default.
        /// </summary>
        public talvefenTreeNode_km(string  _nname) {
            _is_beactive=false;
            _nian=0;
            _kmbh="";
            _kmname="";
            _zjm="";
            _fx="";
            _mx="";
            _wl="";
            _yh="";
            _xj="";
            _slhs="";
            _fzhs="";
            _jieqing="";
            _bmsf="";
            _ye="";
            _xzfx="";
            _yskz="";
            _ty="";
            this.Text=_nname;
        }
        
        /// <summary>
        /// Leaves Text at the TreeNode default, so the caller must set it for the node to show a
        /// label.
        /// </summary>
        public talvefenTreeNode_km() {
            _is_beactive=false;
            _nian=0;
            _kmbh="";
            _kmname="";
            _zjm="";
            _fx="";
            _mx="";
            _wl="";
            _yh="";
            _xj="";
            _slhs="";
            _fzhs="";
            _jieqing="";
            _bmsf="";
            _ye="";
            _xzfx="";
            _yskz="";
            _ty="";
        }
        public bool _Is_beactive
        {
            get { return _is_beactive; }
            set { _is_beactive = value; }
        }
        /// <summary>
        /// Exposes _nian under the name _Niam.
        /// </summary>
        public int _Niam{
            get { return _nian; }
            set { _nian = value; }
        }
        public string _Kmbh
        {
            get { return _kmbh; }
            set { _kmbh = value; }
        }
        public string _Kmname
        {
            get { return _kmname; }
            set { _kmname = value; }
        }
        public string _Zjm
        {
            get { return _zjm; }
            set { _zjm = value; }
        }
        public string _Fx
        {
            get { return _fx; }
            set { _fx = value; }
        }
        public string _Mx
        {
            get { return _mx; }
            set { _mx = value; }
        }
        public string _Wl
        {
            get { return _wl; }
            set { _wl = value; }
        }
        public string _Yh
        {
            get { return _yh; }
            set { _yh = value; }
        }
        /// <summary>
        /// Unlike the other properties, this name has no underscore prefix, so callers must use Xj
        /// exactly.
        /// </summary>
        public string Xj
        {
            get { return this._xj; }
            set { this._xj = value; }
        }
        public string _Slhs
        {
            get { return _slhs; }
            set { _slhs = value; }
        }
        public string _Fzhs
        {
            get { return _fzhs; }
            set { _fzhs = value; }
        }
        public string _Jieqing
        {
            get { return _jieqing; }
            set { _jieqing = value; }
        }
        public string _Bmsf
        {
            get { return _bmsf; }
            set { _bmsf = value; }
        }
        /// <summary>
        /// 余额
        /// </summary>
        public string _Ye
        {
            get { return _ye; }
            set { _ye = value; }
        }
        public string _Xzfx
        {
            get { return _xzfx; }
            set { _xzfx = value; }
        }
        public string _Yskz
        {
            get { return _yskz; }
            set { _yskz = value; }
        }
        public string _Ty
        {
            get { return _ty; }
            set { _ty = value; }
        }
    }
}
