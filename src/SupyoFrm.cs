/*
 * Collects check details, stores them in Van's shared fields, and opens the terminal lookup form
 * chosen by Sts.GiSetVan. That form's outcome comes back in Van.GiVanSupyoDanFlg, which
 * gtSupyoExecute turns into Van.GiVanSupyoFlg. On success the form closes; on failure it shows the
 * terminal's messages. The constructor pre-fills the inputs from Van after gtReadVanSupyoRgetSet.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
    // 수표 조회 : 수표번호, 발행일, 계좌번호, 금액, 구분 (1 자기앞수표, 2 가계수표), 권종 (1 10만 ~ 4 100만원 이하), 가계수표의 발행인번호를
    //             받아 설정된 VAN 의 단말기 화면 (VanSupyoFrm, NICE 는 VanSupyoNiceFrm) 으로 조회한다. 정상 수표면 Van.GiVanSupyoFlg = 1
    public class SupyoFrm : Form
    {
        /// <summary>
        /// Inputs in label order: 0 number, 1 date, 2 account, 3 amount, 4 type and 5 denomination
        /// (both drop-downs), 6 issuer number.
        /// </summary>
        private Control[] fTxt = new Control[7];
        private Label MessageLbl;

        public SupyoFrm()
        {
            string[] sName = { "수표번호", "발행일", "계좌번호", "금액", "구분", "권종", "발행인번호" };
            for (int i = 0; i < 7; i++)
            {
                Controls.Add(new Label { Location = new Point(15, 18 + i * 28), Size = new Size(70, 20), Text = sName[i] });
                fTxt[i] = (i == 4 || i == 5) ? new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList } : (Control)new TextBox();
                fTxt[i].Location = new Point(90, 15 + i * 28); fTxt[i].Size = new Size(180, 21);
                Controls.Add(fTxt[i]);
            }
            ((ComboBox)fTxt[4]).Items.AddRange(new object[] { "자기앞수표", "가계수표" });
            ((ComboBox)fTxt[5]).Items.AddRange(new object[] { "10만원 이하", "30만원 이하", "50만원 이하", "100만원 이하" });
            Van.gtReadVanSupyoRgetSet();    //수표 구분 / 권종, 지난 입력값
            // The drop-downs below turn stored 1-based codes into 0-based indexes and fall back to
            // the first item when the value is out of range. For example, type 2 selects index 1,
            // denomination 3 selects index 2, and denomination 7 selects index 0.
            fTxt[0].Text = Van.GsVanSupyoNo; fTxt[1].Text = Van.GsVanSupyoDate; fTxt[2].Text = Van.GsVanSupyoKyeja; fTxt[6].Text = Van.GsVanSupyoJumin;
            ((ComboBox)fTxt[4]).SelectedIndex = (Van.GiVanSupyoGbn == 2) ? 1 : 0;
            ((ComboBox)fTxt[5]).SelectedIndex = (Van.GiVanSupyoKwn >= 1 && Van.GiVanSupyoKwn <= 4) ? Van.GiVanSupyoKwn - 1 : 0;
            MessageLbl = new Label { Location = new Point(15, 214), Size = new Size(260, 36), ForeColor = Color.Red };
            Button EnterBtn = new Button { Location = new Point(15, 254), Size = new Size(125, 34), Text = "조회" };
            Button ExitBtn = new Button { Location = new Point(150, 254), Size = new Size(125, 34), Text = "닫기" };
            // Adding 1 turns the indexes back into codes, so the second type item sends 2.
            EnterBtn.Click += (s, e) => gtSupyoExecute(Str.gsTrim(fTxt[0].Text), Str.gsTrim(fTxt[1].Text), Str.gsTrim(fTxt[2].Text), Str.gcValue(fTxt[3].Text),
                ((ComboBox)fTxt[4]).SelectedIndex + 1, ((ComboBox)fTxt[5]).SelectedIndex + 1, Str.gsTrim(fTxt[6].Text));
            ExitBtn.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { MessageLbl, EnterBtn, ExitBtn });
            AcceptButton = EnterBtn;
            ClientSize = new Size(290, 299);
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "수표 조회";
        }

        public void gtSupyoExecute(string sNo, string sDate, string sKyeja, decimal cHab, int iGbn, int iKwn, string sJumin)
        {
            Van.GsVanSupyoNo = sNo;
            Van.GsVanSupyoDate = sDate;
            Van.GsVanSupyoKyeja = sKyeja;
            Van.GcVanSupyoHab = cHab;
            Van.GiVanSupyoGbn = iGbn;
            Van.GiVanSupyoKwn = iKwn;
            Van.GsVanSupyoJumin = sJumin;
            Van.gtWriteVanSupyoRegSet();
            // The flag is cleared before the dialog so a 1 left from an earlier lookup cannot pass
            // as success.
            Van.GiVanSupyoDanFlg = 0;
            // Sts.GiSetVan 9 picks VanSupyoNiceFrm and any other value picks VanSupyoFrm; the
            // using disposes the form after its modal loop.
            using (Form dlg = (Sts.GiSetVan == 9) ? (Form)new VanSupyoNiceFrm() : new VanSupyoFrm()) { dlg.ShowDialog(); }
            if (Van.GiVanSupyoDanFlg == 1)
            {
                Van.GiVanSupyoFlg = 1;
                Close();
                return;
            }
            // On failure the form stays open, showing the three terminal messages joined and
            // trimmed, so the user can correct the inputs and retry.
            Van.GiVanSupyoFlg = 0;
            MessageLbl.Text = "* 수표 조회 오류 : " + Str.gsTrim(Van.GsVanSupyoMsg1 + " " + Van.GsVanSupyoMsg2 + " " + Van.GsVanSupyoMsg3);
        }
    }
}
