/*
 * Runs the cashier's end-of-day settlement screen. Load and the first Activated call read the
 * print options and the last settlement, fill the grid with the settlements for the picked date,
 * and show the current cash. A panel sets the opening cash, and another takes bill and coin
 * counts, whose totals are refreshed on every edit. MdoDepositBtn_Click writes a new settlement in
 * a transaction on both connections and prints it. It then carries the remaining cash forward as
 * the next opening amount and reloads the view. The state shared across handlers lives in the
 * form's fields and in the Dpn.TemWrt and Dpn.Tem records.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Application = System.Windows.Forms.Application;

namespace MS
{
    public partial class TerminateFrm : Form
    {
        public TerminateFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the open-form flag, defaults the date picker to today and locks the grid. The data
        /// load itself waits for the first Activated event.
        /// </summary>
        private void TerminateFrm_Load(object sender, EventArgs e)
        {
            // Stays 1 while this form is open and is reset to 0 in TerminateFrm_FormClosed, so
            // other code can tell the settlement screen is up.
            Com.GiTerminateForm = 1;

            dateTimePicker1.Value = Com.gdtEncodeDate(Com.gsGetNowDate8_Fm());
            // Row and Col of -1 address the whole sheet, so the lock and the display settings
            // below apply to every cell, not just one.
            vaSpread1.Row = -1;
            vaSpread1.Col = -1;
            vaSpread1.Lock = true;
            vaSpread1.UserResize = FPSpread.UserResizeConstants.UserResizeColumns;
            vaSpread1.NoBeep = true;
            vaSpread1.RetainSelBlock = true;
            vaSpread1.SelBackColor = Clr.GcnSelBackColor;

            MdoPsnNoLbl.Text = Str.gsOStr(Com.GoPsnNo);
            MdoPsnNameLbl.Text = Com.GsUserName;

            ftGetPrintOption();
            ftGetCoinCompute();
            ftDisplayTotalRtn();
        }
        /// <summary>
        /// Activated fires every time the window regains focus, so fiFirstRun limits the grid load,
        /// the settlement display and the timer start to the first activation after the form is
        /// shown.
        /// </summary>
        private void TerminateFrm_Activated(object sender, EventArgs e)
        {
            if (fiFirstRun == 0)
            {
                fiFirstRun = 1;
                ftMdoViewBtn_Click();
                ftDisplayTerminate();
                timer1.Enabled = true;
            }
        }
        private void TerminateFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Com.GiTerminateForm = 0;
        }

        private void MdoViewBtn_Click(object sender, EventArgs e)
        {
            ftMdoViewBtn_Click();
        }
        /// <summary>
        /// Splits the picked date into the fields that ftReadDataRtn puts in its query, then makes
        /// the last grid row active.
        /// </summary>
        private void ftMdoViewBtn_Click()
        {
            // The string is always eight digits as "yyyyMMdd". gsMid is 1-based here: characters
            // 1–4 give the year, 5–6 the month and 7–8 the day.
            fsDate = dateTimePicker1.Value.ToString("yyyyMMdd");
            fiYear = Str.giValue(Str.gsMid(fsDate, 1, 4));
            fiMon = Str.giValue(Str.gsMid(fsDate, 5, 2));
            fiDay = Str.giValue(Str.gsMid(fsDate, 7, 2));

            ftReadDataRtn();

            ftMdoEndBtn_Click();
        }
        private void MdoExitBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Makes column 1 of the last row the active cell, which is the highest chit number because
        /// of the query's sort order. On an empty grid it only moves focus.
        /// </summary>
        private void ftMdoEndBtn_Click()
        {
            int iLastRow = 0;
            int iLastCol = 0;

            if (vaSpread1.MaxRows >= 1)
            {
                iLastRow = vaSpread1.MaxRows;
                iLastCol = 1;

                vaSpread1.Row = iLastRow;
                vaSpread1.Col = iLastCol;

                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            vaSpread1.Focus();
        }

        /// <summary>
        /// Toggles the opening-cash panel. Opening it resets fcGum to 0, so an amount from an
        /// earlier attempt is not applied unless the user types it again.
        /// </summary>
        private void MdoInitGumBtn_Click(object sender, EventArgs e)
        {
            if (MdoInitPnl.Visible == false)
            {
                fcGum = 0;
                MdoInitTxt.Text = "";
                MdoInitPnl.Visible = true;
                MdoInitTxt.Focus();
            }
            else
            {
                ftCloseInitGum();
            }
        }
        /// <summary>
        /// Any return to the grid hides all three floating panels, so at most one workflow stays
        /// open beside the grid.
        /// </summary>
        private void vaSpread1_Enter(object sender, EventArgs e)
        {
            MdoInitPnl.Visible = false;
            MdoCoinSetPnl.Visible = false;
            MdoPrtSetPnl.Visible = false;
        }
        private void ftCloseInitGum()
        {
            MdoInitPnl.Visible = false;
            vaSpread1.Focus();
        }
        /// <summary>
        /// fiInitExecute and the disabled button stop a second click from running the update again
        /// before the first one finishes.
        /// </summary>
        private void MdoInitEnterBtn_Click(object sender, EventArgs e)
        {
            if (fiInitExecute == 0)
            {
                fiInitExecute = 1;

                MdoInitEnterBtn.Enabled = false;

                // fcGum is set in MdoInitTxt_Leave when focus moves to this button. Zero or
                // negative amounts are ignored, and the panel just closes.
                if (fcGum > 0)
                {
                    ftMdoInitEnterBtn_Click(fcGum, 0);
                }

                ftCloseInitGum();

                MdoInitEnterBtn.Enabled = true;

                fiInitExecute = 0;
            }
        }
        /// <summary>
        /// Stores the opening cash on the settlement record being written, saves it, refreshes the
        /// cash display and writes a log entry. iSel 0 marks an amount typed by hand, and 1 marks
        /// the amount carried over from a settlement. The two cases differ only in the log text.
        /// </summary>
        private void ftMdoInitEnterBtn_Click(decimal cGum, int iSel)
        {
            Dpn.TemWrt.GcTemMnyInitGum = cGum;
            ftSetInitMoney();
            ftDisplayNowMoney();

            if (iSel == 0)
            {
                Pwt.gtWritePosLogs_Main(906, "초기잔액", "초기금액:" + Str.gsCStr(cGum), "", 0, 0);
            }
            else
            {
                Pwt.gtWritePosLogs_Main(906, "초기잔액", "초기정산:" + Str.gsCStr(cGum), "", 0, 0);
            }
        }

        private void MdoInitExitBtn_Click(object sender, EventArgs e)
        {
            ftCloseInitGum();
        }
        private void MdoInitEnterBtn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ftCloseInitGum();
            }
        }
        private void MdoInitExitBtn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ftCloseInitGum();
            }
        }
        private void MdoInitTxt_Enter(object sender, EventArgs e)
        {
            MdoInitTxt.BackColor = Color.Yellow;
        }
        /// <summary>
        /// When GiSetKey is 2, '=' and '.' act as shortcut keys. For example, typing 5 then '.'
        /// gives "5000", and typing 3 then '=' gives "300".
        /// </summary>
        private void MdoInitTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Sts.GiSetKey == 2)
            {
                if (e.KeyChar == '=')
                {
                    e.Handled = true;
                    MdoInitTxt.AppendText("00");
                }
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    MdoInitTxt.AppendText("000");
                }
            }
            // Only digits, minus and backspace (char 8) reach the text box. The shortcut keys
            // above fall through to here and are swallowed too, so only the appended zeros appear.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '-' || e.KeyChar == 8)
            {
                return;
            }
            e.Handled = true;
        }
        private void MdoInitTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ftCloseInitGum();
            }

            if (e.KeyCode == Keys.Return)
            {
                MdoInitEnterBtn.Focus();
            }
        }
        /// <summary>
        /// Parses the typed text into fcGum and writes it back in display format. The Enter button
        /// reads fcGum, not the raw text.
        /// </summary>
        private void MdoInitTxt_Leave(object sender, EventArgs e)
        {
            MdoInitTxt.BackColor = Color.White;
            fcGum = Str.gcValue(MdoInitTxt.Text);
            MdoInitTxt.Text = Vlu.gsCurToStr140(fcGum, 1);
        }

        /// <summary>
        /// fiTermExecute and the disabled button guard against re-entry, which the DoEvents calls
        /// below could otherwise allow through a second click.
        /// </summary>
        private void MdoDepositBtn_Click(object sender, EventArgs e)
        {
            if (fiTermExecute == 0)
            {
                fiTermExecute = 1;
                MdoDepositBtn.Enabled = false;

                // A settlement runs only if the plus or minus totals are non-zero. Otherwise the
                // user is told there are no sales.
                if (Dpn.TemWrt.GcTemPlsHab != 0 || Dpn.TemWrt.GcTemMnsHab != 0)
                {
                    if (ftTemYesNoForm("* 마감정산을 할까요 ?") == 1)     //입금금액 / 이월잔액을 받는 마감정산 확인 (TemYesNoFrm)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        System.Windows.Forms.Application.DoEvents();

                        // Stamps the new record with the current date and time, splits the date
                        // into year, month and day, and sets chit number 0 and the POS number.
                        Dpn.TemWrt.GsTemWrtDate = Com.GsNowDate;
                        Dpn.TemWrt.GsTemWrtTime = Com.GsNowTime;
                        Dpn.TemWrt.GsTemDate = Dpn.TemWrt.GsTemWrtDate;
                        Dpn.TemWrt.GiTemYear = Str.giValue(Str.gsMid(Dpn.TemWrt.GsTemDate, 1, 4));
                        Dpn.TemWrt.GiTemMon = Str.giValue(Str.gsMid(Dpn.TemWrt.GsTemDate, 5, 2));
                        Dpn.TemWrt.GiTemDay = Str.giValue(Str.gsMid(Dpn.TemWrt.GsTemDate, 7, 2));
                        Dpn.TemWrt.GiTemChtNo = 0;
                        Dpn.TemWrt.GiTemPosNo = Sts.GiSetPosNo;

                        Dpn.TemWrt.GcTemPsnKey = Com.GcPsnKey;

                        ftReadPanCardCs();
                        ftReadBpmGodsCs();

                        Dpn.Tem = Dpn.TemWrt;
                        // Snapshots the online flag, then writes the settlement and deletes the
                        // settled chits on both connections. If GiOnLineChk changed during these
                        // steps, both transactions are rolled back and the whole set is retried.
                        // The loop ends only once a pass completes with the flag unchanged, and
                        // then both are committed.
                        while (true)
                        {
                            fiOnLineBack = Com.GiOnLineChk;

                            Ado.GAdoCon.BeginTrans();
                            Ado.GAdoCon1.BeginTrans();

                            Dpn.gtWriteTemDataCs();
                            Pwt.gtWriteTemData_Main();

                            ftDeletePanChitCs();
                            ftDeleteWatChitCs();

                            if (Com.GiOnLineChk == fiOnLineBack)
                            {
                                Ado.GAdoCon.CommitTrans();
                                Ado.GAdoCon1.CommitTrans();
                                break;
                            }
                            else
                            {
                                Ado.GAdoCon.RollbackTrans();
                                Ado.GAdoCon1.RollbackTrans();
                            }
                        }

                        // Logs, prints and carries forward from Dpn.Tem, which was filled before
                        // the loop, so the printed chit matches the one just committed.
                        Pwt.gtWritePosLogs_Main(8, "정산", "정산금액:" + Dpn.Tem.GcTemHab, Dpn.Tem.GsTemDate, Dpn.Tem.GiTemChtNo, 0);

                        Prt.gtPrintTemData(Dpn.Tem.GsTemDate, Dpn.Tem.GiTemChtNo, 0);

                        // The remaining cash of this settlement becomes the opening amount for the
                        // next period, logged with the carry-over text (iSel 1).
                        ftMdoInitEnterBtn_Click(Dpn.Tem.GcTemMnyRmdGum, 1);

                        this.Cursor = Cursors.Default;
                        System.Windows.Forms.Application.DoEvents();

                        // Reloads the grid for the picked date and redisplays the last settlement
                        // so the new entry shows.
                        ftMdoViewBtn_Click();

                        ftDisplayTerminate();
                    }
                }
                else
                {
                    MessageBox.Show("* 판매내역이 없습니다 !", "확인");
                }

                vaSpread1.Focus();

                MdoDepositBtn.Enabled = true;
                fiTermExecute = 0;
            }
        }
        /// <summary>
        /// Toggles the bill and coin count panel and puts the cursor in the first, largest
        /// denomination field.
        /// </summary>
        private void MdoCoinBtn_Click(object sender, EventArgs e)
        {
            if (MdoCoinSetPnl.Visible == false)
            {
                MdoCoinSetPnl.Visible = true;
                Mdo10MTxt.Focus();
            }
            else
            {
                MdoCoinSetPnl.Visible = false;
            }
        }
        /// <summary>
        /// Reprints the settlement in the active grid row. Column 1 holds the chit number, and
        /// column 7 holds a date string whose dashes are stripped before it is passed on.
        /// </summary>
        private void MdoPrintBtn_Click(object sender, EventArgs e)
        {
            vaSpread1.Row = vaSpread1.ActiveRow;
            if (vaSpread1.Row >= 1)
            {
                if (ftYesNoForm("* 마감정산을 출력할까요 ?") == 1)
                {
                    int iNo = 0;
                    string sNo = "";

                    vaSpread1.Col = 1;
                    iNo = Str.goValue(vaSpread1.Value);
                    vaSpread1.Col = 7;
                    sNo = Str.gsTrim(vaSpread1.Value);
                    sNo = Str.gsReplace(sNo, "-", "");

                    // Skips printing when either key is blank or zero, such as on an empty row.
                    // The last argument 1 marks a reprint, while the settlement run itself prints
                    // with 0.
                    if (sNo != "" && iNo != 0)
                    {
                        Prt.gtPrintTemData(sNo, iNo, 1);

                        Pwt.gtWritePosLogs_Main(903, "정산출력", "전표번호:" + sNo + "-" + iNo, "", 0, 0);
                    }
                }
            }
        }
        /// <summary>
        /// Opening the panel always reloads the checkboxes from the stored options, so changes made
        /// before an earlier cancel are dropped.
        /// </summary>
        private void MdoSetsBtn_Click(object sender, EventArgs e)
        {
            if (MdoPrtSetPnl.Visible == false)
            {
                MdoPrtSet1Chk.Checked = (fiPrintOpt1 == 1 ? true : false);
                MdoPrtSet2Chk.Checked = (fiPrintOpt2 == 1 ? true : false);
                MdoPrtSet3Chk.Checked = (fiPrintOpt3 == 1 ? true : false);
                MdoPrtSet4Chk.Checked = (fiPrintOpt4 == 1 ? true : false);
                MdoPrtSet5Chk.Checked = (fiPrintOpt5 == 1 ? true : false);
                MdoPrtSet6Chk.Checked = (fiPrintOpt6 == 1 ? true : false);
                MdoPrtSet7Chk.Checked = (fiPrintOpt7 == 1 ? true : false);
                MdoPrtSet8Chk.Checked = (fiPrintOpt8 == 1 ? true : false);
                MdoPrtSet9Chk.Checked = (fiPrintOpt9 == 1 ? true : false);

                MdoPrtSetPnl.Visible = true;
            }
            else
            {
                MdoPrtSetPnl.Visible = false;
            }
        }

        /// <summary>
        /// Copies each checkbox into its option field and saves the options. Cancelling through
        /// MdoPrtExitBtn leaves the fields and the stored settings as they were.
        /// </summary>
        private void MdoPrtEntBtn_Click(object sender, EventArgs e)
        {
            fiPrintOpt1 = (MdoPrtSet1Chk.Checked ? 1 : 0);
            fiPrintOpt2 = (MdoPrtSet2Chk.Checked ? 1 : 0);
            fiPrintOpt3 = (MdoPrtSet3Chk.Checked ? 1 : 0);
            fiPrintOpt4 = (MdoPrtSet4Chk.Checked ? 1 : 0);
            fiPrintOpt5 = (MdoPrtSet5Chk.Checked ? 1 : 0);
            fiPrintOpt6 = (MdoPrtSet6Chk.Checked ? 1 : 0);
            fiPrintOpt7 = (MdoPrtSet7Chk.Checked ? 1 : 0);
            fiPrintOpt8 = (MdoPrtSet8Chk.Checked ? 1 : 0);
            fiPrintOpt9 = (MdoPrtSet9Chk.Checked ? 1 : 0);
            ftSetPrintOption();

            MdoPrtSetPnl.Visible = false;
        }

        private void MdoPrtExitBtn_Click(object sender, EventArgs e)
        {
            MdoPrtSetPnl.Visible = false;

        }

        private void MdoCoinExitBtn_Click(object sender, EventArgs e)
        {
            MdoCoinSetPnl.Visible = false;
        }
        /// <summary>
        /// Clears every count box, amount label and total label, recomputes the totals from the
        /// now-empty boxes, and returns to the first field.
        /// </summary>
        private void MdoCoinClsBtn_Click(object sender, EventArgs e)
        {
            Mdo10MTxt.Text = "";
            Mdo5MTxt.Text = "";
            Mdo1MTxt.Text = "";
            Mdo5000Txt.Text = "";
            Mdo1000Txt.Text = "";
            Mdo500Txt.Text = "";
            Mdo100Txt.Text = "";
            Mdo50Txt.Text = "";
            Mdo10Txt.Text = "";
            Mdo10MLbl.Text = "";
            Mdo5MLbl.Text = "";
            Mdo1MLbl.Text = "";
            Mdo5000Lbl.Text = "";
            Mdo1000Lbl.Text = "";
            Mdo500Lbl.Text = "";
            Mdo100Lbl.Text = "";
            Mdo50Lbl.Text = "";
            Mdo10Lbl.Text = "";
            MdoTotLbl.Text = "";
            MdoTot1Lbl.Text = "";
            MdoTot2Lbl.Text = "";
            MdoTot3Lbl.Text = "";

            ftDisplayTotalRtn();

            Mdo10MTxt.Focus();
        }
        /// <summary>
        /// SelectAll on entry lets a new count overwrite the old one without deleting it first.
        /// </summary>
        private void Mdo10MTxt_Enter(object sender, EventArgs e)
        {
            Mdo10MTxt.BackColor = Color.Yellow;
            Mdo10MTxt.SelectAll();
        }
        /// <summary>
        /// Count boxes accept only digits and backspace. Unlike the opening-cash box, they accept
        /// no minus sign and no shortcut keys.
        /// </summary>
        private void Mdo10MTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8)
            {
                return;
            }
            e.Handled = true;
        }
        /// <summary>
        /// Return and Down move to the next smaller denomination and Up to the one before. The
        /// first and last fields wrap to each other, so the keys loop through all nine boxes.
        /// Escape only moves focus to the exit button, so the panel stays open.
        /// </summary>
        private void Mdo10MTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Mdo5MTxt.Focus();
            }
            if (e.KeyCode == Keys.Escape)
            {
                MdoCoinExitBtn.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                Mdo10Txt.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                Mdo5MTxt.Focus();
            }
        }
        /// <summary>
        /// Every count box recomputes the totals when it loses focus, so the totals follow each
        /// edit however the user leaves the box.
        /// </summary>
        private void Mdo10MTxt_Leave(object sender, EventArgs e)
        {
            Mdo10MTxt.BackColor = Color.White;
            ftDisplayTotalRtn();
        }

        private void Mdo5MTxt_Enter(object sender, EventArgs e)
        {
            Mdo5MTxt.BackColor = Color.Yellow;
            Mdo5MTxt.SelectAll();
        }
        private void Mdo5MTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8)
            {
                return;
            }
            e.Handled = true;
        }
        /// <summary>
        /// Same navigation as the other count boxes: forward to Mdo1MTxt, back to Mdo10MTxt.
        /// </summary>
        private void Mdo5MTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Mdo1MTxt.Focus();
            }
            if (e.KeyCode == Keys.Escape)
            {
                MdoCoinExitBtn.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                Mdo10MTxt.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                Mdo1MTxt.Focus();
            }
        }
        private void Mdo5MTxt_Leave(object sender, EventArgs e)
        {
            Mdo5MTxt.BackColor = Color.White;
            ftDisplayTotalRtn();
        }

        private void Mdo1MTxt_Enter(object sender, EventArgs e)
        {
            Mdo1MTxt.BackColor = Color.Yellow;
            Mdo1MTxt.SelectAll();
        }
        private void Mdo1MTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8)
            {
                return;
            }
            e.Handled = true;
        }
        /// <summary>
        /// Forward to Mdo5000Txt, back to Mdo5MTxt.
        /// </summary>
        private void Mdo1MTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Mdo5000Txt.Focus();
            }
            if (e.KeyCode == Keys.Escape)
            {
                MdoCoinExitBtn.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                Mdo5MTxt.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                Mdo5000Txt.Focus();
            }
        }
        private void Mdo1MTxt_Leave(object sender, EventArgs e)
        {
            Mdo1MTxt.BackColor = Color.White;
            ftDisplayTotalRtn();
        }

        private void Mdo5000Txt_Enter(object sender, EventArgs e)
        {
            Mdo5000Txt.BackColor = Color.Yellow;
            Mdo5000Txt.SelectAll();
        }
        private void Mdo5000Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8)
            {
                return;
            }
            e.Handled = true;
        }
        /// <summary>
        /// Forward to Mdo1000Txt, back to Mdo1MTxt.
        /// </summary>
        private void Mdo5000Txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Mdo1000Txt.Focus();
            }
            if (e.KeyCode == Keys.Escape)
            {
                MdoCoinExitBtn.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                Mdo1MTxt.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                Mdo1000Txt.Focus();
            }
        }
        private void Mdo5000Txt_Leave(object sender, EventArgs e)
        {
            Mdo5000Txt.BackColor = Color.White;
            ftDisplayTotalRtn();
        }

        private void Mdo1000Txt_Enter(object sender, EventArgs e)
        {
            Mdo1000Txt.BackColor = Color.Yellow;
            Mdo1000Txt.SelectAll();
        }
        private void Mdo1000Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8)
            {
                return;
            }
            e.Handled = true;
        }
        /// <summary>
        /// Forward to Mdo500Txt, back to Mdo5000Txt.
        /// </summary>
        private void Mdo1000Txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Mdo500Txt.Focus();
            }
            if (e.KeyCode == Keys.Escape)
            {
                MdoCoinExitBtn.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                Mdo5000Txt.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                Mdo500Txt.Focus();
            }
        }
        private void Mdo1000Txt_Leave(object sender, EventArgs e)
        {
            Mdo1000Txt.BackColor = Color.White;
            ftDisplayTotalRtn();
        }

        private void Mdo500Txt_Enter(object sender, EventArgs e)
        {
            Mdo500Txt.BackColor = Color.Yellow;
            Mdo500Txt.SelectAll();
        }
        private void Mdo500Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8)
            {
                return;
            }
            e.Handled = true;
        }
        /// <summary>
        /// Forward to Mdo100Txt, back to Mdo1000Txt.
        /// </summary>
        private void Mdo500Txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Mdo100Txt.Focus();
            }
            if (e.KeyCode == Keys.Escape)
            {
                MdoCoinExitBtn.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                Mdo1000Txt.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                Mdo100Txt.Focus();
            }
        }
        private void Mdo500Txt_Leave(object sender, EventArgs e)
        {
            Mdo500Txt.BackColor = Color.White;
            ftDisplayTotalRtn();
        }

        private void Mdo100Txt_Enter(object sender, EventArgs e)
        {
            Mdo100Txt.BackColor = Color.Yellow;
            Mdo100Txt.SelectAll();
        }
        private void Mdo100Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8)
            {
                return;
            }
            e.Handled = true;
        }
        /// <summary>
        /// Forward to Mdo50Txt, back to Mdo500Txt.
        /// </summary>
        private void Mdo100Txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Mdo50Txt.Focus();
            }
            if (e.KeyCode == Keys.Escape)
            {
                MdoCoinExitBtn.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                Mdo500Txt.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                Mdo50Txt.Focus();
            }
        }
        private void Mdo100Txt_Leave(object sender, EventArgs e)
        {
            Mdo100Txt.BackColor = Color.White;
            ftDisplayTotalRtn();
        }

        private void Mdo50Txt_Enter(object sender, EventArgs e)
        {
            Mdo50Txt.BackColor = Color.Yellow;
            Mdo50Txt.SelectAll();
        }
        private void Mdo50Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8)
            {
                return;
            }
            e.Handled = true;
        }
        /// <summary>
        /// Forward to Mdo10Txt, back to Mdo100Txt.
        /// </summary>
        private void Mdo50Txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Mdo10Txt.Focus();
            }
            if (e.KeyCode == Keys.Escape)
            {
                MdoCoinExitBtn.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                Mdo100Txt.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                Mdo10Txt.Focus();
            }
        }
        private void Mdo50Txt_Leave(object sender, EventArgs e)
        {
            Mdo50Txt.BackColor = Color.White;
            ftDisplayTotalRtn();
        }

        private void Mdo10Txt_Enter(object sender, EventArgs e)
        {
            Mdo10Txt.BackColor = Color.Yellow;
            Mdo10Txt.SelectAll();
        }
        private void Mdo10Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8)
            {
                return;
            }
            e.Handled = true;
        }
        /// <summary>
        /// The smallest denomination wraps forward to Mdo10MTxt, the first box, and goes back to
        /// Mdo50Txt.
        /// </summary>
        private void Mdo10Txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Mdo10MTxt.Focus();
            }
            if (e.KeyCode == Keys.Escape)
            {
                MdoCoinExitBtn.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                Mdo50Txt.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                Mdo10MTxt.Focus();
            }
        }
        private void Mdo10Txt_Leave(object sender, EventArgs e)
        {
            Mdo10Txt.BackColor = Color.White;
            ftDisplayTotalRtn();
        }

        /// <summary>
        /// Rebuilds the settlement display. It clears the settlement record, sets TemWrt from Tem,
        /// and reads the last settlement to get the period start time. It then loads the opening
        /// cash, deposits and payouts for that period, and displays the chits read in two passes
        /// (arguments 0 and 1) along with the current cash.
        /// </summary>
        private void ftDisplayTerminate()
        {
            this.Cursor = Cursors.WaitCursor;
            System.Windows.Forms.Application.DoEvents();

            Dpn.gtTemDataCsClear();
            Dpn.TemWrt = Dpn.Tem;
            Dpn.gtReadTemDataCs_Last();
            MdoStDateTimeLbl.Text = Com.gsDate8To_Fm(Dpn.TemWrt.GsTemStDate) + " " + Com.gsTime6To_Fm(Dpn.TemWrt.GsTemStTime);

            ftGetInitMoney();
            Dpn.gtReadTemDepsCs_Last();
            Dpn.gtReadTemJikpCs_Last();
            ftDeleteTemCard();

            ftReadPanChitCs(0);
            ftReadPanChitCs(1);
            ftDisplayPanChitCs();
            ftDisplayNowMoney();

            this.Cursor = Cursors.Default;
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Fills the grid with this user's settlements for fiYear, fiMon and fiDay, so
        /// ftMdoViewBtn_Click must set those fields first.
        /// </summary>
        private void ftReadDataRtn()
        {
            int iCnt = 0;
            int i = 0;

            DataLoadLbl.Visible = true;
            this.Cursor = Cursors.WaitCursor; System.Windows.Forms.Application.DoEvents();

            // The join brings in the user's number and name for display. Rows are sorted by date
            // and then chit number, so the last grid row is the latest settlement.
            fStrSQL =
            " Select  A.*,          B.PcdNo, B.PcdName " +
            " from    TemDataCs A          Left Outer Join PsnCode B On A.TemPsnKey=B.PcdKey " +
            " Where   A.TemPsnKey=" + Com.GcPsnKey +
            "    And   A.TemYear=" + fiYear +
            "    And   A.TemMon=" + fiMon +
            "    And   A.TemDay=" + fiDay +
            "  Order by A.TemYear, A.TemMon, A.TemDay, A.TemChtNo ";

            // A keyset cursor is used so that RecordCount gives the real row count, which sizes
            // the grid before the loop runs.
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            iCnt = Ado.GAdoRst1.RecordCount;
            // Setting MaxRows to 0 first drops every old row, so a date with fewer settlements
            // shows no leftovers.
            vaSpread1.MaxRows = 0;
            vaSpread1.MaxRows = iCnt;
            i = 0;
            if (iCnt >= 1)
            {
                // ftDisplaySpreadRtn reads the recordset's current record, so each MoveNext must
                // come after the row is written. Rows are numbered from 1.
                while (!Ado.GAdoRst1.EOF)
                {
                    i = i + 1;
                    ftDisplaySpreadRtn(i);

                    Ado.GAdoRst1.MoveNext();
                }
            }
            Ado.GAdoRst1.Close();

            DataLoadLbl.Visible = false;
            this.Cursor = Cursors.Default; System.Windows.Forms.Application.DoEvents();
        }
    }
}
