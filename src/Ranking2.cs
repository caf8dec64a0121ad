/*
 * Shows the walker's round, distance, day count and the distance left to KYOTO, and offers a
 * button that opens the ticket page in the default browser for the rnkid in Main's settings row.
 * The caller sets frmMain and the record fields before showing the form.
 */
using System;
using System.Windows.Forms;

namespace MyViewer
{
    public partial class Ranking2 : Form
    {
        internal Main frmMain;
        internal int round = 1;
        internal int distance;
        internal int days;
        internal double KYOTO = 523.4;

        public Ranking2()
        {
            InitializeComponent();
        }

        private void Ranking2_Load(object sender, EventArgs e)
        {
            // distance is in whole metres and is divided by 1000.0 for km: 100000 shows 100.0 km
            // with 423.4 km left.
            this.labelRecord.Text = string.Format("{0}回目  {1:0.0} km  {2}日目  (三条大橋まで あと {3:0.0} km)",
                round, distance / 1000.0, days, KYOTO - distance / 1000.0);
        }

        /// <summary>
        /// Only opens the ticket page for this rnkid. Nothing is bought, checked or unlocked here.
        /// </summary>
        private void buttonBuy_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs frmMain set and its settings table to hold row 0.
                System.Diagnostics.Process.Start("http://walkdiary.example/tkdticket.php?rnkid="
                    + Uri.EscapeDataString(frmMain.tblPswd.Rows[0]["rnkid"].ToString()));
            }
            catch
            {
                // Any failure to start the browser ends here.
                MessageBox.Show("購入ページを開くことができません");
            }
        }
    }
}
