/*
 * Lists one day's sales in a spread grid and prints a receipt for a chosen chit. Pressing the view
 * button turns the picker date into year, month and day, runs a UNION ALL query with one header
 * row per chit and one row per goods line, and writes each record into the grid through
 * ftDisplaySpreadRtn. The navigation buttons move the grid's active cell with clamping. The print
 * button reads the chit number from column 1 of the active row and prints it for fsDate once the
 * user confirms. Com.GiPanGodsForm is set to 1 on load and back to 0 on close, so other code can
 * tell whether this form is open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
    public partial class PanGodsFrm : Form
    {
        public PanGodsFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilt from scratch on every query, so no text from an earlier query carries over.
        /// </summary>
        private string fStrSQL;
        /// <summary>
        /// The date of the last query as "yyyyMMdd". Printing uses this value rather than the
        /// picker's current value, so the receipt date matches the rows in the grid even if the
        /// picker was changed after viewing.
        /// </summary>
        private string fsDate;
        private Int32 fiYear;
        private Int32 fiMon;
        private Int32 fiDay;

        /// <summary>
        /// Re-entry guard for ftYesNoForm: while it is 1, a second call returns 0 and shows no
        /// dialog.
        /// </summary>
        private Int32 fiYesNoForm;
        /// <summary>
        /// Re-entry guard for the print handler, so a second click during printing does nothing.
        /// </summary>
        private Int32 fiChitExecuteBtn;

        /// <summary>
        /// Runs once when the form loads: it opens the form flag, sets the picker to today and sets
        /// up the grid.
        /// </summary>
        private void PanGodsFrm_Load(object sender, EventArgs e)
        {
            Com.GiPanGodsForm = 1;

            this.dateTimePicker1.Value = Com.gdtEncodeDate(Com.gsGetNowDate8_Fm());

            // Row and Col of -1 address every cell of the sheet, so the Lock below makes the whole
            // grid read-only while column widths can still be resized.
            this.vaSpread1.Row = -1;
            this.vaSpread1.Col = -1;
            this.vaSpread1.Lock = true;
            this.vaSpread1.UserResize = FPSpread.UserResizeConstants.UserResizeColumns;

            this.vaSpread1.NoBeep = true;
            this.vaSpread1.RetainSelBlock = true;
            this.vaSpread1.SelBackColor = Clr.GcnSelBackColor;
        }

        private void PanGodsFrm_Activated(object sender, EventArgs e)
        {
        }

        private void PanGodsFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Paired with the flag set in PanGodsFrm_Load.
            Com.GiPanGodsForm = 0;
        }

        /// <summary>
        /// Takes the picker date, stores its parts for the query, loads the grid and gives it focus
        /// so the keyboard works on it at once.
        /// </summary>
        private void WelderixViewBtn_Click(object sender, EventArgs e)
        {
            this.fsDate = this.dateTimePicker1.Value.ToString("yyyyMMdd");
            // gsMid positions start at 1. For example, "20200910" gives year 2020 (characters
            // 1–4), month "09" → 9 and day 10.
            this.fiYear = Str.giValue(Str.gsMid(this.fsDate, 1, 4));
            this.fiMon = Str.giValue(Str.gsMid(this.fsDate, 5, 2));
            this.fiDay = Str.giValue(Str.gsMid(this.fsDate, 7, 2));

            this.ftReadDataRtn();
            this.vaSpread1.Focus();
        }

        private void WelderixExitBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //영수증 출력
        private void WelderixPrintBtn_Click(object sender, EventArgs e)
        {
            if (this.fiChitExecuteBtn == 0)
            {
                this.fiChitExecuteBtn = 1;

                string sChitDate;
                Int32 iChitNo;

                // ActiveRow is copied into Row so the cell reads below come from the selected row.
                // A row below 1 means nothing is selected, and the handler only refocuses.
                this.vaSpread1.Row = this.vaSpread1.ActiveRow;
                if (this.vaSpread1.Row >= 1)
                {
                    // Column 1 holds the chit number on both header and goods rows, so selecting
                    // any row of a chit prints that whole chit.
                    this.vaSpread1.Col = 1;
                    iChitNo = Str.goValue(this.vaSpread1.Value);
                    // A chit number of 0 skips the dialog and the print.
                    if (iChitNo != 0)
                    {
                        // Only the value 1 returned from the yes/no dialog goes on to print.
                        if (this.ftYesNoForm("* 영수증을 출력할까요 ?") == 1)
                        {
                            sChitDate = this.fsDate;
                            if (sChitDate != "" && iChitNo != 0)
                            {
                                this.Cursor = Cursors.WaitCursor;
                                // DoEvents lets the wait cursor appear before the print call,
                                // which runs on the UI thread.
                                Application.DoEvents();

                                Prt.gtPrintPanChit(sChitDate, iChitNo, 1);

                                // Logs the print with the chit written as date-number, for example
                                // "20200910-15".
                                Pwt.gtWritePosLogs_Main(903, "영수증출력", "전표번호:" + sChitDate + "-" + iChitNo, "", 0, 0);

                                this.Cursor = Cursors.Default;
                                Application.DoEvents();
                            }
                        }
                    }
                }

                this.vaSpread1.Focus();
                // Reset on every path, including when nothing was printed, so the button works
                // again.
                this.fiChitExecuteBtn = 0;
            }
        }

        private void WelderixHomeBtn_Click(object sender, EventArgs e)
        {
            if (this.vaSpread1.MaxRows >= 1)
            {
                Int32 iRow = 1;
                Int32 iCol = 1;

                this.vaSpread1.Row = iRow;
                this.vaSpread1.Col = iCol;
                this.vaSpread1.Col = 1;
                // ActionActiveCell moves the active cell to the Row/Col set just before. Row 1 and
                // column 1 is the first chit's header row.
                this.vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            this.vaSpread1.Focus();
        }

        private void WelderixPgUpBtn_Click(object sender, EventArgs e)
        {
            if (this.vaSpread1.MaxRows >= 1)
            {
                Int32 iRow = this.vaSpread1.ActiveRow;
                Int32 iCol = this.vaSpread1.ActiveCol;
                // Pages up 24 rows, clamped to the first row. For example, active row 10 → -14 →
                // 1.
                iRow = iRow - 24;
                if (iRow < 1)
                {
                    iRow = 1;
                }
                iCol = 1;

                this.vaSpread1.Row = iRow;
                this.vaSpread1.Col = iCol;
                this.vaSpread1.Col = 1;
                this.vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            this.vaSpread1.Focus();
        }

        private void WelderixUpBtn_Click(object sender, EventArgs e)
        {
            if (this.vaSpread1.MaxRows >= 1)
            {
                Int32 iRow = this.vaSpread1.ActiveRow;
                Int32 iCol = this.vaSpread1.ActiveCol;
                // Moves up one row and stops at row 1.
                iRow = iRow - 1;
                if (iRow < 1)
                {
                    iRow = 1;
                }
                iCol = 1;

                this.vaSpread1.Row = iRow;
                this.vaSpread1.Col = iCol;
                this.vaSpread1.Col = 1;
                this.vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            this.vaSpread1.Focus();
        }

        private void WelderixDnBtn_Click(object sender, EventArgs e)
        {
            if (this.vaSpread1.MaxRows >= 1)
            {
                Int32 iRow = this.vaSpread1.ActiveRow;
                Int32 iCol = this.vaSpread1.ActiveCol;
                // Moves down one row and stops at MaxRows.
                iRow = iRow + 1;
                if (iRow > this.vaSpread1.MaxRows)
                {
                    iRow = this.vaSpread1.MaxRows;
                }
                iCol = 1;

                this.vaSpread1.Row = iRow;
                this.vaSpread1.Col = iCol;
                this.vaSpread1.Col = 1;
                this.vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            this.vaSpread1.Focus();
        }

        private void WelderixPgDnBtn_Click(object sender, EventArgs e)
        {
            if (this.vaSpread1.MaxRows >= 1)
            {
                Int32 iRow = this.vaSpread1.ActiveRow;
                Int32 iCol = this.vaSpread1.ActiveCol;
                // Pages down 24 rows, clamped to the last row. For example, row 90 with MaxRows
                // 100 → 114 → 100.
                iRow = iRow + 24;
                if (iRow > this.vaSpread1.MaxRows)
                {
                    iRow = this.vaSpread1.MaxRows;
                }
                iCol = 1;

                this.vaSpread1.Row = iRow;
                this.vaSpread1.Col = iCol;
                this.vaSpread1.Col = 1;
                this.vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            this.vaSpread1.Focus();
        }

        private void WelderixEndBtn_Click(object sender, EventArgs e)
        {
            this.ftWelderixEndBtn_Click();
        }

        /// <summary>
        /// Moves the active cell to column 1 of the last row. Nothing moves when the grid is empty.
        /// </summary>
        private void ftWelderixEndBtn_Click()
        {
            if (this.vaSpread1.MaxRows >= 1)
            {
                Int32 iRow = this.vaSpread1.MaxRows;
                Int32 iCol = 1;

                this.vaSpread1.Row = iRow;
                this.vaSpread1.Col = iCol;
                this.vaSpread1.Col = 1;
                this.vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            this.vaSpread1.Focus();
        }

        /// <summary>
        /// Queries one day's chits and goods lines and fills the grid, showing a loading label
        /// while it works.
        /// </summary>
        private void ftReadDataRtn()
        {
            this.DataLoadLbl.Visible = true;
            this.Cursor = Cursors.WaitCursor;
            // DoEvents paints the loading label and cursor before the query blocks the UI thread.
            Application.DoEvents();

            //판매자료
            this.fStrSQL = "";
            // The chit half of the union. Goods columns are filled with 0 or empty strings so its
            // column list lines up with the goods half, and the 0 in PcgSeqNo marks the row as a
            // header.
            this.fStrSQL = this.fStrSQL + " Select  A.PctChtNo, 0 As PcgSeqNo,";
            this.fStrSQL = this.fStrSQL + "         '' As PcgGdsBarcode, '' As GcdName, '' As GcdKyg, 0 As PcgSu, 0 As PcgDanga, 0 As PcgHab,";
            this.fStrSQL = this.fStrSQL + "         C.PcdNo, C.PcdName,";
            this.fStrSQL = this.fStrSQL + "         D.CcdNo, D.CcdName, E.TcdNo, E.TcdName,";
            this.fStrSQL = this.fStrSQL + "         A.PctHab, A.PctMoney, A.PctCard, A.PctOisang, A.PctCSobi,";
            // The bill amount is PctMoney only when a bill number is recorded, and 0 otherwise.
            this.fStrSQL = this.fStrSQL + "         Case When A.PctMoneyBillNo<>0 Then A.PctMoney Else 0 End As PctBill,";
            this.fStrSQL = this.fStrSQL + "         A.PctBdlPrintCnt, A.PctWrtDate, A.PctWrtTime";
            this.fStrSQL = this.fStrSQL + "  from    PanChitCs A";
            // Left joins keep chits that have no matching code rows. The missing names come back
            // null and are handled by the null-safe helpers in ftDisplaySpreadRtn.
            this.fStrSQL = this.fStrSQL + "         Left Outer Join PsnCode C On A.PctPsnKey=C.PcdKey";
            this.fStrSQL = this.fStrSQL + "         Left Outer Join CstCode D On A.PctCstKey=D.CcdKey";
            this.fStrSQL = this.fStrSQL + "         Left Outer Join TrsCode E On A.PctTrsKey=E.TcdKey";
            // The integers are concatenated straight into the text. For example, day 10 becomes
            // "PctDay=10 ", and the trailing space keeps it apart from " Union All ".
            this.fStrSQL = this.fStrSQL + "  Where   A.PctYear=" + this.fiYear;
            this.fStrSQL = this.fStrSQL + "    And   A.PctMon=" + this.fiMon;
            this.fStrSQL = this.fStrSQL + "    And   A.PctDay=" + this.fiDay + " ";

            //상품자료
            this.fStrSQL = this.fStrSQL + " Union All ";
            // PcgChtNo is aliased to PctChtNo so the ORDER BY over the union can name one column
            // for both halves.
            this.fStrSQL = this.fStrSQL + " Select  A.PcgChtNo As PctChtNo, A.PcgSeqNo,";
            this.fStrSQL = this.fStrSQL + "          A.PcgGdsBarcode, B.GcdName, B.GcdKyg, A.PcgSu, A.PcgDanga, A.PcgHab,";
            this.fStrSQL = this.fStrSQL + "          0 As PcdNo, '' As PcdName,";
            this.fStrSQL = this.fStrSQL + "          0 As CcdNo, '' As CcdName, 0 As TcdNo, '' As TcdName,";
            this.fStrSQL = this.fStrSQL + "          0 As PctHab, 0 As PctMoney, 0 As PctCard, 0 As PctOisang, 0 As PctCSobi,";
            this.fStrSQL = this.fStrSQL + "          0 As PctBill,";
            this.fStrSQL = this.fStrSQL + "          0 As PctBdlPrintCnt, '' As PctWrtDate, '' As PctWrtTime";
            this.fStrSQL = this.fStrSQL + "  from    PanGodsCs A";
            this.fStrSQL = this.fStrSQL + "          Left Outer Join GdsCode B On A.PcgGdsKey=B.GcdKey";
            this.fStrSQL = this.fStrSQL + "  Where   A.PcgYear=" + this.fiYear;
            this.fStrSQL = this.fStrSQL + "    And   A.PcgMon=" + this.fiMon;
            this.fStrSQL = this.fStrSQL + "    And   A.PcgDay=" + this.fiDay;
            // Groups rows by chit. Each header, with PcgSeqNo 0, sorts before that chit's goods
            // lines whenever their sequence numbers are positive.
            this.fStrSQL = this.fStrSQL + "  Order by PctChtNo, PcgSeqNo ";

            // A keyset cursor is used because ADO returns a real RecordCount for it, and the grid
            // is sized from that count before the loop.
            Ado.GAdoRst1.Open(Com.gsSQL(this.fStrSQL, 1), Ado.GAdoCon1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);

            Int32 iMaxRow;
            Int32 iRow;

            iMaxRow = Ado.GAdoRst1.RecordCount;
            // Setting MaxRows to 0 first clears the previous query's rows and formatting; the grid
            // is then sized to the record count.
            this.vaSpread1.MaxRows = 0;
            this.vaSpread1.MaxRows = iMaxRow;
            // ReDraw is turned off so the grid does not repaint for every cell written; it is
            // turned back on after the loop.
            this.vaSpread1.ReDraw = false;
            iRow = 0;
            if (iMaxRow >= 1)
            {
                // Walks the recordset in query order, so grid row n holds record n.
                while (Ado.GAdoRst1.EOF != true)
                {
                    iRow = iRow + 1;
                    this.ftDisplaySpreadRtn(iRow);
                    Ado.GAdoRst1.MoveNext();
                }
            }
            this.vaSpread1.ReDraw = true;
            Ado.GAdoRst1.Close();

            this.DataLoadLbl.Visible = false;
            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }

        /// <summary>
        /// Writes the current record of Ado.GAdoRst1 into grid row iLn. The caller positions the
        /// recordset and sets the row number, and PcgSeqNo decides which column layout is used.
        /// </summary>
        private void ftDisplaySpreadRtn(Int32 iLn)
        {
            this.vaSpread1.Row = iLn;

            // Header rows carry 0 here from the chit half of the query, and goods rows carry their
            // sequence number.
            Int32 i = Str.goGetNullValue(Ado.GAdoRst1.Fields["PcgSeqNo"].Value.ToString());

            this.vaSpread1.Col = 1;
            // Column 1 gets the chit number on every row; the print handler depends on this.
            this.vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["PctChtNo"].Value.ToString()));

            if (i > 0) //상품
            {
                this.vaSpread1.Col = 2;
                this.vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["PcgSeqNo"].Value.ToString()), 1);

                this.vaSpread1.Col = 3;
                string fsGdsBarcode = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PcgGdsBarcode"].Value.ToString());
                this.vaSpread1.Value = fsGdsBarcode;

                string sPrefix;
                sPrefix = Str.gsTrim(Str.gsLeft(fsGdsBarcode, 2));
                if (sPrefix != "")
                {
                    // A barcode of 13 or 7 characters whose two-character prefix equals one of
                    // Com.GsPJBar1–6 gets green text. Because Col is still 3, only the barcode
                    // cell changes colour.
                    if (Str.giLen(fsGdsBarcode) == 13 || Str.giLen(fsGdsBarcode) == 7)
                    {
                        if (sPrefix == Com.GsPJBar1 || sPrefix == Com.GsPJBar2 || sPrefix == Com.GsPJBar3 || sPrefix == Com.GsPJBar4 || sPrefix == Com.GsPJBar5 || sPrefix == Com.GsPJBar6)
                        {
                            this.vaSpread1.ForeColor = Color.LightSeaGreen;
                        }
                    }
                }

                this.vaSpread1.Col = 4;
                this.vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["GcdName"].Value.ToString());

                this.vaSpread1.Col = 5;
                this.vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["GcdKyg"].Value.ToString());

                this.vaSpread1.Col = 6;
                this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PcgSu"].Value.ToString()));

                this.vaSpread1.Col = 7;
                this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PcgDanga"].Value.ToString()));

                this.vaSpread1.Col = 8;
                this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PcgHab"].Value.ToString()));
            }
            else //전표
            {
                this.vaSpread1.Col = 2;
                // Header rows show a fixed label in column 2 and the totals in columns 9–14. Goods
                // rows leave columns 9 onward untouched.
                this.vaSpread1.Value = "전표";

                this.vaSpread1.Col = 3;
                this.vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["TcdName"].Value.ToString());

                this.vaSpread1.Col = 4;
                this.vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["CcdName"].Value.ToString());

                this.vaSpread1.Col = 9;
                this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctHab"].Value.ToString()));

                this.vaSpread1.Col = 10;
                this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctMoney"].Value.ToString()));

                this.vaSpread1.Col = 11;
                this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctCard"].Value.ToString()));

                this.vaSpread1.Col = 12;
                this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctOisang"].Value.ToString()));

                this.vaSpread1.Col = 13;
                this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctCSobi"].Value.ToString()));

                this.vaSpread1.Col = 14;
                this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctBill"].Value.ToString()));

                this.vaSpread1.Col = 15;
                // Shows a circle when the print count is non-zero and leaves the cell empty
                // otherwise.
                this.vaSpread1.Value = (Str.giGetNullValue(Ado.GAdoRst1.Fields["PctBdlPrintCnt"].Value.ToString()) != 0) ? "○" : "";

                this.vaSpread1.Col = 16;
                // Columns 16 and 17 repeat the names already shown in columns 4 and 3.
                this.vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["CcdName"].Value.ToString());

                this.vaSpread1.Col = 17;
                this.vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["TcdName"].Value.ToString());

                this.vaSpread1.Col = 18;
                this.vaSpread1.Value = Com.gsDate8To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PctWrtDate"].Value.ToString()));

                this.vaSpread1.Col = 19;
                this.vaSpread1.Value = Com.gsTime6To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PctWrtTime"].Value.ToString()));

                this.vaSpread1.Col = 20;
                this.vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["PcdNo"].Value.ToString()));

                this.vaSpread1.Col = 21;
                this.vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PcdName"].Value.ToString());

                // Colours the whole header row, red on pale green, across every column up to
                // MaxCols so chits stand out from their goods lines.
                for (Int32 j = 1; j <= this.vaSpread1.MaxCols; j++)
                {
                    this.vaSpread1.Col = j;
                    this.vaSpread1.ForeColor = Color.Red;
                    this.vaSpread1.BackColor = Color.PaleGreen;
                }
            }

            // Column 22 is blanked for every row, header or goods.
            this.vaSpread1.Col = 22;
            this.vaSpread1.Value = "";
        }

        /// <summary>
        /// Shows the modal yes/no form with sTit as its title and returns Com.GiChoiceYesNo after
        /// it closes. It returns 0 without a dialog if one is already open.
        /// </summary>
        private Int32 ftYesNoForm(string sTit)
        {
            Int32 iYesNoExecute = 0;
            if (this.fiYesNoForm == 0)
            {
                this.fiYesNoForm = 1;

                // The title is passed to YesNoFrm through a shared field, so it must be set before
                // the form is created.
                Com.GsChoiceTitle = sTit;

                YesNoFrm pfrm = new YesNoFrm();
                pfrm.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                pfrm.Dispose();

                this.fiYesNoForm = 0;

                iYesNoExecute = Com.GiChoiceYesNo;
            }

            return iYesNoExecute;
        }
    }
}
