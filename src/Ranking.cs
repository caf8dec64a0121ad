using System;
using System.Data;
using System.Windows.Forms;

namespace MyViewer
{
    public partial class Ranking : Form
    {
        internal Main frmMain;
        internal int round = 1;
        internal int distance;
        internal int days;
        internal double KYOTO = 523.4;

        public Ranking()
        {
            InitializeComponent();
        }

        /// <summary>
        /// distance is in whole metres. The ranking entry comes from the settings row, where
        /// Main_Load made rnkid on the first start.
        /// </summary>
        private void Ranking_Load(object sender, EventArgs e)
        {
            this.labelRecord.Text = string.Format("{0}回目  {1:0.0} km  {2}日目  (三条大橋まで あと {3:0.0} km)",
                round, distance / 1000.0, days, KYOTO - distance / 1000.0);
            DataRow dr = frmMain.tblPswd.Rows[0];
            this.labelId.Text = dr["rnkid"].ToString();
            this.textBoxNick.Text = dr["nick"].ToString();
            this.textBoxCity.Text = dr["city"].ToString();
            this.numericUpDownBumon.Value = Convert.ToDecimal(dr["bumon"]);
        }

        /// <summary>
        /// Stores the entry in the settings row, which Main writes to the database when it closes,
        /// and opens the ranking page with the record as URL-encoded query values.
        /// </summary>
        private void buttonSend_Click(object sender, EventArgs e)
        {
            if (this.textBoxNick.Text.Trim().Length == 0)
            {
                MessageBox.Show("ニックネームを入力してください", "エラー");
                return;
            }
            DataRow dr = frmMain.tblPswd.Rows[0];
            dr.BeginEdit();
            dr["nick"] = this.textBoxNick.Text;
            dr["city"] = this.textBoxCity.Text;
            dr["bumon"] = Convert.ToInt32(this.numericUpDownBumon.Value);
            dr.EndEdit();

            string url = "http://walkdiary.example/tkdrank.php"
                + "?rnkid=" + Uri.EscapeDataString(dr["rnkid"].ToString())
                + "&nick=" + Uri.EscapeDataString(this.textBoxNick.Text)
                + "&city=" + Uri.EscapeDataString(this.textBoxCity.Text)
                + "&bumon=" + dr["bumon"].ToString()
                + "&round=" + round.ToString()
                + "&distance=" + distance.ToString()
                + "&days=" + days.ToString();
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch
            {
                MessageBox.Show("ランキングページを開くことができません");
            }
        }
    }
}
