/*
 * Lists the post towns that one round has reached, each with the date and day number on which it
 * was reached, using Main's tblTr entries and mstK places. Double-clicking a row opens SyukuInfo
 * for that town. The caller sets frmMain and round before showing.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MyViewer
{
    public partial class Syukulist : Form
    {
        internal Main frmMain;
        internal int round = 1;
        internal double KYOTO = 523.4;

        public Syukulist()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Walks the round's entries in the order dspPic sums them and lists each post town
        /// (kind=2) when the running total, capped at KYOTO, first reaches it, with that entry's
        /// date and day number. The first entry's date is day 1, so 日本橋 is reached on day 1.
        /// </summary>
        private void Syukulist_Load(object sender, EventArgs e)
        {
            // Takes only entries of this round whose delflg is false, oldest date first with ID
            // breaking ties, so the running total grows in walking order.
            System.Data.DataView dailyLst = new System.Data.DataView(frmMain.tblTr, "delflg=false AND round=" +
                this.round.ToString(), "rdate ASC,ID ASC",
                System.Data.DataViewRowState.CurrentRows);
            // Sorted by distance, so index j only moves forward and each town is listed at most
            // once.
            System.Data.DataView syukuLst = new System.Data.DataView(frmMain.mstK, "kind=2",
                "distance ASC", System.Data.DataViewRowState.CurrentRows);
            this.Text = string.Format("通過宿リスト ({0}回目)", this.round);

            double total = 0;
            int j = 0;
            // Replaced by the first entry's date; with no entries the loop never runs and the list
            // stays empty.
            DateTime date1 = DateTime.Today.Date;
            for (int i = 0; i < dailyLst.Count; i++)
            {
                DateTime dt = Convert.ToDateTime(dailyLst[i]["rdate"]);
                if (i == 0)
                {
                    date1 = dt;
                }
                total += Convert.ToDouble(dailyLst[i]["distance"]);
                // The 0.0001 tolerance absorbs rounding: a total of 523.39999 counts as arriving
                // and becomes exactly KYOTO.
                if (total + 0.0001 > KYOTO)
                {
                    total = KYOTO;
                }
                // One entry can pass several towns. If the total goes from 20.0 to 45.0, towns at
                // 27.5 and 40.0 both get this entry's date.
                while (j < syukuLst.Count && Convert.ToDouble(syukuLst[j]["distance"]) < total + 0.0001)
                {
                    ListViewItem item = new ListViewItem(syukuLst[j]["title"].ToString());
                    item.SubItems.Add(string.Format("{0:0.0}", syukuLst[j]["distance"]));
                    item.SubItems.Add(string.Format("{0:yyyy/MM/dd(ddd)}", dt));
                    // Calendar days since the first entry plus one, so an entry three days after
                    // it shows 4日目.
                    item.SubItems.Add(string.Format("{0:0}日目", dt.Subtract(date1).Days + 1));
                    // Holds the mstK ID that the double-click handler casts back for SyukuInfo.
                    item.Tag = Convert.ToInt32(syukuLst[j]["ID"]);
                    this.listView1.Items.Add(item);
                    j++;
                }
            }
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.listView1.SelectedItems.Count > 0)
            {
                // MultiSelect is off, so item 0 is the clicked row.
                SyukuInfo infDisp = new SyukuInfo((int)this.listView1.SelectedItems[0].Tag);
                infDisp.frmM = frmMain;
                infDisp.ShowDialog();
            }
        }
    }
}
