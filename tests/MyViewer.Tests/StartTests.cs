/*
 * Checks what a first start on an empty folder shows and creates, and that round, ranking id, runs
 * and memos saved on exit come back on the next start.
 */
using System;
using MyViewer;
using Xunit;

public class StartTests
{
    [Fact]
    public void FreshStartShowsNihonbashiAndAddsTheRankingColumns()
    {
        Main m = Ui.Start(Ui.NewDir());
        Assert.Equal("走行データなし", Ui.Text(m, "labelLast"));
        Assert.StartsWith("日本橋から 0.0 km地点", Ui.Text(m, "labelNow"));
        Assert.StartsWith("あと 523.4 km", Ui.Text(m, "labelToG"));
        Assert.Equal(23, m.tblPswd.Columns.Count);
        // The ranking id is made at the first start; the second test shows it is kept, not made
        // anew.
        Assert.StartsWith("win", Ui.Settings(m)["rnkid"].ToString());
        m.Close();
    }

    [Fact]
    public void WhatTheFirstStartSavedIsReadBackOnTheNext()
    {
        string dir = Ui.NewDir();
        Main m = Ui.Start(dir);
        string rnkid = Ui.Settings(m)["rnkid"].ToString();
        Ui.Menu(m, "何回目ToolStripMenuItem", Ui.Number(3));
        Ui.Enter(m, "12.5", new DateTime(2026, 4, 1), "雨");
        // Leaves through the exit menu item, which saves what the next start reads.
        Ui.Menu(m, "終了ToolStripMenuItem");

        m = Ui.Start(dir);
        Assert.Equal(3, m.round);
        Assert.Equal(rnkid, Ui.Settings(m)["rnkid"].ToString());
        Assert.StartsWith("日本橋から 12.5 km地点", Ui.Text(m, "labelNow"));
        Assert.Equal("雨", m.tblTr.Rows[0]["mem"]);
        m.Close();
    }
}
