/*
 * Covers slips kept after or beside a sale: held sales, returns, credit payments, screen-print and
 * delivery slips, and the screens that list them by date and chit number. Sales are made on a
 * SaleFrm, and the chit just written is read from the static Dpn records (Pct sale, Wct held, Prt
 * screen print, Bct delivery), whose date and number are then looked up again. Dialogs opened by
 * Slp or the main menu are driven through PosDb.goOnDialog and fbPickRow. Printed output lands in
 * the file LPT1, which tests delete first and decode as code page 949.
 */
using System.Windows.Forms;
using Xunit;

namespace MS.Tests
{
    public class SlipTests
    {
        //조회 화면의 목록에서 전표번호 줄을 골라 (활성 셀) 처리기를 부른다
        private static bool fbPickRow(Form frm, int iCol, int oChtNo, string sRun)
        {
            // Scans every row, comparing column iCol with the chit number; the first match becomes
            // the active cell the handler reads, and true is returned.
            var spr = PosDb.goField<AxFPSpread.AxvaSpread>(frm, "vaSpread1");
            for (int i = 1; i <= spr.MaxRows; i++)
            {
                spr.Row = i; spr.Col = iCol;
                if (Str.goValue(spr.Value) != oChtNo) continue;
                spr.Action = FPSpread.ActionConstants.ActionActiveCell;
                PosDb.gtInvoke(frm, sRun, null, null);
                return true;
            }
            // With no match the form is closed so the modal call that opened it returns, and false
            // lets the test fail on its assert.
            frm.Close();
            return false;
        }

        private static string fsLpt1()
        {
            return System.Text.Encoding.GetEncoding(949).GetString(System.IO.File.ReadAllBytes("LPT1"));
        }

        //반품 : 판매 전표 조회에서 oChtNo 를 골라 계산하기 (반품) 를 기록한다
        internal static bool gbReturnSale(SaleFrm sale, int oChtNo)
        {
            bool bPicked = false;
            // Return mode -1 first opens the sale lookup to pick the chit, then the cash dialog; a
            // watcher is armed for each before the call and both are disposed after it.
            var t = PosDb.goOnDialog<PanHelpFrm>(f => { PosDb.gtInvoke(f, "ftMdoViewBtn_Click"); bPicked = fbPickRow(f, 2, oChtNo, "MdoEnterBtn_Click"); });
            var t2 = PosDb.goOnDialog<CashFrm>(f => PosDb.gtInvoke(f, "MdoWriteBtn_Click", null, null));
            Slp.gtPanChitCash(sale, -1);
            t.Dispose(); t2.Dispose();
            return bPicked;
        }

        private static void ftCashSale(SaleFrm sale, params string[] sBars)
        {
            foreach (string sBar in sBars) sale.gtAddGoods(sBar);
            PosDb.gtCashWrite(10000);
            // Clears the sale lines so the same SaleFrm starts the next sale empty.
            Pan.gtSprVarsClear();
        }

        [Fact]
        public void HeldSaleIsRecalledWithItsLines()
        {
            PosDb.gtLogOn();
            using (var sale = new SaleFrm())
            {
                sale.Show();
                sale.gtAddGoods("8801043014809");
                sale.gtAddGoods("8801115114154");
                // With lines on the screen the hold call writes a held chit and empties the sale;
                // called again on an empty sale it opens WatHelpFrm to recall one.
                Slp.gtWatChit(sale);
                Assert.Equal(0, Pan.giSprVarsCount());
                // Date and number are kept before the recall so the same held chit can be read
                // back afterwards.
                string sDate = Dpn.Wct.GsWctDate; int oChtNo = Dpn.Wct.GiWctChtNo;
                Assert.NotEqual(0, oChtNo);
                bool bPicked = false;
                var t = PosDb.goOnDialog<WatHelpFrm>(f => { PosDb.gtInvoke(f, "ftMdoViewBtn_Click"); bPicked = fbPickRow(f, 2, oChtNo, "MdoEnterBtn_Click"); });
                Slp.gtWatChit(sale);
                t.Dispose();
                Assert.True(bPicked);
                Assert.Equal(2, Pan.giSprVarsCount());
                Assert.Equal("서울우유", Pan.GsSprGdsName[2]);
                Assert.Equal(3500m, Pan.GcTotHab);
                Assert.True(Pan.gbReadWatChit_Cs(sDate, oChtNo));
                Assert.Equal(1, Dpn.Wct.GiWctDelt);                    //불러온 대기전표는 삭제 표시
                // The month table name comes from the chit date through Com.gsYyMm_Dt, and the row
                // is keyed by date, POS number and chit number.
                Assert.Equal("1", PosDb.gsSelectMain("select WctDelt from WatChit" + Com.gsYyMm_Dt(sDate) + " where WctDate='" + sDate + "' and WctPosNo=" + Sts.GiSetPosNo + " and WctChtNo=" + oChtNo));  //메인의 것도 (전체대기)
            }
        }

