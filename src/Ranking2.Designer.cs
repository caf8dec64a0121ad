namespace MyViewer
{
    using System.Windows.Forms;

    partial class Ranking2 : Form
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

        private Label labelRecord;
        private Label label1;
        private Button buttonBuy;
        private Button buttonClose;

        private void InitializeComponent()
        {
            this.labelRecord = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonBuy = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelRecord
            // 
            this.labelRecord.AutoSize = true;
            this.labelRecord.ForeColor = System.Drawing.Color.Teal;
            this.labelRecord.Location = new System.Drawing.Point(12, 12);
            this.labelRecord.Name = "labelRecord";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 42);
            this.label1.Name = "label1";
            this.label1.Text = "ランキングを続けるにはチケットを購入してください。";
            // 
            // buttonBuy
            // 
            this.buttonBuy.Location = new System.Drawing.Point(124, 74);
            this.buttonBuy.Name = "buttonBuy";
            this.buttonBuy.Size = new System.Drawing.Size(95, 23);
            this.buttonBuy.TabIndex = 0;
            this.buttonBuy.Text = "購入ページへ";
            this.buttonBuy.UseVisualStyleBackColor = true;
            this.buttonBuy.Click += new System.EventHandler(this.buttonBuy_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(225, 74);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "閉じる";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // Ranking2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(360, 109);
            this.Controls.Add(this.labelRecord);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonBuy);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Ranking2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "チケットの購入";
            this.Load += new System.EventHandler(this.Ranking2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
