namespace MS
{
    partial class CSobiFrm
    {
           // 선택한 버튼 배경색
        private System.Drawing.Color fColorDefault = System.Drawing.Color.Lavender;
        private System.Drawing.Color fColorSelect = System.Drawing.Color.DarkOrange;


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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.GdsName10Cmd = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.GdsName09Cmd = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.GdsName08Cmd = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.GdsName07Cmd = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.GdsName06Cmd = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.GdsName05Cmd = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.GdsName04Cmd = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.GdsName03Cmd = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.GdsName02Cmd = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.GdsName01Cmd = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.GdsName12Cmd = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.GdsName11Cmd = new System.Windows.Forms.Button();
            this.Label12 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // GdsName10Cmd
            // 
            this.GdsName10Cmd.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GdsName10Cmd.Location = new System.Drawing.Point(31, 231);
            this.GdsName10Cmd.Name = "GdsName10Cmd";
            this.GdsName10Cmd.Size = new System.Drawing.Size(247, 25);
            this.GdsName10Cmd.TabIndex = 246;
            this.GdsName10Cmd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.GdsName10Cmd.UseVisualStyleBackColor = true;
            this.GdsName10Cmd.Click += new System.EventHandler(this.GdsName10Cmd_Click);
            this.GdsName10Cmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GdsName10Cmd_KeyPress);
            this.GdsName10Cmd.Enter += new System.EventHandler(this.GdsName10Cmd_Enter);
            this.GdsName10Cmd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GdsName10Cmd_KeyDown);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label11.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label11.Location = new System.Drawing.Point(8, 233);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(20, 21);
            this.label11.TabIndex = 245;
            this.label11.Text = "0";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GdsName09Cmd
            // 
            this.GdsName09Cmd.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GdsName09Cmd.Location = new System.Drawing.Point(31, 206);
            this.GdsName09Cmd.Name = "GdsName09Cmd";
            this.GdsName09Cmd.Size = new System.Drawing.Size(247, 25);
            this.GdsName09Cmd.TabIndex = 244;
            this.GdsName09Cmd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.GdsName09Cmd.UseVisualStyleBackColor = true;
            this.GdsName09Cmd.Click += new System.EventHandler(this.GdsName09Cmd_Click);
            this.GdsName09Cmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GdsName09Cmd_KeyPress);
            this.GdsName09Cmd.Enter += new System.EventHandler(this.GdsName09Cmd_Enter);
            this.GdsName09Cmd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GdsName09Cmd_KeyDown);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label10.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label10.Location = new System.Drawing.Point(8, 208);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(20, 21);
            this.label10.TabIndex = 243;
            this.label10.Text = "9";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GdsName08Cmd
            // 
            this.GdsName08Cmd.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GdsName08Cmd.Location = new System.Drawing.Point(31, 181);
            this.GdsName08Cmd.Name = "GdsName08Cmd";
            this.GdsName08Cmd.Size = new System.Drawing.Size(247, 25);
            this.GdsName08Cmd.TabIndex = 242;
            this.GdsName08Cmd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.GdsName08Cmd.UseVisualStyleBackColor = true;
            this.GdsName08Cmd.Click += new System.EventHandler(this.GdsName08Cmd_Click);
            this.GdsName08Cmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GdsName08Cmd_KeyPress);
            this.GdsName08Cmd.Enter += new System.EventHandler(this.GdsName08Cmd_Enter);
            this.GdsName08Cmd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GdsName08Cmd_KeyDown);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label9.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.Location = new System.Drawing.Point(8, 183);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(20, 21);
            this.label9.TabIndex = 241;
            this.label9.Text = "8";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GdsName07Cmd
            // 
            this.GdsName07Cmd.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GdsName07Cmd.Location = new System.Drawing.Point(31, 156);
            this.GdsName07Cmd.Name = "GdsName07Cmd";
            this.GdsName07Cmd.Size = new System.Drawing.Size(247, 25);
            this.GdsName07Cmd.TabIndex = 240;
            this.GdsName07Cmd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.GdsName07Cmd.UseVisualStyleBackColor = true;
            this.GdsName07Cmd.Click += new System.EventHandler(this.GdsName07Cmd_Click);
            this.GdsName07Cmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GdsName07Cmd_KeyPress);
            this.GdsName07Cmd.Enter += new System.EventHandler(this.GdsName07Cmd_Enter);
            this.GdsName07Cmd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GdsName07Cmd_KeyDown);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label8.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.Location = new System.Drawing.Point(8, 158);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 21);
            this.label8.TabIndex = 239;
            this.label8.Text = "7";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GdsName06Cmd
            // 
            this.GdsName06Cmd.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GdsName06Cmd.Location = new System.Drawing.Point(31, 131);
            this.GdsName06Cmd.Name = "GdsName06Cmd";
            this.GdsName06Cmd.Size = new System.Drawing.Size(247, 25);
            this.GdsName06Cmd.TabIndex = 238;
            this.GdsName06Cmd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.GdsName06Cmd.UseVisualStyleBackColor = true;
            this.GdsName06Cmd.Click += new System.EventHandler(this.GdsName06Cmd_Click);
            this.GdsName06Cmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GdsName06Cmd_KeyPress);
            this.GdsName06Cmd.Enter += new System.EventHandler(this.GdsName06Cmd_Enter);
            this.GdsName06Cmd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GdsName06Cmd_KeyDown);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label7.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.Location = new System.Drawing.Point(8, 133);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 21);
            this.label7.TabIndex = 237;
            this.label7.Text = "6";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GdsName05Cmd
            // 
            this.GdsName05Cmd.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GdsName05Cmd.Location = new System.Drawing.Point(31, 106);
            this.GdsName05Cmd.Name = "GdsName05Cmd";
            this.GdsName05Cmd.Size = new System.Drawing.Size(247, 25);
            this.GdsName05Cmd.TabIndex = 236;
            this.GdsName05Cmd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.GdsName05Cmd.UseVisualStyleBackColor = true;
            this.GdsName05Cmd.Click += new System.EventHandler(this.GdsName05Cmd_Click);
            this.GdsName05Cmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GdsName05Cmd_KeyPress);
            this.GdsName05Cmd.Enter += new System.EventHandler(this.GdsName05Cmd_Enter);
            this.GdsName05Cmd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GdsName05Cmd_KeyDown);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label6.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.Location = new System.Drawing.Point(8, 108);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 21);
            this.label6.TabIndex = 235;
            this.label6.Text = "5";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GdsName04Cmd
            // 
            this.GdsName04Cmd.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GdsName04Cmd.Location = new System.Drawing.Point(31, 81);
            this.GdsName04Cmd.Name = "GdsName04Cmd";
            this.GdsName04Cmd.Size = new System.Drawing.Size(247, 25);
            this.GdsName04Cmd.TabIndex = 234;
            this.GdsName04Cmd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.GdsName04Cmd.UseVisualStyleBackColor = true;
            this.GdsName04Cmd.Click += new System.EventHandler(this.GdsName04Cmd_Click);
            this.GdsName04Cmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GdsName04Cmd_KeyPress);
            this.GdsName04Cmd.Enter += new System.EventHandler(this.GdsName04Cmd_Enter);
            this.GdsName04Cmd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GdsName04Cmd_KeyDown);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label5.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new System.Drawing.Point(8, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 21);
            this.label5.TabIndex = 233;
            this.label5.Text = "4";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GdsName03Cmd
            // 
            this.GdsName03Cmd.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GdsName03Cmd.Location = new System.Drawing.Point(31, 56);
            this.GdsName03Cmd.Name = "GdsName03Cmd";
            this.GdsName03Cmd.Size = new System.Drawing.Size(247, 25);
            this.GdsName03Cmd.TabIndex = 232;
            this.GdsName03Cmd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.GdsName03Cmd.UseVisualStyleBackColor = true;
            this.GdsName03Cmd.Click += new System.EventHandler(this.GdsName03Cmd_Click);
            this.GdsName03Cmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GdsName03Cmd_KeyPress);
            this.GdsName03Cmd.Enter += new System.EventHandler(this.GdsName03Cmd_Enter);
            this.GdsName03Cmd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GdsName03Cmd_KeyDown);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label4.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(8, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 21);
            this.label4.TabIndex = 231;
            this.label4.Text = "3";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GdsName02Cmd
            // 
            this.GdsName02Cmd.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GdsName02Cmd.Location = new System.Drawing.Point(31, 31);
            this.GdsName02Cmd.Name = "GdsName02Cmd";
            this.GdsName02Cmd.Size = new System.Drawing.Size(247, 25);
            this.GdsName02Cmd.TabIndex = 230;
            this.GdsName02Cmd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.GdsName02Cmd.UseVisualStyleBackColor = true;
            this.GdsName02Cmd.Click += new System.EventHandler(this.GdsName02Cmd_Click);
            this.GdsName02Cmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GdsName02Cmd_KeyPress);
            this.GdsName02Cmd.Enter += new System.EventHandler(this.GdsName02Cmd_Enter);
            this.GdsName02Cmd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GdsName02Cmd_KeyDown);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(8, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 21);
            this.label3.TabIndex = 229;
            this.label3.Text = "2";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GdsName01Cmd
            // 
            this.GdsName01Cmd.BackColor = System.Drawing.Color.DarkOrange;
            this.GdsName01Cmd.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GdsName01Cmd.Location = new System.Drawing.Point(31, 6);
            this.GdsName01Cmd.Name = "GdsName01Cmd";
            this.GdsName01Cmd.Size = new System.Drawing.Size(247, 25);
            this.GdsName01Cmd.TabIndex = 227;
            this.GdsName01Cmd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.GdsName01Cmd.UseVisualStyleBackColor = false;
            this.GdsName01Cmd.Click += new System.EventHandler(this.GdsName01Cmd_Click);
            this.GdsName01Cmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GdsName01Cmd_KeyPress);
            this.GdsName01Cmd.Enter += new System.EventHandler(this.GdsName01Cmd_Enter);
            this.GdsName01Cmd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GdsName01Cmd_KeyDown);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(8, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 21);
            this.label2.TabIndex = 228;
            this.label2.Text = "1";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GdsName12Cmd
            // 
            this.GdsName12Cmd.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GdsName12Cmd.Location = new System.Drawing.Point(30, 281);
            this.GdsName12Cmd.Name = "GdsName12Cmd";
            this.GdsName12Cmd.Size = new System.Drawing.Size(247, 25);
            this.GdsName12Cmd.TabIndex = 278;
            this.GdsName12Cmd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.GdsName12Cmd.UseVisualStyleBackColor = true;
            this.GdsName12Cmd.Click += new System.EventHandler(this.GdsName12Cmd_Click);
            this.GdsName12Cmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GdsName12Cmd_KeyPress);
            this.GdsName12Cmd.Enter += new System.EventHandler(this.GdsName12Cmd_Enter);
            this.GdsName12Cmd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GdsName12Cmd_KeyDown);
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Label1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label1.Location = new System.Drawing.Point(7, 283);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(20, 21);
            this.Label1.TabIndex = 277;
            this.Label1.Text = "-";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GdsName11Cmd
            // 
            this.GdsName11Cmd.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GdsName11Cmd.Location = new System.Drawing.Point(30, 256);
            this.GdsName11Cmd.Name = "GdsName11Cmd";
            this.GdsName11Cmd.Size = new System.Drawing.Size(247, 25);
            this.GdsName11Cmd.TabIndex = 276;
            this.GdsName11Cmd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.GdsName11Cmd.UseVisualStyleBackColor = true;
            this.GdsName11Cmd.Click += new System.EventHandler(this.GdsName11Cmd_Click);
            this.GdsName11Cmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GdsName11Cmd_KeyPress);
            this.GdsName11Cmd.Enter += new System.EventHandler(this.GdsName11Cmd_Enter);
            this.GdsName11Cmd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GdsName11Cmd_KeyDown);
            // 
            // Label12
            // 
            this.Label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Label12.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label12.Location = new System.Drawing.Point(7, 258);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(20, 21);
            this.Label12.TabIndex = 275;
            this.Label12.Text = "+";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CSobiFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(284, 312);
            this.Controls.Add(this.GdsName12Cmd);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.GdsName11Cmd);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.GdsName10Cmd);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.GdsName09Cmd);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.GdsName08Cmd);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.GdsName07Cmd);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.GdsName06Cmd);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.GdsName05Cmd);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.GdsName04Cmd);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.GdsName03Cmd);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.GdsName02Cmd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.GdsName01Cmd);
            this.Controls.Add(this.label2);
            this.MaximizeBox = false;
            this.Name = "CSobiFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "사내소비";
            this.Load += new System.EventHandler(this.CSobiFrm_Load);
            this.Activated += new System.EventHandler(this.CSobiFrm_Activated);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button GdsName10Cmd;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button GdsName09Cmd;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button GdsName08Cmd;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button GdsName07Cmd;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button GdsName06Cmd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button GdsName05Cmd;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button GdsName04Cmd;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button GdsName03Cmd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button GdsName02Cmd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button GdsName01Cmd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button GdsName12Cmd;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Button GdsName11Cmd;
        private System.Windows.Forms.Label Label12;


  

    }
}
