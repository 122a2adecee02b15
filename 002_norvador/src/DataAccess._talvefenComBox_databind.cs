using System.Windows.Forms;
namespace norvador
{
    partial class DataAccess
    {
        /// <summary>
        /// Holds a display text and value pair for a combo box list item.
        /// </summary>
        public class _talvefenComBox_databind
        {
            private string _DisplayMember;
            private string _ValueMember;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public _talvefenComBox_databind(string __DisplayMember , string __ValueMember)
            {
                _DisplayMember = __DisplayMember;
                _ValueMember = __ValueMember;
            }

            public string DisplayMember
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get { return _DisplayMember; }
            }

            public string ValueMember
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get { return _ValueMember; }
            } 
        }
    }
}
