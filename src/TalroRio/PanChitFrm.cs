/*
 * Lists one day's sales slips in a spreadsheet grid, totals their amounts into a highlighted last
 * row, and prints a receipt for the selected slip. Load marks the form open, puts the current date
 * in the picker and locks the grid. The view button splits the picked date into year, month and
 * day fields, which ftReadDataRtn splices into a query. ftDisplaySpreadRtn then fills one row per
 * record while the loop adds that row's amounts to running totals. Navigation buttons move the
 * active cell within column 1, and printing reads the slip number from that column.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
    public partial class PanChitFrm : Form
    {
        /// <summary>
        /// fsDate holds the last queried date as yyyyMMdd. Printing uses it rather than the
        /// picker's current value, so the receipt's date always matches the displayed list; it
        /// stays empty until the first query.
        /// </summary>
        string fStrSQL = "", fsDate = "";
        /// <summary>
        /// fiYesNoForm and fiChitExecuteBtn are reentry guards: each is 1 while its routine runs,
        /// so a second click handled during Application.DoEvents does nothing.
        /// </summary>
        int fiYear, fiMon, fiDay,
            fiYesNoForm, fiChitExecuteBtn;
        /// <summary>
        /// Amounts of the record just displayed, set by ftDisplaySpreadRtn and read back by the
        /// loop in ftReadDataRtn to build the totals.
        /// </summary>
        decimal fcPctHab, fcPctMoney, fcPctCard, fcPctOisang, fcPctCSobi, fcPctBill;
        /// <summary>
        /// Running sums, reset at the start of every query and written into the final summary row.
        /// </summary>
        decimal fcTotHab, fcTotMoney, fcTotCard, fcTotOisang, fcTotCSobi, fcTotBill;

        public PanChitFrm() { InitializeComponent(); }

        private void PanChitFrm_Load(object sender, System.EventArgs e)
        {
            // Shared flag marking this form as open; FormClosed sets it back to 0.
            Com.GiPanChitForm = 1;
            dateTimePicker1.Value = Com.gdtEncodeDate(Com.gsGetNowDate8_Fm());

            // Row and Col of -1 address the whole sheet, so the lock that follows applies to every
            // cell.
            vaSpread1.Row = -1;
            vaSpread1.Col = -1;
            vaSpread1.Lock = true;
            vaSpread1.UserResize = FPSpread.UserResizeConstants.UserResizeColumns;

            vaSpread1.NoBeep = true;
            vaSpread1.RetainSelBlock = true;
            vaSpread1.SelBackColor = Clr.GcnSelBackColor;
        }
        private void PanChitFrm_Activated(object sender, System.EventArgs e)
        {
        }
        private void PanChitFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Com.GiPanChitForm = 0;
        }
        private void MdoViewBtn_Click(object sender, System.EventArgs e)
        {
            // Example: 10 Sep 2020 gives "20200910", and the 1-based substrings at positions 1, 5
            // and 7 yield 2020, 9 and 10.
            fsDate = dateTimePicker1.Value.ToString("yyyyMMdd");
            fiYear = Str.giValue(Str.gsMid(fsDate, 1, 4));
            fiMon = Str.giValue(Str.gsMid(fsDate, 5, 2));
            fiDay = Str.giValue(Str.gsMid(fsDate, 7, 2));
            ftReadDataRtn();
            vaSpread1.Focus();
        }
        private void MdoExitBtn_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        private void MdoPrintBtn_Click(object sender, System.EventArgs e)
        {
            string sDate;
            int iChtNo;
            // Skips the whole routine if a print is already in progress.
            if (fiChitExecuteBtn == 0)
            {
                fiChitExecuteBtn = 1;
                vaSpread1.Row = vaSpread1.ActiveRow;
                // Only data rows qualify: >= 1 excludes the header row, and < MaxRows excludes the
                // last row, which holds the totals after any query with records. With no records,
                // MaxRows is 0 and nothing prints.
                if ((vaSpread1.Row >= 1) && (vaSpread1.Row < vaSpread1.MaxRows))
                {
                    vaSpread1.Col = 1;
                    iChtNo = Str.goValue(vaSpread1.Value);
                    // && short-circuits, so a zero slip number returns before the confirmation
                    // dialog opens.
                    if ((iChtNo != 0) && (ftYesNoForm("* 영수증을 출력할까요 ?") == 1))
                    {
                        sDate = fsDate;
                        if ((sDate != "") && (iChtNo != 0))
                        {
                            // DoEvents lets the wait cursor paint before the print call blocks.
                            Cursor = Cursors.WaitCursor; Application.DoEvents();
                            Prt.gtPrintPanChit(sDate, iChtNo, 1);
                            // Logs the print with the slip written as date-number, e.g.
                            // "20200910-15".
                            Pwt.gtWritePosLogs_Main(903, "영수증출력", "전표번호:" + sDate + "-" + iChtNo, "", 0, 0);
                            Cursor = Cursors.Default; Application.DoEvents(); //커서를 원래대로..
                        }
                    }
                }
                vaSpread1.Focus();
                // Cleared on every path, including when no row qualified or the user answered no.
                fiChitExecuteBtn = 0;
            }
        }
        private void MdoHomeBtn_Click(object sender, System.EventArgs e)
        {
            int iRow, iCol;
            if (vaSpread1.MaxRows >= 1)
            {
                iRow = 1;
                iCol = 1;
                vaSpread1.Row = iRow;
                vaSpread1.Col = iCol;
                vaSpread1.Col = 1; vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            vaSpread1.Focus();
        }
        private void MdoPgUpBtn_Click(object sender, System.EventArgs e)
        {
            int iRow, iCol;
            if (vaSpread1.MaxRows >= 1)
            {
                iRow = vaSpread1.ActiveRow;
                iCol = vaSpread1.ActiveCol;
                // Page up moves 24 rows, clamped to row 1; an active row of 30 goes to 6, an
                // active row of 10 goes to 1.
                iRow = iRow - 24; if (iRow < 1) { iRow = 1; }
                iCol = 1;
                vaSpread1.Row = iRow;
                vaSpread1.Col = iCol;
                vaSpread1.Col = 1; vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            vaSpread1.Focus();
        }
        private void MdoUpBtn_Click(object sender, System.EventArgs e)
        {
            int iRow, iCol;
            if (vaSpread1.MaxRows >= 1)
            {
                iRow = vaSpread1.ActiveRow;
                iCol = vaSpread1.ActiveCol;
                iRow = iRow - 1; if (iRow < 1) { iRow = 1; }
                iCol = 1;
                vaSpread1.Row = iRow;
                vaSpread1.Col = iCol;
                vaSpread1.Col = 1; vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            vaSpread1.Focus();
        }
        private void MdoDnBtn_Click(object sender, System.EventArgs e)
        {
            int iRow, iCol;
            if (vaSpread1.MaxRows >= 1)
            {
                iRow = vaSpread1.ActiveRow;
                iCol = vaSpread1.ActiveCol;
                // Clamped to MaxRows, which is the totals row, so navigation can land there even
                // though printing skips it.
                iRow = iRow + 1; if (iRow > vaSpread1.MaxRows) { iRow = vaSpread1.MaxRows; }
                iCol = 1;
                vaSpread1.Row = iRow;
                vaSpread1.Col = iCol;
                vaSpread1.Col = 1; vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            vaSpread1.Focus();
        }
        private void MdoPgDnBtn_Click(object sender, System.EventArgs e)
        {
            int iRow, iCol;
            if (vaSpread1.MaxRows >= 1)
            {
                iRow = vaSpread1.ActiveRow;
                iCol = vaSpread1.ActiveCol;
                // Example: 30 slips plus the totals row make MaxRows 31, so an active row of 20
                // moves to 31 rather than 44.
                iRow = iRow + 24; if (iRow > vaSpread1.MaxRows) { iRow = vaSpread1.MaxRows; }
                iCol = 1;
                vaSpread1.Row = iRow;
                vaSpread1.Col = iCol;
                vaSpread1.Col = 1; vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            vaSpread1.Focus();
        }
        private void MdoEndBtn_Click(object sender, System.EventArgs e)
        {
            ftMdoEndBtn_Click();
        }
        /// <summary>
        /// Jumps to the last row, which is the totals row whenever records were loaded.
        /// </summary>
        private void ftMdoEndBtn_Click()
        {
            int iRow, iCol;
            if (vaSpread1.MaxRows >= 1)
            {
                iRow = vaSpread1.MaxRows;
                iCol = 1;
                vaSpread1.Row = iRow;
                vaSpread1.Col = iCol;
                vaSpread1.Col = 1; vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            vaSpread1.Focus();
        }

        ///////////////////////////////////////////////////////////////////////////////////////
        // 판매 전표 자료를 읽어들이는 함수
        // 스 프 레 드 읽 기 = ftReadDataRtn()
        ///////////////////////////////////////////////////////////////////////////////////////
        private void ftReadDataRtn()
        {
            int i;
            int li1Rec;
            int iCnt;

            // Shows the loading label and wait cursor; DoEvents repaints them before the query
            // blocks the UI thread.
            DataLoadLbl.Visible = true;
            Cursor = Cursors.WaitCursor; Application.DoEvents();

            // Left outer joins keep slips with no matching person, customer or transaction code;
            // those columns then come back null. PctBill equals PctMoney only for slips with a
            // nonzero PctMoneyBillNo, otherwise 0. The date parts are concatenated into the SQL as
            // numbers.
            fStrSQL = " Select  A.PctChtNo, B.PcdNo, B.PcdName,"
                    + "          C.CcdNo, C.CcdName, D.TcdNo, D.TcdName,"
                    + "          A.PctHab, A.PctMoney, A.PctCard, A.PctOisang, A.PctCSobi,"
                    + "          Case When A.PctMoneyBillNo<>0 Then A.PctMoney Else 0 End As PctBill,"
                    + "          A.PctBdlPrintCnt, A.PctWrtDate, A.PctWrtTime,"
                    + "          A.PctBpmChit, A.PctBpmDate"
                    + "  from    PanChitCs A"
                    + "          Left Outer Join PsnCode B On A.PctPsnKey=B.PcdKey"
                    + "          Left Outer Join CstCode C On A.PctCstKey=C.CcdKey"
                    + "          Left Outer Join TrsCode D On A.PctTrsKey=D.TcdKey"
                    + "  Where   A.PctYear=" + fiYear
                    + "    And   A.PctMon=" + fiMon
                    + "    And   A.PctDay=" + fiDay
                    + "  Order by A.PctChtNo ";

            // A keyset cursor is used because RecordCount, needed to size the grid before reading,
            // is reported as -1 by a forward-only ADO cursor.
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, ADODB.CursorTypeEnum.adOpenKeyset
                                                              , ADODB.LockTypeEnum.adLockReadOnly, 0);
            li1Rec = Ado.GAdoRst1.RecordCount;

            // Setting MaxRows to 0 first discards the previous query's rows and their totals-row
            // colors.
            vaSpread1.MaxRows = 0;
            vaSpread1.MaxRows = li1Rec;
            // Repainting is suspended while cells are filled and is turned back on after the loop.
            vaSpread1.ReDraw = false;

            fcTotHab = 0; fcTotMoney = 0; fcTotCard = 0;
            fcTotOisang = 0; fcTotCSobi = 0; fcTotBill = 0;

            i = 0;
            // With no records, the grid stays empty and no totals row is added.
            if (li1Rec >= 1)
            {
                while (!(Ado.GAdoRst1.EOF))
                {
                    i = i + 1;
                    // ftDisplaySpreadRtn must run before MoveNext, because it reads the current
                    // record and sets the fcPct fields summed on the next lines.
                    ftDisplaySpreadRtn(i);
                    Ado.GAdoRst1.MoveNext();
                    fcTotHab = fcTotHab + fcPctHab; fcTotMoney = fcTotMoney + fcPctMoney; fcTotCard = fcTotCard + fcPctCard;
                    fcTotOisang = fcTotOisang + fcPctOisang; fcTotCSobi = fcTotCSobi + fcPctCSobi; fcTotBill = fcTotBill + fcPctBill;
                }

                // One extra row is appended for totals. Example: two slips with PctHab 10000 and
                // 5000 put "2" in column 1 and 15000 in column 4.
                vaSpread1.MaxRows = li1Rec + 1;
                vaSpread1.Row = vaSpread1.MaxRows;
                vaSpread1.Col = 1; vaSpread1.Value = Str.gsIStr(i);
                vaSpread1.Col = 2; vaSpread1.Value = "[ 합계 금액 ]";
                vaSpread1.Col = 3; vaSpread1.Value = "";
                vaSpread1.Col = 4; vaSpread1.Value = Vlu.gsCurToStr140(fcTotHab);
                vaSpread1.Col = 5; vaSpread1.Value = Vlu.gsCurToStr140(fcTotMoney);
                vaSpread1.Col = 6; vaSpread1.Value = Vlu.gsCurToStr140(fcTotCard);
                vaSpread1.Col = 7; vaSpread1.Value = Vlu.gsCurToStr140(fcTotOisang);
                vaSpread1.Col = 8; vaSpread1.Value = Vlu.gsCurToStr140(fcTotCSobi);
                vaSpread1.Col = 9; vaSpread1.Value = Vlu.gsCurToStr140(fcTotBill);
                vaSpread1.Col = 10; vaSpread1.Value = "";
                vaSpread1.Col = 11; vaSpread1.Value = "";
                vaSpread1.Col = 12; vaSpread1.Value = "";
                vaSpread1.Col = 13; vaSpread1.Value = "";
                vaSpread1.Col = 14; vaSpread1.Value = "";
                vaSpread1.Col = 15; vaSpread1.Value = "";
                vaSpread1.Col = 16; vaSpread1.Value = "";
                // Row still points at the totals row, so every column of that row is colored red
                // on yellow.
                for (iCnt = 1; iCnt <= vaSpread1.MaxCols; iCnt++)
                { vaSpread1.Col = iCnt; vaSpread1.ForeColor = Color.Red; vaSpread1.BackColor = Color.Yellow; }
            }
            vaSpread1.ReDraw = true;
            // The recordset is shared, so it must be closed before the next Open.
            Ado.GAdoRst1.Close();

            DataLoadLbl.Visible = false;
            Cursor = Cursors.Default; Application.DoEvents(); //커서를 원래대로..
        }
        ///////////////////////////////////////////////////////////////////////////////////////
        // 등록 내역을 SELECT하여 GRID에 표시하기 위한 함수
        // 스 프 레 드 세 팅 = ftDisplaySpreadRtn(iLn)
        ///////////////////////////////////////////////////////////////////////////////////////
        private void ftDisplaySpreadRtn(int iLn)
        {
            int iBpmChit, iBpmDate;

            vaSpread1.Row = iLn;                                                    // 행의 위치

            // Each amount is read as text and converted. The value is both shown in the row and
            // kept in a field for the caller's totals.
            fcPctHab = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctHab"].Value.ToString());
            fcPctMoney = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctMoney"].Value.ToString());
            fcPctCard = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctCard"].Value.ToString());
            fcPctOisang = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctOisang"].Value.ToString());
            fcPctCSobi = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctCSobi"].Value.ToString());
            fcPctBill = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctBill"].Value.ToString());

            iBpmChit = Str.goGetNullValue(Ado.GAdoRst1.Fields["PctBpmChit"].Value.ToString());
            iBpmDate = Str.goGetNullValue(Ado.GAdoRst1.Fields["PctBpmDate"].Value.ToString());

            vaSpread1.Col = 1; vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["PctChtNo"].Value.ToString()));                // 번호.
            // Grid order differs from query order: the customer and transaction names fill columns
            // 2 and 3, and the person code and name go last, in columns 14 and 15.
            vaSpread1.Col = 2; vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["CcdName"].Value.ToString());
            vaSpread1.Col = 3; vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["TcdName"].Value.ToString());
            vaSpread1.Col = 4; vaSpread1.Value = Vlu.gsCurToStr140(fcPctHab);
            vaSpread1.Col = 5; vaSpread1.Value = Vlu.gsCurToStr140(fcPctMoney);
            vaSpread1.Col = 6; vaSpread1.Value = Vlu.gsCurToStr140(fcPctCard);
            vaSpread1.Col = 7; vaSpread1.Value = Vlu.gsCurToStr140(fcPctOisang);
            vaSpread1.Col = 8; vaSpread1.Value = Vlu.gsCurToStr140(fcPctCSobi);
            vaSpread1.Col = 9; vaSpread1.Value = Vlu.gsCurToStr140(fcPctBill);
            vaSpread1.Col = 10;
            // Shows a circle when the print count is nonzero.
            vaSpread1.Value = (Str.giGetNullValue(Ado.GAdoRst1.Fields["PctBdlPrintCnt"].Value.ToString()) != 0) ? "○" : "";
            vaSpread1.Col = 11;
            vaSpread1.Value = "";
            // Left blank unless PctBpmChit is nonzero; otherwise shows the date and number joined
            // by a dash.
            if (iBpmChit != 0) { vaSpread1.Value = Vlu.gsNos06o(iBpmDate) + "-" + Vlu.gsNos06o(iBpmChit); }
            vaSpread1.Col = 12; vaSpread1.Value = Com.gsDate8To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PctWrtDate"].Value.ToString()));
            vaSpread1.Col = 13; vaSpread1.Value = Com.gsTime6To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PctWrtTime"].Value.ToString()));
            vaSpread1.Col = 14; vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["PcdNo"].Value.ToString()));
            vaSpread1.Col = 15; vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PcdName"].Value.ToString());
            vaSpread1.Col = 16; vaSpread1.Value = "";
        }
        ///////////////////////////////////////////////////////////////////////////////////////
        // Yes/No 판독
        // Yes/No = ftYesNoForm()
        ///////////////////////////////////////////////////////////////////////////////////////
        private int ftYesNoForm(string sTit)
        {
            // Returns 0 if a dialog is already open; callers treat anything other than 1 as no.
            int iTmp = 0;
            if (fiYesNoForm == 0)
            {
                fiYesNoForm = 1;
                // The title and answer pass through shared Com fields: YesNoFrm reads
                // GsChoiceTitle, and its answer is read from GiChoiceYesNo after the modal dialog
                // closes.
                Com.GsChoiceTitle = sTit;
                YesNoFrm yesnofrm = new YesNoFrm();
                yesnofrm.ShowDialog(); yesnofrm.Dispose();
                fiYesNoForm = 0;
                iTmp = Com.GiChoiceYesNo;
            }
            return iTmp;
        }
    }
}
