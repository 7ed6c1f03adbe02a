/*
 * A lookup form that lists one day's waiting chits in a locked grid and hands the chosen chit back
 * through shared Com fields. Chits come from the month-named WatChit table, left-joined to the
 * PsnCode, CstCode and TrsCode tables. The grid first loads on the first activation, and F8, F11
 * and F12 reload it; F11 and F12 first flip the date or the filter option. Enter, double-click or
 * the Enter button copy the active row's keys and amounts into Com and close the form once date,
 * POS number and chit number are set. F2 copies the same keys and opens GdsListFrm for that chit,
 * while the navigation buttons move the active row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxFPSpread;
using Microsoft.VisualBasic;

namespace MS
{
    public class WatHelpAllFrm : Form
    {
        /// <summary>
        /// Zero until the first Activated event, then 1, so the automatic load runs once.
        /// </summary>
        private int fiFirstRun;
        /// <summary>
        /// Set to 1 while a GdsListFrm dialog is open, so a repeated F2 cannot open a second one.
        /// </summary>
        private int fiGdsListForm;
        /// <summary>
        /// Set to 1 while ftWelderixEnterExecute runs, so Enter and double-click arriving together
        /// copy the row only once.
        /// </summary>
        private int fiChitExecuteBtn;
        private int fiEnter;
        /// <summary>
        /// Year, month and day that ftReadDataRtn queries; it rewrites them on every load.
        /// </summary>
        private int fiYear;
        private int fiMon;
        private int fiDay;
        /// <summary>
        /// SQL text that ftReadDataRtn rebuilds from scratch on each load.
        /// </summary>
        private string fStrSQL;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label DataLoadLbl;
        private System.Windows.Forms.Button WelderixDelBtn;
        private System.Windows.Forms.Button WelderixExitBtn;
        private System.Windows.Forms.Button WelderixF04Btn;
        private System.Windows.Forms.Button WelderixF03Btn;
        private System.Windows.Forms.Button WelderixF02Btn;
        private System.Windows.Forms.Button WelderixF01Btn;
        private System.Windows.Forms.Button WelderixEnterBtn;
        private System.Windows.Forms.Button WelderixEndBtn;
        private System.Windows.Forms.Button WelderixPgDnBtn;
        private System.Windows.Forms.Button WelderixDnBtn;
        private System.Windows.Forms.Button WelderixUpBtn;
        private System.Windows.Forms.Button WelderixPgUpBtn;
        private System.Windows.Forms.Button WelderixHomeBtn;
        private System.Windows.Forms.Button WelderixViewBtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton WelderixSelt1Opt;
        private System.Windows.Forms.RadioButton WelderixSelt0Opt;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton WelderixDate1Opt;
        private System.Windows.Forms.RadioButton WelderixDate0Opt;

        /// <summary>
        /// Result grid with 1-based rows; ftDisplaySpreadRtn fills columns 1 to 21, and the Enter
        /// and F2 paths read some of them back by number.
        /// </summary>
        private AxvaSpread vaSpread1;

        public WatHelpAllFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets the shared date, POS number and chit number so a caller sees them empty or zero
        /// unless a row is taken. Col 6, 9, 20 and 21 values in Com are not reset here.
        /// </summary>
        private void WatHelpAllFrm_Load(object sender, EventArgs e)
        {
            Com.GsWatHelpAllDate = "";
            Com.GoWatHelpAllPosNo = 0;
            Com.GoWatHelpAllChtNo = 0;
            Com.GiDlvSeltFlg = 0;

            // With Row and Col at -1 the following Lock applies to every cell, so the grid is
            // read-only.
            vaSpread1.Row = -1;
            vaSpread1.Col = -1;
            vaSpread1.Lock = true;
            vaSpread1.UserResize = FPSpread.UserResizeConstants.UserResizeColumns;
            vaSpread1.NoBeep = true;
            vaSpread1.RetainSelBlock = true;
            vaSpread1.SelBackColor = Clr.GcnSelBackColor;

            // These labels replace the designer texts of the same buttons.
            WelderixEnterBtn.Text = "";
            WelderixEnterBtn.Text = "Ent : 불러오기";
            WelderixF01Btn.Text = "";
            WelderixF02Btn.Text = "F2 : 상품보기";
            WelderixF03Btn.Text = "";
            WelderixF04Btn.Text = "";
            WelderixDelBtn.Text = "";
        }

        /// <summary>
        /// Activated fires again whenever the form regains focus, for example after GdsListFrm
        /// closes; the flag keeps that from reloading the grid and losing the user's position.
        /// </summary>
        private void WatHelpAllFrm_Activated(object sender, EventArgs e)
        {
            if (fiFirstRun == 0)
            {
                fiFirstRun = 1;
                ftWelderixViewBtn_Click();
            }
        }

        private void WelderixEnterBtn_Click(object sender, EventArgs e)
        {
            ftWelderixEnterExecute(fiEnter);
        }

        private void WelderixExitBtn_Click(object sender, EventArgs e)
        {
            ftFormClose();
        }

        //----------------------------------------------------------------
        //	Spread의 Row를 입력
        //----------------------------------------------------------------
        private void ftWelderixEnterExecute(int iSel)
        {
            if (fiChitExecuteBtn == 0)
            {
                fiChitExecuteBtn = 1;

                // Row must point at the active row before each Col change, because Value reads the
                // cell at the current Row and Col.
                vaSpread1.Row = vaSpread1.ActiveRow;

                if (vaSpread1.Row >= 1)
                {
                    vaSpread1.Col = 1;
                    // Column 1 holds the date without its first two digits, so removing the dashes
                    // leaves six digits.
                    Com.GsWatHelpAllDate = Str.gsReplace(Str.gsTrim(vaSpread1.Value), "-", "");

                    vaSpread1.Col = 2;
                    Com.GoWatHelpAllPosNo = Str.goValue(vaSpread1.Value);

                    vaSpread1.Col = 3;
                    Com.GoWatHelpAllChtNo = Str.goValue(vaSpread1.Value);

                    vaSpread1.Col = 6;
                    Com.GcGdsListChtHab = (decimal)Str.goValue(vaSpread1.Value);

                    vaSpread1.Col = 9;
                    Com.GcGdsListChtCard = (decimal)Str.goValue(vaSpread1.Value);

                    vaSpread1.Col = 15;
                    // Prepends the first two characters of the write date in column 15. For
                    // example, "24-05-17" in column 1 becomes "240517", and a column 15 value
                    // starting "20" turns it into "20240517".
                    Com.GsWatHelpAllDate = Str.gsLeft(vaSpread1.Value, 2) + Com.GsWatHelpAllDate;

                    vaSpread1.Col = 20;
                    // Columns 20 and 21 hold the customer and transaction keys that
                    // ftDisplaySpreadRtn wrote with gsNos10c; they are parsed back here with
                    // gcValue.
                    Com.GcGdsListCstKey = Str.gcValue(vaSpread1.Value);

                    vaSpread1.Col = 21;
                    Com.GcGdsListTrsKey = Str.gcValue(vaSpread1.Value);

                    if (Com.GsWatHelpAllDate != "" && Com.GoWatHelpAllPosNo != 0 && Com.GoWatHelpAllChtNo != 0)
                    {
                        ftFormClose();
                    }
                }

                // Runs after Close too, so the guard is released whether or not the form closed.
                fiChitExecuteBtn = 0;
            }
        }

        private void ftWelderixF01Btn_Click()
        {
        }

        /// <summary>
        /// Opens GdsListFrm for the active row without closing this form. The date, POS number,
        /// chit number and columns 6 and 9 are copied the same way as on Enter, but the keys in
        /// columns 20 and 21 are not.
        /// </summary>
        private void ftWelderixF02Btn_Click()
        {
            vaSpread1.Row = vaSpread1.ActiveRow;

            if (vaSpread1.Row >= 1)
            {
                vaSpread1.Col = 1;
                Com.GsWatHelpAllDate = Str.gsReplace(Str.gsTrim(vaSpread1.Value), "-", "");

                vaSpread1.Col = 2;
                Com.GoWatHelpAllPosNo = Str.goValue(vaSpread1.Value);

                vaSpread1.Col = 3;
                Com.GoWatHelpAllChtNo = Str.goValue(vaSpread1.Value);

                vaSpread1.Col = 6;
                Com.GcGdsListChtHab = (decimal)Str.goValue(vaSpread1.Value);

                vaSpread1.Col = 9;
                Com.GcGdsListChtCard = (decimal)Str.goValue(vaSpread1.Value);

                vaSpread1.Col = 15;
                Com.GsWatHelpAllDate = Str.gsLeft(vaSpread1.Value, 2) + Com.GsWatHelpAllDate;

                // Unlike Enter, the POS number is not required here; only the date and a nonzero
                // chit number are.
                if (Com.GsWatHelpAllDate != "" && Com.GoWatHelpAllChtNo != 0)
                {
                    // The GdsList shared fields are filled from the copied row before the dialog
                    // is shown.
                    Com.GiGdsListSelt = 5;
                    Com.GsGdsListDate = Com.GsWatHelpAllDate;
                    Com.GiGdsListPosNo = Com.GoWatHelpAllPosNo;
                    Com.GoGdsListChtNo = Com.GoWatHelpAllChtNo;

                    if (fiGdsListForm == 0)
                    {
                        fiGdsListForm = 1;
                        using (var fGdsListFrm = new GdsListFrm()) { fGdsListFrm.ShowDialog(); }
                        fiGdsListForm = 0;
                    }
                }
            }

            // Clears date and chit number after the dialog, so closing this form later without
            // Enter leaves no chit selected. The POS number and amounts keep the copied values.
            Com.GsWatHelpAllDate = "";
            Com.GoWatHelpAllChtNo = 0;

            vaSpread1.Focus();
        }

        private void ftWelderixF03Btn_Click()
        {
        }

        private void ftWelderixF04Btn_Click()
        {
        }

        private void ftWelderixDelBtn_Click()
        {
        }

        private void ftFormClose()
        {
            Close();
        }

        private void WelderixViewBtn_Click(object sender, EventArgs e)
        {
            ftWelderixViewBtn_Click();
        }

        private void WelderixF01Btn_Click(object sender, EventArgs e)
        {
            ftWelderixF01Btn_Click();
        }

        private void WelderixF02Btn_Click(object sender, EventArgs e)
        {
            ftWelderixF02Btn_Click();
        }

        private void WelderixF03Btn_Click(object sender, EventArgs e)
        {
            ftWelderixF03Btn_Click();
        }

        private void WelderixF04Btn_Click(object sender, EventArgs e)
        {
            ftWelderixF04Btn_Click();
        }

        private void WelderixDelBtn_Click(object sender, EventArgs e)
        {
            ftWelderixDelBtn_Click();
        }

        /// <summary>
        /// Makes the first row and first column active.
        /// </summary>
        private void WelderixHomeBtn_Click(object sender, EventArgs e)
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int MiMoveCol = 1;
                int MiMoveRow = 1;
                vaSpread1.Row = MiMoveRow;
                vaSpread1.Col = MiMoveCol;
                vaSpread1.Col = 1;
                // ActionActiveCell moves the active cell to the current Row and Col.
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            vaSpread1.Focus();
        }

        /// <summary>
        /// Moves 20 rows up, clamped at row 1, and always goes to column 1. For example, an active
        /// row of 15 gives -5, which becomes 1.
        /// </summary>
        private void WelderixPgUpBtn_Click(object sender, EventArgs e)
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int MiMoveCol = vaSpread1.ActiveCol;
                int MiMoveRow = vaSpread1.ActiveRow;
                MiMoveRow = MiMoveRow - 20;
                if (MiMoveRow < 1) MiMoveRow = 1;
                MiMoveCol = 1;
                vaSpread1.Row = MiMoveRow;
                vaSpread1.Col = MiMoveCol;
                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            vaSpread1.Focus();
        }

        /// <summary>
        /// Moves one row up, stopping at row 1.
        /// </summary>
        private void WelderixUpBtn_Click(object sender, EventArgs e)
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int MiMoveCol = vaSpread1.ActiveCol;
                int MiMoveRow = vaSpread1.ActiveRow;
                MiMoveRow = MiMoveRow - 1;
                if (MiMoveRow < 1) MiMoveRow = 1;
                MiMoveCol = 1;
                vaSpread1.Row = MiMoveRow;
                vaSpread1.Col = MiMoveCol;
                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            vaSpread1.Focus();
        }

        /// <summary>
        /// Moves one row down, stopping at MaxRows.
        /// </summary>
        private void WelderixDnBtn_Click(object sender, EventArgs e)
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int MiMoveCol = vaSpread1.ActiveCol;
                int MiMoveRow = vaSpread1.ActiveRow;
                MiMoveRow = MiMoveRow + 1;
                if (MiMoveRow > vaSpread1.MaxRows) MiMoveRow = vaSpread1.MaxRows;
                MiMoveCol = 1;
                vaSpread1.Row = MiMoveRow;
                vaSpread1.Col = MiMoveCol;
                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            vaSpread1.Focus();
        }

        /// <summary>
        /// Moves 20 rows down, clamped at MaxRows. For example, active row 25 in a 30-row grid
        /// gives 45, which becomes 30.
        /// </summary>
        private void WelderixPgDnBtn_Click(object sender, EventArgs e)
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int MiMoveCol = vaSpread1.ActiveCol;
                int MiMoveRow = vaSpread1.ActiveRow;
                MiMoveRow = MiMoveRow + 20;
                if (MiMoveRow > vaSpread1.MaxRows) MiMoveRow = vaSpread1.MaxRows;
                MiMoveCol = 1;
                vaSpread1.Row = MiMoveRow;
                vaSpread1.Col = MiMoveCol;
                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            vaSpread1.Focus();
        }

        private void WelderixEndBtn_Click(object sender, EventArgs e)
        {
            ftWelderixEndBtn_Click();
        }

        /// <summary>
        /// Selects the last row, which holds the latest chit because the query sorts by write time.
        /// ftReadDataRtn calls it after every load, so the newest chit starts active.
        /// </summary>
        private void ftWelderixEndBtn_Click()
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int MiMoveCol = 1;
                int MiMoveRow = vaSpread1.MaxRows;
                vaSpread1.Row = MiMoveRow;
                vaSpread1.Col = MiMoveCol;
                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            vaSpread1.Focus();
        }

        /// <summary>
        /// Keys are ignored while DataLoadLbl is visible, which is during a load when DoEvents
        /// could otherwise let a keystroke start a second load or a selection.
        /// </summary>
        private void vaSpread1_KeyDownEvent(object sender, AxFPSpread._DSpreadEvents_KeyDownEvent e)
        {
            if (DataLoadLbl.Visible == false)
            {
                if (e.keyCode == (int)Constants.vbKeyEscape) ftFormClose();
                if (e.keyCode == (int)Constants.vbKeyReturn) ftWelderixEnterExecute(fiEnter);

                if (e.keyCode == (int)Constants.vbKeyF8) ftWelderixViewBtn_Click();
                if (e.keyCode == (int)Constants.vbKeyF11) ftWelderixF11Btn_Click();
                if (e.keyCode == (int)Constants.vbKeyF12) ftWelderixF12Btn_Click();

                if (e.keyCode == (int)Constants.vbKeyF1) ftWelderixF01Btn_Click();
                if (e.keyCode == (int)Constants.vbKeyF2) ftWelderixF02Btn_Click();
                if (e.keyCode == (int)Constants.vbKeyF3) ftWelderixF03Btn_Click();
                if (e.keyCode == (int)Constants.vbKeyF4) ftWelderixF04Btn_Click();

                if (e.keyCode == (int)Constants.vbKeyDelete) ftWelderixDelBtn_Click();
            }
        }

        private void vaSpread1_DblClick(object sender, AxFPSpread._DSpreadEvents_DblClickEvent e)
        {
            ftWelderixEnterExecute(fiEnter);
        }

        /// <summary>
        /// Toggles between the today and previous-day options and reloads with the new date.
        /// </summary>
        private void ftWelderixF11Btn_Click()
        {
            if (WelderixDate0Opt.Checked)
            {
                WelderixDate1Opt.Checked = true;
            }
            else
            {
                WelderixDate0Opt.Checked = true;
            }

            ftWelderixViewBtn_Click();
        }

        /// <summary>
        /// Toggles between the normal-only and all-chits filters and reloads.
        /// </summary>
        private void ftWelderixF12Btn_Click()
        {
            if (WelderixSelt0Opt.Checked)
            {
                WelderixSelt1Opt.Checked = true;
            }
            else
            {
                WelderixSelt0Opt.Checked = true;
            }

            ftWelderixViewBtn_Click();
        }

        private void ftWelderixViewBtn_Click()
        {
            ftReadDataRtn();
        }

        /// <summary>
        /// Picks the query date, loads that day's chits into the grid, then selects the last row. A
        /// previous day that crosses a month also switches the table, because the table name comes
        /// from gsYyMm of the adjusted year and month.
        /// </summary>
        private void ftReadDataRtn()
        {
            fiYear = Com.GiNowYear;
            fiMon = Com.GiNowMon;
            fiDay = Com.GiNowDay;

            // Previous-day step. On 1 March, day 0 moves to February and takes its last day from
            // giGetLastDay. On 1 January, the month reaches 0, so the year drops by one and the
            // month becomes 12, giving 31 December through giGetLastDay.
            if (WelderixDate1Opt.Checked)
            {
                fiDay--;
                if (fiDay == 0)
                {
                    fiMon--;
                    if (fiMon == 0)
                    {
                        fiYear--;
                        fiMon = 12;
                    }

                    fiDay = Com.giGetLastDay(fiYear, fiMon);
                }
            }

            // DoEvents lets the label and wait cursor paint before the query blocks the UI thread.
            DataLoadLbl.Visible = true;
            this.Cursor = Cursors.WaitCursor;
            System.Windows.Forms.Application.DoEvents();

            fStrSQL = "";
            fStrSQL += " Select  A.*,";
            fStrSQL += "          B.PcdNo As PsnNo, B.PcdName As PsnName,";
            fStrSQL += "          C.CcdNo As CstNo, C.CcdName As CstName, C.CcdJuso1 As CstJuso1, C.CcdHp As CstHp, C.CcdTele As CstTele, C.CcdComp As CstComp,";
            fStrSQL += "          D.TcdNo As TrsNo, D.TcdName As TrsName";
            fStrSQL += "  from    WatChit" + Com.gsYyMm(0, fiYear, fiMon) + " A";
            fStrSQL += "          Left Outer Join PsnCode B On A.WctPsnKey=B.PcdKey";
            fStrSQL += "          Left Outer Join CstCode C On A.WctCstKey=C.CcdKey";
            fStrSQL += "          Left Outer Join TrsCode D On A.WctTrsKey=D.TcdKey";
            fStrSQL += "  Where   A.WctDate='" + Com.gsGetDate(fiYear, fiMon, fiDay) + "' ";

            if (WelderixSelt0Opt.Checked)
            {
                // The normal filter keeps WctDelt 0 and 2 and drops 1; the all filter adds no
                // condition. ftDisplaySpreadRtn marks 1 in grey and 2 in red.
                fStrSQL += " And ((A.WctDelt=0) Or (A.WctDelt=2)) ";
            }

            fStrSQL += " Order By A.WctWrtTime, A.WctPosNo, A.WctChtNo ";

            // A keyset cursor is used so RecordCount returns the real row count; ADO forward-only
            // cursors report -1.
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoConRo, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            int MiCnt = Ado.GAdoRst1.RecordCount;

            // Setting MaxRows to 0 first discards the old rows and their colours before sizing the
            // grid to the new count.
            vaSpread1.MaxRows = 0;
            vaSpread1.MaxRows = MiCnt;
            // Drawing is turned off while the rows are filled and turned back on afterwards, so
            // the grid repaints once.
            vaSpread1.ReDraw = false;

            int MiLen = 0;

            if (MiCnt >= 1)
            {
                while (!Ado.GAdoRst1.EOF)
                {
                    // MiLen starts at 1 for the first record, matching the grid's 1-based rows.
                    MiLen++;
                    ftDisplaySpreadRtn(MiLen);
                    Ado.GAdoRst1.MoveNext();
                }
            }

            vaSpread1.ReDraw = true;
            // GAdoRst1 is a shared recordset, so it must be closed before another Open on it.
            Ado.GAdoRst1.Close();

            this.Cursor = Cursors.Default;
            System.Windows.Forms.Application.DoEvents();

            ftWelderixEndBtn_Click();

            DataLoadLbl.Visible = false;
        }

        //----------------------------------------------------------------
        //	조회자료를 스프레드에 뿌리기
        //----------------------------------------------------------------
        private void ftDisplaySpreadRtn(int iLn)
        {
            vaSpread1.Row = iLn;

            // Delete state of the chit: 1 gives a "○" in column 14 and grey text, 2 gives a "※"
            // and red text, and any other value gives neither.
            var GiDelt = Str.giGetNullValue(Ado.GAdoRst1.Fields["WctDelt"].Value.ToString());

            vaSpread1.Col = 1;
            // Column 1 shows the chit date starting from the third character of the formatted
            // date; ftWelderixEnterExecute rebuilds the full date using column 15.
            vaSpread1.Value = Str.gsMid(Com.gsDate8To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["WctDate"].Value.ToString())), 3);

            vaSpread1.Col = 2;
            vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["WctPosNo"].Value.ToString()));

            vaSpread1.Col = 3;
            vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["WctChtNo"].Value.ToString()));

            vaSpread1.Col = 4;
            var CstName = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["CstName"].Value.ToString());
            // A blank joined name with a nonzero key means the key has no CstCode row, so a marker
            // text is shown instead of an empty cell.
            if (CstName == "" && Str.gcGetNullValue(Ado.GAdoRst1.Fields["WctCstKey"].Value.ToString()) != 0) CstName = "*신규*";
            vaSpread1.Value = CstName;

            vaSpread1.Col = 5;
            var TrsName = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["TrsName"].Value.ToString());
            // Same rule as the customer column, applied to TrsCode.
            if (TrsName == "" && Str.gcGetNullValue(Ado.GAdoRst1.Fields["WctTrsKey"].Value.ToString()) != 0) TrsName = "*신규*";
            vaSpread1.Value = TrsName;

            vaSpread1.Col = 6;
            vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["WctHab"].Value.ToString()));

            vaSpread1.Col = 7;
            vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["WctMoney"].Value.ToString()));

            vaSpread1.Col = 8;
            // A nonzero WctMoneyBillNo shows "○"; zero leaves the cell blank.
            vaSpread1.Value = Str.giGetNullValue(Ado.GAdoRst1.Fields["WctMoneyBillNo"].Value.ToString()) != 0 ? "○" : "";

            vaSpread1.Col = 9;
            vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["WctCard"].Value.ToString()));

            vaSpread1.Col = 10;
            vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["WctOisang"].Value.ToString()));

            vaSpread1.Col = 11;
            // A nonzero WctBdlPrintCnt shows "○".
            vaSpread1.Value = Str.giGetNullValue(Ado.GAdoRst1.Fields["WctBdlPrintCnt"].Value.ToString()) != 0 ? "○" : "";

            vaSpread1.Col = 12;
            vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["WctBdlChtNo"].Value.ToString()), 1);

            vaSpread1.Col = 13;
            vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["WctCSobi"].Value.ToString()));

            vaSpread1.Col = 14;
            vaSpread1.Value = "";
            if (GiDelt == 1) vaSpread1.Value = "○";
            if (GiDelt == 2) vaSpread1.Value = "※";

            vaSpread1.Col = 15;
            // Column 15 is the formatted write date; its first two characters supply the leading
            // digits of the date when a row is taken.
            vaSpread1.Value = Com.gsDate8To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["WctWrtDate"].Value.ToString()));

            vaSpread1.Col = 16;
            vaSpread1.Value = Com.gsTime6To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["WctWrtTime"].Value.ToString()));

            vaSpread1.Col = 17;
            // The POS number appears again as an integer string in column 17.
            vaSpread1.Value = Str.gsIStr(Str.giGetNullValue(Ado.GAdoRst1.Fields["WctPosNo"].Value.ToString()));

            vaSpread1.Col = 18;
            vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["PsnNo"].Value.ToString()));

            vaSpread1.Col = 19;
            vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PsnName"].Value.ToString());

            vaSpread1.Col = 20;
            // The keys are stored as formatted text so the Enter path can parse them back into
            // Com.
            vaSpread1.Value = Vlu.gsNos10c(Str.gcGetNullValue(Ado.GAdoRst1.Fields["WctCstKey"].Value.ToString()), 1);

            vaSpread1.Col = 21;
            vaSpread1.Value = Vlu.gsNos10c(Str.gcGetNullValue(Ado.GAdoRst1.Fields["WctTrsKey"].Value.ToString()), 1);

            // The colour loop changes only Col, so every column of row iLn gets the colour.
            if (GiDelt == 1)
            {
                for (int I = 1; I <= vaSpread1.MaxCols; I++)
                {
                    vaSpread1.Col = I;
                    vaSpread1.ForeColor = Color.Silver;
                }
            }

            if (GiDelt == 2)
            {
                for (int I = 1; I <= vaSpread1.MaxCols; I++)
                {
                    vaSpread1.Col = I;
                    vaSpread1.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Disposes the designer components container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: "당일" and "정상" start checked, so the first load shows today's chits
        /// without WctDelt 1. The grid's column setup comes from the OcxState resource, and the
        /// grid's KeyDown and DblClick handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WatHelpAllFrm));
            this.DataLoadLbl = new System.Windows.Forms.Label();
            this.WelderixDelBtn = new System.Windows.Forms.Button();
            this.WelderixExitBtn = new System.Windows.Forms.Button();
            this.WelderixF04Btn = new System.Windows.Forms.Button();
            this.WelderixF03Btn = new System.Windows.Forms.Button();
            this.WelderixF02Btn = new System.Windows.Forms.Button();
            this.WelderixF01Btn = new System.Windows.Forms.Button();
            this.WelderixEnterBtn = new System.Windows.Forms.Button();
            this.WelderixEndBtn = new System.Windows.Forms.Button();
            this.WelderixPgDnBtn = new System.Windows.Forms.Button();
            this.WelderixDnBtn = new System.Windows.Forms.Button();
            this.WelderixUpBtn = new System.Windows.Forms.Button();
            this.WelderixPgUpBtn = new System.Windows.Forms.Button();
            this.WelderixHomeBtn = new System.Windows.Forms.Button();
            this.WelderixViewBtn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.WelderixSelt1Opt = new System.Windows.Forms.RadioButton();
            this.WelderixSelt0Opt = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.WelderixDate1Opt = new System.Windows.Forms.RadioButton();
            this.WelderixDate0Opt = new System.Windows.Forms.RadioButton();
            this.vaSpread1 = new AxFPSpread.AxvaSpread();
            this.groupBox1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).BeginInit();
            this.SuspendLayout();
            // 
            // DataLoadLbl
            // 
            this.DataLoadLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.DataLoadLbl.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.DataLoadLbl.Location = new System.Drawing.Point(207, 205);
            this.DataLoadLbl.Name = "DataLoadLbl";
            this.DataLoadLbl.Size = new System.Drawing.Size(368, 154);
            this.DataLoadLbl.TabIndex = 172;
            this.DataLoadLbl.Text = "데이터 로딩 중 !";
            this.DataLoadLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DataLoadLbl.Visible = false;
            // 
            // WelderixDelBtn
            // 
            this.WelderixDelBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.WelderixDelBtn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixDelBtn.Location = new System.Drawing.Point(679, 515);
            this.WelderixDelBtn.Name = "WelderixDelBtn";
            this.WelderixDelBtn.Size = new System.Drawing.Size(97, 37);
            this.WelderixDelBtn.TabIndex = 171;
            this.WelderixDelBtn.UseVisualStyleBackColor = false;
            this.WelderixDelBtn.Click += new System.EventHandler(this.WelderixDelBtn_Click);
            // 
            // WelderixExitBtn
            // 
            this.WelderixExitBtn.BackColor = System.Drawing.Color.Silver;
            this.WelderixExitBtn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixExitBtn.Location = new System.Drawing.Point(717, 10);
            this.WelderixExitBtn.Name = "WelderixExitBtn";
            this.WelderixExitBtn.Size = new System.Drawing.Size(58, 35);
            this.WelderixExitBtn.TabIndex = 170;
            this.WelderixExitBtn.Text = "닫기";
            this.WelderixExitBtn.UseVisualStyleBackColor = false;
            this.WelderixExitBtn.Click += new System.EventHandler(this.WelderixExitBtn_Click);
            // 
            // WelderixF04Btn
            // 
            this.WelderixF04Btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.WelderixF04Btn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixF04Btn.Location = new System.Drawing.Point(550, 515);
            this.WelderixF04Btn.Name = "WelderixF04Btn";
            this.WelderixF04Btn.Size = new System.Drawing.Size(126, 37);
            this.WelderixF04Btn.TabIndex = 169;
            this.WelderixF04Btn.Text = "F4 :";
            this.WelderixF04Btn.UseVisualStyleBackColor = false;
            this.WelderixF04Btn.Click += new System.EventHandler(this.WelderixF04Btn_Click);
            // 
            // WelderixF03Btn
            // 
            this.WelderixF03Btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.WelderixF03Btn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixF03Btn.Location = new System.Drawing.Point(421, 515);
            this.WelderixF03Btn.Name = "WelderixF03Btn";
            this.WelderixF03Btn.Size = new System.Drawing.Size(126, 37);
            this.WelderixF03Btn.TabIndex = 168;
            this.WelderixF03Btn.Text = "F3 :";
            this.WelderixF03Btn.UseVisualStyleBackColor = false;
            this.WelderixF03Btn.Click += new System.EventHandler(this.WelderixF03Btn_Click);
            // 
            // WelderixF02Btn
            // 
            this.WelderixF02Btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.WelderixF02Btn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixF02Btn.Location = new System.Drawing.Point(292, 515);
            this.WelderixF02Btn.Name = "WelderixF02Btn";
            this.WelderixF02Btn.Size = new System.Drawing.Size(126, 37);
            this.WelderixF02Btn.TabIndex = 167;
            this.WelderixF02Btn.Text = "F2 :";
            this.WelderixF02Btn.UseVisualStyleBackColor = false;
            this.WelderixF02Btn.Click += new System.EventHandler(this.WelderixF02Btn_Click);
            // 
            // WelderixF01Btn
            // 
            this.WelderixF01Btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.WelderixF01Btn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixF01Btn.Location = new System.Drawing.Point(163, 515);
            this.WelderixF01Btn.Name = "WelderixF01Btn";
            this.WelderixF01Btn.Size = new System.Drawing.Size(126, 37);
            this.WelderixF01Btn.TabIndex = 166;
            this.WelderixF01Btn.Text = "F1 :";
            this.WelderixF01Btn.UseVisualStyleBackColor = false;
            this.WelderixF01Btn.Click += new System.EventHandler(this.WelderixF01Btn_Click);
            // 
            // WelderixEnterBtn
            // 
            this.WelderixEnterBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.WelderixEnterBtn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixEnterBtn.Location = new System.Drawing.Point(9, 515);
            this.WelderixEnterBtn.Name = "WelderixEnterBtn";
            this.WelderixEnterBtn.Size = new System.Drawing.Size(151, 37);
            this.WelderixEnterBtn.TabIndex = 165;
            this.WelderixEnterBtn.Text = "Ent : 확인";
            this.WelderixEnterBtn.UseVisualStyleBackColor = false;
            this.WelderixEnterBtn.Click += new System.EventHandler(this.WelderixEnterBtn_Click);
            // 
            // WelderixEndBtn
            // 
            this.WelderixEndBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.WelderixEndBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixEndBtn.Location = new System.Drawing.Point(658, 10);
            this.WelderixEndBtn.Name = "WelderixEndBtn";
            this.WelderixEndBtn.Size = new System.Drawing.Size(56, 35);
            this.WelderixEndBtn.TabIndex = 164;
            this.WelderixEndBtn.Text = "끝";
            this.WelderixEndBtn.UseVisualStyleBackColor = false;
            this.WelderixEndBtn.Click += new System.EventHandler(this.WelderixEndBtn_Click);
            // 
            // WelderixPgDnBtn
            // 
            this.WelderixPgDnBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.WelderixPgDnBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixPgDnBtn.Location = new System.Drawing.Point(602, 10);
            this.WelderixPgDnBtn.Name = "WelderixPgDnBtn";
            this.WelderixPgDnBtn.Size = new System.Drawing.Size(56, 35);
            this.WelderixPgDnBtn.TabIndex = 163;
            this.WelderixPgDnBtn.Text = "PgDn";
            this.WelderixPgDnBtn.UseVisualStyleBackColor = false;
            this.WelderixPgDnBtn.Click += new System.EventHandler(this.WelderixPgDnBtn_Click);
            // 
            // WelderixDnBtn
            // 
            this.WelderixDnBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.WelderixDnBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixDnBtn.Location = new System.Drawing.Point(546, 10);
            this.WelderixDnBtn.Name = "WelderixDnBtn";
            this.WelderixDnBtn.Size = new System.Drawing.Size(56, 35);
            this.WelderixDnBtn.TabIndex = 162;
            this.WelderixDnBtn.Text = "아래";
            this.WelderixDnBtn.UseVisualStyleBackColor = false;
            this.WelderixDnBtn.Click += new System.EventHandler(this.WelderixDnBtn_Click);
            // 
            // WelderixUpBtn
            // 
            this.WelderixUpBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.WelderixUpBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixUpBtn.Location = new System.Drawing.Point(487, 10);
            this.WelderixUpBtn.Name = "WelderixUpBtn";
            this.WelderixUpBtn.Size = new System.Drawing.Size(56, 35);
            this.WelderixUpBtn.TabIndex = 161;
            this.WelderixUpBtn.Text = "위로";
            this.WelderixUpBtn.UseVisualStyleBackColor = false;
            this.WelderixUpBtn.Click += new System.EventHandler(this.WelderixUpBtn_Click);
            // 
            // WelderixPgUpBtn
            // 
            this.WelderixPgUpBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.WelderixPgUpBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixPgUpBtn.Location = new System.Drawing.Point(431, 10);
            this.WelderixPgUpBtn.Name = "WelderixPgUpBtn";
            this.WelderixPgUpBtn.Size = new System.Drawing.Size(56, 35);
            this.WelderixPgUpBtn.TabIndex = 160;
            this.WelderixPgUpBtn.Text = "PgUp";
            this.WelderixPgUpBtn.UseVisualStyleBackColor = false;
            this.WelderixPgUpBtn.Click += new System.EventHandler(this.WelderixPgUpBtn_Click);
            // 
            // WelderixHomeBtn
            // 
            this.WelderixHomeBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.WelderixHomeBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixHomeBtn.Location = new System.Drawing.Point(375, 10);
            this.WelderixHomeBtn.Name = "WelderixHomeBtn";
            this.WelderixHomeBtn.Size = new System.Drawing.Size(56, 35);
            this.WelderixHomeBtn.TabIndex = 159;
            this.WelderixHomeBtn.Text = "처음";
            this.WelderixHomeBtn.UseVisualStyleBackColor = false;
            this.WelderixHomeBtn.Click += new System.EventHandler(this.WelderixHomeBtn_Click);
            // 
            // WelderixViewBtn
            // 
            this.WelderixViewBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.WelderixViewBtn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixViewBtn.Location = new System.Drawing.Point(9, 10);
            this.WelderixViewBtn.Name = "WelderixViewBtn";
            this.WelderixViewBtn.Size = new System.Drawing.Size(108, 35);
            this.WelderixViewBtn.TabIndex = 158;
            this.WelderixViewBtn.Text = "조회 (F8)";
            this.WelderixViewBtn.UseVisualStyleBackColor = false;
            this.WelderixViewBtn.Click += new System.EventHandler(this.WelderixViewBtn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupBox1.Controls.Add(this.WelderixSelt1Opt);
            this.groupBox1.Controls.Add(this.WelderixSelt0Opt);
            this.groupBox1.Location = new System.Drawing.Point(248, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(121, 33);
            this.groupBox1.TabIndex = 157;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "조건(F12)";
            // 
            // WelderixSelt1Opt
            // 
            this.WelderixSelt1Opt.BackColor = System.Drawing.Color.Silver;
            this.WelderixSelt1Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixSelt1Opt.ForeColor = System.Drawing.Color.Black;
            this.WelderixSelt1Opt.Location = new System.Drawing.Point(63, 13);
            this.WelderixSelt1Opt.Name = "WelderixSelt1Opt";
            this.WelderixSelt1Opt.Size = new System.Drawing.Size(51, 16);
            this.WelderixSelt1Opt.TabIndex = 5;
            this.WelderixSelt1Opt.Text = "전체";
            this.WelderixSelt1Opt.UseVisualStyleBackColor = false;
            // 
            // WelderixSelt0Opt
            // 
            this.WelderixSelt0Opt.BackColor = System.Drawing.Color.Silver;
            this.WelderixSelt0Opt.Checked = true;
            this.WelderixSelt0Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixSelt0Opt.ForeColor = System.Drawing.Color.Blue;
            this.WelderixSelt0Opt.Location = new System.Drawing.Point(8, 13);
            this.WelderixSelt0Opt.Name = "WelderixSelt0Opt";
            this.WelderixSelt0Opt.Size = new System.Drawing.Size(51, 16);
            this.WelderixSelt0Opt.TabIndex = 4;
            this.WelderixSelt0Opt.TabStop = true;
            this.WelderixSelt0Opt.Text = "정상";
            this.WelderixSelt0Opt.UseVisualStyleBackColor = false;
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupBox9.Controls.Add(this.WelderixDate1Opt);
            this.groupBox9.Controls.Add(this.WelderixDate0Opt);
            this.groupBox9.Location = new System.Drawing.Point(122, 10);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(121, 33);
            this.groupBox9.TabIndex = 156;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "일자(F11)";
            // 
            // WelderixDate1Opt
            // 
            this.WelderixDate1Opt.BackColor = System.Drawing.Color.Silver;
            this.WelderixDate1Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixDate1Opt.ForeColor = System.Drawing.Color.Black;
            this.WelderixDate1Opt.Location = new System.Drawing.Point(63, 13);
            this.WelderixDate1Opt.Name = "WelderixDate1Opt";
            this.WelderixDate1Opt.Size = new System.Drawing.Size(51, 16);
            this.WelderixDate1Opt.TabIndex = 5;
            this.WelderixDate1Opt.Text = "전일";
            this.WelderixDate1Opt.UseVisualStyleBackColor = false;
            // 
            // WelderixDate0Opt
            // 
            this.WelderixDate0Opt.BackColor = System.Drawing.Color.Silver;
            this.WelderixDate0Opt.Checked = true;
            this.WelderixDate0Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixDate0Opt.ForeColor = System.Drawing.Color.Blue;
            this.WelderixDate0Opt.Location = new System.Drawing.Point(8, 13);
            this.WelderixDate0Opt.Name = "WelderixDate0Opt";
            this.WelderixDate0Opt.Size = new System.Drawing.Size(51, 16);
            this.WelderixDate0Opt.TabIndex = 4;
            this.WelderixDate0Opt.TabStop = true;
            this.WelderixDate0Opt.Text = "당일";
            this.WelderixDate0Opt.UseVisualStyleBackColor = false;
            // 
            // vaSpread1
            // 
            this.vaSpread1.Location = new System.Drawing.Point(10, 50);
            this.vaSpread1.Name = "vaSpread1";
            this.vaSpread1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("vaSpread1.OcxState")));
            this.vaSpread1.Size = new System.Drawing.Size(765, 459);
            this.vaSpread1.TabIndex = 173;
            this.vaSpread1.DblClick += new AxFPSpread._DSpreadEvents_DblClickEventHandler(this.vaSpread1_DblClick);
            this.vaSpread1.KeyDownEvent += new AxFPSpread._DSpreadEvents_KeyDownEventHandler(this.vaSpread1_KeyDownEvent);
            // 
            // WatHelpAllFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.DataLoadLbl);
            this.Controls.Add(this.WelderixDelBtn);
            this.Controls.Add(this.WelderixExitBtn);
            this.Controls.Add(this.WelderixF04Btn);
            this.Controls.Add(this.WelderixF03Btn);
            this.Controls.Add(this.WelderixF02Btn);
            this.Controls.Add(this.WelderixF01Btn);
            this.Controls.Add(this.WelderixEnterBtn);
            this.Controls.Add(this.WelderixEndBtn);
            this.Controls.Add(this.WelderixPgDnBtn);
            this.Controls.Add(this.WelderixDnBtn);
            this.Controls.Add(this.WelderixUpBtn);
            this.Controls.Add(this.WelderixPgUpBtn);
            this.Controls.Add(this.WelderixHomeBtn);
            this.Controls.Add(this.WelderixViewBtn);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.vaSpread1);
            this.MaximizeBox = false;
            this.Name = "WatHelpAllFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "대기 전표 조회 (전체)";
            this.Load += new System.EventHandler(this.WatHelpAllFrm_Load);
            this.Activated += new System.EventHandler(this.WatHelpAllFrm_Activated);
            this.groupBox1.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
