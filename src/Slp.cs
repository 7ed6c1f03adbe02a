/*
 * Runs the sale screen's chit keys. Each method checks whether the sale lines in Pan hold items,
 * then either writes them as a wait, delivery or print chit, or opens a lookup form and acts on
 * the choice that form leaves in Com globals. Com search-mode flags are set before a lookup form
 * opens and reset to 0 after it closes. gtWatHelpAfter and ftWatRecall turn a chosen wait chit
 * back into sale lines through gtWatGodsToSpr.
 */
using System.Windows.Forms;

namespace MS
{
    // 판매 화면의 전표 키 : 대기 / 대기 불러오기, 배달, 화면출력, 반품, 외상입금 (Pan 의 전표 쓰기 / 읽기, 조회 화면)
    public static class Slp
    {
        private static void ftShowForm(Form dlg)
        {
            // The form is disposed once its modal loop ends, so callers can read its results only
            // from the globals it set.
            using (dlg) { dlg.ShowDialog(); }
        }

        //메인 화면의 조회 화면 : 고른 전표는 닫힌 뒤 출력한다 (영수증 / 대기 / 배달 / 화면 / 현금영수증)
        public static Form goHelpFrm(Form frm, System.Action oAfter)
        {
            Com.GiChitSearch = 0;
            Com.GiPanHelpSelt = 0;
            // Disposed, not Closed, so oAfter runs after the form is torn down; with a null oAfter
            // only the two flags are changed.
            if (oAfter != null) frm.Disposed += (s, e) => oAfter();
            return frm;
        }

        //대기 : 판매 줄이 있으면 대기전표로 쓰고 지운다. 없으면 대기전표 조회 (WatHelpFrm) 에서 골라 판매 줄로 불러온다
        public static void gtWatChit(SaleFrm oSale)
        {
            oSale.gtDisplay();
            if (Pan.giSprVarsCount() != 0)
            {
                Pan.gtWriteWatChit_Cs(0);
                Pan.gtSprVarsClear();
                oSale.gtDisplay();
                return;
            }
            Com.GiChitSearch = 0;
            ftShowForm(new WatHelpFrm());
            gtWatHelpAfter(oSale);
        }

        //대기전표 조회 (WatHelpFrm) 가 닫힌 뒤 : F3 배달출력은 배달전표 출력, F4 상품출력은 대기전표 출력,
        //불러오기는 판매 줄로 (메인 화면에서 열었으면 (oSale null) 판매 화면을 열어 불러온다)
        public static void gtWatHelpAfter(SaleFrm oSale)
        {
            // This is checked before the selection test, so a delivery print chosen in the lookup
            // still happens when no wait chit was picked.
            if (Com.GiDlvSeltFlg == 1) Prt.gtPrintBdlChit(Dpn.Bct.GsBctDate, Dpn.Bct.GiBctChtNo, 0);
            // An empty date or chit number 0 means the lookup closed without a choice.
            if (Com.GsWatHelpDate == "" || Com.GoWatHelpChtNo == 0) return;
            // The values are copied to locals because, when a new SaleFrm is opened, the recall
            // runs later from its Shown handler.
            string sDate = Com.GsWatHelpDate;
            int oChtNo = Com.GoWatHelpChtNo;
            if (Com.GiWatHelpPrint == 1)
            {
                Prt.gtPrintWatChit(sDate, oChtNo, 1);
                return;
            }
            if (oSale == null)
            {
                using (SaleFrm oNew = new SaleFrm())
                {
                    // The recall runs from Shown, once the new form is displayed; ShowDialog
                    // blocks until the form closes and the using then disposes it.
                    oNew.Shown += (s, e) => ftWatRecall(oNew, sDate, oChtNo);
                    oNew.ShowDialog();
                }
                return;
            }
            ftWatRecall(oSale, sDate, oChtNo);
        }

        private static void ftWatRecall(SaleFrm oSale, string sDate, int oChtNo)
        {
            // A failed read leaves the sale lines and the stored wait chit untouched.
            if (!Pan.gbReadWatChit_Cs(sDate, oChtNo)) return;
            gtWatGodsToSpr();
            // The local delete takes year, month and day from Dpn.Wct, while the main-database
            // delete below uses sDate together with Dpn.Wct.GiWctPosNo.
            Dpn.gtUpdateWatChitCs_Del(Dpn.Wct.GiWctYear, Dpn.Wct.GiWctMon, Dpn.Wct.GiWctDay, oChtNo);     //불러온 대기전표는 삭제 표시 (○)
            if (Com.GiOnLineChk == 1) Dpn.gtUpdateWatChitMain_Del(sDate, Dpn.Wct.GiWctPosNo, oChtNo);     //메인의 것도 (전체대기)
            oSale.gtDisplay();
        }

