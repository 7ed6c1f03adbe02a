namespace MS
{
    partial class Setup2Frm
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
            this.WelderixExitBtn = new System.Windows.Forms.Button();
            this.WelderixEnterBtn = new System.Windows.Forms.Button();
            this.MnuDisp2Lbl = new System.Windows.Forms.Label();
            this.MnuDisp1Lbl = new System.Windows.Forms.Label();
            this.MnuDisp4Lbl = new System.Windows.Forms.Label();
            this.MnuDisp3Lbl = new System.Windows.Forms.Label();
            this.SoundOffChk = new System.Windows.Forms.CheckBox();
            this.CardTaxFme = new System.Windows.Forms.GroupBox();
            this.CardTax2Opt = new System.Windows.Forms.RadioButton();
            this.CardTax1Opt = new System.Windows.Forms.RadioButton();
            this.CardTax0Opt = new System.Windows.Forms.RadioButton();
            this.PrintOnOffChk = new System.Windows.Forms.CheckBox();
            this.CardTaxFme.SuspendLayout();
            this.SuspendLayout();
            // 
            // WelderixExitBtn
            // 
            this.WelderixExitBtn.BackColor = System.Drawing.Color.Silver;
            this.WelderixExitBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixExitBtn.Location = new System.Drawing.Point(733, 524);
            this.WelderixExitBtn.Name = "WelderixExitBtn";
            this.WelderixExitBtn.Size = new System.Drawing.Size(47, 33);
            this.WelderixExitBtn.TabIndex = 0;
            this.WelderixExitBtn.Text = "취소";
            this.WelderixExitBtn.UseVisualStyleBackColor = false;
            this.WelderixExitBtn.Click += new System.EventHandler(this.WelderixExitBtn_Click);
            this.WelderixExitBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixExitBtn_KeyDown);
            // 
            // WelderixEnterBtn
            // 
            this.WelderixEnterBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.WelderixEnterBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixEnterBtn.Location = new System.Drawing.Point(628, 524);
            this.WelderixEnterBtn.Name = "WelderixEnterBtn";
            this.WelderixEnterBtn.Size = new System.Drawing.Size(104, 33);
            this.WelderixEnterBtn.TabIndex = 1;
            this.WelderixEnterBtn.Text = "저장 후 종료";
            this.WelderixEnterBtn.UseVisualStyleBackColor = false;
            this.WelderixEnterBtn.Click += new System.EventHandler(this.WelderixEnterBtn_Click);
            this.WelderixEnterBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixEnterBtn_KeyDown);
            // 
            // MnuDisp2Lbl
            // 
            this.MnuDisp2Lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.MnuDisp2Lbl.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MnuDisp2Lbl.ForeColor = System.Drawing.Color.Blue;
            this.MnuDisp2Lbl.Location = new System.Drawing.Point(20, 434);
            this.MnuDisp2Lbl.Name = "MnuDisp2Lbl";
            this.MnuDisp2Lbl.Size = new System.Drawing.Size(759, 21);
            this.MnuDisp2Lbl.TabIndex = 38;
            this.MnuDisp2Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MnuDisp1Lbl
            // 
            this.MnuDisp1Lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.MnuDisp1Lbl.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MnuDisp1Lbl.ForeColor = System.Drawing.Color.Blue;
            this.MnuDisp1Lbl.Location = new System.Drawing.Point(20, 365);
            this.MnuDisp1Lbl.Name = "MnuDisp1Lbl";
            this.MnuDisp1Lbl.Size = new System.Drawing.Size(759, 68);
            this.MnuDisp1Lbl.TabIndex = 37;
            this.MnuDisp1Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MnuDisp4Lbl
            // 
            this.MnuDisp4Lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.MnuDisp4Lbl.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MnuDisp4Lbl.ForeColor = System.Drawing.Color.Blue;
            this.MnuDisp4Lbl.Location = new System.Drawing.Point(20, 478);
            this.MnuDisp4Lbl.Name = "MnuDisp4Lbl";
            this.MnuDisp4Lbl.Size = new System.Drawing.Size(759, 21);
            this.MnuDisp4Lbl.TabIndex = 36;
            this.MnuDisp4Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MnuDisp3Lbl
            // 
            this.MnuDisp3Lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.MnuDisp3Lbl.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MnuDisp3Lbl.ForeColor = System.Drawing.Color.Blue;
            this.MnuDisp3Lbl.Location = new System.Drawing.Point(20, 456);
            this.MnuDisp3Lbl.Name = "MnuDisp3Lbl";
            this.MnuDisp3Lbl.Size = new System.Drawing.Size(759, 21);
            this.MnuDisp3Lbl.TabIndex = 35;
            this.MnuDisp3Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SoundOffChk
            // 
            this.SoundOffChk.BackColor = System.Drawing.Color.Silver;
            this.SoundOffChk.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.SoundOffChk.ForeColor = System.Drawing.Color.Teal;
            this.SoundOffChk.Location = new System.Drawing.Point(20, 40);
            this.SoundOffChk.Name = "SoundOffChk";
            this.SoundOffChk.Size = new System.Drawing.Size(180, 16);
            this.SoundOffChk.TabIndex = 34;
            this.SoundOffChk.Text = "계산시 음성 출력 안함";
            this.SoundOffChk.UseVisualStyleBackColor = false;
            // 
            // CardTaxFme
            // 
            this.CardTaxFme.Controls.Add(this.CardTax2Opt);
            this.CardTaxFme.Controls.Add(this.CardTax1Opt);
            this.CardTaxFme.Controls.Add(this.CardTax0Opt);
            this.CardTaxFme.Enabled = false;
            this.CardTaxFme.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CardTaxFme.Location = new System.Drawing.Point(20, 512);
            this.CardTaxFme.Name = "CardTaxFme";
            this.CardTaxFme.Size = new System.Drawing.Size(194, 45);
            this.CardTaxFme.TabIndex = 33;
            this.CardTaxFme.TabStop = false;
            this.CardTaxFme.Text = "카드승인(세액)";
            // 
            // CardTax2Opt
            // 
            this.CardTax2Opt.AutoSize = true;
            this.CardTax2Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CardTax2Opt.Location = new System.Drawing.Point(130, 20);
            this.CardTax2Opt.Name = "CardTax2Opt";
            this.CardTax2Opt.Size = new System.Drawing.Size(48, 16);
            this.CardTax2Opt.TabIndex = 2;
            this.CardTax2Opt.TabStop = true;
            this.CardTax2Opt.Text = "50%";
            this.CardTax2Opt.UseVisualStyleBackColor = true;
            // 
            // CardTax1Opt
            // 
            this.CardTax1Opt.AutoSize = true;
            this.CardTax1Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CardTax1Opt.Location = new System.Drawing.Point(70, 20);
            this.CardTax1Opt.Name = "CardTax1Opt";
            this.CardTax1Opt.Size = new System.Drawing.Size(55, 16);
            this.CardTax1Opt.TabIndex = 1;
            this.CardTax1Opt.TabStop = true;
            this.CardTax1Opt.Text = "100%";
            this.CardTax1Opt.UseVisualStyleBackColor = true;
            // 
            // CardTax0Opt
            // 
            this.CardTax0Opt.AutoSize = true;
            this.CardTax0Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CardTax0Opt.Location = new System.Drawing.Point(10, 20);
            this.CardTax0Opt.Name = "CardTax0Opt";
            this.CardTax0Opt.Size = new System.Drawing.Size(49, 16);
            this.CardTax0Opt.TabIndex = 0;
            this.CardTax0Opt.TabStop = true;
            this.CardTax0Opt.Text = "없음";
            this.CardTax0Opt.UseVisualStyleBackColor = true;
            // 
            // PrintOnOffChk
            // 
            this.PrintOnOffChk.BackColor = System.Drawing.Color.Silver;
            this.PrintOnOffChk.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.PrintOnOffChk.ForeColor = System.Drawing.Color.Teal;
            this.PrintOnOffChk.Location = new System.Drawing.Point(20, 20);
            this.PrintOnOffChk.Name = "PrintOnOffChk";
            this.PrintOnOffChk.Size = new System.Drawing.Size(180, 16);
            this.PrintOnOffChk.TabIndex = 32;
            this.PrintOnOffChk.Text = "계산시 영수증 출력 선택";
            this.PrintOnOffChk.UseVisualStyleBackColor = false;
            // 
            // Setup2Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.MnuDisp2Lbl);
            this.Controls.Add(this.MnuDisp1Lbl);
            this.Controls.Add(this.MnuDisp4Lbl);
            this.Controls.Add(this.MnuDisp3Lbl);
            this.Controls.Add(this.SoundOffChk);
            this.Controls.Add(this.CardTaxFme);
            this.Controls.Add(this.PrintOnOffChk);
            this.Controls.Add(this.WelderixExitBtn);
            this.Controls.Add(this.WelderixEnterBtn);
            this.MaximizeBox = false;
            this.Name = "Setup2Frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "환경 설정 작업";
            this.Load += new System.EventHandler(this.Setup2Frm_Load);
            this.Shown += new System.EventHandler(this.Setup2Frm_Shown);
            this.Activated += new System.EventHandler(this.Setup2Frm_Activated);
            this.CardTaxFme.ResumeLayout(false);
            this.CardTaxFme.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button WelderixExitBtn;
        private System.Windows.Forms.Button WelderixEnterBtn;
        internal System.Windows.Forms.Label MnuDisp2Lbl;
        internal System.Windows.Forms.Label MnuDisp1Lbl;
        internal System.Windows.Forms.Label MnuDisp4Lbl;
        internal System.Windows.Forms.Label MnuDisp3Lbl;
        private System.Windows.Forms.CheckBox SoundOffChk;
        private System.Windows.Forms.GroupBox CardTaxFme;
        private System.Windows.Forms.RadioButton CardTax2Opt;
        private System.Windows.Forms.RadioButton CardTax1Opt;
        private System.Windows.Forms.RadioButton CardTax0Opt;
        private System.Windows.Forms.CheckBox PrintOnOffChk;


    }
}
