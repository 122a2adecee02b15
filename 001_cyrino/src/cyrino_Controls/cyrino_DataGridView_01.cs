/*
 * User control hosting a docked, read-only grid and a hidden error label.
 */
using System.Windows.Forms;

namespace cyrino.cyrino_Controls
{
    public partial class cyrino_DataGridView_01 : UserControl
    {
        public cyrino_DataGridView_01()
        {
            // Creates the grid and label; their fields stay null until this runs.
            InitializeComponent();
        }
    }
}
