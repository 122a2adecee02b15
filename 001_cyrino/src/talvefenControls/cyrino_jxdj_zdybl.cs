/*
 * A plain holder for three strings: a name, a column name and a column value. Each starts as an
 * empty string instead of null, and each property reads and writes its field directly with no
 * checks, so a caller can still set any of them to null.
 */
namespace cyrino.talvefenControls
{
    public class cyrino_jxdj_zdybl
    {
        private string name;
        private string column_name;
        private string column_value;

        public cyrino_jxdj_zdybl()
        {
            this.name = "";
            this.column_name = "";
            this.column_value = "";
        }
        public string _name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        public string _column_name
        {
            get
            {
                return this.column_name;
            }
            set
            {
                this.column_name = value;
            }
        }
        public string _column_value
        {
            get
            {
                return this.column_value;
            }
            set
            {
                this.column_value = value;
            }
        }
    }
}
