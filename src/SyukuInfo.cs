/*
 * Shows one post-town row of Main's mstK table, chosen by the ID passed to the constructor. It
 * shows the title as the caption and heading, then the address, the distance in km, the comment
 * and a picture. The caller sets frmM before showing, because Load reads frmM.mstK.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MyViewer
{
    public partial class SyukuInfo : Form
    {
        internal Main frmM;
        private int ID;

        public SyukuInfo(int ID)
        {
            InitializeComponent();
            this.ID = ID;
        }

        /// <summary>
        /// Shows the mstK row with this ID. The picture is shown only when the file that filename
        /// names exists.
        /// </summary>
        private void SyukuInfo_Load(object sender, EventArgs e)
        {
            // Find looks up mstK's primary key. Syukulist passes the ID it stored in each list
            // item's Tag.
            DataRow dr = frmM.mstK.Rows.Find(ID);
            this.Text = dr["title"].ToString();
            this.labelTitle.Text = dr["title"].ToString();
            this.labelAddress.Text = dr["address"].ToString();
            this.labelDst.Text = string.Format("日本橋から {0:0.0} km", Convert.ToDouble(dr["distance"]));
            this.labelComment.Text = dr["comment"].ToString();
            string filename = dr["filename"].ToString();
            // Checking the length first skips the file lookup when the row names no picture.
            if (filename.Length > 0 && File.Exists(filename))
            {
                this.pictureBox1.Image = Image.FromFile(filename);
            }
        }
    }
}
