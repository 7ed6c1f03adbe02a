/*
 * Setup dialog that loads stored settings into its fields, lets the user edit them and writes them
 * back when confirmed. FormLoad reads the values through Sts.gtReadRegSet, shows them with
 * ftDisplayVar, then sets field masking and enables two button groups from what was loaded. Test
 * buttons open the shared Ado.GAdoCon (main DB) or Ado.GAdoCon1 (current POS DB) and colour the
 * fields blue or red by the result. The save, delete and load buttons each open Ado.GAdoCon, call
 * one per-POS helper and close it. Field handlers move keyboard focus, highlight the active field
 * and trim or default its text on leave.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
    public partial class SetupFrm : Form
    {
        /// <summary>
        /// InitializeComponent creates the controls that FormLoad and every handler below use, so
        /// it must run before any of them.
        /// </summary>
        public SetupFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets masking, loads and shows stored settings, then enables the two button groups from
        /// the loaded Sts values; those enable checks are only valid after gtReadRegSet has run.
        /// </summary>
        private void FormLoad(System.Object sender, System.EventArgs e)
        {
            // When Com.GiSetupSelect is 0, every main-DB field plus the POS login, password and
            // port are masked, leaving only the POS server and DB names readable; any other value
            // masks only the two password fields.
            if (Com.GiSetupSelect == 0)
            {
                MainServerTxt.PasswordChar = '*';
                MainDbTxt.PasswordChar = '*';
                MainIdTxt.PasswordChar = '*';
                MainPassTxt.PasswordChar = '*';
                MainPortTxt.PasswordChar = '*';

                // A PasswordChar of '\0' turns masking off, so the text shows as typed.
                PosServerTxt.PasswordChar = '\0';
                PosDbTxt.PasswordChar = '\0';
                PosIdTxt.PasswordChar = '*';
                PosPassTxt.PasswordChar = '*';
                PosPortTxt.PasswordChar = '*';
            }
            else
            {
                MainServerTxt.PasswordChar = '\0';
                MainDbTxt.PasswordChar = '\0';
                MainIdTxt.PasswordChar = '\0';
                MainPassTxt.PasswordChar = '*';
                MainPortTxt.PasswordChar = '\0';
                PosServerTxt.PasswordChar = '\0';
                PosDbTxt.PasswordChar = '\0';
                PosIdTxt.PasswordChar = '\0';
                PosPassTxt.PasswordChar = '*';
                PosPortTxt.PasswordChar = '\0';
            }

            //레지스트리에서 설정값을 읽는다.
            Sts.gtReadRegSet();

            //변수를 폼에 표시한다.
            ftDisplayVar();

            // This group of four buttons is usable only when GiSetVan is exactly 4 and both
            // GsSetSaupNo and GsSetDanID differ from the empty string; otherwise all four are
            // disabled.
            if (Sts.GiSetVan == 4 && Sts.GsSetSaupNo != "" && Sts.GsSetDanID != "")
            {
                FdkStartCmd.Enabled = true;
                FdkEndCmd.Enabled = true;
                FdkSetsCmd.Enabled = true;
                FdkPosCmd.Enabled = true;
            }
            else
            {
                FdkStartCmd.Enabled = false;
                FdkEndCmd.Enabled = false;
                FdkSetsCmd.Enabled = false;
                FdkPosCmd.Enabled = false;
            }

            // Same test for the second group with GiSetVan equal to 9; since GiSetVan holds a
            // single value, at most one of the two groups can be enabled at a time.
            if (Sts.GiSetVan == 9 && Sts.GsSetSaupNo != "" && Sts.GsSetDanID != "")
            {
                NiceInputSnoCmd.Enabled = true;
                NiceKeyChgCmd.Enabled = true;
                NiceDemonStatCmd.Enabled = true;
                NiceSiteDownCmd.Enabled = true;
            }
            else
            {
                NiceInputSnoCmd.Enabled = false;
                NiceKeyChgCmd.Enabled = false;
                NiceDemonStatCmd.Enabled = false;
                NiceSiteDownCmd.Enabled = false;
            }

            // Shows the install date held in Sts after the registry read above.
            InstDateLbl.Text = Sts.GsSetInstallDate;

        }

        //===========[ 버 튼 : 확 인 ]======================================================
        private void MdoEnterBtn_Click(System.Object sender, System.EventArgs e)
        {
            //포커스 숨김버튼
            SetFocusBtn.Focus();
            // Disabled at once so a second click cannot run the save again; it is not re-enabled
            // because the form closes right after.
            MdoEnterBtn.Enabled = false;

            //변수를 레지스트리에 등록한다.
            ftMoveSetVar();

            //레지스트리에 설정값을 저장한다.
            Sts.gtWriteRegSet();

            // Close is reached only after both save steps finish; ftMoveSetVar must come before
            // gtWriteRegSet, since the write stores the variables the move fills from the form.
            Close();
        }

        //===========[ 버 튼 : 종 료 ]======================================================
        private void MdoExitBtn_Click(System.Object sender, System.EventArgs e)
        {
            //포커스 숨김버튼
            SetFocusBtn.Focus();
            // Closing here skips ftMoveSetVar and gtWriteRegSet, so edits made on the form are
            // dropped and the stored settings stay as loaded.
            MdoExitBtn.Enabled = false;

            Close();
        }

        //===========[ 버 튼 : ActiveX 등록 및 해제 ]=============================
        private void RegSvr32Btn_Click(System.Object sender, System.EventArgs e)
        {
            //포커스 숨김버튼
            SetFocusBtn.Focus();
            RegSvr32Btn.Enabled = false;

            // fiRegSvr32Form is 0 while no RegSvr32Frm is open and 1 while one is shown, so a
            // click arriving during the dialog does not open a second one.
            if (fiRegSvr32Form == 0)
            {
                fiRegSvr32Form = 1;
                RegSvr32Frm dlg = new RegSvr32Frm();
                dlg.ShowDialog();
                // ShowDialog blocks until the dialog closes; Dispose is then needed because a form
                // shown modally is only hidden, not disposed, when it closes.
                dlg.Dispose();
                fiRegSvr32Form = 0;
            }

            // The button comes back only after the dialog has closed and the flag has been reset
            // to 0.
            RegSvr32Btn.Enabled = true;
        }
        //===========[ 버 튼 : 메인 ]=============================
        private void MdoMainBtn_Click(System.Object sender, System.EventArgs e)
        {
            //포커스 숨김버튼
            SetFocusBtn.Focus();
            // Tests the main-DB connection only: it opens and closes Ado.GAdoCon and reports the
            // outcome by field colour, without saving any setting.
            MdoMainBtn.Enabled = false;

            //마우스커서를 모래시계표시
            this.Cursor = Cursors.WaitCursor;
            // DoEvents lets the wait cursor and the disabled button repaint before the blocking
            // open starts.
            Application.DoEvents();

            try
            {
                //메인DB
                ftSetMainDB();

                //MS-SQL
                if (MainMyMsOpt.Checked == true)
                {
                    // With the MS-SQL option checked, the connection string is used unchanged;
                    // only this test button reads that option, while the save, delete and load
                    // buttons open Sts.GsSetMainDB directly.
                    fsSetMainDB = Sts.GsSetMainDB;
                }
                //Postgre-SQL
                else
                {
                    // Otherwise Str.gsReplace is given the two ODBC driver names, so the same
                    // server and login settings are tried through the other driver; the result
                    // goes only to fsSetMainDB and Sts.GsSetMainDB is left as is.
                    fsSetMainDB = Str.gsReplace(Sts.GsSetMainDB, "{SQL Server}", "{PostgreSQL Ansi}");
                }

                //DB 접속
                Ado.GAdoCon.ConnectionTimeout = 10;
                // In ADO a CommandTimeout of 0 lets commands wait without limit, while the
                // 10-second ConnectionTimeout above bounds only the open.
                Ado.GAdoCon.CommandTimeout = 0;
                // The timeouts and client-side cursor are set on the shared connection before each
                // Open, matching the other handlers that open it.
                Ado.GAdoCon.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                Ado.GAdoCon.Open(fsSetMainDB, "", "", 0);

                // Reaching this line means Open succeeded, so all five main fields turn blue.
                MainServerTxt.ForeColor = Color.Blue;
                MainDbTxt.ForeColor = Color.Blue;
                MainIdTxt.ForeColor = Color.Blue;
                MainPassTxt.ForeColor = Color.Blue;
                MainPortTxt.ForeColor = Color.Blue;

                Ado.GAdoCon.Close();
            }
            catch (Exception e1)
            {
                // Any exception from ftSetMainDB or Open turns the five fields red; the message
                // goes to Com.GsErrMessage and is not shown to the user here.
                MainServerTxt.ForeColor = Color.Red;
                MainDbTxt.ForeColor = Color.Red;
                MainIdTxt.ForeColor = Color.Red;
                MainPassTxt.ForeColor = Color.Red;
                MainPortTxt.ForeColor = Color.Red;
                Com.GsErrMessage = e1.Message;
            }

            // Button and cursor are restored on both success and failure, because the catch
            // absorbs the exception.
            MdoMainBtn.Enabled = true;
            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }

        //===========[ 버 튼 : 메인-서버리셋타임 ]=============================
        private void MdoSvrRoBtn_Click(System.Object sender, System.EventArgs e)
        {
            //포커스 숨김버튼
            SetFocusBtn.Focus();
            MdoSvrRoBtn.Enabled = false;

            if (fiWelderixSvrRoForm == 0)
            {
                fiWelderixSvrRoForm = 1;
                WelderixSvrRoFrm dlg = new WelderixSvrRoFrm();
                dlg.ShowDialog();
                dlg.Dispose();
                fiWelderixSvrRoForm = 0;
            }

            MdoSvrRoBtn.Enabled = true;
        }

        //===========[ 버 튼 : POS(현재) ]=================================
        private void MdoPosBtn_Click(System.Object sender, System.EventArgs e)
        {
            //포커스 숨김버튼
            SetFocusBtn.Focus();
            // Same test for the current-POS database on the second shared connection,
            // Ado.GAdoCon1, opening Sts.GsSetPosDB after ftSetPosDB with no driver swap.
            MdoPosBtn.Enabled = false;

            //마우스커서를 모래시계표시
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            try
            {

                //현재POS DB
                ftSetPosDB();

                //DB 접속
                Ado.GAdoCon1.ConnectionTimeout = 10;
                Ado.GAdoCon1.CommandTimeout = 0;
                Ado.GAdoCon1.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                Ado.GAdoCon1.Open(Sts.GsSetPosDB, "", "", 0);

                // Open succeeded, so all five POS fields turn blue.
                PosServerTxt.ForeColor = Color.Blue;
                PosDbTxt.ForeColor = Color.Blue;
                PosIdTxt.ForeColor = Color.Blue;
                PosPassTxt.ForeColor = Color.Blue;
                PosPortTxt.ForeColor = Color.Blue;

                Ado.GAdoCon1.Close();
            }
            catch (Exception e1)
            {
                // Any failure turns the five POS fields red and keeps the message in
                // Com.GsErrMessage without a message box.
                PosServerTxt.ForeColor = Color.Red;
                PosDbTxt.ForeColor = Color.Red;
                PosIdTxt.ForeColor = Color.Red;
                PosPassTxt.ForeColor = Color.Red;
                PosPortTxt.ForeColor = Color.Red;
                Com.GsErrMessage = e1.Message;
            }

            MdoPosBtn.Enabled = true;
            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }

        //===========[ 버 튼 : ADHOC ]=============================
        private void AdHocBtn_Click(System.Object sender, System.EventArgs e)
        {
            //포커스 숨김버튼
            SetFocusBtn.Focus();
            // Opens the current-POS database, switches on the server option for ad hoc distributed
            // queries, then closes the connection.
            AdHocBtn.Enabled = false;

            //마우스커서를 모래시계표시
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            try
            {
                //현재POS DB
                ftSetPosDB();

                //DB 접속
                Ado.GAdoCon1.ConnectionTimeout = 10;
                Ado.GAdoCon1.CommandTimeout = 0;
                Ado.GAdoCon1.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                Ado.GAdoCon1.Open(Sts.GsSetPosDB, "", "", 0);

                //Ad Hoc 사용하도록 SQL문 수행
                fStrSQL = " EXEC SP_CONFIGURE 'show advanced options', 1; RECONFIGURE ";
                // sp_configure rejects advanced options such as 'Ad Hoc Distributed Queries'
                // unless 'show advanced options' is 1, so this call must come first; RECONFIGURE
                // makes each change take effect.
                Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                // The affected count that Execute returns through its out parameter is converted
                // by Str.giValue into Ado.GiRecAffected.
                Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());

                fStrSQL = " EXEC SP_CONFIGURE 'Ad Hoc Distributed Queries', 1; RECONFIGURE ";
                Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());

                Ado.GAdoCon1.Close();
            }
            catch (Exception e1)
            {
                Com.GsErrMessage = e1.Message;
                // Unlike the test buttons, a failure here is shown in a message box and the field
                // colours are left alone.
                MessageBox.Show("* 작업 오류 발생 [" + Com.GsErrMessage + "] !", "오류발생");
            }

            AdHocBtn.Enabled = true;
            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }

        //===========[ 버 튼 : 각 POS별 설정 - 저장 ]====================
        private void MdoSaveBtn_Click(System.Object sender, System.EventArgs e)
        {
            // Reads the company and POS numbers through Str.giValue; only the POS number is
            // checked, and a value below 1 ends the handler silently before any prompt or change.
            foComNo = Str.giValue(MdoCompNoTxt.Text);
            foPosNo = Str.giValue(MdoPosNoTxt.Text);
            if (foPosNo < 1) return;

            // Any answer other than Yes leaves the registry and database untouched.
            if (MessageBox.Show("* 설정값을 저장 후 메인PC[" + Str.gsOStr(foPosNo) + "]로 저장할까요 ?", "작업선택", MessageBoxButtons.YesNo) != DialogResult.Yes) return;

            //포커스 숨김버튼
            SetFocusBtn.Focus();
            MdoSaveBtn.Enabled = false;

            //마우스커서를 모래시계표시
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            try
            {
                //메인DB
                ftSetMainDB();

                //DB 접속
                Ado.GAdoCon.ConnectionTimeout = 10;
                Ado.GAdoCon.CommandTimeout = 0;
                Ado.GAdoCon.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                // Opened before the registry write, so a connection failure jumps to the catch and
                // nothing is saved either locally or in the database.
                Ado.GAdoCon.Open(Sts.GsSetMainDB, "", "", 0);

                //변수를 레지스트리에 등록한다.
                ftMoveSetVar();

                //레지스트리에 설정값을 저장한다.
                Sts.gtWriteRegSet();

                //각 PC별 설정값을 DB에 저장한다.
                ftWriteSettingDb(foComNo, foPosNo);

                //DB 닫기
                Ado.GAdoCon.Close();
            }
            catch (Exception e1)
            {
                // An exception from ftWriteSettingDb arrives after gtWriteRegSet has run, so the
                // registry already holds the new values when this message appears.
                Com.GsErrMessage = e1.Message;
                MessageBox.Show("* 작업 오류 발생 [" + Com.GsErrMessage + "] !", "오류발생");
            }

            MdoSaveBtn.Enabled = true;
            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }

        //===========[ 버 튼 : 각 POS별 설정 - 삭제 ]====================
        private void MdoDeleteBtn_Click(System.Object sender, System.EventArgs e)
        {
            // Same number reading and below-1 check as the save button, with its own confirmation
            // prompt.
            foComNo = Str.giValue(MdoCompNoTxt.Text);
            foPosNo = Str.giValue(MdoPosNoTxt.Text);
            if (foPosNo < 1) return;

            if (MessageBox.Show("* 메인PC[" + Str.gsOStr(foPosNo) + "]의 설정값을 삭제할까요 ?", "작업선택", MessageBoxButtons.YesNo) != DialogResult.Yes) return;

            //포커스 숨김버튼
            SetFocusBtn.Focus();
            MdoDeleteBtn.Enabled = false;

            //마우스커서를 모래시계표시
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            try
            {
                //메인DB
                ftSetMainDB();

                //DB 접속
                Ado.GAdoCon.ConnectionTimeout = 10;
                Ado.GAdoCon.CommandTimeout = 0;
                Ado.GAdoCon.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                // Only the database entry for this company and POS number is removed; the registry
                // and the form keep their current values.
                Ado.GAdoCon.Open(Sts.GsSetMainDB, "", "", 0);

                //각 PC별 설정값을 DB에서 삭제한다.
                ftDeleteSettingDb(foComNo, foPosNo);

                //DB 닫기
                Ado.GAdoCon.Close();
            }
            catch (Exception e1)
            {
                Com.GsErrMessage = e1.Message;
                MessageBox.Show("* 작업 오류 발생 [" + Com.GsErrMessage + "] !", "오류발생");
            }


            MdoDeleteBtn.Enabled = true;
            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }
        //===========[ 버 튼 : 각 POS별 설정 - 끌어오기 ]================
        private void MdoLoadBtn_Click(System.Object sender, System.EventArgs e)
        {
            // Same number reading and below-1 check as the save button, with its own confirmation
            // prompt.
            foComNo = Str.giValue(MdoCompNoTxt.Text);
            foPosNo = Str.giValue(MdoPosNoTxt.Text);
            if (foPosNo < 1) return;

            if (MessageBox.Show("* 메인PC[" + Str.gsOStr(foPosNo) + "]의 설정값을 불러와서 저장할까요 ?", "작업선택", MessageBoxButtons.YesNo) != DialogResult.Yes) return;

            //포커스 숨김버튼
            SetFocusBtn.Focus();
            MdoLoadBtn.Enabled = false;

            //마우스커서를 모래시계표시
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            try
            {
                //메인DB
                ftSetMainDB();

                //DB 접속
                Ado.GAdoCon.ConnectionTimeout = 10;
                Ado.GAdoCon.CommandTimeout = 0;
                Ado.GAdoCon.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                // Order matters: ftReadSettingDb loads this POS's settings, gtWriteRegSet stores
                // them and ftDisplayVar refreshes the fields last, so if a step throws the form
                // keeps showing its old values.
                Ado.GAdoCon.Open(Sts.GsSetMainDB, "", "", 0);

                //각 PC별 설정값을 DB에서 끌어와서 저장한다.
                ftReadSettingDb(foComNo, foPosNo);

                //레지스트리에 설정값을 저장한다.
                Sts.gtWriteRegSet();

                //변수를 폼에 표시한다.
                ftDisplayVar();

                //DB 닫기
                Ado.GAdoCon.Close();
            }
            catch (Exception e1)
            {
                Com.GsErrMessage = e1.Message;
                MessageBox.Show("* 작업 오류 발생 [" + Com.GsErrMessage + "] !", "오류발생");
            }

            // Restored on both paths, since the catch absorbs the exception.
            MdoLoadBtn.Enabled = true;
            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }

        //===========[ 버 튼 : 회원식별필드 관리(삭제) ]=================
        private void CardTableBtn_Click(object sender, EventArgs e)
        {
            // Runs without disabling the button, setting the wait cursor or setting timeouts, so
            // Ado.GAdoCon keeps whatever options an earlier handler set on it.
            try
            {
                //메인DB 에 설정된 VAN 의 카드사 (ExtCode : EcdIO=401)
                ftSetMainDB();
                Ado.GAdoCon.Open(Sts.GsSetMainDB, "", "", 0);
                // ftInsertCardTable works on the connection opened just above; Close is reached
                // only if it returns normally.
                ftInsertCardTable();
                Ado.GAdoCon.Close();
            }
            catch (Exception e1)
            {
                Com.GsErrMessage = e1.Message;
                MessageBox.Show("* 작업 오류 발생 [" + Com.GsErrMessage + "] !", "오류발생");
            }
        }

        //===========[ 메인DB-서버명 ]===========================================
        private void MainServerTxt_Enter(object sender, EventArgs e)
        {
            // Each editable field turns yellow on Enter and white on Leave, so the field being
            // edited stands out.
            MainServerTxt.BackColor = Color.Yellow;
        }
        /// <summary>
        /// Keys move focus through the connection fields in order: main server, DB, ID, password,
        /// port, then POS server, DB, ID, password, port, and finally SetFocusBtn; Up goes one step
        /// back and Escape jumps to SetFocusBtn.
        /// </summary>
        private void MainServerTxt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Esc 이스케이프키
            if (e.KeyCode == Keys.Escape)
            {
                SetFocusBtn.Focus();
            }

            //엔터키 || ↓ 다음항목
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                MainDbTxt.Focus();
            }

            //↑ 이전항목
            if (e.KeyCode == Keys.Up)
            {
                MainServerTxt.Focus();
            }

            //F1눌려 본 컴이름 나타냄
            if (e.KeyCode == Keys.F1)
            {
                // F1 passes 0 here and 1 from PosServerTxt; that argument is the only difference
                // between the two calls to ftGetMyComputerName.
                ftGetMyComputerName(0);
            }
        }
        private void MainServerTxt_Leave(object sender, EventArgs e)
        {
            MainServerTxt.BackColor = Color.White;
            // Leave trims the text through Str.gsGetTrim, so the field holds the trimmed value
            // when it is next read.
            MainServerTxt.Text = Str.gsGetTrim(MainServerTxt.Text);
        }

        //===========[ 메인DB-DB명 ]============================================
        private void MainDbTxt_Enter(object sender, EventArgs e)
        {
            MainDbTxt.BackColor = Color.Yellow;
        }
        private void MainDbTxt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Esc 이스케이프키
            if (e.KeyCode == Keys.Escape)
            {
                SetFocusBtn.Focus();
            }

            //엔터키 || ↓ 다음항목
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                MainIdTxt.Focus();
            }

            //↑ 이전항목
            if (e.KeyCode == Keys.Up)
            {
                // Up from the DB name returns to the main server field.
                MainServerTxt.Focus();
            }
        }
        private void MainDbTxt_Leave(object sender, EventArgs e)
        {
            MainDbTxt.BackColor = Color.White;
            MainDbTxt.Text = Str.gsGetTrim(MainDbTxt.Text);
        }

        //===========[ 메인DB-접속ID ]===========================================
        private void MainIdTxt_Enter(object sender, EventArgs e)
        {
            MainIdTxt.BackColor = Color.Yellow;
        }
        private void MainIdTxt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Esc 이스케이프키
            if (e.KeyCode == Keys.Escape)
            {
                SetFocusBtn.Focus();
            }

            //엔터키 || ↓ 다음항목
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                MainPassTxt.Focus();
            }

            //↑ 이전항목
            if (e.KeyCode == Keys.Up)
            {
                MainDbTxt.Focus();
            }
        }
        private void MainIdTxt_Leave(object sender, EventArgs e)
        {
            MainIdTxt.BackColor = Color.White;
            MainIdTxt.Text = Str.gsGetTrim(MainIdTxt.Text);
        }

        //===========[ 메인DB-비밀번호 ]===========================================
        private void MainPassTxt_Enter(object sender, EventArgs e)
        {
            MainPassTxt.BackColor = Color.Yellow;
        }
        private void MainPassTxt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Esc 이스케이프키
            if (e.KeyCode == Keys.Escape)
            {
                SetFocusBtn.Focus();
            }

            //엔터키 || ↓ 다음항목
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                // Down or Enter from the main password goes to the main port field.
                MainPortTxt.Focus();
            }

            //↑ 이전항목
            if (e.KeyCode == Keys.Up)
            {
                MainIdTxt.Focus();
            }
        }
        private void MainPassTxt_Leave(object sender, EventArgs e)
        {
            MainPassTxt.BackColor = Color.White;
            MainPassTxt.Text = Str.gsGetTrim(MainPassTxt.Text);
        }

        //===========[ 메인DB-접속포트 ]===========================================
        private void MainPortTxt_Enter(object sender, EventArgs e)
        {
            MainPortTxt.BackColor = Color.Yellow;
        }
        private void MainPortTxt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Esc 이스케이프키
            if (e.KeyCode == Keys.Escape)
            {
                SetFocusBtn.Focus();
            }

            //엔터키 || ↓ 다음항목
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                // Down or Enter from the main port crosses into the current-POS group.
                PosServerTxt.Focus();
            }

            //↑ 이전항목
            if (e.KeyCode == Keys.Up)
            {
                MainPassTxt.Focus();
            }
        }
        private void MainPortTxt_Leave(object sender, EventArgs e)
        {
            MainPortTxt.BackColor = Color.White;
            MainPortTxt.Text = Str.gsGetTrim(MainPortTxt.Text);
        }

        //===========[ 현재POS DB-서버명 ]===========================================     
        private void PosServerTxt_Enter(object sender, EventArgs e)
        {
            PosServerTxt.BackColor = Color.Yellow;
        }
        private void PosServerTxt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Esc 이스케이프키
            if (e.KeyCode == Keys.Escape)
            {
                SetFocusBtn.Focus();
            }

            //엔터키 || ↓ 다음항목
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                PosDbTxt.Focus();
            }

            //↑ 이전항목
            if (e.KeyCode == Keys.Up)
            {
                // Up from the POS server crosses back to the main port field.
                MainPortTxt.Focus();
            }

            //F1눌려 본 컴이름 나타냄
            if (e.KeyCode == Keys.F1)
            {
                // Argument 1 marks the call as coming from the POS server field.
                ftGetMyComputerName(1);
            }
        }
        private void PosServerTxt_Leave(object sender, EventArgs e)
        {
            PosServerTxt.BackColor = Color.White;
            PosServerTxt.Text = Str.gsGetTrim(PosServerTxt.Text);
        }

        //===========[ 현재POS DB-DB명 ]============================================
        private void PosDbTxt_Enter(object sender, EventArgs e)
        {
            PosDbTxt.BackColor = Color.Yellow;
        }
        private void PosDbTxt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Esc 이스케이프키
            if (e.KeyCode == Keys.Escape)
            {
                SetFocusBtn.Focus();
            }

            //엔터키 || ↓ 다음항목
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                PosIdTxt.Focus();
            }

            //↑ 이전항목
            if (e.KeyCode == Keys.Up)
            {
                PosServerTxt.Focus();
            }
        }
        private void PosDbTxt_Leave(object sender, EventArgs e)
        {
            PosDbTxt.BackColor = Color.White;
            PosDbTxt.Text = Str.gsGetTrim(PosDbTxt.Text);
        }

        //===========[ 현재POS DB-접속ID ]============================================     
        private void PosIdTxt_Enter(object sender, EventArgs e)
        {
            PosIdTxt.BackColor = Color.Yellow;
        }
        private void PosIdTxt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Esc 이스케이프키
            if (e.KeyCode == Keys.Escape)
            {
                SetFocusBtn.Focus();
            }

            //엔터키 || ↓ 다음항목
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                PosPassTxt.Focus();
            }

            //↑ 이전항목
            if (e.KeyCode == Keys.Up)
            {
                PosDbTxt.Focus();
            }
        }
        private void PosIdTxt_Leave(object sender, EventArgs e)
        {
            PosIdTxt.BackColor = Color.White;
            PosIdTxt.Text = Str.gsGetTrim(PosIdTxt.Text);
        }

        //===========[ 현재POS DB-비밀번호 ]============================================   
        private void PosPassTxt_Enter(object sender, EventArgs e)
        {
            PosPassTxt.BackColor = Color.Yellow;
        }
        private void PosPassTxt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Esc 이스케이프키
            if (e.KeyCode == Keys.Escape)
            {
                SetFocusBtn.Focus();
            }

            //엔터키 || ↓ 다음항목
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                PosPortTxt.Focus();
            }

            //↑ 이전항목
            if (e.KeyCode == Keys.Up)
            {
                PosIdTxt.Focus();
            }
        }
        private void PosPassTxt_Leave(object sender, EventArgs e)
        {
            PosPassTxt.BackColor = Color.White;
            PosPassTxt.Text = Str.gsGetTrim(PosPassTxt.Text);
        }

        //===========[ 현재POS DB-접속포트 ]============================================   
        private void PosPortTxt_Enter(object sender, EventArgs e)
        {
            PosPortTxt.BackColor = Color.Yellow;
        }
        private void PosPortTxt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Esc 이스케이프키
            if (e.KeyCode == Keys.Escape)
            {
                SetFocusBtn.Focus();
            }

            //엔터키 || ↓ 다음항목
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                // The last field in the chain hands focus to SetFocusBtn instead of wrapping back
                // to the first field.
                SetFocusBtn.Focus();
            }

            //↑ 이전항목
            if (e.KeyCode == Keys.Up)
            {
                PosPassTxt.Focus();
            }
        }
        private void PosPortTxt_Leave(object sender, EventArgs e)
        {
            PosPortTxt.BackColor = Color.White;
            PosPortTxt.Text = Str.gsGetTrim(PosPortTxt.Text);
        }

        //===========[ 각 POS별 설정 - POS번호 ]========================================   
        private void MdoPosNoTxt_Enter(object sender, EventArgs e)
        {
            MdoPosNoTxt.BackColor = Color.Yellow;
        }
        /// <summary>
        /// In the per-POS and environment fields only Enter is handled, sending focus straight to
        /// SetFocusBtn; arrow keys and Escape do nothing here.
        /// </summary>
        private void MdoPosNoTxt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //엔터키
            if (e.KeyCode == Keys.Return) SetFocusBtn.Focus();
        }
        private void MdoPosNoTxt_Leave(object sender, EventArgs e)
        {
            MdoPosNoTxt.BackColor = Color.White;
            String sLocalText = Str.gsGetTrim(MdoPosNoTxt.Text);
            // An emptied POS number falls back to Str.gsIStr(1); for example, clearing the field
            // and leaving it puts that value back, so the save, delete and load checks do not see
            // blank text.
            if (sLocalText == "") sLocalText = Str.gsIStr(1);
            MdoPosNoTxt.Text = sLocalText;
        }

        //===========[ 각 POS별 설정 - 아이디 ]============================================   
        private void MdoIdTxt_Enter(object sender, EventArgs e)
        {
            MdoIdTxt.BackColor = Color.Yellow;
        }
        private void MdoIdTxt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //엔터키
            if (e.KeyCode == Keys.Return) SetFocusBtn.Focus();
        }
        private void MdoIdTxt_Leave(object sender, EventArgs e)
        {
            MdoIdTxt.BackColor = Color.White;
            MdoIdTxt.Text = Str.gsGetTrim(MdoIdTxt.Text);
        }

        //===========[ 각 POS별 설정 - 비밀번호 ]============================================   
        private void MdoPassTxt_Enter(object sender, EventArgs e)
        {
            MdoPassTxt.BackColor = Color.Yellow;
        }
        private void MdoPassTxt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //엔터키
            if (e.KeyCode == Keys.Return) SetFocusBtn.Focus();
        }
        private void MdoPassTxt_Leave(object sender, EventArgs e)
        {
            MdoPassTxt.BackColor = Color.White;
            MdoPassTxt.Text = Str.gsGetTrim(MdoPassTxt.Text);
        }

        //===========[ 환경-스캐너통신 ]============================================
        private void ScanComTxt_Enter(object sender, EventArgs e)
        {
            ScanComTxt.BackColor = Color.Yellow;
        }
        private void ScanComTxt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //엔터키
            if (e.KeyCode == Keys.Return) SetFocusBtn.Focus();
        }
        private void ScanComTxt_Leave(object sender, EventArgs e)
        {
            ScanComTxt.BackColor = Color.White;
            String sLocalText = Str.gsGetTrim(ScanComTxt.Text);
            // An empty serial setting defaults to 9600,N,8,1, and the result is passed through
            // Str.gsUpperCase; for example, clearing the field and leaving it restores 9600,N,8,1.
            if (sLocalText == "") sLocalText = "9600,N,8,1";
            ScanComTxt.Text = Str.gsUpperCase(sLocalText);
        }

        //===========[ 포트유틸 - 접기 및 펼치기 ]============================================
        private void PrnPortLbl_Click(object sender, EventArgs e)
        {
            // Clicking the label toggles the port utility panel, showing it when hidden and hiding
            // it when shown.
            if (PrnPortPnl.Visible == false)
            {
                PrnPortPnl.Visible = true;
            }
            else
            {
                PrnPortPnl.Visible = false;
            }
        }

        //===========[ 환경-스캐너포트 ]============================================
        private void ScanPortTxt_Enter(object sender, EventArgs e)
        {
            ScanPortTxt.BackColor = Color.Yellow;
        }
        private void ScanPortTxt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //엔터키
            if (e.KeyCode == Keys.Return) SetFocusBtn.Focus();
        }
        private void ScanPortTxt_Leave(object sender, EventArgs e)
        {
            ScanPortTxt.BackColor = Color.White;
            String sLocalText = Str.gsGetTrim(ScanPortTxt.Text);
            // An emptied scanner port falls back to Str.gsIStr(1).
            if (sLocalText == "") sLocalText = Str.gsIStr(1);
            ScanPortTxt.Text = sLocalText;
        }
        //===========[ 환경-사인패드포트 ]============================================
        private void SignPortNoTxt_Enter(object sender, EventArgs e)
        {
            SignPortNoTxt.BackColor = Color.Yellow;
        }
        private void SignPortNoTxt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //엔터키
            if (e.KeyCode == Keys.Return) SetFocusBtn.Focus();
        }
        private void SignPortNoTxt_Leave(object sender, EventArgs e)
        {
            SignPortNoTxt.BackColor = Color.White;
            String sLocalText = Str.gsGetTrim(SignPortNoTxt.Text);
            // An emptied sign pad port falls back to Str.gsIStr(3).
            if (sLocalText == "") sLocalText = Str.gsIStr(3);
            SignPortNoTxt.Text = sLocalText;
        }

        //===========[ 환경-바코드프린터포트 ]============================================
        private void PrnPortTxt_Enter(object sender, EventArgs e)
        {
            PrnPortTxt.BackColor = Color.Yellow;
        }
        private void PrnPortTxt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //엔터키
            if (e.KeyCode == Keys.Return) SetFocusBtn.Focus();
        }
        private void PrnPortTxt_Leave(object sender, EventArgs e)
        {
            PrnPortTxt.BackColor = Color.White;
            String sLocalText = Str.gsGetTrim(PrnPortTxt.Text);
            // An empty barcode printer port defaults to LPT1, and any text is passed through
            // Str.gsUpperCase.
            if (sLocalText == "") sLocalText = "LPT1";
            PrnPortTxt.Text = Str.gsUpperCase(sLocalText);
        }

        //===========[ 코인기POS포트 ]============================================
        private void CoinPortNoTxt_Enter(object sender, EventArgs e)
        {
            CoinPortNoTxt.BackColor = Color.Yellow;
        }

        private void CoinPortNoTxt_KeyDown(object sender, KeyEventArgs e)
        {
            //엔터키
            if (e.KeyCode == Keys.Return) SetFocusBtn.Focus();
        }

        private void CoinPortNoTxt_Leave(object sender, EventArgs e)
        {
            CoinPortNoTxt.BackColor = Color.White;
            String sLocalText = Str.gsGetTrim(CoinPortNoTxt.Text);
            // An emptied coin machine port falls back to Str.gsIStr(2).
            if (sLocalText == "") sLocalText = Str.gsIStr(2);
            CoinPortNoTxt.Text = sLocalText;
        }

        //===========[ 매장식별VAN - 매장사업자번호 ]============================
        private void MdoCompNoTxt_Enter(object sender, EventArgs e)
        {
            MdoCompNoTxt.BackColor = Color.Yellow;
        }
        private void MdoCompNoTxt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //엔터키
            if (e.KeyCode == Keys.Return) SetFocusBtn.Focus();
        }
        private void MdoCompNoTxt_Leave(object sender, EventArgs e)
        {
            MdoCompNoTxt.BackColor = Color.White;
            // Unlike the other fields, this one passes a second argument, 2, to Str.gsGetTrim.
            MdoCompNoTxt.Text = Str.gsGetTrim(MdoCompNoTxt.Text, 2);
        }


        //===========[ OKPOS FDK VAN - 매장사업자번호 ]============================================   
        private void SaupNoTxt_Enter(object sender, EventArgs e)
        {
            SaupNoTxt.BackColor = Color.Yellow;
        }
        private void SaupNoTxt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //엔터키
            if (e.KeyCode == Keys.Return) SetFocusBtn.Focus();
        }
        private void SaupNoTxt_Leave(object sender, EventArgs e)
        {
            SaupNoTxt.BackColor = Color.White;
            // The text is trimmed on leave with no default, so an emptied field stays empty.
            SaupNoTxt.Text = Str.gsGetTrim(SaupNoTxt.Text);
        }
        //===========[ OKPOS FDK VAN - 단말기번호 ]============================================   
        private void DanNoTxt_Enter(object sender, EventArgs e)
        {
            DanNoTxt.BackColor = Color.Yellow;
        }
        /// <summary>
        /// Enter sends focus to SetFocusBtn, like the other single-step fields.
        /// </summary>
        private void DanNoTxt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //엔터키
            if (e.KeyCode == Keys.Return) SetFocusBtn.Focus();
        }
    }
}