        //대기품목 (Wcg) -> 판매 줄 (Pan.GxSpr..) : Pan.gtWriteWatChit_Cs 의 반대
        public static void gtWatGodsToSpr()
        {
            Pan.gtSprVarsClear();
            int j1 = 0;
            for (int i1 = 1; i1 <= 210; i1++)
            {
                Dpn.TWatGodsCs w = Dpn.Wcg[i1];
                if (w.GcWcgGdsKey == 0) continue;
                j1++;
                // Each Wcg field maps one to one to a Spr array at the packed index. A few names
                // differ, such as GcWcgGdsDanga into GcSprMeip and GcWcgGdsMech into GcSprMech, so
                // a field added to a line must be added on both sides.
                Pan.GcSprGdsKey[j1] = w.GcWcgGdsKey; Pan.GcSprGdsNo[j1] = w.GcWcgGdsNo; Pan.GsSprBarcode[j1] = w.GsWcgGdsBarcode;
                Pan.GsSprGdsName[j1] = w.GsWcgGdsName; Pan.GsSprGdsKyg[j1] = w.GsWcgGdsKyg;
                Pan.GcSprSu[j1] = w.GcWcgSu; Pan.GcSprDanga[j1] = w.GcWcgDanga; Pan.GcSprHab[j1] = w.GcWcgHab;
                Pan.GcSprPanme[j1] = w.GcWcgPanme; Pan.GsSprBigo[j1] = w.GsWcgBigo; Pan.GcSprDc[j1] = w.GcWcgDc;
                Pan.GiSprGdsTax[j1] = w.GiWcgTax; Pan.GiSprGdsJul[j1] = w.GiWcgJul; Pan.GiSprCstNot[j1] = w.GiWcgGdsCstNot;
                Pan.GiSprBsnNo[j1] = w.GiWcgBsnNo; Pan.GcSprBsnSu[j1] = w.GcWcgBsnSu; Pan.GcSprBsnGum[j1] = w.GcWcgBsnGum;
                Pan.GcSprMeip[j1] = w.GcWcgGdsDanga; Pan.GcSprMech[j1] = w.GcWcgGdsMech; Pan.GcSprMeip2[j1] = w.GcWcgGdsDanga2; Pan.GcSprMech2[j1] = w.GcWcgGdsMech2;
                Pan.GcSprGdsPoint[j1] = w.GcWcgGdsPoint; Pan.GcSprGdsYsIrt[j1] = w.GcWcgGdsYsIrt;
                Pan.GcSprOrgDanga[j1] = w.GcWcgOrgDanga; Pan.GcSprOrgHab[j1] = w.GcWcgOrgHab;
                Pan.GcSprSleGodsKey[j1] = w.GcWcgSleGodsKey; Pan.GcSprSleGodsGdsAmt[j1] = w.GcWcgSleGodsGdsAmt; Pan.GcSprSleGodsGdsComp[j1] = w.GcWcgSleGodsGdsComp;
                Pan.GiSprSleGodsPNot[j1] = w.GiWcgSleGodsPNot; Pan.GcSprSleGodsPRat[j1] = w.GcWcgSleGodsPRat; Pan.GcSprSlgDanga[j1] = w.GcWcgSlgDanga; Pan.GcSprSlgHab[j1] = w.GcWcgSlgHab;
                Pan.GcSprSleAppsKey[j1] = w.GcWcgSleAppsKey; Pan.GiSprSleAppsSel[j1] = w.GiWcgSleAppsSel; Pan.GcSprSleAppsGdsAmt[j1] = w.GcWcgSleAppsGdsAmt;
                Pan.GcSprSleAppsGdsComp[j1] = w.GcWcgSleAppsGdsComp; Pan.GiSprSleAppsPNot[j1] = w.GiWcgSleAppsPNot; Pan.GcSprSlaDanga[j1] = w.GcWcgSlaDanga; Pan.GcSprSlaHab[j1] = w.GcWcgSlaHab;
                Pan.GcSprSleCoupKey[j1] = w.GcWcgSleCoupKey; Pan.GcSprSleCoupGdsAmt[j1] = w.GcWcgSleCoupGdsAmt; Pan.GcSprSleCoupGdsComp[j1] = w.GcWcgSleCoupGdsComp;
                Pan.GcSprSlcDanga[j1] = w.GcWcgSlcDanga; Pan.GcSprSlcHab[j1] = w.GcWcgSlcHab; Pan.GcSprSlrDanga[j1] = w.GcWcgSlrDanga; Pan.GcSprSlrHab[j1] = w.GcWcgSlrHab;
                Pan.GcSprCmsGodsKey[j1] = w.GcWcgCmsGodsKey; Pan.GcSprCmsGodsGdsAmt[j1] = w.GcWcgCmsGodsGdsAmt; Pan.GcSprCmsGodsGdsComp[j1] = w.GcWcgCmsGodsGdsComp;
                Pan.GcSprCmgDanga[j1] = w.GcWcgCmgDanga; Pan.GcSprCmgHab[j1] = w.GcWcgCmgHab;
            }
        }

