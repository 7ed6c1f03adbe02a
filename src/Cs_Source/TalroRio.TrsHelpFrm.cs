/*
 * Lets the user pick one row from the TrsCode table and hands its key back through the shared Com
 * state. Three search boxes feed WelderixViewBtn_Click, which builds a filter; ftReadDataRtn runs
 * the query on the shared Ado recordset and fills the grid one row at a time through
 * ftDisplaySpreadRtn. Double-click, Enter in the grid or the Enter button call
 * ftWelderixEnterExecute, which stores the key read from the last grid column in Com.GcTrsHelpKey
 * and closes the form. The key is reset to 0 on Load, so a caller that reads it after closing sees
 * 0 when nothing was picked. A non-empty Com.GsTrsHelpSeek is used as a preset filter on the first
 * activation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
	public class TrsHelpFrm : Form
	{
		private IContainer components;

		private AxFPSpread.AxvaSpread vaSpread1;

		private Button WelderixExitBtn;

		private Button WelderixEnterBtn;

		private Button WelderixViewBtn;

		private Button WelderixCls2Btn;

		private Button WelderixCls1Btn;

		private Button WelderixCls0Btn;

		private TextBox WelderixSeek2Txt;

		private Button WelderixSeek2Btn;

		private TextBox WelderixSeek1Txt;

		private Button WelderixSeek1Btn;

		private TextBox WelderixSeek0Txt;

		private Button WelderixSeek0Btn;

		private Label DataLoadLbl;

		private Label label1;

		private Label label4;

		private Label label3;

		private Label label2;

		/// <summary>
		/// Set to 1 on the first Activated event, so the preset search runs once and not again each
		/// time the form regains focus, for example after the keypad dialog closes.
		/// </summary>
		private int fiFirstRun;

		/// <summary>
		/// Set to 1 while a KeyPadFrm dialog is open, so the seek buttons cannot stack a second
		/// keypad.
		/// </summary>
		private int fiKeyPadForm;

		/// <summary>
		/// Guard that keeps ftWelderixEnterExecute from re-entering itself while a selection is
		/// being handled.
		/// </summary>
		private int fiTsSeltExecuteBtn;

		/// <summary>
		/// Holds the full SQL text of the most recent grid query.
		/// </summary>
		private string fStrSQL;

		/// <summary>
		/// Trimmed search inputs, taken from the three text boxes when the view button is clicked.
		/// </summary>
		private string fsStr0;

		private string fsStr1;

		private string fsStr2;

		public TrsHelpFrm()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TrsHelpFrm));
			vaSpread1 = new AxFPSpread.AxvaSpread();
			WelderixExitBtn = new Button();
			WelderixEnterBtn = new Button();
			WelderixViewBtn = new Button();
			WelderixCls2Btn = new Button();
			WelderixCls1Btn = new Button();
			WelderixCls0Btn = new Button();
			WelderixSeek2Txt = new TextBox();
			WelderixSeek2Btn = new Button();
			WelderixSeek1Txt = new TextBox();
			WelderixSeek1Btn = new Button();
			WelderixSeek0Txt = new TextBox();
			WelderixSeek0Btn = new Button();
			DataLoadLbl = new Label();
			label1 = new Label();
			label4 = new Label();
			label3 = new Label();
			label2 = new Label();
			((ISupportInitialize)vaSpread1).BeginInit();
			SuspendLayout();
			//
			// vaSpread1
			//
			vaSpread1.Location = new Point(10, 50);
			vaSpread1.Name = "vaSpread1";
			vaSpread1.OcxState = (AxHost.State)resources.GetObject("vaSpread1.OcxState");
			vaSpread1.Size = new Size(765, 500);
			vaSpread1.TabIndex = 0;
			vaSpread1.DblClick += new AxFPSpread._DSpreadEvents_DblClickEventHandler(vaSpread1_DblClick);
			vaSpread1.KeyPressEvent += new AxFPSpread._DSpreadEvents_KeyPressEventHandler(vaSpread1_KeyPressEvent);
			vaSpread1.KeyDownEvent += new AxFPSpread._DSpreadEvents_KeyDownEventHandler(vaSpread1_KeyDownEvent);
			//
			// WelderixExitBtn
			//
			WelderixExitBtn.BackColor = Color.Silver;
			WelderixExitBtn.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 129);
			WelderixExitBtn.Location = new Point(726, 10);
			WelderixExitBtn.Name = "WelderixExitBtn";
			WelderixExitBtn.Size = new Size(51, 35);
			WelderixExitBtn.TabIndex = 132;
			WelderixExitBtn.Text = "닫기";
			WelderixExitBtn.UseVisualStyleBackColor = false;
			WelderixExitBtn.Click += new EventHandler(WelderixExitBtn_Click);
			WelderixExitBtn.KeyDown += new KeyEventHandler(WelderixExitBtn_KeyDown);
			//
			// WelderixEnterBtn
			//
			WelderixEnterBtn.BackColor = Color.FromArgb(255, 192, 192);
			WelderixEnterBtn.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 129);
			WelderixEnterBtn.Location = new Point(674, 10);
			WelderixEnterBtn.Name = "WelderixEnterBtn";
			WelderixEnterBtn.Size = new Size(51, 35);
			WelderixEnterBtn.TabIndex = 131;
			WelderixEnterBtn.Text = "확인";
			WelderixEnterBtn.UseVisualStyleBackColor = false;
			WelderixEnterBtn.Click += new EventHandler(WelderixEnterBtn_Click);
			WelderixEnterBtn.KeyDown += new KeyEventHandler(WelderixEnterBtn_KeyDown);
			//
			// WelderixViewBtn
			//
			WelderixViewBtn.BackColor = Color.FromArgb(192, 192, 255);
			WelderixViewBtn.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 129);
			WelderixViewBtn.Location = new Point(622, 10);
			WelderixViewBtn.Name = "WelderixViewBtn";
			WelderixViewBtn.Size = new Size(51, 35);
			WelderixViewBtn.TabIndex = 130;
			WelderixViewBtn.Text = "조회";
			WelderixViewBtn.UseVisualStyleBackColor = false;
			WelderixViewBtn.Click += new EventHandler(WelderixViewBtn_Click);
			WelderixViewBtn.KeyDown += new KeyEventHandler(WelderixViewBtn_KeyDown);
			//
			// WelderixCls2Btn
			//
			WelderixCls2Btn.BackColor = Color.FromArgb(224, 224, 224);
			WelderixCls2Btn.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 129);
			WelderixCls2Btn.Location = new Point(480, 13);
			WelderixCls2Btn.Name = "WelderixCls2Btn";
			WelderixCls2Btn.Size = new Size(23, 28);
			WelderixCls2Btn.TabIndex = 129;
			WelderixCls2Btn.Text = "C";
			WelderixCls2Btn.UseVisualStyleBackColor = false;
			WelderixCls2Btn.Click += new EventHandler(WelderixCls2Btn_Click);
			//
			// WelderixCls1Btn
			//
			WelderixCls1Btn.BackColor = Color.FromArgb(224, 224, 224);
			WelderixCls1Btn.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 129);
			WelderixCls1Btn.Location = new Point(279, 13);
			WelderixCls1Btn.Name = "WelderixCls1Btn";
			WelderixCls1Btn.Size = new Size(23, 28);
			WelderixCls1Btn.TabIndex = 128;
			WelderixCls1Btn.Text = "C";
			WelderixCls1Btn.UseVisualStyleBackColor = false;
			WelderixCls1Btn.Click += new EventHandler(WelderixCls1Btn_Click);
			//
			// WelderixCls0Btn
			//
			WelderixCls0Btn.BackColor = Color.FromArgb(224, 224, 224);
			WelderixCls0Btn.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 129);
			WelderixCls0Btn.Location = new Point(78, 13);
			WelderixCls0Btn.Name = "WelderixCls0Btn";
			WelderixCls0Btn.Size = new Size(23, 28);
			WelderixCls0Btn.TabIndex = 127;
			WelderixCls0Btn.Text = "C";
			WelderixCls0Btn.UseVisualStyleBackColor = false;
			WelderixCls0Btn.Click += new EventHandler(WelderixCls0Btn_Click);
			//
			// WelderixSeek2Txt
			//
			WelderixSeek2Txt.Font = new Font("굴림", 12F, FontStyle.Bold, GraphicsUnit.Point, 129);
			WelderixSeek2Txt.Location = new Point(505, 14);
			WelderixSeek2Txt.Name = "WelderixSeek2Txt";
			WelderixSeek2Txt.Size = new Size(105, 26);
			WelderixSeek2Txt.TabIndex = 126;
			WelderixSeek2Txt.KeyDown += new KeyEventHandler(WelderixSeek2Txt_KeyDown);
			WelderixSeek2Txt.Leave += new EventHandler(WelderixSeek2Txt_Leave);
			WelderixSeek2Txt.KeyPress += new KeyPressEventHandler(WelderixSeek2Txt_KeyPress);
			WelderixSeek2Txt.Enter += new EventHandler(WelderixSeek2Txt_Enter);
			//
			// WelderixSeek2Btn
			//
			WelderixSeek2Btn.BackColor = Color.FromArgb(255, 192, 255);
			WelderixSeek2Btn.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 129);
			WelderixSeek2Btn.Location = new Point(412, 10);
			WelderixSeek2Btn.Name = "WelderixSeek2Btn";
			WelderixSeek2Btn.Size = new Size(67, 35);
			WelderixSeek2Btn.TabIndex = 125;
			WelderixSeek2Btn.Text = "전화";
			WelderixSeek2Btn.UseVisualStyleBackColor = false;
			WelderixSeek2Btn.Click += new EventHandler(WelderixSeek2Btn_Click);
			//
			// WelderixSeek1Txt
			//
			WelderixSeek1Txt.Font = new Font("굴림", 12F, FontStyle.Bold, GraphicsUnit.Point, 129);
			WelderixSeek1Txt.Location = new Point(304, 14);
			WelderixSeek1Txt.Name = "WelderixSeek1Txt";
			WelderixSeek1Txt.Size = new Size(105, 26);
			WelderixSeek1Txt.TabIndex = 124;
			WelderixSeek1Txt.KeyDown += new KeyEventHandler(WelderixSeek1Txt_KeyDown);
			WelderixSeek1Txt.Leave += new EventHandler(WelderixSeek1Txt_Leave);
			WelderixSeek1Txt.KeyPress += new KeyPressEventHandler(WelderixSeek1Txt_KeyPress);
			WelderixSeek1Txt.Enter += new EventHandler(WelderixSeek1Txt_Enter);
			//
			// WelderixSeek1Btn
			//
			WelderixSeek1Btn.BackColor = Color.FromArgb(255, 192, 255);
			WelderixSeek1Btn.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 129);
			WelderixSeek1Btn.Location = new Point(211, 10);
			WelderixSeek1Btn.Name = "WelderixSeek1Btn";
			WelderixSeek1Btn.Size = new Size(67, 35);
			WelderixSeek1Btn.TabIndex = 123;
			WelderixSeek1Btn.Text = "대표";
			WelderixSeek1Btn.UseVisualStyleBackColor = false;
			WelderixSeek1Btn.Click += new EventHandler(WelderixSeek1Btn_Click);
			//
			// WelderixSeek0Txt
			//
			WelderixSeek0Txt.Font = new Font("굴림", 12F, FontStyle.Bold, GraphicsUnit.Point, 129);
			WelderixSeek0Txt.Location = new Point(103, 14);
			WelderixSeek0Txt.Name = "WelderixSeek0Txt";
			WelderixSeek0Txt.Size = new Size(105, 26);
			WelderixSeek0Txt.TabIndex = 122;
			WelderixSeek0Txt.KeyDown += new KeyEventHandler(WelderixSeek0Txt_KeyDown);
			WelderixSeek0Txt.Leave += new EventHandler(WelderixSeek0Txt_Leave);
			WelderixSeek0Txt.KeyPress += new KeyPressEventHandler(WelderixSeek0Txt_KeyPress);
			WelderixSeek0Txt.Enter += new EventHandler(WelderixSeek0Txt_Enter);
			//
			// WelderixSeek0Btn
			//
			WelderixSeek0Btn.BackColor = Color.FromArgb(255, 192, 255);
			WelderixSeek0Btn.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 129);
			WelderixSeek0Btn.Location = new Point(10, 10);
			WelderixSeek0Btn.Name = "WelderixSeek0Btn";
			WelderixSeek0Btn.Size = new Size(67, 35);
			WelderixSeek0Btn.TabIndex = 121;
			WelderixSeek0Btn.Text = "거래처";
			WelderixSeek0Btn.UseVisualStyleBackColor = false;
			WelderixSeek0Btn.Click += new EventHandler(WelderixSeek0Btn_Click);
			//
			// DataLoadLbl
			//
			DataLoadLbl.BackColor = Color.FromArgb(192, 192, 255);
			DataLoadLbl.Font = new Font("굴림", 18F, FontStyle.Bold, GraphicsUnit.Point, 129);
			DataLoadLbl.Location = new Point(207, 205);
			DataLoadLbl.Name = "DataLoadLbl";
			DataLoadLbl.Size = new Size(368, 154);
			DataLoadLbl.TabIndex = 133;
			DataLoadLbl.Text = "데이터 로딩 중 !";
			DataLoadLbl.TextAlign = ContentAlignment.MiddleCenter;
			DataLoadLbl.Visible = false;
			//
			// label1
			//
			label1.AutoSize = true;
			label1.Font = new Font("굴림", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 129);
			label1.Location = new Point(8, 551);
			label1.Name = "label1";
			label1.Size = new Size(79, 11);
			label1.TabIndex = 134;
			label1.Text = "바로가기 1 ~ 0";
			//
			// label4
			//
			label4.AutoSize = true;
			label4.Font = new Font("굴림", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 129);
			label4.Location = new Point(505, 2);
			label4.Name = "label4";
			label4.Size = new Size(18, 11);
			label4.TabIndex = 137;
			label4.Text = "F3";
			//
			// label3
			//
			label3.AutoSize = true;
			label3.Font = new Font("굴림", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 129);
			label3.Location = new Point(304, 2);
			label3.Name = "label3";
			label3.Size = new Size(18, 11);
			label3.TabIndex = 136;
			label3.Text = "F2";
			//
			// label2
			//
			label2.AutoSize = true;
			label2.Font = new Font("굴림", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 129);
			label2.Location = new Point(103, 2);
			label2.Name = "label2";
			label2.Size = new Size(18, 11);
			label2.TabIndex = 135;
			label2.Text = "F1";
			//
			// TrsHelpFrm
			//
			AutoScaleDimensions = new SizeF(7F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.LightGray;
			ClientSize = new Size(784, 562);
			Controls.Add(label4);
			Controls.Add(label3);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(DataLoadLbl);
			Controls.Add(WelderixExitBtn);
			Controls.Add(WelderixEnterBtn);
			Controls.Add(WelderixViewBtn);
			Controls.Add(WelderixCls2Btn);
			Controls.Add(WelderixCls1Btn);
			Controls.Add(WelderixCls0Btn);
			Controls.Add(WelderixSeek2Txt);
			Controls.Add(WelderixSeek2Btn);
			Controls.Add(WelderixSeek1Txt);
			Controls.Add(WelderixSeek1Btn);
			Controls.Add(WelderixSeek0Txt);
			Controls.Add(WelderixSeek0Btn);
			Controls.Add(vaSpread1);
			MaximizeBox = false;
			Name = "TrsHelpFrm";
			StartPosition = FormStartPosition.CenterParent;
			Text = "거래처 코드 조회";
			Load += new EventHandler(TrsHelpFrm_Load);
			Activated += new EventHandler(TrsHelpFrm_Activated);
			((ISupportInitialize)vaSpread1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		private void ftFormClose()
		{
			Close();
		}

		private void WelderixEnterBtn_Click(object eventSender, EventArgs eventArgs)
		{
			ftWelderixEnterExecute();
		}

		private void WelderixExitBtn_Click(object eventSender, EventArgs eventArgs)
		{
			ftFormClose();
		}

		private void WelderixEnterBtn_KeyDown(object eventSender, KeyEventArgs eventArgs)
		{
			if(eventArgs.KeyCode == Keys.Escape)
			{
				ftFormClose();
			}
			if(eventArgs.KeyCode == Keys.F1)
			{
				WelderixSeek0Txt.Focus();
			}
			if(eventArgs.KeyCode == Keys.F2)
			{
				WelderixSeek1Txt.Focus();
			}
			if(eventArgs.KeyCode == Keys.F3)
			{
				WelderixSeek2Txt.Focus();
			}
		}

		private void WelderixExitBtn_KeyDown(object eventSender, KeyEventArgs eventArgs)
		{
			if(eventArgs.KeyCode == Keys.Escape)
			{
				ftFormClose();
			}
		}

		private void WelderixViewBtn_KeyDown(object eventSender, KeyEventArgs eventArgs)
		{
			if(eventArgs.KeyCode == Keys.Escape)
			{
				ftFormClose();
			}
			if(eventArgs.KeyCode == Keys.F1)
			{
				WelderixSeek0Txt.Focus();
			}
			if(eventArgs.KeyCode == Keys.F2)
			{
				WelderixSeek1Txt.Focus();
			}
			if(eventArgs.KeyCode == Keys.F3)
			{
				WelderixSeek2Txt.Focus();
			}
		}

		/// <summary>
		/// Activated fires on every return of focus, so fiFirstRun limits the preset filter in
		/// Com.GsTrsHelpSeek to the first one; an empty preset leaves the grid empty until a search
		/// is made.
		/// </summary>
		private void TrsHelpFrm_Activated(object eventSender, EventArgs eventArgs)
		{
			if(fiFirstRun == 0)
			{
				fiFirstRun = 1;
				if(Com.GsTrsHelpSeek != "")
				{
					ftReadDataRtn(Com.GsTrsHelpSeek);
				}
			}
		}

		/// <summary>
		/// Reads the key from the last column (MaxCols) of the active row; ftDisplaySpreadRtn
		/// writes TcdKey to column 12. A key that parses to 0 leaves the form open, and with no
		/// active row (Row below 1) focus just returns to the grid. The flag is reset at the end,
		/// so later calls work again.
		/// </summary>
		private void ftWelderixEnterExecute()
		{
			if(fiTsSeltExecuteBtn == 0)
			{
				fiTsSeltExecuteBtn = 1;
				vaSpread1.Row = vaSpread1.ActiveRow;
				if(vaSpread1.Row >= 1)
				{
					vaSpread1.Col = vaSpread1.MaxCols;
                    Com.GcTrsHelpKey = Str.gcValue(vaSpread1.Value);
					if(Com.GcTrsHelpKey != 0)
					{
						ftFormClose();
					}
				}
				else
				{
					vaSpread1.Focus();
				}
				fiTsSeltExecuteBtn = 0;
			}
		}

		/// <summary>
		/// At least one box must be filled. A filled name or second box needs a length of 2 by
		/// Str.giLenH, and a phone box needs 4. On failure, focus goes to the offending box and no
		/// query runs.
		/// </summary>
		private void WelderixViewBtn_Click(object eventSender, EventArgs eventArgs)
		{
			fsStr0 = Str.gsGetTrim(WelderixSeek0Txt.Text);
			fsStr1 = Str.gsGetTrim(WelderixSeek1Txt.Text);
			fsStr2 = Str.gsGetTrim(WelderixSeek2Txt.Text);
			if(fsStr0 == "" && fsStr1 == "" && fsStr2 == "")
			{
				WelderixSeek0Txt.Focus();
				return;
			}
			if(fsStr0 != "" && Str.giLenH(fsStr0) < 2)
			{
				WelderixSeek0Txt.Focus();
				return;
			}
			if(fsStr1 != "" && Str.giLenH(fsStr1) < 2)
			{
				WelderixSeek1Txt.Focus();
				return;
			}
			if(fsStr2 != "" && Str.giLenH(fsStr2) < 4)
			{
				WelderixSeek2Txt.Focus();
				return;
			}
			// iSmrk records whether a clause has already been added, so " And " goes only between
			// clauses. For name "ab" and phone "1234" the result is "((name clause) And ((Tele1)
			// Or (Tele2) Or (Hp) Or (DamTele)))".
			string sSel = "";
			short iSmrk = 0;
			sSel += "(";
			if(fsStr0 != "")
			{
				if(iSmrk == 1)
				{
                    sSel += " And ";
				}
                sSel += "(";
				sSel += Com.gsSQL_Seek_String("A.TcdName", fsStr0, 0);
                sSel += ")";
				iSmrk = 1;
			}
			if(fsStr1 != "")
			{
				if(iSmrk == 1)
				{
                    sSel += " And ";
				}
                sSel += "(";
				sSel += Com.gsSQL_Seek_String("A.TcdPsn", fsStr1, 0);
                sSel += ")";
				iSmrk = 1;
			}
			// A single phone entry is matched against all four phone columns with Or. These calls
			// pass 1 as the last argument to gsSQL_Seek_String, where the name and second fields
			// pass 0.
			if(fsStr2 != "")
			{
				if(iSmrk == 1)
				{
                    sSel += " And ";
				}
                sSel += "(";
                sSel += "(";
				sSel += Com.gsSQL_Seek_String("A.TcdTele1", fsStr2, 1);
                sSel += ") Or (";
				sSel += Com.gsSQL_Seek_String("A.TcdTele2", fsStr2, 1);
                sSel += ") Or (";
				sSel += Com.gsSQL_Seek_String("A.TcdHp", fsStr2, 1);
                sSel += ") Or (";
				sSel += Com.gsSQL_Seek_String("A.TcdDamTele", fsStr2, 1);
                sSel += ")";
                sSel += ")";
				iSmrk = 1;
			}
            sSel += ")";
			ftReadDataRtn(sSel);
		}

		/// <summary>
		/// Shows the loading label and calls DoEvents so the label paints before the query blocks
		/// the UI. While the label is visible, vaSpread1_KeyDownEvent ignores keys.
		/// </summary>
		private void ftReadDataRtn(string sSel)
		{
			DataLoadLbl.Visible = true;
			Cursor = Cursors.WaitCursor;
            Application.DoEvents();
			// Always limited to records whose TcdIO equals Com.GiTrsHelpIO, and always excludes
			// two fixed TcdKey values. The caller's filter is added with And.
			fStrSQL = " Select  A.TcdNo, A.TcdName, A.TcdPsn, A.TcdSaupNo, "
                + " A.TcdUpJong, A.TcdTele1, A.TcdTele2, A.TcdHp, A.TcdJuso1, "
				+ " A.TcdDamDang, A.TcdDamTele, "
				+ " A.TcdStatus, A.TcdKey "
				+ " from    TrsCode A"
				+ " Where   (A.TcdIO=" + Com.GiTrsHelpIO + " And A.TcdKey<>8800000000 And A.TcdKey<>8800000001) ";
			if(sSel != "")
			{
				fStrSQL = fStrSQL + " And (" + sSel + ") ";
			}
			fStrSQL += " Order by A.TcdNo ";
			// Uses the shared Ado.GAdoRst, opened keyset and read-only. It is closed again below,
			// so it must not already be open when this runs.
			Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
			int iSeltCount = Ado.GAdoRst.RecordCount;
			// Setting MaxRows to 0 first clears the rows of the previous search before the grid is
			// resized to the new count. ReDraw stays off during the fill so the grid is not
			// repainted row by row.
			vaSpread1.MaxRows = 0;
			vaSpread1.MaxRows = iSeltCount;
			vaSpread1.ReDraw = false;
			int i = 0;
			if(iSeltCount >= 1)
			{
                // Grid rows are 1-based, so i is incremented before each row is written.
                while ( ! Ado.GAdoRst.EOF)
                {
					i++;
					ftDisplaySpreadRtn(i);
                    Ado.GAdoRst.MoveNext();
                }
			}
			vaSpread1.ReDraw = true;
			Ado.GAdoRst.Close();
			Cursor = Cursors.Default;
			Application.DoEvents();
			vaSpread1.Focus();
			DataLoadLbl.Visible = false;
		}

		/// <summary>
		/// Writes the current recordset row into grid row iLn, one column at a time by setting Col
		/// and then Value. Column 12 gets TcdKey formatted by Vlu.gsNos10c, and
		/// ftWelderixEnterExecute later reads the key back from the last column.
		/// </summary>
		private void ftDisplaySpreadRtn(int iLn)
		{
			vaSpread1.Row = iLn;
			vaSpread1.Col = 1;
			vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst.Fields["TcdNo"].Value.ToString()));
			vaSpread1.Col = 2;
			vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["TcdName"].Value.ToString());
			vaSpread1.Col = 3;
			vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["TcdPsn"].Value.ToString());
			vaSpread1.Col = 4;
			vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["TcdUpJong"].Value.ToString());
			vaSpread1.Col = 5;
			vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["TcdTele1"].Value.ToString());
			vaSpread1.Col = 6;
			vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["TcdTele2"].Value.ToString());
			string Saup = "";
			Saup = Str.gsGetNullTrim(Ado.GAdoRst.Fields["TcdSaupNo"].Value.ToString());
			vaSpread1.Col = 7;
			// Splits the number into pieces of 3, 2 and 5 characters starting at positions 1, 4
			// and 6. If gsMid takes a 1-based start and a length, "1234567890" shows as
			// "123-45-67890".
			vaSpread1.Value = Str.gsMid(Saup, 1, 3) + "-" + Str.gsMid(Saup, 4, 2) + "-" + Str.gsMid(Saup, 6, 5);
			vaSpread1.Col = 8;
			vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["TcdHp"].Value.ToString());
			vaSpread1.Col = 9;
			vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["TcdDamDang"].Value.ToString());
			vaSpread1.Col = 10;
			vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["TcdDamTele"].Value.ToString());
			vaSpread1.Col = 11;
			vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["TcdJuso1"].Value.ToString());
			vaSpread1.Col = 12;
			vaSpread1.Value = Vlu.gsNos10c(Str.gcGetNullValue(Ado.GAdoRst.Fields["TcdKey"].Value.ToString()));
			int i = 0;
			// A non-zero TcdStatus greys the text of every column in this row, while the row stays
			// selectable.
			if(Str.giGetNullValue(Ado.GAdoRst.Fields["TcdStatus"].Value.ToString()) != 0)
			{
				for(i = 1; i <= vaSpread1.MaxCols; i++)
				{
					vaSpread1.Col = i;
					vaSpread1.ForeColor = Color.Silver;
				}
			}
		}

		/// <summary>
		/// GsKeyPadString is cleared before the dialog opens, so a keypad closed with nothing
		/// entered leaves the box text unchanged. The Seek1 and Seek2 buttons repeat this pattern
		/// for their own boxes.
		/// </summary>
		private void WelderixSeek0Btn_Click(object eventSender, EventArgs eventArgs)
		{
			Com.GsKeyPadString = "";
			if(fiKeyPadForm == 0)
			{
				fiKeyPadForm = 1;
				var frm = new KeyPadFrm();
				frm.ShowDialog();
				frm.Dispose();
				fiKeyPadForm = 0;
				if(Com.GsKeyPadString != "")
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

		private void WelderixCls0Btn_Click(object eventSender, EventArgs eventArgs)
		{
            WelderixSeek0Txt.Text = "";
			WelderixSeek0Txt.Focus();
		}

		private void WelderixSeek0Txt_Enter(object eventSender, EventArgs eventArgs)
		{
			WelderixSeek0Txt.BackColor = Color.Yellow;
		}

		/// <summary>
		/// Marks Enter (13) and Escape (27) as handled so the text box does not process them; the
		/// KeyDown handler moves focus instead.
		/// </summary>
		private void WelderixSeek0Txt_KeyPress(object eventSender, KeyPressEventArgs eventArgs)
		{
			if(eventArgs.KeyChar == 13 || eventArgs.KeyChar == 27)
			{
				eventArgs.Handled = true;
			}
		}

		/// <summary>
		/// Enter moves to the view button and Escape to the exit button, so a second key press runs
		/// or closes. Up and Down cycle through the three boxes (0→1→2→0).
		/// </summary>
		private void WelderixSeek0Txt_KeyDown(object eventSender, KeyEventArgs eventArgs)
		{
			if(eventArgs.KeyCode == Keys.Return)
			{
				WelderixViewBtn.Focus();
			}
			if(eventArgs.KeyCode == Keys.Escape)
			{
				WelderixExitBtn.Focus();
			}
			if(eventArgs.KeyCode == Keys.Up)
			{
				WelderixSeek2Txt.Focus();
			}
			if(eventArgs.KeyCode == Keys.Down)
			{
				WelderixSeek1Txt.Focus();
			}
			if(eventArgs.KeyCode == Keys.F2)
			{
				WelderixSeek1Txt.Focus();
			}
			if(eventArgs.KeyCode == Keys.F3)
			{
				WelderixSeek2Txt.Focus();
			}
		}

		private void WelderixSeek0Txt_Leave(object eventSender, EventArgs eventArgs)
		{
			WelderixSeek0Txt.BackColor = Color.White;
		}

		private void WelderixSeek1Btn_Click(object eventSender, EventArgs eventArgs)
		{
			Com.GsKeyPadString = "";
			if(fiKeyPadForm == 0)
			{
				fiKeyPadForm = 1;
				var frm = new KeyPadFrm();
				frm.ShowDialog();
				frm.Dispose();
				fiKeyPadForm = 0;
				if(Com.GsKeyPadString != "")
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

		private void WelderixCls1Btn_Click(object eventSender, EventArgs eventArgs)
		{
            WelderixSeek1Txt.Text = "";
			WelderixSeek1Txt.Focus();
		}

		private void WelderixSeek1Txt_Enter(object eventSender, EventArgs eventArgs)
		{
			WelderixSeek1Txt.BackColor = Color.Yellow;
		}

		private void WelderixSeek1Txt_KeyPress(object eventSender, KeyPressEventArgs eventArgs)
		{
			if(eventArgs.KeyChar == 13 || eventArgs.KeyChar == 27)
			{
				eventArgs.Handled = true;
			}
		}

		private void WelderixSeek1Txt_KeyDown(object eventSender, KeyEventArgs eventArgs)
		{
			if(eventArgs.KeyCode == Keys.Return)
			{
				WelderixViewBtn.Focus();
			}
			if(eventArgs.KeyCode == Keys.Escape)
			{
				WelderixExitBtn.Focus();
			}
			if(eventArgs.KeyCode == Keys.Up)
			{
				WelderixSeek0Txt.Focus();
			}
			if(eventArgs.KeyCode == Keys.Down)
			{
				WelderixSeek2Txt.Focus();
			}
			if(eventArgs.KeyCode == Keys.F1)
			{
				WelderixSeek0Txt.Focus();
			}
			if(eventArgs.KeyCode == Keys.F3)
			{
				WelderixSeek2Txt.Focus();
			}
		}

		private void WelderixSeek1Txt_Leave(object eventSender, EventArgs eventArgs)
		{
			WelderixSeek1Txt.BackColor = Color.White;
		}

		private void WelderixSeek2Btn_Click(object eventSender, EventArgs eventArgs)
		{
			Com.GsKeyPadString = "";
			if(fiKeyPadForm == 0)
			{
				fiKeyPadForm = 1;
				var frm = new KeyPadFrm();
				frm.ShowDialog();
				frm.Dispose();
				fiKeyPadForm = 0;
				if(Com.GsKeyPadString != "")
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

		private void WelderixCls2Btn_Click(object eventSender, EventArgs eventArgs)
		{
            WelderixSeek2Txt.Text = "";
			WelderixSeek2Txt.Focus();
		}

		private void WelderixSeek2Txt_Enter(object eventSender, EventArgs eventArgs)
		{
			WelderixSeek2Txt.BackColor = Color.Yellow;
		}

		private void WelderixSeek2Txt_KeyPress(object eventSender, KeyPressEventArgs eventArgs)
		{
			if(eventArgs.KeyChar == 13 || eventArgs.KeyChar == 27)
			{
				eventArgs.Handled = true;
			}
		}

		private void WelderixSeek2Txt_KeyDown(object eventSender, KeyEventArgs eventArgs)
		{
			if(eventArgs.KeyCode == Keys.Return)
			{
				WelderixViewBtn.Focus();
			}
			if(eventArgs.KeyCode == Keys.Escape)
			{
				WelderixExitBtn.Focus();
			}
			if(eventArgs.KeyCode == Keys.Up)
			{
				WelderixSeek1Txt.Focus();
			}
			if(eventArgs.KeyCode == Keys.Down)
			{
				WelderixSeek0Txt.Focus();
			}
			if(eventArgs.KeyCode == Keys.F1)
			{
				WelderixSeek0Txt.Focus();
			}
			if(eventArgs.KeyCode == Keys.F2)
			{
				WelderixSeek1Txt.Focus();
			}
		}

		private void WelderixSeek2Txt_Leave(object eventSender, EventArgs eventArgs)
		{
			WelderixSeek2Txt.BackColor = Color.White;
		}

		private void vaSpread1_KeyPressEvent(object eventSender, AxFPSpread._DSpreadEvents_KeyPressEvent eventArgs)
		{
			if(eventArgs.keyAscii >= 48 && eventArgs.keyAscii <= 57)
			{
				ftGotoSpreadLine(eventArgs.keyAscii);
			}
			if(eventArgs.keyAscii >= 48 && eventArgs.keyAscii <= 57)
			{
				ftGotoSpreadLine(eventArgs.keyAscii);
			}
		}

		/// <summary>
		/// Uses virtual key codes: 27 Escape, 13 Enter and 112–114 for F1–F3, which jump to the
		/// matching search box. Codes 48–57 are the digit keys 0–9, passed to ftGotoSpreadLine.
		/// </summary>
		private void vaSpread1_KeyDownEvent(object eventSender, AxFPSpread._DSpreadEvents_KeyDownEvent eventArgs)
		{
			if( ! DataLoadLbl.Visible)
			{
				if(eventArgs.keyCode == 27)
				{
					ftFormClose();
				}
				if(eventArgs.keyCode == 13)
				{
					ftWelderixEnterExecute();
				}
				if(eventArgs.keyCode == 112)
				{
					WelderixSeek0Txt.Focus();
				}
				if(eventArgs.keyCode == 113)
				{
					WelderixSeek1Txt.Focus();
				}
				if(eventArgs.keyCode == 114)
				{
					WelderixSeek2Txt.Focus();
				}
				if(eventArgs.keyCode >= 48 && eventArgs.keyCode <= 57)
				{
					ftGotoSpreadLine(eventArgs.keyCode);
				}
				if(eventArgs.keyCode >= 48 && eventArgs.keyCode <= 57)
				{
					ftGotoSpreadLine(eventArgs.keyCode);
				}
			}
		}

		private void vaSpread1_DblClick(object eventSender, AxFPSpread._DSpreadEvents_DblClickEvent eventArgs)
		{
			ftWelderixEnterExecute();
		}

		/// <summary>
		/// Clears any key left from an earlier use of the form. Row and Col of -1 address the whole
		/// sheet, so the Lock setting that follows applies to every cell.
		/// </summary>
		private void TrsHelpFrm_Load(object eventSender, EventArgs eventArgs)
		{
			Com.GcTrsHelpKey = 0;
			vaSpread1.Row = -1;
			vaSpread1.Col = -1;
			vaSpread1.Lock = true;
			vaSpread1.UserResize = FPSpread.UserResizeConstants.UserResizeColumns;
			vaSpread1.NoBeep = true;
			vaSpread1.RetainSelBlock = true;
			vaSpread1.SelBackColor = Clr.GcnSelBackColor;
		}

		/// <summary>
		/// Maps digit key codes to grid rows: '1'..'9' (49–57) go to rows 1–9 and '0' (48) goes to
		/// row 10. A row past MaxRows is ignored, so with 7 rows, pressing '9' only refocuses the
		/// grid. ActionActiveCell moves the active cell to column 1 of the chosen row.
		/// </summary>
		private void ftGotoSpreadLine(int iChr)
		{
			int loc = 0;
			if(iChr == 49)
			{
				loc = 1;
			}
			if(iChr == 50)
			{
				loc = 2;
			}
			if(iChr == 51)
			{
				loc = 3;
			}
			if(iChr == 52)
			{
				loc = 4;
			}
			if(iChr == 53)
			{
				loc = 5;
			}
			if(iChr == 54)
			{
				loc = 6;
			}
			if(iChr == 55)
			{
				loc = 7;
			}
			if(iChr == 56)
			{
				loc = 8;
			}
			if(iChr == 57)
			{
				loc = 9;
			}
			if(iChr == 48)
			{
				loc = 10;
			}
			if(loc >= 1 && loc <= vaSpread1.MaxRows)
			{
				vaSpread1.Row = loc;
				vaSpread1.Col = 1;
				vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
			}
			vaSpread1.Focus();
		}
	}
}
