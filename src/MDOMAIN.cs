/*
 * Shows the waiting chits for today or the previous day in a locked spread grid and lets the user
 * pick, print, inspect or delete one. ftReadDataRtn queries WatChitCs with left joins to the three
 * code tables, and ftDisplaySpreadRtn writes one grid row per record. Each action reads the active
 * row back from fixed grid columns into shared Com fields. It then either closes the form with
 * those fields still set, or opens a modal child form that reads and writes further Com fields.
 * Integer flags set to 1 around each action or dialog make a repeated key press or click during
 * that action do nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ADODB;

using System.Threading;

namespace MS
{
    public partial class WatHelpFrm : Form
    {
        /// <summary>
        /// Activated fires again each time the form regains focus, for example after a modal child
        /// closes, so this flag limits the automatic first load to one run.
        /// </summary>
        private int fiFirstRun = 0;
        private int fiYesNoForm = 0;
        private int fiPrintSuForm = 0;
        private int fiGdsListForm = 0;
        private int fiDlvSeltForm = 0;
        private int fiChitExecuteBtn = 0;        
        private int fiPgDnExecuteBtn = 0;
        private int fiWatHelpAllForm = 0;
        /// <summary>
        /// Argument passed to ftMdoEnterExecute by Enter, double-click and the Enter button. It is
        /// 1 only when Com.GiChitSearch is 9, which sends those triggers down the delivery-print
        /// branch instead of the load-and-close branch.
        /// </summary>
        private int fiEnter = 0;

        /// <summary>
        /// Year, month and day of the query, recomputed from Com's current date on every load and
        /// only read inside ftReadDataRtn.
        /// </summary>
        private int fiYear;
        private int fiMon;
        private int fiDay;

        private string fStrSQL = "";

        public WatHelpFrm()
        {
            InitializeComponent();
        }

        private void WatHelpFrm_Load ( object sender , EventArgs e )
        {
            // Clears every Com output field this form fills, so a caller sees empty or zero values
            // unless a row is actually chosen.
            Com.GsWatHelpDate           = "";
            Com.GoWatHelpChtNo          = 0;
            Com.GiWatHelpPrint          = 0;                        
            
            Com.GsWatHelpAllDate        = "";
            Com.GoWatHelpAllPosNo       = 0;
            Com.GoWatHelpAllChtNo       = 0;

            Com.GiDlvSeltFlg            = 0;

            // With Row and Col at -1, the following Lock applies to the whole sheet, so cells
            // cannot be edited and only rows can be selected.
            vaSpread1.Row               = -1;
            vaSpread1.Col               = -1;
            vaSpread1.Lock              = true;
            vaSpread1.UserResize        = FPSpread.UserResizeConstants.UserResizeColumns;
            vaSpread1.NoBeep            = true;
            vaSpread1.RetainSelBlock    = true;
            vaSpread1.SelBackColor      = Clr.GcnSelBackColor;

            MdoEnterBtn.Text            = "";
            // For any GiChitSearch value other than 0 or 9 the button text stays empty, but Enter
            // still runs with fiEnter 0.
            if ( Com.GiChitSearch == 0 )
            {
                MdoEnterBtn.Text = "Ent : 불러오기";
            }
            if ( Com.GiChitSearch == 9 )
            {
                MdoEnterBtn.Text = "Ent : 배달출력";
                fiEnter          = 1;
            }

            MdoF01Btn.Text              = "F5 : 전체대기";
            MdoF02Btn.Text              = "F2 : 상품보기";
            MdoF03Btn.Text              = "F3 : 배달출력";
            MdoF04Btn.Text              = "F4 : 상품출력";
            MdoDelBtn.Text              = "Del : 삭제";                        
        }

        private void WatHelpFrm_Activated ( object sender , EventArgs e )
        {
            if ( fiFirstRun == 0 )
            {
                fiFirstRun              = 1;
                
                ftMdoViewBtn_Click();
            }
        }

        private void MdoEnterBtn_Click ( object sender , EventArgs e )
        {
            ftMdoEnterExecute( fiEnter );
        }

        private void MdoExitBtn_Click ( object sender , EventArgs e )
        {
            ftFormClose();
        }

        /// <summary>
        /// Copies the active row into Com fields. iSel 0 closes the form once date and chit number
        /// are both nonzero, leaving the values set. iSel 1 hands the row to DlvSeltFrm and closes
        /// only if that dialog sets GiDlvSeltFlg to 1. The guard flag makes a second Enter during
        /// the dialog a no-op.
        /// </summary>
        private void ftMdoEnterExecute ( int iSel )
        {
            if ( fiChitExecuteBtn == 0 )
            {
                fiChitExecuteBtn            = 1;

                // ActiveRow is 0 or less when the grid is empty, which falls to the else branch
                // and only resets the print request.
                vaSpread1.Row               = vaSpread1.ActiveRow;
                if ( vaSpread1.Row >= 1 )
                {
                    vaSpread1.Col           = 1;
                    Com.GsWatHelpDate       = Str.gsReplace( Str.gsTrim( vaSpread1.Value ) , "-" , "" );
                    vaSpread1.Col           = 2;
                    Com.GoWatHelpChtNo      = Str.goValue( vaSpread1.Value );   

                    vaSpread1.Col           = 5;
                    Com.GcGdsListChtHab     = Str.goValue( vaSpread1.Value );
                    vaSpread1.Col           = 8;
                    Com.GcGdsListChtCard    = Str.goValue( vaSpread1.Value );

                    vaSpread1.Col           = 14;
                    // Puts the leading characters of column 14, the full write date, in front of
                    // the shortened column 1 date. The combined string is later read as year at
                    // positions 1 to 4, month at 5 to 6 and day at 7 to 8.
                    Com.GsWatHelpDate       = Str.gsLeft( vaSpread1.Value , 2 ) + Com.GsWatHelpDate;

                    vaSpread1.Col           = 19;
                    // Columns 19 and 20 hold the customer and transfer keys written by
                    // ftDisplaySpreadRtn.
                    Com.GcGdsListCstKey     = Str.gcValue( vaSpread1.Value );
                    vaSpread1.Col           = 20;
                    Com.GcGdsListTrsKey     = Str.gcValue( vaSpread1.Value );

                    if ( iSel == 0 )
                    {
                        if ( Com.GsWatHelpDate != "" && Com.GoWatHelpChtNo != 0 )
                        {
                            ftFormClose();
                        }
                    }
                    else 
                    {
                        // These GdsList fields are set before DlvSeltFrm opens so that form has
                        // the chosen chit.
                        Com.GiGdsListSelt       = 2;
                        Com.GsGdsListDate       = Com.GsWatHelpDate;
                        Com.GoGdsListChtNo      = Com.GoWatHelpChtNo;        
                        Com.GiDlvSeltFlg        = 0;    
                        if ( fiDlvSeltForm == 0 )
                        {
                            fiDlvSeltForm = 1;
                            DlvSeltFrm Fm = new DlvSeltFrm();
                            Fm.ShowDialog();
                            Fm.Dispose();
                            fiDlvSeltForm = 0;
                        }

                        // The chit is cleared after the delivery dialog, so in this branch a later
                        // close never returns a selected chit.
                        Com.GsWatHelpDate       = "";
                        Com.GoWatHelpChtNo      = 0;

                        if ( Com.GiDlvSeltFlg == 1 )
                        {
                            ftFormClose();
                        }
                        else
                        {
                            // Staying open cancels any print request set by ftMdoF04Btn_Click.
                            Com.GiWatHelpPrint  = 0;
                            vaSpread1.Focus();
                        }
                    }
                }
                else
                {
                    Com.GiWatHelpPrint      = 0;
                    vaSpread1.Focus();
                }

                fiChitExecuteBtn            = 0;
            }
        }

        /// <summary>
        /// Opens WatHelpAllFrm for the current date when Com.GiOnLineChk is 1. If that form fills
        /// date, POS number and chit number (all three nonzero), this form closes too.
        /// </summary>
        private void ftMdoF01Btn_Click()
        {
            if ( fiPgDnExecuteBtn == 0 )
            {
                fiPgDnExecuteBtn            = 1;

                if ( Com.GiOnLineChk == 1 )
                {
                    // Preset to today with zeros so leftover values from an earlier use cannot
                    // trigger the close check below.
                    Com.GsWatHelpAllDate            = Com.GsNowDate;
                    Com.GoWatHelpAllPosNo           = 0;
                    Com.GoWatHelpAllChtNo           = 0;
                    ftWatHelpAllForm();

                    if ( Com.GsWatHelpAllDate != "" && Com.GoWatHelpAllPosNo != 0 && Com.GoWatHelpAllChtNo != 0 )
                    {
                        ftFormClose();
                    }
                }
                else
                {
                    MessageBox.Show( "* 전체대기는 온라인에서만 가능합니다 !" , "확인" );
                }
                
                fiPgDnExecuteBtn            = 0;
            }
        }

        private void ftWatHelpAllForm()
        {
            // Focus is parked on SetFocusBtn, a 1x1 button at the form corner, while the child
            // dialog is open, and is returned to the grid afterwards.
            SetFocusBtn.Focus();

            if ( fiWatHelpAllForm == 0 )
            {
                fiWatHelpAllForm                = 1;

                WatHelpAllFrm Fm                = new WatHelpAllFrm();
                Fm.ShowDialog();
                Fm.Dispose();

                fiWatHelpAllForm                = 0;
            }           
            
            vaSpread1.Focus();
        }

        /// <summary>
        /// Opens GdsListFrm in mode 2 for the active row's chit. Unlike the Enter path it never
        /// closes this form, and it always clears the shared date and chit afterwards, even when no
        /// row was active.
        /// </summary>
        private void ftMdoF02Btn_Click()
        {            
            vaSpread1.Row           = vaSpread1.ActiveRow;
            if ( vaSpread1.Row >= 1 )
            {
                vaSpread1.Col       = 1;
                Com.GsWatHelpDate   = Str.gsReplace( Str.gsTrim( vaSpread1.Value ) , "-" , "" );
                vaSpread1.Col       = 2;
                Com.GoWatHelpChtNo  = Str.goValue( vaSpread1.Value );

                vaSpread1.Col       = 5;
                Com.GcGdsListChtHab = Str.goValue( vaSpread1.Value );
                vaSpread1.Col       = 8;
                Com.GcGdsListChtCard= Str.goValue( vaSpread1.Value );

                vaSpread1.Col       = 14;
                Com.GsWatHelpDate   = Str.gsLeft( vaSpread1.Value , 2 ) + Com.GsWatHelpDate;
                
                if ( Com.GsWatHelpDate != "" && Com.GoWatHelpChtNo != 0 )
                {
                    Com.GiGdsListSelt   = 2;
                    Com.GsGdsListDate   = Com.GsWatHelpDate;
                    Com.GoGdsListChtNo  = Com.GoWatHelpChtNo;
                    if ( fiGdsListForm == 0 )
                    {
                        fiGdsListForm = 1;
                        GdsListFrm Fm = new GdsListFrm();
                        Fm.ShowDialog();
                        Fm.Dispose();
                        fiGdsListForm = 0;
                    }
                }
            }

            Com.GsWatHelpDate       = "";
            Com.GoWatHelpChtNo      = 0;

            vaSpread1.Focus();
        }

        private void ftMdoF03Btn_Click()
        {
            ftMdoEnterExecute( 1 );
        }

        /// <summary>
        /// Resets Sts.GiSetWatPrnSu, then shows PrintSuFrm. Only if that dialog leaves a nonzero
        /// value is GiWatHelpPrint set to 1 and the row loaded with the close path.
        /// </summary>
        private void ftMdoF04Btn_Click()
        {
            Sts.GiSetWatPrnSu = 0;
            ftPrintSuForm();
            if ( Sts.GiSetWatPrnSu != 0 )
            {
                Com.GiWatHelpPrint  = 1;
                ftMdoEnterExecute( 0 );
            }
        }

        /// <summary>
        /// Deletes the active chit only when Sts.GiSetWelderixWdel is 1, the row is not already
        /// marked "○" in column 13, and the yes/no dialog returns 1. It then writes a log entry and
        /// reloads the grid.
        /// </summary>
        private void ftMdoDelBtn_Click()
        {
            vaSpread1.Row           = vaSpread1.ActiveRow;
            if ( vaSpread1.Row >= 1 )
            {
                if ( Sts.GiSetWelderixWdel == 1 )
                {
                    vaSpread1.Col       = 1;
                    Com.GsWatHelpDate   = Str.gsReplace( Str.gsTrim( vaSpread1.Value ) , "-" , "" );
                    vaSpread1.Col       = 2;
                    Com.GoWatHelpChtNo  = Str.goValue( vaSpread1.Value );                    

                    vaSpread1.Col       = 14;
                    Com.GsWatHelpDate   = Str.gsLeft( vaSpread1.Value , 2 ) + Com.GsWatHelpDate;
                
                    if ( Com.GsWatHelpDate != "" && Com.GoWatHelpChtNo != 0 )
                    {                        

                        vaSpread1.Col           = 13;
                        // Column 13 shows "○" for WctDelt 1, so rows already at that state are
                        // skipped without a prompt. Rows at WctDelt 2, shown "※", can still be
                        // deleted.
                        if (    Str.gsTrim( vaSpread1.Value ) != "○" 
                             && ftYesNoForm( "* 선택전표를 삭제할까요 ?" ) == 1 )
                        {
                            this.Cursor         = Cursors.WaitCursor;
                            // DoEvents lets the wait cursor paint before the database call blocks
                            // the UI thread.
                            Application.DoEvents();
                          
                            // Example: a combined date of eight characters such as YYYYMMDD splits
                            // into iYear from positions 1 to 4, iMon from 5 to 6 and iDay from 7
                            // to 8.
                            int iYear           = Str.giValue( Str.gsMid( Com.GsWatHelpDate , 1 , 4 ) );
                            int iMon            = Str.giValue( Str.gsMid( Com.GsWatHelpDate , 5 , 2 ) );
                            int iDay            = Str.giValue( Str.gsMid( Com.GsWatHelpDate , 7 , 2 ) );                                
                            Dpn.gtUpdateWatChitCs_Del( iYear , iMon , iDay , Com.GoWatHelpChtNo );

                            Pwt.gtWritePosLogs_Main( 10 , "대기삭제" , "대기삭제(Del)" , Com.GsWatHelpDate , Com.GoWatHelpChtNo , 0 );
                                                        
                            this.Cursor         = Cursors.Default;
                            Application.DoEvents();

                            // Reloads so the row's new state and colour come from the database
                            // instead of being patched in the grid.
                            ftMdoViewBtn_Click();
                        }
                    }
                }
                else
                {
                    MessageBox.Show( "* 대기삭제 금지설정 중 !" , "확인" );
                }
            }

            // Always cleared at the end, including after a refusal or a cancelled prompt, so no
            // stale chit stays in Com.
            Com.GsWatHelpDate       = "";
            Com.GoWatHelpChtNo      = 0;
            vaSpread1.Focus();
        }

        private void ftFormClose()
        {
            this.Close();
        }

        private void MdoViewBtn_Click ( object sender , EventArgs e )
        {
            ftMdoViewBtn_Click();
        }

        private void MdoF01Btn_Click ( object sender , EventArgs e )
        {
            ftMdoF01Btn_Click();
        }

        private void MdoF02Btn_Click ( object sender , EventArgs e )
        {
            ftMdoF02Btn_Click();
        }

        private void MdoF03Btn_Click ( object sender , EventArgs e )
        {
            ftMdoF03Btn_Click();
        }

        private void MdoF04Btn_Click ( object sender , EventArgs e )
        {
            ftMdoF04Btn_Click();
        }

        private void MdoDelBtn_Click ( object sender , EventArgs e )
        {
            ftMdoDelBtn_Click();
        }

        /// <summary>
        /// Each navigation handler sets Row and Col, then assigns ActionActiveCell so the spread
        /// moves its active cell there; they do nothing on an empty grid except refocus it.
        /// </summary>
        private void MdoHomeBtn_Click ( object sender , EventArgs e )
        {
            if ( vaSpread1.MaxRows >= 1 )
            {
                int iRow    = 1;
                int iCol    = 1;
                vaSpread1.Row               = iRow;
                vaSpread1.Col               = iCol;
                vaSpread1.Col               = 1;
                vaSpread1.Action            = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void MdoPgUpBtn_Click ( object sender , EventArgs e )
        {
            if ( vaSpread1.MaxRows >= 1 )
            {
                int iRow    = vaSpread1.ActiveRow;
                int iCol    = vaSpread1.ActiveCol;
                // Moves up one page of 20 rows, clamped at row 1. For example, active row 15 gives
                // -5, which becomes 1.
                iRow        = iRow - 20;
                if ( iRow < 1 )
                {
                    iRow    = 1;
                }
                iCol        = 1;
                vaSpread1.Row               = iRow;
                vaSpread1.Col               = iCol;
                vaSpread1.Col               = 1;
                vaSpread1.Action            = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void MdoUpBtn_Click ( object sender , EventArgs e )
        {
            if ( vaSpread1.MaxRows >= 1 )
            {
                int iRow    = vaSpread1.ActiveRow;
                int iCol    = vaSpread1.ActiveCol;
                iRow        = iRow - 1;
                if ( iRow < 1 )
                {
                    iRow    = 1;
                }
                iCol        = 1;
                vaSpread1.Row               = iRow;
                vaSpread1.Col               = iCol;
                vaSpread1.Col               = 1;
                vaSpread1.Action            = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void MdoDnBtn_Click ( object sender , EventArgs e )
        {
            if ( vaSpread1.MaxRows >= 1 )
            {
                int iRow    = vaSpread1.ActiveRow;
                int iCol    = vaSpread1.ActiveCol;
                iRow        = iRow + 1;
                if ( iRow > vaSpread1.MaxRows )
                {
                    iRow = vaSpread1.MaxRows;
                }
                iCol        = 1;
                vaSpread1.Row               = iRow;
                vaSpread1.Col               = iCol;
                vaSpread1.Col               = 1;
                vaSpread1.Action            = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void MdoPgDnBtn_Click ( object sender , EventArgs e )
        {
            if ( vaSpread1.MaxRows >= 1 )
            {
                int iRow    = vaSpread1.ActiveRow;
                int iCol    = vaSpread1.ActiveCol;
                // Moves down 20 rows, clamped at MaxRows. For example, active row 95 of 100 gives
                // 115, which becomes 100.
                iRow        = iRow + 20;
                if ( iRow > vaSpread1.MaxRows )
                {
                    iRow = vaSpread1.MaxRows;
                }
                iCol        = 1;
                vaSpread1.Row               = iRow;
                vaSpread1.Col               = iCol;
                vaSpread1.Col               = 1;
                vaSpread1.Action            = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void MdoEndBtn_Click ( object sender , EventArgs e )
        {
            ftMdoEndBtn_Click();
        }

        /// <summary>
        /// Also called at the end of every load, so the newest chit, last by chit number, is active
        /// after a refresh.
        /// </summary>
        private void ftMdoEndBtn_Click ( )
        {
            if ( vaSpread1.MaxRows >= 1 )
            {
                int iRow        = vaSpread1.MaxRows;
                int iCol        = 1;
                vaSpread1.Row               = iRow;
                vaSpread1.Col               = iCol;
                vaSpread1.Col               = 1;
                vaSpread1.Action            = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void vaSpread1_KeyDownEvent ( object sender , AxFPSpread._DSpreadEvents_KeyDownEvent e )
        {
            // Keys are ignored while the loading label is shown, because DoEvents during a load
            // would otherwise let a key start another action midway.
            if ( DataLoadLbl.Visible == false )
            {
                // Windows virtual-key codes: 27 Esc, 13 Enter, 119 F8, 122 F11, 123 F12, 116 F5,
                // 113 F2, 114 F3, 115 F4, 46 Delete.
                if ( e.keyCode == 27 )
                {
                    ftFormClose();
                }
                if ( e.keyCode == 13 )
                {
                    ftMdoEnterExecute( fiEnter );
                }
                if ( e.keyCode == 119 )
                {
                    ftMdoViewBtn_Click();
                }
                if ( e.keyCode == 122 )
                {
                    ftMdoF11Btn_Click();
                }
                if ( e.keyCode == 123 )
                {
                    ftMdoF12Btn_Click();
                }
                if ( e.keyCode == 116 )
                {
                    ftMdoF01Btn_Click();
                }
                if ( e.keyCode == 113 )
                {
                    ftMdoF02Btn_Click();
                }
                if ( e.keyCode == 114 )
                {
                    ftMdoF03Btn_Click();
                }
                if ( e.keyCode == 115 )
                {
                    ftMdoF04Btn_Click();
                }
                if ( e.keyCode == 46 )
                {
                    ftMdoDelBtn_Click();
                }
            }
        }

        private void vaSpread1_DblClick(object sender, AxFPSpread._DSpreadEvents_DblClickEvent e)
        {
            ftMdoEnterExecute( fiEnter );
        }

        /// <summary>
        /// F11 swaps between the today and previous-day options and reloads, so the key both
        /// toggles and refreshes.
        /// </summary>
        private void ftMdoF11Btn_Click()
        {
			if ( MdoDate0Opt.Checked == true )
			{
				MdoDate1Opt.Checked = true;
			}
			else
			{
				MdoDate0Opt.Checked = true;
			}
			ftMdoViewBtn_Click();
        }

        /// <summary>
        /// F12 swaps between the normal and all filters and reloads.
        /// </summary>
        private void ftMdoF12Btn_Click()
        {
			if ( MdoSelt0Opt.Checked == true )
			{
				MdoSelt1Opt.Checked = true;
			}
			else
			{
				MdoSelt0Opt.Checked = true;
			}
			ftMdoViewBtn_Click();
        }

        private void ftMdoViewBtn_Click()
        {
            ftReadDataRtn();
        }
        /// <summary>
        /// Computes the query date, selects that day's WatChitCs rows with joined person, customer
        /// and transfer names, and fills the grid in chit order. It then jumps to the last row.
        /// </summary>
        private void ftReadDataRtn()
        {            
			fiYear              = Com.GiNowYear;
			fiMon               = Com.GiNowMon;
			fiDay               = Com.GiNowDay;

			// Previous day is derived by hand. Day 1 becomes day 0, so the month is stepped back
			// and the day is set to Com.giGetLastDay for that month. On month 1, day 1 of year Y
			// this gives year Y-1, month 12, and the last day of that month.
			if ( MdoDate1Opt.Checked == true )
			{
                fiDay           = fiDay - 1;
				if ( fiDay == 0 )
				{
                    fiMon       = fiMon - 1;
					if ( fiMon == 0 )
					{
                        fiYear  = fiYear - 1;
						fiMon   = 12;
					}
					fiDay       = Com.giGetLastDay( fiYear , fiMon );
				}
			}

            DataLoadLbl.Visible     = true;
            this.Cursor             = Cursors.WaitCursor;
            Application.DoEvents();
            
            fStrSQL     = " Select  A.*, "
                        + "         B.PcdNo As PsnNo, B.PcdName As PsnName, "
                        + "         C.CcdNo As CstNo, C.CcdName As CstName, C.CcdJuso1 As CstJuso1, C.CcdHp As CstHp, C.CcdTele As CstTele, C.CcdComp As CstComp, "
                        + "         D.TcdNo As TrsNo, D.TcdName As TrsName "
                        + "  from    WatChitCs A "
                        + "          Left Outer Join PsnCode B On A.WctPsnKey=B.PcdKey "
                        + "          Left Outer Join CstCode C On A.WctCstKey=C.CcdKey "
                        + "          Left Outer Join TrsCode D On A.WctTrsKey=D.TcdKey "
			            + "  Where   A.WctYear=" + fiYear + " "
				        + "    And   A.WctMon=" + fiMon + " "
				        + "    And   A.WctDay=" + fiDay + " "
                        + " ";

			// The normal option keeps WctDelt 0 and 2, so rows with WctDelt 1 appear only under
			// the all option.
			if ( MdoSelt0Opt.Checked == true )
			{
                fStrSQL     += " And ((A.WctDelt=0) Or (A.WctDelt=2)) ";
			}

            fStrSQL         += " Order By A.WctYear, A.WctMon, A.WctDay, A.WctChtNo ";

			Ado.GAdoRst1.Open( Com.gsSQL( fStrSQL , 1 ) , Ado.GAdoCon1 , CursorTypeEnum.adOpenKeyset , LockTypeEnum.adLockReadOnly , 0 );
			
			int iRetCnt             = Ado.GAdoRst1.RecordCount;
			// Setting MaxRows to 0 first drops every old row and its colours, so the new count
			// starts from a blank grid. ReDraw stays off during the fill to avoid repainting row
			// by row.
			vaSpread1.MaxRows       = 0;
			vaSpread1.MaxRows       = iRetCnt;            
            vaSpread1.ReDraw        = false;

            int iLn                 = 0;
			// RecordCount is used only to size the grid; the loop itself runs on EOF, with iLn as
			// the 1-based grid row.
			if ( iRetCnt >= 1 ) 
			{
	            while ( Ado.GAdoRst1.EOF == false )
	            {
		            iLn = iLn + 1;

                    ftDisplaySpreadRtn( iLn );
                    
                    Ado.GAdoRst1.MoveNext();
	            }
			}
            vaSpread1.ReDraw        = true;

            Ado.GAdoRst1.Close();

            this.Cursor             = Cursors.Default;
            Application.DoEvents();

            ftMdoEndBtn_Click();
            DataLoadLbl.Visible     = false;
        }

        /// <summary>
        /// Writes the current recordset row into grid row iLn. The column layout is fixed and is
        /// read back by column number elsewhere: 1 short date, 2 chit number, 5 total, 8 card, 13
        /// state mark, 14 full write date, 19 and 20 keys.
        /// </summary>
        private void ftDisplaySpreadRtn ( int iLn )
        {            
            vaSpread1.Row   = iLn;            

            int iDelt       = Str.giGetNullValue( Ado.GAdoRst1.Fields["WctDelt"].Value.ToString() );

            vaSpread1.Col   = 1;
            vaSpread1.Value = Str.gsMid( Com.gsDate8To_Fm( Str.gsGetNullTrim( Ado.GAdoRst1.Fields["WctDate"].Value.ToString() ) ) , 3 );
            vaSpread1.Col   = 2;
            vaSpread1.Value = Str.gsOStr( Str.goGetNullValue( Ado.GAdoRst1.Fields["WctChtNo"].Value.ToString() ) );
            vaSpread1.Col   = 3;
            string sCstName = Str.gsGetNullTrim( Ado.GAdoRst1.Fields["CstName"].Value.ToString() );                
            // A nonzero key with an empty joined name means the left join found no code row, so
            // "*신규*" is shown instead of a blank.
            if ( sCstName == "" && Str.gcGetNullValue( Ado.GAdoRst1.Fields["WctCstKey"].Value.ToString() ) != 0 )
            {
                sCstName = "*신규*";
            }
            vaSpread1.Value = sCstName;
            
            vaSpread1.Col   = 4;
            string sTrsName = Str.gsGetNullTrim( Ado.GAdoRst1.Fields["TrsName"].Value.ToString() );                 
            if ( sTrsName == "" && Str.gcGetNullValue( Ado.GAdoRst1.Fields["WctTrsKey"].Value.ToString() ) != 0 )
            {
                sTrsName = "*신규*";
            }
            vaSpread1.Value = sTrsName;
            
            vaSpread1.Col   = 5;
            vaSpread1.Value = Vlu.gsCurToStr140( Str.gcGetNullValue( Ado.GAdoRst1.Fields["WctHab"].Value.ToString() ) );            
            vaSpread1.Col   = 6;
            vaSpread1.Value = Vlu.gsCurToStr140( Str.gcGetNullValue( Ado.GAdoRst1.Fields["WctMoney"].Value.ToString() ) );            
            vaSpread1.Col   = 7;
            int iMyBillNo   = Str.giGetNullValue( Ado.GAdoRst1.Fields["WctMoneyBillNo"].Value.ToString() );
            // Columns 7 and 10 are flags: "○" when the bill number or print count is nonzero,
            // blank otherwise.
            if ( iMyBillNo != 0 ) vaSpread1.Value = "○";
            else                  vaSpread1.Value = "";
            vaSpread1.Col   = 8;
            vaSpread1.Value = Vlu.gsCurToStr140( Str.gcGetNullValue( Ado.GAdoRst1.Fields["WctCard"].Value.ToString() ) );            
            vaSpread1.Col   = 9;
            vaSpread1.Value = Vlu.gsCurToStr140( Str.gcGetNullValue( Ado.GAdoRst1.Fields["WctOisang"].Value.ToString() ) );            
            
            vaSpread1.Col   = 10;
            int iMyBdlPrintCnt   = Str.giGetNullValue( Ado.GAdoRst1.Fields["WctBdlPrintCnt"].Value.ToString() );
            if ( iMyBdlPrintCnt != 0 ) vaSpread1.Value = "○";
            else                       vaSpread1.Value = "";
            vaSpread1.Col   = 11;
            vaSpread1.Value = Str.gsOStr( Str.goGetNullValue( Ado.GAdoRst1.Fields["WctBdlChtNo"].Value.ToString() ) , 1 );
            vaSpread1.Col   = 12;            
            vaSpread1.Value = Vlu.gsCurToStr140( Str.gcGetNullValue( Ado.GAdoRst1.Fields["WctCSobi"].Value.ToString() ) );
                        
            vaSpread1.Col   = 13;
            vaSpread1.Value = "";
			if ( iDelt == 1 )
			{
				vaSpread1.Value = "○";
			}
			if ( iDelt == 2 )
			{
				vaSpread1.Value = "※";
			}
            vaSpread1.Col   = 14;
            vaSpread1.Value = Com.gsDate8To_Fm( Str.gsGetNullTrim( Ado.GAdoRst1.Fields["WctWrtDate"].Value.ToString() ) );
            vaSpread1.Col   = 15;
            vaSpread1.Value = Com.gsTime6To_Fm( Str.gsGetNullTrim( Ado.GAdoRst1.Fields["WctWrtTime"].Value.ToString() ) );
            vaSpread1.Col   = 16;
            vaSpread1.Value = Str.gsIStr( Str.giGetNullValue( Ado.GAdoRst1.Fields["WctPosNo"].Value.ToString() ) );      
            
            vaSpread1.Col   = 17;
            vaSpread1.Value = Str.gsOStr( Str.goGetNullValue( Ado.GAdoRst1.Fields["PsnNo"].Value.ToString() ) );      
            vaSpread1.Col   = 18;
            vaSpread1.Value = Str.gsGetNullTrim( Ado.GAdoRst1.Fields["PsnName"].Value.ToString() );      
            vaSpread1.Col   = 19;
            vaSpread1.Value = Vlu.gsNos10c( Str.gcGetNullValue( Ado.GAdoRst1.Fields["WctCstKey"].Value.ToString() ) , 1 );      
            vaSpread1.Col   = 20;
            vaSpread1.Value = Vlu.gsNos10c( Str.gcGetNullValue( Ado.GAdoRst1.Fields["WctTrsKey"].Value.ToString() ) , 1 );      
            
            // The row's text colour follows WctDelt across every column: silver for 1 and red for
            // 2. Other values keep the default colour.
            if ( iDelt == 1 )
            {
                for ( int iCol = 1 ; iCol <= vaSpread1.MaxCols ; iCol++ )
                {
                    vaSpread1.Col           = iCol;
			        vaSpread1.ForeColor     = Color.Silver;			
                }
            }
            if ( iDelt == 2 )
            {
                for ( int iCol = 1 ; iCol <= vaSpread1.MaxCols ; iCol++ )
                {
                    vaSpread1.Col           = iCol;
			        vaSpread1.ForeColor     = Color.Red;			
                }
            }
        }

        /// <summary>
        /// Shows YesNoFrm with sTit as its title and returns Com.GiChoiceYesNo. It returns 0
        /// without showing anything if the dialog is already open, which callers treat as a
        /// refusal.
        /// </summary>
        private int ftYesNoForm ( string sTit )
        {
            int iSelt = 0;

            if ( fiYesNoForm == 0 )
            {
                fiYesNoForm             = 1;

                Com.GsChoiceTitle       = sTit;                
                YesNoFrm Myform = new YesNoFrm();
                Myform.ShowDialog();
                Myform.Dispose();
                
                fiYesNoForm             = 0;
                iSelt                   = Com.GiChoiceYesNo;
            }

            return iSelt;
        }

        /// <summary>
        /// Sets Com.GiPrintSuSelt to 3 before showing PrintSuFrm. The result is left in fields the
        /// dialog writes, which ftMdoF04Btn_Click reads afterwards.
        /// </summary>
        private void ftPrintSuForm()
        {
            if ( fiPrintSuForm == 0 )
            {
                fiPrintSuForm           = 1;

                Com.GiPrintSuSelt       = 3;    
				PrintSuFrm Myform = new PrintSuFrm();
				Myform.ShowDialog();
				Myform.Dispose();
                
				fiPrintSuForm           = 0;
            }
        }
    }
}
