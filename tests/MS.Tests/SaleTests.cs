/*
 * Drives the sale screen as a cashier would, through SaleFrm.gtAddGoods, its key panel and the
 * dialogs those open. It checks the sale lines and totals kept in the static Pan arrays, whose
 * first line is index 1. Modal dialogs are answered by PosDb.goOnDialog, a timer that runs the
 * given action once the dialog shows, so it is armed before the click that opens the dialog and
 * disposed afterwards. Tests needing a store discount insert its rows, log on after that, and
 * remove the rows in finally. Barcode 8801043014809 sells at 1000 and 8801115114154 at 2500.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MS.Tests
{
    public class SaleTests
    {
        //판매 화면의 키 (상품 조회, 단축 상품, ...) 를 누른다
        private static void ftKey(SaleFrm sale, string sText)
        {
            // Clicks every button in KeyPnl whose caption matches; with no match nothing happens
            // and the test's asserts then fail.
            foreach (Control c in PosDb.goField<FlowLayoutPanel>(sale, "KeyPnl").Controls) if (c.Text == sText) ((Button)c).PerformClick();
        }

        [Fact]
        public void GoodsLookUpListsSeededGoodsAndPutsTheChosenOnTheSale()
        {
            PosDb.gtLogOn();
            using (var sale = new SaleFrm())
            {
                sale.Show();
                string sRow = "";
                // Runs inside the modal loop of the lookup dialog opened by the key click below,
                // so sRow is only filled once that click returns.
                var t = PosDb.goOnDialog<GdsHelpFrm>(f =>
                {
                    PosDb.goField<TextBox>(f, "WelderixSeek0Txt").Text = "우유";
                    PosDb.goField<TextBox>(f, "WelderixSeek1Txt").Text = "1L";
                    PosDb.goField<TextBox>(f, "WelderixSeek2Txt").Text = "5114154";
                    PosDb.gtInvoke(f, "WelderixViewBtn_Click", null, null);
                    var spr = PosDb.goField<AxFPSpread.AxvaSpread>(f, "vaSpread1");
                    // Reads column 3 of the first result row; with all three search boxes filled
                    // the assert on MaxRows expects exactly one matching goods row.
                    spr.Row = 1; spr.Col = 3;
                    sRow = spr.MaxRows + " " + spr.Value;
                    // Moves the grid through the form's own helper before Enter puts the chosen
                    // goods on the sale.
                    PosDb.gtInvoke(f, "ftGotoSpreadLine", 49);
                    PosDb.gtInvoke(f, "WelderixEnterBtn_Click", null, null);
                });
                ftKey(sale, "상품 조회");
                t.Dispose();
                Assert.Equal("1 서울우유", sRow);
                Assert.Equal("서울우유", Pan.GsSprGdsName[1]);
                Assert.Equal(2500m, Pan.GcTotHab);
            }
        }

        [Fact]
        public void QuickKeySellsAtOnceAndPackKeySellsTheGoodsChosenOnGdsSelectFrm()
        {
            PosDb.gtLogOn();
            using (var sale = new SaleFrm())
            {
                sale.Show();
                // The quick-key number is typed into the barcode box first; the key then sells
                // that goods directly without a dialog.
                sale.BarcodeTxt.Text = "1";             //단축키 1 : 신라면
                ftKey(sale, "단축 상품");
                Assert.Equal("신라면", Pan.GsSprGdsName[1]);
                string sPack = "";
                // Quick key 2 opens GdsSelectFrm listing the goods of a pack; the action records
                // its first two captions and clicks the second.
                var t = PosDb.goOnDialog<GdsSelectFrm>(f =>
                {
                    sPack = PosDb.goField<Button>(f, "GdsName01Cmd").Text + "," + PosDb.goField<Button>(f, "GdsName02Cmd").Text;
                    PosDb.gtInvoke(f, "GdsName02Cmd_Click", null, null);
                });
                sale.BarcodeTxt.Text = "2";             //단축키 2 : 묶음
                ftKey(sale, "단축 상품");
                t.Dispose();
                Assert.Equal("신라면 120g,서울우유 1L", sPack);
                Assert.Equal("서울우유", Pan.GsSprGdsName[2]);
                Assert.Equal(3500m, Pan.GcTotHab);
            }
        }

        [Fact]
        public void CashSaleIsWrittenToPosAndMainDatabase()
        {
            PosDb.gtLogOn();
            // Print type 4 sends the receipt to the port name, here a file LPT1 in the working
            // folder; deleting it first leaves only this sale's output.
            Sts.GiSetPrint = 4;                 //소형 프린터, 포트 LPT1 (stubs/winapi : 실행 폴더의 파일 LPT1)
            Sts.GsSetPrnPort = "LPT1";
            System.IO.File.Delete("LPT1");
            // Two of the 1000 goods plus goods number 2 at 2500 make 4500; receiving 10000 leaves
            // change of 5500.
            PosDb.gtCashSale(10000, "8801043014809", "8801043014809", "2");
            Assert.Equal(1, Com.GiCashExecWrite);
            Assert.Equal(4500m, Dpn.Pct.GcPctHab);
            Assert.Equal(5500m, Dpn.Pct.GcPctCGum);
            string sWhere = " where PctDate='" + Dpn.Pct.GsPctDate + "' and PctChtNo=" + Dpn.Pct.GiPctChtNo;
            // Sales go to month tables whose name suffix comes from Com.gsYyMm for the chit's year
            // and month; money columns read back with four decimals.
            Assert.Equal("4500.0000", PosDb.gsSelectMain("select PctHab from PanChit" + Com.gsYyMm(0, Dpn.Pct.GiPctYear, Dpn.Pct.GiPctMon) + sWhere));
            Assert.Equal("3", PosDb.gsSelectMain("select count(*) from PanGods" + Com.gsYyMm(0, Dpn.Pct.GiPctYear, Dpn.Pct.GiPctMon) + " where PcgDate='" + Dpn.Pct.GsPctDate + "' and PcgChtNo=" + Dpn.Pct.GiPctChtNo));
            Assert.True(Pan.gbReadPanChit_Cs(Dpn.Pct.GsPctDate, Dpn.Pct.GiPctChtNo));
            // Exactly one goods summary row exists for the day, and its unit price agrees with
            // amount over quantity to within 1.
            Assert.Equal("1", PosDb.gsSelectMain("select count(*) from GdsMast" + Com.gsYyMm(0, Dpn.Pct.GiPctYear, Dpn.Pct.GiPctMon) + " where GmsDate='" + Dpn.Pct.GsPctDate +
                "' and GmsGdsKey=(select GcdKey from GdsCode where GcdBarcode='8801043014809') and abs(GmsMcDanga - GmsMcHab / GmsMcSu) < 1"));   //상품 집계 단가는 금액 / 수량
            byte[] bFirst = System.IO.File.ReadAllBytes("LPT1");
            // The receipt bytes are decoded as code page 949, the Korean encoding.
            string sReceipt = System.Text.Encoding.GetEncoding(949).GetString(bFirst);
            Assert.Contains("신라면", sReceipt);
            Assert.Contains("4,500", sReceipt);
            // The change line is matched line by line after splitting on newline, with trailing
            // space or carriage return trimmed before the amount.
            Assert.Contains(sReceipt.Split('\n'), s => s.StartsWith("거 스 름 돈 : ") && s.TrimEnd().EndsWith("5,500")); //줄마다 (로그인이 줄바꿈을 정한다)
            PosDb.gtCashSale(3000, "8801115114154");             //다음 (더 짧은) 영수증은 앞 영수증 뒤에
            byte[] bBoth = System.IO.File.ReadAllBytes("LPT1");
            // The second receipt is appended: the first receipt's bytes stay as the file's prefix
            // and the new item name appears in the added part.
            Assert.Equal(bFirst, bBoth.Take(bFirst.Length));
            Assert.Contains("서울우유", System.Text.Encoding.GetEncoding(949).GetString(bBoth, bFirst.Length, bBoth.Length - bFirst.Length));
        }

        [Fact]
        public void ReceivedLessThanTotalIsNotWritten()
        {
            PosDb.gtLogOn();
            // Total 2000 against 1000 received: the write is refused, so GiCashExecWrite stays at
            // the 0 that gtCashWrite set.
            PosDb.gtCashSale(1000, "8801043014809", "8801043014809");
            Assert.Equal(0, Com.GiCashExecWrite);
        }

        [Fact]
        public void UnknownBarcodeOpensBarcodeErrorScreenAndAddsNothing()
        {
            PosDb.gtLogOn();
            using (var sale = new SaleFrm())
            {
                sale.Show();
                bool bShown = false;
                // An unknown barcode opens GdsNewFrm; closing it lets gtAddGoods return without
                // adding a line, while the barcode stays in Com.GsErrBarcode.
                var t = PosDb.goOnDialog<GdsNewFrm>(f => { bShown = true; f.Close(); });
                sale.gtAddGoods("9999999999999");
                t.Dispose();
                Assert.True(bShown);
                Assert.Equal("9999999999999", Com.GsErrBarcode);
                Assert.Equal(0, Pan.giSprVarsCount());
            }
        }

        [Fact]
        public void NewGoodsEnteredOnGdsInstFrmCanBeSoldAtOnce()
        {
            PosDb.gtLogOn();
            // Removes the barcode first so the test can run again after an earlier run saved it.
            PosDb.gtExecMain("delete from GdsCode where GcdBarcode='8800000000017'; delete from BarCode where BarBarcode='8800000000017'");
            using (var frm = new GdsInstFrm())
            {
                frm.Show();
                foreach (var o in new[] { new[] { "GdsBarcodeTxt", "8800000000017" }, new[] { "GdsNameTxt", "새 과자" }, new[] { "GdsMechTxt", "1500" } })
                {
                    PosDb.goField<TextBox>(frm, o[0]).Text = o[1];
                    // Each field's Leave handler runs after its text is set, as tabbing out would,
                    // before Enter saves the goods.
                    PosDb.gtInvoke(frm, o[0] + "_Leave", null, null);
                }
                PosDb.gtInvoke(frm, "WelderixEnterBtn_Click", null, null);
            }
            using (var sale = new SaleFrm())
            {
                sale.Show();
                // The new barcode is found on a fresh sale screen and then sells at the 1500
                // entered.
                Assert.NotEqual(0m, Cdf.gcGdsBarcodeSeek("8800000000017"));
                sale.gtAddGoods("8800000000017");
                Assert.Equal("새 과자", Pan.GsSprGdsName[1]);
                Assert.Equal(1500m, Pan.GcTotHab);
            }
        }

        [Fact]
        public void DistributorBarcodeDiscountLowersTheTotal()
        {
            //유통 바코드 할인 (SlhCode / SlhGods, 매장 환경 SleHcmsSelt = 1) : 신라면 100 원 할인
            PosDb.gtExecMain("delete from SlhCode; delete from SlhGods; delete from WelderixRegistry where RegKey='SleHcmsSelt';"
                + " insert into SlhCode (SlhKey, SlhStDate, SlhEdDate) values (1, '20000101', '29991231');"
                + " insert into SlhGods (ShgKey, ShgBarcode, ShgGdsKey, ShgDcHab) values (1, '8801043014809', 1, 100);"
                + " insert into WelderixRegistry (RegIDX, RegKey, RegInt) values (0, 'SleHcmsSelt', 1)");
            // Logon comes after the discount rows are inserted, so the session starts with the
            // store setting on.
            try
            {
                PosDb.gtLogOn();
                using (var sale = new SaleFrm())
                {
                    sale.Show();
                    sale.gtAddGoods("8801043014809");
                    sale.gtAddGoods("8801115114154");
                    // 1000 - 100 + 2500 = 3400, while GcTotHabOrg keeps the undiscounted 3500.
                    Assert.Equal(3400m, Pan.GcTotHab);
                    Assert.Equal(3500m, Pan.GcTotHabOrg);
                }
            }
            finally
            {
                // Cleanup deletes the rows first and only then calls St5.gtGetSetup0Min, so it
                // runs against the tables in their earlier state.
                PosDb.gtExecMain("delete from SlhCode; delete from SlhGods; delete from WelderixRegistry where RegKey='SleHcmsSelt'");
                St5.gtGetSetup0Min();
            }
        }

        [Fact]
        public void GoodsEventDiscountsByPercentRoundedToTen()
        {
            //상품 일괄 할인 (SleCode SleIO=1 / SleGods, 매장 환경 SleGodsSelt = 1) : 우유 10 % 할인
            PosDb.gtExecMain("delete from SleCode; delete from SleGods; delete from WelderixRegistry where RegKey='SleGodsSelt';"
                + " insert into SleCode (SleKey, SleIO, SleStDate, SleEdDate) values (2, 1, '20000101', '29991231');"
                + " insert into SleGods (SlgKey, SlgIdx, SlgGdsKey, SlgDc) values (2, 0, 2, 10);"
                + " insert into WelderixRegistry (RegIDX, RegKey, RegInt) values (0, 'SleGodsSelt', 1)");
            try
            {
                PosDb.gtLogOn();
                using (var sale = new SaleFrm())
                {
                    sale.Show();
                    sale.gtAddGoods("8801043014809");
                    sale.gtAddGoods("8801115114154");
                    // Goods key 2 at 2500 less 10 % is 2250, already a multiple of ten; with the
                    // 1000 line the total is 3250.
                    Assert.Equal(2250m, Pan.GcSprHab[2]);
                    Assert.Equal(3250m, Pan.GcTotHab);
                }
            }
            finally
            {
                PosDb.gtExecMain("delete from SleCode; delete from SleGods; delete from WelderixRegistry where RegKey='SleGodsSelt'");
                St5.gtGetSetup0Min();
            }
        }

        [Fact]
        public void OptionSaleEventLowersTheTotalAndASecondScanIsRefused()
        {
            //옵션 판매 (SleCode SleIO=3 의 행사 바코드 = 상품 9003, SleGods, 매장 환경 SleAppsSelt = 1) : 신라면 10 % 할인
            string sDel = "delete from SleCode where SleKey=9003; delete from SleGods where SlgKey=9003; delete from GdsCode where GcdKey=9003;";
            // The event barcode is itself goods row 9003, and its SleCode row with SleIO 3 gives
            // 10 % off goods key 1 while the event is on the sale.
            PosDb.gtExecMain(sDel + " delete from WelderixRegistry where RegKey='SleAppsSelt';"
                + " insert into GdsCode (GcdKey, GcdNo, GcdName, GcdBarcode) values (9003, 9003, '라면 행사', '8800000090037');"
                + " insert into SleCode (SleKey, SleIO, SleNos, SleSelt, SleStDate, SleEdDate, SleBarcode) values (9003, 3, 9003, 0, '20000101', '29991231', '8800000090037');"
                + " insert into SleGods (SlgKey, SlgIdx, SlgGdsKey, SlgDc) values (9003, 0, 1, 10);"
                + " insert into WelderixRegistry (RegIDX, RegKey, RegInt) values (0, 'SleAppsSelt', 1)");
            try
            {
                PosDb.gtLogOn();
                using (var sale = new SaleFrm())
                {
                    sale.Show();
                    sale.gtAddGoods("8801043014809");
                    sale.gtAddGoods("8801115114154");
                    sale.gtAddGoods("8800000090037");
                    Assert.Equal(9003m, Pan.GcSprSleAppsKey[3]);
                    Assert.Equal(900m, Pan.GcSprHab[1]);
                    Assert.Equal(3400m, Pan.GcTotHab);
                    bool bRefused = false;
                    // A second scan of the same event is refused through GdsNewFrm and leaves the
                    // lines and total unchanged.
                    var t = PosDb.goOnDialog<GdsNewFrm>(f => { bRefused = true; f.Close(); });
                    sale.gtAddGoods("8800000090037");
                    t.Dispose();
                    Assert.True(bRefused);
                    Assert.Equal(3, Pan.giSprVarsCount());
                    Assert.Equal(3400m, Pan.GcTotHab);
                    PosDb.gtCashWrite(5000);
                }
                string sWhere = " where PcgDate='" + Dpn.Pct.GsPctDate + "' and PcgChtNo=" + Dpn.Pct.GiPctChtNo;
                Assert.Equal("3400.0000", PosDb.gsSelectMain("select sum(PcgHab) from PanGods" + Com.gsYyMm(0, Dpn.Pct.GiPctYear, Dpn.Pct.GiPctMon) + sWhere));
                // The event line records the 100 given off on the chit written to the main month
                // table.
                Assert.Equal("100.0000", PosDb.gsSelectMain("select PcgSleAppsGdsComp from PanGods" + Com.gsYyMm(0, Dpn.Pct.GiPctYear, Dpn.Pct.GiPctMon) + sWhere + " and PcgSleAppsKey=9003"));
            }
            finally
            {
                PosDb.gtExecMain(sDel);
            }
        }

        [Fact]
        public void GoodsFoundByBarcodeAndNumberAreTotalled()
        {
            PosDb.gtLogOn();
            using (var sale = new SaleFrm())
            {
                sale.Show();
                sale.gtAddGoods("8801115114154");
                sale.gtAddGoods("1");
                Assert.Equal("8801043014809", Pan.GsSprBarcode[2]);
                Assert.Equal(2m, Pan.GcTotSu);
                Assert.Equal(3500m, Pan.GcTotHab);
            }
        }
    }
}
