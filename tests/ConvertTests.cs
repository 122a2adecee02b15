using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace cyrino.Tests
{
    /// <summary>
    /// The designers save colours, fonts, anchors, alignments and function names as text; the
    /// converter must read back exactly what was saved.
    /// </summary>
    public class ConvertTests
    {
        [Fact]
        public void Saved_layout_values_read_back_as_they_were()
        {
            // Colours: a named colour is saved by name, any other with the fixed prefix before its hex name.
            Assert.Equal(Color.Red, talvefenConvert_.talvefenColor(Color.Red.Name));
            Color custom = Color.FromArgb(255, 12, 34, 56);
            Assert.Equal(custom.ToArgb(), talvefenConvert_.talvefenColor("Color [A=255, R=" + custom.Name).ToArgb());
            Assert.Equal(Color.Black, talvefenConvert_.talvefenColor("Color [A=255, R=Black]"));
            Assert.Equal(Color.Empty, talvefenConvert_.talvefenColor(""));

            // Fonts
            Font font = new Font(FontFamily.GenericSansSerif, 10.5f, FontStyle.Bold);
            Font back = talvefenConvert_.cyrino_FontStrint(talvefenConvert_.cyrino_FontStrint(font));
            Assert.Equal(font.Size, back.Size);
            Assert.Equal(font.Style, back.Style);
            Assert.Equal(font.Name, back.Name);

            // Enum names as ToString() writes them, and the fallback for an unknown or empty value.
            AnchorStyles anchor = AnchorStyles.Top | AnchorStyles.Right;
            Assert.Equal(anchor, talvefenConvert_.talvefen_Anchor(anchor.ToString()));
            Assert.Equal(AnchorStyles.Top | AnchorStyles.Left, talvefenConvert_.talvefen_Anchor(""));
            Assert.Equal(ContentAlignment.BottomCenter, talvefenConvert_.talvefen_Align_Label(ContentAlignment.BottomCenter.ToString()));
            Assert.Equal(HorizontalAlignment.Right, talvefenConvert_.talvefen_Align_TextBox("Right"));
            Assert.Equal(ComboBoxStyle.DropDownList, talvefenConvert_.talvefen_ComBoxStyle("DropDownList"));
            Assert.Equal(talvefen_Run.获取日期, talvefenConvert_.talvefen_run(talvefen_Run.获取日期.ToString()));
            Assert.Equal(talvefen_Dj_Menu_Gl.None, talvefenConvert_.talvefen_dj_Menu_gl_convert("不存在的功能"));
            Assert.Equal(cyrino_form_Type.Delete, talvefenConvert_.cyrino_form_Type_Convert("Delete"));

            // SQL types
            Assert.Equal(SqlDbType.Decimal, talvefenConvert_.talvefenSqlTypeString2SqlType("numeric"));
            Assert.Equal(SqlDbType.NVarChar, talvefenConvert_.talvefenSqlTypeString2SqlType("nvarchar"));
            Assert.Equal(typeof(decimal), talvefenConvert_.talvefenSqlType2CsharpType(talvefenConvert_.talvefenSqlTypeString2SqlType(typeof(decimal))));

            // Numbers and flags from cells and bit columns
            Assert.Equal(0m, talvefenConvert_.talvefenStringToDecimal(System.DBNull.Value));
            Assert.Equal(12.5m, talvefenConvert_.talvefenStringToDecimal("12.5"));
            Assert.True(talvefenConvert_.talvefen_bool("1"));
            Assert.False(talvefenConvert_.talvefen_bool(System.DBNull.Value));
        }
    }
}