        [Fact]
        public void ReturnLeavesMinusSaleAndMarksBoth()
        {
            PosDb.gtLogOn();
            Sts.GiSetPrint = 4; Sts.GsSetPrnPort = "LPT1";
            using (var sale = new SaleFrm())
            {
                sale.Show();
                ftCashSale(sale, "8801043014809", "8801115114154");
                string sDate = Dpn.Pct.GsPctDate; int oChtNo = Dpn.Pct.GiPctChtNo;
                System.IO.File.Delete("LPT1");
                // The 1000 + 2500 sale comes back as a chit of -3500 whose GiPctBpmChit points at
                // the original.
                Assert.True(gbReturnSale(sale, oChtNo));
                Assert.Equal(oChtNo, Com.GoPanHelpChtNo);
                Assert.Equal(1, Com.GiCashExecWrite);
                Assert.Equal(-3500m, Dpn.Pct.GcPctHab);
                Assert.Equal(oChtNo, Dpn.Pct.GiPctBpmChit);
                string sDate2 = Dpn.Pct.GsPctDate; int oChtNo2 = Dpn.Pct.GiPctChtNo;
                Assert.Equal("-3500.0000", PosDb.gsSelectMain("select PctHab from PanChit" + Com.gsYyMm(0, Dpn.Pct.GiPctYear, Dpn.Pct.GiPctMon) + " where PctDate='" + sDate2 + "' and PctChtNo=" + oChtNo2));
                Assert.True(Pan.gbReadPanChit_Cs(sDate2, oChtNo2));
                Assert.Equal(-3500m, Dpn.Pct.GcPctHab);
                // The line sold once is returned as quantity -1.
                Assert.Equal(-1m, Dpn.Pcg[1].GcPcgSu);
                Assert.True(Pan.gbReadPanChit_Cs(sDate, oChtNo));
                // Re-reading the original shows it now refers to the return chit, so the two are
                // linked both ways.
                Assert.Equal(oChtNo2, Dpn.Pct.GiPctBpmChit);      //원 전표에 반품 전표번호
                string sReceipt = System.Text.Encoding.GetEncoding(949).GetString(System.IO.File.ReadAllBytes("LPT1"));
                Assert.Contains("-3,500", sReceipt);
            }
        }

