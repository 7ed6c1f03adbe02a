using System;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
    // 판매 화면 : 바코드 / 상품번호 입력 -> 상품 읽기 (Cdf, Cde) -> 판매 줄 (Pan.gtSprVarsMove) -> 계산 (CashFrm)
    public class SaleFrm : Form
    {
        internal TextBox BarcodeTxt;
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
            BarcodeTxt.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { gtAddGoods(Str.gsTrim(BarcodeTxt.Text)); BarcodeTxt.Text = ""; } };
            SprGrd.Dock = DockStyle.Fill;
            SprGrd.ReadOnly = true;
            SprGrd.AllowUserToAddRows = false;
            SprGrd.RowHeadersVisible = false;
            SprGrd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            foreach (string sCol in new[] { "No", "바코드", "상품명", "규격", "수량", "단가", "금액", "비고" }) SprGrd.Columns.Add(sCol, sCol);
            TotHabLbl.Dock = DockStyle.Bottom;
            TotHabLbl.Height = 36;
            TotHabLbl.Font = new Font(Font.FontFamily, 16F, FontStyle.Bold);
            TotHabLbl.TextAlign = ContentAlignment.MiddleRight;
            KeyPnl.Dock = DockStyle.Right;
            KeyPnl.Width = 130;
            ftAddKey("계산", ftCashExecute);
            ftAddKey("상품 조회", () => { Com.GsGdsHelpSeek = Str.gsTrim(BarcodeTxt.Text); ftShowForm(new GdsHelpFrm()); gtAddGoodsKey(Com.GcGdsHelpKey, ""); });
            ftAddKey("단축 상품", () => { ftShowForm(new GdsSelectFrm()); gtAddGoodsKey(Com.GcGdsSeltectKey, ""); });
            ftAddKey("상품 등록", () => ftShowForm(new GdsInstFrm()));
            ftAddKey("전체 취소", () => { Pan.gtSprVarsClear(); gtDisplay(); });
            ftAddKey("대기", () => Slp.gtWatChit(this));
            ftAddKey("배달", () => Slp.gtBdlChit(this));
            ftAddKey("화면출력", () => Slp.gtPrtChit(this));
            ftAddKey("반품", () => Slp.gtPanChitCash(this, -1));
            ftAddKey("외상입금", () => Slp.gtPanChitCash(this, -2));
            ftAddKey("닫기", Close);
            Controls.Add(SprGrd);
            Controls.Add(KeyPnl);
            Controls.Add(TotHabLbl);
            Controls.Add(BarcodeTxt);
            ClientSize = new Size(900, 560);
            Name = "SaleFrm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "판매";
            Load += (s, e) => { Pan.gtSprVarsClear(); gtDisplay(); };
            Shown += (s, e) => BarcodeTxt.Focus();
        }

        private static void ftShowForm(Form dlg)
        {
            using (dlg) { dlg.ShowDialog(); }
        }

        private void ftAddKey(string sText, Action oRun)
        {
            Button btn = new Button();
            btn.Size = new Size(120, 50);
            btn.Text = sText;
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
            if (cKey == 0 && sBar.Length <= 10 && Str.gsGetNumber(sBar) == sBar)
            {
                cKey = Cdf.gcGdsNoToGdsKey(Str.gcValue(sBar));     //상품번호 : 바코드는 상품의 것
                if (cKey != 0) sBar = "";
            }
            if (cKey == 0)
            {
                Com.GsErrTitle = "등록되지 않은 상품";
                Com.GsErrBarcode = sBar;
                Com.GiErrCount = 0;
                ftShowForm(new GdsNewFrm());
                return;
            }
            gtAddGoodsKey(cKey, sBar);
        }

        //상품 키로 읽어 판매 줄에 넣는다
        public void gtAddGoodsKey(decimal cKey, string sBar)
        {
            if (cKey == 0 || !Cde.gbReadGdsCode(cKey, 0)) return;
            int iLn = Pan.giSprVarsLast();
            if (Pan.GsSprBarcode[iLn] != "") return;    // 210 줄 가득 참
            Pan.gtSprVarsMove(iLn, sBar);
            gtDisplay();
        }

        //판매 줄 합계 (Pan.GcTot...) 와 화면 표시
        public void gtDisplay()
        {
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
                SprGrd.Rows.Add(i, Pan.GsSprBarcode[i], Pan.GsSprGdsName[i], Pan.GsSprGdsKyg[i], Vlu.gsCurToStr140(Pan.GcSprSu[i]).Trim(),
                    Vlu.gsCurToStr140(Pan.GcSprDanga[i]).Trim(), Vlu.gsCurToStr140(Pan.GcSprHab[i]).Trim(), Pan.GsSprBigo[i]);
            }
            TotHabLbl.Text = "수량 " + Vlu.gsCurToStr140(Pan.GcTotSu).Trim() + "   합계 " + Vlu.gsCurToStr140(Pan.GcTotHab).Trim() + " 원 ";
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gtCashExecute
        // Purpose   : 계산 : 판매 전표로 옮기고 (Pan.gtMovePanChit_Cs) 계산하기 (CashFrm) 를 연다. 끝나면 판매 줄을 지운다
        //---------------------------------------------------------------------------------------
        private void ftCashExecute()
        {
            if (Pan.giSprVarsCount() == 0) return;
            gtDisplay();
            Pan.gtMovePanChit_Cs();
            Com.GiCashExecWrite = 0;
            using (CashFrm dlg = new CashFrm()) { dlg.ShowDialog(); }
            if (Com.GiCashExecWrite == 1)
            {
                Pan.gtSprVarsClear();
                gtDisplay();
            }
        }
    }
}
