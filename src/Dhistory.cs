using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyViewer
{
    public partial class Dhistory : Form
    {
        internal Main frmMain;

        public Dhistory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows a thumbnail of every picture in picList, in picList's order. The thumbnails are
        /// made with Main's ThumbnailCallback, which never aborts.
        /// </summary>
        private void Dhistory_Load(object sender, EventArgs e)
        {
            Image.GetThumbnailImageAbort callback = new Image.GetThumbnailImageAbort(frmMain.ThumbnailCallback);
            for (int i = 0; i < frmMain.picList.Count; i++)
            {
                using (Image img = Image.FromFile(frmMain.picList[i]))
                {
                    this.imageList1.Images.Add(img.GetThumbnailImage(this.imageList1.ImageSize.Width,
                        this.imageList1.ImageSize.Height, callback, IntPtr.Zero));
                }
                this.listView1.Items.Add(System.IO.Path.GetFileName(frmMain.picList[i]), i);
            }
        }

        /// <summary>
        /// In the shuffled order (dspkind 2) picNo indexes dspList, so the chosen picture's place
        /// is the slot of dspList that holds its index.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listView1.SelectedIndices.Count > 0)
            {
                int place = this.listView1.SelectedIndices[0];
                if (frmMain.dspkind == 2)
                {
                    place = frmMain.dspList.IndexOf(place);
                }
                frmMain.picNo = place;
            }
        }
    }
}
