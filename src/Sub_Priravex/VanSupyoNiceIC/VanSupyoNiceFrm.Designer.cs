namespace MS
{
	partial class VanSupyoNiceFrm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button WelderixExitBtn;
		internal System.Windows.Forms.Label Label1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.WelderixExitBtn = new System.Windows.Forms.Button();
			this.Label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			// WelderixExitBtn
			//
			this.WelderixExitBtn.BackColor = System.Drawing.Color.Silver;
			this.WelderixExitBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.WelderixExitBtn.Location = new System.Drawing.Point(112, 171);
			this.WelderixExitBtn.Name = "WelderixExitBtn";
			this.WelderixExitBtn.Size = new System.Drawing.Size(61, 30);
			this.WelderixExitBtn.TabIndex = 0;
			this.WelderixExitBtn.Text = "취소";
			this.WelderixExitBtn.UseVisualStyleBackColor = false;
			this.WelderixExitBtn.Visible = false;
			//
			// Label1
			//
			this.Label1.BackColor = System.Drawing.Color.White;
			this.Label1.Location = new System.Drawing.Point(10, 10);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(264, 242);
			this.Label1.TabIndex = 3;
			//
			// VanSupyoNiceFrm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.Controls.Add(this.WelderixExitBtn);
			this.Controls.Add(this.Label1);
			this.MaximizeBox = false;
			this.Name = "VanSupyoNiceFrm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "수표조회 (IC) - NiCE";
			this.Load += new System.EventHandler(this.VanSupyoNiceFrm_Load);
			this.Shown += new System.EventHandler(this.VanSupyoNiceFrm_Shown);
			this.Activated += new System.EventHandler(this.VanSupyoNiceFrm_Activated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VanSupyoNiceFrm_FormClosed);
			this.ResumeLayout(false);
		}
	}
}
