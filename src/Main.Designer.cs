using System.ComponentModel;

namespace MyViewer
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data.SqlClient;

    partial class Main : Form
    {
        private const double KYOTO = 523.4;
        /// <summary>
        /// Disposeメソッドは、フォームの破棄されたその他のコンポーネントをクリーンアップするオーバーライドです。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        private PictureBox pictureBox1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 画像フォルダ選択ToolStripMenuItem;
        private ToolStripMenuItem 画像一覧表示ToolStripMenuItem;
        private FolderBrowserDialog folderBrowserDialog1;
        private ToolStripMenuItem サブフォルダ含むToolStripMenuItem;
        private Timer timerSS;
        private Label labelNow;
        private ToolStripMenuItem 画像一覧表示リストToolStripMenuItem;
        private Label labelNext;
        private Label labelToG;
        private ToolStripMenuItem スライドショー順番ToolStripMenuItem;
        private ToolStripMenuItem 番号順ToolStripMenuItem;
        private ToolStripMenuItem 都度ランダムToolStripMenuItem;
        private ToolStripMenuItem ランダムリストToolStripMenuItem;
        private ToolStripMenuItem 枠なしToolStripMenuItem;
        private ToolStripMenuItem スライドショーToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 終了ToolStripMenuItem;
        private ToolStripMenuItem 画像に合わせるToolStripMenuItem;
        private ToolStripMenuItem 枠の色ToolStripMenuItem;
        private ToolStripMenuItem アイコン変更ToolStripMenuItem;
        private OpenFileDialog openFileDialog1;
        private ToolStripMenuItem 位置変更ToolStripMenuItem;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 走行データ一覧ToolStripMenuItem;
        private Button buttonDinput;
        private ToolStripMenuItem 通過宿リストToolStripMenuItem;
        private ToolStripMenuItem 設定ToolStripMenuItem;
        private ToolStripMenuItem 何回目ToolStripMenuItem;
        private ToolStripMenuItem ヘルプToolStripMenuItem;
        private Label labelLast;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private double dstfrm;
        private int dayfrm;
        private Label labelNow2;
        private SaveFileDialog saveFileDialog1;
        private ToolStripMenuItem 使い方ToolStripMenuItem;
        private ToolStripMenuItem 全国ランキングToolStripMenuItem;
        private ToolStripMenuItem 全国ランキングへToolStripMenuItem;
        private ToolStripMenuItem ランキングの継続ToolStripMenuItem;
        private ToolStripMenuItem wEBToolStripMenuItem;
        private ToolStripMenuItem wEB全データ取り込みToolStripMenuItem;
        private ToolStripMenuItem wEB一部データ取り込みToolStripMenuItem;
        private ToolStripMenuItem 全データ転送ToolStripMenuItem;
        private ToolStripMenuItem 一部データ転送ToolStripMenuItem;
        private ToolStripMenuItem wEBアプリへToolStripMenuItem;
        private ToolStripMenuItem xMLファイル読み込みToolStripMenuItem;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.画像フォルダ選択ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.画像一覧表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.画像一覧表示リストToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.サブフォルダ含むToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.スライドショー順番ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.番号順ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.都度ランダムToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ランダムリストToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.枠なしToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.スライドショーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.画像に合わせるToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.枠の色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.アイコン変更ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.位置変更ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.timerSS = new System.Windows.Forms.Timer(this.components);
            this.labelNow = new System.Windows.Forms.Label();
            this.labelNext = new System.Windows.Forms.Label();
            this.labelToG = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.走行データ一覧ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.通過宿リストToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全国ランキングToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全国ランキングへToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ランキングの継続ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wEBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wEB全データ取り込みToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wEB一部データ取り込みToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全データ転送ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一部データ転送ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wEBアプリへToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xMLファイル読み込みToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.何回目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.使い方ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonDinput = new System.Windows.Forms.Button();
            this.labelLast = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelNow2 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.pictureBox1.Location = new System.Drawing.Point(10, 36);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(617, 369);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick_1);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.画像フォルダ選択ToolStripMenuItem,
            this.画像一覧表示ToolStripMenuItem,
            this.画像一覧表示リストToolStripMenuItem,
            this.サブフォルダ含むToolStripMenuItem,
            this.スライドショー順番ToolStripMenuItem,
            this.枠なしToolStripMenuItem,
            this.スライドショーToolStripMenuItem,
            this.画像に合わせるToolStripMenuItem,
            this.枠の色ToolStripMenuItem,
            this.アイコン変更ToolStripMenuItem,
            this.位置変更ToolStripMenuItem,
            this.toolStripSeparator1,
            this.終了ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(209, 274);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 画像フォルダ選択ToolStripMenuItem
            // 
            this.画像フォルダ選択ToolStripMenuItem.Name = "画像フォルダ選択ToolStripMenuItem";
            this.画像フォルダ選択ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.画像フォルダ選択ToolStripMenuItem.Text = "画像フォルダ選択";
            this.画像フォルダ選択ToolStripMenuItem.Click += new System.EventHandler(this.画像フォルダ選択ToolStripMenuItem_Click);
            // 
            // 画像一覧表示ToolStripMenuItem
            // 
            this.画像一覧表示ToolStripMenuItem.Name = "画像一覧表示ToolStripMenuItem";
            this.画像一覧表示ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.画像一覧表示ToolStripMenuItem.Text = "画像一覧表示";
            this.画像一覧表示ToolStripMenuItem.Click += new System.EventHandler(this.画像一覧表示ToolStripMenuItem_Click);
            // 
            // 画像一覧表示リストToolStripMenuItem
            // 
            this.画像一覧表示リストToolStripMenuItem.Name = "画像一覧表示リストToolStripMenuItem";
            this.画像一覧表示リストToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.画像一覧表示リストToolStripMenuItem.Text = "画像一覧表示（リスト）";
            this.画像一覧表示リストToolStripMenuItem.Click += new System.EventHandler(this.画像一覧表示リストToolStripMenuItem_Click);
            // 
            // サブフォルダ含むToolStripMenuItem
            // 
            this.サブフォルダ含むToolStripMenuItem.Name = "サブフォルダ含むToolStripMenuItem";
            this.サブフォルダ含むToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.サブフォルダ含むToolStripMenuItem.Text = "サブフォルダ含む";
            this.サブフォルダ含むToolStripMenuItem.Click += new System.EventHandler(this.サブフォルダ含むToolStripMenuItem_Click);
            // 
            // スライドショー順番ToolStripMenuItem
            // 
            this.スライドショー順番ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.番号順ToolStripMenuItem,
            this.都度ランダムToolStripMenuItem,
            this.ランダムリストToolStripMenuItem});
            this.スライドショー順番ToolStripMenuItem.Name = "スライドショー順番ToolStripMenuItem";
            this.スライドショー順番ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.スライドショー順番ToolStripMenuItem.Text = "スライドショー順番";
            this.スライドショー順番ToolStripMenuItem.MouseEnter += new System.EventHandler(this.スライドショー順番ToolStripMenuItem_MouseEnter);
            // 
            // 番号順ToolStripMenuItem
            // 
            this.番号順ToolStripMenuItem.Name = "番号順ToolStripMenuItem";
            this.番号順ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.番号順ToolStripMenuItem.Text = "番号順";
            this.番号順ToolStripMenuItem.Click += new System.EventHandler(this.番号順ToolStripMenuItem_Click);
            // 
            // 都度ランダムToolStripMenuItem
            // 
            this.都度ランダムToolStripMenuItem.Name = "都度ランダムToolStripMenuItem";
            this.都度ランダムToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.都度ランダムToolStripMenuItem.Text = "都度ランダム";
            this.都度ランダムToolStripMenuItem.Click += new System.EventHandler(this.都度ランダムToolStripMenuItem_Click);
            // 
            // ランダムリストToolStripMenuItem
            // 
            this.ランダムリストToolStripMenuItem.Name = "ランダムリストToolStripMenuItem";
            this.ランダムリストToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.ランダムリストToolStripMenuItem.Text = "ランダムリスト";
            this.ランダムリストToolStripMenuItem.Click += new System.EventHandler(this.ランダムリストToolStripMenuItem_Click);
            // 
            // 枠なしToolStripMenuItem
            // 
            this.枠なしToolStripMenuItem.Name = "枠なしToolStripMenuItem";
            this.枠なしToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.枠なしToolStripMenuItem.Text = "枠なし";
            this.枠なしToolStripMenuItem.Click += new System.EventHandler(this.枠なしToolStripMenuItem_Click);
            // 
            // スライドショーToolStripMenuItem
            // 
            this.スライドショーToolStripMenuItem.Name = "スライドショーToolStripMenuItem";
            this.スライドショーToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.スライドショーToolStripMenuItem.Text = "スライドショー";
            this.スライドショーToolStripMenuItem.Click += new System.EventHandler(this.スライドショーToolStripMenuItem_Click);
            // 
            // 画像に合わせるToolStripMenuItem
            // 
            this.画像に合わせるToolStripMenuItem.Name = "画像に合わせるToolStripMenuItem";
            this.画像に合わせるToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.画像に合わせるToolStripMenuItem.Text = "画像に合わせる";
            this.画像に合わせるToolStripMenuItem.Click += new System.EventHandler(this.画像に合わせるToolStripMenuItem_Click);
            // 
            // 枠の色ToolStripMenuItem
            // 
            this.枠の色ToolStripMenuItem.Name = "枠の色ToolStripMenuItem";
            this.枠の色ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.枠の色ToolStripMenuItem.Text = "枠色変更";
            this.枠の色ToolStripMenuItem.Click += new System.EventHandler(this.枠の色ToolStripMenuItem_Click);
            // 
            // アイコン変更ToolStripMenuItem
            // 
            this.アイコン変更ToolStripMenuItem.Name = "アイコン変更ToolStripMenuItem";
            this.アイコン変更ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.アイコン変更ToolStripMenuItem.Text = "アイコン変更";
            this.アイコン変更ToolStripMenuItem.Click += new System.EventHandler(this.アイコン変更ToolStripMenuItem_Click);
            // 
            // 位置変更ToolStripMenuItem
            // 
            this.位置変更ToolStripMenuItem.Name = "位置変更ToolStripMenuItem";
            this.位置変更ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.位置変更ToolStripMenuItem.Text = "位置変更";
            this.位置変更ToolStripMenuItem.Click += new System.EventHandler(this.位置変更ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(205, 6);
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.終了ToolStripMenuItem.Text = "終了";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // timerSS
            // 
            this.timerSS.Interval = 1000;
            this.timerSS.Tick += new System.EventHandler(this.timerSS_Tick);
            // 
            // labelNow
            // 
            this.labelNow.AutoSize = true;
            this.labelNow.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNow.Location = new System.Drawing.Point(121, 443);
            this.labelNow.Name = "labelNow";
            this.labelNow.Size = new System.Drawing.Size(55, 13);
            this.labelNow.TabIndex = 3;
            this.labelNow.Text = "labelNow";
            // 
            // labelNext
            // 
            this.labelNext.AutoSize = true;
            this.labelNext.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNext.Location = new System.Drawing.Point(121, 490);
            this.labelNext.Name = "labelNext";
            this.labelNext.Size = new System.Drawing.Size(58, 13);
            this.labelNext.TabIndex = 4;
            this.labelNext.Text = "labelNext";
            // 
            // labelToG
            // 
            this.labelToG.AutoSize = true;
            this.labelToG.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelToG.Location = new System.Drawing.Point(121, 514);
            this.labelToG.Name = "labelToG";
            this.labelToG.Size = new System.Drawing.Size(56, 13);
            this.labelToG.TabIndex = 5;
            this.labelToG.Text = "labelToG";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.走行データ一覧ToolStripMenuItem,
            this.通過宿リストToolStripMenuItem,
            this.全国ランキングToolStripMenuItem,
            this.wEBToolStripMenuItem,
            this.設定ToolStripMenuItem,
            this.ヘルプToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(637, 26);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 走行データ一覧ToolStripMenuItem
            // 
            this.走行データ一覧ToolStripMenuItem.Name = "走行データ一覧ToolStripMenuItem";
            this.走行データ一覧ToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.走行データ一覧ToolStripMenuItem.Text = "走行データ一覧";
            this.走行データ一覧ToolStripMenuItem.Click += new System.EventHandler(this.走行データ一覧ToolStripMenuItem_Click);
            // 
            // 通過宿リストToolStripMenuItem
            // 
            this.通過宿リストToolStripMenuItem.Name = "通過宿リストToolStripMenuItem";
            this.通過宿リストToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.通過宿リストToolStripMenuItem.Text = "通過宿リスト";
            this.通過宿リストToolStripMenuItem.Click += new System.EventHandler(this.通過宿リストToolStripMenuItem_Click);
            // 
            // 全国ランキングToolStripMenuItem
            // 
            this.全国ランキングToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全国ランキングへToolStripMenuItem,
            this.ランキングの継続ToolStripMenuItem});
            this.全国ランキングToolStripMenuItem.Name = "全国ランキングToolStripMenuItem";
            this.全国ランキングToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.全国ランキングToolStripMenuItem.Text = "全国ランキング";
            // 
            // 全国ランキングへToolStripMenuItem
            // 
            this.全国ランキングへToolStripMenuItem.Name = "全国ランキングへToolStripMenuItem";
            this.全国ランキングへToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.全国ランキングへToolStripMenuItem.Text = "全国ランキングへ";
            this.全国ランキングへToolStripMenuItem.Click += new System.EventHandler(this.全国ランキングToolStripMenuItem_Click);
            // 
            // ランキングの継続ToolStripMenuItem
            // 
            this.ランキングの継続ToolStripMenuItem.Name = "ランキングの継続ToolStripMenuItem";
            this.ランキングの継続ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.ランキングの継続ToolStripMenuItem.Text = "チケットの購入";
            this.ランキングの継続ToolStripMenuItem.Click += new System.EventHandler(this.vectorのHPへToolStripMenuItem_Click);
            // 
            // wEBToolStripMenuItem
            // 
            this.wEBToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wEB全データ取り込みToolStripMenuItem,
            this.wEB一部データ取り込みToolStripMenuItem,
            this.全データ転送ToolStripMenuItem,
            this.一部データ転送ToolStripMenuItem,
            this.wEBアプリへToolStripMenuItem});
            this.wEBToolStripMenuItem.Name = "wEBToolStripMenuItem";
            this.wEBToolStripMenuItem.Size = new System.Drawing.Size(44, 22);
            this.wEBToolStripMenuItem.Text = "WEB";
            // 
            // wEB全データ取り込みToolStripMenuItem
            // 
            this.wEB全データ取り込みToolStripMenuItem.Name = "wEB全データ取り込みToolStripMenuItem";
            this.wEB全データ取り込みToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.wEB全データ取り込みToolStripMenuItem.Text = "WEB全データ取り込み";
            this.wEB全データ取り込みToolStripMenuItem.Click += new System.EventHandler(this.wEB全データ取り込みToolStripMenuItem_Click);
            // 
            // wEB一部データ取り込みToolStripMenuItem
            // 
            this.wEB一部データ取り込みToolStripMenuItem.Name = "wEB一部データ取り込みToolStripMenuItem";
            this.wEB一部データ取り込みToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.wEB一部データ取り込みToolStripMenuItem.Text = "WEB一部データ取り込み";
            this.wEB一部データ取り込みToolStripMenuItem.Click += new System.EventHandler(this.wEB一部データ取り込みToolStripMenuItem_Click);
            // 
            // 全データ転送ToolStripMenuItem
            // 
            this.全データ転送ToolStripMenuItem.Name = "全データ転送ToolStripMenuItem";
            this.全データ転送ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.全データ転送ToolStripMenuItem.Text = "全データ転送";
            this.全データ転送ToolStripMenuItem.Click += new System.EventHandler(this.全データ転送ToolStripMenuItem_Click);
            // 
            // 一部データ転送ToolStripMenuItem
            // 
            this.一部データ転送ToolStripMenuItem.Name = "一部データ転送ToolStripMenuItem";
            this.一部データ転送ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.一部データ転送ToolStripMenuItem.Text = "一部データ転送";
            this.一部データ転送ToolStripMenuItem.Click += new System.EventHandler(this.一部データ転送ToolStripMenuItem_Click);
            // 
            // wEBアプリへToolStripMenuItem
            // 
            this.wEBアプリへToolStripMenuItem.Name = "wEBアプリへToolStripMenuItem";
            this.wEBアプリへToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.wEBアプリへToolStripMenuItem.Text = "WEBアプリへ";
            this.wEBアプリへToolStripMenuItem.Click += new System.EventHandler(this.wEBアプリへToolStripMenuItem_Click);
            // 
            // 設定ToolStripMenuItem
            // 
            this.設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.何回目ToolStripMenuItem,
            this.xMLファイル読み込みToolStripMenuItem});
            this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            this.設定ToolStripMenuItem.Size = new System.Drawing.Size(44, 22);
            this.設定ToolStripMenuItem.Text = "設定";
            // 
            // 何回目ToolStripMenuItem
            // 
            this.何回目ToolStripMenuItem.Name = "何回目ToolStripMenuItem";
            this.何回目ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.何回目ToolStripMenuItem.Text = "何回目?";
            this.何回目ToolStripMenuItem.Click += new System.EventHandler(this.何回目ToolStripMenuItem_Click);
            // 
            // xMLファイル読み込みToolStripMenuItem
            // 
            this.xMLファイル読み込みToolStripMenuItem.Name = "xMLファイル読み込みToolStripMenuItem";
            this.xMLファイル読み込みToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.xMLファイル読み込みToolStripMenuItem.Text = "XMLファイル読み込み";
            this.xMLファイル読み込みToolStripMenuItem.Click += new System.EventHandler(this.xMLファイル読み込みToolStripMenuItem_Click);
            // 
            // ヘルプToolStripMenuItem
            // 
            this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.使い方ToolStripMenuItem});
            this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(56, 22);
            this.ヘルプToolStripMenuItem.Text = "ヘルプ";
            // 
            // 使い方ToolStripMenuItem
            // 
            this.使い方ToolStripMenuItem.Name = "使い方ToolStripMenuItem";
            this.使い方ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.使い方ToolStripMenuItem.Text = "使い方";
            this.使い方ToolStripMenuItem.Click += new System.EventHandler(this.ヘルプToolStripMenuItem_Click);
            // 
            // buttonDinput
            // 
            this.buttonDinput.Location = new System.Drawing.Point(505, 422);
            this.buttonDinput.Name = "buttonDinput";
            this.buttonDinput.Size = new System.Drawing.Size(107, 21);
            this.buttonDinput.TabIndex = 2;
            this.buttonDinput.Text = "走行データ入力";
            this.buttonDinput.UseVisualStyleBackColor = true;
            this.buttonDinput.Click += new System.EventHandler(this.buttonDinput_Click);
            this.buttonDinput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonDinput_KeyDown);
            // 
            // labelLast
            // 
            this.labelLast.AutoSize = true;
            this.labelLast.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelLast.Location = new System.Drawing.Point(121, 419);
            this.labelLast.Name = "labelLast";
            this.labelLast.Size = new System.Drawing.Size(56, 13);
            this.labelLast.TabIndex = 7;
            this.labelLast.Text = "labelLast";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Teal;
            this.label1.Location = new System.Drawing.Point(33, 419);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "最終日付：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.Teal;
            this.label2.Location = new System.Drawing.Point(33, 514);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "三条大橋まで：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.Teal;
            this.label3.Location = new System.Drawing.Point(33, 490);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "次の宿：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.Teal;
            this.label4.Location = new System.Drawing.Point(33, 443);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "現在位置：";
            // 
            // labelNow2
            // 
            this.labelNow2.AutoSize = true;
            this.labelNow2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNow2.Location = new System.Drawing.Point(130, 461);
            this.labelNow2.Name = "labelNow2";
            this.labelNow2.Size = new System.Drawing.Size(62, 13);
            this.labelNow2.TabIndex = 12;
            this.labelNow2.Text = "labelNow2";
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(637, 545);
            this.Controls.Add(this.labelNow2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelLast);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.labelToG);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelNext);
            this.Controls.Add(this.labelNow);
            this.Controls.Add(this.buttonDinput);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "東海道五十三次の旅";
            this.Load += new System.EventHandler(this.Main_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.LocationChanged += new System.EventHandler(this.Main_LocationChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Main_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
