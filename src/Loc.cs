using System;
using System.Windows.Forms;

namespace MyViewer
{
    public partial class Loc : Form
    {
        internal int yoko;

        public Loc()
        {
            InitializeComponent();
        }

        private void Loc_Load(object sender, EventArgs e)
        {
            this.numericUpDown1.Value = yoko;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            yoko = Convert.ToInt32(this.numericUpDown1.Value);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