        [Fact]
        public void CreditPaymentIsWrittenAndLowersTheReceivable()
        {
            PosDb.gtLogOn();
            Sts.GiSetPrint = 4; Sts.GsSetPrnPort = "LPT1";
            // Outstanding credit of customer 1 in the current month's TrsMast table; coalesce
            // gives 0 when there are no rows.
            string sMisu = "select coalesce(sum(TmsMcMisu), 0) from TrsMast" + System.DateTime.Today.ToString("yyMM") + " where TmsTrsKey=1";
            using (var sale = new SaleFrm())
            {
                sale.Show();
                // Selecting customer 1 before the sale makes the unpaid 1000 go to credit when the
                // cash dialog is written with nothing received.
                Cde.gbReadTrsCode(1, 0);                              //거래처 (한빛상사) 판매 : 외상
                sale.gtAddGoods("8801043014809");
                var t0 = PosDb.goOnDialog<CashFrm>(f => PosDb.gtInvoke(f, "MdoWriteBtn_Click", null, null));
                PosDb.gtInvoke(sale, "ftCashExecute");
                t0.Dispose();
                string sDate = Dpn.Pct.GsPctDate; int oChtNo = Dpn.Pct.GiPctChtNo;
                Assert.Equal(1000m, Dpn.Pct.GcPctOisang);
                decimal cBefore = decimal.Parse(PosDb.gsSelectMain(sMisu));
                System.IO.File.Delete("LPT1");
                bool bPicked = false; string sDue = "";
                var t = PosDb.goOnDialog<PanHelpFrm>(f => { PosDb.gtInvoke(f, "ftMdoViewBtn_Click"); bPicked = fbPickRow(f, 2, oChtNo, "MdoEnterBtn_Click"); });
                var t2 = PosDb.goOnDialog<CashFrm>(f =>
                {
                    sDue = PosDb.goField<TextBox>(f, "MdoInMoneyTxt").Text;
                    PosDb.goField<TextBox>(f, "MdoRecvTxt").Text = "1000";
                    PosDb.gtInvoke(f, "MdoRecvTxt_Leave", null, null);
                    PosDb.gtInvoke(f, "MdoWriteBtn_Click", null, null);
                });
                // Mode -2 opens the sale lookup and then the cash dialog for a credit payment; the
                // dialog shows 1,000 due and 1000 is received.
                Slp.gtPanChitCash(sale, -2);
                t.Dispose(); t2.Dispose();
                Assert.True(bPicked);
                Assert.Equal(1, Com.GiCashExecWrite);
                Assert.Equal("1,000", sDue.Trim());
                // Receiving 1000 lowers the customer's outstanding credit by exactly 1000 and
                // moves the amount from credit to money on the original chit.
                Assert.Equal(cBefore - 1000m, decimal.Parse(PosDb.gsSelectMain(sMisu)));
                Assert.True(Pan.gbReadPanChit_Cs(sDate, oChtNo));
                Assert.Equal(1000m, Dpn.Pct.GcPctMoney);
                Assert.Equal(0m, Dpn.Pct.GcPctOisang);                //외상입금 목록에서 빠진다 (PctOisang<>0)
                string sReceipt = System.Text.Encoding.GetEncoding(949).GetString(System.IO.File.ReadAllBytes("LPT1"));
                Assert.Contains("(외 상 입 금 전 표)", sReceipt);
                Assert.Contains("1,000", sReceipt);
            }
        }

        [Fact]
        public void ReversalNegatesSumsAndLines()
        {
            // Works on in-memory records only; no logon or database is needed.
            Dpn.gtPanChitCsClear(); Dpn.gtPanGodsCsClear();
            Dpn.Pct.GcPctHab = 4500; Dpn.Pct.GcPctMoney = 4500; Dpn.Pct.GcPctRGum = 10000; Dpn.Pct.GcPctCGum = 5500;
            Dpn.Pcg[1].GcPcgGdsKey = 1; Dpn.Pcg[1].GcPcgSu = 2; Dpn.Pcg[1].GcPcgHab = 2000;
            Dpn.Pcg[2].GcPcgSu = 5;                        //빈 줄 (상품 없음) 은 그대로
            Pan.gtReversePanChit_Cs();
            Assert.Equal(-4500m, Dpn.Pct.GcPctHab);
            Assert.Equal(-4500m, Dpn.Pct.GcPctMoney);
            Assert.Equal(-10000m, Dpn.Pct.GcPctRGum);
            Assert.Equal(-2m, Dpn.Pcg[1].GcPcgSu);
            Assert.Equal(-2000m, Dpn.Pcg[1].GcPcgHab);
            Assert.Equal(5m, Dpn.Pcg[2].GcPcgSu);
        }
    
