/*
 * Runs a till sale screen whose sale lines live in the static Pan arrays, numbered 1 to 210, and
 * not in the grid. The grid and total label are rebuilt from those arrays by gtDisplay after each
 * change. A scanned code goes from gtAddGoods to gtAddGoodsKey, which either merges it into a
 * matching line or fills a new line and runs the discount steps on it. The Cash key adds the
 * customer coupon, moves the sale to the chit and opens CashFrm, and clears the sale only if
 * CashFrm reports it was written. Each dialog gets its input from static Com fields set before
 * ShowDialog and returns its result in Com fields read after it closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
    // 판매 화면 : 바코드 / 상품번호 입력 -> 상품 읽기 (Cdf, Cde) -> 판매 줄 (Pan.gtSprVarsMove) -> 할인 (Slw, Slg, Slh, Sla) -> 계산 (CashFrm)
    public class SaleFrm : Form
    {
        internal TextBox BarcodeTxt;
        /// <summary>
        /// Only displays the lines; gtDisplay clears and refills it from Pan each time, so editing
        /// its rows changes nothing in the sale.
        /// </summary>
        internal DataGridView SprGrd;
        internal Label TotHabLbl;
        private FlowLayoutPanel KeyPnl;

        public SaleFrm()
        {
            BarcodeTxt = new TextBox();
            SprGrd = new DataGridView();
            TotHabLbl = new Label();
            KeyPnl = new FlowLayoutPanel();
            BarcodeTxt.Dock = DockStyle.Top;
            BarcodeTxt.Font = new Font(Font.FontFamily, 14F);
            // The box is emptied after every Enter, even when no goods were found, so the next
            // scan starts clean.
            BarcodeTxt.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { gtAddGoods(Str.gsTrim(BarcodeTxt.Text)); BarcodeTxt.Text = ""; } };
            SprGrd.Dock = DockStyle.Fill;
            SprGrd.ReadOnly = true;
            SprGrd.AllowUserToAddRows = false;
            SprGrd.RowHeadersVisible = false;
            SprGrd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Column order must match the values passed to Rows.Add in gtDisplay.
            foreach (string sCol in new[] { "No", "바코드", "상품명", "규격", "수량", "단가", "금액", "비고" }) SprGrd.Columns.Add(sCol, sCol);
            TotHabLbl.Dock = DockStyle.Bottom;
            TotHabLbl.Height = 36;
            TotHabLbl.Font = new Font(Font.FontFamily, 16F, FontStyle.Bold);
            TotHabLbl.TextAlign = ContentAlignment.MiddleRight;
            KeyPnl.Dock = DockStyle.Right;
            KeyPnl.Width = 255;
            ftAddKey("계산", ftCashExecute);
            // The seek text goes in through Com.GsGdsHelpSeek and the chosen key comes back in
            // Com.GcGdsHelpKey; a key of 0 makes gtAddGoodsKey return without adding a line.
            ftAddKey("상품 조회", () => { Com.GsGdsHelpSeek = Str.gsTrim(BarcodeTxt.Text); ftShowForm(new GdsHelpFrm()); gtAddGoodsKey(Com.GcGdsHelpKey, ""); });
            ftAddKey("단축 상품", () => { gtKeyGoods(Str.giValue(Str.gsTrim(BarcodeTxt.Text))); BarcodeTxt.Text = ""; });
            ftAddKey("상품 등록", () => ftShowForm(new GdsInstFrm()));
            ftAddKey("고객", gtCstHelp);
            ftAddKey("거래처", gtTrsHelp);
            // Only the sale lines are cleared; the chosen customer and trade partner stay.
            ftAddKey("전체 취소", () => { Pan.gtSprVarsClear(); gtDisplay(); });
            ftAddKey("대기", () => Slp.gtWatChit(this));
            ftAddKey("배달", () => Slp.gtBdlChit(this));
            ftAddKey("화면출력", () => Slp.gtPrtChit(this));
            ftAddKey("반품", () => Slp.gtPanChitCash(this, -1));
            ftAddKey("외상입금", () => Slp.gtPanChitCash(this, -2));
            ftAddKey("닫기", Close);
            // SprGrd, docked Fill, is added first, so it gets only the space the top box, right
            // key panel and bottom label leave.
            Controls.Add(SprGrd);
            Controls.Add(KeyPnl);
            Controls.Add(TotHabLbl);
            Controls.Add(BarcodeTxt);
            ClientSize = new Size(1000, 560);
            Name = "SaleFrm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "판매";
            // Each time the form is opened it starts with no lines and no customer or trade
            // partner.
            Load += (s, e) => { Pan.gtSprVarsClear(); ftCstTrsClear(); gtDisplay(); };
            Shown += (s, e) => BarcodeTxt.Focus();
        }

        private static void ftShowForm(Form dlg)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // disposes it.
            using (dlg) { dlg.ShowDialog(); }
        }

        private void ftAddKey(string sText, Action oRun)
        {
            Button btn = new Button();
            btn.Size = new Size(120, 50);
            btn.Text = sText;
            // Focus goes back to the barcode box after every key, so scanning can go on without a
            // click.
            btn.Click += (s, e) => { oRun(); BarcodeTxt.Focus(); };
            KeyPnl.Controls.Add(btn);
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gtAddGoods
        // Purpose   : 바코드 또는 상품번호로 상품을 찾아 판매 줄에 넣는다. 없는 바코드는 바코드 오류 화면 (GdsNewFrm)
        //---------------------------------------------------------------------------------------
        public void gtAddGoods(string sBar)
        {
            if (sBar == "") return;
            decimal cKey = Cdf.gcGdsBarcodeSeek(sBar);
            // Only when the barcode lookup gives 0, the text has at most 10 characters and
            // Str.gsGetNumber leaves it unchanged is it tried as a goods number; for example
            // "12345" that is not a barcode is read as goods number 12345.
            if (cKey == 0 && sBar.Length <= 10 && Str.gsGetNumber(sBar) == sBar)
            {
                cKey = Cdf.gcGdsNoToGdsKey(Str.gcValue(sBar));     //상품번호 : 바코드는 상품의 것
                if (cKey != 0) sBar = "";
            }
            if (cKey == 0)
            {
                // GdsNewFrm reads its title and barcode from these Com fields; GiErrCount is reset
                // for each error.
                Com.GsErrTitle = "등록되지 않은 상품";
                Com.GsErrBarcode = sBar;
                Com.GiErrCount = 0;
                ftShowForm(new GdsNewFrm());
                return;
            }
            gtAddGoodsKey(cKey, sBar);
        }

        //상품 키로 읽어 판매 줄에 넣고 할인 규칙을 적용한다
        public void gtAddGoodsKey(decimal cKey, string sBar)
        {
            if (cKey == 0 || !Cde.gbReadGdsCode(cKey, 0)) return;
            // When merging is allowed and the user agrees, the quantity is added to the existing
            // line and no new line or discount lookup follows.
            if (Sts.GiSetGdsAddNot == 0 && ftAddSameGoods(cKey)) { gtDisplay(); return; }
            int iLn = Pan.giSprVarsLast();
            // If the line given already holds a barcode, there is no free line and the goods are
            // dropped with no message.
            if (Pan.GsSprBarcode[iLn] != "") return;    // 210 줄 가득 참
            Pan.gtSprVarsMove(iLn, sBar);

            //할인 단계 (상품 일괄 Slg -> 사은 Sla -> 유통 바코드 Slh(Cmg) -> 쿠폰 Slc -> Slr) 의 값은 판매가로 시작한다
            Pan.GcSprSlgDanga[iLn] = Pan.GcSprSlaDanga[iLn] = Pan.GcSprCmgDanga[iLn] = Pan.GcSprSlcDanga[iLn] = Pan.GcSprSlrDanga[iLn] = Pan.GcSprDanga[iLn];
            // Every stage starts equal to the plain price and amount, so a stage that does not
            // apply keeps the plain value; for example 2 × 1,500 sets all six amounts to 3,000.
            Pan.GcSprSlgHab[iLn] = Pan.GcSprSlaHab[iLn] = Pan.GcSprCmgHab[iLn] = Pan.GcSprSlcHab[iLn] = Pan.GcSprSlrHab[iLn] = Pan.GcSprHab[iLn];
            // The batch discount is looked up for the current customer and degree; a result of 1
            // or more means the values were loaded into the Slw fields used next.
            if (Slw.giGetSleGodsRead(Cde.CstRead.GcCcdKey, Cde.CstRead.GiCcdDegree, Pan.GcSprGdsKey[iLn]) >= 1)
            {
                Pan.GcSprSleGodsKey[iLn] = Slw.GcSlgKey;
                Slg.gtSleGodsCompute(iLn, Pan.GcSprGdsKey[iLn], Slw.GcSlgAmount, Slw.GcSlgPanme, Slw.GcSlgDc, Slw.GiSlgPNot, Slw.GcSlgPRat);
            }
            if (Slw.giGetCmsGodsRead(Pan.GsSprBarcode[iLn]) >= 1)
            {
                Slh.gtCmsGodsCompute(iLn, Slw.GcShgCodeGdsKey, Slw.GcShgCodeDcHab);
            }
            //옵션 판매 (Sla) : 행사 바코드 (SleCode SleIO=3) 의 줄은 행사 키를 갖고, 판매 중인 행사 상품 (SleGods) 을 SleSelt 방식으로 계산. 같은 행사는 한 번만
            if (Slw.giGetSleAppsRead(0, Cde.CstRead.GcCcdKey, Pan.GsSprBarcode[iLn], Pan.GcTotHab) >= 1)
            {
                // The lookup above received Pan.GcTotHab from the last gtDisplay, which does not
                // yet include this line. On a duplicate, the new line is removed and the error
                // dialog is shown.
                if (Sla.giSleAppsDuplicate(Slw.GcSlaKey, Slw.GiSlaSelt) != 0)
                {
                    Com.GsErrTitle = "이미 적용된 행사";
                    Com.GsErrBarcode = Pan.GsSprBarcode[iLn];
                    Com.GiErrCount = 0;
                    Pan.gtSprVarsClear(iLn);
                    ftShowForm(new GdsNewFrm());
                    return;
                }
                Pan.GcSprSleAppsKey[iLn] = Slw.GcSlaKey;
                Pan.GiSprSleAppsSel[iLn] = Slw.GiSlaSelt;
                // Only Selt 0 to 3 run a computation; any other value stores the keys and leaves
                // the stage prices as they are.
                if (Slw.GiSlaSelt == 0) Sla.gtSleAppsCompute_0(iLn, Slw.GcSlaKey, Slw.GiSlaPNot);
                if (Slw.GiSlaSelt == 1) Sla.gtSleAppsCompute_1(iLn, Slw.GcSlaKey);
                if (Slw.GiSlaSelt == 2) Sla.gtSleAppsCompute_2(iLn, Slw.GcSlaKey);
                if (Slw.GiSlaSelt == 3) Sla.gtSleAppsCompute_3(iLn, Slw.GcSlaKey, Slw.GiSlaPNot);
            }
            gtDisplay();
        }

        //단축 상품 (바코드 칸의 단축키 번호) : Cde.giReadKeyCode 가 1 이면 그 상품을 곧 판매, 2 (묶음, KeyCode2) 면 상품 선택 (GdsSelectFrm) 에서 고른 상품
        internal void gtKeyGoods(int iNo)
        {
            // Both key code buffers are cleared first, so data from an earlier shortcut cannot be
            // used.
            Cde.gtKeyCodeClear();
            Cde.gtKeyCode2Clear();
            // Any result other than 1 or 2 adds nothing.
            int iKey = Cde.giReadKeyCode(iNo);
            if (iKey == 1) gtAddGoodsKey(Cde.KeyRead.GcKeyGcdKey, "");
            if (iKey == 2) { ftShowForm(new GdsSelectFrm()); gtAddGoodsKey(Com.GcGdsSeltectKey, ""); }
        }

        //같은 상품 (같은 단가) 이 판매 줄에 있으면 상품 중복 합치기 (GdsRepeateFrm) : 확인이면 그 줄 수량에 더한다
        private bool ftAddSameGoods(decimal cKey)
        {
            // Only the first line with the same key and price that is not an option sale line is
            // offered for merging.
            for (int i = 1; i <= 210; i++)
            {
                if (Pan.GsSprBarcode[i] == "" || Pan.GcSprGdsKey[i] != cKey || Pan.GcSprDanga[i] != Cde.GcPanDanga || Pan.GcSprSleAppsKey[i] != 0) continue;
                Com.GsErrBarcode = Pan.GsSprBarcode[i];
                Com.GiErrGdsLine = i;
                Com.GsErrGdsName = Pan.GsSprGdsName[i];
                Com.GsErrGdsKyg = Pan.GsSprGdsKyg[i];
                Com.GcErrGdsPrice = Pan.GcSprDanga[i];
                ftShowForm(new GdsRepeateFrm());
                // Any answer other than 1 returns false, so the caller adds the goods as a new
                // line.
                if (Com.GiGdsRepYesNo != 1) return false;
                // The quantity grows by one and each amount is worked out again from its stage
                // unit price; for example, quantity 2 → 3 at 1,000 gives 3,000.
                Pan.GcSprSu[i] += 1;
                Pan.GcSprHab[i] = Vlu.gcMul(Pan.GcSprSu[i], Pan.GcSprDanga[i], 1);
                Pan.GcSprOrgHab[i] = Vlu.gcMul(Pan.GcSprSu[i], Pan.GcSprOrgDanga[i], 1);
                Pan.GcSprSlgHab[i] = Vlu.gcMul(Pan.GcSprSu[i], Pan.GcSprSlgDanga[i], 1);
                Pan.GcSprSlaHab[i] = Vlu.gcMul(Pan.GcSprSu[i], Pan.GcSprSlaDanga[i], 1);
                Pan.GcSprCmgHab[i] = Vlu.gcMul(Pan.GcSprSu[i], Pan.GcSprCmgDanga[i], 1);
                Pan.GcSprSlcHab[i] = Vlu.gcMul(Pan.GcSprSu[i], Pan.GcSprSlcDanga[i], 1);
                Pan.GcSprSlrHab[i] = Vlu.gcMul(Pan.GcSprSu[i], Pan.GcSprSlrDanga[i], 1);
                return true;
            }
            return false;
        }

        //판매 줄 합계 (Pan.GcTot...) 와 화면 표시
        public void gtDisplay()
        {
            // The totals are rebuilt from the non-empty lines only; other steps, such as the
            // option sale lookup, read these totals later.
            Pan.GcTotSu = 0; Pan.GcTotHab = 0; Pan.GcTotHabOrg = 0;
            Pan.GcTotHabSlg = 0; Pan.GcTotHabSla = 0; Pan.GcTotHabCmg = 0; Pan.GcTotHabSlc = 0; Pan.GcTotHabSlr = 0;
            SprGrd.Rows.Clear();
            for (int i = 1; i <= 210; i++)
            {
                if (Pan.GsSprBarcode[i] == "") continue;
                Pan.GcTotSu += Pan.GcSprSu[i];
                Pan.GcTotHab += Pan.GcSprHab[i];
                Pan.GcTotHabOrg += Pan.GcSprOrgHab[i];
                Pan.GcTotHabSlg += Pan.GcSprSlgHab[i];
                Pan.GcTotHabSla += Pan.GcSprSlaHab[i];
                Pan.GcTotHabCmg += Pan.GcSprCmgHab[i];
                Pan.GcTotHabSlc += Pan.GcSprSlcHab[i];
                Pan.GcTotHabSlr += Pan.GcSprSlrHab[i];
                // The first cell is the Pan line number, not the grid row, so numbers can skip
                // where a middle line is empty.
                SprGrd.Rows.Add(i, Pan.GsSprBarcode[i], Pan.GsSprGdsName[i], Pan.GsSprGdsKyg[i], Vlu.gsCurToStr140(Pan.GcSprSu[i]).Trim(),
                    Vlu.gsCurToStr140(Pan.GcSprDanga[i]).Trim(), Vlu.gsCurToStr140(Pan.GcSprHab[i]).Trim(), Pan.GsSprBigo[i]);
            }
            Text = "판매" + (Cde.CstRead.GcCcdKey != 0 ? "   고객 " + Str.gsCStr(Cde.CstRead.GcCcdNo) + " : " + Cde.CstRead.GsCcdName : "") +
                (Cde.TrsRead.GcTcdKey != 0 ? "   거래처 " + Str.gsCStr(Cde.TrsRead.GcTcdNo) + " : " + Cde.TrsRead.GsTcdName : "");
            TotHabLbl.Text = "수량 " + Vlu.gsCurToStr140(Pan.GcTotSu).Trim() + "   합계 " + Vlu.gsCurToStr140(Pan.GcTotHab).Trim() + " 원 ";
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gtCashExecute
        // Purpose   : 계산 : 판매 전표로 옮기고 (Pan.gtMovePanChit_Cs) 계산하기 (CashFrm) 를 연다. 끝나면 판매 줄을 지운다
        //---------------------------------------------------------------------------------------
        private void ftCashExecute()
        {
            // Cash does nothing when the sale has no lines.
            if (Pan.giSprVarsCount() == 0) return;
            // Refreshes the Pan totals before the coupon step and the move to the chit use them.
            gtDisplay();
            //고객 쿠폰 할인 (Slc) : 계산 전에 판매 전체에
            if (Cde.CstRead.GcCcdKey != 0 && Slw.giGetSleCoupRead(Cde.CstRead.GcCcdKey) >= 1)
            {
                // The coupon applies to the whole sale, so the totals are refreshed again before
                // the chit is filled.
                Slc.gtSleCoupCompute(Slw.GcSlcKey);
                gtDisplay();
            }
            Pan.gtMovePanChit_Cs();
            if (Dpn.Pct.GcPctTrsKey != 0) Dpn.Pct.GcPctOisang = Dpn.Pct.GcPctHab;     //거래처 판매는 외상 (거래처 미수)
            // Reset first so that only CashFrm setting it to 1 counts as written; otherwise the
            // lines stay for another try.
            Com.GiCashExecWrite = 0;
            using (CashFrm dlg = new CashFrm()) { dlg.ShowDialog(); }
            if (Com.GiCashExecWrite == 1)
            {
                Pan.gtSprVarsClear();
                ftCstTrsClear();
                gtDisplay();
            }
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gtCstHelp, gtTrsHelp
        // Purpose   : 고객 / 거래처 : 조회 화면 (CstHelpFrm / TrsHelpFrm, 매출 거래처) 에서 고른 것을 판매 중인 전표의
        //             고객 (Cde.CstRead) / 거래처 (Cde.TrsRead) 로 한다. 계산 때 Pan.gtMovePanChit_Cs 가 전표로 옮긴다
        //---------------------------------------------------------------------------------------
        internal void gtCstHelp()
        {
            // Reset before the dialog so that a cancel leaves the key at 0 and the current
            // customer unchanged.
            Com.GcCstHelpKey = 0;
            Com.GsCstHelpSeek = "";
            ftShowForm(new CstHelpFrm());
            if (Com.GcCstHelpKey != 0 && Cde.gbReadCstCode(Com.GcCstHelpKey, 0)) gtDisplay();
        }

        internal void gtTrsHelp()
        {
            Com.GcTrsHelpKey = 0;
            Com.GsTrsHelpSeek = "";
            Com.GiTrsHelpIO = 1;
            ftShowForm(new TrsHelpFrm());
            if (Com.GcTrsHelpKey != 0 && Cde.gbReadTrsCode(Com.GcTrsHelpKey, 0)) gtDisplay();
        }

        private void ftCstTrsClear()
        {
            // Used after a finished sale and on load, so each new sale starts with no customer or
            // trade partner.
            Cde.gtCstCodeClear();
            Cde.gtTrsCodeClear();
        }
    }
}
