namespace MS
{
    partial class PanGodsFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanGodsFrm));
            this.panel3 = new System.Windows.Forms.Panel();
            this.WelderixPrintBtn = new System.Windows.Forms.Button();
            this.WelderixEndBtn = new System.Windows.Forms.Button();
            this.WelderixPgDnBtn = new System.Windows.Forms.Button();
            this.WelderixDnBtn = new System.Windows.Forms.Button();
            this.WelderixUpBtn = new System.Windows.Forms.Button();
            this.WelderixPgUpBtn = new System.Windows.Forms.Button();
            this.WelderixHomeBtn = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.WelderixExitBtn = new System.Windows.Forms.Button();
            this.WelderixViewBtn = new System.Windows.Forms.Button();
            this.vaSpread1 = new AxFPSpread.AxvaSpread();
            this.DataLoadLbl = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel3.Controls.Add(this.WelderixPrintBtn);
            this.panel3.Controls.Add(this.WelderixEndBtn);
            this.panel3.Controls.Add(this.WelderixPgDnBtn);
            this.panel3.Controls.Add(this.WelderixDnBtn);
            this.panel3.Controls.Add(this.WelderixUpBtn);
            this.panel3.Controls.Add(this.WelderixPgUpBtn);
            this.panel3.Controls.Add(this.WelderixHomeBtn);
            this.panel3.Location = new System.Drawing.Point(10, 53);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(985, 30);
            this.panel3.TabIndex = 7;
            // 
            // WelderixPrintBtn
            // 
            this.WelderixPrintBtn.BackColor = System.Drawing.Color.Silver;
            this.WelderixPrintBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixPrintBtn.Location = new System.Drawing.Point(4, 1);
            this.WelderixPrintBtn.Name = "WelderixPrintBtn";
            this.WelderixPrintBtn.Size = new System.Drawing.Size(60, 28);
            this.WelderixPrintBtn.TabIndex = 33;
            this.WelderixPrintBtn.Text = "영수증";
            this.WelderixPrintBtn.UseVisualStyleBackColor = false;
            this.WelderixPrintBtn.Click += new System.EventHandler(this.WelderixPrintBtn_Click);
            // 
            // WelderixEndBtn
            // 
            this.WelderixEndBtn.BackColor = System.Drawing.Color.Silver;
            this.WelderixEndBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixEndBtn.Location = new System.Drawing.Point(925, 1);
            this.WelderixEndBtn.Name = "WelderixEndBtn";
            this.WelderixEndBtn.Size = new System.Drawing.Size(56, 28);
            this.WelderixEndBtn.TabIndex = 32;
            this.WelderixEndBtn.Text = "끝";
            this.WelderixEndBtn.UseVisualStyleBackColor = false;
            this.WelderixEndBtn.Click += new System.EventHandler(this.WelderixEndBtn_Click);
            // 
            // WelderixPgDnBtn
            // 
            this.WelderixPgDnBtn.BackColor = System.Drawing.Color.Silver;
            this.WelderixPgDnBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixPgDnBtn.Location = new System.Drawing.Point(869, 1);
            this.WelderixPgDnBtn.Name = "WelderixPgDnBtn";
            this.WelderixPgDnBtn.Size = new System.Drawing.Size(56, 28);
            this.WelderixPgDnBtn.TabIndex = 31;
            this.WelderixPgDnBtn.Text = "PgDn";
            this.WelderixPgDnBtn.UseVisualStyleBackColor = false;
            this.WelderixPgDnBtn.Click += new System.EventHandler(this.WelderixPgDnBtn_Click);
            // 
            // WelderixDnBtn
            // 
            this.WelderixDnBtn.BackColor = System.Drawing.Color.Silver;
            this.WelderixDnBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixDnBtn.Location = new System.Drawing.Point(813, 1);
            this.WelderixDnBtn.Name = "WelderixDnBtn";
            this.WelderixDnBtn.Size = new System.Drawing.Size(56, 28);
            this.WelderixDnBtn.TabIndex = 30;
            this.WelderixDnBtn.Text = "아래";
            this.WelderixDnBtn.UseVisualStyleBackColor = false;
            this.WelderixDnBtn.Click += new System.EventHandler(this.WelderixDnBtn_Click);
            // 
            // WelderixUpBtn
            // 
            this.WelderixUpBtn.BackColor = System.Drawing.Color.Silver;
            this.WelderixUpBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixUpBtn.Location = new System.Drawing.Point(754, 1);
            this.WelderixUpBtn.Name = "WelderixUpBtn";
            this.WelderixUpBtn.Size = new System.Drawing.Size(56, 28);
            this.WelderixUpBtn.TabIndex = 29;
            this.WelderixUpBtn.Text = "위로";
            this.WelderixUpBtn.UseVisualStyleBackColor = false;
            this.WelderixUpBtn.Click += new System.EventHandler(this.WelderixUpBtn_Click);
            // 
            // WelderixPgUpBtn
            // 
            this.WelderixPgUpBtn.BackColor = System.Drawing.Color.Silver;
            this.WelderixPgUpBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixPgUpBtn.Location = new System.Drawing.Point(698, 1);
            this.WelderixPgUpBtn.Name = "WelderixPgUpBtn";
            this.WelderixPgUpBtn.Size = new System.Drawing.Size(56, 28);
            this.WelderixPgUpBtn.TabIndex = 28;
            this.WelderixPgUpBtn.Text = "PgUp";
            this.WelderixPgUpBtn.UseVisualStyleBackColor = false;
            this.WelderixPgUpBtn.Click += new System.EventHandler(this.WelderixPgUpBtn_Click);
            // 
            // WelderixHomeBtn
            // 
            this.WelderixHomeBtn.BackColor = System.Drawing.Color.Silver;
            this.WelderixHomeBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixHomeBtn.Location = new System.Drawing.Point(642, 1);
            this.WelderixHomeBtn.Name = "WelderixHomeBtn";
            this.WelderixHomeBtn.Size = new System.Drawing.Size(56, 28);
            this.WelderixHomeBtn.TabIndex = 27;
            this.WelderixHomeBtn.Text = "처음";
            this.WelderixHomeBtn.UseVisualStyleBackColor = false;
            this.WelderixHomeBtn.Click += new System.EventHandler(this.WelderixHomeBtn_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel2.Location = new System.Drawing.Point(10, 642);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(985, 30);
            this.panel2.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.WelderixExitBtn);
            this.panel1.Controls.Add(this.WelderixViewBtn);
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(985, 40);
            this.panel1.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label1.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(114, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(525, 28);
            this.label1.TabIndex = 7;
            this.label1.Text = "판매 상세 조회";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePicker1.Location = new System.Drawing.Point(644, 5);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(269, 29);
            this.dateTimePicker1.TabIndex = 6;
            this.dateTimePicker1.Value = new System.DateTime(2020, 9, 10, 16, 0, 0, 0);
            // 
            // WelderixExitBtn
            // 
            this.WelderixExitBtn.BackColor = System.Drawing.Color.Silver;
            this.WelderixExitBtn.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixExitBtn.Location = new System.Drawing.Point(916, 3);
            this.WelderixExitBtn.Name = "WelderixExitBtn";
            this.WelderixExitBtn.Size = new System.Drawing.Size(65, 34);
            this.WelderixExitBtn.TabIndex = 5;
            this.WelderixExitBtn.Text = "종료";
            this.WelderixExitBtn.UseVisualStyleBackColor = false;
            this.WelderixExitBtn.Click += new System.EventHandler(this.WelderixExitBtn_Click);
            // 
            // WelderixViewBtn
            // 
            this.WelderixViewBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.WelderixViewBtn.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixViewBtn.Location = new System.Drawing.Point(4, 3);
            this.WelderixViewBtn.Name = "WelderixViewBtn";
            this.WelderixViewBtn.Size = new System.Drawing.Size(106, 34);
            this.WelderixViewBtn.TabIndex = 4;
            this.WelderixViewBtn.Text = "조회하기";
            this.WelderixViewBtn.UseVisualStyleBackColor = false;
            this.WelderixViewBtn.Click += new System.EventHandler(this.WelderixViewBtn_Click);
            // 
            // vaSpread1
            // 
            this.vaSpread1.Location = new System.Drawing.Point(10, 86);
            this.vaSpread1.Name = "vaSpread1";
            this.vaSpread1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("vaSpread1.OcxState")));
            this.vaSpread1.Size = new System.Drawing.Size(985, 552);
            this.vaSpread1.TabIndex = 0;
            // 
            // DataLoadLbl
            // 
            this.DataLoadLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.DataLoadLbl.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.DataLoadLbl.Location = new System.Drawing.Point(319, 261);
            this.DataLoadLbl.Name = "DataLoadLbl";
            this.DataLoadLbl.Size = new System.Drawing.Size(368, 154);
            this.DataLoadLbl.TabIndex = 135;
            this.DataLoadLbl.Text = "데이터 로딩 중 !";
            this.DataLoadLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DataLoadLbl.Visible = false;
            // 
            // PanGodsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1006, 682);
            this.Controls.Add(this.DataLoadLbl);
            this.Controls.Add(this.vaSpread1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "PanGodsFrm";
            this.Text = "판매 상세 조회";
            this.Load += new System.EventHandler(this.PanGodsFrm_Load);
            this.Activated += new System.EventHandler(this.PanGodsFrm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PanGodsFrm_FormClosed);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private AxFPSpread.AxvaSpread vaSpread1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button WelderixExitBtn;
        private System.Windows.Forms.Button WelderixViewBtn;
        private System.Windows.Forms.Button WelderixEndBtn;
        private System.Windows.Forms.Button WelderixPgDnBtn;
        private System.Windows.Forms.Button WelderixDnBtn;
        private System.Windows.Forms.Button WelderixUpBtn;
        private System.Windows.Forms.Button WelderixPgUpBtn;
        private System.Windows.Forms.Button WelderixHomeBtn;
        private System.Windows.Forms.Button WelderixPrintBtn;
        private System.Windows.Forms.Label DataLoadLbl;
    }
}
