using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MyViewer
{
    public partial class Input : Form
    {
        internal Main frmMain;
        internal Font Ft;
        internal int round = 1;
        internal double ret;
        // Main passes 1, entering a new day's run, which is the only kind there is.
        private int kind;

        public Input(int kind)
        {
            InitializeComponent();
            this.kind = kind;
        }

        private void Input_Load(object sender, EventArgs e)
        {
            if (Ft != null)
            {
                this.Font = Ft;
            }
            this.dateTimePicker1.Value = DateTime.Today;
        }

        /// <summary>
        /// Adds the run as a new tblTr row. The ID is max(ID)+1 over all rows, 1 for an empty
        /// table, the same rule torikomi uses. A distance that is not a number above 0 is refused
        /// and the dialog stays open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            double distance;
            if (!double.TryParse(this.textBoxDst.Text, out distance) || !(distance > 0))
            {
                MessageBox.Show("距離は 0 より大きい数字で入力してください", "エラー");
                return;
            }
            System.Data.DataView listAll = new System.Data.DataView(frmMain.tblTr,
                "", "ID DESC",
                System.Data.DataViewRowState.CurrentRows);
            long ID;
            if (listAll.Count == 0)
            {
                ID = 1;
            }
            else
            {
                ID = Convert.ToInt64(listAll[0]["ID"]) + 1;
            }
            DataRow newr = frmMain.tblTr.NewRow();
            newr["ID"] = ID;
            newr["rdate"] = this.dateTimePicker1.Value.Date;
            newr["distance"] = distance;
            newr["mem"] = this.textBoxMem.Text;
            newr["webID"] = 0;
            newr["upflg"] = false;
            newr["delflg"] = false;
            newr["round"] = this.round;
            frmMain.tblTr.Rows.Add(newr);

            ret = distance;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
