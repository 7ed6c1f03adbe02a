/*
 * Shows the chits stored in PrtChitCs for today or the previous day in a locked FarPoint grid and
 * lets the user pick, inspect, print or delete one. ftReadDataRtn builds and runs the query, and
 * ftDisplaySpreadRtn fills one grid row per record. The row actions read columns of the active row
 * back into shared Com fields (date, chit number, amounts, keys), which is how this form passes
 * its result to callers and to the child dialogs it opens. Load resets those fields first, and the
 * first Activated event runs the initial query. Each modal dialog has an int flag so the same
 * dialog is never opened twice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
    public partial class PrtHelpFrm : Form
    {
        /// <summary>
        /// Set to 1 by the first Activated event so the initial query runs once, not every time the
        /// form regains focus after a dialog closes.
        /// </summary>
        private int fiFirstRun;
        /// <summary>
        /// Re-entry guards: each is 1 while its modal dialog is open, so a repeated key or click
        /// cannot open a second copy.
        /// </summary>
        private int fiYesNoForm;
        private int fiPrintSuForm;
        private int fiGdsListForm;
        private int fiDlvSeltForm;
        /// <summary>
        /// Is 1 while ftMdoEnterExecute runs, so Enter, double-click and F4 cannot overlap.
        /// </summary>
        private int fiChitExecuteBtn;
        /// <summary>
        /// Mode passed to ftMdoEnterExecute: 0 closes the form with the chosen chit; 1 opens the
        /// DlvSeltFrm dialog instead. Load sets it to 1 only when Com.GiChitSearch is 9.
        /// </summary>
        private int fiEnter;
        /// <summary>
        /// Query date computed by ftReadDataRtn: today, or the day before when MdoDate1Opt is
        /// checked.
        /// </summary>
        private int fiYear;
        private int fiMon;
        private int fiDay;
        private string fStrSQL;

        public PrtHelpFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the shared result fields first, so a caller that reads them after the form closes
        /// sees an empty date and chit 0 unless a row was chosen.
        /// </summary>
        private void PrtHelpFrm_Load(object sender, EventArgs e)
        {
            Com.GsPrtHelpDate  = "";
            Com.GoPrtHelpChtNo = 0;
            Com.GiPrtHelpPrint = 0;

            Com.GiDlvSeltFlg   = 0;

            // Row and Col of -1 address the whole sheet, so Lock applies to every cell and the
            // grid is read-only.
            vaSpread1.Row  = - 1;
            vaSpread1.Col  = - 1;
            vaSpread1.Lock = true;

            vaSpread1.UserResize = FPSpread.UserResizeConstants.UserResizeColumns;
            vaSpread1.NoBeep          = true;
            vaSpread1.RetainSelBlock  = true;
            vaSpread1.SelBackColor    = Clr.GcnSelBackColor;

            // The Enter button text stays blank unless Com.GiChitSearch is 4 or 9.
            MdoEnterBtn.Text = "";
            if (Com.GiChitSearch == 4) { MdoEnterBtn.Text = "Ent : 불러오기" ; }
            if (Com.GiChitSearch == 9) { MdoEnterBtn.Text = "Ent : 배달출력"  ; fiEnter = 1; }

            MdoF01Btn.Text   = "" ;
            MdoF02Btn.Text   = "F2 : 상품보기" ;
            MdoF03Btn.Text   = "" ;
            MdoF04Btn.Text   = "F4 : 상품출력" ; 
            MdoDelBtn.Text   = "Del : 삭제" ;
        }

        /// <summary>
        /// Activated also fires when a child dialog closes, so the fiFirstRun check keeps the query
        /// from reloading on every return.
        /// </summary>
        private void PrtHelpFrm_Activated(object sender, EventArgs e)
        {
            if (fiFirstRun == 0)
            {
                fiFirstRun = 1;

                ftMdoViewBtn_Click();
            }
        }
        //[출력 전표 보기] - 끝 -

        //[ 메 뉴  버 튼 ] - 시작 -
        private void MdoEnterBtn_Click(object sender, EventArgs e)
        {
            ftMdoEnterExecute(fiEnter);
        }

        private void MdoExitBtn_Click(object sender, EventArgs e)
        {
            ftFormClose();
        }

        /// <summary>
        /// Copies the active row into the Com fields, then either closes the form (iSel 0) or opens
        /// the DlvSeltFrm dialog (iSel 1). With no active row it only resets GiPrtHelpPrint and
        /// refocuses the grid.
        /// </summary>
        private void ftMdoEnterExecute(int iSel)
        {
            if (fiChitExecuteBtn == 0)
            {
                fiChitExecuteBtn = 1;

                vaSpread1.Row = vaSpread1.ActiveRow;
                if (vaSpread1.Row >= 1)
                {
                    vaSpread1.Col      = 1;
                    // Column 1 holds the chit date without its first two characters; removing the
                    // dashes leaves six digits, and column 14's century is added below.
                    Com.GsPrtHelpDate = Str.gsReplace(Str.gsTrim(vaSpread1.Value), "-", "");

                    vaSpread1.Col       = 2;
                    Com.GoPrtHelpChtNo = Str.goValue(vaSpread1.Value);

                    vaSpread1.Col = 5;
                    Com.GcGdsListChtHab = (decimal)Str.goValue(vaSpread1.Value);
                    vaSpread1.Col = 8;
                    Com.GcGdsListChtCard = (decimal)Str.goValue(vaSpread1.Value);

                    vaSpread1.Col = 14;
                    // Adds the first two characters of the write date in column 14 to give an
                    // eight-digit yyyymmdd. Example: column 1 "24-05-17" and column 14 starting
                    // "20" give "20240517". The century comes from the write date, not from the
                    // chit date itself.
                    Com.GsPrtHelpDate     = Str.gsLeft(vaSpread1.Value, 2) + Com.GsPrtHelpDate;

                    vaSpread1.Col           = 19;
                    Com.GcGdsListCstKey   = Str.gcValue(vaSpread1.Value);
                    vaSpread1.Col           = 20;
                    Com.GcGdsListTrsKey   = Str.gcValue(vaSpread1.Value);

                    if (iSel == 0)
                    {
                        // Closes only for a row with a date and a nonzero chit number, and leaves
                        // the Com fields set so the caller can read the choice.
                        if (Com.GsPrtHelpDate != "" && Com.GoPrtHelpChtNo != 0) { ftFormClose(); }
                    }
                    else
                    {
                        // Passes the chit to the delivery dialog through the GdsList fields, and
                        // clears GiDlvSeltFlg so only that dialog can set it to 1.
                        Com.GiGdsListSelt = 4;
                        Com.GsGdsListDate = Com.GsPrtHelpDate;
                        Com.GoGdsListChtNo = Com.GoPrtHelpChtNo;

                        Com.GiDlvSeltFlg = 0;
                        if (fiDlvSeltForm == 0)
                        {
                            fiDlvSeltForm = 1;

                            DlvSeltFrm xForm = new DlvSeltFrm();
                            xForm.ShowDialog();
                            xForm.Dispose();

                            fiDlvSeltForm = 0;
                        }

                        // Clears the chosen chit so a later close without a choice does not return
                        // this row.
                        Com.GsPrtHelpDate  = "";
                        Com.GoPrtHelpChtNo = 0;

                        // The form closes only if the dialog set GiDlvSeltFlg to 1; otherwise the
                        // user stays in the grid.
                        if (Com.GiDlvSeltFlg == 1)
                        {
                            ftFormClose();
                        }
                        else
                        {
                            Com.GiPrtHelpPrint = 0;

                            vaSpread1.Focus();
                        }
                    }
                }
                else
                {
                    Com.GiPrtHelpPrint = 0;
                    vaSpread1.Focus();
                }

                // Clears the re-entry guard so the next Enter, double-click or F4 is handled.
                fiChitExecuteBtn = 0;
            }
        }
        //[ 메 뉴  버 튼 ] - 끝 -

        //[ 기능  버 튼 ] - 시작 -
        private void ftMdoF01Btn_Click()
        {
        }

        /// <summary>
        /// Reads the active row the same way as ftMdoEnterExecute and opens GdsListFrm in mode 4
        /// for that chit. The Com date and chit fields are always cleared afterwards, so viewing
        /// items never counts as a choice.
        /// </summary>
        private void ftMdoF02Btn_Click()
        {
            vaSpread1.Row = vaSpread1.ActiveRow;
            if (vaSpread1.Row >= 1)
            {
                vaSpread1.Col      = 1;
                Com.GsPrtHelpDate = Str.gsReplace(Str.gsTrim(vaSpread1.Value), "-", "");

                vaSpread1.Col = 2;
                Com.GoPrtHelpChtNo = Str.goValue(vaSpread1.Value);

                vaSpread1.Col = 5;
                Com.GcGdsListChtHab = (decimal)Str.goValue(vaSpread1.Value);
                vaSpread1.Col = 8;
                Com.GcGdsListChtCard = (decimal)Str.goValue(vaSpread1.Value);

                vaSpread1.Col = 14;
                Com.GsPrtHelpDate = Str.gsLeft(vaSpread1.Value, 2) + Com.GsPrtHelpDate;

                if (Com.GsPrtHelpDate != "" && Com.GoPrtHelpChtNo != 0)
                {
                    Com.GiGdsListSelt = 4;
                    Com.GsGdsListDate = Com.GsPrtHelpDate;
                    Com.GoGdsListChtNo = Com.GoPrtHelpChtNo;

                    if (fiGdsListForm == 0)
                    {
                        fiGdsListForm = 1;

                        GdsListFrm xForm = new GdsListFrm();
                        xForm.ShowDialog();
                        xForm.Dispose();

                        fiGdsListForm = 0;
                    }
                }
            }

            Com.GsPrtHelpDate  = "";
            Com.GoPrtHelpChtNo = 0;

            vaSpread1.Focus();
        }

        private void ftMdoF03Btn_Click()
        {
        }

        /// <summary>
        /// Zeroes Sts.GiSetPrtPrnSu, then opens the print-count dialog. Only a nonzero value after
        /// it closes marks the result for printing and runs ftMdoEnterExecute with mode 0, which
        /// closes the form with the chit, whatever fiEnter is.
        /// </summary>
        private void ftMdoF04Btn_Click()
        {
            Sts.GiSetPrtPrnSu = 0;
            ftPrintSuForm();
            if (Sts.GiSetPrtPrnSu != 0)
            {
                Com.GiPrtHelpPrint = 1;
                ftMdoEnterExecute(0);
            }
        }

        /// <summary>
        /// Deletes the active row's chit after a yes/no confirmation, writes a log entry and
        /// reloads the grid so the row's changed state is shown.
        /// </summary>
        private void ftMdoDelBtn_Click()
        {
            vaSpread1.Row = vaSpread1.ActiveRow;
            if (vaSpread1.Row >= 1)
            {
                vaSpread1.Col      = 1;
                Com.GsPrtHelpDate = Str.gsReplace(Str.gsTrim(vaSpread1.Value), "-", "");

                vaSpread1.Col = 2;
                Com.GoPrtHelpChtNo = Str.goValue(vaSpread1.Value);

                vaSpread1.Col     = 14;
                Com.GsPrtHelpDate = Str.gsLeft(vaSpread1.Value, 2) + Com.GsPrtHelpDate;

                if (Com.GsPrtHelpDate != "" && Com.GoPrtHelpChtNo != 0)
                {
                    vaSpread1.Col = 13;
                    // An empty column 13 means the row's PrtDelt flag is 0, so rows already
                    // flagged are skipped. The dialog is only opened for those rows, and only a
                    // return of 1 deletes.
                    if (Str.gsTrim(vaSpread1.Value) == "" && ftYesNoForm("* 선택전표를 삭제할까요 ?") == 1)
                    {
                        // DoEvents lets the wait cursor show before the blocking update.
                        Cursor                   = Cursors.WaitCursor;
                        Application.DoEvents();

                        // Splits the yyyymmdd built above into parts using 1-based positions:
                        // "20240517" gives 2024, 5 and 17.
                        int iYear = Str.giValue(Str.gsMid(Com.GsPrtHelpDate, 1, 4));
                        int iMon  = Str.giValue(Str.gsMid(Com.GsPrtHelpDate, 5, 2));
                        int iDay  = Str.giValue(Str.gsMid(Com.GsPrtHelpDate, 7, 2));

                        Dpn.gtUpdatePrtChitCs_Del(iYear, iMon, iDay, Com.GoPrtHelpChtNo);

                        Pwt.gtWritePosLogs_Main(10, "화면삭제", "화면삭제(Del)", Com.GsPrtHelpDate, Com.GoPrtHelpChtNo, 0);

                        Cursor                   = Cursors.Default;
                        Application.DoEvents();

                        ftMdoViewBtn_Click();
                    }
                }
            }

            Com.GsPrtHelpDate  = "";
            Com.GoPrtHelpChtNo = 0;

            vaSpread1.Focus();
        }

        private void ftFormClose()
        {
            Close();
        }

        private void MdoViewBtn_Click(object sender, EventArgs e)
        {
            ftMdoViewBtn_Click();
        }

        private void MdoF01Btn_Click(object sender, EventArgs e)
        {
            ftMdoF01Btn_Click();
        }

        private void MdoF02Btn_Click(object sender, EventArgs e)
        {
            ftMdoF02Btn_Click();
        }

        private void MdoF03Btn_Click(object sender, EventArgs e)
        {
            ftMdoF03Btn_Click();
        }

        private void MdoF04Btn_Click(object sender, EventArgs e)
        {
            ftMdoF04Btn_Click();
        }

        private void MdoDelBtn_Click(object sender, EventArgs e)
        {
            ftMdoDelBtn_Click();
        }

        /// <summary>
        /// The navigation buttons set Row and Col and then use ActionActiveCell to move the active
        /// cell. All of them do nothing to an empty grid except refocus it.
        /// </summary>
        private void MdoHomeBtn_Click(object sender, EventArgs e)
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int iRow = 1;
                int iCol = 1;

                vaSpread1.Row = iRow;
                vaSpread1.Col = iCol;

                vaSpread1.Col     = 1;
                vaSpread1.Action  = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void MdoPgUpBtn_Click(object sender, EventArgs e)
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int iRow = vaSpread1.ActiveRow;
                int iCol = vaSpread1.ActiveCol;
                
                // Moves 20 rows up and stops at row 1. Example: active row 15 gives -5, which
                // becomes 1.
                iRow = iRow - 20;
                if (iRow < 1) { iRow = 1; }
                iCol = 1;

                vaSpread1.Row = iRow;
                vaSpread1.Col = iCol;

                vaSpread1.Col     = 1;
                vaSpread1.Action  = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void MdoUpBtn_Click(object sender, EventArgs e)
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int iRow = vaSpread1.ActiveRow;
                int iCol = vaSpread1.ActiveCol;
                
                iRow--;
                // Up stops at row 1, and the down moves below stop at MaxRows.
                if (iRow < 1) { iRow = 1; }
                iCol = 1;

                vaSpread1.Row = iRow;
                vaSpread1.Col = iCol;

                vaSpread1.Col     = 1;
                vaSpread1.Action  = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void MdoDnBtn_Click(object sender, EventArgs e)
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int iRow = vaSpread1.ActiveRow;
                int iCol = vaSpread1.ActiveCol;
                
                iRow++;
                if (iRow > vaSpread1.MaxRows) { iRow = vaSpread1.MaxRows; }
                iCol = 1;

                vaSpread1.Row = iRow;
                vaSpread1.Col = iCol;

                vaSpread1.Col     = 1;
                vaSpread1.Action  = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void MdoPgDnBtn_Click(object sender, EventArgs e)
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int iRow = vaSpread1.ActiveRow;
                int iCol = vaSpread1.ActiveCol;

                // Moves 20 rows down and stops at the last row. Example: row 90 of 100 gives 110,
                // which becomes 100.
                iRow = iRow + 20;
                if (iRow > vaSpread1.MaxRows) { iRow = vaSpread1.MaxRows; }
                iCol = 1;

                vaSpread1.Row = iRow;
                vaSpread1.Col = iCol;

                vaSpread1.Col     = 1;
                vaSpread1.Action  = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void MdoEndBtn_Click(object sender, EventArgs e)
        {
            ftMdoEndBtn_Click();
        }

        /// <summary>
        /// Moves to the last row. Results are sorted by chit number, so this is the highest chit of
        /// the day; ftReadDataRtn calls it after each load.
        /// </summary>
        private void ftMdoEndBtn_Click()
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int iRow = vaSpread1.MaxRows;
                int iCol = 1;

                vaSpread1.Row = iRow;
                vaSpread1.Col = iCol;

                vaSpread1.Col     = 1;
                vaSpread1.Action  = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }
        //[ 기능  버 튼 ] - 끝 -

        //[ vaSpread Event ] - 시작 -
        private void vaSpread1_KeyDownEvent(object sender, AxFPSpread._DSpreadEvents_KeyDownEvent e)
        {
            // Keys are ignored while the loading label is shown, so no action runs during a load.
            // The checks are separate ifs and each matches one key code; 27 is Escape and 13 is
            // Enter.
            if (DataLoadLbl.Visible == false)
            {
                if (e.keyCode == 27)  { ftFormClose(); }
                if (e.keyCode == 13)  { ftMdoEnterExecute(fiEnter); }

                if (e.keyCode == (int)Keys.F8)  { ftMdoViewBtn_Click(); }
                if (e.keyCode == (int)Keys.F11) { ftMdoF11Btn_Click(); }
                if (e.keyCode == (int)Keys.F12) { ftMdoF12Btn_Click(); }

                if (e.keyCode == (int)Keys.F1) { ftMdoF01Btn_Click(); }
                if (e.keyCode == (int)Keys.F2) { ftMdoF02Btn_Click(); }
                if (e.keyCode == (int)Keys.F3) { ftMdoF03Btn_Click(); }
                if (e.keyCode == (int)Keys.F4) { ftMdoF04Btn_Click(); }
                if (e.keyCode == (int)Keys.Delete) { ftMdoDelBtn_Click(); }
            }
        }

        private void vaSpread1_DblClick(object sender, AxFPSpread._DSpreadEvents_DblClickEvent e)
        {
            ftMdoEnterExecute(fiEnter);
        }
        //[ vaSpread Event ] - 끝 -

        //[ F11 ] - 시작 -
        private void ftMdoF11Btn_Click()
        {
            if (MdoDate0Opt.Checked) { MdoDate1Opt.Checked = true; }
            else                     { MdoDate0Opt.Checked = true; }

            ftMdoViewBtn_Click();
        }
        //[ F11 ] - 끝 -

        //[ F12 ] - 시작 -
        private void ftMdoF12Btn_Click()
        {
            if (MdoSelt0Opt.Checked) { MdoSelt1Opt.Checked = true; }
            else                     { MdoSelt0Opt.Checked = true; }

            ftMdoViewBtn_Click();
        }
        //[ F12 ] - 끝 -

        //[ 조회 ] - 시작 -
        private void ftMdoViewBtn_Click()
        {
            ftReadDataRtn();
        }

        /// <summary>
        /// Computes the query date, shows the loading label, loads the matching PrtChitCs rows with
        /// person, customer and transport names joined in, fills the grid and moves to the last
        /// row.
        /// </summary>
        private void ftReadDataRtn()
        {
            fiYear = Com.GiNowYear;
            fiMon  = Com.GiNowMon;
            fiDay  = Com.GiNowDay;

            if (MdoDate1Opt.Checked)
            {
                // Going back one day moves to the previous month's last day when the day reaches
                // 0. Example: March 1 gives day 0, so month 2 and the last day from giGetLastDay;
                // January 1 gives December 31 of the year before.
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

            // DoEvents paints the label and cursor before the query blocks the UI thread.
            DataLoadLbl.Visible  = true;
            Cursor               = Cursors.WaitCursor;
            Application.DoEvents();

            fStrSQL              = "";
            fStrSQL              = fStrSQL + " Select  A.*,";
            fStrSQL              = fStrSQL + "          B.PcdNo As PsnNo, B.PcdName As PsnName,";
            fStrSQL              = fStrSQL + "          C.CcdNo As CstNo, C.CcdName As CstName, C.CcdJuso1 As CstJuso1, C.CcdHp As CstHp, C.CcdTele As CstTele, C.CcdComp As CstComp,";
            fStrSQL              = fStrSQL + "          D.TcdNo As TrsNo, D.TcdName As TrsName";
            fStrSQL              = fStrSQL + "  from    PrtChitCs A";
            // Left joins keep chits whose person, customer or transport code has no match; the
            // name columns are then null and ftDisplaySpreadRtn shows a placeholder.
            fStrSQL              = fStrSQL + "          Left Outer Join PsnCode B On A.PrtPsnKey=B.PcdKey";
            fStrSQL              = fStrSQL + "          Left Outer Join CstCode C On A.PrtCstKey=C.CcdKey";
            fStrSQL              = fStrSQL + "          Left Outer Join TrsCode D On A.PrtTrsKey=D.TcdKey";

            // Only integer fields computed above are added to the SQL.
            fStrSQL              = fStrSQL + "  Where   A.PrtYear="+ fiYear;
            fStrSQL              = fStrSQL + "    And   A.PrtMon="+ fiMon;
            fStrSQL              = fStrSQL + "    And   A.PrtDay="+ fiDay + " ";

            // With MdoSelt0Opt checked, only rows with PrtDelt 0 are shown.
            if (MdoSelt0Opt.Checked) { fStrSQL = fStrSQL + " And A.PrtDelt=0 "; }

            fStrSQL              = fStrSQL + " Order By A.PrtYear, A.PrtMon, A.PrtDay, A.PrtChtNo " ;

            // A keyset cursor is opened so RecordCount gives the row count before reading.
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL,1), Ado.GAdoCon1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);

            int lnRow = Ado.GAdoRst1.RecordCount;

            // Setting MaxRows to 0 first removes every row of the previous result before resizing.
            vaSpread1.MaxRows = 0;
            vaSpread1.MaxRows = lnRow;

            // Turns off repainting while rows are filled and turns it back on after the loop.
            vaSpread1.ReDraw = false;

            int inLn = 0;
            if (lnRow >= 1)
            {
                while (Ado.GAdoRst1.EOF == false)
                {
                    inLn = inLn + 1;
                    ftDisplaySpreadRtn(inLn);

                    Ado.GAdoRst1.MoveNext();
                }
            }

            vaSpread1.ReDraw = true;
            Ado.GAdoRst1.Close();

            Cursor               = Cursors.Default;
            Application.DoEvents();
            // The label stays visible until after the move, so keys keep being ignored until the
            // grid is ready.
            ftMdoEndBtn_Click();

            DataLoadLbl.Visible = false;
        }

        /// <summary>
        /// Writes the current record into grid row iLn. Its columns are read back by the row
        /// actions: 1 and 14 make the date, 2 the chit number, 5 and 8 amounts, 13 the PrtDelt
        /// mark, 19 and 20 the keys.
        /// </summary>
        private void ftDisplaySpreadRtn(int iLn)
        {
            vaSpread1.Row = iLn;

            vaSpread1.Col   = 1;
            // Drops the first two characters of the formatted date; ftMdoEnterExecute adds them
            // back from column 14.
            vaSpread1.Value = Str.gsMid(Com.gsDate8To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PrtDate"].Value.ToString())), 3);

            vaSpread1.Col   = 2;
            vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["PrtChtNo"].Value.ToString()));
            
            vaSpread1.Col    = 3;
            string as3val    = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["CstName"].Value.ToString());
            // An empty joined name with a nonzero key means the key has no code row, so a marker
            // is shown instead of a blank cell.
            if (as3val == "" &&  Str.gcGetNullValue(Ado.GAdoRst1.Fields["PrtCstKey"].Value.ToString()) != 0) { as3val = "*신규*"; } 
            vaSpread1.Value = as3val;

            vaSpread1.Col   = 4;
            string as4val    = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["TrsName"].Value.ToString());
            if (as4val == "" && Str.gcGetNullValue(Ado.GAdoRst1.Fields["PrtTrsKey"].Value.ToString()) != 0) { as4val = "*신규*"; }
            vaSpread1.Value = as4val;

            vaSpread1.Col    = 5;
            vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PrtHab"].Value.ToString()));

            vaSpread1.Col    = 6;
            vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PrtMoney"].Value.ToString()));

            vaSpread1.Col    = 7;
            // Columns 7, 10 and 13 show a mark only when their field is nonzero and stay empty
            // otherwise.
            vaSpread1.Value = (Str.giGetNullValue(Ado.GAdoRst1.Fields["PrtMoneyBillNo"].Value.ToString()) != 0 ? "○" : "");

            vaSpread1.Col    = 8;
            vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PrtCard"].Value.ToString()));

            vaSpread1.Col    = 9;
            vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PrtOisang"].Value.ToString()));

            vaSpread1.Col    = 10;
            vaSpread1.Value = (Str.giGetNullValue(Ado.GAdoRst1.Fields["PrtBdlPrintCnt"].Value.ToString()) != 0 ? "○" : "");

            vaSpread1.Col    = 11;
            vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["PrtBdlChtNo"].Value.ToString()),1);

            vaSpread1.Col    = 12;
            vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PrtCSobi"].Value.ToString()));

            vaSpread1.Col    = 13;
            vaSpread1.Value = (Str.giGetNullValue(Ado.GAdoRst1.Fields["PrtDelt"].Value.ToString()) != 0 ? "○" : "");

            vaSpread1.Col    = 14;
            vaSpread1.Value = Com.gsDate8To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PrtWrtDate"].Value.ToString()));

            vaSpread1.Col    = 15;
            vaSpread1.Value = Com.gsTime6To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PrtWrtTime"].Value.ToString()));

            vaSpread1.Col    = 16;
            vaSpread1.Value = Str.gsIStr(Str.giGetNullValue(Ado.GAdoRst1.Fields["PrtPosNo"].Value.ToString()));

            vaSpread1.Col    = 17;
            vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["PsnNo"].Value.ToString()));

            vaSpread1.Col    = 18;
            vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PsnName"].Value.ToString());

            vaSpread1.Col   = 19;
            vaSpread1.Value = Vlu.gsNos10c(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PrtCstKey"].Value.ToString()),1);

            vaSpread1.Col   = 20;
            vaSpread1.Value = Vlu.gsNos10c(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PrtTrsKey"].Value.ToString()),1);

            // Rows with a nonzero PrtDelt are greyed in every column so they stand out when all
            // rows are shown.
            if (Str.giGetNullValue(Ado.GAdoRst1.Fields["PrtDelt"].Value.ToString()) != 0)
            {
                for (int iCol = 1; iCol <= vaSpread1.MaxCols; iCol++)
                {
                    vaSpread1.Col         = iCol;
                    vaSpread1.ForeColor = Color.Silver;
                }
            }
        }
        // 조회 - 끝 -


        //공용 Subs ================================================================
        private int ftYesNoForm(string sTit)
        {
            int nRet = 0;

            if (fiYesNoForm == 0)
            {
                fiYesNoForm = 1;

                Com.GsChoiceTitle = sTit;
                YesNoFrm xForm = new YesNoFrm();
                xForm.ShowDialog();
                xForm.Dispose();

                fiYesNoForm = 0;

                nRet = Com.GiChoiceYesNo;
            }

            return nRet;
        }

        /// <summary>
        /// Opens PrintSuFrm in mode 4. Its result is read by ftMdoF04Btn_Click from
        /// Sts.GiSetPrtPrnSu; nothing happens if the dialog is already open.
        /// </summary>
        private void ftPrintSuForm()
        {
            if (fiPrintSuForm == 0)
            {
                fiPrintSuForm = 1;

                Com.GiPrintSuSelt = 4;
                PrintSuFrm xForm = new PrintSuFrm();
                xForm.ShowDialog();
                xForm.Dispose();

                fiPrintSuForm = 0;
            }
        }
    }
}
