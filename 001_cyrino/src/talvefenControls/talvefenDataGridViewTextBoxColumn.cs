/*
 * Adds two kinds of grid column. talvefenDataGridViewTextBoxColumn stores per-column settings in
 * properties that only read and write their fields; the constructor gives them starting values. It
 * also hides DisplayIndex with a setter that moves other columns as well when
 * talvefenDataGridView_Enter.talvefen_Mono is true. TextAndImageColumn and TextAndImageCell draw a
 * picture at the top-left of a cell. A cell's own image wins over the column's image, and both
 * setters widen the left padding by the image width so the text starts after the picture.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;

namespace cyrino.talvefenControls
{
    /// <summary>
    /// 自定义DataGridViewTextBoxColumn
    /// </summary>
    [ToolboxItem(false)]
    public class talvefenDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
        /// <summary>
        /// The backing fields below are read and written only through their properties; nothing in
        /// this class acts on their values.
        /// </summary>
        private string _hsmc;
        /// <summary>
        /// 色码名称
        /// </summary>
        public string _hsMc
        {
            get
            {
                return _hsmc;
            }
            set
            { _hsmc = value; }
        }
        private string _bdslr;
        /// <summary>
        /// 必须有数据才能录入
        /// </summary>
        public string _bdsLr
        {
            get
            {
                return _bdslr;
            }
            set
            { _bdslr = value; }
        }
        private string _zd_jdqx_ds;
        /// <summary>
        /// 字段间的运算性(加法运算时：+，如求列和：SUM(a)，如：物料编码-物料名称-型号-颜色)
        /// </summary>
        public string _zd_JdQx_ds
        {
            get
            {
                return _zd_jdqx_ds;
            }
            set
            { _zd_jdqx_ds = value; }
        }
        private string _nxyum;
        /// <summary>
        /// 设置该字段是否需要求合计
        /// </summary>
         public string _talvefenSum
        {
            get
            {
                return _nxyum;
            }
            set
            { _nxyum = value; }
        }
        /// <summary>
        /// Backing field of _isBind, declared here ahead of the DisplayIndex property that sits
        /// between them.
        /// </summary>
        private bool _isbind;
        /// <summary>
        /// 列的位置。Mono sets the index and sorts the columns again, so the column that had that place may stay in
        /// front of this one; as .NET does, this column takes the place and the columns from there on follow it.
        /// </summary>
        public new int DisplayIndex
        {
            // Reading passes straight through. Because the property is declared new rather than
            // override, code that holds the column as a DataGridViewColumn reaches the base setter
            // and skips this logic.
            get { return base.DisplayIndex; }
            set
            {
                // This is a list of every other column taken before the move, ordered by old
                // display position. after[value..] are then the columns that should end up behind
                // this one.
                var after = new System.Collections.Generic.List<DataGridViewColumn>();
                if (DataGridView != null) foreach (DataGridViewColumn c in DataGridView.Columns) if (c != this) after.Add(c);
                after.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
                base.DisplayIndex = value;
                // Nothing more happens when the flag is off, when the column is not in a grid,
                // when the column already landed on value, or when value is at or past the column
                // count.
                if (!talvefenDataGridView_Enter.talvefen_Mono || DataGridView == null || base.DisplayIndex == value || value >= DataGridView.Columns.Count) return;
                // This column and then each column of the tail is given the index Columns.Count,
                // in order. Example: with A,B,C,D at 0..3 and C set to 1, after is A,B,D and the
                // tail is B,D, so C, then B, then D are moved in that order, giving A,C,B,D.
                base.DisplayIndex = DataGridView.Columns.Count;
                foreach (DataGridViewColumn c in after.GetRange(value, after.Count - value)) c.DisplayIndex = DataGridView.Columns.Count;
            }
        }
        /// <summary>
        /// 设置列中的值是否从数据绑定中获取
        /// </summary>
        public bool _isBind
        {
            get
            {
                return _isbind;
            }
            set
            { _isbind = value; }
        }
        private SqlDbType _type;
        /// <summary>
        /// 设置列的数据类型
        /// </summary>
        public SqlDbType _Type
        {
            get
            {
                return _type;
            }
            set
            { _type = value; }
        }
        private int _zd_kd;
        /// <summary>
        /// 字符类型，字符宽度
        /// </summary>
        public int _Zd_Dk
        {
            get
            {
                return _zd_kd;
            }
            set
            { _zd_kd = value; }
        }
        private int _zd_jd;
        /// <summary>
        /// 浮点型类型,数据精度
        /// </summary>
        public int _Zd_Jk
        {
            get
            {
                return _zd_jd;
            }
            set
            { _zd_jd = value; }
        }
        private int _is_yx;
        /// <summary>
        /// 是否需要验证,默认值0不需要,1录入数据前验证,2录入数据后验证
        /// </summary>
        public int _Is_Yz
        {
            get
            {
                return _is_yx;
            }
            set
            { _is_yx = value; }
        }
        private string _yzbds;
        /// <summary>
        /// 录入数据前验证自定义函数默认为空,1录入数据前验证,复选(,)
        /// </summary>
        public string _Yzbds
        {
            get
            {
                return _yzbds;
            }
            set
            { _yzbds = value; }
        }
        private string _yz_mess;
        /// <summary>
        /// 保存验证提示信息
        /// </summary>
        public string _Yz_mess
        {
            get
            {
                return _yz_mess;
            }
            set
            { _yz_mess = value; }
        }
        /// <summary>
        /// 自定义DataGridViewTextBoxColumn类
        ///部分属性已设默认值
        /// </summary>
        public talvefenDataGridViewTextBoxColumn()
        {
            // Strings start empty rather than null, binding is on, width is 10, and precision and
            // validation mode are 0. _type is not set and keeps the enum's zero value,
            // SqlDbType.BigInt.
            _hsmc = "";
            _bdslr = "";
            _zd_jdqx_ds = "";
            _nxyum = "";
            _isbind = true;
            _zd_kd = 10;
            _zd_jd = 0;
            _is_yx = 0;
            _yzbds = "";
            _yz_mess = "";
        }
    }



    /// <summary>
    /// Its Image is the fallback picture for every TextAndImageCell in the column that has no image
    /// of its own.
    /// </summary>
    public class TextAndImageColumn : DataGridViewTextBoxColumn
    {
        private Image imageValue;
        private Size imageSize;

        public TextAndImageColumn()
        {
            // New cells in this column are TextAndImageCell, so they can fall back to the column's
            // Image.
            this.CellTemplate = new TextAndImageCell();
           
        }

        public override object Clone()
        {
            // base.Clone makes a new instance of this type but does not know about these private
            // fields, so they are copied by hand; the copy refers to the same Image object.
            TextAndImageColumn c = base.Clone() as TextAndImageColumn;
            c.imageValue = this.imageValue;
            c.imageSize = this.imageSize;
            return c;
        }

        public Image Image
        {
            get
            {
                return this.imageValue;
            }
            set
            {
                // A null image clears the size, so the left padding goes back to zero.
                if (this.Image != value)
                {
                    this.imageValue = value;
                    imageSize = value != null ? value.Size : Size.Empty;
                    // The new padding keeps the inherited top, right and bottom. Example: a 16x16
                    // image with inherited padding (2,1,2,1) gives (16,1,2,1).
                    if (this.InheritedStyle != null)
                    {
                        Padding inheritedPadding = this.InheritedStyle.Padding;
                        this.DefaultCellStyle.Padding = new Padding(imageSize.Width,
                            inheritedPadding.Top, inheritedPadding.Right, inheritedPadding.Bottom);
                    }
                }
            }
        }

        private TextAndImageCell TextAndImageCellTemplate
        {
            get
            {
                return this.CellTemplate as TextAndImageCell;
            }
        }

        /// <summary>
        /// The column image's size, or Size.Empty when there is none.
        /// </summary>
        internal Size ImageSize
        {
            get
            {
                return this.imageSize;
            }
        }
    }

    public class TextAndImageCell : DataGridViewTextBoxCell
    {
        private Image imageValue;
        private Size imageSize;
        public override object Clone()
        {
            // Copies the cell's own image and size the same way as the column's Clone.
            TextAndImageCell c = base.Clone() as TextAndImageCell;
            c.imageValue = this.imageValue;
            c.imageSize = this.imageSize;
            return c;
        }

        public Image Image
        {
            get
            {
                // Outside a TextAndImageColumn only the cell's own image is shown. Inside one, the
                // cell's image wins and the column image is used only when the cell's image is
                // null.
                if (this.OwningColumn == null || this.OwningTextAndImageColumn == null)
                {
                    return this.imageValue;
                }
                else
                {
                    if (this.imageValue != null)
                    {
                        return this.imageValue;
                    }
                    else
                    {
                        return this.OwningTextAndImageColumn.Image;
                    }
                }
            }
            set
            {
                if (this.imageValue != value)
                {
                    this.imageValue = value;
                    this.imageSize = value != null ? value.Size : Size.Empty;
                    // A null image clears the size. Like the column setter, this pads the
                    // left side by the image width so the text does not draw under the image.
                    Padding inheritedPadding = this.InheritedStyle.Padding;
                    this.Style.Padding = new Padding(imageSize.Width,inheritedPadding.Top,inheritedPadding.Right,inheritedPadding.Bottom);
                }
            }
        }
        protected override void Paint(Graphics graphics,
            Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value,
            object formattedValue,
            string errorText, DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            // The base paints first, so the image is drawn over the background and text.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex,
                       cellState, value, formattedValue, errorText,
                       cellStyle, advancedBorderStyle, paintParts);
            if (this.Image != null)
            {
                // The container saves the Graphics state, so clipping to the cell stays local and
                // is undone by EndContainer. The image is drawn at its own size at the cell's
                // top-left and cut off at the cell edge.
                System.Drawing.Drawing2D.GraphicsContainer container = graphics.BeginContainer();
                graphics.SetClip(cellBounds);
                graphics.DrawImageUnscaled(this.Image, cellBounds.Location);
                graphics.EndContainer(container);
            }
        }
        private TextAndImageColumn OwningTextAndImageColumn
        {
            get
            {
                // This is null when the cell sits in any other column type.
                return this.OwningColumn as TextAndImageColumn;
            }
        }
        public TextAndImageCell()
        {

        }
    }

}
