/*
 * Checks the XML export and the two imports of run data, and the loading of route points into
 * mstK. Exported runs are read back into other rounds, whole or by a date range, and compared
 * through the position labels; the route files are written by hand from one record template.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using MyViewer;
using Xunit;

public class XmlTests
{
    [Fact]
    public void ARoundExportedAndImportedAgainShowsTheSamePosition()
    {
        string dir = Ui.NewDir();
        string file = Path.Combine(dir, "runs.xml");
        Main m = Ui.Start(dir);
        Ui.Enter(m, "10", new DateTime(2026, 5, 1), "晴れ");
        Ui.Enter(m, "5", new DateTime(2026, 5, 2), "雨");
        Ui.Menu(m, "全データ転送ToolStripMenuItem", Ui.File(file));
        XmlDocument doc = new XmlDocument();
        doc.Load(file);
        // Each run is a trans element under Output, with the distance written with one decimal.
        XmlNodeList trans = doc.SelectNodes("/Output/trans");
        Assert.Equal(2, trans.Count);
        Assert.Equal("2026/05/01", trans[0]["date"].InnerText);
        Assert.Equal("10.0", trans[0]["distance"].InnerText);
        Assert.Equal("晴れ", trans[0]["memo"].InnerText);

        // Round 2 holds an entry of its own, which the whole import replaces.
        Ui.Menu(m, "何回目ToolStripMenuItem", Ui.Number(2));
        Ui.Enter(m, "3", new DateTime(2026, 6, 1));
        Ui.Messages.Clear();
        Ui.Menu(m, "wEB全データ取り込みToolStripMenuItem", Ui.File(file));
        Assert.Equal(new[] { "2 個データの取り込みが完了しました。" }, Ui.Messages);
        // The whole import drops round 2's own 3 km, so the position is the file's 10 plus 5.
        Assert.StartsWith("日本橋から 15.0 km地点", Ui.Text(m, "labelNow"));
        Assert.StartsWith("2026/05/02", Ui.Text(m, "labelLast"));

        // Round 3 takes only the first day of the file.
        Ui.Menu(m, "何回目ToolStripMenuItem", Ui.Number(3));
        Ui.Menu(m, "wEB一部データ取り込みToolStripMenuItem", Ui.File(file), f =>
        {
            // Both ends of the range are the first day, so only its 10 km come in.
            Ui.Get<DateTimePicker>(f, "dateTimePicker1").Value = new DateTime(2026, 5, 1);
            Ui.Get<DateTimePicker>(f, "dateTimePicker2").Value = new DateTime(2026, 5, 1);
            Ui.Click(f, "OK");
        });
        Assert.StartsWith("日本橋から 10.0 km地点", Ui.Text(m, "labelNow"));
        m.Close();
    }

    [Fact]
    public void RoutePointsLoadUntilAnIdAlreadyInTheRoute()
    {
        string dir = Ui.NewDir();
        string good = Path.Combine(dir, "points.xml");
        string dup = Path.Combine(dir, "dup.xml");
        string rec = "<rec><bbsID>{0}</bbsID><kind>{1}</kind><distance>{2}</distance><bbstitle>{3}</bbstitle>"
            + "<comment></comment><filename></filename><pointX>500</pointX><pointY>90</pointY><address>横浜</address></rec>";
        File.WriteAllText(good, "<data>" + string.Format(rec, 1001, 3, 12.0, "六郷の渡し")
            + string.Format(rec, 1002, 1, 13.0, "看板") + string.Format(rec, 1003, 2, 14.0, "鶴見") + "</data>");
        File.WriteAllText(dup, "<data>" + string.Format(rec, 1004, 3, 20.0, "生麦")
            + string.Format(rec, 1, 2, 0.0, "日本橋") + "</data>");
        Main m = Ui.Start(dir);
        Ui.Menu(m, "xMLファイル読み込みToolStripMenuItem", Ui.File(good));
        // Three records but two taken: record 1002 is the one left out, as the Find below shows.
        Assert.Equal(new[] { "2 個データの取り込みが完了しました。" }, Ui.Messages);
        Assert.Equal(57, m.mstK.Rows.Count);
        Assert.Null(m.mstK.Rows.Find(1002));

        Ui.Messages.Clear();
        Ui.Menu(m, "xMLファイル読み込みToolStripMenuItem", Ui.File(dup));
        // ID 1 is already in the route, so loading fails there, yet 1004 before it has been added.
        Assert.EndsWith("データの取り込みに失敗しました。", Assert.Single(Ui.Messages));
        Assert.Equal("生麦", m.mstK.Rows.Find(1004)["title"]);
        m.Close();
    }
}
