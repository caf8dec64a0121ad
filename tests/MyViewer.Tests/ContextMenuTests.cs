/*
 * Exercises Main's picture, frame colour and icon menus through Ui, which clicks each item and
 * answers the dialog it opens with the given actions in turn. Pictures builds a folder of three
 * images and a text file and points the folder dialog at it, so clicking OK loads that folder. The
 * icon test restarts Main on the same folder to read back what Close stored.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using MyViewer;
using Xunit;

public class ContextMenuTests
{
    /// <summary>
    /// Accepts the folder dialog as it opens, so the folder taken is the one Pictures set as the
    /// starting place.
    /// </summary>
    static readonly Action<Form> OK = f => Ui.Click(f, "OK");

    /// <summary>A folder with two pictures, one in a subfolder and a text file.</summary>
    static string Pictures()
    {
        string dir = Ui.NewDir();
        Directory.CreateDirectory(Path.Combine(dir, "sub"));
        new Bitmap(40, 30).Save(Path.Combine(dir, "b.png"), ImageFormat.Png);
        new Bitmap(40, 30).Save(Path.Combine(dir, "A.JPG"), ImageFormat.Jpeg);
        new Bitmap(40, 30).Save(Path.Combine(dir, "sub", "c.gif"), ImageFormat.Gif);
        File.WriteAllText(Path.Combine(dir, "memo.txt"), "");
        // The folder dialog starts in the user's pictures folder.
        Environment.SetEnvironmentVariable("XDG_PICTURES_DIR", dir);
        return dir;
    }

    [Fact]
    public void PictureFolderCollectsThePicturesInOrderWithAndWithoutSubfolders()
    {
        string dir = Pictures();
        Main m = Ui.Start(Ui.NewDir());
        Ui.Menu(m, "画像フォルダ選択ToolStripMenuItem", OK);
        Assert.Equal(new[] { "A.JPG", "b.png", Path.Combine("sub", "c.gif") },
            m.picList.ConvertAll(p => p.Substring(dir.Length + 1)));

        // The first load included sub/c.gif, so this click turns subfolders off for the next load.
        Ui.Menu(m, "サブフォルダ含むToolStripMenuItem");
        Ui.Menu(m, "画像フォルダ選択ToolStripMenuItem", OK);
        Assert.Equal(new[] { "A.JPG", "b.png" }, m.picList.ConvertAll(p => p.Substring(dir.Length + 1)));
        m.Close();
    }

    [Fact]
    public void PictureListShowsAThumbnailEachAndChoosingOneSetsThePlace()
    {
        Pictures();
        Main m = Ui.Start(Ui.NewDir());
        Ui.Menu(m, "ランダムリストToolStripMenuItem");
        Ui.Menu(m, "画像フォルダ選択ToolStripMenuItem", OK);
        // The shuffled order, fixed so that the place differs from the picture's index.
        m.dspList.Clear();
        m.dspList.AddRange(new[] { 2, 0, 1 });
        int shown = 0;
        Ui.Menu(m, "画像一覧表示ToolStripMenuItem", f =>
        {
            ListView list = Ui.Get<ListView>(f, "listView1");
            shown = list.LargeImageList.Images.Count;
            // Item 1 is picture 1, which sits at place 2 of the order 2, 0, 1, so picNo must
            // become 2 rather than 1.
            list.Items[1].Selected = true;
            Ui.Click(f, "閉じる");
        });
        Assert.Equal(3, shown);
        Assert.Equal(2, m.picNo);
        m.Close();
    }

    [Fact]
    public void FrameColourAndIconAreSetAndStoredAtClose()
    {
        string dir = Ui.NewDir();
        string ico = Path.Combine(dir, "walk.ico");
        using (FileStream fs = File.Create(ico))
        {
            SystemIcons.Information.Save(fs);
        }
        Main m = Ui.Start(dir);
        Icon before = m.Icon;
        Ui.Menu(m, "枠なしToolStripMenuItem");
        Ui.Menu(m, "枠の色ToolStripMenuItem", f =>
        {
            Ui.Get<ListBox>(f, "listBox1").SelectedItem = "Tomato";
            Ui.Click(f, "OK");
        });
        // Compared as ARGB because a named Color and one built from values are not equal even when
        // their values match.
        Assert.Equal(Color.Tomato.ToArgb(), m.BackColor.ToArgb());
        Ui.Menu(m, "アイコン変更ToolStripMenuItem", Ui.File(ico));
        Assert.NotSame(before, m.Icon);
        m.Close();

        Assert.Equal("Tomato", Ui.Settings(m)["colname"]);
        m = Ui.Start(dir);
        Assert.Equal(ico, Ui.Settings(m)["iconname"]);
        Assert.Equal("Tomato", Ui.Settings(m)["colname"]);
        m.Close();
    }
}
