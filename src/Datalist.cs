using System;
using System.Data;
using System.Windows.Forms;

namespace MyViewer
{
    public partial class Datalist : Form
    {
        internal Main frmMain;
        internal int round = 1;
        internal double KYOTO = 523.4;
        System.Data.DataView dailyLst;

        public Datalist()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the round's entries with delflg=false in the order dspPic sums them. Date, km and
        /// memo are bound to tblTr, so an edit in place goes to the row itself; Main writes it to
        /// the database when it closes.
        /// </summary>
        private void Datalist_Load(object sender, EventArgs e)
        {
            dailyLst = new System.Data.DataView(frmMain.tblTr, "delflg=false AND round=" +
                this.round.ToString(), "rdate ASC,ID ASC",
                System.Data.DataViewRowState.CurrentRows);
            this.dataGridView1.DataSource = dailyLst;
            this.Text = string.Format("走行データ一覧 ({0}回目)", this.round);
        }

        /// <summary>
        /// The running total, capped at KYOTO like dspPic's, is computed for each shown row.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == this.ColumnTotal.Index && e.RowIndex < dailyLst.Count)
            {
                double total = 0;
                for (int i = 0; i <= e.RowIndex; i++)
                {
                    total += Convert.ToDouble(dailyLst[i]["distance"]);
                }
                if (total + 0.0001 > KYOTO)
                {
                    total = KYOTO;
                }
                e.Value = string.Format("{0:0.0}", total);
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// The entry is only marked deleted. The row stays in tblTr and leaves this list, since the
        /// list shows delflg=false only.
        /// </summary>
        private void buttonDel_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                DataRowView drv = dailyLst[this.dataGridView1.CurrentRow.Index];
                drv.BeginEdit();
                drv["delflg"] = true;
                drv.EndEdit();
            }
        }

        private void Datalist_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Validate();
            this.dataGridView1.EndEdit();
            this.BindingContext[dailyLst].EndCurrentEdit();
        }
    }
}
