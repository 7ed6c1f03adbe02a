using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace MS
{
	public class CstHelpFrm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private AxFPSpread.AxvaSpread vaSpread1;
		private System.Windows.Forms.Button WelderixExitBtn;
		private System.Windows.Forms.Button WelderixEnterBtn;
		private System.Windows.Forms.Button WelderixViewBtn;
		private System.Windows.Forms.Button WelderixCls2Btn;
		private System.Windows.Forms.Button WelderixCls1Btn;
		private System.Windows.Forms.Button WelderixCls0Btn;
		private System.Windows.Forms.TextBox WelderixSeek2Txt;
		private System.Windows.Forms.Button WelderixSeek2Btn;
		private System.Windows.Forms.TextBox WelderixSeek1Txt;
		private System.Windows.Forms.Button WelderixSeek1Btn;
		private System.Windows.Forms.TextBox WelderixSeek0Txt;
		private System.Windows.Forms.Button WelderixSeek0Btn;
		private System.Windows.Forms.Label DataLoadLbl;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		// Form 이 활성화 되면 
		private int fiFirstRun;
		// 키패드를 연후에 중복 실행되지 않게 하는 변수
		private int fiKeyPadForm;
		// 고객 조회를 엔터나 클릭 으로 했을때 Execute 하지 않고 Focuse 문제 발생하여 
		// 2회 이상 실행되지 않게 막기위해 사용
		private int fiCsSeltExecuteBtn;
		private string fStrSQL;
		private string fsStr0;
		private string fsStr1;
		private string fsStr2;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CstHelpFrm));
			this.vaSpread1 = new AxFPSpread.AxvaSpread();
			this.WelderixExitBtn = new System.Windows.Forms.Button();
			this.WelderixEnterBtn = new System.Windows.Forms.Button();
			this.WelderixViewBtn = new System.Windows.Forms.Button();
			this.WelderixCls2Btn = new System.Windows.Forms.Button();
			this.WelderixCls1Btn = new System.Windows.Forms.Button();
			this.WelderixCls0Btn = new System.Windows.Forms.Button();
			this.WelderixSeek2Txt = new System.Windows.Forms.TextBox();
			this.WelderixSeek2Btn = new System.Windows.Forms.Button();
			this.WelderixSeek1Txt = new System.Windows.Forms.TextBox();
			this.WelderixSeek1Btn = new System.Windows.Forms.Button();
			this.WelderixSeek0Txt = new System.Windows.Forms.TextBox();
			this.WelderixSeek0Btn = new System.Windows.Forms.Button();
			this.DataLoadLbl = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).BeginInit();
			this.SuspendLayout();
			this.vaSpread1.Location = new System.Drawing.Point(10, 50);
			this.vaSpread1.Name = "vaSpread1";
			this.vaSpread1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("vaSpread1.OcxState")));
			this.vaSpread1.Size = new System.Drawing.Size(765, 500);
			this.vaSpread1.TabIndex = 0;
			this.vaSpread1.DblClick += new AxFPSpread._DSpreadEvents_DblClickEventHandler(this.vaSpread1_DblClick);
			this.vaSpread1.KeyPressEvent += new AxFPSpread._DSpreadEvents_KeyPressEventHandler(this.vaSpread1_KeyPressEvent);
			this.vaSpread1.KeyDownEvent += new AxFPSpread._DSpreadEvents_KeyDownEventHandler(this.vaSpread1_KeyDownEvent);
			this.WelderixExitBtn.BackColor = System.Drawing.Color.Silver;
			this.WelderixExitBtn.Font = new System.Drawing.Font("굴림", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.WelderixExitBtn.Location = new System.Drawing.Point(726, 10);
			this.WelderixExitBtn.Name = "WelderixExitBtn";
			this.WelderixExitBtn.Size = new System.Drawing.Size(51, 35);
			this.WelderixExitBtn.TabIndex = 132;
			this.WelderixExitBtn.Text = "닫기";
			this.WelderixExitBtn.UseVisualStyleBackColor = false;
			this.WelderixExitBtn.Click += new System.EventHandler(this.WelderixExitBtn_Click);
			this.WelderixExitBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixExitBtn_KeyDown);
			this.WelderixEnterBtn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.WelderixEnterBtn.Font = new System.Drawing.Font("굴림", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.WelderixEnterBtn.Location = new System.Drawing.Point(674, 10);
			this.WelderixEnterBtn.Name = "WelderixEnterBtn";
			this.WelderixEnterBtn.Size = new System.Drawing.Size(51, 35);
			this.WelderixEnterBtn.TabIndex = 131;
			this.WelderixEnterBtn.Text = "확인";
			this.WelderixEnterBtn.UseVisualStyleBackColor = false;
			this.WelderixEnterBtn.Click += new System.EventHandler(this.WelderixEnterBtn_Click);
			this.WelderixEnterBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixEnterBtn_KeyDown);
			this.WelderixViewBtn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.WelderixViewBtn.Font = new System.Drawing.Font("굴림", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.WelderixViewBtn.Location = new System.Drawing.Point(622, 10);
			this.WelderixViewBtn.Name = "WelderixViewBtn";
			this.WelderixViewBtn.Size = new System.Drawing.Size(51, 35);
			this.WelderixViewBtn.TabIndex = 130;
			this.WelderixViewBtn.Text = "조회";
			this.WelderixViewBtn.UseVisualStyleBackColor = false;
			this.WelderixViewBtn.Click += new System.EventHandler(this.WelderixViewBtn_Click);
			this.WelderixViewBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixViewBtn_KeyDown);
			this.WelderixCls2Btn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.WelderixCls2Btn.Font = new System.Drawing.Font("굴림", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.WelderixCls2Btn.Location = new System.Drawing.Point(480, 13);
			this.WelderixCls2Btn.Name = "WelderixCls2Btn";
			this.WelderixCls2Btn.Size = new System.Drawing.Size(23, 28);
			this.WelderixCls2Btn.TabIndex = 129;
			this.WelderixCls2Btn.Text = "C";
			this.WelderixCls2Btn.UseVisualStyleBackColor = false;
			this.WelderixCls2Btn.Click += new System.EventHandler(this.WelderixCls2Btn_Click);
			this.WelderixCls1Btn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.WelderixCls1Btn.Font = new System.Drawing.Font("굴림", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.WelderixCls1Btn.Location = new System.Drawing.Point(279, 13);
			this.WelderixCls1Btn.Name = "WelderixCls1Btn";
			this.WelderixCls1Btn.Size = new System.Drawing.Size(23, 28);
			this.WelderixCls1Btn.TabIndex = 128;
			this.WelderixCls1Btn.Text = "C";
			this.WelderixCls1Btn.UseVisualStyleBackColor = false;
			this.WelderixCls1Btn.Click += new System.EventHandler(this.WelderixCls1Btn_Click);
			this.WelderixCls0Btn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.WelderixCls0Btn.Font = new System.Drawing.Font("굴림", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.WelderixCls0Btn.Location = new System.Drawing.Point(78, 13);
			this.WelderixCls0Btn.Name = "WelderixCls0Btn";
			this.WelderixCls0Btn.Size = new System.Drawing.Size(23, 28);
			this.WelderixCls0Btn.TabIndex = 127;
			this.WelderixCls0Btn.Text = "C";
			this.WelderixCls0Btn.UseVisualStyleBackColor = false;
			this.WelderixCls0Btn.Click += new System.EventHandler(this.WelderixCls0Btn_Click);
			this.WelderixSeek2Txt.Font = new System.Drawing.Font("굴림", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.WelderixSeek2Txt.Location = new System.Drawing.Point(505, 14);
			this.WelderixSeek2Txt.Name = "WelderixSeek2Txt";
			this.WelderixSeek2Txt.Size = new System.Drawing.Size(105, 26);
			this.WelderixSeek2Txt.TabIndex = 126;
			this.WelderixSeek2Txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixSeek2Txt_KeyDown);
			this.WelderixSeek2Txt.Leave += new System.EventHandler(this.WelderixSeek2Txt_Leave);
			this.WelderixSeek2Txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WelderixSeek2Txt_KeyPress);
			this.WelderixSeek2Txt.Enter += new System.EventHandler(this.WelderixSeek2Txt_Enter);
			this.WelderixSeek2Btn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.WelderixSeek2Btn.Font = new System.Drawing.Font("굴림", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.WelderixSeek2Btn.Location = new System.Drawing.Point(412, 10);
			this.WelderixSeek2Btn.Name = "WelderixSeek2Btn";
			this.WelderixSeek2Btn.Size = new System.Drawing.Size(67, 35);
			this.WelderixSeek2Btn.TabIndex = 125;
			this.WelderixSeek2Btn.Text = "전화";
			this.WelderixSeek2Btn.UseVisualStyleBackColor = false;
			this.WelderixSeek2Btn.Click += new System.EventHandler(this.WelderixSeek2Btn_Click);
			this.WelderixSeek1Txt.Font = new System.Drawing.Font("굴림", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.WelderixSeek1Txt.Location = new System.Drawing.Point(304, 14);
			this.WelderixSeek1Txt.Name = "WelderixSeek1Txt";
			this.WelderixSeek1Txt.Size = new System.Drawing.Size(105, 26);
			this.WelderixSeek1Txt.TabIndex = 124;
			this.WelderixSeek1Txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixSeek1Txt_KeyDown);
			this.WelderixSeek1Txt.Leave += new System.EventHandler(this.WelderixSeek1Txt_Leave);
			this.WelderixSeek1Txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WelderixSeek1Txt_KeyPress);
			this.WelderixSeek1Txt.Enter += new System.EventHandler(this.WelderixSeek1Txt_Enter);
			this.WelderixSeek1Btn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.WelderixSeek1Btn.Font = new System.Drawing.Font("굴림", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.WelderixSeek1Btn.Location = new System.Drawing.Point(211, 10);
			this.WelderixSeek1Btn.Name = "WelderixSeek1Btn";
			this.WelderixSeek1Btn.Size = new System.Drawing.Size(67, 35);
			this.WelderixSeek1Btn.TabIndex = 123;
			this.WelderixSeek1Btn.Text = "상호";
			this.WelderixSeek1Btn.UseVisualStyleBackColor = false;
			this.WelderixSeek1Btn.Click += new System.EventHandler(this.WelderixSeek1Btn_Click);
			this.WelderixSeek0Txt.Font = new System.Drawing.Font("굴림", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.WelderixSeek0Txt.Location = new System.Drawing.Point(103, 14);
			this.WelderixSeek0Txt.Name = "WelderixSeek0Txt";
			this.WelderixSeek0Txt.Size = new System.Drawing.Size(105, 26);
			this.WelderixSeek0Txt.TabIndex = 122;
			this.WelderixSeek0Txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixSeek0Txt_KeyDown);
			this.WelderixSeek0Txt.Leave += new System.EventHandler(this.WelderixSeek0Txt_Leave);
			this.WelderixSeek0Txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WelderixSeek0Txt_KeyPress);
			this.WelderixSeek0Txt.Enter += new System.EventHandler(this.WelderixSeek0Txt_Enter);
			this.WelderixSeek0Btn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.WelderixSeek0Btn.Font = new System.Drawing.Font("굴림", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.WelderixSeek0Btn.Location = new System.Drawing.Point(10, 10);
			this.WelderixSeek0Btn.Name = "WelderixSeek0Btn";
			this.WelderixSeek0Btn.Size = new System.Drawing.Size(67, 35);
			this.WelderixSeek0Btn.TabIndex = 121;
			this.WelderixSeek0Btn.Text = "고객명";
			this.WelderixSeek0Btn.UseVisualStyleBackColor = false;
			this.WelderixSeek0Btn.Click += new System.EventHandler(this.WelderixSeek0Btn_Click);
			this.DataLoadLbl.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.DataLoadLbl.Font = new System.Drawing.Font("굴림", 18f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.DataLoadLbl.Location = new System.Drawing.Point(207, 205);
			this.DataLoadLbl.Name = "DataLoadLbl";
			this.DataLoadLbl.Size = new System.Drawing.Size(368, 154);
			this.DataLoadLbl.TabIndex = 133;
			this.DataLoadLbl.Text = "데이터 로딩 중 !";
			this.DataLoadLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.DataLoadLbl.Visible = false;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("굴림", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.label1.Location = new System.Drawing.Point(8, 551);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(79, 11);
			this.label1.TabIndex = 134;
			this.label1.Text = "바로가기 1 ~ 0";
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("굴림", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.label4.Location = new System.Drawing.Point(505, 2);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(18, 11);
			this.label4.TabIndex = 137;
			this.label4.Text = "F3";
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("굴림", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.label3.Location = new System.Drawing.Point(304, 2);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(18, 11);
			this.label3.TabIndex = 136;
			this.label3.Text = "F2";
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("굴림", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.label2.Location = new System.Drawing.Point(103, 2);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(18, 11);
			this.label2.TabIndex = 135;
			this.label2.Text = "F1";
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(784, 562);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.DataLoadLbl);
			this.Controls.Add(this.WelderixExitBtn);
			this.Controls.Add(this.WelderixEnterBtn);
			this.Controls.Add(this.WelderixViewBtn);
			this.Controls.Add(this.WelderixCls2Btn);
			this.Controls.Add(this.WelderixCls1Btn);
			this.Controls.Add(this.WelderixCls0Btn);
			this.Controls.Add(this.WelderixSeek2Txt);
			this.Controls.Add(this.WelderixSeek2Btn);
			this.Controls.Add(this.WelderixSeek1Txt);
			this.Controls.Add(this.WelderixSeek1Btn);
			this.Controls.Add(this.WelderixSeek0Txt);
			this.Controls.Add(this.WelderixSeek0Btn);
			this.Controls.Add(this.vaSpread1);
			this.MaximizeBox = false;
			this.Name = "CstHelpFrm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "고객 코드 조회";
			this.Load += new System.EventHandler(this.CstHelpFrm_Load);
			this.Activated += new System.EventHandler(this.CstHelpFrm_Activated);
			((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
			
		}
		
		public CstHelpFrm()
		{
			InitializeComponent();
		}
		
		private void CstHelpFrm_Load(System.Object sender, System.EventArgs e)
		{
			// 고객 코드 초기화
			Com.GcCstHelpKey = 0m;
			// SpreadSet
			vaSpread1.Row = - 1;
			vaSpread1.Col = - 1;
			vaSpread1.Lock = true;
			vaSpread1.UserResize = FPSpread.UserResizeConstants.UserResizeColumns;
			vaSpread1.NoBeep = true;
			// 선택된 COL 항상 전체 보이기
			vaSpread1.RetainSelBlock = true;
			// 선택된 색상 노란색
			vaSpread1.SelBackColor = Clr.GcnSelBackColor;
		}
		
		private void CstHelpFrm_Activated(System.Object sender, System.EventArgs e)
		{
			if (fiFirstRun == 0)
			{
				fiFirstRun = 1;
				if (Com.GsCstHelpSeek !=  "")
				{
					ftReadDataRtn(Com.GsCstHelpSeek);
				}
			}
		}
		
		private void ftFormClose()
		{
			this.Close();
		}
		
		private void WelderixEnterBtn_Click(System.Object sender, System.EventArgs e)
		{
			// 확인
			ftWelderixEnterExecute();
		}
		
		private void WelderixExitBtn_Click(System.Object sender, System.EventArgs e)
		{
			// 종료
			ftFormClose();
		}
		
		private void WelderixEnterBtn_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.Escape)
			{
				ftFormClose();
				return ;
			}
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.F1)
			{
				WelderixSeek0Txt.Focus();
			}
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.F2)
			{
				WelderixSeek1Txt.Focus();
			}
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.F3)
			{
				WelderixSeek2Txt.Focus();
			}
		}
		
		private void WelderixExitBtn_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.Escape)
			{
				ftFormClose();
				return ;
			}
		}
		private void WelderixViewBtn_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.Escape)
			{
				ftFormClose();
				return ;
			}
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.F1)
			{
				WelderixSeek0Txt.Focus();
			}
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.F2)
			{
				WelderixSeek1Txt.Focus();
			}
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.F3)
			{
				WelderixSeek2Txt.Focus();
			}
		}
		
		private void ftWelderixEnterExecute()
		{
			if (fiCsSeltExecuteBtn == 0)
			{
				fiCsSeltExecuteBtn = 1;
				vaSpread1.Row = vaSpread1.ActiveRow;
				if (vaSpread1.Row >= 1)
				{
					vaSpread1.Col = vaSpread1.MaxCols;
					Com.GcCstHelpKey = Str.gcValue(vaSpread1.Value);
					if (Com.GcCstHelpKey != 0m)
					{
						ftFormClose();
					}
				}
				else
				{
					vaSpread1.Focus();
				}
				fiCsSeltExecuteBtn = 0;
			}
		}
		
		private void WelderixViewBtn_Click(System.Object sender, System.EventArgs e)
		{
			fsStr0 = Str.gsGetTrim(WelderixSeek0Txt.Text);
			fsStr1 = Str.gsGetTrim(WelderixSeek1Txt.Text);
			fsStr2 = Str.gsGetTrim(WelderixSeek2Txt.Text);
			if (fsStr0 ==  "" && fsStr1 ==  "" && fsStr2 ==  "")
			{
				WelderixSeek0Txt.Focus();
				return ;
			}
			if (fsStr0 !=  "" && Str.giLenH(fsStr0) < 2)
			{
				WelderixSeek0Txt.Focus();
				return ;
			}
			if (fsStr1 !=  "" && Str.giLenH(fsStr1) < 2)
			{
				WelderixSeek1Txt.Focus();
				return ;
			}
			if (fsStr2 !=  "" && Str.giLenH(fsStr2) < 4)
			{
				WelderixSeek2Txt.Focus();
				return ;
			}
			
			string sSel = "";
			
			int iWhere_Jp = 0;
			
			sSel = sSel + "(";
			
			if (fsStr0 !=  "")
			{
				if (iWhere_Jp == 1)
				{
					sSel = sSel + " And ";
				}
				sSel = sSel + "(";
				sSel = sSel + Com.gsSQL_Seek_String("A.CcdName", fsStr0, 0);
				sSel = sSel + ")";
				iWhere_Jp = 1;
			}
			
			if (fsStr1 !=  "")
			{
				if (iWhere_Jp == 1)
				{
					sSel = sSel + " And ";
				}
				sSel = sSel + "(";
				sSel = sSel + Com.gsSQL_Seek_String("A.CcdComp", fsStr1, 0);
				sSel = sSel + ")";
				iWhere_Jp = 1;
			}
			
			if (fsStr2 !=  "")
			{
				if (iWhere_Jp == 1)
				{
					sSel = sSel + " And ";
				}
				sSel = sSel + "(";
				sSel = sSel + "(";
				sSel = sSel + Com.gsSQL_Seek_String("A.CcdHp", fsStr2, 1);
				sSel = sSel + ") Or (";
				sSel = sSel + Com.gsSQL_Seek_String("A.CcdTele", fsStr2, 1);
				sSel = sSel + ")";
				sSel = sSel + ")";
				iWhere_Jp = 1;
			}
			
			sSel = sSel + ")";
			
			ftReadDataRtn(sSel);
		}
		private void ftReadDataRtn(string sSel)
		{
			// 마우스 커서 모양 변경
			DataLoadLbl.Visible = true;
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			System.Windows.Forms.Application.DoEvents();
			
			fStrSQL = " Select " +
				" A.CcdNo, A.CcdBarcode, A.CcdName, A.CcdDegree, " +
				" A.CcdComp, A.CcdHp, A.CcdTele, A.CcdJuso1, " +
				" A.CcdStatus, A.CcdKey, A.CcdLpDate, " +
				" B.TcdNo, B.TcdName " +
				" from " +
				" CstCode A " +
				" Left Outer Join TrsCode B On A.CcdTrsKey=B.TcdKey ";
			
			if (sSel !=  "")
			{
				fStrSQL = fStrSQL + " Where " + sSel;
			}
			
			fStrSQL = fStrSQL + " Order by A.CcdStatus, A.CcdLpDate Desc, A.CcdNo ";
			
			Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
			
			int iLnc = Ado.GAdoRst.RecordCount;
			
			vaSpread1.MaxRows = 0;
			vaSpread1.MaxRows = iLnc;
			
			int iLn = 0;
			if (iLnc >= 1)
			{
				// 최소 1 Record 이상 일때
				while (! Ado.GAdoRst.EOF)
				{
					iLn++;
					ftDisplaySpreadRtn(iLn);
					Ado.GAdoRst.MoveNext();
				}
			}
			Ado.GAdoRst.Close();
			
			// 마우스 커서 모양 변경
			this.Cursor = System.Windows.Forms.Cursors.Default;
			System.Windows.Forms.Application.DoEvents();
			vaSpread1.Focus();
			DataLoadLbl.Visible = false;
		}
		
		private void ftDisplaySpreadRtn(int iLn)
		{
			// 스프레드에 DB 자료 쓰기
			// 1 고객번호
			vaSpread1.Row = iLn;
			vaSpread1.Col = 1;
			vaSpread1.Value = Str.gsCStr(Str.gcGetNullValue(Ado.GAdoRst.Fields["CcdNo"].Value.ToString()));
			// 2 바코드
			vaSpread1.Col = 2;
			vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdBarcode"].Value.ToString());
			// 3 이름
			vaSpread1.Col = 3;
			vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdName"].Value.ToString());
			// 4 차수
			vaSpread1.Col = 4;
			vaSpread1.Value = Cde.gsGetCstCodeDegree(Str.giGetNullValue(Ado.GAdoRst.Fields["CcdDegree"].Value.ToString()));
			// 5 회사명
			vaSpread1.Col = 5;
			vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdComp"].Value.ToString());
			// 6 휴대폰
			vaSpread1.Col = 6;
			vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdHp"].Value.ToString());
			// 7 전화
			vaSpread1.Col = 7;
			vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdTele"].Value.ToString());
			// 8 주소
			vaSpread1.Col = 8;
			vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdJuso1"].Value.ToString());
			// 9 거래처코드
			vaSpread1.Col = 9;
			vaSpread1.Value = Str.gsCStr(Str.gcGetNullValue(Ado.GAdoRst.Fields["TcdNo"].Value.ToString()), 1);
			// 10 거래처명
			vaSpread1.Col = 10;
			vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["TcdName"].Value.ToString());
			// 11 거래일자
			vaSpread1.Col = 11;
			vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdLpDate"].Value.ToString());
			// 12 KEY
			vaSpread1.Col = 12;
			vaSpread1.Value = Vlu.gsNos10c(Str.gcGetNullValue(Ado.GAdoRst.Fields["CcdKey"].Value.ToString()));
			
			// 특정 조건의 자료만 색상변경
			if (Str.giGetNullValue(Ado.GAdoRst.Fields["CcdStatus"].Value.ToString()) != 0)
			{
				for (int iCol = 1; iCol <= vaSpread1.MaxCols; iCol++)
				{
					vaSpread1.Col = iCol;
					vaSpread1.ForeColor = System.Drawing.Color.Silver;
				}
			}
		}
		private void WelderixSeek0Btn_Click(System.Object sender, System.EventArgs e)
		{
			Com.GsKeyPadString =  "";
			if (fiKeyPadForm == 0)
			{
				fiKeyPadForm = 1;
				KeyPadFrm aKeyPadFrm = new KeyPadFrm();
				aKeyPadFrm.ShowDialog();
				aKeyPadFrm.Dispose();
				
				fiKeyPadForm = 0;
				if (Com.GsKeyPadString !=  "")
				{
					WelderixSeek0Txt.Text = Com.GsKeyPadString;
				}
				WelderixSeek0Txt.Focus();
			}
			else
			{
				vaSpread1.Focus();
			}
		}
		private void WelderixCls0Btn_Click(System.Object sender, System.EventArgs e)
		{
			WelderixSeek0Txt.Text =  "";
			WelderixSeek0Txt.Focus();
		}
		private void WelderixSeek0Txt_Enter(System.Object sender, System.EventArgs e)
		{
			WelderixSeek0Txt.BackColor = System.Drawing.Color.FromArgb(((int) System.Drawing.Color.Yellow.R), ((int) System.Drawing.Color.Yellow.G), ((int) System.Drawing.Color.Yellow.B));
		}
		
		private void WelderixSeek0Txt_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == 13 || e.KeyChar == 27)
			{
				e.Handled = true;
			}
		}
		
		private void WelderixSeek0Txt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.Return)
			{
				WelderixViewBtn.Focus();
			}
			
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.Escape)
			{
				WelderixExitBtn.Focus();
			}
			
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.Up)
			{
				WelderixSeek2Txt.Focus();
			}
			
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.Down)
			{
				WelderixSeek1Txt.Focus();
			}
			
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.F2)
			{
				WelderixSeek1Txt.Focus();
			}
			
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.F3)
			{
				WelderixSeek2Txt.Focus();
			}
		}
		
		private void WelderixSeek0Txt_Leave(System.Object sender, System.EventArgs e)
		{
			WelderixSeek0Txt.BackColor = System.Drawing.Color.FromArgb(((int) System.Drawing.Color.White.R), ((int) System.Drawing.Color.White.G), ((int) System.Drawing.Color.White.B));
		}
		private void WelderixSeek1Btn_Click(System.Object sender, System.EventArgs e)
		{
			Com.GsKeyPadString =  "";
			if (fiKeyPadForm == 0)
			{
				fiKeyPadForm = 1;
				KeyPadFrm aKeyPadFrm = new KeyPadFrm();
				aKeyPadFrm.ShowDialog();
				aKeyPadFrm.Dispose();
				
				fiKeyPadForm = 0;
				if (Com.GsKeyPadString !=  "")
				{
					WelderixSeek1Txt.Text = Com.GsKeyPadString;
				}
				WelderixSeek1Txt.Focus();
			}
			else
			{
				vaSpread1.Focus();
			}
		}
		private void WelderixCls1Btn_Click(System.Object sender, System.EventArgs e)
		{
			WelderixSeek1Txt.Text =  "";
			WelderixSeek1Txt.Focus();
		}
		private void WelderixSeek1Txt_Enter(System.Object sender, System.EventArgs e)
		{
			WelderixSeek1Txt.BackColor = System.Drawing.Color.FromArgb(((int) System.Drawing.Color.Yellow.R), ((int) System.Drawing.Color.Yellow.G), ((int) System.Drawing.Color.Yellow.B));
		}
		private void WelderixSeek1Txt_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == 13 || e.KeyChar == 27)
			{
				e.Handled = true;
			}
		}
		private void WelderixSeek1Txt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.Return)
			{
				WelderixViewBtn.Focus();
			}
			
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.Escape)
			{
				WelderixExitBtn.Focus();
			}
			
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.Up)
			{
				WelderixSeek0Txt.Focus();
			}
			
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.Down)
			{
				WelderixSeek2Txt.Focus();
			}
			
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.F1)
			{
				WelderixSeek0Txt.Focus();
			}
			
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.F3)
			{
				WelderixSeek2Txt.Focus();
			}
		}
		
		private void WelderixSeek1Txt_Leave(System.Object sender, System.EventArgs e)
		{
			WelderixSeek1Txt.BackColor = System.Drawing.Color.FromArgb(((int) System.Drawing.Color.White.R), ((int) System.Drawing.Color.White.G), ((int) System.Drawing.Color.White.B));
		}
		private void WelderixSeek2Btn_Click(System.Object sender, System.EventArgs e)
		{
			Com.GsKeyPadString =  "";
			if (fiKeyPadForm == 0)
			{
				fiKeyPadForm = 1;
				KeyPadFrm aKeyPadFrm = new KeyPadFrm();
				aKeyPadFrm.ShowDialog();
				aKeyPadFrm.Dispose();
				
				fiKeyPadForm = 0;
				if (Com.GsKeyPadString !=  "")
				{
					WelderixSeek2Txt.Text = Com.GsKeyPadString;
				}
				WelderixSeek2Txt.Focus();
			}
			else
			{
				vaSpread1.Focus();
			}
		}
		
		private void WelderixCls2Btn_Click(System.Object sender, System.EventArgs e)
		{
			WelderixSeek2Txt.Text =  "";
			WelderixSeek2Txt.Focus();
		}
		
		private void WelderixSeek2Txt_Enter(System.Object sender, System.EventArgs e)
		{
			WelderixSeek2Txt.BackColor = System.Drawing.Color.FromArgb(((int) System.Drawing.Color.Yellow.R), ((int) System.Drawing.Color.Yellow.G), ((int) System.Drawing.Color.Yellow.B));
		}
		private void WelderixSeek2Txt_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == 13 || e.KeyChar == 27)
			{
				e.Handled = true;
			}
		}
		
		private void WelderixSeek2Txt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.Return)
			{
				WelderixViewBtn.Focus();
			}
			
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.Escape)
			{
				WelderixExitBtn.Focus();
			}
			
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.Up)
			{
				WelderixSeek1Txt.Focus();
			}
			
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.Down)
			{
				WelderixSeek0Txt.Focus();
			}
			
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.F1)
			{
				WelderixSeek0Txt.Focus();
			}
			
			if (System.Convert.ToInt32(e.KeyCode) == (int) System.Windows.Forms.Keys.F2)
			{
				WelderixSeek1Txt.Focus();
			}
		}
		
		private void WelderixSeek2Txt_Leave(System.Object sender, System.EventArgs e)
		{
			WelderixSeek2Txt.BackColor = System.Drawing.Color.FromArgb(((int) System.Drawing.Color.White.R), ((int) System.Drawing.Color.White.G), ((int) System.Drawing.Color.White.B));
		}
		
		private void vaSpread1_KeyPressEvent(System.Object sender, AxFPSpread._DSpreadEvents_KeyPressEvent e)
		{
			// 숫자키 키보드 오른쪽
			if (e.keyAscii >= 48 && e.keyAscii <= 57)
			{
				ftGotoSpreadLine(Convert.ToInt32(e.keyAscii));
			}
			
			// 숫자키 텐키보드
			if (e.keyAscii >= 48 && e.keyAscii <= 57)
			{
				ftGotoSpreadLine(Convert.ToInt32(e.keyAscii));
			}
		}
		
		private void vaSpread1_KeyDownEvent(System.Object sender, AxFPSpread._DSpreadEvents_KeyDownEvent e)
		{
			// DB 읽기 중에는 KeyEvent 로직을 실행하지 않는다.
			if (! DataLoadLbl.Visible)
			{
				
				// 종료
				if (e.keyCode == 27)
				{
					ftFormClose();
				}
				
				// 조회시작
				if (e.keyCode == 13)
				{
					ftWelderixEnterExecute();
				}
				
				// 검색어 포커스
				if (e.keyCode == 112)
				{
					WelderixSeek0Txt.Focus();
				}
				// 검색어 포커스
				if (e.keyCode == 113)
				{
					WelderixSeek1Txt.Focus();
				}
				// 검색어 포커스
				if (e.keyCode == 114)
				{
					WelderixSeek2Txt.Focus();
				}
				
				// 숫자키 키보드 오른쪽
				if (e.keyCode >= 48 && e.keyCode <= 57)
				{
					ftGotoSpreadLine(Convert.ToInt32(e.keyCode));
				}
				
				// 숫자키 텐키
				if (e.keyCode >= 48 && e.keyCode <= 57)
				{
					ftGotoSpreadLine(Convert.ToInt32(e.keyCode));
				}
			}
		}
		private void vaSpread1_DblClick(System.Object sender, AxFPSpread._DSpreadEvents_DblClickEvent e)
		{
			// 확인
			ftWelderixEnterExecute();
		}
		
		private void ftGotoSpreadLine(int iChr)
		{
			
			int iSpreadLine = 0;
			
			if (iChr == 49)
			{
				iSpreadLine = 1;
			}
			if (iChr == 50)
			{
				iSpreadLine = 2;
			}
			if (iChr == 51)
			{
				iSpreadLine = 3;
			}
			if (iChr == 52)
			{
				iSpreadLine = 4;
			}
			if (iChr == 53)
			{
				iSpreadLine = 5;
			}
			if (iChr == 54)
			{
				iSpreadLine = 6;
			}
			if (iChr == 55)
			{
				iSpreadLine = 7;
			}
			if (iChr == 56)
			{
				iSpreadLine = 8;
			}
			if (iChr == 57)
			{
				iSpreadLine = 9;
			}
			if (iChr == 48)
			{
				iSpreadLine = 10;
			}
			
			// 스프레드내 줄입력
			if (iSpreadLine >= 1 && iSpreadLine <= vaSpread1.MaxRows)
			{
				vaSpread1.Row = iSpreadLine;
				vaSpread1.Col = 1;
				vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
			}
			vaSpread1.Focus();
		}
	}
}
