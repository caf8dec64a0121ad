/*
 * Runs the main window of a route-walking tracker. Daily distance records in tblTr are summed for
 * the current round, capped at KYOTO, and shown as labels for the last date, the station passed
 * and the station ahead, with a marker at coordinates interpolated from pX/pY route points.
 * Main_Load opens two Jet databases and fills every table into one DataSet through adapters whose
 * command builders let SaveTables write all changes back when the form closes, and it restores
 * window and slideshow settings from row 0 of tblPswd. Entry, list and ranking dialogs get this
 * form and the round, and dspPic is re-run afterwards to redraw. XML handlers import daily records
 * or route points into the tables and export a round's records, and an image-folder mode keeps
 * picList, picno and dspList, which the one-second timer advances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Xml;
using System.Diagnostics;

namespace MyViewer
{
    public partial class Main : Form
    {
        /// <summary>
        /// Holds the staging table dTblTio, which torikomi fills from an XML file before copying
        /// the chosen rows into tblTr.
        /// </summary>
        private System.Data.DataSet adDataSet;
        /// <summary>
        /// Has the same columns as tblTr's daily records; Main_Load creates it, so importing works
        /// only after Main_Load has run.
        /// </summary>
        private System.Data.DataTable dTblTio;
        /// <summary>
        /// Rows of dTblTio within the chosen date range, rebuilt on each import and copied into
        /// tblTr in ID order.
        /// </summary>
        System.Data.DataView dVList;
        /// <summary>
        /// Slideshow order: 0 steps through the list by index, 1 picks a random index on each
        /// advance, 2 uses the shuffled dspList. It is saved as ftst when the form closes.
        /// </summary>
        internal int dspkind;
        /// <summary>
        /// Wraps picno so the dialogs that get this form can read and set the current image index.
        /// </summary>
        internal int picNo
        {
            get { return picno; }
            set { picno = value; }
        }
        /// <summary>
        /// Current round number. Only tblTr rows with this round count toward the distance;
        /// Main_Load replaces this default with the saved value.
        /// </summary>
        internal int round=1;
        private int picno;
        /// <summary>
        /// Path of the last icon chosen; saved as iconname on close.
        /// </summary>
        private string iconpath = "";
        /// <summary>
        /// Frame colour, shown as the form's BackColor in the 3-pixel border around the picture box
        /// when the window is borderless.
        /// </summary>
        private Color wakuC = Color.GreenYellow;

        /// <summary>
        /// Receives the tables K, K2, K3, Tr and Pswd; the five adapters below fill it and write it
        /// back.
        /// </summary>
        private System.Data.DataSet wwt2DataSet;
        /// <summary>
        /// Route points: ID, distance from the start in km, title, address, kind (2 marks a
        /// station; 2 and above are points used for the marker) and pX/pY drawing coordinates.
        /// </summary>
        internal System.Data.DataTable mstK;
        internal System.Data.DataTable mstK2;
        internal System.Data.DataTable mstK3;
        /// <summary>
        /// Daily records: rdate, distance, mem, webID, upflg, delflg and round. Rows with delflg
        /// true do not count toward the distance.
        /// </summary>
        internal System.Data.DataTable tblTr;
        /// <summary>
        /// Row 0 holds the saved settings and the round; Main_Load, Main_FormClosing and the round
        /// dialog all assume that row exists.
        /// </summary>
        internal System.Data.DataTable tblPswd;

        internal System.Data.OleDb.OleDbDataAdapter mstKAdp;
        internal System.Data.OleDb.OleDbDataAdapter mstK2Adp;
        internal System.Data.OleDb.OleDbDataAdapter mstK3Adp;
        internal System.Data.OleDb.OleDbDataAdapter tblTrAdp;
        internal System.Data.OleDb.OleDbDataAdapter tblPswdAdp;
        /// <summary>
        /// Each builder generates the INSERT/UPDATE/DELETE commands its adapter's Update needs in
        /// SaveTables, from the SELECT * query it was built on.
        /// </summary>
        internal System.Data.OleDb.OleDbCommandBuilder cbuildmstK;
        internal System.Data.OleDb.OleDbCommandBuilder cbuildmstK2;
        internal System.Data.OleDb.OleDbCommandBuilder cbuildmstK3;
        internal System.Data.OleDb.OleDbCommandBuilder cbuildTr;
        internal System.Data.OleDb.OleDbCommandBuilder cbuildPswd;

        /// <summary>
        /// Connection strings up to the password; tukuru builds them, then Main_Load appends
        /// mkDBpswd's result to get cnst1 and cnst2.
        /// </summary>
        private string strcn1 = "";
        private string strcn2 = "";
        private string cnst1 = "";
        private string cnst2 = "";

        /// <summary>
        /// Index permutation of picList, used when dspkind is 2; rebuilt each time a folder is
        /// loaded or random-list mode is picked.
        /// </summary>
        internal List<int> dspList=new List<int>();
        /// <summary>
        /// Inputs to mkDBpswd only.
        /// </summary>
        int nn2 = 8;
        int nn3 = 23;
        /// <summary>
        /// Full paths of the image files found in the chosen folder, sorted by ordinal-culture
        /// string comparison.
        /// </summary>
        internal List<string> picList = new List<string>();

        /// <summary>
        /// Last folder chosen; it becomes the start path of the next folder dialog and is saved as
        /// ftn.
        /// </summary>
        string folderNow = "";
        /// <summary>
        /// When true, the folder scan recurses into subfolders; saved as fw (1 or 0).
        /// </summary>
        bool subFlg = true;
        /// <summary>
        /// Slideshow interval in seconds, counted in ticks of the one-second timer; saved as w1.
        /// </summary>
        int ssIntvl = 3;

        /// <summary>
        /// Distance total from the last dspPic, already capped at KYOTO; checkSyuku adds new
        /// entries on top of it.
        /// </summary>
        private double totalMain;
        private int Nall;
        /// <summary>
        /// Only read when the context menu opens, to set the slideshow item's check mark.
        /// </summary>
        private bool ssFlg;

        public Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stretches the picture box and moves the labels to follow the form's height; the labels
        /// keep fixed offsets from the bottom edge.
        /// </summary>
        private void Main_ClientSizeChanged(object sender, EventArgs e)
        {
            this.pictureBox1.Height = this.Height - 97;
            
            this.labelNow.Top = this.Height - 74;
            this.labelNext.Top = this.labelNow.Top + 15;
            this.labelToG.Top = this.labelNow.Top + 15;
            // The width left between the label's left edge and a 20-pixel right margin; it is
            // applied only when positive, because a tiny window would otherwise give a zero or
            // negative width.
            int labelWidth = this.Width - this.labelNow.Left - 20;
            if (labelWidth > 0)
            {
                this.labelNow.Width = labelWidth;
            }

        }
        /// <summary>
        /// Builds the first part of both connection strings: a Jet provider, a file in
        /// |DataDirectory| with the .mdb extension, and an empty password value that Main_Load
        /// completes.
        /// </summary>
        private void tukuru()
        {

            string tmpstr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\" + "tokaido";
            string tmpstr2 = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\" + "syukudata";

            // The shared tail ends at "Password=" so that the value from mkDBpswd can be appended
            // straight after it.
            string tmpstr3 = ".mdb" + ";Jet OLEDB:Database Password=";

            strcn1 = tmpstr + tmpstr3;
            strcn2 = tmpstr2 + tmpstr3;

        }

        /// <summary>
        /// Always returns false.
        /// </summary>
        public bool ThumbnailCallback()
        {
            return false;
        }
        /// <summary>
        /// Recomputes the distance walked in the current round and redraws everything derived from
        /// it: the last-date and day-count label, the remaining-distance label, the station passed,
        /// the next station and the marker. Every handler that changes tblTr or round calls it
        /// afterwards.
        /// </summary>
        private void dspPic()
        {
            // Takes the round's non-deleted records ordered by date, then ID, so the first row has
            // the earliest date and the last row the latest.
            System.Data.DataView dailyLst = new System.Data.DataView(this.tblTr, "delflg=false AND round=" +
                this.round.ToString(), "rdate ASC,ID ASC",
                System.Data.DataViewRowState.CurrentRows);


            // Both default to today; they are only read when there is at least one record.
            DateTime date1 = DateTime.Today.Date;
            DateTime date2 = DateTime.Today.Date;

            double total = 0;
            if (dailyLst.Count > 0)
            {
                // One pass gives the first date, the last date and the distance sum.
                for (int i = 0; i < dailyLst.Count; i++)
                {
                    if (i == 0)
                    {
                        date1 = Convert.ToDateTime(dailyLst[i]["rdate"]);
                    }
                    if (i == dailyLst.Count - 1)
                    {
                        date2 = Convert.ToDateTime(dailyLst[i]["rdate"]);
                    }

                    total += Convert.ToDouble(dailyLst[i]["distance"]);
                }
                // Caps the sum at KYOTO, with a 0.0001 tolerance so that floating-point sums just
                // below it still count as arrival; later steps rely on total never exceeding
                // KYOTO.
                if (total + 0.0001 > KYOTO)
                {
                    total = KYOTO;
                }
                // dstfrm and dayfrm are what the ranking dialogs receive.
                totalMain = total;
                dstfrm = total;
                // Day count is inclusive: if the last record is four days after the first, Days is
                // 4 and the label shows 5日目.
                TimeSpan ts=date2.Subtract(date1);
                this.labelLast.Text = string.Format("{0:yyyy/MM/dd(ddd)} ({1:0}日目)", date2,ts.Days+1);
                dayfrm = ts.Days + 1;
            }
            else
            {
                // With no records, total stays 0, so the following lookups place the position at
                // distance 0.
                this.labelLast.Text = "走行データなし";
                totalMain = 0;
                dstfrm = 0;
                dayfrm = 0;
            }

            // Remaining distance in km to one decimal, plus the same value in ri and chō from
            // CalcRi.
            this.labelToG.Text = string.Format("あと {0:0.0} km", (KYOTO - total))+" ("+CalcRi(KYOTO-total)+")"; ;

            // Latest station (kind 2) at or before total; the +0.0001 in the filter includes a
            // station exactly at total. dvNow[0] is read without a count check, so there must be a
            // kind-2 row with distance at or below 0.
            System.Data.DataView dvNow = new System.Data.DataView(this.mstK, "distance <" + total.ToString() + "+0.0001 AND kind=2",
            "distance DESC", System.Data.DataViewRowState.CurrentRows);
            this.labelNow.Text = "日本橋から "+string.Format("{0:0.0}", total)
                + " km地点 (" + CalcRi(total)+")";
            // Shows the station passed with its address and how far beyond it the walker is, in km
            // and in ri/chō.
            this.labelNow2.Text = dvNow[0]["title"].ToString()
                + "(" + dvNow[0]["address"].ToString()
                + ")から"
                + string.Format("{0:0.0} km、", (total-(Convert.ToDouble(dvNow[0]["distance"]))))
                + CalcRi((total - (Convert.ToDouble(dvNow[0]["distance"]))));

            // First station strictly beyond total (past the 0.0001 tolerance); an empty view means
            // no station is ahead.
            System.Data.DataView dvNext = new System.Data.DataView(this.mstK, "distance >" + total.ToString() + "+0.0001 AND kind=2",
            "distance ASC", System.Data.DataViewRowState.CurrentRows);

            if (dvNext.Count > 0)
            {
                this.labelNext.ForeColor = System.Drawing.Color.Black;
                this.labelNext.Text = dvNext[0]["title"].ToString()
                    +" (あと "+string.Format("{0:0.0} km、",(Convert.ToDouble(dvNext[0]["distance"])-total))
                    +CalcRi(Convert.ToDouble(dvNext[0]["distance"])-total)+")";

            }
            else
            {
                // No station ahead: the label turns red and shows the goal message instead of a
                // distance.
                this.labelNext.ForeColor = System.Drawing.Color.Red;
                this.labelNext.Text = "ついにゴールです。長旅お疲れまでした。";
            }

//現在位置
            int posX;
            int posY;
            // The marker uses every point with kind 2 or more, not only stations, so it can follow
            // the route between stations.
            System.Data.DataView dvLastNow = new System.Data.DataView(this.mstK, "distance <" + total.ToString() + "+0.0001 AND kind>=2",
                    "distance DESC", System.Data.DataViewRowState.CurrentRows);
            System.Data.DataView dvNextNow = new System.Data.DataView(this.mstK, "distance >" + total.ToString() + "+0.0001 AND kind>=2",
                "distance ASC", System.Data.DataViewRowState.CurrentRows);
            int posX2;
            int posY2;
            double dst2;
            // With no point ahead, the zero values are never used in the formula, because total
            // then equals KYOTO and takes the else branch below.
            if (dvNextNow.Count > 0)
            {
                posX2 = Convert.ToInt32(dvNextNow[0]["pX"]);
                posY2 = Convert.ToInt32(dvNextNow[0]["pY"]);
                dst2 = Convert.ToDouble(dvNextNow[0]["distance"]);
            }
            else
            {
                posX2 = 0;
                posY2 = 0;
                dst2 = 0;
            }

            // Point behind total; like dvNow, it needs at least one qualifying row at distance 0
            // or less.
            posX = Convert.ToInt32(dvLastNow[0]["pX"]);
            posY = Convert.ToInt32(dvLastNow[0]["pY"]);
            double dst1 = Convert.ToDouble(dvLastNow[0]["distance"]);
            int posxx=0;
            int posyy=0;

            // Linear interpolation between the points behind and ahead. Example: a point at 10 km
            // drawn at x=100 and the next at 14 km at x=140, with total 11 km, give 100 + round(40
            // × 1 / 4) = 110.
            if (total < KYOTO - 0.0001)
            {
                posxx = posX + (int)Math.Round((posX2 - posX) * (total - dst1) / (dst2 - dst1));
                posyy = posY + (int)Math.Round((posY2 - posY) * (total - dst1) / (dst2 - dst1));
            }
            else
            {
                // At the goal the marker sits on the last point itself.
                posxx = posX;
                posyy = posY;
            }

                    // A new bitmap the size of the picture box is drawn on. The previous image is
                    // disposed only after the box has the new one, so the box never shows a
                    // disposed image.
                    Bitmap bmpPicture = new Bitmap(this.pictureBox1.Width, this.pictureBox1.Height);
                    Image oldImage = this.pictureBox1.Image;
                    this.pictureBox1.Image = bmpPicture;
                    if (oldImage != null)
                    {
                        oldImage.Dispose();
                    }

                    Graphics grp1 = Graphics.FromImage(this.pictureBox1.Image);
                    Color mark1c = System.Drawing.Color.Red;

                    // Anti-aliased text and smoothing with half-pixel offset make the small circle
                    // and label edges render smoothly.
                    grp1.TextRenderingHint =
                        System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                    grp1.SmoothingMode =
                        System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    grp1.PixelOffsetMode=System.Drawing.Drawing2D.PixelOffsetMode.Half;

                    Pen mark1p = new Pen(mark1c);
                    SolidBrush mark1s = new SolidBrush(mark1c);
                    // An 8×8 circle centred on the marker point.
                    grp1.DrawEllipse(mark1p, posxx - 4, posyy - 4, 8, 8);//現在地の点
                    // The label and its leader line go to a side chosen by the marker's x: past
                    // four fifths of the width it goes up-left, past half it goes up, past one
                    // eighth it goes higher up-left, and otherwise up-right, so that it stays
                    // inside the box.
                    if (posxx > this.pictureBox1.Width * 4 / 5)
                    {
                        // A white box 42×14 behind the text keeps the label readable over the
                        // background image.
                        RectangleF tmpRect = new RectangleF(posxx - 90, posyy - 25, 42.0f, 14.0f);
                        grp1.DrawLine(mark1p, posxx - 50, posyy - 20, posxx - 2, posyy - 2);
                        grp1.FillRectangle(Brushes.White, tmpRect);
                        grp1.DrawString("現在地", this.Font, mark1s, tmpRect);
                    }
                    else if (posxx > pictureBox1.Width / 2)
                    {
                        RectangleF tmpRect = new RectangleF(posxx - 32, posyy - 44, 42.0f, 14.0f);
                        grp1.DrawLine(mark1p, posxx - 2, posyy - 2, posxx - 20, posyy - 30);
                        grp1.FillRectangle(Brushes.White, tmpRect);
                        grp1.DrawString("現在地", this.Font, mark1s, tmpRect);
                    }
                    else if (posxx > pictureBox1.Width / 8)
                    {
                        RectangleF tmpRect = new RectangleF(posxx - 52, posyy - 74, 42.0f, 14.0f);
                        grp1.DrawLine(mark1p, posxx - 2, posyy - 2, posxx - 20, posyy - 60);
                        grp1.FillRectangle(Brushes.White, tmpRect);
                        grp1.DrawString("現在地", this.Font, mark1s, tmpRect);
                    }
                    else
                    {
                        RectangleF tmpRect = new RectangleF(posxx + 22, posyy - 74, 42.0f, 14.0f);
                        grp1.DrawLine(mark1p, posxx + 2, posyy - 2, posxx + 20, posyy - 60);
                        grp1.FillRectangle(Brushes.White, tmpRect);
                        grp1.DrawString("現在地", this.Font, mark1s, tmpRect);
                    }

                    // The pen, brush and Graphics are created here and released here;
                    // pictureBox1.Image keeps the bitmap.
                    mark1p.Dispose();
                    mark1s.Dispose();
                    grp1.Dispose();
                    // Forces a repaint at once, because drawing into the image does not by itself
                    // invalidate the control.
                    this.pictureBox1.Refresh();
        }
        /// <summary>
        /// Converts km into traditional ri and chō, using about 3.9273 km per ri and 0.10909 km per
        /// chō, rounding both parts down. Example: 10 km gives floor(2.546) = 2 ri, leaving 10 −
        /// 7.8546 = 2.1454 km, which is floor(19.67) = 19 chō, so "2里 19町".
        /// </summary>
        private string CalcRi(double dst)
        {
            int li = (int)Math.Floor(dst / 3.9273);
            int cho = (int)Math.Floor((dst - li * 3.9273) / 0.10909);
            return string.Format("{0:0}里 {1:0}町", li, cho);
        }
        /// <summary>
        /// Lets the user pick an image folder, collects its image files into picList, sorts them,
        /// rebuilds the shuffle if random-list mode is on, and resets the index to 0. Nothing
        /// changes if the dialog is cancelled.
        /// </summary>
        private void 画像フォルダ選択ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The first time, the dialog starts in My Pictures; after that it starts in the last
            // folder chosen.
            if (string.IsNullOrEmpty(folderNow))
            {
                this.folderBrowserDialog1.SelectedPath
                 = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            }
            else
            {
                this.folderBrowserDialog1.SelectedPath = folderNow;
            }
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                folderNow = this.folderBrowserDialog1.SelectedPath;
                // The list is cleared only after OK, so a cancelled dialog keeps the current
                // images.
                picList.Clear();
                SearchOption so;
                if (subFlg)
                {
                    so = System.IO.SearchOption.AllDirectories;
                }
                else
                {
                    so = System.IO.SearchOption.TopDirectoryOnly;
                }
                // Lists every file; the image filter is applied below by extension.
                string[] files = System.IO.Directory.GetFiles(folderNow, "*.*", so);
                int ctFls= files.Length;
                int picCount = 0;
                string fileStr;
                string extstr;
                for (int i = 0; i < ctFls; i++)
                {
                    fileStr = files[i];
                    // The extension is lowercased so that .JPG and .jpg both match; only .jpg,
                    // .jpeg, .bmp, .gif and .png are kept.
                    extstr=Path.GetExtension(fileStr).ToLower();
                    if (extstr.CompareTo(".jpg") == 0 || extstr.CompareTo(".jpeg") == 0
                        || extstr.CompareTo(".bmp") == 0 || extstr.CompareTo(".gif") == 0
                        || extstr.CompareTo(".png") == 0
                        )
                        {
                        picList.Add(fileStr);
                        picCount++;
                    }
                }
                Nall = picCount;
                // Sorting before the shuffle below means dspList indexes point into the sorted
                // order.
                SortpicLst();
                if (this.dspkind == 2)
                {
                    // dspList starts as 0..n-1 and then 2n random positions are swapped with
                    // position 0. With no images, neither loop runs and dspList stays empty.
                    dspList.Clear();
                    for (int i2 = 0; i2 < picList.Count; i2++)
                    {
                        dspList.Add(i2);
                    }
                    System.Random r1 = new Random();
                    int rnd = 0;
                    int tmp = 0;
                    for (int i = 0; i < 2 * picList.Count; i++)
                    {
                        rnd = r1.Next(0, picList.Count);
                        tmp = dspList[rnd];
                        dspList[rnd] = dspList[0];
                        dspList[0] = tmp;
                    }
                }
                // Resets to the first entry, because the old index may be outside the new list.
                picno = 0;
            }
        }
        /// <summary>
        /// Opens the Dhistory dialog with the slideshow interval preloaded, and takes back whatever
        /// interval is set when it closes.
        /// </summary>
        private void 画像一覧表示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dhistory dataFrm = new Dhistory();
            dataFrm.frmMain = this;
            dataFrm.numericUpDown5.Value = Convert.ToDecimal(ssIntvl);
            dataFrm.ShowDialog();
            ssIntvl = Convert.ToInt32(dataFrm.numericUpDown5.Value);
            // The timer always ticks once per second; ssIntvl is counted in ticks in timerSS_Tick,
            // not used as the timer period.
            this.timerSS.Interval = 1000;
        }
        /// <summary>
        /// Opens the Datalist dialog and redraws afterwards, since the dialog gets this form and
        /// may change the records.
        /// </summary>
        private void 画像一覧表示リストToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Datalist dataFrm = new Datalist();
            dataFrm.frmMain = this;
            dataFrm.ShowDialog();
            this.timerSS.Interval = 1000;
            this.dspPic();
        }

        /// <summary>
        /// Brings check marks and enabled states up to date each time the context menu opens,
        /// because the underlying flags can change elsewhere.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (this.subFlg)
            {
                サブフォルダ含むToolStripMenuItem.Checked = true;
            }
            else
            {
                サブフォルダ含むToolStripMenuItem.Checked = false;
            }

            if (this.FormBorderStyle == System.Windows.Forms.FormBorderStyle.Sizable)
            {
                枠なしToolStripMenuItem.Checked = false;
            }
            else
            {
                枠なしToolStripMenuItem.Checked = true;
            }

            if (this.ssFlg)
            {
                スライドショーToolStripMenuItem.Checked = true;
            }
            else
            {
                スライドショーToolStripMenuItem.Checked = false;
            }
            // The fit-to-image and frame-colour items only make sense in the borderless layout, so
            // they are disabled while the window is sizable.
            if (this.FormBorderStyle == FormBorderStyle.Sizable)
            {
                画像に合わせるToolStripMenuItem.Enabled = false;
                枠の色ToolStripMenuItem.Enabled = false;
            }
            else
            {
                画像に合わせるToolStripMenuItem.Enabled = true;
                枠の色ToolStripMenuItem.Enabled = true;
            }
        }

        private void サブフォルダ含むToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.subFlg = !(this.subFlg);
        }

        /// <summary>
        /// Steps back one image, wrapping from 0 to the last. Adding Count before the modulo keeps
        /// the result non-negative: with 5 images and picno 0, (−1 + 5) % 5 = 4.
        /// </summary>
        private void buttonPrev_Click(object sender, EventArgs e)
        {
            if (picList.Count > 1)
            {
                picno = ((picno - 1) + picList.Count) % picList.Count;
                dspPic();
            }
        }
        /// <summary>
        /// Steps forward one image, wrapping from the last to 0; with one or no images nothing
        /// happens.
        /// </summary>
        private void buttonNxt_Click(object sender, EventArgs e)
        {
            if (picList.Count > 1)
            {
                picno = (picno + 1) % picList.Count;
                dspPic();
            }
        }

        /// <summary>
        /// Announces every station crossed by a new entry of thisd km on top of total km: a message
        /// and a SyukuInfo dialog for each, in distance order. It also sets dstfrm to the new
        /// capped total.
        /// </summary>
        private void checkSyuku(double thisd,double total)
        {
            double newTotal = thisd + total;
            // The same cap as dspPic, so that an entry running past the goal still stops at KYOTO.
            if (newTotal + 0.0001 > KYOTO)
            {
                newTotal = KYOTO;
            }
            this.dstfrm = newTotal;
            // Both ends are rounded to 0.1 km, as the labels show them. A station exactly at the
            // old total is excluded because it was announced before, and one exactly at the new
            // total is included. Example: 12.3 + 5 km checks stations with distance above 12.3 up
            // to and including 17.3.
            double before = Math.Round(total, 1);
            double now = Math.Round(newTotal, 1);
            System.Data.DataView syukuLst = new System.Data.DataView(this.mstK,
                "distance>0.0001+" + before.ToString() + " AND distance< 0.0001+" + now.ToString() + " AND kind=2",
                "distance ASC",
                System.Data.DataViewRowState.CurrentRows);
            for (int i = 0; i < syukuLst.Count; i++)
            {
                MessageBox.Show(syukuLst[i]["title"].ToString() + " に到着しました");
                // The dialog receives the station's ID and this form, and it is modal, so the
                // stations appear one after another.
                SyukuInfo infDisp = new SyukuInfo(Convert.ToInt32(syukuLst[i]["ID"]));
                infDisp.frmM = this;
                infDisp.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the Input dialog for the current round. On OK, stations crossed by the entered
        /// distance are announced before dspPic recomputes the total, because checkSyuku needs the
        /// old totalMain.
        /// </summary>
        private void buttonDinput_Click(object sender, EventArgs e)
        {

            Input frmInput = new Input(1);
            frmInput.frmMain = this;
            frmInput.Ft = this.Font;
            frmInput.round = this.round;
            if (frmInput.ShowDialog() == DialogResult.OK)
            {
                // The entered distance is read from the dialog's ret value.
                checkSyuku(frmInput.ret, totalMain);
                dspPic();

            }


        }

        /// <summary>
        /// Seconds elapsed since the last image change.
        /// </summary>
        int SScnt;

        /// <summary>
        /// Runs each second: counts up, advances the image once the count reaches ssIntvl and there
        /// are at least two images, then shows the count and a countdown title.
        /// </summary>
        private void timerSS_Tick(object sender, EventArgs e)
        {

            SScnt++;
            if (SScnt >= ssIntvl && picList.Count > 1)
            {
                // Modes 0 and 2 both step the index by one here; mode 1 picks a new random index,
                // which can be the current one.
                if (this.dspkind == 0)
                {
                    picno = (picno + 1) % picList.Count;
                }
                else if (this.dspkind == 1)
                {
                    // A new Random each tick is seeded from the clock.
                    Random rtmp = new Random();
                    picno = rtmp.Next(0, picList.Count);

                }
                else
                {
                    picno = (picno + 1) % picList.Count;
                }
                dspPic();
                // Reset after the change, so the next change comes ssIntvl ticks later.
                SScnt = 0;
            }
            this.labelToG.Text = SScnt.ToString() + "/" + ssIntvl.ToString();
            // When borderless, the title shows the seconds left, e.g. interval 5 and count 2 give
            // "SS 3".
            if (this.FormBorderStyle == System.Windows.Forms.FormBorderStyle.None)
            {
                this.Text = "SS " + string.Format("{0:0}", ssIntvl - SScnt);
            }
            else
            {
                this.Text = "SlideShow";
            }
        }

        /// <summary>
        /// Sorts the image paths with string.CompareTo, which uses culture-aware comparison.
        /// </summary>
        private void SortpicLst()
        {
            this.picList.Sort(delegate(string x, string y)
            {
                return x.CompareTo(y);
            });
        }

        /// <summary>
        /// Keyboard shortcuts on the form: N next image, B previous image, S opens data entry.
        /// </summary>
        private void Main_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.N)
            {
                this.buttonNxt_Click(sender, null);
            }
            else if (e.KeyCode == Keys.B)
            {
                this.buttonPrev_Click(sender, null);
            }
            else if (e.KeyCode == Keys.S)
            {
                this.buttonDinput_Click(sender, null);
            }
        }
        /// <summary>
        /// While the entry button has focus, X and Z step next and previous and S opens data entry
        /// again.
        /// </summary>
        private void buttonDinput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.X)
            {
                this.buttonNxt_Click(sender, null);
            }
            else if (e.KeyCode == Keys.Z)
            {
                this.buttonPrev_Click(sender, null);
            }
            else if (e.KeyCode == Keys.S)
            {
                this.buttonDinput_Click(sender, null);
            }
        }

        /// <summary>
        /// Writes the folder, subfolder flag, window size, interval, image index, order mode, frame
        /// colour, position, border state and icon path into settings row 0, then saves every
        /// table.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            System.Data.DataRow dr = this.tblPswd.Rows[0];
            dr.BeginEdit();
            dr["ftn"] = folderNow;
            if (subFlg)
            {
                dr["fw"] = 1;
            }
            else
            {
                dr["fw"] = 0;
            }
            // A minimised window's size is not saved, so the previously saved size is kept.
            if (this.WindowState != System.Windows.Forms.FormWindowState.Minimized)
            {
                dr["w3"] = this.Width;
                dr["w4"] = this.Height;
            }
            dr["w1"] = ssIntvl;
            dr["w2"] = picno;
            dr["ftst"] = this.dspkind;
            dr["colnum"] = this.colnum;
            dr["colname"] = wakuC.Name;
            // fl and ft come from Main_LocationChanged, which also ignores the minimised state.
            dr["stx"] = fl;
            dr["sty"] = ft;

            // wakuFlg is true only in the sizable layout; borderless saves false.
            if (this.FormBorderStyle == FormBorderStyle.Sizable)
            {
                dr["wakuFlg"] = true;
            }
            else
            {
                dr["wakuFlg"] = false;
            }
            dr["iconname"] = iconpath;

            dr.EndEdit();
            // Saving here makes the close the point where imports, entries and settings changes
            // reach the database files.
            SaveTables();
        }
        /// <summary>
        /// Pushes pending edits into bound data, then writes each table back through its adapter,
        /// so that added, edited and deleted rows all go to the database.
        /// </summary>
        private void SaveTables()
        {
            this.Validate();

            // mstK is written through the second database's connection and the others through the
            // first, matching where Main_Load filled them.
            this.mstKAdp.Update(mstK);
            this.mstK2Adp.Update(mstK2);
            this.mstK3Adp.Update(mstK3);
            this.tblTrAdp.Update(this.tblTr);
            this.tblPswdAdp.Update(this.tblPswd);

        }
        /// <summary>
        /// Derives, from fixed integers and nn2/nn3, the numeric string that completes both
        /// connection strings; the result is formatted with no decimals.
        /// </summary>
        private string mkDBpswd()
        {
            int yr = 6;
            int bsh = 29;

            int pp1 = nn3 * bsh * 2;

            int pp2 = yr * nn2 * 9;

            pp1 = pp1 - (pp2 + 3);
            pp1 = pp1 + 2;

            return string.Format("{0:0}", pp1);
        }

        /// <summary>
        /// Opens both databases, adds the four extra settings columns if they are missing, fills
        /// the tables, restores saved settings, draws the first view and creates the staging table
        /// for imports. dspPic runs before dTblTio exists, which works only because dspPic does not
        /// use it.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {

            this.labelNow.Text = "";
            this.labelToG.Text = "";
            // The timer interval set here is overwritten with 1000 ms further down.
            timerSS.Interval = ssIntvl * 1000;
            // Must run before the next lines, which append the password to the strings tukuru
            // builds.
            this.tukuru();

            OleDbConnection cn = new OleDbConnection();
            OleDbConnection cn2 = new OleDbConnection();
            cnst1 = strcn1 + mkDBpswd();
            cnst2 = strcn2 + mkDBpswd();

            cn.ConnectionString = cnst1;
            cn2.ConnectionString = cnst2;

            // Opens the first database only to count tblPswd's columns with a reader.
            cn.Open();

            OleDbDataReader rs;
            OleDbCommand cmd = new OleDbCommand("select * from tblPswd", cn);
            rs = cmd.ExecuteReader();
            int fct = rs.FieldCount;

            cn.Close();

            // Fewer than 23 columns means the nick, city, rnkid and bumon columns are missing, so
            // they are added before any adapter reads the table; row 0 gets defaults for them
            // further down.
            if (fct < 23)
            {
                cn.Open();
                cmd = new OleDbCommand("ALTER TABLE tblPswd " +
                    "ADD COLUMN nick TEXT(50),city TEXT(50),rnkid TEXT(50),bumon long", cn);
                cmd.ExecuteNonQuery();
                cn.Close();
            }

            cn.Close();

            cn.Open();
            // All tables go into one DataSet under short names: K2, K3, Tr and Pswd from the first
            // database here, K from the second below.
            this.wwt2DataSet = new System.Data.DataSet("nt");
            // 
            // mstK2Adp
            // 
            this.mstK2Adp = new System.Data.OleDb.OleDbDataAdapter(
                "SELECT * FROM mstK2", cn);
            this.mstK2Adp.Fill(this.wwt2DataSet, "K2");
            // 
            // mstK3Adp
            // 
            this.mstK3Adp = new System.Data.OleDb.OleDbDataAdapter(
                "SELECT * FROM mstK3", cn);
            this.mstK3Adp.Fill(this.wwt2DataSet, "K3");
            // 
            // tblTrAdp
            // 
            this.tblTrAdp = new System.Data.OleDb.OleDbDataAdapter(
                "SELECT * FROM tblTr", cn);
            this.tblTrAdp.Fill(this.wwt2DataSet, "Tr");
            
            // 
            // tblPswdAdp
            // 
            this.tblPswdAdp = new System.Data.OleDb.OleDbDataAdapter(
                "SELECT * FROM tblPswd", cn);

            this.tblPswdAdp.Fill(this.wwt2DataSet, "Pswd");
            cn.Close();

            // mstK is the only table from the second database; its adapter uses cn2 when
            // SaveTables runs Update.
            cn2.Open();
            // 
            // mstKAdp
            // 
            this.mstKAdp = new System.Data.OleDb.OleDbDataAdapter(
                "SELECT * FROM mstK", cn2);
            this.mstKAdp.Fill(this.wwt2DataSet, "K");
            cn2.Close();

            // 
            // cbuildmstK
            // 
            this.cbuildmstK = new System.Data.OleDb.OleDbCommandBuilder(this.mstKAdp);
            // 
            // cbuildmstK2
            // 
            this.cbuildmstK2 = new System.Data.OleDb.OleDbCommandBuilder(this.mstK2Adp);
            // 
            // cbuildmstK3
            // 
            this.cbuildmstK3 = new System.Data.OleDb.OleDbCommandBuilder(this.mstK3Adp);
            // 
            // cbuildTr
            // 
            this.cbuildTr = new System.Data.OleDb.OleDbCommandBuilder(this.tblTrAdp);
            // 
            // cbuildPswd
            // 
            this.cbuildPswd = new System.Data.OleDb.OleDbCommandBuilder(this.tblPswdAdp);


            // Primary keys on ID let rows be found and updated by key, and make adding a row with
            // an ID that is already present throw.
            this.tblTr = wwt2DataSet.Tables["Tr"];

            this.tblTr.PrimaryKey = new DataColumn[] { tblTr.Columns["ID"] };
            this.tblPswd = this.wwt2DataSet.Tables["Pswd"];

            this.tblPswd.PrimaryKey = new DataColumn[] { tblPswd.Columns["ID"] };
            this.mstK = this.wwt2DataSet.Tables["K"];
            this.mstK.PrimaryKey = new DataColumn[] { mstK.Columns["ID"] };
            this.mstK2 = this.wwt2DataSet.Tables["K2"];
            this.mstK2.PrimaryKey = new DataColumn[] { mstK2.Columns["ID"] };
            this.mstK3 = this.wwt2DataSet.Tables["K3"];
            this.mstK3.PrimaryKey = new DataColumn[] { mstK3.Columns["ID"] };


            // Only when the columns were just added: row 0 gets empty nick and city, bumon 0, and
            // an rnkid built from "win", the current time as yyyyMMddHHmmss and a random number
            // from 0 to 9999.
            if (fct < 23)
            {
                DataRow dr = this.tblPswd.Rows[0];
                dr.BeginEdit();
                dr["nick"] = "";
                dr["city"] = "";
                DateTime dt = DateTime.Now;
                DateTime vr = dt;

                string rnkid = string.Format("{0:yyyyMMddHHmmss}", vr);
                Random r1 = new Random();
                int r2 = r1.Next(10000);
                rnkid = "win" + rnkid + r2.ToString();
                dr["rnkid"] = rnkid;
                dr["bumon"] = 0;
                dr.EndEdit();
            }

            // Reads the settings from row 0; round, w3, w4, w1, w2 and ftst must not be null
            // there.
            DataRow wdr = this.tblPswd.Rows[0];

            this.round = Convert.ToInt32(wdr["round"]);
            
            Int32 w3 = Convert.ToInt32(wdr["w3"]);
            Int32 w4 = Convert.ToInt32(wdr["w4"]);
            ssIntvl = Convert.ToInt32(wdr["w1"]);
            // The timer always runs at one second; ssIntvl counts ticks instead.
            this.timerSS.Interval = 1000;
            picno = Convert.ToInt32(wdr["w2"]);
            dspkind = Convert.ToInt32(wdr["ftst"]);
            // A null colnum falls back to GreenYellow's ARGB value, and an empty colname falls
            // back to GreenYellow.
            if (wdr["colnum"] != DBNull.Value)
            {
                this.colnum = Convert.ToInt32(wdr["colnum"]);
            }
            else
            {
                this.colnum = Color.GreenYellow.ToArgb();
            }
            if (string.IsNullOrEmpty(wdr["colname"].ToString()))
            {
                wakuC = Color.GreenYellow;
            }
            else
            {
                wakuC = Color.FromName(wdr["colname"].ToString());
            }

           // Draws the progress for the restored round straight away.
           dspPic();
           
           // dTblTio mirrors tblTr's record columns, with ID as primary key; torikomi fills it
           // from XML before rows are copied into tblTr.
           adDataSet = new DataSet("adDataSet");
           dTblTio = adDataSet.Tables.Add("Tio");
           dTblTio.Columns.Add("ID", System.Type.GetType("System.Int64"));
           dTblTio.Columns.Add("rdate", System.Type.GetType("System.DateTime"));
           dTblTio.Columns.Add("distance", System.Type.GetType("System.Double"));
           dTblTio.Columns.Add("mem", System.Type.GetType("System.String"));
           dTblTio.Columns.Add("webID", System.Type.GetType("System.Int64"));
           dTblTio.Columns.Add("upflg", System.Type.GetType("System.Boolean"));
           dTblTio.Columns.Add("round", System.Type.GetType("System.Int64"));
           dTblTio.Columns.Add("delflg", System.Type.GetType("System.Boolean"));

           dTblTio.PrimaryKey = new DataColumn[] { dTblTio.Columns["ID"] };


        }

        /// <summary>
        /// A left click steps to the next image.
        /// </summary>
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                buttonNxt_Click(sender, null);

            }
        }

        /// <summary>
        /// fw/fh keep the size during border switches, colnum is the frame colour's ARGB value, and
        /// fl/ft the last position when not minimised.
        /// </summary>
        int fw;
        int fh;
        int colnum;
        int fl;
        int ft;

        /// <summary>
        /// Ticks exactly one of the three order items to match dspkind; any value other than 0 or 1
        /// shows as random list.
        /// </summary>
        private void スライドショー順番ToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            if (this.dspkind == 0)
            {
                番号順ToolStripMenuItem.Checked = true;
                都度ランダムToolStripMenuItem.Checked = false;
                ランダムリストToolStripMenuItem.Checked = false;
            }
            else if (this.dspkind == 1)
            {
                番号順ToolStripMenuItem.Checked = false;
                都度ランダムToolStripMenuItem.Checked = true;
                ランダムリストToolStripMenuItem.Checked = false;
            }
            else
            {
                番号順ToolStripMenuItem.Checked = false;
                都度ランダムToolStripMenuItem.Checked = false;
                ランダムリストToolStripMenuItem.Checked = true;
            }


        }

        private void 番号順ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dspkind = 0;
        }

        private void 都度ランダムToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dspkind = 1;
        }

        /// <summary>
        /// Switches to random-list order and rebuilds dspList as a fresh shuffle of the current
        /// picList, with the same 2n swaps against position 0 as the folder loader.
        /// </summary>
        private void ランダムリストToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dspkind = 2;
            dspList.Clear();
            for (int i = 0; i < picList.Count; i++)
            {
                dspList.Add(i);
            }
            System.Random r1=new Random();
            int rnd = 0;
            int tmp = 0;
            for (int i = 0; i < 2*picList.Count; i++)
            {
                rnd = r1.Next(0, picList.Count);
                tmp = dspList[rnd];
                dspList[rnd] = dspList[0];
                dspList[0] = tmp;
            }
        }

        /// <summary>
        /// Switches between the sizable layout and a borderless one where the picture box is inset
        /// 3 pixels so that a frame of wakuC shows around it. Any style other than Sizable,
        /// including the designer's fixed border, takes the else branch and becomes sizable.
        /// </summary>
        private void 枠なしToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.FormBorderStyle == FormBorderStyle.Sizable)
            {
                // The size is taken before the border style changes and applied again afterwards,
                // so the outer window size stays the same across the switch.
                fw = this.Width;
                fh = this.Height;
                this.FormBorderStyle = FormBorderStyle.None;
                this.Size = new System.Drawing.Size(this.fw, this.fh);
                // Undocking lets the box be placed by hand inside the 3-pixel frame.
                this.pictureBox1.Dock = System.Windows.Forms.DockStyle.None;
                this.pictureBox1.Left = 3;
                this.pictureBox1.Top = 3;
                // Leaves 3 pixels on each side: a 600×400 window gives a 594×394 box.
                this.pictureBox1.Size = new Size(this.Width - 6, this.Height - 6);
                this.BackColor = wakuC;
                this.labelNext.Visible = false;
                this.labelToG.Visible = false;
                this.labelNow.Visible = false;
            }
            else
            {
                fw = this.Width;
                fh = this.Height;
                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.Size = new System.Drawing.Size(this.fw, this.fh);
                // Back in the sizable layout the box docks to the top and leaves 97 pixels below
                // it for the labels and button.
                this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
                this.pictureBox1.Height = this.Height - 97;
                this.BackColor = System.Drawing.Color.Lavender;
                this.labelNext.Visible = true;
                this.labelToG.Visible = true;
                this.labelNow.Visible = true;
            }
        }

        /// <summary>
        /// Mouse handler wired to the picture box: left click switches the frame, either side
        /// button goes back an image, and the middle button goes forward.
        /// </summary>
        private void pictureBox1_MouseClick_1(object sender, MouseEventArgs e)
        {

            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                this.枠なしToolStripMenuItem_Click(sender, null);

            }

            else if (e.Button == System.Windows.Forms.MouseButtons.XButton1 ||
                e.Button == System.Windows.Forms.MouseButtons.XButton2)
            {
                this.buttonPrev_Click(sender, null);
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Middle)
            {
                this.buttonNxt_Click(sender, null);
            }
        }

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This menu item opens the data-entry dialog, exactly as the entry button does.
        /// </summary>
        private void スライドショーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.buttonDinput_Click(sender, e);
        }


        /// <summary>
        /// In the borderless layout, resizes the window to the current image's aspect ratio and
        /// keeps the box's other dimension. It does nothing when sizable or when the file is
        /// missing, and any failure is swallowed.
        /// </summary>
        private void 画像に合わせるToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.FormBorderStyle == FormBorderStyle.Sizable)
            {

            }
            else
            {
                try
                {
                    // In random-list mode picno is a position in dspList, so it is mapped to a
                    // picList index first.
                    int picIndex = picno;
                    if (this.dspkind == 2)
                    {
                        picIndex = this.dspList[picno];
                    }
                    if (System.IO.File.Exists(picList[picIndex]))
                    {
                        // The image is loaded only to read its size and is disposed at once, so
                        // the file is not held open.
                        Image tmpImage = Image.FromFile(this.picList[picIndex]);
                        int h = tmpImage.Height;
                        int w = tmpImage.Width;
                        tmpImage.Dispose();
                        double picRatio = (double)w / h;
                        int w1 = this.pictureBox1.Width;
                        int h1 = this.pictureBox1.Height;
                        double boxRatio = (double)w1 / h1;
                        // A wider-than-box image keeps the width and sets the height; otherwise
                        // the height is kept. Example: an 800×600 image (ratio 1.33) in a 600×300
                        // box (ratio 2) gives a width of 300 × 1.33 = 400, plus 6 for the frame,
                        // so 406.
                        if (picRatio >= boxRatio)
                        {
                            this.Height = (int)(w1 / picRatio)+6;
                        }
                        else
                        {
                            this.Width = (int)(h1 * picRatio)+6;
                        }
                        // The box is re-fitted inside the new window size with the 3-pixel frame
                        // on each side.
                        this.pictureBox1.Size = new Size(this.Width-6, this.Height-6);
                        
                        this.dspPic();
                    }
                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// Opens DspCol with the current colour name; on OK the chosen name becomes the frame
        /// colour, its ARGB value is kept in colnum for saving, and the frame is repainted.
        /// </summary>
        private void 枠の色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DspCol colFrm = new DspCol();
            colFrm.frmM = this;
            colFrm.selcol = wakuC.Name;
            if (colFrm.ShowDialog() == DialogResult.OK)
            {
                wakuC = Color.FromName(colFrm.selcol);
                this.colnum = this.wakuC.ToArgb();
                this.BackColor = wakuC;
            }
            
        }

        /// <summary>
        /// Records the window position for saving unless minimised, since a minimised window
        /// reports a position off the screen.
        /// </summary>
        private void Main_LocationChanged(object sender, EventArgs e)
        {
            if (this.WindowState != System.Windows.Forms.FormWindowState.Minimized)
            {
                fl = this.Left;
                ft = this.Top;
            }
        }

        /// <summary>
        /// Lets the user choose an .ico file, applies it as the window icon and keeps its path for
        /// saving on close.
        /// </summary>
        private void アイコン変更ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "ｱｲｺﾝﾌｧｲﾙ(*.ico)|*.ico";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.Icon = new Icon(openFileDialog1.FileName);
                iconpath = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Uses the Loc dialog to edit the window's left coordinate.
        /// </summary>
        private void 位置変更ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Loc frm = new Loc();
            frm.yoko = this.Left;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.Left = frm.yoko;
            }
        }

        /// <summary>
        /// Imports route points from an XML file into mstK. Rows with kind 2 or more are added and
        /// others skipped, and the number added is reported.
        /// </summary>
        private void xMLファイル読み込みToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "XMLﾌｧｲﾙ(*.xml)|*.xml";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string filename = openFileDialog1.FileName;

                try
                {

                    DataSet ds = new DataSet();

                    using (StreamReader reader =
                        new StreamReader(filename, System.Text.Encoding.UTF8))
                    {
                        // DTDs are ignored and no resolver is set, so the reader fetches no
                        // external resources while parsing.
                        XmlReaderSettings settings = new XmlReaderSettings();
                        settings.DtdProcessing = DtdProcessing.Ignore;
                        settings.XmlResolver = null;
                        ds.ReadXml(XmlReader.Create(reader, settings));
                    }

                    // Only the first table the XML produces is read.
                    int totalRecords = ds.Tables[0].Rows.Count;
                    int cntr = 0;

                    for (int i = 0; i < totalRecords; i++)
                    {

                        DataRow tio = ds.Tables[0].Rows[i];
                        int intKind = Convert.ToInt32(tio["kind"]);
                        if (intKind >= 2)
                        {
                            int Id = Convert.ToInt32(tio["bbsID"]);
                            double distance = 0;
                            // An unreadable distance becomes 0 instead of ending the import.
                            try
                            {
                                distance = Convert.ToDouble(tio["distance"]);
                            }
                            catch
                            {
                                distance = 0;
                            }
                            // Columns are mapped from the file's names: bbsID to ID, bbstitle to
                            // title, pointX/pointY to pX/pY.
                            System.Data.DataRow drwk = this.mstK.NewRow();
                            drwk["ID"] = Id;
                            drwk["distance"] = distance;
                            drwk["title"] = tio["bbstitle"];
                            drwk["comment"] = tio["comment"];
                            drwk["filename"] = tio["filename"];
                            drwk["kind"] = intKind;
                            drwk["pX"] = Convert.ToInt32(tio["pointX"]);
                            drwk["pY"] = Convert.ToInt32(tio["pointY"]);
                            drwk["address"] = tio["address"];
                            // An ID already in mstK makes Add throw because of the primary key;
                            // the outer catch then reports failure, and rows added before that
                            // point stay in mstK.
                            this.mstK.Rows.Add(drwk);
                            cntr++;

                        }
                    }
                    MessageBox.Show(cntr + " 個データの取り込みが完了しました。", "通知");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "データの取り込みに失敗しました。", "エラー");
                }
            }
        }

        /// <summary>
        /// Opens Datalist with the round and goal distance, then redraws, because the list can edit
        /// records.
        /// </summary>
        private void 走行データ一覧ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Datalist dataFrm = new Datalist();
            dataFrm.frmMain = this;
            dataFrm.round = this.round;
            dataFrm.KYOTO = KYOTO;
            dataFrm.ShowDialog();
            this.dspPic();
        }

        /// <summary>
        /// Reuses the Loc dialog's number field to edit the round. On OK the round is stored in
        /// settings row 0 and the view is redrawn for that round's records.
        /// </summary>
        private void 何回目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Loc frm = new Loc();
            frm.yoko = this.round;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.round = frm.yoko;
                DataRow dr = this.tblPswd.Rows[0];
                dr.BeginEdit();
                dr["round"] = this.round;
                dr.EndEdit();
                dspPic();
            }
        }

        /// <summary>
        /// Opens the list of stations passed for the current round.
        /// </summary>
        private void 通過宿リストToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Syukulist Slst = new Syukulist();
            Slst.frmMain = this;
            Slst.round = this.round;
            Slst.KYOTO = KYOTO;
            Slst.ShowDialog();
        }
        /// <summary>
        /// Imports daily records from an XML file into the current round. With allflg true every
        /// row in the file is added and the round's existing records are deleted first; otherwise
        /// the user picks a date range and only rows in that range are added. New rows reach the
        /// database when SaveTables runs on close.
        /// </summary>
        private void torikomi(bool allflg)
        {
            this.openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "XMLﾌｧｲﾙ(*.xml)|*.xml";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string filename = openFileDialog1.FileName;

                try
                {
                    // The staging table is emptied first, so only this file's rows are considered.
                    this.dTblTio.Rows.Clear();
                    // Start values 30 years after and before today, so the first row's date
                    // replaces both; after the loop they hold the earliest and latest dates in the
                    // file.
                    DateTime fR = DateTime.Today.Date.AddYears(30);
                    DateTime rR = DateTime.Today.Date.AddYears(-30);

                    DataSet ds = new DataSet();
                   
                    using (StreamReader reader =
                        new StreamReader(filename, System.Text.Encoding.UTF8))
                    {
                        XmlReaderSettings settings = new XmlReaderSettings();
                        settings.DtdProcessing = DtdProcessing.Ignore;
                        settings.XmlResolver = null;
                        ds.ReadXml(XmlReader.Create(reader, settings));
                    }

                    int totalRecords = ds.Tables[0].Rows.Count;
                    int cntr = 0;

                    for (int i = 0; i < totalRecords; i++)
                    {

                        DataRow tio = ds.Tables[0].Rows[i];

                        // The date element must convert to DateTime, or the whole import fails in
                        // the catch below.
                        DateTime dt = Convert.ToDateTime(tio["date"]);
                        if (dt.CompareTo(fR) < 0)
                        {
                            fR = dt.Date;
                        }
                        if (dt.CompareTo(rR) > 0)
                        {
                            rR = dt.Date;
                        }
                        // The row's position in the file serves as both its staging ID and its
                        // webID.
                        int Id = i;
                        double distance = 0;
                        try
                        {
                            distance = Convert.ToDouble(tio["distance"]);
                        }
                        catch
                        {
                            distance = 0;
                        }
                        System.Data.DataRow drwk = this.dTblTio.NewRow();
                        drwk["ID"] = Id;
                        drwk["distance"] = distance;
                        drwk["rdate"] = dt;
                        drwk["mem"] = tio["memo"];
                        drwk["webID"] = Id;
                        drwk["upflg"] = false;
                        drwk["delflg"] = false;
                        // Every imported row is assigned to the current round, whatever the file
                        // held.
                        drwk["round"] = this.round;
                        this.dTblTio.Rows.Add(drwk);
                        cntr++;
                    }

                    // With allflg set the range stays the file's full span, so every staged row
                    // gets copied.
                    if (allflg)//全部選んだらtblTrを消去
                    {
                        DataView dailyLst2 = new System.Data.DataView(this.tblTr,"round=" +
                        this.round.ToString(), "ID ASC",
                        System.Data.DataViewRowState.CurrentRows);
                        // Deleted rows leave a CurrentRows view, so deleting item 0 the counted
                        // number of times removes every record of the round.
                        int cnRdr = dailyLst2.Count;
                        for (int di = 0; di < cnRdr; di++)
                        {
                            DataRowView RdrowLst2 = dailyLst2[0];
                            RdrowLst2.BeginEdit();
                            RdrowLst2.Delete();
                            RdrowLst2.EndEdit();
                        }
                    }
                    else
                    {
                        // The term dialog is limited to the file's dates and starts with both ends
                        // on the latest date; Cancel leaves without adding anything.
                        term trm = new term();
                        trm.dateTimePicker1.MinDate = fR;
                        trm.dateTimePicker1.MaxDate = rR;
                        trm.dateTimePicker2.MinDate = fR;
                        trm.dateTimePicker2.MaxDate = rR;
                        trm.dateTimePicker1.Value = rR;
                        trm.dateTimePicker2.Value = rR;
                        if (trm.ShowDialog() == DialogResult.OK)
                        {
                            fR = trm.dateTimePicker1.Value.Date;
                            rR = trm.dateTimePicker2.Value.Date;
                        }
                        else
                        {
                            return;
                        }

                    }
                    // The # delimiters make the filter compare rdate as dates, and ID order keeps
                    // the file's order.
                    this.dVList = new System.Data.DataView(this.dTblTio, "rdate >= #" + fR.ToString()
                        + "# AND rdate <=#" + rR.ToString() + "#",
                        "ID ASC",
                        System.Data.DataViewRowState.CurrentRows);
                    for (int i = 0; i < this.dVList.Count; i++)
                    {
                        // The highest ID is looked up again on each pass, so the new IDs follow on
                        // from the table's maximum and from each other: with a maximum of 7, three
                        // rows get 8, 9 and 10. An empty table starts at 1.
                        System.Data.DataView listAll = new System.Data.DataView(this.tblTr,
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
                        DataRow newr = tblTr.NewRow();
                        DataRowView drwk = dVList[i];
                        newr["ID"] = ID;
                        newr["distance"] = drwk["distance"];
                        newr["rdate"] = drwk["rdate"];
                        newr["mem"] = drwk["mem"];
                        newr["webID"] = drwk["webID"];
                        newr["upflg"] = drwk["upflg"];
                        newr["delflg"] = drwk["delflg"];
                        newr["round"] = drwk["round"];

                        // Changes in tblTr are held in memory until SaveTables.
                        tblTr.Rows.Add(newr);
                    }
                    MessageBox.Show(dVList.Count + " 個データの取り込みが完了しました。", "通知");
                    // Redraws so that the imported distance shows at once.
                    dspPic();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "データの取り込みに失敗しました。", "エラー");
                }
            }
        }

        /// <summary>
        /// Imports the whole file and replaces the round's records.
        /// </summary>
        private void wEB全データ取り込みToolStripMenuItem_Click(object sender, EventArgs e)
        {
             torikomi(true);
        }

        private void wEB一部データ取り込みToolStripMenuItem_Click(object sender, EventArgs e)
        {
             torikomi(false);
   
        }

        /// <summary>
        /// Exports every record of the round.
        /// </summary>
        private void 全データ転送ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tenso(true);
        }

        private void 一部データ転送ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tenso(false);
        }
        /// <summary>
        /// Writes the round's non-deleted records, or those in a chosen date range, to an XML file
        /// as Output/trans elements holding date, distance and memo, then opens the transfer web
        /// page in the default handler.
        /// </summary>
        private void tenso(bool allflg)
        {
            this.saveFileDialog1.Filter = "XMLﾌｧｲﾙ(*.xml)|*.xml";
            this.saveFileDialog1.FileName = "tokaidorundata.xml";
            this.saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string filename = this.saveFileDialog1.FileName;

                    // The file is created as soon as the writer opens, before any range is chosen.
                    XmlTextWriter w = new XmlTextWriter(filename, System.Text.Encoding.UTF8);
                    w.Formatting = Formatting.Indented;

                    // Writes the XML declaration with standalone="yes".
                    w.WriteStartDocument(true);
                    w.WriteStartElement("Output");

                    DateTime start = DateTime.Today.Date;
                    DateTime end = DateTime.Today.Date;
                    string stmt = "delflg=false AND round="+this.round.ToString();
                    DataView dailyLst2 = new System.Data.DataView(this.tblTr,stmt ,"rdate ASC,ID ASC",
                        System.Data.DataViewRowState.CurrentRows);
                    // The first and last dates of the round bound the range dialog; with no
                    // records both stay today.
                    if (dailyLst2.Count > 0)
                    {
                        start = Convert.ToDateTime(dailyLst2[0]["rdate"]);
                        end = Convert.ToDateTime(dailyLst2[dailyLst2.Count - 1]["rdate"]);
                    }

                    if (!allflg)//全てでない場合日付を入力してもらう
                    {

                        term trm = new term();
                        trm.dateTimePicker1.MinDate = start;
                        trm.dateTimePicker1.MaxDate = end;
                        trm.dateTimePicker2.MinDate = start;
                        trm.dateTimePicker2.MaxDate = end;
                        trm.dateTimePicker1.Value = end;
                        trm.dateTimePicker2.Value = end;
                        if (trm.ShowDialog() == DialogResult.OK)
                        {
                            start = trm.dateTimePicker1.Value.Date;
                            end = trm.dateTimePicker2.Value.Date;

                            // Adds the chosen dates to the round filter with # date literals, both
                            // ends inclusive.
                            stmt = "delflg=false AND round="+this.round.ToString() +" AND rdate>=#" + start.ToString() + "# AND rdate<=#" +
                                end.ToString() + "#";
                        }
                        else
                        {
                            // Cancel closes the writer and returns without writing any records or
                            // opening the page.
                            w.Close();
                            return;
                        }
                        
                    }
                    else
                    {
                       stmt = "delflg=false AND round="+this.round.ToString();
                    }
                    dailyLst2 = new System.Data.DataView(this.tblTr, stmt, "rdate ASC,ID ASC",
                        System.Data.DataViewRowState.CurrentRows);
                    for (int i = 0; i < dailyLst2.Count; i++)
                    {
                        w.WriteStartElement("trans");
                        // Dates are written as yyyy/MM/dd and distances to one decimal place.
                        w.WriteElementString("date", string.Format("{0:yyyy/MM/dd}",
                            Convert.ToDateTime(dailyLst2[i]["rdate"])));
                        w.WriteElementString("distance", string.Format("{0:0.0}", dailyLst2[i]["distance"]));
                        w.WriteElementString("memo", dailyLst2[i]["mem"].ToString());
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                    w.Close();

                    // The page is opened only after the file has been closed, and a failure to
                    // open it gets its own message without affecting the written file.
                    try
                    {
                        System.Diagnostics.Process.Start("http://walkdiary.example/tkdtenso.php");
                    }
                    catch
                    {
                        MessageBox.Show("転送ページを開くことができません");
                    }

                }
                catch
                {
                    // Any failure while writing ends up here with one generic message.
                    MessageBox.Show("出力失敗", "通知");
                }

            }

        }

        /// <summary>
        /// Opens the help text file through the shell with its default program; the relative name
        /// is resolved against the current working directory.
        /// </summary>
        private void ヘルプToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                System.Diagnostics.Process.Start("tkdhelp.txt");
            }
            catch
            {
                MessageBox.Show("ヘルプを開くことができません");
            }
        }

        /// <summary>
        /// Opens the web application page in the default browser, with a message if that fails.
        /// </summary>
        private void wEBアプリへToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://walkdiary.example/tkdindex.htm");
            }
            catch
            {
                MessageBox.Show("WEBページを開くことができません");
            }

        }

        /// <summary>
        /// Opens the Ranking dialog with the round, the day count, the goal distance and the
        /// distance in whole metres: 12.3456 km becomes (int)12345.6 = 12345.
        /// </summary>
        private void 全国ランキングToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ranking Rslst = new Ranking();
            Rslst.frmMain = this;
            Rslst.round = this.round;
            Rslst.distance =(int)(this.dstfrm*1000.0);
            Rslst.days = this.dayfrm;
            Rslst.KYOTO = KYOTO;
            Rslst.ShowDialog();

        }

        /// <summary>
        /// Wired to the ticket-purchase item; opens Ranking2 with the same round, distance in
        /// metres, days and goal values as the ranking dialog.
        /// </summary>
        private void vectorのHPへToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ranking2 Rslst = new Ranking2();
            Rslst.frmMain = this;
            Rslst.round = this.round;
            Rslst.distance = (int)(this.dstfrm*1000.0);
            Rslst.days = this.dayfrm;
            Rslst.KYOTO = KYOTO;
            Rslst.ShowDialog();
        }
        



    }


}
