/*
 * Checks the setup screens and the settings they save, using the logged-on session and the main
 * database prepared by PosDb. Screens opened as dialogs from the main menu are answered with
 * PosDb.goOnDialog; others are created directly and their private handlers invoked by name.
 * Settings changed for one test only, such as the van value or the two Setup2Frm check boxes, are
 * put back in finally, and GiSetGdsAddNot, changed only in memory here, is reset by the next
 * gtWriteSettings.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace MS.Tests
{
    // 환경 설정 (SetupFrm), 환경 설정 작업 (Setup2Frm), 상품 중복 합치기 (GdsRepeateFrm), 원격제어 (PcAnyFrm)
    public class SetupTests
    {
        [Fact]
        public void SessionReadsBothDatabasesAfterSetupTestedTheConnections()
        {
            PosDb.gtLogOn();
            var t = PosDb.goOnDialog<SetupFrm>(f =>
            {
                // Tests the main and POS connections and then cancels, so the dialog closes and
                // the menu click returns.
                foreach (string s in new[] { "MdoMainBtn_Click", "MdoPosBtn_Click", "MdoExitBtn_Click" }) PosDb.gtInvoke(f, s, null, null);   //메인 ?, 포스 ?, 취소
            });
            PosDb.gtMainMenu("환경 설정");
            t.Dispose();
            Assert.Equal(1, Com.GiOnLineChk);
            // gsDataRecSend returns null when no message box came up during the receive.
            Assert.Null(PosDb.gsDataRecSend(1));        //자료 수신 : 메인 DB 를 읽어 POS DB 에 쓴다
            using (var frm = new TerminateFrm())        //마감 정산 : 이 연결의 임시 테이블 (#TemCardCs) 을 쓴다
            {
                frm.Show();
                // No assert follows: the test passes if the closing run finishes without an
                // exception.
                PosDb.gtInvoke(frm, "TerminateFrm_Activated", null, null);
            }
        }

        [Fact]
        public void CardTableButtonWritesTheCardCompaniesOfTheVan()
        {
            PosDb.gtWriteSettings();
            // The current van value is kept so finally can write it back to the registry.
            int iVan = Sts.GiSetVan;
            Sts.GiSetVan = 10;      //KiS
            Sts.gtWriteRegSet();
            try
            {
                using (var frm = new SetupFrm())
                {
                    frm.Show();
                    PosDb.gtInvoke(frm, "CardTableBtn_Click", null, null);
                }
                // Van setting 10 writes 20 card companies under EcdIO 401; the name is trimmed
                // before comparing so column padding does not matter.
                Assert.Equal("20", PosDb.gsSelectMain("select count(*) from ExtCode where EcdIO=401"));
                Assert.Equal("국민카드", PosDb.gsSelectMain("select EcdName from ExtCode where EcdIO=401 and EcdNo=2").Trim());
            }
            finally
            {
                Sts.GiSetVan = iVan;
                Sts.gtWriteRegSet();
                PosDb.gtExecMain("delete from ExtCode where EcdIO=401");
            }
        }

        [Fact]
        public void CardCodeListsTheStoresCardCompaniesAndEnterPicksOne()
        {
            PosDb.gtLogOn();
            string sList = ""; bool bClosed = false;
            var t = PosDb.goOnDialog<ExtHelpFrm>(f =>
            {
                PosDb.gtInvoke(f, "ExtHelpFrm_Activated", null, null);
                var spr = PosDb.goField<AxFPSpread.AxvaSpread>(f, "vaSpread1");
                // Collects column 2 of every listed row, then makes row 2 the active cell that
                // Enter reads.
                for (int i = 1; i <= spr.MaxRows; i++) { spr.Row = i; spr.Col = 2; sList += spr.Value + ","; }
                spr.Row = 2; spr.Col = 1; spr.Action = FPSpread.ActionConstants.ActionActiveCell;
                // The closing hook tells whether Enter closed the form; if it did not, the form is
                // closed here so the modal menu call can return.
                f.FormClosing += (s, e) => bClosed = true;
                PosDb.gtInvoke(f, "MdoEnterBtn_Click", null, null);
                if (!bClosed) f.Close();
            });
            PosDb.gtMainMenu("카드사 코드");
            t.Dispose();
            Assert.Equal("비씨카드,국민카드,삼성카드,신한카드,현대카드,", sList);
            // Picking row 2 leaves card code 2 and its name in Com.
            Assert.Equal(2, Com.GoExtHelpNo);
            Assert.Equal("국민카드", Com.GsExtHelpName);
            Assert.True(bClosed);
        }

        //설정 두 가지를 켜거나 끄고 저장 후 종료
        private static void ftSaveSetup2(bool bOn)
        {
            using (var frm = new Setup2Frm())
            {
                frm.Show();
                PosDb.goField<CheckBox>(frm, "PrintOnOffChk").Checked = bOn;
                PosDb.goField<CheckBox>(frm, "SoundOffChk").Checked = bOn;
                // Enter saves the two check boxes.
                PosDb.gtInvoke(frm, "WelderixEnterBtn_Click", null, null);
            }
        }

        [Fact]
        public void Setup2FrmShowsDatabaseVersionAndSavesSettings()
        {
            PosDb.gtLogOn();
            try
            {
                ftSaveSetup2(true);
                // The saved choice is in the registry under GiSelectPrintOnOff as "1".
                Assert.Equal("1", Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "GiSelectPrintOnOff"));
                using (var frm = new Setup2Frm())
                {
                    frm.Show();
                    // The labels show the server version, server address and POS database name
                    // from the test settings.
                    Assert.StartsWith("PostgreSQL 15", PosDb.goField<Label>(frm, "MnuDisp1Lbl").Text);
                    Assert.StartsWith("15", PosDb.goField<Label>(frm, "MnuDisp2Lbl").Text);
                    Assert.Equal("127.0.0.1", PosDb.goField<Label>(frm, "MnuDisp3Lbl").Text);
                    Assert.Equal("mspos", PosDb.goField<Label>(frm, "MnuDisp4Lbl").Text);
                    Assert.True(PosDb.goField<CheckBox>(frm, "PrintOnOffChk").Checked);
                    Assert.True(PosDb.goField<CheckBox>(frm, "SoundOffChk").Checked);
                }
            }
            finally { ftSaveSetup2(false); }    //계산 때 영수증 출력 선택 창이 뜨지 않게
            // After both are turned off, the in-memory print choice is 0 and the sound setting in
            // the registry is "0".
            Assert.Equal(0, Com.GiSelectPrintOnOff);
            Assert.Equal("0", Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "GiSelectSoundOff"));
        }

        [Fact]
        public void TwoGoodsEnteredTwiceAreMergedWithTheirSalesKept()
        {
            PosDb.gtLogOn();
            // 0 turns on merging when a goods is entered again; gtWriteSettings sets it back to 1.
            Sts.GiSetGdsAddNot = 0;
            int iAsked = 0;
            using (var sale = new SaleFrm())
            {
                sale.Show();
                foreach (string sBar in new[] { "8801043014809", "8801115114154", "8801043014809", "2" })
                {
                    // A new watcher per scan, disposed right after it, so a dialog is only
                    // answered for the scan that opened it.
                    var t = PosDb.goOnDialog<GdsRepeateFrm>(f => { iAsked++; PosDb.gtInvoke(f, "WelderixEnterBtn_Click", null, null); });
                    sale.gtAddGoods(sBar);
                    t.Dispose();
                }
                // The third and fourth scans repeat goods already on the sale, so the merge dialog
                // comes twice and leaves two lines: 2 × 1000 and 2 × 2500, total 7000.
                Assert.Equal(2, iAsked);
                Assert.Equal(2, Pan.giSprVarsCount());
                Assert.Equal(2m, Pan.GcSprSu[1]);
                Assert.Equal(5000m, Pan.GcSprHab[2]);
                Assert.Equal(7000m, Pan.GcTotHab);
                Assert.Equal(7000m, Pan.GcTotHabSlg);       //합친 줄의 할인 단계 금액도 수량만큼
                PosDb.gtCashWrite(10000);
            }
            Assert.Equal(1, Com.GiCashExecWrite);
            string sYm = Com.gsYyMm(0, Dpn.Pct.GiPctYear, Dpn.Pct.GiPctMon);
            string sWhere = " where PcgDate='" + Dpn.Pct.GsPctDate + "' and PcgChtNo=" + Dpn.Pct.GiPctChtNo;
            Assert.Equal("2", PosDb.gsSelectMain("select count(*) from PanGods" + sYm + sWhere));
            // Only the leading digit is checked, as the summed quantity comes back with a decimal
            // part.
            Assert.StartsWith("4", PosDb.gsSelectMain("select sum(PcgSu) from PanGods" + sYm + sWhere));
            Assert.Equal("7000.0000", PosDb.gsSelectMain("select PctHab from PanChit" + sYm + " where PctDate='" + Dpn.Pct.GsPctDate + "' and PctChtNo=" + Dpn.Pct.GiPctChtNo));
        }

        [Fact]
        public void RemoteSupportUpdateButtonReportsWhatItStarts()
        {
            string sLog = System.IO.Path.GetTempFileName();
            // WINAPI_LOG names the file the logged calls are written to; the test expects one
            // ShellExecute line for the update program in the startup folder.
            Environment.SetEnvironmentVariable("WINAPI_LOG", sLog);
            try
            {
                using (var frm = new PcAnyFrm())
                {
                    frm.Show();
                    PosDb.gtInvoke(frm, "WelderixUpdateBtn_Click", null, null);
                }
                Assert.Equal("ShellExecute " + System.IO.Path.Combine(Application.StartupPath, "MsPosUpdate.exe") + " ", System.IO.File.ReadAllText(sLog).TrimEnd('\n'));
            }
            finally { Environment.SetEnvironmentVariable("WINAPI_LOG", null); System.IO.File.Delete(sLog); }
        }
    }
}
