namespace cyrino
{
    /// <summary>
    /// The WPF control that sys_set.Form1 hosts through its ElementHost: an empty grid, written in code.
    /// </summary>
    public class UserControl1 : System.Windows.Controls.UserControl
    {
        public UserControl1()
        {
            Content = new System.Windows.Controls.Grid();
        }
    }
}
