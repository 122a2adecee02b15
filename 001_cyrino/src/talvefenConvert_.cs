using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using cyrino.talvefenControls;

namespace cyrino
{
    /// <summary>
    /// 类型转换: 把单据/资料设计保存的文本(颜色、字体、对齐、约束、枚举名称)还原为控件属性值, 以及表格转 DataTable.
    /// 读取的格式即保存时写入的格式(见 nxyjd_Controls_info, nxydll._nxydjsetup_*_save).
    /// </summary>
    internal static class talvefenConvert_
    {
        #region 设计控件类型(ccontrol 列的值)
        public const string nxybutton = "[nxyButton]";
        public const string nxytextbox = "[nxyTextBox]";
        public const string nxylabel = "[nxyLabel]";
        public const string nxylabel_sum = "Label_Sum";
        public const string nxycheckbox = "[nxyCheckBox]";
        public const string nxycombox = "[nxyComboBox]";
        public const string DataGrid = "DataGrid";
        /// <summary>单据查询窗体的页框, 同时与 GetType().ToString() 比较</summary>
        public const string TabControl = "System.Windows.Forms.TabControl";
        /// <summary>窗体本身(大小、背景色、是否显示明细)的设置行</summary>
        public const string xiugai = "xiugai";
        #endregion

        #region 数值、布尔
        public static decimal talvefenStringToDecimal(object _object)
        {
            try
            {
                return Convert.ToDecimal(_object);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>bit 列、bool、"True"/"False" 及数字文本("0" 为 false)</summary>
        public static bool talvefen_bool(object _object)
        {
            try
            {
                int _int;
                if (_object is string && int.TryParse((string)_object, out _int)) return _int != 0;
                return Convert.ToBoolean(_object);
            }
            catch
            {
                return false;
            }
        }

        public static int talvefen_bool_int(object _object)
        {
            try
            {
                return Convert.ToInt32(_object);
            }
            catch
            {
                return 0;
            }
        }

        public static int talvefen_to_int32(object _object)
        {
            return talvefen_bool_int(_object);
        }
        #endregion

        #region 颜色、字体、图标
        /// <summary>
        /// 颜色名称还原为颜色: 已知颜色存名称("Red"), 其他颜色存 "Color [A=255, R=" + Color.Name(八位十六进制 ARGB, 如 "ffe0e0e0").
        /// 不能识别时返回 Color.Empty.
        /// </summary>
        public static Color talvefenColor(string _color)
        {
            string _name = (_color ?? "").Trim();
            if (_name.StartsWith("Color [A=255, R="))
            {
                _name = _name.Substring("Color [A=255, R=".Length).TrimEnd(']');
            }
            if (_name.Length == 0) return Color.Empty;
            int _argb;
            if (_name.Length == 8 && int.TryParse(_name, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out _argb))
            {
                return Color.FromArgb(_argb);
            }
            Color _known = Color.FromName(_name);
            return _known.IsKnownColor ? _known : Color.Empty;
        }

        /// <summary>
        /// ARGB 整数还原为颜色(Color.ToArgb 的值)
        /// </summary>
        public static Color talvefenColor(int _argb)
        {
            return Color.FromArgb(_argb);
        }

        /// <summary>
        /// 字体保存为文本(FontConverter 的固定区域格式, 如 "宋体, 9pt, style=Bold").
        /// </summary>
        public static string cyrino_FontStrint(Font _font)
        {
            if (_font == null) return "";
            return new FontConverter().ConvertToInvariantString(_font);
        }

        /// <summary>
        /// 文本还原为字体; 空或不能识别时返回 Control.DefaultFont.
        /// </summary>
        public static Font cyrino_FontStrint(string _font)
        {
            try
            {
                if (_font != null && _font.Trim().Length > 0)
                    return (Font)new FontConverter().ConvertFromInvariantString(_font.Trim());
            }
            catch
            {
            }
            return Control.DefaultFont;
        }

        static Bitmap[] __talvefen_ico;
        /// <summary>
        /// 菜单图标编号(talvefenSelect_talvefenEnmu_dj_Munu_ico 的行号 0..54)还原为图片; 编号无效时返回 null.
        /// </summary>
        public static Bitmap talvefenBitmap(string _bh)
        {
            if (__talvefen_ico == null)
            {
                __talvefen_ico = new Bitmap[] {
                    Properties.Resources.___address_book, Properties.Resources.___arrow, Properties.Resources.___arrow090, Properties.Resources.___arrow180,
                    Properties.Resources.___calculator, Properties.Resources.___ifier_zoom_fit, Properties.Resources.___printer, Properties.Resources.___table_export,
                    Properties.Resources.__arrow_270, Properties.Resources.__Open_import, Properties.Resources.__Save_disk, Properties.Resources.__table_import,
                    Properties.Resources._1app, Properties.Resources._1dpt, Properties.Resources._1jsq, Properties.Resources._1mtag,
                    Properties.Resources._1printpage, Properties.Resources.AddTo_Blink, Properties.Resources.AddTo_Digg, Properties.Resources.AddTo_Furl,
                    Properties.Resources.AddTo_Google, Properties.Resources.AddTo_Live, Properties.Resources.AddTo_Newsvine, Properties.Resources.AddTo_Reddit,
                    Properties.Resources.AddTo_Simpy, Properties.Resources.AddTo_stumbleupon, Properties.Resources.album, Properties.Resources.bin,
                    Properties.Resources.broken, Properties.Resources.DBTABLE, Properties.Resources.DE, Properties.Resources.Delete,
                    Properties.Resources.discuss, Properties.Resources.facelist, Properties.Resources.forum_faq, Properties.Resources.forum_newmsg,
                    Properties.Resources.forum_search, Properties.Resources.home, Properties.Resources.Image1, Properties.Resources.INDEX,
                    Properties.Resources.mail, Properties.Resources.member_sm, Properties.Resources.news_admin, Properties.Resources.news_answer,
                    Properties.Resources.news_game, Properties.Resources.news_general, Properties.Resources.nxyadd, Properties.Resources.nxysave,
                    Properties.Resources.office_2k7_20, Properties.Resources.prize_winner, Properties.Resources.PSave, Properties.Resources.staff_sm,
                    Properties.Resources.t0, Properties.Resources.database, Properties.Resources.tools };
            }
            int _i;
            if (int.TryParse((_bh ?? "").Trim(), out _i) && _i >= 0 && _i < __talvefen_ico.Length)
                return __talvefen_ico[_i];
            return null;
        }
        #endregion

        #region 对齐、约束、样式(保存的是枚举名称)
        static T talvefen_Enum<T>(string _name, T _default) where T : struct
        {
            T _value;
            if (_name != null && Enum.TryParse(_name.Trim(), true, out _value))
                return _value;
            return _default;
        }

        /// <summary>例如 "Top, Left"; 空时为 Top, Left</summary>
        public static AnchorStyles talvefen_Anchor(string _anchor)
        {
            return talvefen_Enum(_anchor, AnchorStyles.Top | AnchorStyles.Left);
        }

        public static ContentAlignment talvefen_Align_Label(string _align)
        {
            return talvefen_Enum(_align, ContentAlignment.MiddleLeft);
        }

        public static HorizontalAlignment talvefen_Align_TextBox(string _align)
        {
            return talvefen_Enum(_align, HorizontalAlignment.Left);
        }

        public static ComboBoxStyle talvefen_ComBoxStyle(string _style)
        {
            return talvefen_Enum(_style, ComboBoxStyle.DropDown);
        }

        public static talvefen_MaskTypes talvefenConvert_talvefen_MaskTypes(string _type)
        {
            return talvefen_Enum(_type, talvefen_MaskTypes.None);
        }

        public static talvefen_Run talvefen_run(string _hsmc)
        {
            return talvefen_Enum(_hsmc, talvefen_Run.None);
        }

        public static talvefen_Run_ComBox talvefen_run_combox(string _hsmc)
        {
            return talvefen_Enum(_hsmc, talvefen_Run_ComBox.None);
        }

        public static talvefen_Run_Sum talvefen_run_Sum(string _hsmc)
        {
            return talvefen_Enum(_hsmc, talvefen_Run_Sum.None);
        }

        public static talvefen_Dj_Menu_Gl talvefen_dj_Menu_gl_convert(string _hsmc)
        {
            return talvefen_Enum(_hsmc, talvefen_Dj_Menu_Gl.None);
        }

        public static cyrino_form_Type cyrino_form_Type_Convert(string _type)
        {
            return talvefen_Enum(_type, cyrino_form_Type.Select);
        }

        public static cyrino_Key_Create_Type cyrino_key_create_type_Convert(string _type)
        {
            return talvefen_Enum(_type, cyrino_Key_Create_Type.系统生成uniqueidentifier);
        }
        #endregion

        #region Sql 类型
        /// <summary>
        /// Sql Server 类型名称(如 "varchar", "decimal", "numeric")还原为 SqlDbType; 不能识别时为 VarChar.
        /// </summary>
        public static SqlDbType talvefenSqlTypeString2SqlType(string _type)
        {
            string _name = (_type ?? "").Trim().ToLowerInvariant();
            if (_name == "numeric") return SqlDbType.Decimal;
            return talvefen_Enum(_name, SqlDbType.VarChar);
        }

        /// <summary>
        /// DataColumn.DataType 对应的 SqlDbType.
        /// </summary>
        public static SqlDbType talvefenSqlTypeString2SqlType(Type _type)
        {
            if (_type == typeof(byte[])) return SqlDbType.VarBinary;
            if (_type == typeof(Guid)) return SqlDbType.UniqueIdentifier;
            switch (Type.GetTypeCode(_type))
            {
                case TypeCode.Boolean: return SqlDbType.Bit;
                case TypeCode.Byte: return SqlDbType.TinyInt;
                case TypeCode.Int16: return SqlDbType.SmallInt;
                case TypeCode.Int32: return SqlDbType.Int;
                case TypeCode.Int64: return SqlDbType.BigInt;
                case TypeCode.Single: return SqlDbType.Real;
                case TypeCode.Double: return SqlDbType.Float;
                case TypeCode.Decimal: return SqlDbType.Decimal;
                case TypeCode.DateTime: return SqlDbType.DateTime;
                default: return SqlDbType.NVarChar;
            }
        }

        /// <summary>
        /// SqlDbType 对应的 .Net 类型, 用于按字段定义建立 DataTable 的列.
        /// </summary>
        public static Type talvefenSqlType2CsharpType(SqlDbType _type)
        {
            switch (_type)
            {
                case SqlDbType.Bit: return typeof(bool);
                case SqlDbType.TinyInt: return typeof(byte);
                case SqlDbType.SmallInt: return typeof(short);
                case SqlDbType.Int: return typeof(int);
                case SqlDbType.BigInt: return typeof(long);
                case SqlDbType.Real: return typeof(float);
                case SqlDbType.Float: return typeof(double);
                case SqlDbType.Decimal:
                case SqlDbType.Money:
                case SqlDbType.SmallMoney: return typeof(decimal);
                case SqlDbType.Date:
                case SqlDbType.DateTime:
                case SqlDbType.DateTime2:
                case SqlDbType.SmallDateTime: return typeof(DateTime);
                case SqlDbType.UniqueIdentifier: return typeof(Guid);
                case SqlDbType.Binary:
                case SqlDbType.VarBinary:
                case SqlDbType.Image:
                case SqlDbType.Timestamp: return typeof(byte[]);
                default: return typeof(string);
            }
        }
        #endregion

        #region 转 DataTable(打印用)
        /// <summary>
        /// 二维文本数组转 DataTable: 第一维为行, 第二维为列(列名 Column1, Column2 ...).
        /// </summary>
        public static DataTable _Array_to_DataTable(string[,] _array)
        {
            DataTable _tab = new DataTable();
            for (int j = 0; j < _array.GetLength(1); j++)
            {
                _tab.Columns.Add("Column" + (j + 1).ToString(), typeof(string));
            }
            for (int i = 0; i < _array.GetLength(0); i++)
            {
                DataRow _row = _tab.NewRow();
                for (int j = 0; j < _array.GetLength(1); j++)
                {
                    _row[j] = _array[i, j];
                }
                _tab.Rows.Add(_row);
            }
            return _tab;
        }

        /// <summary>
        /// 表格的全部行(不含新行)转 DataTable, 列名取绑定字段名(无绑定时取列名).
        /// </summary>
        public static DataTable _DataGridView_To_DataTable(DataGridView _dgv)
        {
            DataTable _tab = talvefen_Dgv_Columns(_dgv);
            foreach (DataGridViewRow _row in _dgv.Rows)
            {
                if (!_row.IsNewRow) talvefen_Dgv_AddRow(_tab, _row);
            }
            return _tab;
        }

        /// <summary>
        /// 表格的选定行按显示顺序转 DataTable.
        /// </summary>
        public static DataTable cyrino_GetDgvToTable_SelectRows(DataGridView _dgv)
        {
            DataTable _tab = talvefen_Dgv_Columns(_dgv);
            foreach (DataGridViewRow _row in _dgv.Rows)
            {
                if (_row.Selected && !_row.IsNewRow) talvefen_Dgv_AddRow(_tab, _row);
            }
            return _tab;
        }

        static DataTable talvefen_Dgv_Columns(DataGridView _dgv)
        {
            DataTable _tab = new DataTable();
            foreach (DataGridViewColumn _col in _dgv.Columns)
            {
                string _name = _col.DataPropertyName.Length > 0 ? _col.DataPropertyName : _col.Name;
                if (!_tab.Columns.Contains(_name)) _tab.Columns.Add(_name, typeof(object));
            }
            return _tab;
        }

        static void talvefen_Dgv_AddRow(DataTable _tab, DataGridViewRow _row)
        {
            DataRow _new = _tab.NewRow();
            foreach (DataGridViewColumn _col in _row.DataGridView.Columns)
            {
                string _name = _col.DataPropertyName.Length > 0 ? _col.DataPropertyName : _col.Name;
                _new[_name] = _row.Cells[_col.Index].Value ?? DBNull.Value;
            }
            _tab.Rows.Add(_new);
        }
        #endregion
    }
}
