namespace MS
{
    partial class GdsNewFrm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.GdsTitleLbl = new System.Windows.Forms.Label();
            this.MdoExitBtn = new System.Windows.Forms.Button();
            this.GdsBarcodeLbl = new System.Windows.Forms.Label();
            this.GdsCountLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // GdsTitleLbl
            // 
            this.GdsTitleLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.GdsTitleLbl.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GdsTitleLbl.Location = new System.Drawing.Point(12, 46);
            this.GdsTitleLbl.Name = "GdsTitleLbl";
            this.GdsTitleLbl.Size = new System.Drawing.Size(260, 33);
            this.GdsTitleLbl.TabIndex = 0;
            this.GdsTitleLbl.Text = "상품 바코드 미등록";
            this.GdsTitleLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MdoExitBtn
            // 
            this.MdoExitBtn.BackColor = System.Drawing.Color.Silver;
            this.MdoExitBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoExitBtn.Location = new System.Drawing.Point(113, 198);
            this.MdoExitBtn.Name = "MdoExitBtn";
            this.MdoExitBtn.Size = new System.Drawing.Size(61, 30);
            this.MdoExitBtn.TabIndex = 1;
            this.MdoExitBtn.Text = "확인";
            this.MdoExitBtn.UseVisualStyleBackColor = false;
            this.MdoExitBtn.Click += new System.EventHandler(this.MdoExitBtn_Click);
            this.MdoExitBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoExitBtn_KeyDown);
            // 
            // GdsBarcodeLbl
            // 
            this.GdsBarcodeLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.GdsBarcodeLbl.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GdsBarcodeLbl.Location = new System.Drawing.Point(75, 116);
            this.GdsBarcodeLbl.Name = "GdsBarcodeLbl";
            this.GdsBarcodeLbl.Size = new System.Drawing.Size(134, 25);
            this.GdsBarcodeLbl.TabIndex = 2;
            this.GdsBarcodeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GdsCountLbl
            // 
            this.GdsCountLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.GdsCountLbl.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GdsCountLbl.Location = new System.Drawing.Point(113, 150);
            this.GdsCountLbl.Name = "GdsCountLbl";
            this.GdsCountLbl.Size = new System.Drawing.Size(61, 18);
            this.GdsCountLbl.TabIndex = 3;
            this.GdsCountLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GdsNewFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.GdsCountLbl);
            this.Controls.Add(this.GdsBarcodeLbl);
            this.Controls.Add(this.MdoExitBtn);
            this.Controls.Add(this.GdsTitleLbl);
            this.MaximizeBox = false;
            this.Name = "GdsNewFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "바코드 오류 확인";
            this.Load += new System.EventHandler(this.GdsNewFrm_Load);
            this.Activated += new System.EventHandler(this.GdsNewFrm_Activated);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label GdsTitleLbl;
        private System.Windows.Forms.Button MdoExitBtn;
        private System.Windows.Forms.Label GdsBarcodeLbl;
        private System.Windows.Forms.Label GdsCountLbl;
    }
}
