/*
 * Drives the till-closing screens by calling their event handlers by name and checks the results
 * on labels, in the POS and main databases and in the printed output. Most tests start with
 * ftStart, which logs in as kasa, marks kasa's earlier sales and deposits as closed, points the
 * receipt printer at a file named LPT1 and stores an opening balance. Modal dialogs are answered
 * by handlers registered with PosDb.goOnDialog before the click that opens them. MessageBox
 * windows are caught by a 300 ms timer that reads their text and closes them. Results come from
 * fsSelectPos, PosDb.gsSelectMain and the LPT1 bytes decoded as code page 949; the Com, Sts and
 * Dpn fields they depend on are static and shared between tests.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace MS.Tests
{
    // 마감 : 중간입금 (DepositFrm + PassWordFrm), 마감정산 (TerminateFrm + TemYesNoFrm), 마감 대기 (TemWaitFrm)
    public class ClosingTests
    {

        //POS DB 의 값 하나
        private static string fsSelectPos(string sSql)
        {
            // A keyset cursor is used so that RecordCount is known before the first row is read.
            Ado.GAdoRst1.Open(Com.gsSQL(sSql, 1), Ado.GAdoCon1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            // A query with no rows gives "". Money columns come back with four decimals, which is
            // why the asserts compare against strings such as "30000.0000".
            string sVal = Ado.GAdoRst1.RecordCount > 0 ? Ado.GAdoRst1.Fields[0].Value.ToString() : "";
            // GAdoRst1 is a shared recordset, so it must be closed here before the next call can
            // open it again.
            Ado.GAdoRst1.Close();
            return sVal;
        }

        //계산원 kasa 로 로그인 (seed.sql : 다른 테스트의 admin 판매와 섞이지 않게), 영수증 프린터 LPT1,
        //kasa 의 지난 판매 / 입금은 마감된 것으로 (PctTerm=1), 기초잔액 cInit
        private static void ftStart(decimal cInit)
        {
            PosDb.gtWriteSettings();
            // gsLogOn returns "" on a successful login.
            using (var frm = new LogOnFrm()) { frm.Show(); Assert.Equal("", frm.gsLogOn("kasa", "1234")); }
            Assert.Null(PosDb.gsDataRecSend(1));     //로그인 뒤의 코드 수신 : 마감 대기는 POS DB 의 PsnCode / LogOn 을 읽는다
            Sts.GiSetPrint = 4;
            Sts.GsSetPrnPort = "LPT1";
            // Deleting the printer file first means LPT1 holds only what this test prints.
            System.IO.File.Delete("LPT1");
            // Marking earlier rows as closed means the totals count only this test's sales and
            // deposits. Queries below hard-code PsnKey 2, which must be kasa's key.
            foreach (string s in new[] { "Update PanChitCs Set PctTerm=1 Where PctPsnKey=", "Update TemDepsCs Set TmdTerm=1 Where TmdPsnKey=", "Update TemJikpCs Set TjkTerm=1 Where TjkPsnKey=" }) Ado.GAdoCon1.Execute(s + Com.GcPsnKey, out Ado.GobjRecAffected, 0);
            // The opening balance is stored under a key built from the company and computer
            // numbers; for example, ftStart(50000) stores "50000".
            Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "gsSetInitGum_" + Str.gsIStr(Com.GiCompNo) + "_" + Str.gsIStr(Com.GiComputerNo), Str.gsCStr(cInit));
            //중간입금 비밀번호 (stubs/mainserver/seed.sql 과 같이)
            PosDb.gtExecMain("delete from WelderixRegistry where RegIDX=0 and RegKey='PosDepositPass'; insert into WelderixRegistry (RegIDX, RegKey, RegChar) values (0, 'PosDepositPass', '5678')");
            // Each note and coin count starts at zero, so the tally test sees only the counts it
            // enters.
            foreach (string s in new[] { "100000", "50000", "10000", "5000", "1000", "500", "100", "50", "10" }) Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetCoin" + s, "0");
        }

        //마감정산 화면을 열고 오늘 내역을 읽는다 (처음 활성화될 때 하는 일)
        private static TerminateFrm foTerminate()
        {
            var frm = new TerminateFrm();
            frm.Show();
            // Calling the Activated handler directly loads the day's totals before the caller
            // reads the labels.
            PosDb.gtInvoke(frm, "TerminateFrm_Activated", null, null);
            return frm;
        }
        private static string fsLbl(Form frm, string sName) { return PosDb.goField<Label>(frm, sName).Text.Trim(); }

        //중간입금 : 금액을 넣고 확인, 비밀번호 창에는 sPass
        private static string fsDeposit(decimal cGum, string sPass)
        {
            // sMsg stays "" when no message box appears; the deposit test treats that as accepted.
            string sMsg = "";
            using (var frm = new DepositFrm())
            {
                frm.Show();
                PosDb.goField<TextBox>(frm, "WelderixTextTxt").Text = cGum.ToString();
                // The Leave handler is what takes in the typed amount, so it runs before Enter.
                PosDb.gtInvoke(frm, "WelderixTextTxt_Leave", null, null);
                // The handler must be registered before the click, because PassWordFrm opens
                // modally inside that click.
                var t = PosDb.goOnDialog<PassWordFrm>(f => { PosDb.goField<TextBox>(f, "WelderixPassTxt").Text = sPass; PosDb.gtInvoke(f, "WelderixEnterBtn_Click", null, null); });
                var m = new Timer { Interval = 300 };   //틀린 비밀번호의 알림창 (MessageBox) 을 읽고 닫는다
                // The timer fires inside the message box's modal loop. It stops after the first
                // visible box, so only one message is captured.
                m.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.GetType().Name == "MessageBoxForm" && f.Visible) { sMsg = ftTexts(f); f.Close(); m.Stop(); return; } };
                m.Start();
                // This click blocks while the password dialog and any message box are open; both
                // handlers above run during it.
                PosDb.gtInvoke(frm, "WelderixEnterBtn_Click", null, null);
                // Disposing both handlers afterwards keeps them from acting on dialogs in later
                // tests.
                t.Dispose();
                m.Dispose();
            }
            return sMsg;
        }
        private static string ftTexts(Form f)     //Mono 의 MessageBoxForm 은 글을 직접 그린다 (msgbox_text)
        {
            // The message text is read from a private field by reflection. If that field is
            // absent, the ?. yields null and only the caption is returned.
            return f.Text + " " + f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f);
        }

        [Fact]
        public void DepositIsTakenWithThePasswordAndRefusedWithAWrongOne()
        {
            ftStart(0);
            // The right password gives no message, and 30000 is added as an open deposit.
            Assert.Equal("", fsDeposit(30000, "5678"));
            Assert.Equal("30000.0000", fsSelectPos("Select Sum(TmdGum) from TemDepsCs Where TmdTerm=0 And TmdPsnKey=2"));
            // With the wrong password the sum stays at 30000, so the refused deposit is not
            // written.
            Assert.Contains("비밀번호가 틀립니다", fsDeposit(20000, "0000"));
            Assert.Equal("30000.0000", fsSelectPos("Select Sum(TmdGum) from TemDepsCs Where TmdTerm=0 And TmdPsnKey=2"));
        }

        [Fact]
        public void ClosingAfterACashSaleShowsTheDayAndWritesAndPrintsTheClosing()
        {
            ftStart(50000);
            PosDb.gtCashSale(10000, "8801043014809", "8801115114154");     //1,000 + 2,500
            using (var frm = foTerminate())
            {
                Assert.Equal("3,500", fsLbl(frm, "MdoHabLbl"));
                Assert.Equal("3,500", fsLbl(frm, "MdoMoneyLbl"));
                Assert.Equal("0", fsLbl(frm, "MdoCardLbl"));
                // The current cash is the opening balance plus cash sales: 50000 + 3500 = 53500.
                Assert.Equal("53,500", fsLbl(frm, "MdoNowMoneyLbl"));
                var t = PosDb.goOnDialog<TemYesNoFrm>(f =>
                {
                    // Taking 43500 out leaves 53500 - 43500 = 10000, which the printout later
                    // shows as the carried-over balance.
                    PosDb.goField<TextBox>(f, "TemInpTxt").Text = "43500";
                    PosDb.gtInvoke(f, "TemInpTxt_Leave", null, null);
                    PosDb.gtInvoke(f, "WelderixEnterBtn_Click", null, null);
                });
                // This click runs the closing, and TemYesNoFrm opens modally inside it.
                PosDb.gtInvoke(frm, "MdoDepositBtn_Click", null, null);
                t.Dispose();
                //마감 뒤 화면은 다음 마감을 위해 다시 읽는다 (Dpn.Tem 은 지워짐) : 쓴 마감은 TemDataCs 의 마지막 줄
                string sLast = " from TemDataCs Where TemPsnKey=" + Com.GcPsnKey + " Order by TemYear Desc, TemMon Desc, TemDay Desc, TemChtNo Desc";
                string sDate = fsSelectPos("Select TemDate" + sLast), sNo = fsSelectPos("Select TemChtNo" + sLast);
                Assert.Equal("3500.0000", fsSelectPos("Select TemMoney" + sLast));
                Assert.Equal("43500.0000", fsSelectPos("Select TemMnyInpGum" + sLast));
                // The main-database table name comes from the year (first four characters of
                // TemDate) and the month (next two).
                Assert.Equal("3500.0000", PosDb.gsSelectMain("select TemHab from TemData" + Com.gsYyMm(0, Str.giValue(sDate.Substring(0, 4)), Str.giValue(sDate.Substring(4, 2))) + " where TemDate='" + sDate + "' and TemChtNo=" + sNo));
                // After closing, kasa has no open sales left.
                Assert.Equal("0", fsSelectPos("Select Count(*) from PanChitCs Where PctTerm=0 And PctPsnKey=2"));
                string sPrt = System.Text.Encoding.GetEncoding(949).GetString(System.IO.File.ReadAllBytes("LPT1"));
                Assert.Contains("영업 마감 정산", sPrt);
                // The amount is right-aligned in a 28-character field.
                Assert.Contains("현 금 판 매 : " + "3,500".PadLeft(28), sPrt);
                Assert.Contains("이 월 잔 액 : " + "10,000".PadLeft(28), sPrt);
                Assert.Equal("10,000", fsLbl(frm, "MdoInitMoneyLbl"));     //이월잔액이 다음 기초잔액
                Assert.Equal("0", fsLbl(frm, "MdoHabLbl"));
            }
        }

        //같은 반품 구분 (00) 의 반품 두 건 : 마감의 구분별 반품 금액은 두 건의 합
        [Fact]
        public void ReturnsOfOneKindAreSummedOnTheClosing()
        {
            ftStart(50000);
            foreach (string sBar in new[] { "8801043014809", "8801115114154" })
            {
                PosDb.gtCashSale(10000, sBar);
                // The chit number is read straight after each sale, before SaleFrm is opened for
                // the return.
                int oChtNo = Dpn.Pct.GiPctChtNo;
                using (var sale = new SaleFrm())
                {
                    sale.Show();
                    Assert.True(SlipTests.gbReturnSale(sale, oChtNo));
                }
            }
            using (var frm = foTerminate())
            {
                Assert.Equal(2, Dpn.TemWrt.GiTemBapum00Cnt);
                // The two returned sales, 1000 and 2500, add up to -3500 under return kind 00.
                Assert.Equal(-3500m, Dpn.TemWrt.GcTemBapum00);
            }
        }

        [Fact]
        public void ClosingWithNothingSoldShowsZerosAndIsNotWritten()
        {
            ftStart(0);
            using (var frm = foTerminate())
            {
                foreach (string s in new[] { "MdoHabLbl", "MdoMoneyLbl", "MdoCardLbl", "MdoInMoneyLbl", "MdoOutMoneyLbl", "MdoNowMoneyLbl" }) Assert.Equal("0", fsLbl(frm, s));
                // The closing-row count is taken before the click so it can be compared
                // afterwards.
                string sCnt = fsSelectPos("Select Count(*) from TemDataCs Where TemPsnKey=2");
                bool bShown = false;
                var m = new Timer { Interval = 300 };
                // bShown becomes true only if the message contains the no-sales text.
                m.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.GetType().Name == "MessageBoxForm" && f.Visible) { bShown = ftTexts(f).Contains("판매내역이 없습니다"); f.Close(); m.Stop(); return; } };
                m.Start();
                PosDb.gtInvoke(frm, "MdoDepositBtn_Click", null, null);
                m.Dispose();
                Assert.True(bShown);
                // An unchanged count shows that the refused closing wrote no row.
                Assert.Equal(sCnt, fsSelectPos("Select Count(*) from TemDataCs Where TemPsnKey=2"));
            }
        }

        //마감 대기 화면에서 계산원 kasa 의 줄 (없으면 0) : 열 3 아이디
        private static int fiWaitRow(out AxFPSpread.AxvaSpread spr, TemWaitFrm frm)
        {
            // The View button fills the grid, and each cell is then read by moving the spread's
            // Row/Col cursor.
            PosDb.gtInvoke(frm, "WelderixViewBtn_Click", null, null);
            spr = PosDb.goField<AxFPSpread.AxvaSpread>(frm, "vaSpread1");
            spr.Col = 3;
            // Only column 3 is compared. The loop returns the first matching row, or 0 if kasa is
            // not listed.
            for (int i = 1; i <= spr.MaxRows; i++) { spr.Row = i; if (spr.Value == "kasa") return i; }
            return 0;
        }

        [Fact]
        public void SalesWaitingForClosingAreListedOnTemWaitFrmUntilClosed()
        {
            ftStart(0);
            PosDb.gtCashSale(5000, "8801043014809");
            PosDb.gtCashSale(5000, "8801115114154");
            AxFPSpread.AxvaSpread spr;
            using (var frm = new TemWaitFrm())
            {
                frm.Show();
                spr = null;
                Assert.NotEqual(0, fiWaitRow(out spr, frm));
                spr.Col = 2; Assert.Equal("계산원", spr.Value);
                // Column 4 holds the two waiting sales, and column 6 their total, 1000 + 2500 =
                // 3500.
                spr.Col = 4; Assert.Equal("2", spr.Value.Trim());
                spr.Col = 6; Assert.Equal("3,500", spr.Value.Trim());
            }
            using (var frm = foTerminate())
            {
                // Enter is pressed with the take-out amount left as the dialog shows it.
                var t = PosDb.goOnDialog<TemYesNoFrm>(f => PosDb.gtInvoke(f, "WelderixEnterBtn_Click", null, null));
                PosDb.gtInvoke(frm, "MdoDepositBtn_Click", null, null);
                t.Dispose();
            }
            using (var frm = new TemWaitFrm())
            {
                frm.Show();
                // Once closed, kasa's sales no longer appear in the waiting list.
                Assert.Equal(0, fiWaitRow(out spr, frm));
            }
        }

        [Fact]
        public void TallySumsCashCardDepositsAndNotesCounted()
        {
            ftStart(10000);
            PosDb.gtCashSale(10000, "8801043014809", "8801043014809");    //2,000
            PosDb.gtCashSale(3000, "8801115114154");                      //2,500
            // The deposit of 1500 goes through because the password is correct, so it shows as
            // money taken out.
            fsDeposit(1500, "5678");
            using (var frm = foTerminate())
            {
                Assert.Equal("4,500", fsLbl(frm, "MdoHabLbl"));
                Assert.Equal("4,500", fsLbl(frm, "MdoInMoneyLbl"));
                Assert.Equal("1,500", fsLbl(frm, "MdoOutMoneyLbl"));
                Assert.Equal("13,000", fsLbl(frm, "MdoNowMoneyLbl"));   //10,000 + 4,500 - 1,500
                //권종 : 만원 1, 천원 2, 5백원 3, 십원 4 -> 지폐 12,000 동전 1,540
                foreach (var o in new[] { new[] { "1M", "1" }, new[] { "1000", "2" }, new[] { "500", "3" }, new[] { "10", "4" } })
                {
                    // The control names are built from the denomination, for example "Mdo1MTxt".
                    PosDb.goField<TextBox>(frm, "Mdo" + o[0] + "Txt").Text = o[1];
                    PosDb.gtInvoke(frm, "Mdo" + o[0] + "Txt_Leave", null, null);
                }
                Assert.Equal("10,000", fsLbl(frm, "MdoTot1Lbl"));
                Assert.Equal("2,000", fsLbl(frm, "MdoTot2Lbl"));
                // The coins add up to 500 × 3 + 10 × 4 = 1540. Notes give 10000 + 2000, for a
                // total of 13540.
                Assert.Equal("1,540", fsLbl(frm, "MdoTot3Lbl"));
                Assert.Equal("13,540", fsLbl(frm, "MdoTotLbl"));
                // Each entered count is also saved as a setting named after its denomination.
                Assert.Equal("2", Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCoin1000"));
            }
        }

        [Fact]
        public void OverShortIsTheRemainderAndTakingMoreThanTheTillIsRefused()
        {
            Com.GsChoiceTitle = "* 마감정산을 할까요 ?";
            // These shared values are set before TemYesNoFrm is created, with no TerminateFrm
            // open.
            Com.GcTemChoiceNow = 13000;
            Com.GcTemChoiceInp = 0;
            using (var f = new TemYesNoFrm())
            {
                f.Show();
                var txt = PosDb.goField<TextBox>(f, "TemInpTxt");
                txt.Text = "15000";                                 //현재잔액보다 많이 : 2,000 부족
                PosDb.gtInvoke(f, "TemInpTxt_Leave", null, null);
                // The remainder is current cash minus the amount taken: 13000 - 15000 = -2000.
                Assert.Equal(-2000m, Com.GcTemChoiceRmd);
                Assert.Equal("-2,000", PosDb.goField<TextBox>(f, "TemRmdTxt").Text.Trim());
                PosDb.gtInvoke(f, "WelderixEnterBtn_Click", null, null);
                // The refused Enter leaves GiChoiceYesNo at 0 and keeps the dialog open.
                Assert.Equal(0, Com.GiChoiceYesNo);
                Assert.True(f.Visible);
                txt.Text = "12000";                                 //1,000 남김 (이월)
                PosDb.gtInvoke(f, "TemInpTxt_Leave", null, null);
                // 13000 - 12000 leaves 1000 to carry over, and Enter is then accepted.
                Assert.Equal(1000m, Com.GcTemChoiceRmd);
                PosDb.gtInvoke(f, "WelderixEnterBtn_Click", null, null);
                Assert.Equal(1, Com.GiChoiceYesNo);
            }
        }
    }
}
