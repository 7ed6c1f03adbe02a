namespace MS
{
    partial class PrintSuFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.WelderixExitBtn = new System.Windows.Forms.Button();
            this.WelderixTitleLbl = new System.Windows.Forms.Label();
            this.WelderixSuTxt = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // WelderixExitBtn
            // 
            this.WelderixExitBtn.BackColor = System.Drawing.Color.Silver;
            this.WelderixExitBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixExitBtn.Location = new System.Drawing.Point(113, 192);
            this.WelderixExitBtn.Name = "WelderixExitBtn";
            this.WelderixExitBtn.Size = new System.Drawing.Size(61, 30);
            this.WelderixExitBtn.TabIndex = 1;
            this.WelderixExitBtn.Text = "확인";
            this.WelderixExitBtn.UseVisualStyleBackColor = false;
            this.WelderixExitBtn.Click += new System.EventHandler(this.WelderixExitBtn_Click);
            this.WelderixExitBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixExitBtn_KeyDown);
            // 
            // WelderixTitleLbl
            // 
            this.WelderixTitleLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.WelderixTitleLbl.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixTitleLbl.Location = new System.Drawing.Point(12, 40);
            this.WelderixTitleLbl.Name = "WelderixTitleLbl";
            this.WelderixTitleLbl.Size = new System.Drawing.Size(260, 33);
            this.WelderixTitleLbl.TabIndex = 2;
            this.WelderixTitleLbl.Text = "배달 전표 인쇄 매수";
            this.WelderixTitleLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WelderixSuTxt
            // 
            this.WelderixSuTxt.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixSuTxt.Location = new System.Drawing.Point(91, 110);
            this.WelderixSuTxt.Name = "WelderixSuTxt";
            this.WelderixSuTxt.Size = new System.Drawing.Size(38, 25);
            this.WelderixSuTxt.TabIndex = 0;
            this.WelderixSuTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.WelderixSuTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixSuTxt_KeyDown);
            this.WelderixSuTxt.Leave += new System.EventHandler(this.WelderixSuTxt_Leave);
            this.WelderixSuTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WelderixSuTxt_KeyPress);
            this.WelderixSuTxt.Enter += new System.EventHandler(this.WelderixSuTxt_Enter);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label10.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label10.Location = new System.Drawing.Point(132, 110);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 25);
            this.label10.TabIndex = 3;
            this.label10.Text = "장 (1~3)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PrintSuFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.WelderixSuTxt);
            this.Controls.Add(this.WelderixExitBtn);
            this.Controls.Add(this.WelderixTitleLbl);
            this.MaximizeBox = false;
            this.Name = "PrintSuFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "인쇄매수";
            this.Load += new System.EventHandler(this.PrintSuFrm_Load);
            this.Activated += new System.EventHandler(this.PrintSuFrm_Activated);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button WelderixExitBtn;
        private System.Windows.Forms.Label WelderixTitleLbl;
        private System.Windows.Forms.TextBox WelderixSuTxt;
        private System.Windows.Forms.Label label10;
    }
}
