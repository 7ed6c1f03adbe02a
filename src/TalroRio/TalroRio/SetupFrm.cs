/*
 * Loads the shared settings held in the static Sts members into this settings form, and writes the
 * edited values back. ftDisplayVar copies each Sts value into a checkbox, option button or text
 * box, and ftMoveSetVar does the reverse. The two are mirror images, so a control added to one
 * needs a matching line in the other. ftSetMainDB and ftSetPosDB turn the database boxes into
 * connection strings, and ftDisplayVar parses that same layout back apart. The other handlers fill
 * the printer port box from a pop-up panel, or run card-terminal commands through Fdk and Nic and
 * report any non-empty result string.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
    public partial class SetupFrm: System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs when focus leaves DanNoTxt. It resets the background to white and trims the entry
        /// with Str.gsGetTrim. ftMoveSetVar trims the same box again with Str.gsTrim before storing
        /// it in Sts.GsSetDanID.
        /// </summary>
        private void DanNoTxt_Leave(object sender, System.EventArgs e)
        {
            DanNoTxt.BackColor = System.Drawing.Color.White;
            DanNoTxt.Text = Str.gsGetTrim(DanNoTxt.Text);
        }

        /// <summary>
        /// Hides the port picker panel without touching PrnPortTxt. Focus goes to SetFocusBtn, the
        /// control these handlers use as a neutral focus target.
        /// </summary>
        private void PrnPortCloseBtn_Click(object sender, System.EventArgs e)
        {
            PrnPortPnl.Visible = false;
            SetFocusBtn.Focus();
        }

        /// <summary>
        /// Each port button on the panel follows this pattern: write one fixed port name into
        /// PrnPortTxt, hide the panel and return focus to the text box. The name reaches
        /// Sts.GsSetPrnPort only when ftMoveSetVar copies the trimmed box.
        /// </summary>
        private void PrnLpt1Btn_Click(object sender, System.EventArgs e)
        {
            PrnPortTxt.Text = "LPT1";
            PrnPortPnl.Visible = false;
            PrnPortTxt.Focus();
        }

        private void PrnLpt2Btn_Click(object sender, System.EventArgs e)
        {
            PrnPortTxt.Text = "LPT2";
            PrnPortPnl.Visible = false;
            PrnPortTxt.Focus();
        }

        /// <summary>
        /// The serial port buttons differ from the parallel ones only in the fixed name they write.
        /// </summary>
        private void PrnCom1Btn_Click(object sender, System.EventArgs e)
        {
            PrnPortTxt.Text = "COM1";
            PrnPortPnl.Visible = false;
            PrnPortTxt.Focus();
        }

        private void PrnCom2Btn_Click(object sender, System.EventArgs e)
        {
            PrnPortTxt.Text = "COM2";
            PrnPortPnl.Visible = false;
            PrnPortTxt.Focus();
        }

        private void PrnCom3Btn_Click(object sender, System.EventArgs e)
        {
            PrnPortTxt.Text = "COM3";
            PrnPortPnl.Visible = false;
            PrnPortTxt.Focus();
        }

        private void PrnCom4Btn_Click(object sender, System.EventArgs e)
        {
            PrnPortTxt.Text = "COM4";
            PrnPortPnl.Visible = false;
            PrnPortTxt.Focus();
        }

        private void PrnCom5Btn_Click(object sender, System.EventArgs e)
        {
            PrnPortTxt.Text = "COM5";
            PrnPortPnl.Visible = false;
            PrnPortTxt.Focus();
        }

        private void PrnCom6Btn_Click(object sender, System.EventArgs e)
        {
            PrnPortTxt.Text = "COM6";
            PrnPortPnl.Visible = false;
            PrnPortTxt.Focus();
        }

        private void PrnCom7Btn_Click(object sender, System.EventArgs e)
        {
            PrnPortTxt.Text = "COM7";
            PrnPortPnl.Visible = false;
            PrnPortTxt.Focus();
        }

        private void PrnCom8Btn_Click(object sender, System.EventArgs e)
        {
            PrnPortTxt.Text = "COM8";
            PrnPortPnl.Visible = false;
            PrnPortTxt.Focus();
        }

        /// <summary>
        /// Runs one card-terminal command synchronously on the UI thread. The label is cleared and
        /// this button is disabled first, so the command cannot be started again from it while it
        /// runs. The wait cursor and DoEvents let the form repaint before the blocking call.
        /// </summary>
        private void FdkStartCmd_Click(object sender, System.EventArgs e)
        {
            ftDisplayNiceDisp("");
            SetFocusBtn.Focus();
            FdkStartCmd.Enabled = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            System.Windows.Forms.Application.DoEvents();
            string strRes;
            // The command returns a message string. An empty string means there is nothing to
            // report. Any other text goes to NiceDispLbl and to a message box.
            strRes = Fdk.gsExecute_Fdk_Start();
            // The button and cursor are restored before any result is shown, so the form is back
            // to normal by the time the modal message box opens.
            FdkStartCmd.Enabled = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            System.Windows.Forms.Application.DoEvents();
            if (strRes != "")
            {
                ftDisplayNiceDisp(strRes);
                System.Windows.Forms.MessageBox.Show(strRes, "확인");
            };
        }

        /// <summary>
        /// Uses the same sequence as FdkStartCmd_Click, calling Fdk.gsExecute_Fdk_End with
        /// FdkEndCmd disabled during the call.
        /// </summary>
        private void FdkEndCmd_Click(object sender, System.EventArgs e)
        {
            ftDisplayNiceDisp("");
            SetFocusBtn.Focus();
            FdkEndCmd.Enabled = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            System.Windows.Forms.Application.DoEvents();
            string strRes;
            strRes = Fdk.gsExecute_Fdk_End();
            FdkEndCmd.Enabled = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            System.Windows.Forms.Application.DoEvents();
            if (strRes != "")
            {
                ftDisplayNiceDisp(strRes);
                System.Windows.Forms.MessageBox.Show(strRes, "확인");
            };
        }

        /// <summary>
        /// Uses the same sequence, calling Fdk.gsExecute_Fdk_Sets with FdkSetsCmd disabled during
        /// the call.
        /// </summary>
        private void FdkSetsCmd_Click(object sender, System.EventArgs e)
        {
            ftDisplayNiceDisp("");
            SetFocusBtn.Focus();
            FdkSetsCmd.Enabled = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            System.Windows.Forms.Application.DoEvents();
            string strRes;
            strRes = Fdk.gsExecute_Fdk_Sets();
            FdkSetsCmd.Enabled = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            System.Windows.Forms.Application.DoEvents();
            if (strRes != "")
            {
                ftDisplayNiceDisp(strRes);
                System.Windows.Forms.MessageBox.Show(strRes, "확인");
            };
        }

        /// <summary>
        /// Uses the same sequence, calling Fdk.gsExecute_Fdk_Pos with FdkPosCmd disabled during the
        /// call.
        /// </summary>
        private void FdkPosCmd_Click(object sender, System.EventArgs e)
        {
            ftDisplayNiceDisp("");
            SetFocusBtn.Focus();
            FdkPosCmd.Enabled = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            System.Windows.Forms.Application.DoEvents();
            string strRes;
            strRes = Fdk.gsExecute_Fdk_Pos();
            FdkPosCmd.Enabled = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            System.Windows.Forms.Application.DoEvents();
            if (strRes != "")
            {
                ftDisplayNiceDisp(strRes);
                System.Windows.Forms.MessageBox.Show(strRes, "확인");
            };
        }

        /// <summary>
        /// Uses the same sequence for the Nic commands, here Nic.gsExecute_Nice_Sno. Only the
        /// clicked button is disabled, so the other command buttons stay enabled while DoEvents
        /// runs.
        /// </summary>
        private void NiceInputSnoCmd_Click(object sender, System.EventArgs e)
        {
            ftDisplayNiceDisp("");
            SetFocusBtn.Focus();
            NiceInputSnoCmd.Enabled = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            System.Windows.Forms.Application.DoEvents();
            string strRes;
            strRes = Nic.gsExecute_Nice_Sno();
            NiceInputSnoCmd.Enabled = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            System.Windows.Forms.Application.DoEvents();
            if (strRes != "")
            {
                ftDisplayNiceDisp(strRes);
                System.Windows.Forms.MessageBox.Show(strRes, "확인");
            };
        }

        /// <summary>
        /// Uses the same sequence, calling Nic.gsExecute_Nice_Key with NiceKeyChgCmd disabled
        /// during the call.
        /// </summary>
        private void NiceKeyChgCmd_Click(object sender, System.EventArgs e)
        {
            ftDisplayNiceDisp("");
            SetFocusBtn.Focus();
            NiceKeyChgCmd.Enabled = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            System.Windows.Forms.Application.DoEvents();
            string strRes;
            strRes = Nic.gsExecute_Nice_Key();
            NiceKeyChgCmd.Enabled = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            System.Windows.Forms.Application.DoEvents();
            if (strRes != "")
            {
                ftDisplayNiceDisp(strRes);
                System.Windows.Forms.MessageBox.Show(strRes, "확인");
            };
        }

        /// <summary>
        /// Uses the same sequence, calling Nic.gsExecute_Nice_Dmo with NiceDemonStatCmd disabled
        /// during the call.
        /// </summary>
        private void NiceDemonStatCmd_Click(object sender, System.EventArgs e)
        {
            ftDisplayNiceDisp("");
            SetFocusBtn.Focus();
            NiceDemonStatCmd.Enabled = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            System.Windows.Forms.Application.DoEvents();
            string strRes;
            strRes = Nic.gsExecute_Nice_Dmo();
            NiceDemonStatCmd.Enabled = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            System.Windows.Forms.Application.DoEvents();
            if (strRes != "")
            {
                ftDisplayNiceDisp(strRes);
                System.Windows.Forms.MessageBox.Show(strRes, "확인");
            };
        }

        /// <summary>
        /// Uses the same sequence, calling Nic.gsExecute_Nice_Sdn. This handler differs only in the
        /// message box text.
        /// </summary>
        private void NiceSiteDownCmd_Click(object sender, System.EventArgs e)
        {
            ftDisplayNiceDisp("");
            SetFocusBtn.Focus();
            NiceSiteDownCmd.Enabled = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            System.Windows.Forms.Application.DoEvents();
            string strRes;
            strRes = Nic.gsExecute_Nice_Sdn();
            NiceSiteDownCmd.Enabled = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            System.Windows.Forms.Application.DoEvents();
            if (strRes != "")
            {
                ftDisplayNiceDisp(strRes);
                // The label gets just the result, while the message box adds Nic.GsVanNiceSiteDown
                // after a Str.gsChr(10) separator.
                System.Windows.Forms.MessageBox.Show(strRes + Str.gsChr(10) + Nic.GsVanNiceSiteDown, "확인");
            };
        }

        /// <summary>
        /// This is the only writer of NiceDispLbl. Each command handler calls it with an empty
        /// string before running and with the result afterwards when that is non-empty. The label
        /// therefore shows either the latest command's result or nothing.
        /// </summary>
        private void ftDisplayNiceDisp(string sDsp)
        {
            NiceDispLbl.Text = sDsp;
        }

        /// <summary>
        /// Builds a fixed help text of device and setup notes, grouped in sections separated by
        /// Str.gsChr(10) blank lines, and shows it in a message box. The button stays disabled
        /// until the modal box is closed.
        /// </summary>
        private void MdoHelpBtn_Click(object sender, System.EventArgs e)
        {
            SetFocusBtn.Focus();
            MdoHelpBtn.Enabled = false;
            string strMsg;
            strMsg = "";
            strMsg += Str.gsChr(10);
            strMsg += "< KIS >" + Str.gsChr(10);
            strMsg += "- 키보드(PP311SM/Speed 115,200) 세팅은 PP301BU 로" + Str.gsChr(10);
            strMsg += "- 사인패드(KIS-SP100/Speed 57,600)" + Str.gsChr(10);
            strMsg += "- 최초키다운로드 버튼 활성화" + Str.gsChr(10);
            strMsg += "- C:\\Program Files\\KisAgent\\AgndInfo.ini 파일내 KeyDownDate= 값을 삭제한 다음 재실행" + Str.gsChr(10);
            strMsg += Str.gsChr(10);
            strMsg += "< KICC >" + Str.gsChr(10);
            strMsg += "- 리더기(ED-947/Speed 57,600,Port 80)" + Str.gsChr(10);
            strMsg += "- 사인패드(EasyPad 서명패드," + Str.gsChr(10);
            strMsg += "           EP-635,EP-635S,EP-622,EP-681,EP-731N/Speed 57,600)" + Str.gsChr(10);
            strMsg += "- 소캣에러 #10013 -> 웹서버를 종료할것 (웹서버포트 충돌)" + Str.gsChr(10);
            strMsg += "- EasyCard 서버포트 변경 방법" + Str.gsChr(10);
            strMsg += "- C:\\Program Files\\Kicc\\EasyCard2\\Setup.ini 파일내 HTTPPORT=포트번호 입력" + Str.gsChr(10);
            strMsg += Str.gsChr(10);
            strMsg += "< SMARTRO >" + Str.gsChr(10);
            strMsg += "- 리더기(STM-D541(U)/Speed 115,200)" + Str.gsChr(10);
            strMsg += "- 사인패드(SMT-D123U/Speed 38,400)" + Str.gsChr(10);
            strMsg += "- 설정비번7279" + Str.gsChr(10);
            strMsg += Str.gsChr(10);
            strMsg += "< NICE >" + Str.gsChr(10);
            strMsg += "- 리더기(JSF-2600Q/Speed 38,400)" + Str.gsChr(10);
            strMsg += Str.gsChr(10);
            strMsg += Str.gsChr(10);
            strMsg += Str.gsChr(10);
            strMsg += Str.gsChr(10);
            strMsg += Str.gsChr(10);
            // The text passes through string.Format, so any literal brace added to the message
            // must be doubled, or Format will read it as a format item.
            System.Windows.Forms.MessageBox.Show(string.Format(strMsg, System.Diagnostics.Process.GetCurrentProcess().ProcessName), "카드설정");

            MdoHelpBtn.Enabled = true;
        }

        /// <summary>
        /// Copies every setting from Sts into the controls. A flag equal to 1 checks its box, and
        /// any other value leaves it unchecked. Selector values outside their accepted range are
        /// reset in Sts itself before they are shown, so calling this method also changes the
        /// shared state.
        /// </summary>
        private void ftDisplayVar()
        {
            MultiLogOnChk.Checked = Sts.GiSetMultiLogOn == 1;
            MdoHomeChk.Checked = Sts.GiSetWelderixHome == 1;
            MdoSaveChk.Checked = Sts.GiSetWelderixSave == 1;
            MdoWdelChk.Checked = Sts.GiSetWelderixWdel == 1;
            MdoRbarChk.Checked = Sts.GiSetWelderixRbar == 1;
            int nCnt;
            // Splits the stored main database string on ";", and the returned count decides which
            // fields exist. Indices 1, 3, 4, 5 and 6 follow the order ftSetMainDB writes: server,
            // driver, uid, pwd, database, port. The driver field at index 2 is not shown.
            nCnt = Str.giSplitString(Sts.GsSetMainDB, ";", 1);
            if (nCnt >= 5)
            {
                // Each start offset is one past the length of its key prefix. "server=" has 7
                // characters, giving 8; "database=" has 9, giving 10; "uid=" and "pwd=" have 4,
                // giving 5; "port=" has 5, giving 6. For example, "server=srv;driver={SQL
                // Server};uid=sa;pwd=x;database=pos" has five fields, so the boxes get srv, pos,
                // sa and x, and the port box is cleared.
                MainServerTxt.Text = Str.gsMid(Str.GsSplitStr1[1], 8);
                MainDbTxt.Text = Str.gsMid(Str.GsSplitStr1[5], 10);
                MainIdTxt.Text = Str.gsMid(Str.GsSplitStr1[3], 5);
                MainPassTxt.Text = Str.gsMid(Str.GsSplitStr1[4], 5);
                // The port is the optional sixth field, present only when ftSetMainDB had a port
                // to append.
                if (nCnt >= 6)
                {
                    MainPortTxt.Text = Str.gsMid(Str.GsSplitStr1[6], 6);
                }
                else
                {
                    MainPortTxt.Text = "";
                };
            }
            else
            {
                // A count below five, such as for the empty string ftSetMainDB stores when a
                // required box is blank, clears all five boxes instead of showing partial values.
                MainServerTxt.Text = "";
                MainDbTxt.Text = "";
                MainIdTxt.Text = "";
                MainPassTxt.Text = "";
                MainPortTxt.Text = "";
            };
            // A value of 0 selects MainMyMsOpt and any other value selects MainMyPgOpt. This
            // matches the 0 or 1 that ftSetMainDB stores.
            if (Sts.GiSetMainMySQL == 0)
            {
                MainMyMsOpt.Checked = true;
            }
            else
            {
                MainMyPgOpt.Checked = true;
            };
            // Parses the POS database string written by ftSetPosDB with the same indices and
            // offsets. This connection has no server-type option.
            nCnt = Str.giSplitString(Sts.GsSetPosDB, ";", 1);
            if (nCnt >= 5)
            {
                PosServerTxt.Text = Str.gsMid(Str.GsSplitStr1[1], 8);
                PosDbTxt.Text = Str.gsMid(Str.GsSplitStr1[5], 10);
                PosIdTxt.Text = Str.gsMid(Str.GsSplitStr1[3], 5);
                PosPassTxt.Text = Str.gsMid(Str.GsSplitStr1[4], 5);
                if (nCnt >= 6)
                {
                    PosPortTxt.Text = Str.gsMid(Str.GsSplitStr1[6], 6);
                }
                else
                {
                    PosPortTxt.Text = "";
                };
            }
            else
            {
                PosServerTxt.Text = "";
                PosDbTxt.Text = "";
                PosIdTxt.Text = "";
                PosPassTxt.Text = "";
                PosPortTxt.Text = "";
            };
            MdoPosNoTxt.Text = Str.gsIStr(Sts.GiSetPosNo, 1);
            MdoIdTxt.Text = Sts.GsSetID;
            MdoPassTxt.Text = Sts.GsSetPWD;
            ScanComTxt.Text = Sts.GsSetScan;
            ScanPortTxt.Text = Str.gsIStr(Sts.GiSetScanPort, 1);
            HanScanerChk.Checked = Sts.GiSetHandScaner == 1;
            // A GiSetVan value outside 0 to 10 is replaced by 3 and written back to Sts. Each
            // value from 0 to 10 has its own option button.
            if (Sts.GiSetVan < 0 || Sts.GiSetVan > 10)
            {
                Sts.GiSetVan = 3;
            };
            if (Sts.GiSetVan == 0)
            {
                SetVan0Opt.Checked = true;
            };
            if (Sts.GiSetVan == 1)
            {
                SetVan1Opt.Checked = true;
            };
            if (Sts.GiSetVan == 2)
            {
                SetVan2Opt.Checked = true;
            };
            if (Sts.GiSetVan == 3)
            {
                SetVan3Opt.Checked = true;
            };
            if (Sts.GiSetVan == 4)
            {
                SetVan4Opt.Checked = true;
            };
            if (Sts.GiSetVan == 5)
            {
                SetVan5Opt.Checked = true;
            };
            if (Sts.GiSetVan == 6)
            {
                SetVan6Opt.Checked = true;
            };
            if (Sts.GiSetVan == 7)
            {
                SetVan7Opt.Checked = true;
            };
            if (Sts.GiSetVan == 8)
            {
                SetVan8Opt.Checked = true;
            };
            if (Sts.GiSetVan == 9)
            {
                SetVan9Opt.Checked = true;
            };
            if (Sts.GiSetVan == 10)
            {
                SetVan10Opt.Checked = true;
            };
            // GiSetVanDan accepts only 0 or 1, and anything else is stored back as 0.
            if (Sts.GiSetVanDan < 0 || Sts.GiSetVanDan > 1)
            {
                Sts.GiSetVanDan = 0;
            };
            if (Sts.GiSetVanDan == 0)
            {
                SetVanDan0Opt.Checked = true;
            };
            if (Sts.GiSetVanDan == 1)
            {
                SetVanDan1Opt.Checked = true;
            };
            SignPortNoTxt.Text = Str.gsIStr(Sts.GiSetSignPortNo, 1);
            Sign0Chk.Checked = Sts.GiSetSign0 == 1;
            // GiSetPos accepts 0 to 5, and out-of-range values fall back to 0.
            if (Sts.GiSetPos < 0 || Sts.GiSetPos > 5)
            {
                Sts.GiSetPos = 0;
            };
            if (Sts.GiSetPos == 0)
            {
                SetPos0Opt.Checked = true;
            };
            if (Sts.GiSetPos == 1)
            {
                SetPos1Opt.Checked = true;
            };
            if (Sts.GiSetPos == 2)
            {
                SetPos2Opt.Checked = true;
            };
            if (Sts.GiSetPos == 3)
            {
                SetPos3Opt.Checked = true;
            };
            if (Sts.GiSetPos == 4)
            {
                SetPos4Opt.Checked = true;
            };
            if (Sts.GiSetPos == 5)
            {
                SetPos5Opt.Checked = true;
            };
            // GiSetKey accepts 0 to 4, and out-of-range values fall back to 0.
            if (Sts.GiSetKey < 0 || Sts.GiSetKey > 4)
            {
                Sts.GiSetKey = 0;
            };
            if (Sts.GiSetKey == 0)
            {
                SetKey0Opt.Checked = true;
            };
            if (Sts.GiSetKey == 1)
            {
                SetKey1Opt.Checked = true;
            };
            if (Sts.GiSetKey == 2)
            {
                SetKey2Opt.Checked = true;
            };
            if (Sts.GiSetKey == 3)
            {
                SetKey3Opt.Checked = true;
            };
            if (Sts.GiSetKey == 4)
            {
                SetKey4Opt.Checked = true;
            };
            // GiSetPrint accepts 0 to 5, and out-of-range values fall back to 0.
            if (Sts.GiSetPrint < 0 || Sts.GiSetPrint > 5)
            {
                Sts.GiSetPrint = 0;
            };
            if (Sts.GiSetPrint == 0)
            {
                SetPrint0Opt.Checked = true;
            };
            if (Sts.GiSetPrint == 1)
            {
                SetPrint1Opt.Checked = true;
            };
            if (Sts.GiSetPrint == 2)
            {
                SetPrint2Opt.Checked = true;
            };
            if (Sts.GiSetPrint == 3)
            {
                SetPrint3Opt.Checked = true;
            };
            if (Sts.GiSetPrint == 4)
            {
                SetPrint4Opt.Checked = true;
            };
            if (Sts.GiSetPrint == 5)
            {
                SetPrint5Opt.Checked = true;
            };
            PrnPortTxt.Text = Sts.GsSetPrnPort;
            SetPrintBarChk.Checked = Sts.GiSetPrnBarcode == 1;
            // GiSetDisp passes the range check for 0 to 7, but only 0 and 5 have option buttons.
            // The values 1 to 4, 6 and 7 check no button and leave the display options as they
            // were.
            if (Sts.GiSetDisp < 0 || Sts.GiSetDisp > 7)
            {
                Sts.GiSetDisp = 0;
            };
            if (Sts.GiSetDisp == 0)
            {
                SetDisp0Opt.Checked = true;
            };
            if (Sts.GiSetDisp == 5)
            {
                SetDisp5Opt.Checked = true;
            };
            // GiSetCoin accepts 0 to 2, and out-of-range values fall back to 0.
            if (Sts.GiSetCoin < 0 || Sts.GiSetCoin > 2)
            {
                Sts.GiSetCoin = 0;
            };
            if (Sts.GiSetCoin == 0)
            {
                SetCoin0Opt.Checked = true;
            };
            if (Sts.GiSetCoin == 1)
            {
                SetCoin1Opt.Checked = true;
            };
            if (Sts.GiSetCoin == 2)
            {
                SetCoin2Opt.Checked = true;
            };
            CoinPortNoTxt.Text = Str.gsIStr(Sts.GiSetCoinPortNo, 1);
            // GiSetDraw accepts 0 to 2, and out-of-range values fall back to 0.
            if (Sts.GiSetDraw < 0 || Sts.GiSetDraw > 2)
            {
                Sts.GiSetDraw = 0;
            };
            if (Sts.GiSetDraw == 0)
            {
                SetDraw0Opt.Checked = true;
            };
            if (Sts.GiSetDraw == 1)
            {
                SetDraw1Opt.Checked = true;
            };
            if (Sts.GiSetDraw == 2)
            {
                SetDraw2Opt.Checked = true;
            };
            // The remaining numbers are formatted with Str.gsIStr, the text values are copied
            // unchanged, and each flag checks its box only when it equals 1.
            MdoCompNoTxt.Text = Str.gsIStr(Sts.GiSetCompNo, 1);
            SaupNoTxt.Text = Sts.GsSetSaupNo;
            DanNoTxt.Text = Sts.GsSetDanID;
            CcNotChk.Checked = Sts.GiSetCcNot == 1;
            Vb6IcChk.Checked = Sts.GiSetVb6Ic == 1;
            PanLimitChk.Checked = Sts.GiSetPanmeLimit == 1;
            GdsAddNotChk.Checked = Sts.GiSetGdsAddNot == 1;
            SetDrawAutoChk.Checked = Sts.GiSetDrawAuto == 1;
            SetPrintMenuChk.Checked = Sts.GiSetPrintMenu == 1;
            SetSoundOffChk.Checked = Sts.GiSetSoundOff == 1;
        }

        /// <summary>
        /// Writes every control back into Sts, mirroring ftDisplayVar. Checkboxes become 1 or 0,
        /// numeric boxes are converted with Str.giValue, and text boxes are trimmed with
        /// Str.gsTrim.
        /// </summary>
        private void ftMoveSetVar()
        {
            Sts.GiSetMultiLogOn = MultiLogOnChk.Checked ? 1 : 0;
            Sts.GiSetWelderixHome = MdoHomeChk.Checked ? 1 : 0;
            Sts.GiSetWelderixSave = MdoSaveChk.Checked ? 1 : 0;
            Sts.GiSetWelderixWdel = MdoWdelChk.Checked ? 1 : 0;
            Sts.GiSetWelderixRbar = MdoRbarChk.Checked ? 1 : 0;
            // ftSetMainDB also stores the server-type choice in GiSetMainMySQL, so no separate
            // line for it is needed here.
            ftSetMainDB();
            ftSetPosDB();
            Sts.GiSetPosNo = Str.giValue(MdoPosNoTxt.Text);
            Sts.GsSetID = Str.gsTrim(MdoIdTxt.Text);
            Sts.GsSetPWD = Str.gsTrim(MdoPassTxt.Text);
            Sts.GsSetScan = Str.gsTrim(ScanComTxt.Text);
            Sts.GiSetScanPort = Str.giValue(ScanPortTxt.Text);
            Sts.GiSetHandScaner = HanScanerChk.Checked ? 1 : 0;
            // Each selector is first set to 0, and then each checked option overwrites it in turn.
            // With no option checked the stored value is 0, and if several were checked the last
            // one tested, the highest number, wins. Note that 0 here differs from the fallback of
            // 3 used in ftDisplayVar.
            Sts.GiSetVan = 0;
            if (SetVan0Opt.Checked)
            {
                Sts.GiSetVan = 0;
            };
            if (SetVan1Opt.Checked)
            {
                Sts.GiSetVan = 1;
            };
            if (SetVan2Opt.Checked)
            {
                Sts.GiSetVan = 2;
            };
            if (SetVan3Opt.Checked)
            {
                Sts.GiSetVan = 3;
            };
            if (SetVan4Opt.Checked)
            {
                Sts.GiSetVan = 4;
            };
            if (SetVan5Opt.Checked)
            {
                Sts.GiSetVan = 5;
            };
            if (SetVan6Opt.Checked)
            {
                Sts.GiSetVan = 6;
            };
            if (SetVan7Opt.Checked)
            {
                Sts.GiSetVan = 7;
            };
            if (SetVan8Opt.Checked)
            {
                Sts.GiSetVan = 8;
            };
            if (SetVan9Opt.Checked)
            {
                Sts.GiSetVan = 9;
            };
            if (SetVan10Opt.Checked)
            {
                Sts.GiSetVan = 10;
            };
            // GiSetVanDan uses the same reset-then-overwrite pattern, so it can only be saved as 0
            // or 1.
            Sts.GiSetVanDan = 0;
            if (SetVanDan0Opt.Checked)
            {
                Sts.GiSetVanDan = 0;
            };
            if (SetVanDan1Opt.Checked)
            {
                Sts.GiSetVanDan = 1;
            };
            Sts.GiSetSignPortNo = Str.giValue(SignPortNoTxt.Text);
            Sts.GiSetSign0 = Sign0Chk.Checked ? 1 : 0;
            // GiSetPos is reset to 0 and then set from whichever of its six options is checked.
            Sts.GiSetPos = 0;
            if (SetPos0Opt.Checked)
            {
                Sts.GiSetPos = 0;
            };
            if (SetPos1Opt.Checked)
            {
                Sts.GiSetPos = 1;
            };
            if (SetPos2Opt.Checked)
            {
                Sts.GiSetPos = 2;
            };
            if (SetPos3Opt.Checked)
            {
                Sts.GiSetPos = 3;
            };
            if (SetPos4Opt.Checked)
            {
                Sts.GiSetPos = 4;
            };
            if (SetPos5Opt.Checked)
            {
                Sts.GiSetPos = 5;
            };
            // GiSetKey is reset to 0 and then set from whichever of its five options is checked.
            Sts.GiSetKey = 0;
            if (SetKey0Opt.Checked)
            {
                Sts.GiSetKey = 0;
            };
            if (SetKey1Opt.Checked)
            {
                Sts.GiSetKey = 1;
            };
            if (SetKey2Opt.Checked)
            {
                Sts.GiSetKey = 2;
            };
            if (SetKey3Opt.Checked)
            {
                Sts.GiSetKey = 3;
            };
            if (SetKey4Opt.Checked)
            {
                Sts.GiSetKey = 4;
            };
            // GiSetPrint is reset to 0 and then set from whichever of its six options is checked.
            Sts.GiSetPrint = 0;
            if (SetPrint0Opt.Checked)
            {
                Sts.GiSetPrint = 0;
            };
            if (SetPrint1Opt.Checked)
            {
                Sts.GiSetPrint = 1;
            };
            if (SetPrint2Opt.Checked)
            {
                Sts.GiSetPrint = 2;
            };
            if (SetPrint3Opt.Checked)
            {
                Sts.GiSetPrint = 3;
            };
            if (SetPrint4Opt.Checked)
            {
                Sts.GiSetPrint = 4;
            };
            if (SetPrint5Opt.Checked)
            {
                Sts.GiSetPrint = 5;
            };
            Sts.GsSetPrnPort = Str.gsTrim(PrnPortTxt.Text);
            Sts.GiSetPrnBarcode = SetPrintBarChk.Checked ? 1 : 0;
            // Only the 0 and 5 display options exist, so saving can store no other display value,
            // even one that ftDisplayVar loaded and accepted.
            Sts.GiSetDisp = 0;
            if (SetDisp0Opt.Checked)
            {
                Sts.GiSetDisp = 0;
            };
            if (SetDisp5Opt.Checked)
            {
                Sts.GiSetDisp = 5;
            };
            // GiSetCoin is reset to 0 and then set from whichever of its three options is checked.
            Sts.GiSetCoin = 0;
            if (SetCoin0Opt.Checked)
            {
                Sts.GiSetCoin = 0;
            };
            if (SetCoin1Opt.Checked)
            {
                Sts.GiSetCoin = 1;
            };
            if (SetCoin2Opt.Checked)
            {
                Sts.GiSetCoin = 2;
            };
            Sts.GiSetCoinPortNo = Str.giValue(CoinPortNoTxt.Text);
            // GiSetDraw is reset to 0 and then set from whichever of its three options is checked.
            Sts.GiSetDraw = 0;
            if (SetDraw0Opt.Checked)
            {
                Sts.GiSetDraw = 0;
            };
            if (SetDraw1Opt.Checked)
            {
                Sts.GiSetDraw = 1;
            };
            if (SetDraw2Opt.Checked)
            {
                Sts.GiSetDraw = 2;
            };
            // Str.giValue converts the company number box, and the two text boxes below it are
            // trimmed.
            Sts.GiSetCompNo = Str.giValue(MdoCompNoTxt.Text);
            Sts.GsSetSaupNo = Str.gsTrim(SaupNoTxt.Text);
            Sts.GsSetDanID = Str.gsTrim(DanNoTxt.Text);
            Sts.GiSetCcNot = CcNotChk.Checked ? 1 : 0;
            Sts.GiSetVb6Ic = Vb6IcChk.Checked ? 1 : 0;
            Sts.GiSetPanmeLimit = PanLimitChk.Checked ? 1 : 0;
            Sts.GiSetGdsAddNot = GdsAddNotChk.Checked ? 1 : 0;
            Sts.GiSetDrawAuto = SetDrawAutoChk.Checked ? 1 : 0;
            Sts.GiSetPrintMenu = SetPrintMenuChk.Checked ? 1 : 0;
            Sts.GiSetSoundOff = SetSoundOffChk.Checked ? 1 : 0;
        }

        /// <summary>
        /// Builds the main database connection string from the trimmed boxes. Server, database,
        /// user and password must all be non-empty. If any one is blank, the stored string is empty
        /// and ftDisplayVar will later show all the boxes blank.
        /// </summary>
        private void ftSetMainDB()
        {
            string gsSetMainDB;
            string getMainServerTxt, getMainDbTxt, getMainIdTxt, getMainPassTxt, getMainPortTxt;
            getMainServerTxt = Str.gsTrim(MainServerTxt.Text);
            getMainDbTxt = Str.gsTrim(MainDbTxt.Text);
            getMainIdTxt = Str.gsTrim(MainIdTxt.Text);
            getMainPassTxt = Str.gsTrim(MainPassTxt.Text);
            getMainPortTxt = Str.gsTrim(MainPortTxt.Text);
            if (getMainServerTxt != "" && getMainDbTxt != "" && getMainIdTxt != "" && getMainPassTxt != "")
            {
                // The field order must stay as it is, because ftDisplayVar reads fields 1, 3, 4, 5
                // and 6 with offsets sized to these key prefixes. The driver segment is fixed
                // text.
                gsSetMainDB = "server=" + getMainServerTxt + ";driver={SQL Server};uid=" + getMainIdTxt + ";pwd=" + getMainPassTxt + ";database=" + getMainDbTxt;
                if (getMainPortTxt != "")
                {
                    // For example, the boxes srv, pos, sa, x and a port of 1433 give
                    // "server=srv;driver={SQL Server};uid=sa;pwd=x;database=pos;port=1433", which
                    // has six fields. A blank port box leaves the string at five fields.
                    gsSetMainDB = gsSetMainDB + ";port=" + getMainPortTxt;
                };
            }
            else
            {
                gsSetMainDB = "";
            };
            Sts.GsSetMainDB = gsSetMainDB;
            // The server-type choice is stored as 0 when MainMyMsOpt is checked and as 1
            // otherwise.
            Sts.GiSetMainMySQL = MainMyMsOpt.Checked ? 0 : 1;
        }

        /// <summary>
        /// Builds the POS database connection string under the same rules and layout as
        /// ftSetMainDB. It has no server-type flag.
        /// </summary>
        private void ftSetPosDB()
        {
            string gsSetPosDB;
            string getPosServerTxt, getPosDbTxt, getPosIdTxt, getPosPassTxt, getPosPortTxt;
            getPosServerTxt = Str.gsTrim(PosServerTxt.Text);
            getPosDbTxt = Str.gsTrim(PosDbTxt.Text);
            getPosIdTxt = Str.gsTrim(PosIdTxt.Text);
            getPosPassTxt = Str.gsTrim(PosPassTxt.Text);
            getPosPortTxt = Str.gsTrim(PosPortTxt.Text);
            if (getPosServerTxt != "" && getPosDbTxt != "" && getPosIdTxt != "" && getPosPassTxt != "")
            {
                gsSetPosDB = "server=" + getPosServerTxt + ";driver={SQL Server};uid=" + getPosIdTxt + ";pwd=" + getPosPassTxt + ";database=" + getPosDbTxt;
                if (getPosPortTxt != "")
                {
                    gsSetPosDB = gsSetPosDB + ";port=" + getPosPortTxt;
                };
            }
            else
            {
                gsSetPosDB = "";
            };
            // An empty string is stored whenever any required POS box is blank.
            Sts.GsSetPosDB = gsSetPosDB;
        }
    }
}
