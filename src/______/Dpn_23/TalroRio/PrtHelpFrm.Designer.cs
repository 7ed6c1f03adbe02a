namespace MS
{
    partial class PrtHelpFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrtHelpFrm));
            this.vaSpread1 = new AxFPSpread.AxvaSpread();
            this.MdoDelBtn = new System.Windows.Forms.Button();
            this.MdoExitBtn = new System.Windows.Forms.Button();
            this.MdoF04Btn = new System.Windows.Forms.Button();
            this.MdoF03Btn = new System.Windows.Forms.Button();
            this.MdoF02Btn = new System.Windows.Forms.Button();
            this.MdoF01Btn = new System.Windows.Forms.Button();
            this.MdoEnterBtn = new System.Windows.Forms.Button();
            this.MdoEndBtn = new System.Windows.Forms.Button();
            this.MdoPgDnBtn = new System.Windows.Forms.Button();
            this.MdoDnBtn = new System.Windows.Forms.Button();
            this.MdoUpBtn = new System.Windows.Forms.Button();
            this.MdoPgUpBtn = new System.Windows.Forms.Button();
            this.MdoHomeBtn = new System.Windows.Forms.Button();
            this.MdoViewBtn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.MdoSelt1Opt = new System.Windows.Forms.RadioButton();
            this.MdoSelt0Opt = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.MdoDate1Opt = new System.Windows.Forms.RadioButton();
            this.MdoDate0Opt = new System.Windows.Forms.RadioButton();
            this.DataLoadLbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // vaSpread1
            // 
            this.vaSpread1.Location = new System.Drawing.Point(10, 50);
            this.vaSpread1.Name = "vaSpread1";
            this.vaSpread1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("vaSpread1.OcxState")));
            this.vaSpread1.Size = new System.Drawing.Size(765, 459);
            this.vaSpread1.TabIndex = 0;
            this.vaSpread1.DblClick += new AxFPSpread._DSpreadEvents_DblClickEventHandler(this.vaSpread1_DblClick);
            this.vaSpread1.KeyDownEvent += new AxFPSpread._DSpreadEvents_KeyDownEventHandler(this.vaSpread1_KeyDownEvent);
            // 
            // MdoDelBtn
            // 
            this.MdoDelBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.MdoDelBtn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoDelBtn.Location = new System.Drawing.Point(679, 515);
            this.MdoDelBtn.Name = "MdoDelBtn";
            this.MdoDelBtn.Size = new System.Drawing.Size(97, 37);
            this.MdoDelBtn.TabIndex = 49;
            this.MdoDelBtn.Text = "Del : 삭제";
            this.MdoDelBtn.UseVisualStyleBackColor = false;
            this.MdoDelBtn.Click += new System.EventHandler(this.MdoDelBtn_Click);
            // 
            // MdoExitBtn
            // 
            this.MdoExitBtn.BackColor = System.Drawing.Color.Silver;
            this.MdoExitBtn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoExitBtn.Location = new System.Drawing.Point(717, 10);
            this.MdoExitBtn.Name = "MdoExitBtn";
            this.MdoExitBtn.Size = new System.Drawing.Size(58, 35);
            this.MdoExitBtn.TabIndex = 48;
            this.MdoExitBtn.Text = "닫기";
            this.MdoExitBtn.UseVisualStyleBackColor = false;
            this.MdoExitBtn.Click += new System.EventHandler(this.MdoExitBtn_Click);
            // 
            // MdoF04Btn
            // 
            this.MdoF04Btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.MdoF04Btn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoF04Btn.Location = new System.Drawing.Point(550, 515);
            this.MdoF04Btn.Name = "MdoF04Btn";
            this.MdoF04Btn.Size = new System.Drawing.Size(126, 37);
            this.MdoF04Btn.TabIndex = 47;
            this.MdoF04Btn.Text = "F4 :";
            this.MdoF04Btn.UseVisualStyleBackColor = false;
            this.MdoF04Btn.Click += new System.EventHandler(this.MdoF04Btn_Click);
            // 
            // MdoF03Btn
            // 
            this.MdoF03Btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.MdoF03Btn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoF03Btn.Location = new System.Drawing.Point(421, 515);
            this.MdoF03Btn.Name = "MdoF03Btn";
            this.MdoF03Btn.Size = new System.Drawing.Size(126, 37);
            this.MdoF03Btn.TabIndex = 46;
            this.MdoF03Btn.Text = "F3 :";
            this.MdoF03Btn.UseVisualStyleBackColor = false;
            this.MdoF03Btn.Click += new System.EventHandler(this.MdoF03Btn_Click);
            // 
            // MdoF02Btn
            // 
            this.MdoF02Btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.MdoF02Btn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoF02Btn.Location = new System.Drawing.Point(292, 515);
            this.MdoF02Btn.Name = "MdoF02Btn";
            this.MdoF02Btn.Size = new System.Drawing.Size(126, 37);
            this.MdoF02Btn.TabIndex = 45;
            this.MdoF02Btn.Text = "F2 :";
            this.MdoF02Btn.UseVisualStyleBackColor = false;
            this.MdoF02Btn.Click += new System.EventHandler(this.MdoF02Btn_Click);
            // 
            // MdoF01Btn
            // 
            this.MdoF01Btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.MdoF01Btn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoF01Btn.Location = new System.Drawing.Point(163, 515);
            this.MdoF01Btn.Name = "MdoF01Btn";
            this.MdoF01Btn.Size = new System.Drawing.Size(126, 37);
            this.MdoF01Btn.TabIndex = 44;
            this.MdoF01Btn.Text = "F1 :";
            this.MdoF01Btn.UseVisualStyleBackColor = false;
            this.MdoF01Btn.Click += new System.EventHandler(this.MdoF01Btn_Click);
            // 
            // MdoEnterBtn
            // 
            this.MdoEnterBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.MdoEnterBtn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoEnterBtn.Location = new System.Drawing.Point(9, 515);
            this.MdoEnterBtn.Name = "MdoEnterBtn";
            this.MdoEnterBtn.Size = new System.Drawing.Size(151, 37);
            this.MdoEnterBtn.TabIndex = 43;
            this.MdoEnterBtn.Text = "Ent : 확인";
            this.MdoEnterBtn.UseVisualStyleBackColor = false;
            this.MdoEnterBtn.Click += new System.EventHandler(this.MdoEnterBtn_Click);
            // 
            // MdoEndBtn
            // 
            this.MdoEndBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.MdoEndBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoEndBtn.Location = new System.Drawing.Point(658, 10);
            this.MdoEndBtn.Name = "MdoEndBtn";
            this.MdoEndBtn.Size = new System.Drawing.Size(56, 35);
            this.MdoEndBtn.TabIndex = 42;
            this.MdoEndBtn.Text = "끝";
            this.MdoEndBtn.UseVisualStyleBackColor = false;
            this.MdoEndBtn.Click += new System.EventHandler(this.MdoEndBtn_Click);
            // 
            // MdoPgDnBtn
            // 
            this.MdoPgDnBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.MdoPgDnBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoPgDnBtn.Location = new System.Drawing.Point(602, 10);
            this.MdoPgDnBtn.Name = "MdoPgDnBtn";
            this.MdoPgDnBtn.Size = new System.Drawing.Size(56, 35);
            this.MdoPgDnBtn.TabIndex = 41;
            this.MdoPgDnBtn.Text = "PgDn";
            this.MdoPgDnBtn.UseVisualStyleBackColor = false;
            this.MdoPgDnBtn.Click += new System.EventHandler(this.MdoPgDnBtn_Click);
            // 
            // MdoDnBtn
            // 
            this.MdoDnBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.MdoDnBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoDnBtn.Location = new System.Drawing.Point(546, 10);
            this.MdoDnBtn.Name = "MdoDnBtn";
            this.MdoDnBtn.Size = new System.Drawing.Size(56, 35);
            this.MdoDnBtn.TabIndex = 40;
            this.MdoDnBtn.Text = "아래";
            this.MdoDnBtn.UseVisualStyleBackColor = false;
            this.MdoDnBtn.Click += new System.EventHandler(this.MdoDnBtn_Click);
            // 
            // MdoUpBtn
            // 
            this.MdoUpBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.MdoUpBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoUpBtn.Location = new System.Drawing.Point(487, 10);
            this.MdoUpBtn.Name = "MdoUpBtn";
            this.MdoUpBtn.Size = new System.Drawing.Size(56, 35);
            this.MdoUpBtn.TabIndex = 39;
            this.MdoUpBtn.Text = "위로";
            this.MdoUpBtn.UseVisualStyleBackColor = false;
            this.MdoUpBtn.Click += new System.EventHandler(this.MdoUpBtn_Click);
            // 
            // MdoPgUpBtn
            // 
            this.MdoPgUpBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.MdoPgUpBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoPgUpBtn.Location = new System.Drawing.Point(431, 10);
            this.MdoPgUpBtn.Name = "MdoPgUpBtn";
            this.MdoPgUpBtn.Size = new System.Drawing.Size(56, 35);
            this.MdoPgUpBtn.TabIndex = 38;
            this.MdoPgUpBtn.Text = "PgUp";
            this.MdoPgUpBtn.UseVisualStyleBackColor = false;
            this.MdoPgUpBtn.Click += new System.EventHandler(this.MdoPgUpBtn_Click);
            // 
            // MdoHomeBtn
            // 
            this.MdoHomeBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.MdoHomeBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoHomeBtn.Location = new System.Drawing.Point(375, 10);
            this.MdoHomeBtn.Name = "MdoHomeBtn";
            this.MdoHomeBtn.Size = new System.Drawing.Size(56, 35);
            this.MdoHomeBtn.TabIndex = 37;
            this.MdoHomeBtn.Text = "처음";
            this.MdoHomeBtn.UseVisualStyleBackColor = false;
            this.MdoHomeBtn.Click += new System.EventHandler(this.MdoHomeBtn_Click);
            // 
            // MdoViewBtn
            // 
            this.MdoViewBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.MdoViewBtn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoViewBtn.Location = new System.Drawing.Point(9, 10);
            this.MdoViewBtn.Name = "MdoViewBtn";
            this.MdoViewBtn.Size = new System.Drawing.Size(108, 35);
            this.MdoViewBtn.TabIndex = 36;
            this.MdoViewBtn.Text = "조회 (F8)";
            this.MdoViewBtn.UseVisualStyleBackColor = false;
            this.MdoViewBtn.Click += new System.EventHandler(this.MdoViewBtn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupBox1.Controls.Add(this.MdoSelt1Opt);
            this.groupBox1.Controls.Add(this.MdoSelt0Opt);
            this.groupBox1.Location = new System.Drawing.Point(248, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(121, 33);
            this.groupBox1.TabIndex = 35;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "조건(F12)";
            // 
            // MdoSelt1Opt
            // 
            this.MdoSelt1Opt.BackColor = System.Drawing.Color.Silver;
            this.MdoSelt1Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoSelt1Opt.ForeColor = System.Drawing.Color.Black;
            this.MdoSelt1Opt.Location = new System.Drawing.Point(63, 13);
            this.MdoSelt1Opt.Name = "MdoSelt1Opt";
            this.MdoSelt1Opt.Size = new System.Drawing.Size(51, 16);
            this.MdoSelt1Opt.TabIndex = 5;
            this.MdoSelt1Opt.Text = "전체";
            this.MdoSelt1Opt.UseVisualStyleBackColor = false;
            // 
            // MdoSelt0Opt
            // 
            this.MdoSelt0Opt.BackColor = System.Drawing.Color.Silver;
            this.MdoSelt0Opt.Checked = true;
            this.MdoSelt0Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoSelt0Opt.ForeColor = System.Drawing.Color.Blue;
            this.MdoSelt0Opt.Location = new System.Drawing.Point(8, 13);
            this.MdoSelt0Opt.Name = "MdoSelt0Opt";
            this.MdoSelt0Opt.Size = new System.Drawing.Size(51, 16);
            this.MdoSelt0Opt.TabIndex = 4;
            this.MdoSelt0Opt.TabStop = true;
            this.MdoSelt0Opt.Text = "정상";
            this.MdoSelt0Opt.UseVisualStyleBackColor = false;
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupBox9.Controls.Add(this.MdoDate1Opt);
            this.groupBox9.Controls.Add(this.MdoDate0Opt);
            this.groupBox9.Location = new System.Drawing.Point(122, 10);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(121, 33);
            this.groupBox9.TabIndex = 34;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "일자(F11)";
            // 
            // MdoDate1Opt
            // 
            this.MdoDate1Opt.BackColor = System.Drawing.Color.Silver;
            this.MdoDate1Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoDate1Opt.ForeColor = System.Drawing.Color.Black;
            this.MdoDate1Opt.Location = new System.Drawing.Point(63, 13);
            this.MdoDate1Opt.Name = "MdoDate1Opt";
            this.MdoDate1Opt.Size = new System.Drawing.Size(51, 16);
            this.MdoDate1Opt.TabIndex = 5;
            this.MdoDate1Opt.Text = "전일";
            this.MdoDate1Opt.UseVisualStyleBackColor = false;
            // 
            // MdoDate0Opt
            // 
            this.MdoDate0Opt.BackColor = System.Drawing.Color.Silver;
            this.MdoDate0Opt.Checked = true;
            this.MdoDate0Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoDate0Opt.ForeColor = System.Drawing.Color.Blue;
            this.MdoDate0Opt.Location = new System.Drawing.Point(8, 13);
            this.MdoDate0Opt.Name = "MdoDate0Opt";
            this.MdoDate0Opt.Size = new System.Drawing.Size(51, 16);
            this.MdoDate0Opt.TabIndex = 4;
            this.MdoDate0Opt.TabStop = true;
            this.MdoDate0Opt.Text = "당일";
            this.MdoDate0Opt.UseVisualStyleBackColor = false;
            // 
            // DataLoadLbl
            // 
            this.DataLoadLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.DataLoadLbl.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.DataLoadLbl.Location = new System.Drawing.Point(207, 205);
            this.DataLoadLbl.Name = "DataLoadLbl";
            this.DataLoadLbl.Size = new System.Drawing.Size(368, 154);
            this.DataLoadLbl.TabIndex = 122;
            this.DataLoadLbl.Text = "데이터 로딩 중 !";
            this.DataLoadLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DataLoadLbl.Visible = false;
            // 
            // PrtHelpFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.DataLoadLbl);
            this.Controls.Add(this.MdoDelBtn);
            this.Controls.Add(this.MdoExitBtn);
            this.Controls.Add(this.MdoF04Btn);
            this.Controls.Add(this.MdoF03Btn);
            this.Controls.Add(this.MdoF02Btn);
            this.Controls.Add(this.MdoF01Btn);
            this.Controls.Add(this.MdoEnterBtn);
            this.Controls.Add(this.MdoEndBtn);
            this.Controls.Add(this.MdoPgDnBtn);
            this.Controls.Add(this.MdoDnBtn);
            this.Controls.Add(this.MdoUpBtn);
            this.Controls.Add(this.MdoPgUpBtn);
            this.Controls.Add(this.MdoHomeBtn);
            this.Controls.Add(this.MdoViewBtn);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.vaSpread1);
            this.MaximizeBox = false;
            this.Name = "PrtHelpFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "화면출력 전표 조회";
            this.Load += new System.EventHandler(this.PrtHelpFrm_Load);
            this.Activated += new System.EventHandler(this.PrtHelpFrm_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private AxFPSpread.AxvaSpread vaSpread1;
        private System.Windows.Forms.Button MdoDelBtn;
        private System.Windows.Forms.Button MdoExitBtn;
        private System.Windows.Forms.Button MdoF04Btn;
        private System.Windows.Forms.Button MdoF03Btn;
        private System.Windows.Forms.Button MdoF02Btn;
        private System.Windows.Forms.Button MdoF01Btn;
        private System.Windows.Forms.Button MdoEnterBtn;
        private System.Windows.Forms.Button MdoEndBtn;
        private System.Windows.Forms.Button MdoPgDnBtn;
        private System.Windows.Forms.Button MdoDnBtn;
        private System.Windows.Forms.Button MdoUpBtn;
        private System.Windows.Forms.Button MdoPgUpBtn;
        private System.Windows.Forms.Button MdoHomeBtn;
        private System.Windows.Forms.Button MdoViewBtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton MdoSelt1Opt;
        private System.Windows.Forms.RadioButton MdoSelt0Opt;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton MdoDate1Opt;
        private System.Windows.Forms.RadioButton MdoDate0Opt;
        private System.Windows.Forms.Label DataLoadLbl;
    }
}
