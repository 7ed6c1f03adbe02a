/*
 * Lets the operator pick goods lines from one existing chit and writes them out as a new delivery
 * chit. On first activation the form reads the source chit's lines from the Dpn buffer chosen by
 * Com.GiGdsListSelt and fills the spread with one row per occupied slot. Column 2 holds the "√"
 * selection mark, which F1 toggles, F2 sets on every row and F3 clears. Enter, the Enter button or
 * a double-click copies the marked rows into Dpn.Bcg and fills the Dpn.Bct header from Com and the
 * current date. Unless Dpn.giPanWatPrtChitCs_Chk reports a matching chit, it then writes
 * everything inside paired transactions on Ado.GAdoCon and Ado.GAdoCon1. Com.GiDlvSeltFlg is reset
 * to 0 on load and becomes 1 only after a successful write, so the caller can read it once the
 * form has closed.
 */
#pragma warning disable 162, 219, 414, 618, 626, 1573, 1591, 3021

using System;
using System.Drawing;
using System.Windows.Forms;
using ADODB;
using AxFPSpread;
using AxKisPosAgentLib;
using AxKISVANMS3Lib;
using AxSmtSndRcvVCATLib;

namespace MS
{
    /// <summary>
    /// All input comes from static members (Com.GiGdsListSelt, Com.GsGdsListDate,
    /// Com.GoGdsListChtNo, the customer and transaction keys and the chit totals), which must be
    /// set before the form loads. All output goes to Dpn buffers, the database and
    /// Com.GiDlvSeltFlg.
    /// </summary>
    public class DlvSeltFrm : Form
    {
        private System.ComponentModel.IContainer components;
        private AxFPSpread.AxvaSpread vaSpread1;
        private System.Windows.Forms.Label DataLoadLbl;
        private System.Windows.Forms.Button WelderixExitBtn;
        private System.Windows.Forms.Button WelderixF02Btn;
        private System.Windows.Forms.Button WelderixF01Btn;
        private System.Windows.Forms.Button WelderixEnterBtn;
        private System.Windows.Forms.Button WelderixF03Btn;
        private System.Windows.Forms.Label DspMsg1Lbl;
        private System.Windows.Forms.Label DspMsg2Lbl;

        /// <summary>
        /// Stays 0 until the first Activated event, so the data is read once even though Activated
        /// fires again each time the form regains focus.
        /// </summary>
        private int fiFirstRun;
        /// <summary>
        /// Set to 1 while a write runs, so an Enter key, double-click or button click handled
        /// during the Application.DoEvents calls inside the write cannot start a second write.
        /// </summary>
        private int fiDlvExecuteBtn;
        /// <summary>
        /// Copy of Com.GiOnLineChk taken at the start of each transaction attempt and compared
        /// after the writes to decide between commit and retry.
        /// </summary>
        private int fiOnLineBack;
        /// <summary>
        /// Stays 0 when the write went ahead. ftWriteDlvChit sets it to 1 when the duplicate-chit
        /// check finds a match, and ftWelderixEnterExecute then shows the error instead of closing.
        /// </summary>
        private int fiDlvCheckOK;

        /// <summary>
        /// These fields hold one snapshot of the current date and time, filled by
        /// ftComputeNowDateTime, so the header and every line of a chit carry the same values.
        /// </summary>
        private String fsDate;
        private String fsTime;
        private int fiYear;
        private int fiMon;
        private int fiDay;
        private decimal fcHab;

