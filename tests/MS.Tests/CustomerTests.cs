/*
 * Drives the customer screens of the POS program through PosDb's reflection helpers. Each step
 * sets a control's text, calls its _Leave or _Click handler by name, and then checks the main
 * database, the program's static state or the receipt file. ftRegister, ftLookUp, ftPickCst and
 * ftCheckout are the shared steps. A dialog that the sale form opens is answered by a callback
 * that goOnDialog arms before the form opens it, and the returned Timer is disposed afterwards.
 * The first four PntTests set the slip and store settings directly and call the point computation
 * without any form. Several tests rely on rows that an earlier step of the same test registers.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace MS.Tests
{
    public class CustomerTests
    {
        //CstInstFrm 에 고객명, 휴대폰, 주소를 넣고 등록
        private static bool ftRegister(string sName, string sHp)
        {
            // Deleting any earlier row with this phone number first lets the test run again on the
            // same database.
            PosDb.gtExecMain("delete from CstCode where CcdHp='" + sHp + "'");
            using (var frm = new CstInstFrm())
            {
                frm.Show();
                // Each pair is a control name and its value, and the matching handler is the
                // control name with _Leave appended, run just as leaving the box would run it.
                foreach (var o in new[] { new[] { "CstNameTxt", sName }, new[] { "CstHpTxt", sHp }, new[] { "CstJusoTxt", "서울시 중구 1" } })
                {
                    PosDb.goField<TextBox>(frm, o[0]).Text = o[1];
                    // The two nulls take the place of the sender and event-args parameters of the
                    // handler.
                    PosDb.gtInvoke(frm, o[0] + "_Leave", null, null);
                }
                PosDb.gtInvoke(frm, "MdoEnterBtn_Click", null, null);
                // This is read before using disposes the form: a refused entry leaves the form
                // open, so false means nothing was registered.
                return !frm.Visible;      //등록되면 닫힌다
            }
        }

        //고객 조회 (CstHelpFrm) : 검색어 칸 (0 이름, 2 전화) 으로 조회한 줄 수, 첫 줄을 고르면 Com.GcCstHelpKey
        private static int ftLookUp(CstHelpFrm f, string sTxt, string sSeek)
        {
            // sTxt names the search box, and the view button fills vaSpread1 with the matches.
            PosDb.goField<TextBox>(f, sTxt).Text = sSeek;
            PosDb.gtInvoke(f, "WelderixViewBtn_Click", null, null);
            // The grid's MaxRows is taken as the number of matches.
            int iRows = PosDb.goField<AxFPSpread.AxvaSpread>(f, "vaSpread1").MaxRows;
            // A row is chosen only when one exists, but the enter button is still clicked on zero
            // rows, and then the chosen key must stay 0.
            if (iRows > 0) PosDb.gtInvoke(f, "ftGotoSpreadLine", 49);
            PosDb.gtInvoke(f, "WelderixEnterBtn_Click", null, null);
            // Closing the form lets a lookup that was opened from another form return to its
            // caller.
            f.Close();
            return iRows;
        }

        /// <summary>
        /// Searches by name only; the caller must open the lookup after this call and dispose the
        /// returned timer once the lookup is done.
        /// </summary>
        private static Timer ftPickCst(string sName) => PosDb.goOnDialog<CstHelpFrm>(f => ftLookUp(f, "WelderixSeek0Txt", sName));

        //판매 화면의 [계산] : 계산하기 (CashFrm) 에 받은금액을 넣고 (oPay : 점수 지불 F8, 잔돈 적립 F9) 기록
        private static void ftCheckout(SaleFrm sale, decimal cRecv, Action<CashFrm> oPay = null)
        {
            // The callback captures the customer and trader labels from the cash dialog so they
            // can be checked after it has closed.
            string sCstLbl = "";
            var t = PosDb.goOnDialog<CashFrm>(cash =>
            {
                sCstLbl = PosDb.goField<Label>(cash, "CstNameLbl").Text + " " + PosDb.goField<Label>(cash, "TrsNameLbl").Text;
                // The received amount goes in as text, and its Leave handler runs so the change is
                // computed before the write button.
                PosDb.goField<TextBox>(cash, "MdoRecvTxt").Text = cRecv.ToString();
                PosDb.gtInvoke(cash, "MdoRecvTxt_Leave", null, null);
                // Extra payment steps run after the received amount and before the write.
                oPay?.Invoke(cash);
                PosDb.gtInvoke(cash, "MdoWriteBtn_Click", null, null);
                cash.Close();
            });
            // ftCashExecute opens the cash dialog that the callback fills, writes and closes.
            PosDb.gtInvoke(sale, "ftCashExecute");
            t.Dispose();
            // A value of 1 here is the proof that the sale was written.
            Assert.Equal(1, Com.GiCashExecWrite);
            // The slip's customer name when GcPctCstKey is set, or its trader name otherwise, must
            // appear in the captured labels.
            Assert.Contains(Dpn.Pct.GcPctCstKey != 0 ? Dpn.Pct.GsPctCstName : Dpn.Pct.GsPctTrsName, sCstLbl);
        }

        [Fact]
        public void CustomerIsRegisteredOnCstInstFrm()
        {
            PosDb.gtLogOn();
            Assert.True(ftRegister("홍고객", "010-7000-0001"));
            Assert.Equal("홍고객", PosDb.gsSelectMain("select CcdName from CstCode where CcdHp='010-7000-0001'").Trim());
        }

        [Fact]
        public void RegisteringWithoutNameIsRefused()
        {
            PosDb.gtLogOn();
            // With an empty name the form stays open and no row with this phone number exists.
            Assert.False(ftRegister("", "010-7000-0002"));
            Assert.Equal("0", PosDb.gsSelectMain("select count(*) from CstCode where CcdHp='010-7000-0002'"));
        }

        [Fact]
        public void CustomerIsFoundByNameAndByPhone()
        {
            PosDb.gtLogOn();
            Assert.True(ftRegister("조회고객", "010-7000-0003"));
            // The key comes back as text and is parsed to decimal to compare with GcCstHelpKey.
            string sKey = PosDb.gsSelectMain("select CcdKey from CstCode where CcdHp='010-7000-0003'");
            using (var f = new CstHelpFrm()) { f.Show(); Assert.Equal(1, ftLookUp(f, "WelderixSeek0Txt", "조회고객")); }
            Assert.Equal(decimal.Parse(sKey), Com.GcCstHelpKey);
            // Only part of the phone number is searched, and exactly one row must still match.
            using (var f = new CstHelpFrm()) { f.Show(); Assert.Equal(1, ftLookUp(f, "WelderixSeek2Txt", "7000-0003")); }
            Assert.Equal(decimal.Parse(sKey), Com.GcCstHelpKey);
        }

        [Fact]
        public void LookUpWithNoMatchShowsEmptyListAndChoosesNothing()
        {
            PosDb.gtLogOn();
            using (var f = new CstHelpFrm()) { f.Show(); Assert.Equal(0, ftLookUp(f, "WelderixSeek0Txt", "없는고객이름")); }
            Assert.Equal(0m, Com.GcCstHelpKey);
            using (var sale = new SaleFrm())
            {
                sale.Show();
                // The same no-match search, this time reached from the sale form, must leave the
                // sale without a customer.
                var t = ftPickCst("없는고객이름");
                sale.gtCstHelp();
                t.Dispose();
                Assert.Equal(0m, Cde.CstRead.GcCcdKey);
            }
        }

        [Fact]
        public void SaleToCustomerAddsPointsShownOnReceiptAndCstGodsFrm()
        {
            PosDb.gtLogOn();
            Assert.True(ftRegister("점수고객", "010-7000-0004"));
            string sWhere = " from CstCode where CcdHp='010-7000-0004'";
            // The 1,000 points let the checkout below pay 1,000 by points.
            PosDb.gtExecMain("update CstCode set CcdJumsu=1000 where CcdHp='010-7000-0004'");     //1,000점 = 1,000원 (PosBnsJumsu, PosBnsMoney)
            // The receipt is read back from a file named LPT1, so the old file is deleted first
            // and the read then sees only this sale.
            Sts.GiSetPrint = 4;
            Sts.GsSetPrnPort = "LPT1";
            System.IO.File.Delete("LPT1");
            using (var sale = new SaleFrm())
            {
                sale.Show();
                var t = ftPickCst("점수고객");
                sale.gtCstHelp();
                t.Dispose();
                Assert.Contains("점수고객", sale.Text);
                // The item is added twice, and the cash total checked below is 2,000.
                sale.gtAddGoods("8801043014809");
                sale.gtAddGoods("8801043014809");
                // 5,050 received plus 1,000 in points against 2,000 leaves 4,050 in change, and
                // the coin button keeps its 50 as points.
                ftCheckout(sale, 5050, cash =>
                {
                    var oPoint = PosDb.goField<TextBox>(cash, "MdoPointTxt");     //F8 고객점수 : 설정 PosBnsMnySel 이 있어야 열린다
                    // The points box is filled only when it is enabled.
                    if (oPoint.Enabled) { oPoint.Text = "1000"; PosDb.gtInvoke(cash, "MdoPointTxt_Leave", null, null); }
                    PosDb.gtInvoke(cash, "MdoCoinBtn_Click", null, null);        //F9 잔돈적립 (PosBnsMoneyPoint) : 거스름 4,050 의 50 원
                });
                Assert.Equal(0m, Cde.CstRead.GcCcdKey);      //다음 판매는 고객 없이
            }
            Assert.Equal(1000m, Dpn.Pct.GcPctCstPntToMoney);
            Assert.Equal(50m, Dpn.Pct.GcPctCstCoinToMoney);
            Assert.Equal(-930m, Dpn.Pct.GcPctCstAddPnt);        //현금 2,000원 x 1% (PosCstJumsu) 20 + 잔돈 50 - 지불 1,000
            // 1,000 before plus -930 added leaves 70.
            Assert.Equal("70.0000", PosDb.gsSelectMain("select CcdJumsu" + sWhere));
            Assert.Equal("2000.0000", PosDb.gsSelectMain("select CcdPanme" + sWhere));
            // CcdCnt counts this customer's purchases, one so far.
            Assert.Equal("1", PosDb.gsSelectMain("select CcdCnt" + sWhere));
            // The receipt bytes are decoded with code page 949 because they hold Korean text.
            string sReceipt = System.Text.Encoding.GetEncoding(949).GetString(System.IO.File.ReadAllBytes("LPT1"));
            Assert.Contains("점수고객", sReceipt);
            // Assert.Matches takes a regex, so " +" accepts any run of spaces before the number.
            Assert.Matches("추 가 점 수 : +-930", sReceipt);
            Assert.Matches("현 재 점 수 : +70", sReceipt);
            using (var f = new CstGodsFrm())
            {
                f.Show();
                var t = ftPickCst("점수고객");
                PosDb.gtInvoke(f, "MdoCstHelpBtn_Click", null, null);
                t.Dispose();
                PosDb.gtInvoke(f, "MdoViewBtn_Click", null, null);
                var spr = PosDb.goField<AxFPSpread.AxvaSpread>(f, "vaSpread1");
                string sAll = "";
                // Every cell is reached by setting Row and Col and is joined with "|", so the
                // goods name can be found in any column.
                for (int r = 1; r <= spr.MaxRows; r++) for (int c = 1; c <= spr.MaxCols; c++) { spr.Row = r; spr.Col = c; sAll += spr.Value + "|"; }
                Assert.Contains("신라면", sAll);
            }
        }

        [Fact]
        public void SaleToTraderRaisesReceivable()
        {
            PosDb.gtLogOn();
            // The receivable table is named by the current yyMM, and coalesce yields 0 when trader
            // 1 has no rows yet.
            string sMisu = "select coalesce(sum(TmsMcMisu), 0) from TrsMast" + System.DateTime.Today.ToString("yyMM") + " where TmsTrsKey=1";
            decimal cBefore = decimal.Parse(PosDb.gsSelectMain(sMisu));
            using (var sale = new SaleFrm())
            {
                sale.Show();
                // The trader lookup is answered with a search term, a chosen row and the enter
                // button.
                var t = PosDb.goOnDialog<TrsHelpFrm>(f =>
                {
                    PosDb.goField<TextBox>(f, "WelderixSeek0Txt").Text = "한빛";
                    PosDb.gtInvoke(f, "WelderixViewBtn_Click", null, null);
                    PosDb.gtInvoke(f, "ftGotoSpreadLine", 49);
                    PosDb.gtInvoke(f, "WelderixEnterBtn_Click", null, null);
                    f.Close();
                });
                sale.gtTrsHelp();
                t.Dispose();
                Assert.Equal(1m, Cde.TrsRead.GcTcdKey);
                sale.gtAddGoods("8801115114154");
                // With 0 received, the whole amount, 2,500 as asserted below, becomes receivable.
                ftCheckout(sale, 0);
            }
            Assert.Equal(2500m, Dpn.Pct.GcPctMisu);
            Assert.Equal(cBefore + 2500m, decimal.Parse(PosDb.gsSelectMain(sMisu)));
        }

        [Fact]
        public void CreditReceiptBalanceIncludesThisSale()
        {
            PosDb.gtLogOn();
            Sts.GiSetPrint = 4; Sts.GsSetPrnPort = "LPT1";
            System.IO.File.Delete("LPT1");
            using (var sale = new SaleFrm())
            {
                sale.Show();
                // Trader 1 is read in directly, without the lookup dialog.
                Cde.gbReadTrsCode(1, 0);
                sale.gtAddGoods("8801043014809");
                ftCheckout(sale, 0);
            }
            // The new balance is the previous balance plus this 1,000 sale.
            decimal cNow = Dpn.Pct.GcPctTrsCMisu + 1000m;
            Assert.Equal(cNow, Dpn.Pct.GcPctTrsNMisu);
            // The stored slip, found by date and chit number in that month's PanChit table, must
            // carry the same balance.
            Assert.Equal(cNow, decimal.Parse(PosDb.gsSelectMain("select PctTrsNMisu from PanChit" + Com.gsYyMm(0, Dpn.Pct.GiPctYear, Dpn.Pct.GiPctMon) + " where PctDate='" + Dpn.Pct.GsPctDate + "' and PctChtNo=" + Dpn.Pct.GiPctChtNo)));
            // The expected receipt line is built from cNow with the same formatting helpers.
            Assert.Contains("현 재 잔 액 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(cNow), 28), System.Text.Encoding.GetEncoding(949).GetString(System.IO.File.ReadAllBytes("LPT1")));
        }

        [Fact]
        public void CstGodsListGoesToFileThroughXlsButton()
        {
            PosDb.gtLogOn();
            Assert.True(ftRegister("엑셀고객", "010-7000-0005"));
            using (var sale = new SaleFrm())
            {
                sale.Show();
                var t = ftPickCst("엑셀고객");
                sale.gtCstHelp();
                t.Dispose();
                sale.gtAddGoods("8801115114154");
                ftCheckout(sale, 5000);
            }
            // Earlier exports are removed so that exactly one Book*.csv must exist afterwards.
            foreach (string s in System.IO.Directory.GetFiles(".", "Book*.csv")) System.IO.File.Delete(s);
            using (var f = new CstGodsFrm())
            {
                f.Show();
                var t = ftPickCst("엑셀고객");
                PosDb.gtInvoke(f, "MdoCstHelpBtn_Click", null, null);
                t.Dispose();
                PosDb.gtInvoke(f, "MdoViewBtn_Click", null, null);
                PosDb.gtInvoke(f, "XlsViewBtn_Click", null, null);            //엑셀 : 실행 폴더의 Book<n>.csv
            }
            // The export must not have left an error message.
            Assert.Equal("", Com.GsErrMessage);
            string[] sFiles = System.IO.Directory.GetFiles(".", "Book*.csv");
            Assert.Single(sFiles);
            string sCsv = System.IO.File.ReadAllText(sFiles[0]);
            Assert.Contains("서울우유", sCsv);
            // No value may be written with a leading apostrophe after a comma.
            Assert.DoesNotContain(",'", sCsv);
        }
    }

    //고객 점수 규칙 (Pnt) : 판매 전표 (Dpn.Pct / Dpn.Pcg) 와 매장 설정 (St5) 으로 계산. 설정은 다음 로그인이 다시 읽는다
    public class PntTests
    {
        /// <summary>
        /// Clears the slip, goods lines and grid variables, then fixes the settings: cash 1%, card
        /// 0.5%, 1,000 points per 1,000, no card or goods bonus and no multipliers or event. Sets a
        /// slip total of cHab with cCard by card, written today at 12:00, one goods line for the
        /// whole amount and the customer degree.
        /// </summary>
        private static void ftSale(decimal cHab, decimal cCard, int iDegree = 0)
        {
            Dpn.gtPanChitCsClear();
            Dpn.gtPanGodsCsClear();
            Pan.gtSprVarsClear();
            St5.GcPosCstJumsu = 1; St5.GcPosCstJumsu2 = 0.5m; St5.GiPosBnsMoneyCard = 0; St5.GiPosGdsBnsPoint = 0;
            St5.GiPosBnsJumsu = 1000; St5.GiPosBnsMoney = 1000; St5.GcPosBnsMoneyPoint = 0; St5.GiPosCstJumSel = 0;
            St5.GcPosCstPointUpMulti00 = St5.GcPosCstPointUpMulti01 = St5.GcPosCstPointUpMulti02 = St5.GcPosCstPointUpMulti03 = St5.GcPosCstPointUpMulti04 = 0;
            Dpn.Pct.GcPctHab = cHab;
            Dpn.Pct.GcPctCard = cCard;
            Dpn.Pct.GsPctWrtDate = System.DateTime.Today.ToString("yyyyMMdd");
            Dpn.Pct.GsPctWrtTime = "120000";
            Dpn.Pcg[1].GcPcgGdsKey = 1; Dpn.Pcg[1].GcPcgSu = 1; Dpn.Pcg[1].GcPcgHab = cHab;
            Pnt.GiCstCodeDegree = iDegree;
        }

        /// <summary>
        /// Runs the computation and returns the points added to the slip.
        /// </summary>
        private static decimal fcPoints() { Pnt.gtComputeCstCode(); return Dpn.Pct.GcPctCstAddPnt; }

        [Fact]
        public void CashCardAndSplitPaymentUseTheirRates()
        {
            ftSale(10000, 0);
            Assert.Equal(100m, fcPoints());             //현금 1%
            // GcPctCstAddGum is the amount the points were counted on, here the whole 10,000.
            Assert.Equal(10000m, Dpn.Pct.GcPctCstAddGum);
            ftSale(10000, 10000);
            Assert.Equal(50m, fcPoints());              //카드 0.5%
            ftSale(10000, 4000);
            Assert.Equal(80m, fcPoints());              //카드 4,000 x 0.5% + 현금 6,000 x 1%
            ftSale(-10000, 0);
            Assert.Equal(-100m, fcPoints());            //반품은 점수를 뺀다
        }

        [Fact]
        public void ExcludedGoodsEarnNothingAndGoodsPointsAreAdded()
        {
            ftSale(10000, 0);
            // The added 5,000 line is marked as excluded, and the result must stay at 100.
            Dpn.Pcg[2].GcPcgGdsKey = 2; Dpn.Pcg[2].GcPcgSu = 1; Dpn.Pcg[2].GcPcgHab = 5000; Dpn.Pcg[2].GiPcgGdsCstNot = 1;
            Assert.Equal(100m, fcPoints());
            ftSale(10000, 0);
            St5.GiPosGdsBnsPoint = 1;
            // Goods points are quantity times points: 2 x 5 = 10, on top of 100, giving 110.
            Dpn.Pcg[1].GcPcgSu = 2; Dpn.Pcg[1].GcPcgGdsPoint = 5;
            Assert.Equal(110m, fcPoints());             //상품점수 2 x 5
            Assert.Equal(10m, Dpn.Pct.GcPctCstPntUpAdd);
        }

        [Fact]
        public void DegreeAndEventDayMultiplyThePoints()
        {
            ftSale(10000, 0, 2);
            // Degree 2 picks GcPosCstPointUpMulti02, so 100 x 200% = 200.
            St5.GcPosCstPointUpMulti01 = 150; St5.GcPosCstPointUpMulti02 = 200; St5.GcPosCstPointUpMulti03 = 300;
            Assert.Equal(200m, fcPoints());             //차수 2 : 200%
            Assert.Equal(200m, Pnt.gcCstPaddCompute());
            ftSale(10000, 0);
            // Turns the event on with an all-zero weekday mask, a 300 multiplier and a range of
            // today to today; the dates are joined as start then end.
            St5.GiPosCstJumSel = 1; St5.GsPosCstJumYoil = "0000000"; St5.GiPosCstJumMul = 300;
            St5.GsPosCstJumDate = Dpn.Pct.GsPctWrtDate + Dpn.Pct.GsPctWrtDate;
            St5.GsPosCstJumTime1 = St5.GsPosCstJumTime2 = St5.GsPosCstJumTime3 = "";
            Assert.Equal(300m, fcPoints());             //행사일 300%
            // A range that ends before today falls back to the plain 100.
            St5.GsPosCstJumDate = "2000010120000101";
            Assert.Equal(100m, fcPoints());             //행사 기간 밖
        }

        [Fact]
        public void PointsPaidAsMoneyAreSubtracted()
        {
            ftSale(10000, 0);
            // 100 earned minus 1,000 paid by points gives -900.
            Dpn.Pct.GcPctCstPntToMoney = 1000;          //1,000점 = 1,000원
            Assert.Equal(-900m, fcPoints());
            Assert.Equal(1000m, Dpn.Pct.GcPctCstMoneySubPnt);
            Assert.Equal(-1000m, Dpn.Pct.GcPctCstAddPntCoin);
        }

        [Fact]
        public void PointsAddedToAnEarlierReceiptUpdateCustomerAndReceipt()
        {
            PosDb.gtLogOn();
            // Registers the customer inline with the same steps as ftRegister.
            PosDb.gtExecMain("delete from CstCode where CcdHp='010-7000-0005'");
            using (var frm = new CstInstFrm())
            {
                frm.Show();
                foreach (var o in new[] { new[] { "CstNameTxt", "추가고객" }, new[] { "CstHpTxt", "010-7000-0005" }, new[] { "CstJusoTxt", "서울" } })
                {
                    PosDb.goField<TextBox>(frm, o[0]).Text = o[1];
                    PosDb.gtInvoke(frm, o[0] + "_Leave", null, null);
                }
                PosDb.gtInvoke(frm, "MdoEnterBtn_Click", null, null);
            }
            decimal cKey = decimal.Parse(PosDb.gsSelectMain("select CcdKey from CstCode where CcdHp='010-7000-0005'"));
            using (var sale = new SaleFrm())
            {
                sale.Show();
                // Adds the item with no customer chosen.
                sale.gtAddGoods("1");
                Pan.gtMovePanChit_Cs();
                // The counter is reset because the cash dialog is opened directly here, not
                // through ftCashExecute.
                Com.GiCashExecWrite = 0;
                using (var cash = new CashFrm())
                {
                    cash.Show();
                    PosDb.goField<TextBox>(cash, "MdoRecvTxt").Text = "1000";
                    PosDb.gtInvoke(cash, "MdoRecvTxt_Leave", null, null);
                    PosDb.gtInvoke(cash, "MdoWriteBtn_Click", null, null);
                }
            }
            // This key's CstWnjg rows for the slip's month are deleted so that exactly one is
            // counted afterwards.
            PosDb.gtExecMain("delete from CstWnjg" + Com.gsYyMm(0, Dpn.Pct.GiPctYear, Dpn.Pct.GiPctMon) + " where CwjKey=" + cKey);
            // Adds points to the slip just written, found by date and chit number; afterwards the
            // customer holds 10 points, the slip carries the key and one CstWnjg row exists.
            Assert.True(Dpn.gtPanChitPointCstAdd(Dpn.Pct.GsPctDate, Dpn.Pct.GiPctChtNo, cKey, 1000, 10));
            Assert.Equal("10.0000", PosDb.gsSelectMain("select CcdJumsu from CstCode where CcdKey=" + cKey));
            string sYm = Com.gsYyMm(0, Dpn.Pct.GiPctYear, Dpn.Pct.GiPctMon);
            Assert.Equal(cKey.ToString(), PosDb.gsSelectMain("select PctCstKey from PanChit" + sYm + " where PctDate='" + Dpn.Pct.GsPctDate + "' and PctChtNo=" + Dpn.Pct.GiPctChtNo));
            Assert.Equal("1", PosDb.gsSelectMain("select count(*) from CstWnjg" + sYm + " where CwjKey=" + cKey));
        }
    }
}