        [Fact]
        public void SaleIsFoundByDateAndNumber()
        {
            PosDb.gtLogOn();
            Sts.GiSetPrint = 4; Sts.GsSetPrnPort = "LPT1";
            using (var sale = new SaleFrm())
            {
                sale.Show();
                ftCashSale(sale, "8801115114154");
            }
            string sDate = Dpn.Pct.GsPctDate; int oChtNo = Dpn.Pct.GiPctChtNo;
            using (var frm = new PanChitFrm())                         //일자별 전표 : 그날의 전표 목록
            {
                frm.Show();
                // The picker is set from the chit's yyyyMMdd date converted by Com.gsDate8To_Fm.
                PosDb.goField<DateTimePicker>(frm, "dateTimePicker1").Value = Com.gdtEncodeDate(Com.gsDate8To_Fm(sDate));
                PosDb.gtInvoke(frm, "MdoViewBtn_Click", null, null);
                var spr = PosDb.goField<AxFPSpread.AxvaSpread>(frm, "vaSpread1");
                bool bFound = false;
                // Column 1 holds the chit number and column 4 its amount; the last matching row
                // decides bFound.
                for (int i = 1; i <= spr.MaxRows; i++) { spr.Row = i; spr.Col = 1; if (Str.goValue(spr.Value) == oChtNo) { spr.Col = 4; bFound = Str.gcValue(spr.Value) == 2500; } }
                Assert.True(bFound);
            }
            using (var frm = new PanHelpFrm())                         //판매 전표 : 일자(yyMMdd) + 번호로 영수증
            {
                frm.Show();
                System.IO.File.Delete("LPT1");
                // The date box takes six characters from the third on, the yyMMdd part, so
                // 20010203 becomes 010203.
                PosDb.goField<TextBox>(frm, "LptDateTxt").Text = Str.gsMid(sDate, 3, 6);
                PosDb.goField<TextBox>(frm, "LptChitTxt").Text = oChtNo.ToString();
                PosDb.gtInvoke(frm, "LptEnterBtn_Click", null, null);
                Assert.Equal(2500m, Dpn.Pct.GcPctHab);
                Assert.Contains("서울우유", System.Text.Encoding.GetEncoding(949).GetString(System.IO.File.ReadAllBytes("LPT1")));
            }
        }

        [Fact]
        public void DateWithNoSalesListsNothing()
        {
            PosDb.gtLogOn();
            using (var frm = new PanChitFrm())
            {
                frm.Show();
                PosDb.goField<DateTimePicker>(frm, "dateTimePicker1").Value = new System.DateTime(2001, 1, 1);
                PosDb.gtInvoke(frm, "MdoViewBtn_Click", null, null);
                // With no chits that day MaxRows is 0, and reading chit 1 of that date returns
                // false.
                Assert.Equal(0, PosDb.goField<AxFPSpread.AxvaSpread>(frm, "vaSpread1").MaxRows);    //합계 줄도 없다
            }
            Assert.False(Pan.gbReadPanChit_Cs("20010101", 1));
        }
    
