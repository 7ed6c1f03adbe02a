/*
 * Charges or cancels the card amount in Van.GcVanCardHab through the VAN terminal form chosen by
 * Sts.GiSetVan. The mode is fixed when the form is built, and a non-empty original approval number
 * means cancellation, which also disables the 카카오 and 제로 buttons. Each button goes through
 * gtCardExecute, which writes the request into Van, runs the terminal dialog and reads the outcome
 * back from Van.GiVanCardDanFlg.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
    // 카드 결제 : CashFrm 이 넣은 금액 (Van.GcVanCardHab), 할부 (Van.GiVanCardHalbu) 로 설정된 VAN 의 단말기 화면을 열고
    //             (카카오페이 / 제로페이는 먼저 KzScanFrm 으로 바코드를 읽는다)
    //             승인 (Van.GiVanCardDanFlg = 1) 이면 Van.GiVanCardFlg = 1, 거절 / 취소면 0 으로 둔다.
    public class CardFrm : Form
    {
        private TextBox HalbuTxt;
        private Label MessageLbl;

        public CardFrm()
        {
            // A null original approval number is treated like an empty one, so it means a new
            // approval.
            bool bCancel = (Van.GsVanCardOrgCmitNo ?? "") != "";
            Controls.Add(new Label { Location = new Point(15, 15), Size = new Size(260, 24), Font = new Font(Font.FontFamily, 12F, FontStyle.Bold), Text = (bCancel ? "카드 취소 " : "카드 승인 ") + Vlu.gsCurToStr140(Van.GcVanCardHab).Trim() + " 원" });
            Controls.Add(new Label { Location = new Point(15, 50), Size = new Size(70, 20), Text = "할부(개월)" });
            HalbuTxt = new TextBox { Location = new Point(90, 47), Size = new Size(60, 21), Text = Str.gsIStr(Van.GiVanCardHalbu) };
            MessageLbl = new Label { Location = new Point(15, 78), Size = new Size(270, 40), ForeColor = Color.Red };
            Button EnterBtn = new Button { Location = new Point(15, 125), Size = new Size(125, 34), Text = bCancel ? "취소 요청" : "승인 요청" };
            Button ExitBtn = new Button { Location = new Point(150, 165), Size = new Size(125, 34), Text = "닫기" };
            Button KakaoBtn = new Button { Location = new Point(150, 125), Size = new Size(60, 34), Text = "카카오", Enabled = !bCancel };
            Button ZeroBtn = new Button { Location = new Point(215, 125), Size = new Size(60, 34), Text = "제로", Enabled = !bCancel };
            // The installment months are re-read from the text box on each click, so edits made
            // after the form opens are used.
            EnterBtn.Click += (s, e) => gtCardExecute(Str.giValue(HalbuTxt.Text), 0);
            KakaoBtn.Click += (s, e) => gtCardExecute(Str.giValue(HalbuTxt.Text), 1);
            ZeroBtn.Click += (s, e) => gtCardExecute(Str.giValue(HalbuTxt.Text), 2);
            ExitBtn.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { HalbuTxt, MessageLbl, EnterBtn, KakaoBtn, ZeroBtn, ExitBtn });
            AcceptButton = EnterBtn;
            ClientSize = new Size(290, 210);
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "카드 결제";
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gtCardExecute
        // Purpose   : 설정된 VAN (Sts.GiSetVan : 9 NICE 는 VanCardNiceFrm, 그 밖은 VanCardFrm) 으로 승인 / 취소
        //             iKaKaoZero 0 : 카드, 1 : 카카오페이, 2 : 제로페이 (KzScanFrm 으로 바코드를 읽은 뒤)
        //---------------------------------------------------------------------------------------
        public void gtCardExecute(int iHalbu, int iKaKaoZero)
        {
            Van.GiVanCardHalbu = iHalbu;
            Van.GiKaKaoZero = iKaKaoZero;
            if (iKaKaoZero != 0)
            {
                using (KzScanFrm dlg = new KzScanFrm()) { dlg.ShowDialog(); }
                // An empty barcode after the scan dialog ends the attempt here and leaves
                // Van.GiVanCardFlg and the message label unchanged.
                if (Van.GsKakaoZeroBar == "") return;
            }
            Van.GiVanCardExecute = ((Van.GsVanCardOrgCmitNo ?? "") != "") ? 1 : 0;
            // Cleared before the terminal dialog, so a dialog that closes without setting it
            // counts as not approved.
            Van.GiVanCardDanFlg = 0;
            using (Form dlg = (Sts.GiSetVan == 9) ? (Form)new VanCardNiceFrm() : new VanCardFrm()) { dlg.ShowDialog(); }
            if (Van.GiVanCardDanFlg == 1)
            {
                Van.GiVanCardFlg = 1;
                // On approval the form closes itself, and the caller sees Van.GiVanCardFlg = 1.
                Close();
                return;
            }
            Van.GiVanCardFlg = 0;
            // After a refusal the form stays open, so the installment can be changed and the
            // request sent again. The three VAN message parts are joined with spaces and trimmed.
            MessageLbl.Text = "* 카드 승인 거절 : " + Str.gsTrim(Van.GsVanCardMsg1 + " " + Van.GsVanCardMsg2 + " " + Van.GsVanCardMsg3);
        }
    }
}
