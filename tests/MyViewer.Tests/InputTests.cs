/*
 * Checks the run entry dialog: each accepted distance adds a row to tblTr, moves the position
 * labels and opens one town info form per town passed, while refused values only show a message.
 */
using System;
using System.Windows.Forms;
using MyViewer;
using Xunit;

public class InputTests
{
    [Fact]
    public void EachEntryAddsARowAndAnnouncesEachTownPassedOnce()
    {
        Main m = Ui.Start(Ui.NewDir());
        Ui.Enter(m, "10", new DateTime(2026, 5, 1));
        Assert.Equal(new[] { "品川 に到着しました" }, Ui.Messages);
        Assert.Equal(new[] { "品川" }, Ui.Infos);
        Assert.StartsWith("日本橋から 10.0 km地点", Ui.Text(m, "labelNow"));
        Assert.StartsWith("川崎", Ui.Text(m, "labelNext"));

        Ui.Enter(m, "20", new DateTime(2026, 5, 2));
        // Infos is not cleared between entries: the second 20 km takes the total from 10 to 30 and
        // adds the two towns passed.
        Assert.Equal(new[] { "品川", "川崎", "神奈川" }, Ui.Infos);
        Assert.Equal(2, m.tblTr.Rows.Count);
        Assert.Equal(2L, m.tblTr.Rows[1]["ID"]);
        Assert.StartsWith("日本橋から 30.0 km地点", Ui.Text(m, "labelNow"));
        Assert.StartsWith("保土ヶ谷", Ui.Text(m, "labelNext"));
        m.Close();
    }

    [Fact]
    public void AnEntryThatIsNotADistanceAboveZeroIsRefusedAndTheDialogStays()
    {
        Main m = Ui.Start(Ui.NewDir());
        Action<Form> type(string km)
        {
            return f =>
            {
                Ui.Get<TextBox>(f, "textBoxDst").Text = km;
                Ui.Click(f, "OK");
            };
        }
        // Each refused value leaves the dialog open, so Run hands the next answer to the same
        // form, ending with cancel.
        Ui.Run(() => Ui.Get<Button>(m, "buttonDinput").PerformClick(),
            type(""), type("abc"), type("0"), f => Ui.Click(f, "キャンセル"));
        Assert.Equal(3, Ui.Messages.Count);
        Assert.Empty(m.tblTr.Rows);
        Assert.Equal("走行データなし", Ui.Text(m, "labelLast"));
        m.Close();
    }
}
