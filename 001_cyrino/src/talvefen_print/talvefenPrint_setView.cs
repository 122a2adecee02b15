/*
 * Exposes the form's private fields as public properties, so a caller can pass in the data set,
 * document name, document type, print id and print name before showing the form.
 */
using System.Data;
using System.Windows.Forms;

namespace cyrino.talvefen_print
{
    public partial class talvefenPrint_set : Form
    {
        public DataSet _ds_data
        {
            get { return this.ds; }
            set { this.ds = value; }
        }
        public string ___Dj_Name
        {
            get { return this.___dj_name; }
            set { this.___dj_name = value; }
        }
        public string _DjLx
        {
            get { return this.___djlx; }
            set { this.___djlx = value; }
        }
        /// <summary>
        /// An empty id makes the first save insert a new record; after that save it holds the new
        /// Guid as a string.
        /// </summary>
        public string _Print_Id
        {
            get { return this.___print_id; }
            set { this.___print_id = value; }
        }
        public string _Print_Name
        {
            get { return this.___print_name; }
            set { this.___print_name = value; }
        }
        public DataTable _mchk
        {
            get { return this.___mchk; }
            set { this.___mchk=value; }
        }
    }
}