        //배달 : 판매 줄이 있으면 배달전표로 쓰고 출력한다. 없으면 판매전표 조회에서 골라 배달전표 (DlvSeltFrm)
        public static void gtBdlChit(SaleFrm oSale)
        {
            oSale.gtDisplay();
            if (Pan.giSprVarsCount() != 0)
            {
                Pan.gtWriteBdlChit_Cs();
                // The log entry, code 301, is written after gtWriteBdlChit_Cs and takes its date
                // and chit number from Dpn.Bct.
                Pwt.gtWritePosLogs_Main(301, "배달전표", Pan.gsPanLogs_BdlChit(), Dpn.Bct.GsBctDate, Dpn.Bct.GiBctChtNo, 0);
                Prt.gtPrintBdlChit(Dpn.Bct.GsBctDate, Dpn.Bct.GiBctChtNo, 0);
                Pan.gtSprVarsClear();
                oSale.gtDisplay();
                return;
            }
            // Search mode 9 is in force only while PanHelpFrm is open and is reset to 0 after it
            // closes.
            Com.GiChitSearch = 9;
            Com.GiPanHelpSelt = 0;
            ftShowForm(new PanHelpFrm());
            Com.GiChitSearch = 0;
            if (Com.GiDlvSeltFlg == 1) Prt.gtPrintBdlChit(Dpn.Bct.GsBctDate, Dpn.Bct.GiBctChtNo, 0);
        }

        //화면출력 : 판매 줄을 출력전표로 쓰고 출력한다 (판매 줄은 그대로)
        public static void gtPrtChit(SaleFrm oSale)
        {
            oSale.gtDisplay();
            // Unlike the other keys, the sale lines are neither cleared nor redisplayed after
            // printing.
            if (Pan.giSprVarsCount() == 0) return;
            Pan.gtWritePrtChit_Cs();
            Prt.gtPrintPrtChit(Dpn.Prt.GsPrtDate, Dpn.Prt.GiPrtChtNo, 0);
        }

        //반품 (iWrite -1) / 외상입금 (-2) : 판매전표 조회 (PanHelpFrm) 에서 고른 전표를 읽어 계산하기 (CashFrm)
        public static void gtPanChitCash(SaleFrm oSale, int iWrite)
        {
            // Return and receivable payment start only from an empty sale screen.
            if (Pan.giSprVarsCount() != 0) return;
            // -1 selects search mode 5 and help mode 1; any other value, including -2, selects 7
            // and 2.
            Com.GiChitSearch = (iWrite == -1) ? 5 : 7;
            Com.GiPanHelpSelt = (iWrite == -1) ? 1 : 2;
            ftShowForm(new PanHelpFrm());
            Com.GiChitSearch = 0;
            // If nothing was chosen or the read fails, the help mode is cleared and the method
            // stops before CashFrm opens.
            if (Com.GsPanHelpDate == "" || Com.GoPanHelpChtNo == 0 || !Pan.gbReadPanChit_Cs(Com.GsPanHelpDate, Com.GoPanHelpChtNo))
            {
                Com.GiPanHelpSelt = 0;
                return;
            }
            Com.GiPanHelpSelt = 0;
            if (iWrite == -1)
            {
                Pan.gtReversePanChit_Cs();
                Pan.gtSetPanChitNowDate();
            }
            if (iWrite == -2)
            {
                //외상입금 : 계산하기는 합계 - 외상을 받을 금액으로 하고, -2 에서는 거래처 잔액을 읽지 않는다 : 지금 잔액과 입금 뒤 잔액을 넘긴다
                int oTrsNo = 0; string sTrsName = "";
                Cde.gtReadTrsCodeMisu(Dpn.Pct.GcPctTrsKey, 0, ref oTrsNo, ref sTrsName, ref Dpn.Pct.GcPctTrsYMisu, ref Dpn.Pct.GcPctTrsCMisu);
                // Example: a current balance of 50,000 and credit on the chit of 20,000 give
                // 30,000 as the balance after payment, and the chit's credit is then zeroed.
                Dpn.Pct.GcPctTrsNMisu = Dpn.Pct.GcPctTrsCMisu - Dpn.Pct.GcPctOisang;
                Dpn.Pct.GcPctOisang = 0;
            }
            Com.GiCashExecWrite = iWrite;
            ftShowForm(new CashFrm());
            oSale.gtDisplay();
        }
    }
}