        [Fact]
        public void DeliveryAndScreenPrintSlipsAreWrittenAndPrinted()
        {
            PosDb.gtLogOn();
            Sts.GiSetPrint = 4; Sts.GsSetPrnPort = "LPT1";
            using (var sale = new SaleFrm())
            {
                sale.Show();
                sale.gtAddGoods("8801043014809");
                System.IO.File.Delete("LPT1");
                // Screen print writes a Prt chit but keeps the lines, so the same line can then go
                // on the delivery slip, which clears them.
                Slp.gtPrtChit(sale);                                   //화면출력 : 줄은 그대로
                Assert.Equal(1, Pan.giSprVarsCount());
                Assert.True(Pan.gbReadPrtChit_Cs(Dpn.Prt.GsPrtDate, Dpn.Prt.GiPrtChtNo));
                Assert.Equal(1000m, Dpn.Prt.GcPrtHab);
                Slp.gtBdlChit(sale);                                   //배달 : 줄은 지운다
                Assert.Equal(0, Pan.giSprVarsCount());
                Assert.True(Pan.gbReadBdlChit_Cs(Dpn.Bct.GsBctDate, Dpn.Bct.GiBctChtNo));
                Assert.Equal("신라면", Str.gsTrim(Dpn.Bcg[1].GsBcgGdsName));
                string sPrinted = System.Text.Encoding.GetEncoding(949).GetString(System.IO.File.ReadAllBytes("LPT1"));
                Assert.Contains("신라면", sPrinted);
            }
        }
        //일자별 보기 : 오늘 칸의 줄3 (판매 건수, 합계) -> 합계
        private static decimal fcDayView(int iYear, int iMon, int iDay, out string sTot)
        {
            using (var frm = new DayViewFrm())
            {
                frm.Show();
                PosDb.gtInvoke(frm, "DayViewFrm_Shown", null, null);
                PosDb.gtInvoke(frm, "ftDisplayRtn", iYear, iMon);
                // Calendar labels are numbered from the month's first weekday: a month starting on
                // Wednesday (3) puts day 2 in Day05Lbl, which the day-label assert checks.
                int i = (int)new System.DateTime(iYear, iMon, 1).DayOfWeek + iDay;
                Assert.Equal(iDay.ToString(), PosDb.goField<Label>(frm, "Day" + i.ToString("00") + "Lbl").Text);
                string s = PosDb.goField<Label>(frm, "DayMo3" + i.ToString("00") + "Lbl").Text;
                sTot = PosDb.goField<Label>(frm, "MdoTotLbl").Text;
                // The third line reads count, a space, then total; the part after the first space
                // is parsed, and an empty label gives 0.
                return s == "" ? 0 : Str.gcValue(s.Substring(s.IndexOf(' ') + 1));
            }
        }

        [Fact]
        public void DayViewShowsTheDaysSales()
        {
            PosDb.gtLogOn();
            Sts.GiSetPrint = 4; Sts.GsSetPrnPort = "LPT1";
            System.DateTime d = System.DateTime.Today;
            string sTot;
            decimal cBefore = fcDayView(d.Year, d.Month, d.Day, out sTot);
            using (var sale = new SaleFrm())
            {
                sale.Show();
                ftCashSale(sale, "8801115114154");
            }
            // Compared with the value before the sale, so sales already made today do not matter.
            Assert.Equal(cBefore + 2500m, fcDayView(d.Year, d.Month, d.Day, out sTot));
            Assert.Equal(0m, fcDayView(2001, 1, 2, out sTot));                     //판매 없는 날 : 빈 칸
            // January 2001 has no sales, so the month summary shows a zero count and zero total.
            Assert.Equal("이 달 판매 0건  합계 0원", sTot);
        }

        [Fact]
        public void DeliveryLookupListsTheDaysDeliveries()
        {
            PosDb.gtLogOn();
            using (var sale = new SaleFrm())
            {
                sale.Show();
                sale.gtAddGoods("8801115114154");
                Slp.gtBdlChit(sale);
            }
            using (var frm = new BdlHelpFrm())                         //배달 전표 : 고객 (CstCode) 을 붙여 읽는다
            {
                frm.Show();
                PosDb.gtInvoke(frm, "ftMdoViewBtn_Click");
                var spr = PosDb.goField<AxFPSpread.AxvaSpread>(frm, "vaSpread1");
                bool bFound = false;
                // Column 2 holds the delivery chit number and column 5 its amount, 2500 for the
                // single goods.
                for (int i = 1; i <= spr.MaxRows; i++) { spr.Row = i; spr.Col = 2; if (Str.goValue(spr.Value) == Dpn.Bct.GiBctChtNo) { spr.Col = 5; bFound = Str.gcValue(spr.Value) == 2500; } }
                Assert.True(bFound);
            }
        }

