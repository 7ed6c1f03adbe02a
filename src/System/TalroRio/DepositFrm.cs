/*
 * Records an interim cash deposit for the current Com.GcPsnKey and lists that key's pending
 * entries from two tables, TemDepsCs and TemJikpCs, in a read-only spread. The grid loads once, on
 * first activation. The user may enter an account number, either typed or picked in TrsHelpFrm via
 * F1 or the button, and then an amount. Leaving each text box parses it into fiTrsNo/fcTrsKey or
 * fcGum. Confirming checks an optional password, writes one row to TemJikpCs when an account key
 * is set and to TemDepsCs otherwise, reloads the grid and clears the inputs. Integer flags guard
 * against re-entrant clicks and nested dialogs.
 */
namespace MS
{
    using ADODB;
    using AxFPSpread;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class DepositFrm : Form
    {
        private IContainer components;
        private AxvaSpread vaSpread1;
        private Button WelderixExitBtn;
        private Button WelderixEnterBtn;
        private TextBox WelderixTextTxt;
        private Button WelderixSeek0Btn;
        private Label DataLoadLbl;
        private TextBox TrsPsnTxt;
        private TextBox TrsNameTxt;
        private TextBox TrsNoTxt;
        private Button TrsHelpBtn;
        /// <summary>
        /// Stays 0 until the first Activated event; it keeps the grid load from repeating each time
        /// the form regains focus.
        /// </summary>
        private int fiFirstRun;
        private int fiPassWordForm;
        /// <summary>
        /// Busy flag shared by the confirm handler and the account-help routine, so neither can
        /// start while the other's modal dialog is open.
        /// </summary>
        private int fiDepsExecuteBtn;
        private int fiTrsHelpForm;
        private string fStrSQL;
        private string fsDate;
        private string fsTime;
        private int fiYear;
        private int fiMon;
        private int fiDay;
        /// <summary>
        /// Amount parsed when the amount box loses focus; a value of 0 means confirming writes
        /// nothing.
        /// </summary>
        private decimal fcGum;
        private int fiTrsNo;
        /// <summary>
        /// Nonzero only after a successful account lookup; it chooses which table ftWriteDepositRtn
        /// writes to.
        /// </summary>
        private decimal fcTrsKey;
        private string fsTrsName;
        private string fsTrsPsn;
        /// <summary>
        /// Read once at load; an empty value skips the password prompt entirely.
        /// </summary>
        private string fsDepositPass;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DepositFrm));
            this.vaSpread1 = new AxvaSpread();
            this.WelderixExitBtn = new Button();
            this.WelderixEnterBtn = new Button();
            this.WelderixTextTxt = new TextBox();
            this.WelderixSeek0Btn = new Button();
            this.DataLoadLbl = new Label();
            this.TrsPsnTxt = new TextBox();
            this.TrsNameTxt = new TextBox();
            this.TrsNoTxt = new TextBox();
            this.TrsHelpBtn = new Button();
            this.vaSpread1.BeginInit();
            base.SuspendLayout();
            this.vaSpread1.Location = new Point(0, 0);
            this.vaSpread1.Name = "vaSpread1";
            this.vaSpread1.OcxState = (AxHost.State)resources.GetObject("vaSpread1.OcxState");
            this.vaSpread1.Size = new Size(760, 0x1f5);
            this.vaSpread1.TabIndex = 3;
            this.vaSpread1.KeyDownEvent += new _DSpreadEvents_KeyDownEventHandler(this.vaSpread1_KeyDownEvent);
            this.WelderixExitBtn.BackColor = Color.Silver;
            this.WelderixExitBtn.Font = new Font("굴림", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.WelderixExitBtn.Location = new Point(710, 0x1f5);
            this.WelderixExitBtn.Name = "WelderixExitBtn";
            this.WelderixExitBtn.Size = new Size(0x33, 0x23);
            this.WelderixExitBtn.TabIndex = 2;
            this.WelderixExitBtn.Text = "닫기";
            this.WelderixExitBtn.UseVisualStyleBackColor = false;
            this.WelderixExitBtn.Click += new EventHandler(this.WelderixExitBtn_Click);
            this.WelderixExitBtn.KeyDown += new KeyEventHandler(this.WelderixExitBtn_KeyDown);
            this.WelderixEnterBtn.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.WelderixEnterBtn.Font = new Font("굴림", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.WelderixEnterBtn.Location = new Point(0x292, 0x1f5);
            this.WelderixEnterBtn.Name = "WelderixEnterBtn";
            this.WelderixEnterBtn.Size = new Size(0x33, 0x23);
            this.WelderixEnterBtn.TabIndex = 1;
            this.WelderixEnterBtn.Text = "확인";
            this.WelderixEnterBtn.UseVisualStyleBackColor = false;
            this.WelderixEnterBtn.Click += new EventHandler(this.WelderixEnterBtn_Click);
            this.WelderixEnterBtn.KeyDown += new KeyEventHandler(this.WelderixEnterBtn_KeyDown);
            this.WelderixTextTxt.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.WelderixTextTxt.Location = new Point(0x214, 0x1f9);
            this.WelderixTextTxt.Name = "WelderixTextTxt";
            this.WelderixTextTxt.Size = new Size(0x74, 0x1a);
            this.WelderixTextTxt.TabIndex = 0;
            this.WelderixTextTxt.TextAlign = HorizontalAlignment.Right;
            this.WelderixTextTxt.KeyDown += new KeyEventHandler(this.WelderixTextTxt_KeyDown);
            this.WelderixTextTxt.Leave += new EventHandler(this.WelderixTextTxt_Leave);
            this.WelderixTextTxt.KeyPress += new KeyPressEventHandler(this.WelderixTextTxt_KeyPress);
            this.WelderixTextTxt.Enter += new EventHandler(this.WelderixTextTxt_Enter);
            this.WelderixSeek0Btn.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
            this.WelderixSeek0Btn.Font = new Font("굴림", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.WelderixSeek0Btn.Location = new Point(0x1b1, 0x1f5);
            this.WelderixSeek0Btn.Name = "WelderixSeek0Btn";
            this.WelderixSeek0Btn.Size = new Size(0x61, 0x23);
            this.WelderixSeek0Btn.TabIndex = 0x79;
            this.WelderixSeek0Btn.Text = "중간입금";
            this.WelderixSeek0Btn.UseVisualStyleBackColor = false;
            this.DataLoadLbl.BackColor = Color.FromArgb(0xc0, 0xc0, 0xff);
            this.DataLoadLbl.Font = new Font("굴림", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.DataLoadLbl.Location = new Point(0xfe, 0xbd);
            this.DataLoadLbl.Name = "DataLoadLbl";
            this.DataLoadLbl.Size = new Size(0xf4, 0x56);
            this.DataLoadLbl.TabIndex = 0x7b;
            this.DataLoadLbl.Text = "데이터 로딩 중 !";
            this.DataLoadLbl.TextAlign = ContentAlignment.MiddleCenter;
            this.DataLoadLbl.Visible = false;
            this.TrsPsnTxt.Enabled = false;
            this.TrsPsnTxt.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.TrsPsnTxt.Location = new Point(0x15d, 0x1f9);
            this.TrsPsnTxt.Name = "TrsPsnTxt";
            this.TrsPsnTxt.Size = new Size(80, 0x1a);
            this.TrsPsnTxt.TabIndex = 0x88;
            this.TrsNameTxt.Enabled = false;
            this.TrsNameTxt.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.TrsNameTxt.Location = new Point(0x89, 0x1f9);
            this.TrsNameTxt.Name = "TrsNameTxt";
            this.TrsNameTxt.Size = new Size(0xd3, 0x1a);
            this.TrsNameTxt.TabIndex = 0x87;
            this.TrsNoTxt.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.TrsNoTxt.Location = new Point(0x46, 0x1f9);
            this.TrsNoTxt.Name = "TrsNoTxt";
            this.TrsNoTxt.Size = new Size(0x40, 0x1a);
            this.TrsNoTxt.TabIndex = 0x85;
            this.TrsNoTxt.TextAlign = HorizontalAlignment.Right;
            this.TrsNoTxt.KeyDown += new KeyEventHandler(this.TrsNoTxt_KeyDown);
            this.TrsNoTxt.Leave += new EventHandler(this.TrsNoTxt_Leave);
            this.TrsNoTxt.KeyPress += new KeyPressEventHandler(this.TrsNoTxt_KeyPress);
            this.TrsNoTxt.Enter += new EventHandler(this.TrsNoTxt_Enter);
            this.TrsHelpBtn.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.TrsHelpBtn.Font = new Font("굴림", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.TrsHelpBtn.Location = new Point(0, 0x1f5);
            this.TrsHelpBtn.Name = "TrsHelpBtn";
            this.TrsHelpBtn.Size = new Size(0x43, 0x23);
            this.TrsHelpBtn.TabIndex = 0x86;
            this.TrsHelpBtn.Text = "매입처";
            this.TrsHelpBtn.UseVisualStyleBackColor = false;
            this.TrsHelpBtn.Click += new EventHandler(this.TrsHelpBtn_Click);
            this.AutoScaleDimensions = new SizeF(7f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(760, 0x217);
            base.Controls.Add(this.TrsPsnTxt);
            base.Controls.Add(this.TrsNameTxt);
            base.Controls.Add(this.TrsNoTxt);
            base.Controls.Add(this.TrsHelpBtn);
            base.Controls.Add(this.DataLoadLbl);
            base.Controls.Add(this.WelderixExitBtn);
            base.Controls.Add(this.WelderixEnterBtn);
            base.Controls.Add(this.WelderixTextTxt);
            base.Controls.Add(this.WelderixSeek0Btn);
            base.Controls.Add(this.vaSpread1);
            this.MaximizeBox = false;
            base.Name = "DepositFrm";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "중간입금";
            base.Load += new EventHandler(this.DepositFrm_Load);
            base.Activated += new EventHandler(this.DepositFrm_Activated);
            this.vaSpread1.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        public DepositFrm()
        {
            this.InitializeComponent();
        }
        private void DepositFrm_Load(object sender, EventArgs e)
        {
            this.ftDisplayClearRtn();
            // Row and Col of -1 address the whole sheet, so the Lock below makes every cell
            // read-only.
            this.vaSpread1.Row = -1;
            this.vaSpread1.Col = -1;
            this.vaSpread1.Lock = true;
            this.vaSpread1.UserResize = FPSpread.UserResizeConstants.UserResizeCol;
            this.vaSpread1.NoBeep = true;
            this.vaSpread1.RetainSelBlock = true;
            this.vaSpread1.SelBackColor = Clr.GcnSelBackColor;
            this.fsDepositPass = Reg.gsGetRegistry(0, "PosDepositPass");
        }
        private void DepositFrm_Activated(object sender, EventArgs e)
        {
            // Activated also fires after modal dialogs close, for example the password or help
            // form, so the flag limits the automatic load to the first activation.
            if (this.fiFirstRun == 0)
            {
                this.fiFirstRun = 1;
                this.ftWelderixViewBtn_Click();
            }
        }
        private void WelderixEnterBtn_Click(object sender, EventArgs e)
        {
            // Ignores a second confirm while one is still in progress.
            if (this.fiDepsExecuteBtn != 0)
            {
                return;
            }
            this.fiDepsExecuteBtn = 1;
            this.WelderixEnterBtn.Enabled = false;
            bool passOk = true;
            // With a zero amount nothing is written, but focus still returns to the account-number
            // box and the button is re-enabled.
            if (this.fcGum != 0M)
            {
                if (this.fsDepositPass != "")
                {
                    // Cleared before the dialog, so a dialog closed without input leaves an empty
                    // string that cannot match a non-empty password.
                    Com.GsPassWord = "";
                    this.ftPassWordEdtForm();
                    if (Com.GsPassWord != this.fsDepositPass)
                    {
                        MessageBox.Show("* 중간입금용 비밀번호가 틀립니다 !", "확인");
                        // On a wrong password the entered account and amount are kept and focus
                        // moves to the close button instead of the number box.
                        this.WelderixExitBtn.Focus();
                        passOk = false;
                    }
                }
                if (passOk)
                {
                    // The log line is built before ftDisplayClearRtn runs because it reads
                    // fiTrsNo, fsTrsName and fcGum, which the clear resets.
                    this.ftWriteDepositRtn();
                    Pwt.gtWritePosLogs_Main(0x389, "중간입금", "거래처:" + Str.gsIStr(this.fiTrsNo) + "-" + this.fsTrsName + " 입금금액:" + Str.gsCStr(this.fcGum), "", 0, 0);
                    this.ftWelderixViewBtn_Click();
                    this.ftDisplayClearRtn();
                }
            }
            if (passOk)
            {
                this.TrsNoTxt.Focus();
            }
            // Reached on every path, so the button and flag are always restored.
            this.WelderixEnterBtn.Enabled = true;
            this.fiDepsExecuteBtn = 0;
        }
        private void WelderixExitBtn_Click(object sender, EventArgs e)
        {
            this.ftFormClose();
        }
        private void WelderixEnterBtn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.ftFormClose();
            }
        }
        private void WelderixExitBtn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.ftFormClose();
            }
        }
        private void ftFormClose()
        {
            base.Close();
        }
        private void TrsHelpBtn_Click(object sender, EventArgs e)
        {
            this.ftTrsHelpBtn_Click();
        }
        private void ftTrsHelpBtn_Click()
        {
            if (this.fiDepsExecuteBtn == 0)
            {
                this.fiDepsExecuteBtn = 1;
                this.TrsHelpBtn.Enabled = false;
                // If the help form is already open, only focus moves; no second dialog is created.
                if (this.fiTrsHelpForm == 0)
                {
                    this.fiTrsHelpForm = 1;
                    // The selection is returned through Com.GcTrsHelpKey; a zero key means nothing
                    // was chosen and the current account is left unchanged.
                    Com.GiTrsHelpIO = 0;
                    TrsHelpFrm frm = new TrsHelpFrm();
                    frm.ShowDialog();
                    frm.Dispose();
                    this.fiTrsHelpForm = 0;
                    if (Com.GcTrsHelpKey != 0M)
                    {
                        this.ftReadTrsCodeKey(Com.GcTrsHelpKey);
                    }
                }
                else
                {
                    this.TrsNoTxt.Focus();
                }
                this.TrsHelpBtn.Enabled = true;
                this.fiDepsExecuteBtn = 0;
            }
        }
        private void TrsNoTxt_Enter(object sender, EventArgs e)
        {
            this.TrsNoTxt.BackColor = Color.Yellow;
        }
        private void TrsNoTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits 0–9, '-' (0x2d) and backspace (8) only. Keys such as Enter and the
            // arrows are handled in KeyDown instead.
            if (((((int)e.KeyChar) < 0x30) || (((int)e.KeyChar) > 0x39)) && ((((int)e.KeyChar) != 0x2d) && (((int)e.KeyChar) != 8)))
            {
                e.Handled = true;
            }
        }
        private void TrsNoTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.ftFormClose();
            }
            // Enter and Down both move to the amount box, which fires TrsNoTxt_Leave and so the
            // account lookup.
            if (e.KeyCode == Keys.Return)
            {
                this.WelderixTextTxt.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                this.WelderixTextTxt.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                this.TrsNoTxt.Focus();
            }
            if (e.KeyCode == Keys.F1)
            {
                this.ftTrsHelpBtn_Click();
            }
        }
        private void TrsNoTxt_Leave(object sender, EventArgs e)
        {
            this.TrsNoTxt.BackColor = Color.White;
            // Runs on every leave, including with an empty box. An unknown number clears all
            // account fields and the number text.
            this.fiTrsNo = Str.goValue06(this.TrsNoTxt.Text);
            this.ftReadTrsCodeNo(this.fiTrsNo);
        }
        private void WelderixTextTxt_Enter(object sender, EventArgs e)
        {
            this.WelderixTextTxt.BackColor = Color.Yellow;
        }
        private void WelderixTextTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With Sts.GiSetKey at 2, '=' and '.' act as shortcut keys that append zeros at the
            // end of the text whatever the caret position. For example, typing 5 then '.' gives
            // "5000".
            if (Sts.GiSetKey == 2)
            {
                if (e.KeyChar == '=')
                {
                    e.Handled = true;
                    this.WelderixTextTxt.AppendText("00");
                }
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    this.WelderixTextTxt.AppendText("000");
                }
            }
            // The digit filter runs after the shortcuts; '=' and '.' are not digits, so they are
            // suppressed here as well in any key mode.
            if (((((int)e.KeyChar) < 0x30) || (((int)e.KeyChar) > 0x39)) && ((((int)e.KeyChar) != 0x2d) && (((int)e.KeyChar) != 8)))
            {
                e.Handled = true;
            }
        }
        private void WelderixTextTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.ftFormClose();
            }
            if (e.KeyCode == Keys.Return)
            {
                this.WelderixEnterBtn.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                this.WelderixEnterBtn.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                this.TrsNoTxt.Focus();
            }
        }
        private void WelderixTextTxt_Leave(object sender, EventArgs e)
        {
            this.WelderixTextTxt.BackColor = Color.White;
            // The text is replaced with the formatted fcGum, and that formatted text is parsed
            // again on each later leave.
            this.fcGum = Str.gcValue(this.WelderixTextTxt.Text);
            this.WelderixTextTxt.Text = Vlu.gsCurToStr140(this.fcGum, 1);
        }
        private void ftReadTrsCodeNo(int iTrsNo)
        {
            this.fiTrsNo = iTrsNo;
            // A zero key is treated as "not found". The name and person fields are read from Cdf's
            // shared fields immediately after this lookup, so the order matters.
            this.fcTrsKey = Cdf.gcTrsNoToTrsKey((decimal)this.fiTrsNo);
            if (this.fcTrsKey != 0M)
            {
                this.fsTrsName = Cdf.GsCdeTrsName;
                this.fsTrsPsn = Cdf.GsCdeTrsPsn;
                this.ftDisplayDisp_Trs();
            }
            else
            {
                this.ftDisplayClear_Trs();
            }
            // Focus moves to the amount box whether or not the account was found.
            this.WelderixTextTxt.Focus();
        }
        private void ftReadTrsCodeKey(decimal cTrsKey)
        {
            this.fcTrsKey = cTrsKey;
            // The reverse lookup used after the help dialog; the decimal number is cast to int,
            // and 0 means not found.
            this.fiTrsNo = (int)Cdf.gcTrsKeyToTrsNo(cTrsKey);
            if (this.fiTrsNo != 0)
            {
                this.fsTrsName = Cdf.GsCdeTrsName;
                this.fsTrsPsn = Cdf.GsCdeTrsPsn;
                this.ftDisplayDisp_Trs();
            }
            else
            {
                this.ftDisplayClear_Trs();
            }
            this.WelderixTextTxt.Focus();
        }
        private void ftDisplayClearRtn()
        {
            this.ftDisplayClear_Trs();
            // Resetting fcGum to 0 means a repeated confirm without a new amount writes nothing.
            this.fcGum = 0M;
            this.WelderixTextTxt.Text = "";
        }
        private void ftDisplayClear_Trs()
        {
            this.fiTrsNo = 0;
            this.fcTrsKey = 0M;
            this.fsTrsName = "";
            this.fsTrsPsn = "";
            this.TrsNoTxt.Text = "";
            this.TrsNameTxt.Text = "";
            this.TrsPsnTxt.Text = "";
        }
        private void ftDisplayDisp_Trs()
        {
            this.TrsNoTxt.Text = Str.gsIStr(this.fiTrsNo, 1);
            this.TrsNameTxt.Text = this.fsTrsName;
            this.TrsPsnTxt.Text = this.fsTrsPsn;
        }
        private void ftWelderixEndBtn_Click()
        {
            // Makes the last row the active cell so the newest entry is in view; an empty grid is
            // left alone.
            if (this.vaSpread1.MaxRows >= 1)
            {
                int maxRows = this.vaSpread1.MaxRows;
                int col = 1;
                this.vaSpread1.Row = maxRows;
                this.vaSpread1.Col = col;
                this.vaSpread1.Col = 1;
                this.vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
        }
        private void vaSpread1_KeyDownEvent(object sender, _DSpreadEvents_KeyDownEvent e)
        {
            // 0x1b is Escape; it is ignored while the loading label is shown.
            if (!this.DataLoadLbl.Visible && (e.keyCode == 0x1b))
            {
                this.ftFormClose();
            }
        }
        private void ftWriteDepositRtn()
        {
            // Date and time are captured once, so the row's date, write date and write time all
            // come from the same moment.
            this.ftComputeNowDateTime();
            this.Cursor = Cursors.WaitCursor;
            // DoEvents lets the wait cursor appear before the blocking write.
            Application.DoEvents();
            // Only the TemJikpCs row carries the account key; the TemDepsCs row records the amount
            // without an account. Both set ChtNo to 0.
            if (this.fcTrsKey != 0M)
            {
                Dpn.gtTemJikpCsClear();
                Dpn.Tjk.GiTjkYear = this.fiYear;
                Dpn.Tjk.GiTjkMon = this.fiMon;
                Dpn.Tjk.GiTjkDay = this.fiDay;
                Dpn.Tjk.GsTjkDate = this.fsDate;
                Dpn.Tjk.GiTjkChtNo = 0;
                Dpn.Tjk.GiTjkPosNo = Sts.GiSetPosNo;
                Dpn.Tjk.GcTjkPsnKey = Com.GcPsnKey;
                Dpn.Tjk.GcTjkTrsKey = this.fcTrsKey;
                Dpn.Tjk.GcTjkGum = this.fcGum;
                Dpn.Tjk.GsTjkWrtDate = this.fsDate;
                Dpn.Tjk.GsTjkWrtTime = this.fsTime;
                Dpn.gtWriteTemJikpCs();
            }
            else
            {
                Dpn.gtTemDepsCsClear();
                Dpn.Tmd.GiTmdYear = this.fiYear;
                Dpn.Tmd.GiTmdMon = this.fiMon;
                Dpn.Tmd.GiTmdDay = this.fiDay;
                Dpn.Tmd.GsTmdDate = this.fsDate;
                Dpn.Tmd.GiTmdChtNo = 0;
                Dpn.Tmd.GiTmdPosNo = Sts.GiSetPosNo;
                Dpn.Tmd.GcTmdPsnKey = Com.GcPsnKey;
                Dpn.Tmd.GcTmdGum = this.fcGum;
                Dpn.Tmd.GsTmdWrtDate = this.fsDate;
                Dpn.Tmd.GsTmdWrtTime = this.fsTime;
                Dpn.gtWriteTemDepsCs();
            }
            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }
        private void ftWelderixViewBtn_Click()
        {
            this.fiYear = Com.GiNowYear;
            this.fiMon = Com.GiNowMon;
            this.fiDay = Com.GiNowDay;
            this.ftReadDataRtn();
            this.ftWelderixEndBtn_Click();
            this.WelderixTextTxt.Focus();
        }
        private void ftReadDataRtn()
        {
            this.DataLoadLbl.Visible = true;
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            // The two halves share one column layout. Deposit rows supply TmdSelt 1 with 0 and ''
            // for the account columns; TemJikpCs rows supply TmdSelt 2 with the joined TrsCode
            // number and name. Only rows for the current person key with Term 0 are returned,
            // sorted by date, then kind, then ChtNo.
            string[] textArray1 = new string[] { 
                " Select  A.TmdYear, A.TmdMon, A.TmdDay, 1 As TmdSelt, A.TmdChtNo,          A.TmdGum, A.TmdWrtDate, A.TmdWrtTime,          B.PcdNo, B.PcdName,          0 As TcdNo, '' As TcdName ", " from    TemDepsCs A          Left Outer Join PsnCode B On A.TmdPsnKey=B.PcdKey", " Where   TmdPsnKey=", Str.gsCStr(Com.GcPsnKey), "    And   TmdTerm=0 ", " Union All ", " Select  A.TjkYear As TmdYear, A.TjkMon As TmdMon, A.TjkDay As TmdDay, 2 As TmdSelt, A.TjkChtNo As TmdChtNo,          A.TjkGum As TmdGum, A.TjkWrtDate As TmdWrtDate, A.TjkWrtTime As TmdWrtTime,          B.PcdNo, B.PcdName,          C.TcdNo, C.TcdName ", " from    TemJikpCs A          Left Outer Join PsnCode B On A.TjkPsnKey=B.PcdKey          Left Outer Join TrsCode C On A.TjkTrsKey=C.TcdKey", " Where   TjkPsnKey=", Str.gsCStr(Com.GcPsnKey), "    And   TjkTerm=0 ", " Order by TmdYear, TmdMon, TmdDay, TmdSelt, TmdChtNo "
             };
            this.fStrSQL = string.Concat(textArray1);
            // A keyset cursor is opened so RecordCount is available to size the grid before the
            // rows are read.
            Ado.GAdoRst1.Open(Com.gsSQL(this.fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            int recordCount = Ado.GAdoRst1.RecordCount;
            // Setting MaxRows to 0 first discards the previous rows before the grid is resized to
            // the new count.
            this.vaSpread1.MaxRows = 0;
            this.vaSpread1.MaxRows = recordCount;
            int iLn = 0;
            if (recordCount >= 1)
            {
                while (!Ado.GAdoRst1.EOF)
                {
                    // Spread rows are 1-based, so the counter is incremented before the first
                    // write.
                    iLn++;
                    this.ftDisplaySpreadRtn(iLn);
                    Ado.GAdoRst1.MoveNext();
                }
            }
            Ado.GAdoRst1.Close();
            this.Cursor = Cursors.Default;
            Application.DoEvents();
            this.DataLoadLbl.Visible = false;
        }
        private void ftDisplaySpreadRtn(int iLn)
        {
            // Column layout: 1 ChtNo, 2 kind letter, 3 amount, 4–5 account number and name, 6–7
            // write date and time, 8–9 person number and name, 10 blank.
            this.vaSpread1.Row = iLn;
            this.vaSpread1.Col = 1;
            this.vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["TmdChtNo"].Value.ToString()));
            this.vaSpread1.Col = 2;
            // Blank by default, so a TmdSelt other than 1 or 2 shows nothing. For example, a
            // TemJikpCs row (TmdSelt 2) shows "T".
            this.vaSpread1.Value = "";
            if (Str.giGetNullValue(Ado.GAdoRst1.Fields["TmdSelt"].Value.ToString()) == 1)
            {
                this.vaSpread1.Value = "D";
            }
            if (Str.giGetNullValue(Ado.GAdoRst1.Fields["TmdSelt"].Value.ToString()) == 2)
            {
                this.vaSpread1.Value = "T";
            }
            this.vaSpread1.Col = 3;
            this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["TmdGum"].Value.ToString()));
            this.vaSpread1.Col = 4;
            this.vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["TcdNo"].Value.ToString()), 1);
            this.vaSpread1.Col = 5;
            this.vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["TcdName"].Value.ToString());
            this.vaSpread1.Col = 6;
            this.vaSpread1.Value = Com.gsDate8To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["TmdWrtDate"].Value.ToString()));
            this.vaSpread1.Col = 7;
            this.vaSpread1.Value = Com.gsTime6To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["TmdWrtTime"].Value.ToString()));
            this.vaSpread1.Col = 8;
            this.vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["PcdNo"].Value.ToString()));
            this.vaSpread1.Col = 9;
            this.vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PcdName"].Value.ToString());
            this.vaSpread1.Col = 10;
            this.vaSpread1.Value = "";
        }
        private void ftComputeNowDateTime()
        {
            this.fiYear = Com.GiNowYear;
            this.fiMon = Com.GiNowMon;
            this.fiDay = Com.GiNowDay;
            // fsDate is built from the same three parts stored in fiYear, fiMon and fiDay, keeping
            // them consistent in the written row.
            this.fsDate = Com.gsGetDate(this.fiYear, this.fiMon, this.fiDay);
            this.fsTime = Com.GsNowTime;
        }
        private void ftPassWordEdtForm()
        {
            // The password is cleared even when the form is already open; in that case no dialog
            // is shown and the caller compares against an empty string.
            Com.GsPassWord = "";
            if (this.fiPassWordForm == 0)
            {
                this.fiPassWordForm = 1;
                PassWordFrm frm = new PassWordFrm();
                frm.ShowDialog();
                frm.Dispose();
                this.fiPassWordForm = 0;
            }
        }
    }
}
