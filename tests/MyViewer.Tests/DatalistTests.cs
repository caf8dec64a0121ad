/*
 * Checks the run list dialog and the round and position menus against Main's labels, its tblTr
 * table and the settings row, restarting Main on the same folder to see what was saved.
 */
using System;
using System.Windows.Forms;
using MyViewer;
using Xunit;

public class DatalistTests
{
    [Fact]
    public void EditingAndDeletingInTheRunListChangeMainsDisplayAndAreSaved()
    {
        string dir = Ui.NewDir();
        Main m = Ui.Start(dir);
        Ui.Enter(m, "10", new DateTime(2026, 5, 1));
        Ui.Enter(m, "5", new DateTime(2026, 5, 2));
        string total = null;
        Ui.Menu(m, "走行データ一覧ToolStripMenuItem", f =>
        {
            DataGridView grid = Ui.Get<DataGridView>(f, "dataGridView1");
            // Column 3 holds the running total, so the second row after 10 and 5 reads 15.0.
            total = grid.Rows[1].Cells[3].FormattedValue.ToString();
            grid.Rows[1].Cells[1].Value = 7.0;
            // Moves the current cell to the first row so the delete button acts on that row.
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Ui.Click(f, "削除");
            Ui.Click(f, "閉じる");
        });
        Assert.Equal("15.0", total);
        Assert.StartsWith("日本橋から 7.0 km地点", Ui.Text(m, "labelNow"));
        // The deleted row is only flagged and stays in the table, so the count is still 2 and the
        // position is the edited 7.0 alone.
        Assert.Equal(true, m.tblTr.Rows[0]["delflg"]);
        Assert.Equal(2, m.tblTr.Rows.Count);
        m.Close();

        m = Ui.Start(dir);
        Assert.StartsWith("日本橋から 7.0 km地点", Ui.Text(m, "labelNow"));
        m.Close();
    }

    [Fact]
    public void ASecondRoundStartsFromNihonbashiApartFromTheFirst()
    {
        Main m = Ui.Start(Ui.NewDir());
        Ui.Enter(m, "10", new DateTime(2026, 5, 1));
        Ui.Menu(m, "何回目ToolStripMenuItem", Ui.Number(2));
        Assert.Equal("走行データなし", Ui.Text(m, "labelLast"));
        Assert.Equal(2, Convert.ToInt32(Ui.Settings(m)["round"]));

        Ui.Infos.Clear();
        Ui.Enter(m, "10", new DateTime(2026, 6, 1));
        // Round 2 counts from zero, so 10 km passes the first town again.
        Assert.Equal(new[] { "品川" }, Ui.Infos);
        Assert.StartsWith("日本橋から 10.0 km地点", Ui.Text(m, "labelNow"));
        m.Close();
    }

    [Fact]
    public void PositionChangeMovesTheWindowAndItIsStoredAtClose()
    {
        Main m = Ui.Start(Ui.NewDir());
        Ui.Menu(m, "位置変更ToolStripMenuItem", Ui.Number(123));
        Assert.Equal(123, m.Left);
        m.Close();
        Assert.Equal(123L, Ui.Settings(m)["stx"]);
    }
}
