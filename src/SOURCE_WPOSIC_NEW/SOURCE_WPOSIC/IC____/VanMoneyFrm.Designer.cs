namespace MS
{
    partial class VanMoneyFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VanMoneyFrm));
            this.axKisPosAgent1 = new AxKisPosAgentLib.AxKisPosAgent();
            this.axSmtSndRcvVCAT1 = new AxSmtSndRcvVCATLib.AxSmtSndRcvVCAT();
            this.WelderixExitBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.axKisPosAgent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axSmtSndRcvVCAT1)).BeginInit();
            this.SuspendLayout();
            // 
            // axKisPosAgent1
            // 
            this.axKisPosAgent1.Enabled = true;
            this.axKisPosAgent1.Location = new System.Drawing.Point(10, 10);
            this.axKisPosAgent1.Name = "axKisPosAgent1";
            this.axKisPosAgent1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axKisPosAgent1.OcxState")));
            this.axKisPosAgent1.Size = new System.Drawing.Size(264, 242);
            this.axKisPosAgent1.TabIndex = 1;
            this.axKisPosAgent1.Visible = false;
            this.axKisPosAgent1.OnApprovalEnd += new System.EventHandler(this.axKisPosAgent1_OnApprovalEnd);
            // 
            // axSmtSndRcvVCAT1
            // 
            this.axSmtSndRcvVCAT1.Enabled = true;
            this.axSmtSndRcvVCAT1.Location = new System.Drawing.Point(10, 10);
            this.axSmtSndRcvVCAT1.Name = "axSmtSndRcvVCAT1";
            this.axSmtSndRcvVCAT1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axSmtSndRcvVCAT1.OcxState")));
            this.axSmtSndRcvVCAT1.Size = new System.Drawing.Size(264, 242);
            this.axSmtSndRcvVCAT1.TabIndex = 5;
            this.axSmtSndRcvVCAT1.Visible = false;
            this.axSmtSndRcvVCAT1.OnTermComplete += new System.EventHandler(this.axSmtSndRcvVCAT1_OnTermComplete);
            this.axSmtSndRcvVCAT1.OnRcvState += new AxSmtSndRcvVCATLib._DSmtSndRcvVCATEvents_OnRcvStateEventHandler(this.axSmtSndRcvVCAT1_OnRcvState);
            this.axSmtSndRcvVCAT1.OnTermExit += new System.EventHandler(this.axSmtSndRcvVCAT1_OnTermExit);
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
            this.WelderixExitBtn.Click += new System.EventHandler(this.WelderixExitBtn_Click);
            this.WelderixExitBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixExitBtn_KeyDown);
            // 
            // VanMoneyFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.WelderixExitBtn);
            this.Controls.Add(this.axSmtSndRcvVCAT1);
            this.Controls.Add(this.axKisPosAgent1);
            this.MaximizeBox = false;
            this.Name = "VanMoneyFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "현금영수승인 (IC)";
            this.Load += new System.EventHandler(this.VanMoneyFrm_Load);
            this.Shown += new System.EventHandler(this.VanMoneyFrm_Shown);
            this.Activated += new System.EventHandler(this.VanMoneyFrm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VanMoneyFrm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.axKisPosAgent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axSmtSndRcvVCAT1)).EndInit();
            this.ResumeLayout(false);

        }

        private AxKisPosAgentLib.AxKisPosAgent axKisPosAgent1;
        private AxSmtSndRcvVCATLib.AxSmtSndRcvVCAT axSmtSndRcvVCAT1;
        private System.Windows.Forms.Button WelderixExitBtn;
    }
}
