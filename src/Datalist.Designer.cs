namespace MyViewer
{
    using System.Windows.Forms;

    partial class Datalist : Form
    {
        /// <summary>
        /// Disposeメソッドは、フォームの破棄されたその他のコンポーネントをクリーンアップするオーバーライドです。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnDate;
        private DataGridViewTextBoxColumn ColumnDst;
        private DataGridViewTextBoxColumn ColumnMem;
        private DataGridViewTextBoxColumn ColumnTotal;
        private Button buttonDel;
        private Button buttonClose;

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ColumnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonDel = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnDate,
            this.ColumnDst,
            this.ColumnMem,
            this.ColumnTotal});
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(460, 300);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // ColumnDate
            // 
            this.ColumnDate.DataPropertyName = "rdate";
            this.ColumnDate.DefaultCellStyle.Format = "yyyy/MM/dd";
            this.ColumnDate.HeaderText = "日付";
            this.ColumnDate.Name = "ColumnDate";
            this.ColumnDate.Width = 90;
            // 
            // ColumnDst
            // 
            this.ColumnDst.DataPropertyName = "distance";
            this.ColumnDst.DefaultCellStyle.Format = "0.0";
            this.ColumnDst.HeaderText = "km";
            this.ColumnDst.Name = "ColumnDst";
            this.ColumnDst.Width = 60;
            // 
            // ColumnMem
            // 
            this.ColumnMem.DataPropertyName = "mem";
            this.ColumnMem.HeaderText = "メモ";
            this.ColumnMem.Name = "ColumnMem";
            this.ColumnMem.Width = 220;
            // 
            // ColumnTotal
            // 
            this.ColumnTotal.HeaderText = "累計 km";
            this.ColumnTotal.Name = "ColumnTotal";
            this.ColumnTotal.ReadOnly = true;
            this.ColumnTotal.Width = 70;
            // 
            // buttonDel
            // 
            this.buttonDel.Location = new System.Drawing.Point(316, 322);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(75, 23);
            this.buttonDel.TabIndex = 1;
            this.buttonDel.Text = "削除";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(397, 322);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "閉じる";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // Datalist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(484, 357);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.buttonDel);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Datalist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "走行データ一覧";
            this.Load += new System.EventHandler(this.Datalist_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Datalist_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
