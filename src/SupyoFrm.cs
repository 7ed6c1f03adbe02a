using System;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
    // 수표 조회 : 수표번호, 발행일, 계좌번호, 금액을 받아 설정된 VAN 의 단말기 화면 (VanSupyoFrm, NICE 는 VanSupyoNiceFrm) 으로 조회한다.
    //             정상 수표면 Van.GiVanSupyoFlg = 1
    public class SupyoFrm : Form
    {
        private TextBox[] fTxt = new TextBox[4];
        private Label MessageLbl;

        public SupyoFrm()
        {
            string[] sName = { "수표번호", "발행일", "계좌번호", "금액" };
            for (int i = 0; i < 4; i++)
            {
                Controls.Add(new Label { Location = new Point(15, 18 + i * 28), Size = new Size(70, 20), Text = sName[i] });
                fTxt[i] = new TextBox { Location = new Point(90, 15 + i * 28), Size = new Size(180, 21) };
                Controls.Add(fTxt[i]);
            }
            Van.gtReadVanSupyoRgetSet();    //수표 구분 / 권종, 지난 입력값
            fTxt[0].Text = Van.GsVanSupyoNo; fTxt[1].Text = Van.GsVanSupyoDate; fTxt[2].Text = Van.GsVanSupyoKyeja;
            MessageLbl = new Label { Location = new Point(15, 130), Size = new Size(260, 36), ForeColor = Color.Red };
            Button EnterBtn = new Button { Location = new Point(15, 170), Size = new Size(125, 34), Text = "조회" };
            Button ExitBtn = new Button { Location = new Point(150, 170), Size = new Size(125, 34), Text = "닫기" };
            EnterBtn.Click += (s, e) => gtSupyoExecute(Str.gsTrim(fTxt[0].Text), Str.gsTrim(fTxt[1].Text), Str.gsTrim(fTxt[2].Text), Str.gcValue(fTxt[3].Text));
            ExitBtn.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { MessageLbl, EnterBtn, ExitBtn });
            AcceptButton = EnterBtn;
            ClientSize = new Size(290, 215);
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "수표 조회";
        }

        public void gtSupyoExecute(string sNo, string sDate, string sKyeja, decimal cHab)
        {
            Van.GsVanSupyoNo = sNo;
            Van.GsVanSupyoDate = sDate;
            Van.GsVanSupyoKyeja = sKyeja;
            Van.GcVanSupyoHab = cHab;
            Van.GiVanSupyoDanFlg = 0;
            using (Form dlg = (Sts.GiSetVan == 9) ? (Form)new VanSupyoNiceFrm() : new VanSupyoFrm()) { dlg.ShowDialog(); }
            if (Van.GiVanSupyoDanFlg == 1)
            {
                Van.GiVanSupyoFlg = 1;
                Close();
                return;
            }
            Van.GiVanSupyoFlg = 0;
            MessageLbl.Text = "* 수표 조회 오류 : " + Str.gsTrim(Van.GsVanSupyoMsg1 + " " + Van.GsVanSupyoMsg2 + " " + Van.GsVanSupyoMsg3);
        }
    }
}
