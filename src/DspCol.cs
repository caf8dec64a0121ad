using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyViewer
{
    public partial class DspCol : Form
    {
        internal Main frmM;
        internal string selcol = "";

        public DspCol()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the named colours, leaving out the system colours, with selcol chosen.
        /// </summary>
        private void DspCol_Load(object sender, EventArgs e)
        {
            foreach (KnownColor kc in Enum.GetValues(typeof(KnownColor)))
            {
                if (!Color.FromKnownColor(kc).IsSystemColor)
                {
                    this.listBox1.Items.Add(kc.ToString());
                }
            }
            this.listBox1.SelectedItem = selcol;
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listBox1.SelectedItem != null)
            {
                this.panel1.BackColor = Color.FromName(this.listBox1.SelectedItem.ToString());
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (this.listBox1.SelectedItem != null)
            {
                selcol = this.listBox1.SelectedItem.ToString();
                this.DialogResult = DialogResult.OK;
            }
            this.Close();
        }
    }
}