        public DlvSeltFrm()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlvSeltFrm));
            this.vaSpread1 = new AxFPSpread.AxvaSpread();
            this.DataLoadLbl = new System.Windows.Forms.Label();
            this.WelderixExitBtn = new System.Windows.Forms.Button();
            this.WelderixF02Btn = new System.Windows.Forms.Button();
            this.WelderixF01Btn = new System.Windows.Forms.Button();
            this.WelderixEnterBtn = new System.Windows.Forms.Button();
            this.WelderixF03Btn = new System.Windows.Forms.Button();
            this.DspMsg1Lbl = new System.Windows.Forms.Label();
            this.DspMsg2Lbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).BeginInit();
            this.SuspendLayout();
            // 
            // vaSpread1
            // 
            this.vaSpread1.Location = new System.Drawing.Point(0, 0);
            this.vaSpread1.Name = "vaSpread1";
            this.vaSpread1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("vaSpread1.OcxState")));
            this.vaSpread1.Size = new System.Drawing.Size(775, 498);
            this.vaSpread1.TabIndex = 0;
            this.vaSpread1.DblClick += new AxFPSpread._DSpreadEvents_DblClickEventHandler(this.vaSpread1_DblClick);
            this.vaSpread1.KeyDownEvent += new AxFPSpread._DSpreadEvents_KeyDownEventHandler(this.vaSpread1_KeyDownEvent);
            // 
            // DataLoadLbl
            // 
            this.DataLoadLbl.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.DataLoadLbl.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.DataLoadLbl.Location = new System.Drawing.Point(199, 173);
            this.DataLoadLbl.Name = "DataLoadLbl";
            this.DataLoadLbl.Size = new System.Drawing.Size(368, 154);
            this.DataLoadLbl.TabIndex = 123;
            this.DataLoadLbl.Text = "데이터 로딩 중 !";
            this.DataLoadLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DataLoadLbl.Visible = false;
            // 
            // WelderixExitBtn
            // 
            this.WelderixExitBtn.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.WelderixExitBtn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixExitBtn.Location = new System.Drawing.Point(680, 498);
            this.WelderixExitBtn.Name = "WelderixExitBtn";
            this.WelderixExitBtn.Size = new System.Drawing.Size(96, 37);
            this.WelderixExitBtn.TabIndex = 127;
            this.WelderixExitBtn.Text = "닫기";
            this.WelderixExitBtn.UseVisualStyleBackColor = false;
            this.WelderixExitBtn.Click += new System.EventHandler(this.WelderixExitBtn_Click);
            // 
            // WelderixF02Btn
            // 
            this.WelderixF02Btn.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.WelderixF02Btn.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixF02Btn.Location = new System.Drawing.Point(282, 498);
            this.WelderixF02Btn.Name = "WelderixF02Btn";
            this.WelderixF02Btn.Size = new System.Drawing.Size(126, 37);
            this.WelderixF02Btn.TabIndex = 126;
            this.WelderixF02Btn.Text = "F2 : 전체선택";
            this.WelderixF02Btn.UseVisualStyleBackColor = false;
            this.WelderixF02Btn.Click += new System.EventHandler(this.WelderixF02Btn_Click);
            // 
            // WelderixF01Btn
            // 
            this.WelderixF01Btn.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.WelderixF01Btn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixF01Btn.Location = new System.Drawing.Point(153, 498);
            this.WelderixF01Btn.Name = "WelderixF01Btn";
            this.WelderixF01Btn.Size = new System.Drawing.Size(126, 37);
            this.WelderixF01Btn.TabIndex = 125;
            this.WelderixF01Btn.Text = "F1 : 선택";
            this.WelderixF01Btn.UseVisualStyleBackColor = false;
            this.WelderixF01Btn.Click += new System.EventHandler(this.WelderixF01Btn_Click);
            // 
            // WelderixEnterBtn
            // 
            this.WelderixEnterBtn.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.WelderixEnterBtn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixEnterBtn.Location = new System.Drawing.Point(-1, 498);
            this.WelderixEnterBtn.Name = "WelderixEnterBtn";
            this.WelderixEnterBtn.Size = new System.Drawing.Size(151, 37);
            this.WelderixEnterBtn.TabIndex = 124;
            this.WelderixEnterBtn.Text = "Ent : 배달출력";
            this.WelderixEnterBtn.UseVisualStyleBackColor = false;
            this.WelderixEnterBtn.Click += new System.EventHandler(this.WelderixEnterBtn_Click);
            // 
            // WelderixF03Btn
            // 
            this.WelderixF03Btn.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.WelderixF03Btn.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixF03Btn.Location = new System.Drawing.Point(411, 498);
            this.WelderixF03Btn.Name = "WelderixF03Btn";
            this.WelderixF03Btn.Size = new System.Drawing.Size(126, 37);
            this.WelderixF03Btn.TabIndex = 128;
            this.WelderixF03Btn.Text = "F3 : 전체해제";
            this.WelderixF03Btn.UseVisualStyleBackColor = false;
            this.WelderixF03Btn.Click += new System.EventHandler(this.WelderixF03Btn_Click);
            // 
            // DspMsg1Lbl
            // 
            this.DspMsg1Lbl.ForeColor = System.Drawing.Color.Blue;
            this.DspMsg1Lbl.Location = new System.Drawing.Point(543, 503);
            this.DspMsg1Lbl.Name = "DspMsg1Lbl";
            this.DspMsg1Lbl.Size = new System.Drawing.Size(130, 12);
            this.DspMsg1Lbl.TabIndex = 129;
            this.DspMsg1Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DspMsg2Lbl
            // 
            this.DspMsg2Lbl.ForeColor = System.Drawing.Color.Blue;
            this.DspMsg2Lbl.Location = new System.Drawing.Point(543, 519);
            this.DspMsg2Lbl.Name = "DspMsg2Lbl";
            this.DspMsg2Lbl.Size = new System.Drawing.Size(130, 12);
            this.DspMsg2Lbl.TabIndex = 130;
            this.DspMsg2Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DlvSeltFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 535);
            this.Controls.Add(this.DspMsg2Lbl);
            this.Controls.Add(this.DspMsg1Lbl);
            this.Controls.Add(this.WelderixF03Btn);
            this.Controls.Add(this.WelderixExitBtn);
            this.Controls.Add(this.WelderixF02Btn);
            this.Controls.Add(this.WelderixF01Btn);
            this.Controls.Add(this.WelderixEnterBtn);
            this.Controls.Add(this.DataLoadLbl);
            this.Controls.Add(this.vaSpread1);
            this.MaximizeBox = false;
            this.Name = "DlvSeltFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "배달 상품 선택";
            this.Load += new System.EventHandler(this.DlvSeltFrm_Load);
            this.Activated += new System.EventHandler(this.DlvSeltFrm_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).EndInit();
            this.ResumeLayout(false);
        }


        private void DlvSeltFrm_Load(Object sender, System.EventArgs e)
        {

            // Row and Col set to -1 address the whole sheet in this spread control, so Lock and
            // the properties below apply to every cell.
            this.vaSpread1.Row = -1;
            this.vaSpread1.Col = -1;
            this.vaSpread1.Lock = true;
            this.vaSpread1.UserResize = FPSpread.UserResizeConstants.UserResizeColumns;
            this.vaSpread1.NoBeep = true;
            this.vaSpread1.RetainSelBlock = true;
            this.vaSpread1.SelBackColor = Clr.GcnSelBackColor;

            // The title suffix and the first label follow GiGdsListSelt values 1 to 4. Any other
            // value leaves the title unchanged and DspMsg1Lbl empty.
            if (Com.GiGdsListSelt == 1)
            {
                this.Text = this.Text + " (판매)";
                this.DspMsg1Lbl.Text = "판매 " + Com.GsGdsListDate + "-" + Com.GoGdsListChtNo;
            }
            if (Com.GiGdsListSelt == 2)
            {
                this.Text = this.Text + " (대기)";
                this.DspMsg1Lbl.Text = "대기 " + Com.GsGdsListDate + "-" + Com.GoGdsListChtNo;
            }
            if (Com.GiGdsListSelt == 3)
            {
                this.Text = this.Text + " (배달)";
                this.DspMsg1Lbl.Text = "배달 " + Com.GsGdsListDate + "-" + Com.GoGdsListChtNo;
            }
            if (Com.GiGdsListSelt == 4)
            {
                this.Text = this.Text + " (화면)";
                this.DspMsg1Lbl.Text = "화면 " + Com.GsGdsListDate + "-" + Com.GoGdsListChtNo;
            }

            this.DspMsg2Lbl.Text = "고객 ";
            // A customer key of 0 means no customer, so the label keeps only its prefix. Otherwise
            // Cde.gtReadCstName fills Cde.GcReadCstNo and Cde.GsReadCstName, which are then shown.
            if (Com.GcGdsListCstKey != 0)
            {
                Cde.gtReadCstName(Com.GcGdsListCstKey);
                this.DspMsg2Lbl.Text = "고객 " + Cde.GcReadCstNo + ":" + Cde.GsReadCstName;
            }

            // Cleared here so that a value left from an earlier use of the form cannot report
            // success for this one.
            Com.GiDlvSeltFlg = 0;

        }

        private void DlvSeltFrm_Activated(Object sender, System.EventArgs e)
        {
            // Reading on activation rather than in Load lets the form appear first, so the loading
            // label and wait cursor are visible while the chit is read.
            if (this.fiFirstRun == 0)
            {
                this.fiFirstRun = 1;
                this.ftReadDataRtn();
            }
        }

        private void ftWelderixEnterExecute()
        {
            if (this.fiDlvExecuteBtn == 0)
            {
                // fiDlvSeltCount returns 0 when no row is marked. In that case nothing is written
                // and focus goes back to the grid.
                if (this.fiDlvSeltCount() == 0)
                {
                    this.vaSpread1.Focus();
                    return;
                }
                this.fiDlvExecuteBtn = 1;

                // Reset before each write because only the duplicate-chit path inside
                // ftWriteDlvChit sets it.
                this.fiDlvCheckOK = 0;
                this.ftWriteDlvChit();
                // On success the flag is raised and the form closes. On a duplicate the message is
                // shown and the form stays open with the marks intact.
                if (this.fiDlvCheckOK == 0)
                {
                    Com.GiDlvSeltFlg = 1;
                    this.ftFormClose();
                }
                else
                {
                    MessageBox.Show("* 배달전표 오류발생 -> 전표조회 재시도 !", "확인");
                    this.vaSpread1.Focus();
                }

                // Cleared in both outcomes so that a later Enter can try again.
                this.fiDlvExecuteBtn = 0;
            }
        }

        private void ftFormClose()
        {
            this.Close();
        }


        private void WelderixEnterBtn_Click(Object sender, System.EventArgs e)
        {

            // Disabling the button while the write runs makes any clicks on it during the internal
            // DoEvents calls have no effect.
            this.WelderixEnterBtn.Enabled = false;

            this.ftWelderixEnterExecute();

            this.WelderixEnterBtn.Enabled = true;

        }

        private void WelderixExitBtn_Click(Object sender, System.EventArgs e)
        {
            this.ftFormClose();
        }


        private void ftWelderixF01Btn_Click()
        {
            // Works on the active row only. Row 0 is the header, so nothing toggles when no data
            // row is active.
            this.vaSpread1.Row = this.vaSpread1.ActiveRow;
            if (this.vaSpread1.Row >= 1)
            {
                this.vaSpread1.Col = 2;
                // Toggle rule: an empty cell becomes "√" and any other content becomes empty.
                if (this.vaSpread1.Value == "")
                {
                    this.vaSpread1.Value = "√";
                }
                else
                {
                    this.vaSpread1.Value = "";
                }
            }

            this.vaSpread1.Focus();

        }

        private void ftWelderixF02Btn_Click()
        {
            // Marks every data row. With MaxRows 0 the loop is skipped and only focus changes.
            if (this.vaSpread1.MaxRows >= 1)
            {
                for (int iLn = 1; iLn <= this.vaSpread1.MaxRows; iLn++)
                {
                    this.vaSpread1.Row = iLn;
                    this.vaSpread1.Col = 2;
                    this.vaSpread1.Value = "√";
                }
            }

            this.vaSpread1.Focus();

        }

        private void ftWelderixF03Btn_Click()
        {
            // Clears the mark on every data row, the mirror of F2.
            if (this.vaSpread1.MaxRows >= 1)
            {
                for (int iLn = 1; iLn <= this.vaSpread1.MaxRows; iLn++)
                {
                    this.vaSpread1.Row = iLn;
                    this.vaSpread1.Col = 2;
                    this.vaSpread1.Value = "";
                }
            }

            this.vaSpread1.Focus();

        }



        /// <summary>
        /// Returns 1 if at least one row in column 2 holds "√", otherwise 0. It is a flag, not a
        /// total: three marked rows still give 1. It leaves Row at MaxRows and Col at 2.
        /// </summary>
        private int fiDlvSeltCount()
        {
            int iDlvSeltCount = 0;

            if (this.vaSpread1.MaxRows >= 1)
            {
                for (int iLn = 1; iLn <= this.vaSpread1.MaxRows; iLn++)
                {
                    this.vaSpread1.Row = iLn;
                    this.vaSpread1.Col = 2;
                    if (this.vaSpread1.Value == "√")
                    {
                        iDlvSeltCount = 1;
                    }
                }
            }

            return iDlvSeltCount;
        }




        private void WelderixF01Btn_Click(Object sender, System.EventArgs e)
        {
            this.ftWelderixF01Btn_Click();
        }

        private void WelderixF02Btn_Click(Object sender, System.EventArgs e)
        {
            this.ftWelderixF02Btn_Click();
        }

        private void WelderixF03Btn_Click(Object sender, System.EventArgs e)
        {
            this.ftWelderixF03Btn_Click();
        }



        /// <summary>
        /// Key codes are Windows virtual-key values: 27 Esc closes the form, 13 Enter writes, and
        /// 112 to 114 (F1 to F3) toggle, mark all or clear all. All keys are ignored while the
        /// loading label is visible.
        /// </summary>
        private void vaSpread1_KeyDownEvent(Object sender, AxFPSpread._DSpreadEvents_KeyDownEvent e)
        {
            if (this.DataLoadLbl.Visible != true)
            {

                if (e.keyCode == 27)
                {
                    this.ftFormClose();
                }

                if (e.keyCode == 13)
                {
                    this.ftWelderixEnterExecute();
                }

                if (e.keyCode == 112)
                {
                    this.ftWelderixF01Btn_Click();
                }

                if (e.keyCode == 113)
                {
                    this.ftWelderixF02Btn_Click();
                }

                if (e.keyCode == 114)
                {
                    this.ftWelderixF03Btn_Click();
                }

            }

        }
        /// <summary>
        /// A double-click runs the same write path as Enter without the loading-label check. The
        /// fiDlvExecuteBtn guard still prevents overlapping writes.
        /// </summary>
        private void vaSpread1_DblClick(Object sender, AxFPSpread._DSpreadEvents_DblClickEvent e)
        {
            this.ftWelderixEnterExecute();
        }



        /// <summary>
        /// Loads the source chit's lines into the grid. The read follows the chit date and number
        /// in Com and the buffer chosen by GiGdsListSelt.
        /// </summary>
        private void ftReadDataRtn()
        {
            int iDspCount = 0;

            this.DataLoadLbl.Visible = true;
            this.Cursor = Cursors.WaitCursor;
            // Lets the loading label and wait cursor paint before the blocking read starts.
            Application.DoEvents();


            int iSpdLn;
            // Takes four characters from position 1 and two each from positions 5 and 7 of
            // GsGdsListDate as year, month and day.
            int iBdlYear = Str.giValue(Str.gsMid(Com.GsGdsListDate, 1, 4));
            int iBdlMon = Str.giValue(Str.gsMid(Com.GsGdsListDate, 5, 2));
            int iBdlDay = Str.giValue(Str.gsMid(Com.GsGdsListDate, 7, 2));

            // 전표 읽음
            if (Com.GiGdsListSelt == 1)
            {
                // Each selection clears its own buffer, reads the chit by date and number, and
                // takes that buffer's line counter as the row count. Selection 3 has no branch
                // here, so iDspCount stays 0 and the grid is left empty.
                Dpn.gtPanGodsCsClear();
                Dpn.gtReadPanGodsCs(iBdlYear, iBdlMon, iBdlDay, Com.GoGdsListChtNo);
                iDspCount = Dpn.GiPanGodsCs_Cnt;
            }
            if (Com.GiGdsListSelt == 2)
            {
                Dpn.gtWatGodsCsClear();
                Dpn.gtReadWatGodsCs(iBdlYear, iBdlMon, iBdlDay, Com.GoGdsListChtNo);
                iDspCount = Dpn.GiWatGodsCs_Cnt;
            }
            if (Com.GiGdsListSelt == 4)
            {
                Dpn.gtPrtGodsCsClear();
                Dpn.gtReadPrtGodsCs(iBdlYear, iBdlMon, iBdlDay, Com.GoGdsListChtNo);
                iDspCount = Dpn.GiPrtGodsCs_Cnt;
            }


            // Setting MaxRows to 0 first drops rows from any earlier fill before resizing. ReDraw
            // false stops repainting while the cells are written.
            this.vaSpread1.MaxRows = 0;
            this.vaSpread1.MaxRows = iDspCount;
            this.vaSpread1.ReDraw = false;

            iSpdLn = 0;
            string sGdsBar = "";
            string sGdsName = "";
            string sGdsKyg = "";
            string sGdsBigo = "";
            decimal cGdsKey;
            decimal cGdsNo;
            decimal cGdsSu;
            decimal cGdsDan;
            decimal cGdsHab;
            decimal cPanme;
            decimal cBsnSu;
            decimal cBsnMech;
            int iBsnNo;
            int iGdsPoint;
            if (iDspCount >= 1)
            {
                // Scans all 210 slots of the chosen buffer and skips slots whose goods key is 0.
                // iSpdLn numbers the shown rows consecutively: goods in slots 1, 2 and 5 become
                // rows 1, 2 and 3.
                for (int iLn = 1; iLn <= 210; iLn++)
                {
                    if (Com.GiGdsListSelt == 1 && Dpn.Pcg[iLn].GcPcgGdsKey != 0)
                    {
                        iSpdLn = iSpdLn + 1;

                        sGdsBar = Dpn.Pcg[iLn].GsPcgGdsBarcode;
                        sGdsName = Dpn.Pcg[iLn].GsPcgGdsName;
                        sGdsKyg = Dpn.Pcg[iLn].GsPcgGdsKyg;

                        cGdsSu = Dpn.Pcg[iLn].GcPcgSu;
                        cGdsDan = Dpn.Pcg[iLn].GcPcgDanga;
                        cGdsHab = Dpn.Pcg[iLn].GcPcgHab;

                        sGdsBigo = Dpn.Pcg[iLn].GsPcgBigo;

                        cGdsKey = Dpn.Pcg[iLn].GcPcgGdsKey;
                        cGdsNo = Dpn.Pcg[iLn].GcPcgGdsNo;
                        cPanme = Dpn.Pcg[iLn].GcPcgPanme;
                        iBsnNo = Dpn.Pcg[iLn].GiPcgBsnNo;
                        cBsnSu = Dpn.Pcg[iLn].GcPcgBsnSu;
                        cBsnMech = Dpn.Pcg[iLn].GcPcgBsnGum;
                        iGdsPoint = Dpn.Pcg[iLn].GiPcgSss5;

                        this.ftDisplaySpreadRtn(iSpdLn, sGdsBar, sGdsName, sGdsKyg, cGdsSu, cGdsDan, cGdsHab, sGdsBigo, cGdsKey, cGdsNo, cPanme, iBsnNo, cBsnSu, cBsnMech, iGdsPoint);
                    }

                    if (Com.GiGdsListSelt == 2 && Dpn.Wcg[iLn].GcWcgGdsKey != 0)
                    {
                        iSpdLn = iSpdLn + 1;

                        sGdsBar = Dpn.Wcg[iLn].GsWcgGdsBarcode;
                        sGdsName = Dpn.Wcg[iLn].GsWcgGdsName;
                        sGdsKyg = Dpn.Wcg[iLn].GsWcgGdsKyg;

                        cGdsSu = Dpn.Wcg[iLn].GcWcgSu;
                        cGdsDan = Dpn.Wcg[iLn].GcWcgDanga;
                        cGdsHab = Dpn.Wcg[iLn].GcWcgHab;

                        sGdsBigo = Dpn.Wcg[iLn].GsWcgBigo;

                        cGdsKey = Dpn.Wcg[iLn].GcWcgGdsKey;
                        cGdsNo = Dpn.Wcg[iLn].GcWcgGdsNo;
                        cPanme = Dpn.Wcg[iLn].GcWcgPanme;
                        iBsnNo = Dpn.Wcg[iLn].GiWcgBsnNo;
                        cBsnSu = Dpn.Wcg[iLn].GcWcgBsnSu;
                        cBsnMech = Dpn.Wcg[iLn].GcWcgBsnGum;
                        iGdsPoint = Dpn.Wcg[iLn].GiWcgSss5;

                        this.ftDisplaySpreadRtn(iSpdLn, sGdsBar, sGdsName, sGdsKyg, cGdsSu, cGdsDan, cGdsHab, sGdsBigo, cGdsKey, cGdsNo, cPanme, iBsnNo, cBsnSu, cBsnMech, iGdsPoint);
                    }

                    if (Com.GiGdsListSelt == 4 && Dpn.Prg[iLn].GcPrgGdsKey != 0)
                    {
                        iSpdLn = iSpdLn + 1;

                        sGdsBar = Dpn.Prg[iLn].GsPrgGdsBarcode;
                        sGdsName = Dpn.Prg[iLn].GsPrgGdsName;
                        sGdsKyg = Dpn.Prg[iLn].GsPrgGdsKyg;

                        cGdsSu = Dpn.Prg[iLn].GcPrgSu;
                        cGdsDan = Dpn.Prg[iLn].GcPrgDanga;
                        cGdsHab = Dpn.Prg[iLn].GcPrgHab;

                        sGdsBigo = Dpn.Prg[iLn].GsPrgBigo;

                        cGdsKey = Dpn.Prg[iLn].GcPrgGdsKey;
                        cGdsNo = Dpn.Prg[iLn].GcPrgGdsNo;
                        cPanme = Dpn.Prg[iLn].GcPrgPanme;
                        iBsnNo = Dpn.Prg[iLn].GiPrgBsnNo;
                        cBsnSu = Dpn.Prg[iLn].GcPrgBsnSu;
                        cBsnMech = Dpn.Prg[iLn].GcPrgBsnGum;
                        iGdsPoint = Dpn.Prg[iLn].GiPrgSss5;

                        this.ftDisplaySpreadRtn(iSpdLn, sGdsBar, sGdsName, sGdsKyg, cGdsSu, cGdsDan, cGdsHab, sGdsBigo, cGdsKey, cGdsNo, cPanme, iBsnNo, cBsnSu, cBsnMech, iGdsPoint);
                    }
                }
            }

            // Restores painting and the cursor, then hides the loading label, which re-enables key
            // handling in the grid.
            this.vaSpread1.ReDraw = true;
            this.Cursor = Cursors.Default;
            Application.DoEvents();
            this.vaSpread1.Focus();

            this.DataLoadLbl.Visible = false;
        }


        /// <summary>
        /// Writes one grid row. Columns are 1 barcode, 2 mark, 3 name, 4 Kyg, 5 quantity, 6 unit
        /// price, 7 amount, 8 remark, 9 goods key, 10 goods number, 11 Panme, 12 to 14 Bsn fields
        /// and 15 points. ftWriteDlvChit reads these back by column number, so both methods must
        /// keep the same layout.
        /// </summary>
        private void ftDisplaySpreadRtn(int iLn, String GdsBar, String GdsName, String GdsKyg, decimal GdsSu, decimal GdsDan, decimal GdsHab, string GdsBigo, decimal GdsKey, decimal GdsNo, decimal Panme, int BsnNo, decimal BsnSu, decimal BsnMech, int GdsPoint)
        {
            this.vaSpread1.Row = iLn;

            this.vaSpread1.Col = 1;
            this.vaSpread1.Value = GdsBar;
            this.vaSpread1.ForeColor = Color.Black;
            // The trimmed first two characters of the barcode are the prefix compared below.
            string sGodsBarName = Str.gsTrim(Str.gsLeft(GdsBar, 2));
            // Because && binds tighter than ||, the test is (non-empty prefix and length 13) or
            // length 7. A 7-character barcode therefore reaches the prefix comparison even when
            // its prefix is blank.
            if (sGodsBarName != "" && Str.giLen(GdsBar) == 13 || Str.giLen(GdsBar) == 7)
            {
                // A prefix equal to any of the six Com.GsPJBar values colours the barcode
                // LightSeaGreen. All other barcodes stay black.
                if (sGodsBarName == Com.GsPJBar1 || sGodsBarName == Com.GsPJBar2 || sGodsBarName == Com.GsPJBar3
                     || sGodsBarName == Com.GsPJBar4 || sGodsBarName == Com.GsPJBar5 || sGodsBarName == Com.GsPJBar6)
                {
                    this.vaSpread1.ForeColor = Color.LightSeaGreen;
                }
            }

            // The mark column starts empty and is coloured red, so a "√" set later shows in red.
            this.vaSpread1.Col = 2;
            this.vaSpread1.Value = "";
            this.vaSpread1.ForeColor = Color.Red;

            this.vaSpread1.Col = 3;
            this.vaSpread1.Value = GdsName;

            this.vaSpread1.Col = 4;
            this.vaSpread1.Value = GdsKyg;

            this.vaSpread1.Col = 5;
            this.vaSpread1.Value = Vlu.gsCurToStr140(GdsSu, 1);

            this.vaSpread1.Col = 6;
            this.vaSpread1.Value = Vlu.gsCurToStr140(GdsDan, 1);

            this.vaSpread1.Col = 7;
            this.vaSpread1.Value = Vlu.gsCurToStr140(GdsHab, 1);

            this.vaSpread1.Col = 8;
            this.vaSpread1.Value = GdsBigo;

            this.vaSpread1.Col = 9;
            // Column 9 is later parsed with Str.gcValue and passed to Cde.gbReadGdsCode, so its
            // text must convert back to the goods key.
            this.vaSpread1.Value = Vlu.gsNos10c(GdsKey);

            this.vaSpread1.Col = 10;
            this.vaSpread1.Value = Vlu.gsNos10c(GdsNo);

            this.vaSpread1.Col = 11;
            this.vaSpread1.Value = Vlu.gsCurToStr140(Panme, 1);

            this.vaSpread1.Col = 12;
            this.vaSpread1.Value = Vlu.gsCurToStr140(BsnNo, 1);

            this.vaSpread1.Col = 13;
            this.vaSpread1.Value = Vlu.gsCurToStr140(BsnSu, 1);

            this.vaSpread1.Col = 14;
            this.vaSpread1.Value = Vlu.gsCurToStr140(BsnMech, 1);

            this.vaSpread1.Col = 15;
            this.vaSpread1.Value = Vlu.gsCurToStr140(GdsPoint, 1);

        }



        /// <summary>
        /// Builds the delivery chit header in Dpn.Bct and lines in Dpn.Bcg from the marked rows. It
        /// then runs the duplicate check and either flags the duplicate or writes, updates the
        /// source chit and logs.
        /// </summary>
        private void ftWriteDlvChit()
        {
            this.fcHab = 0;

            // The date snapshot is taken first so the header and all lines share one date and
            // time.
            this.ftComputeNowDateTime();

            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            // Both buffers are cleared so that nothing from an earlier chit is written with this
            // one.
            Dpn.gtBdlChitCsClear();
            Dpn.gtBdlGodsCsClear();

            Dpn.Bct.GiBctYear = this.fiYear;
            Dpn.Bct.GiBctMon = this.fiMon;
            Dpn.Bct.GiBctDay = this.fiDay;
            Dpn.Bct.GsBctDate = this.fsDate;
            // The chit number starts at 0. The later source-chit update and log use
            // Dpn.Bct.GiBctChtNo as it stands after the write calls.
            Dpn.Bct.GiBctChtNo = 0;
            Dpn.Bct.GiBctPosNo = Sts.GiSetPosNo;
            Dpn.Bct.GcBctPsnKey = Com.GcPsnKey;
            Dpn.Bct.GcBctCstKey = Com.GcGdsListCstKey;
            Dpn.Bct.GcBctTrsKey = Com.GcGdsListTrsKey;
            Dpn.Bct.GsBctWrtDate = this.fsDate;
            Dpn.Bct.GsBctWrtTime = this.fsTime;
            // Maps the selection to the delivery source code: 1 gives 1, 2 gives 2, 4 gives 3, and
            // any other value, 3 included, stays 0.
            Dpn.Bct.GiBctBdlSelt = 0;
            if (Com.GiGdsListSelt == 1)
            {
                Dpn.Bct.GiBctBdlSelt = 1;
            }
            if (Com.GiGdsListSelt == 2)
            {
                Dpn.Bct.GiBctBdlSelt = 2;
            }
            if (Com.GiGdsListSelt == 4)
            {
                Dpn.Bct.GiBctBdlSelt = 3;
            }
            Dpn.Bct.GiBctBdlChtNo = Com.GoGdsListChtNo;
            Dpn.Bct.GsBctBdlDate = Com.GsGdsListDate;


            // 품목정보 주기 
            int ibcg = 0;
            // Only marked rows become lines. ibcg is both the buffer index and the sequence
            // number, so marks on rows 2 and 4 give Bcg[1] with sequence 1 and Bcg[2] with
            // sequence 2.
            for (int iLn = 1; iLn <= this.vaSpread1.MaxRows; iLn++)
            {
                this.vaSpread1.Row = iLn;
                this.vaSpread1.Col = 2;
                if (this.vaSpread1.Value == "√")
                {
                    ibcg = ibcg + 1;

                    Dpn.Bcg[ibcg].GiBcgYear = this.fiYear;
                    Dpn.Bcg[ibcg].GiBcgMon = this.fiMon;
                    Dpn.Bcg[ibcg].GiBcgDay = this.fiDay;
                    Dpn.Bcg[ibcg].GsBcgDate = this.fsDate;
                    Dpn.Bcg[ibcg].GiBcgChtNo = 0;
                    Dpn.Bcg[ibcg].GiBcgSeqNo = ibcg;

                    this.vaSpread1.Col = 9;
                    // Looks up the goods master by the key in column 9. Name, Kyg, tax, point
                    // exclusion and master prices come from the master record. Quantity, unit
                    // price, amount, Panme, remark, Bsn fields and points come from the grid.
                    if (Cde.gbReadGdsCode(Str.gcValue(this.vaSpread1.Value), 0) == true)
                    {
                        this.vaSpread1.Col = 9;
                        Dpn.Bcg[ibcg].GcBcgGdsKey = Cde.GdsRead.GcGcdKey;

                        this.vaSpread1.Col = 10;
                        Dpn.Bcg[ibcg].GcBcgGdsNo = Cde.GdsRead.GcGcdNo;

                        this.vaSpread1.Col = 1;
                        Dpn.Bcg[ibcg].GsBcgGdsBarcode = this.vaSpread1.Value;

                        this.vaSpread1.Col = 3;
                        Dpn.Bcg[ibcg].GsBcgGdsName = Cde.GdsRead.GsGcdName;

                        this.vaSpread1.Col = 4;
                        Dpn.Bcg[ibcg].GsBcgGdsKyg = Cde.GdsRead.GsGcdKyg;

                        this.vaSpread1.Col = 5;
                        Dpn.Bcg[ibcg].GcBcgSu = Str.gcValue(this.vaSpread1.Value);

                        this.vaSpread1.Col = 6;
                        Dpn.Bcg[ibcg].GcBcgDanga = Str.gcValue(this.vaSpread1.Value);

                        this.vaSpread1.Col = 7;
                        Dpn.Bcg[ibcg].GcBcgHab = Str.gcValue(this.vaSpread1.Value);

                        this.vaSpread1.Col = 11;
                        Dpn.Bcg[ibcg].GcBcgPanme = Str.gcValue(this.vaSpread1.Value);

                        this.vaSpread1.Col = 8;
                        Dpn.Bcg[ibcg].GsBcgBigo = this.vaSpread1.Value;

                        this.vaSpread1.Col = 12;
                        Dpn.Bcg[ibcg].GiBcgBsnNo = Str.giValue(this.vaSpread1.Value);

                        this.vaSpread1.Col = 13;
                        Dpn.Bcg[ibcg].GcBcgBsnSu = Str.giValue(this.vaSpread1.Value);

                        this.vaSpread1.Col = 14;
                        Dpn.Bcg[ibcg].GcBcgBsnGum = Str.gcValue(this.vaSpread1.Value);

                        this.vaSpread1.Col = 15;
                        Dpn.Bcg[ibcg].GiBcgSss5 = Str.giValue(this.vaSpread1.Value);

                        Dpn.Bcg[ibcg].GiBcgTax = Cde.GdsRead.GiGcdTax;
                        Dpn.Bcg[ibcg].GiBcgGdsCstNot = Cde.GdsRead.GiGcdPointNot;
                        Dpn.Bcg[ibcg].GcBcgGdsDanga = Cde.GdsRead.GcGcdDanga;
                        Dpn.Bcg[ibcg].GcBcgGdsMech = Cde.GdsRead.GcGcdMech;
                        Dpn.Bcg[ibcg].GcBcgGdsDanga2 = Cde.GdsRead.GcGcdDanga2;
                        Dpn.Bcg[ibcg].GcBcgGdsMech2 = Cde.GdsRead.GcGcdMech2;

                        // Running total of the amounts on the marked lines.
                        this.fcHab = this.fcHab + Dpn.Bcg[ibcg].GcBcgHab;
                    }

          }
            }

            // The header amount and card total are copied from the source chit values in Com
            // rather than summed from the marked lines.
            Dpn.Bct.GcBctHab = Com.GcGdsListChtHab;
            Dpn.Bct.GcBctCard = Com.GcGdsListChtCard;


            // 동일전표 체크
            if (Dpn.giPanWatPrtChitCs_Chk(Dpn.Bct.GiBctBdlSelt, Dpn.Bct.GsBctBdlDate, Dpn.Bct.GiBctBdlChtNo, Dpn.Bct.GcBctHab, Dpn.Bct.GcBctCstKey, Dpn.Bct.GcBctTrsKey) == 1)
            {
                // A result of 1 means a matching chit exists for this source code, date, number,
                // amount, customer and transaction key. Nothing is written, and the caller shows
                // the error message.
                this.fiDlvCheckOK = 1;         // 동일전표 있음
            }

          else
          {
            
              // Each pass snapshots Com.GiOnLineChk, writes everything, and commits only if that
              // value is unchanged. Otherwise both transactions roll back and the full set is
              // written again, repeating until a pass ends with the same value it started with.
              while (true)
                {

                    this.fiOnLineBack = Com.GiOnLineChk;
                    // Both connections open their transactions together, so the header, lines,
                    // main write and source-chit mark are committed or rolled back as one set.
                    Ado.GAdoCon.BeginTrans(); Ado.GAdoCon1.BeginTrans();

                    Dpn.gtWriteBdlChitCs();   // 배달전표(CS)를 기록
                    Dpn.gtWriteBdlGodsCs();   // 배달품목(CS)를 기록

                    Pwt.gtWriteBdlChit_Main();

                    // 팬시,일반 전표 배달CHECK 
                    if (Com.GiGdsListSelt == 1)
                    {
                        // Marks the source chit (sale, waiting or screen buffer by selection) with
                        // the new delivery chit date and number.
                        Dpn.gtUpdatePanChitCs_Dlv(Com.GsGdsListDate, Com.GoGdsListChtNo, Dpn.Bct.GsBctDate, Dpn.Bct.GiBctChtNo);
                    }
                    if (Com.GiGdsListSelt == 2)
                    {
                        Dpn.gtUpdateWatChitCs_Dlv(Com.GsGdsListDate, Com.GoGdsListChtNo, Dpn.Bct.GsBctDate, Dpn.Bct.GiBctChtNo);
                    }
                    if (Com.GiGdsListSelt == 4)
                    {
                        Dpn.gtUpdatePrtChitCs_Dlv(Com.GsGdsListDate, Com.GoGdsListChtNo, Dpn.Bct.GsBctDate, Dpn.Bct.GiBctChtNo);
                    }


                    if (Com.GiOnLineChk == this.fiOnLineBack)
                    {
                        Ado.GAdoCon.CommitTrans();
                        Ado.GAdoCon1.CommitTrans();
                        break;
                    }
                    
                    Ado.GAdoCon.RollbackTrans();
                    Ado.GAdoCon1.RollbackTrans();
                }

                // Log detail names the source kind, date and chit number, then the customer and
                // transaction keys in parentheses.
                String sRepairCode;
                sRepairCode = "";
                if (Com.GiGdsListSelt == 1)
                {
                    sRepairCode = "판매:" + Com.GsGdsListDate + "-" + Com.GoGdsListChtNo + "(" + Dpn.Bct.GcBctCstKey + "," + Dpn.Bct.GcBctTrsKey + ")";
                }
                if (Com.GiGdsListSelt == 2)
                {
                    sRepairCode = "대기:" + Com.GsGdsListDate + "-" + Com.GoGdsListChtNo + "(" + Dpn.Bct.GcBctCstKey + "," + Dpn.Bct.GcBctTrsKey + ")";
                }
                if (Com.GiGdsListSelt == 4)
                {
                    sRepairCode = "화면:" + Com.GsGdsListDate + "-" + Com.GoGdsListChtNo + "(" + Dpn.Bct.GcBctCstKey + "," + Dpn.Bct.GcBctTrsKey + ")";
                }
                // The log entry with event code 301 is written once, after the commit and outside
                // the transactions.
                Pwt.gtWritePosLogs_Main(301, "배달전표" + sRepairCode, Pan.gsPanLogs_BdlChit(), Dpn.Bct.GsBctDate, Dpn.Bct.GiBctChtNo, 0);

            }

            // The cursor is restored on both the duplicate and the write path.
            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }
        /// <summary>
        /// Copies Com's current year, month, day and time into the form's fields, with fsDate built
        /// by Com.gsGetDate from the three parts.
        /// </summary>
        private void ftComputeNowDateTime()
        {
            this.fiYear = Com.GiNowYear;
            this.fiMon = Com.GiNowMon;
            this.fiDay = Com.GiNowDay;
            this.fsDate = Com.gsGetDate(fiYear, fiMon, fiDay);

            this.fsTime = Com.GsNowTime;
        }

    }
}
