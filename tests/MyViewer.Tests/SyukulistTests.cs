/*
 * Checks the list of towns reached: one row per town with its distance and the date and day of the
 * entry that reached it, and a double click opens that town's info form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MyViewer;
using Xunit;

public class SyukulistTests
{
    [Fact]
    public void ListsEachTownReachedWithTheDateAndDayOfTheEntryThatReachedIt()
    {
        Main m = Ui.Start(Ui.NewDir());
        Ui.Enter(m, "3", new DateTime(2026, 5, 1));
        Ui.Enter(m, "6", new DateTime(2026, 5, 3));
        Ui.Enter(m, "2", new DateTime(2026, 5, 6));
        List<string> rows = new List<string>();
        Ui.Infos.Clear();
        Ui.Menu(m, "通過宿リストToolStripMenuItem", f =>
        {
            ListView list = Ui.Get<ListView>(f, "listView1");
            foreach (ListViewItem item in list.Items)
            {
                rows.Add(item.Text + " " + item.SubItems[1].Text + " " + item.SubItems[2].Text.Substring(0, 10) + " " + item.SubItems[3].Text);
            }
            list.Items[1].Selected = true;
            // OnDoubleClick is protected, so it is called through reflection to stand for a double
            // click.
            list.GetType().GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(list, new object[] { EventArgs.Empty });
            Ui.Click(f, "閉じる");
        });
        // Totals are 3, 9 and 11 km: the start town is dated by the first entry, and 品川 at 8.3 by
        // the second, which first passed it.
        Assert.Equal(new[] { "日本橋 0.0 2026/05/01 1日目", "品川 8.3 2026/05/03 3日目" }, rows);
        Assert.Equal(new[] { "品川" }, Ui.Infos);
        m.Close();
    }
}
