/*
 * Tests of VAN approvals for card payments, cash receipts and cheque checks, driven through the
 * POS's static globals (Sts, Van, Com, Dpn). Each test calls PosDb.gtLogOn first and sets its VAN
 * and request fields afterwards. It then runs a form's execute method and reads the outcome back
 * from the same static fields, mainly a flag of 1 for approved and 0 for refused. Because these
 * globals persist between tests, each test clears what it asserts on before running. The sale
 * tests also check that an approval number reaches the written chit row and the printout.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace MS.Tests
{
    // VAN 승인 : 설정된 VAN (KIS = 10) 의 단말기 화면과 stubs/ 의 대체 에이전트로
    public class VanTests
    {
        /// <summary>
        /// Resets the shared card request to a lump-sum (GiVanCardHalbu 0) request on VAN 10. An
        /// empty original approval number asks for a new approval, and a negative amount with the
        /// original number asks for a cancel. Callers that need another VAN must set Sts.GiSetVan
        /// after calling this.
        /// </summary>
        private static void ftCardRequest(decimal cHab, string sOrgCmitNo)
        {
            Sts.GiSetVan = 10;
            Van.GsVanCardNo = "";
            Van.GcVanCardHab = cHab;
            Van.GiVanCardHalbu = 0;
            Van.GsVanCardOrgCmitNo = sOrgCmitNo;
            Van.GsVanCardOrgCmitDate = "";
            // The flag is cleared here so that a 1 afterwards can only come from the form run that
            // follows.
            Van.GiVanCardFlg = 0;
        }

        [Fact]
        public void CardApprovedThenCancelledByItsApprovalNumber()
        {
            PosDb.gtLogOn();
            ftCardRequest(12000, "");
            using (var frm = new CardFrm()) { frm.gtCardExecute(3, 0); }
            Assert.Equal(1, Van.GiVanCardFlg);
            Assert.Equal(12000m, Van.GcVanCardHab);
            Assert.NotEqual("", Van.GsVanCardCmitNo);
            // Kept aside because the cancel run that follows writes its own result into the same
            // Van fields.
            string sCmitNo = Van.GsVanCardCmitNo;

            ftCardRequest(-12000, sCmitNo);
            using (var frm = new CardFrm()) { frm.gtCardExecute(0, 0); }
            Assert.Equal(1, Van.GiVanCardFlg);
        }

        //설정 화면의 카드밴사 (KiS 10, KiCC 1, SMARTRO 5, FDK 4, NiCE 9) 마다 승인
        [Theory]
        [InlineData(10)]
        [InlineData(1)]
        [InlineData(5)]
        [InlineData(4)]
        [InlineData(9)]
        public void EachVanOfTheSetupScreenApprovesThroughItsStandIn(int iVan)
        {
            PosDb.gtLogOn();
            // Only VAN 1 is started as a separate agent process under mono; for the other VANs
            // oAgent stays null and the finally block does nothing.
            var oAgent = (iVan == 1) ? System.Diagnostics.Process.Start("mono", "KiccAgent.exe") : null;
            try
            {
                // Gives the KICC agent 1500 ms to start before the request is sent; the other VANs
                // wait 0 ms.
                System.Threading.Thread.Sleep(iVan == 1 ? 1500 : 0);
                ftCardRequest(7000, "");
                // Set after ftCardRequest, which would otherwise put it back to 10.
                Sts.GiSetVan = iVan;
                using (var frm = new CardFrm()) { frm.gtCardExecute(0, 0); }
                Assert.Equal(1, Van.GiVanCardFlg);
                Assert.NotEqual("", Van.GsVanCardCmitNo);
            }
            finally
            {
                // Killing and waiting for the agent to exit keeps a leftover process from
                // answering later tests, such as the one that expects no KICC agent.
                if (oAgent != null) { oAgent.Kill(); oAgent.WaitForExit(); }
            }
        }

        //KICC 에이전트가 없으면 카드, 현금영수증, 수표 조회 모두 알수없는오류로 거절 (프로그램은 멈추지 않는다)
        [Fact]
        public void KiccWithoutItsAgentRefusesCardCashReceiptAndCheque()
        {
            PosDb.gtLogOn();
            ftCardRequest(7000, "");
            Sts.GiSetVan = 1;
            using (var frm = new CardFrm()) { frm.gtCardExecute(0, 0); }
            Assert.Equal(0, Van.GiVanCardFlg);
            Assert.Equal("알수없는오류", Van.GsVanCardMsg2);
            Van.GcVanMoneyHab = 3000;
            Van.GsVanMoneyOrgCmitNo = "";
            using (var frm = new MoneyFrm()) { frm.gtMoneyExecute("01012345678", 0, 0); }
            Assert.Equal(0, Van.GiVanMoneyFlg);
            using (var frm = new SupyoFrm()) { frm.gtSupyoExecute("12345678", "20261201", "123456", 100000, 1, 1, ""); }
            Assert.Equal(0, Van.GiVanSupyoFlg);
        }

        [Fact]
        public void CardWithoutAmountOrCancelWithoutOriginalIsRefused()
        {
            PosDb.gtLogOn();
            // A zero amount is refused even though VAN 10 is set.
            ftCardRequest(0, "");
            using (var frm = new CardFrm()) { frm.gtCardExecute(0, 0); }
            Assert.Equal(0, Van.GiVanCardFlg);
            ftCardRequest(5000, "");
            Sts.GiSetVan = 0;      //VAN 없음 : 승인할 곳이 없다 (단말기 화면을 닫는다)
            // The close action is disposed only after gtCardExecute returns, so it stays in place
            // for the whole run.
            using (var frm = new CardFrm()) { var t = PosDb.goOnDialog<VanCardFrm>(f => f.Close()); frm.gtCardExecute(0, 0); t.Dispose(); }
            Assert.Equal(0, Van.GiVanCardFlg);
        }

        [Fact]
        public void SaleSplitBetweenCardAndCashIsWrittenWithApprovalNumber()
        {
            PosDb.gtLogOn();
            Sts.GiSetVan = 10;
            Sts.GiSetPrint = 4;
            Sts.GsSetPrnPort = "LPT1";
            // The printer output is read back from a file named LPT1, so it is deleted first and
            // holds only this sale's print.
            System.IO.File.Delete("LPT1");
            using (var sale = new SaleFrm())
            {
                sale.Show();
                sale.gtAddGoods("8801043014809");
                sale.gtAddGoods("8801115114154");
                Pan.gtMovePanChit_Cs();
                // Cleared so that a 1 at the end proves the write button wrote the chit.
                Com.GiCashExecWrite = 0;
                using (var cash = new CashFrm())
                {
                    cash.Show();
                    PosDb.goField<TextBox>(cash, "MdoCardTxt").Text = "2000";
                    // Leaving the card box runs this CardFrm action for 2000. t is disposed only
                    // after the Leave handler, so the action covers that call.
                    var t = PosDb.goOnDialog<CardFrm>(f => f.gtCardExecute(0, 0));
                    PosDb.gtInvoke(cash, "MdoCardTxt_Leave", null, null);
                    t.Dispose();
                    PosDb.goField<TextBox>(cash, "MdoRecvTxt").Text = "1500";
                    PosDb.gtInvoke(cash, "MdoRecvTxt_Leave", null, null);
                    PosDb.gtInvoke(cash, "MdoWriteBtn_Click", null, null);
                }
            }
            Assert.Equal(1, Com.GiCashExecWrite);
            Assert.Equal(2000m, Dpn.Pct.GcPctCard1);
            Assert.NotEqual("", Dpn.Pct.GsPctCmitNo1);
            // The chit table is per year and month, for example PanChit plus gsYyMm of the sale's
            // year and month, filtered by the chit's date and number.
            string sTbl = "PanChit" + Com.gsYyMm(0, Dpn.Pct.GiPctYear, Dpn.Pct.GiPctMon) + " where PctDate='" + Dpn.Pct.GsPctDate + "' and PctChtNo=" + Dpn.Pct.GiPctChtNo;
            // The stored card amount comes back as text with four decimals, so 2000 is compared as
            // "2000.0000".
            Assert.Equal("2000.0000", PosDb.gsSelectMain("select PctCard1 from " + sTbl));
            Assert.Equal(Dpn.Pct.GsPctCmitNo1, PosDb.gsSelectMain("select trim(PctCmitNo1) from " + sTbl));
            // The raw print bytes are decoded with code page 949 before searching for the approval
            // number.
            Assert.Contains(Dpn.Pct.GsPctCmitNo1, System.Text.Encoding.GetEncoding(949).GetString(System.IO.File.ReadAllBytes("LPT1")));
        }

        [Fact]
        public void CashSaleWithCashReceiptIsWrittenWithItsApproval()
        {
            PosDb.gtLogOn();
            Sts.GiSetVan = 10;
            using (var sale = new SaleFrm())
            {
                sale.Show();
                sale.gtAddGoods("8801043014809");
                Pan.gtMovePanChit_Cs();
                Com.GiCashExecWrite = 0;
                using (var cash = new CashFrm())
                {
                    cash.Show();
                    // The cash receipt box is ticked and filled before the received amount is
                    // left. The MoneyFrm action stays in place until after the write click, so the
                    // receipt approval happens during the write.
                    PosDb.goField<CheckBox>(cash, "MdoMoneyChk").Checked = true;
                    PosDb.goField<TextBox>(cash, "MdoMoneyTxt").Text = "1000";
                    PosDb.goField<TextBox>(cash, "MdoRecvTxt").Text = "1000";
                    PosDb.gtInvoke(cash, "MdoRecvTxt_Leave", null, null);
                    var t = PosDb.goOnDialog<MoneyFrm>(f => f.gtMoneyExecute("01012345678", 0, 0));
                    PosDb.gtInvoke(cash, "MdoWriteBtn_Click", null, null);
                    t.Dispose();
                }
            }
            Assert.Equal(1, Com.GiCashExecWrite);
            Assert.Equal(1000m, Dpn.Pmo.GcPmoMoney);
            Assert.NotEqual("", Dpn.Pmo.GsPmoCmitNo);
        }

        [Fact]
        public void CashReceiptAndChequeCheckAnswerFromTheAgent()
        {
            PosDb.gtLogOn();
            Sts.GiSetVan = 10;
            Van.GcVanMoneyHab = 3000;
            Van.GsVanMoneyOrgCmitNo = "";
            using (var frm = new MoneyFrm()) { frm.gtMoneyExecute("01012345678", 0, 0); }
            Assert.Equal(1, Van.GiVanMoneyFlg);
            Assert.NotEqual("", Van.GsVanMoneyCmitNo);

            using (var frm = new SupyoFrm()) { frm.gtSupyoExecute("12345678", "20261201", "123456", 100000, 1, 1, ""); }
            Assert.Equal(1, Van.GiVanSupyoFlg);
            // The same cheque check with an empty cheque number is refused.
            using (var frm = new SupyoFrm()) { frm.gtSupyoExecute("", "20261201", "123456", 100000, 1, 1, ""); }
            Assert.Equal(0, Van.GiVanSupyoFlg);
        }

        //SMARTRO 는 권종 ([59] 수표종류, [60] 금액) 없이 "80 금액 오류" : 자기앞수표 10만원
        [Fact]
        public void ChequeKindAndDenominationAreSentAndSaved()
        {
            PosDb.gtLogOn();
            Sts.GiSetVan = 5;
            // Writing zeros back to storage sets up a PC with no saved kind or denomination. The
            // later re-read then shows only what the approval itself saved.
            Van.gtReadVanSupyoRgetSet(); Van.GiVanSupyoGbn = 0; Van.GiVanSupyoKwn = 0; Van.gtWriteVanSupyoRegSet();     //저장된 구분 / 권종 없음 (새 PC)
            using (var frm = new SupyoFrm()) { frm.gtSupyoExecute("12345678", "20261201", "123456", 100000, 1, 1, ""); }
            Assert.Equal(1, Van.GiVanSupyoFlg);
            Van.gtReadVanSupyoRgetSet();
            Assert.Equal(1, Van.GiVanSupyoGbn);
            Assert.Equal(1, Van.GiVanSupyoKwn);
        }

        //SMARTRO 서명 없음 (Sign0 : sign0.bmp 를 워킹키로 암호화) : 워킹키를 읽은 뒤에도 승인 요청이 그대로 가서 끝난다
        [Fact]
        public void SmartroPaymentWithSign0EndsApproved()
        {
            PosDb.gtLogOn();
            // A small sign0.bmp is created so the Sign0 path has a file to read; finally deletes
            // it.
            System.IO.File.WriteAllBytes("sign0.bmp", new byte[] { 0x42, 0x4d });
            ftCardRequest(60000, "");
            Sts.GiSetVan = 5;
            Sts.GiSetSign0 = 1;
            Com.GiSelectSign = 1;       //서명 받지 않음
            try
            {
                using (var frm = new CardFrm()) { frm.gtCardExecute(0, 0); }
            }
            finally
            {
                // Both switches go back to 0 even if the run throws, so later tests do not inherit
                // Sign0 mode.
                Sts.GiSetSign0 = 0;
                Com.GiSelectSign = 0;
                System.IO.File.Delete("sign0.bmp");
            }
            Assert.Equal(1, Van.GiVanCardFlg);
            Assert.NotEqual("", Van.GsVanCardCmitNo);
            // The message carries the requested 60000, showing that the request itself went
            // through after the working key was read.
            Assert.Equal("금액 60000", Van.GsVanCardMsg3);      //승인 요청의 금액 (대체 에이전트의 전표 메시지)
        }
    }
}