        [Fact]
        public void ReceiptIsPrintedWithTheTypedDateOnce()
        {
            PosDb.gtLogOn();
            Sts.GiSetPrint = 4; Sts.GsSetPrnPort = "LPT1";
            using (var sale = new SaleFrm())
            {
                sale.Show();
                ftCashSale(sale, "8801043014809");
            }
            string sDate = Dpn.Pct.GsPctDate; int oChtNo = Dpn.Pct.GiPctChtNo;
            System.IO.File.Delete("LPT1");
            var t = PosDb.goOnDialog<PanHelpFrm>(f =>                  //판매 전표 F3 출력dt : 확인
            {
                PosDb.gtInvoke(f, "ftMdoViewBtn_Click");
                // F3 prints with a typed date; if the chit is not listed fbPickRow has already
                // closed the form, so the action stops.
                if (!fbPickRow(f, 2, oChtNo, "MdoF03Btn_Click")) return;
                PosDb.goField<TextBox>(f, "PrtDateTxt").Text = "20010203";
                PosDb.gtInvoke(f, "PrtEnterBtn_Click", null, null);
                // A zero GoPanHelpChtNo leaves the dialog open, so it is closed here to let the
                // menu call return.
                if (Com.GoPanHelpChtNo == 0) f.Close();                //확인이 아무 일도 안 하면 (고른 전표 없음) 닫는다
            });
            PosDb.gtMainMenu("판매 전표");
            t.Dispose();
            Assert.Contains("Date: 2001-02-03", fsLpt1());
            System.IO.File.Delete("LPT1");
            // A second reprint through Enter prints the sale's own date, not the one typed before.
            t = PosDb.goOnDialog<PanHelpFrm>(f => { PosDb.gtInvoke(f, "ftMdoViewBtn_Click"); fbPickRow(f, 2, oChtNo, "MdoEnterBtn_Click"); });
            PosDb.gtMainMenu("판매 전표");                                   //다음 재발행은 판매일로
            t.Dispose();
            Assert.Contains("Date: " + Com.gsDate8To_Fm(sDate), fsLpt1());
        }

        [Fact]
        public void HeldSlipDeliveryFromMainWindowIsPrinted()
        {
            PosDb.gtLogOn();
            Sts.GiSetPrint = 4; Sts.GsSetPrnPort = "LPT1";
            using (var sale = new SaleFrm())
            {
                sale.Show();
                sale.gtAddGoods("8801043014809");
                Slp.gtWatChit(sale);
            }
            int oChtNo = Dpn.Wct.GiWctChtNo;
            System.IO.File.Delete("LPT1");
            // F3 on the held-slip lookup opens DlvSeltFrm, so both watchers are armed before the
            // menu click; the delivery dialog reads its data, presses F2 and confirms.
            var t2 = PosDb.goOnDialog<DlvSeltFrm>(f => { PosDb.gtInvoke(f, "ftReadDataRtn"); PosDb.gtInvoke(f, "ftWelderixF02Btn_Click"); PosDb.gtInvoke(f, "WelderixEnterBtn_Click", null, null); });
            var t = PosDb.goOnDialog<WatHelpFrm>(f => { PosDb.gtInvoke(f, "ftMdoViewBtn_Click"); fbPickRow(f, 2, oChtNo, "MdoF03Btn_Click"); });
            PosDb.gtMainMenu("대기 전표");                                   //대기 전표 F3 배달출력
            t.Dispose(); t2.Dispose();
            Assert.Equal(1, Com.GiDlvSeltFlg);
            Assert.Contains("신라면", fsLpt1());
        }

        [Fact]
        public void SaleIsReadBackFromTheMainServer()
        {
            PosDb.gtLogOn();
            PosDb.gtCashSale(10000, "8801043014809", "8801115114154");
            var oPct = Dpn.Pct; var oPcg1 = Dpn.Pcg[1]; var oPcg2 = Dpn.Pcg[2];
            // The third argument 1 reads the chit from the main server's monthly log table.
            Assert.True(Pan.gbReadPanChit_Cs(oPct.GsPctDate, oPct.GiPctChtNo, 1));   //출력M : 메인 PosLogs<yymm> 에서
            // The records after the reread must equal those held from the cash sale.
            Assert.Equal(oPct, Dpn.Pct);
            Assert.Equal(oPcg1, Dpn.Pcg[1]);
            Assert.Equal(oPcg2, Dpn.Pcg[2]);
        }
    }
}
