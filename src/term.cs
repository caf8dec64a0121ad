using System.Windows.Forms;

namespace MyViewer
{
    /// <summary>
    /// Asks for a date range: dateTimePicker1 is the first day and dateTimePicker2 the last.
    /// torikomi and tenso set the limits and read the values after OK.
    /// </summary>
    public partial class term : Form
    {
        public term()
        {
            InitializeComponent();
        }
    }
}
