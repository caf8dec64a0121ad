/*
 * Checks the ranking and ticket dialogs: both show a one-line record of round, distance, day and
 * remaining distance, and sending a ranking entry stores nick, city and bumon in the settings row.
 * Opening the web pages from these dialogs shows a message saying the page cannot be opened.
 */
using System;
using System.Windows.Forms;
using MyViewer;
using Xunit;

public class RankingTests
{
    static Action<Form> Send(string nick, string city, int bumon, Action<Form> check = null)
    {
        return f =>
        {
            if (check != null)
            {
                check(f);
            }
            Ui.Get<TextBox>(f, "textBoxNick").Text = nick;
            Ui.Get<TextBox>(f, "textBoxCity").Text = city;
            Ui.Get<NumericUpDown>(f, "numericUpDownBumon").Value = bumon;
            Ui.Click(f, "送信");
            Ui.Click(f, "閉じる");
        };
    }

    [Fact]
    public void RankingShowsTheRecordAndStoresTheEntryThatIsSent()
    {
        string dir = Ui.NewDir();
        Main m = Ui.Start(dir);
        Ui.Enter(m, "10", new DateTime(2026, 5, 1));
        Ui.Enter(m, "5.5", new DateTime(2026, 5, 3));
        string record = null;
        // Cleared so the arrival messages from the entries don't count.
        Ui.Messages.Clear();
        Ui.Menu(m, "全国ランキングへToolStripMenuItem", Send("たびびと", "静岡市", 2, f => record = Ui.Get<Label>(f, "labelRecord").Text));
        // 10 and 5.5 give 15.5 km; entries two days apart make it day 3; 523.4 minus 15.5 leaves
        // 507.9.
        Assert.Equal("1回目  15.5 km  3日目  (三条大橋まで あと 507.9 km)", record);
        Assert.Equal(new[] { "ランキングページを開くことができません" }, Ui.Messages);
        m.Close();

        m = Ui.Start(dir);
        Assert.Equal("たびびと", Ui.Settings(m)["nick"]);
        Assert.Equal("静岡市", Ui.Settings(m)["city"]);
        Assert.Equal(2L, Ui.Settings(m)["bumon"]);
        m.Close();
    }

    [Fact]
    public void AnEmptyNickIsRefusedAndNothingIsStored()
    {
        Main m = Ui.Start(Ui.NewDir());
        // A nick of one space counts as empty.
        Ui.Menu(m, "全国ランキングへToolStripMenuItem", Send(" ", "静岡市", 2));
        Assert.Equal(new[] { "ニックネームを入力してください" }, Ui.Messages);
        Assert.Equal("", Ui.Settings(m)["city"]);
        // Compared through Convert.ToInt64, so the check holds whatever numeric type the column
        // stores.
        Assert.Equal(0L, Convert.ToInt64(Ui.Settings(m)["bumon"]));
        m.Close();
    }

    [Fact]
    public void TicketFormShowsTheRecord()
    {
        Main m = Ui.Start(Ui.NewDir());
        Ui.Enter(m, "10", new DateTime(2026, 5, 1));
        Ui.Enter(m, "5.5", new DateTime(2026, 5, 3));
        string record = null;
        Ui.Messages.Clear();
        Ui.Menu(m, "ランキングの継続ToolStripMenuItem", f =>
        {
            record = Ui.Get<Label>(f, "labelRecord").Text;
            Ui.Click(f, "購入ページへ");
            Ui.Click(f, "閉じる");
        });
        Assert.Equal("1回目  15.5 km  3日目  (三条大橋まで あと 507.9 km)", record);
        Assert.Equal(new[] { "購入ページを開くことができません" }, Ui.Messages);
        m.Close();
    }
}
