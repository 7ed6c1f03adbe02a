/*
 * Takes the issue number and the personal/business choice for one cash receipt and stores them in
 * shared Van fields. It then opens the terminal approval screen, a separate screen for one VAN
 * setting, or a screen for manual entry. A stored original approval number switches the dialog
 * into cancel mode. The approval screens report back through Van flags, which decide whether this
 * form closes with GiVanMoneyFlg 1 or stays open showing the rejection message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
    // 현금영수증 : 발행번호 (휴대폰 / 사업자번호), 개인 / 사업자를 받아 설정된 VAN 의 단말기 화면으로 승인하거나 (VanMoneyFrm, NICE 는 VanMoneyNiceFrm)
    //              이미 발행한 영수증을 직접 입력한다 (VanMoneyEdtFrm). 승인이면 Van.GiVanMoneyFlg = 1
    public class MoneyFrm : Form
    {
        private TextBox MnyNoTxt;
        private CheckBox MnySaupChk;
        private Label MessageLbl;

        public MoneyFrm()
        {
            // Cancel mode follows only from a non-empty original approval number. It changes the
            // title and button text, and it locks the business checkbox.
            bool bCancel = (Van.GsVanMoneyOrgCmitNo ?? "") != "";
            Controls.Add(new Label { Location = new Point(15, 15), Size = new Size(300, 24), Font = new Font(Font.FontFamily, 12F, FontStyle.Bold), Text = (bCancel ? "현금영수증 취소 " : "현금영수증 ") + Vlu.gsCurToStr140(Van.GcVanMoneyHab).Trim() + " 원" });
            Controls.Add(new Label { Location = new Point(15, 50), Size = new Size(70, 20), Text = "발행번호" });
            MnyNoTxt = new TextBox { Location = new Point(90, 47), Size = new Size(150, 21), Text = Van.GsVanMoneyNo ?? "" };
            MnySaupChk = new CheckBox { Location = new Point(250, 47), Size = new Size(70, 21), Text = "사업자", Checked = Van.GiVanMoneySaupChk == 1, Enabled = !bCancel };
            MessageLbl = new Label { Location = new Point(15, 78), Size = new Size(310, 40), ForeColor = Color.Red };
            Button EnterBtn = new Button { Location = new Point(15, 125), Size = new Size(95, 34), Text = bCancel ? "취소 요청" : "승인 요청" };
            Button EdtBtn = new Button { Location = new Point(120, 125), Size = new Size(95, 34), Text = "직접 입력" };
            Button ExitBtn = new Button { Location = new Point(225, 125), Size = new Size(95, 34), Text = "닫기" };
            // Both buttons send the trimmed number and the checkbox state. Only the last argument
            // picks terminal approval (0) or manual entry (1).
            EnterBtn.Click += (s, e) => gtMoneyExecute(Str.gsTrim(MnyNoTxt.Text), MnySaupChk.Checked ? 1 : 0, 0);
            EdtBtn.Click += (s, e) => gtMoneyExecute(Str.gsTrim(MnyNoTxt.Text), MnySaupChk.Checked ? 1 : 0, 1);
            ExitBtn.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { MnyNoTxt, MnySaupChk, MessageLbl, EnterBtn, EdtBtn, ExitBtn });
            // Pressing Enter acts as the approve or cancel request.
            AcceptButton = EnterBtn;
            ClientSize = new Size(335, 170);
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "현금영수증";
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gtMoneyExecute
        // Purpose   : iEdt 0 : VAN 승인 / 취소, 1 : 직접 입력 (VanMoneyEdtFrm)
        //---------------------------------------------------------------------------------------
        public void gtMoneyExecute(string sNo, int iSaupChk, int iEdt)
        {
            Van.GsVanMoneyNo = sNo;
            Van.GiVanMoneySaupChk = iSaupChk;
            // Recomputed from the same original number, so 1 means cancel and 0 means approve.
            Van.GiVanMoneyExecute = ((Van.GsVanMoneyOrgCmitNo ?? "") != "") ? 1 : 0;
            // Both result flags are cleared before the dialog opens, so a success left over from
            // an earlier attempt cannot be read as this one.
            Van.GiVanMoneyDanFlg = 0;
            Van.GiVanMoneyEdtFlg = 0;
            // Manual entry takes priority. Otherwise GiSetVan 9 picks its own approval form and
            // every other value uses VanMoneyFrm.
            using (Form dlg = (iEdt == 1) ? new VanMoneyEdtFrm() : (Sts.GiSetVan == 9) ? (Form)new VanMoneyNiceFrm() : new VanMoneyFrm()) { dlg.ShowDialog(); }
            // Either flag counts as success: terminal approval (DanFlg) or manual entry (EdtFlg).
            if (Van.GiVanMoneyDanFlg == 1 || Van.GiVanMoneyEdtFlg == 1)
            {
                Van.GiVanMoneyFlg = 1;
                Close();
                return;
            }
            // On failure the form stays open with the number still entered, so the user can retry.
            // The three VAN messages are joined and trimmed.
            Van.GiVanMoneyFlg = 0;
            MessageLbl.Text = "* 현금영수증 승인 거절 : " + Str.gsTrim(Van.GsVanMoneyMsg1 + " " + Van.GsVanMoneyMsg2 + " " + Van.GsVanMoneyMsg3);
        }
    }
}
