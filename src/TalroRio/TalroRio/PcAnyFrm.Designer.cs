namespace MS
{
    partial class PcAnyFrm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.WelderixUpdateBtn = new System.Windows.Forms.Button();
            this.AnyDesk7Btn = new System.Windows.Forms.Button();
            this.SetFocusBtn = new System.Windows.Forms.Button();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.TeamView13Btn = new System.Windows.Forms.Button();
            this.WelderixExitBtn = new System.Windows.Forms.Button();
            this.ZookAgentBtn = new System.Windows.Forms.Button();
            this.TeamViewCmd = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // WelderixUpdateBtn
            // 
            this.WelderixUpdateBtn.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.WelderixUpdateBtn.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (129)));
            this.WelderixUpdateBtn.Location = new System.Drawing.Point(644, 0);
            this.WelderixUpdateBtn.Name = "WelderixUpdateBtn";
            this.WelderixUpdateBtn.Size = new System.Drawing.Size(82, 44);
            this.WelderixUpdateBtn.TabIndex = 20;
            this.WelderixUpdateBtn.Text = "업데이트";
            this.WelderixUpdateBtn.UseVisualStyleBackColor = false;
            this.WelderixUpdateBtn.Click += new System.EventHandler(this.WelderixUpdateBtn_Click);
            // 
            // AnyDesk7Btn
            // 
            this.AnyDesk7Btn.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (224)))), ((int) (((byte) (192)))));
            this.AnyDesk7Btn.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (129)));
            this.AnyDesk7Btn.Location = new System.Drawing.Point(565, 0);
            this.AnyDesk7Btn.Name = "AnyDesk7Btn";
            this.AnyDesk7Btn.Size = new System.Drawing.Size(80, 44);
            this.AnyDesk7Btn.TabIndex = 19;
            this.AnyDesk7Btn.Text = "AD7";
            this.AnyDesk7Btn.UseVisualStyleBackColor = false;
            this.AnyDesk7Btn.Click += new System.EventHandler(this.AnyDesk7Btn_Click);
            // 
            // SetFocusBtn
            // 
            this.SetFocusBtn.Location = new System.Drawing.Point(0, 0);
            this.SetFocusBtn.Name = "SetFocusBtn";
            this.SetFocusBtn.Size = new System.Drawing.Size(1, 1);
            this.SetFocusBtn.TabIndex = 18;
            this.SetFocusBtn.UseVisualStyleBackColor = true;
            // 
            // webBrowser
            // 
            this.webBrowser.Location = new System.Drawing.Point(0, 45);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(794, 685);
            this.webBrowser.TabIndex = 17;
            // 
            // TeamView13Btn
            // 
            this.TeamView13Btn.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
            this.TeamView13Btn.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (129)));
            this.TeamView13Btn.Location = new System.Drawing.Point(486, 0);
            this.TeamView13Btn.Name = "TeamView13Btn";
            this.TeamView13Btn.Size = new System.Drawing.Size(80, 44);
            this.TeamView13Btn.TabIndex = 16;
            this.TeamView13Btn.Text = "TV13";
            this.TeamView13Btn.UseVisualStyleBackColor = false;
            this.TeamView13Btn.Click += new System.EventHandler(this.TeamView13Btn_Click);
            // 
            // WelderixExitBtn
            // 
            this.WelderixExitBtn.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (192)))), ((int) (((byte) (255)))));
            this.WelderixExitBtn.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (129)));
            this.WelderixExitBtn.Location = new System.Drawing.Point(725, 0);
            this.WelderixExitBtn.Name = "WelderixExitBtn";
            this.WelderixExitBtn.Size = new System.Drawing.Size(55, 44);
            this.WelderixExitBtn.TabIndex = 0;
            this.WelderixExitBtn.Text = "종료";
            this.WelderixExitBtn.UseVisualStyleBackColor = false;
            this.WelderixExitBtn.Click += new System.EventHandler(this.WelderixExitBtn_Click);
            // 
            // ZookAgentBtn
            // 
            this.ZookAgentBtn.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.ZookAgentBtn.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (129)));
            this.ZookAgentBtn.Location = new System.Drawing.Point(243, 0);
            this.ZookAgentBtn.Name = "ZookAgentBtn";
            this.ZookAgentBtn.Size = new System.Drawing.Size(244, 44);
            this.ZookAgentBtn.TabIndex = 15;
            this.ZookAgentBtn.Text = "Zook Agent 실행";
            this.ZookAgentBtn.UseVisualStyleBackColor = false;
            this.ZookAgentBtn.Click += new System.EventHandler(this.ZookAgentBtn_Click);
            // 
            // TeamViewCmd
            // 
            this.TeamViewCmd.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.TeamViewCmd.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (129)));
            this.TeamViewCmd.Location = new System.Drawing.Point(0, 0);
            this.TeamViewCmd.Name = "TeamViewCmd";
            this.TeamViewCmd.Size = new System.Drawing.Size(244, 44);
            this.TeamViewCmd.TabIndex = 14;
            this.TeamViewCmd.Text = "Team Viewer 실행";
            this.TeamViewCmd.UseVisualStyleBackColor = false;
            this.TeamViewCmd.Click += new System.EventHandler(this.TeamViewCmd_Click);
            // 
            // PcAnyFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 730);
            this.Controls.Add(this.WelderixUpdateBtn);
            this.Controls.Add(this.AnyDesk7Btn);
            this.Controls.Add(this.SetFocusBtn);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.TeamView13Btn);
            this.Controls.Add(this.WelderixExitBtn);
            this.Controls.Add(this.ZookAgentBtn);
            this.Controls.Add(this.TeamViewCmd);
            this.MaximizeBox = false;
            this.Name = "PcAnyFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "원격제어";
            this.Load += new System.EventHandler(this.PcAnyFrm_Load);
            this.Shown += new System.EventHandler(this.PcAnyFrm_Shown);
            this.Activated += new System.EventHandler(this.PcAnyFrm_Activated);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button WelderixUpdateBtn;
        private System.Windows.Forms.Button AnyDesk7Btn;
        private System.Windows.Forms.Button SetFocusBtn;
        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.Button TeamView13Btn;
        private System.Windows.Forms.Button WelderixExitBtn;
        private System.Windows.Forms.Button ZookAgentBtn;
        private System.Windows.Forms.Button TeamViewCmd;
    }
}
