/*
 * Lays out the closing-settlement form in code. ftAdd creates each control, assigns it to the
 * private field of the same name, and wires any declared method named after the control plus
 * _Click, _Enter, _Leave, _KeyDown or _KeyPress. InitializeComponent then places the list, the
 * amount rows, the bottom buttons and three hidden pop-up panels.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace MS
{
    // 마감정산 화면의 컨트롤 배치 (디자이너 조각이 없어 새로 씀) : 필드는 src/TalroRio/TerminateFrm.cs 의 Mdo... 이름.
    // 처리기는 이름으로 건다 (컨트롤이름_Click / _Enter / _Leave / _KeyDown / _KeyPress). vaSpread1 도 여기서 만든다.
    // 줄 머리는 Mdo...HelpBtn 이 맡는다 (button1 ~ button16, Button18 : 쓰는 곳이 없어 만들지 않음)
    public partial class TerminateFrm
    {
        private const BindingFlags fFlags = BindingFlags.NonPublic | BindingFlags.Instance;

        private T ftAdd<T>(Control oIn, string sName, string sText, int x, int y, int w, int h) where T : Control, new()
        {
            T c = new T { Name = sName, Text = sText, Location = new Point(x, y), Size = new Size(w, h) };
            GetType().GetField(sName, fFlags).SetValue(this, c);
            foreach (string sEvt in new[] { "Click", "Enter", "Leave", "KeyDown", "KeyPress" })
            {
                MethodInfo m = GetType().GetMethod(sName + "_" + sEvt, fFlags);
                EventInfo ev = typeof(T).GetEvent(sEvt);
                // Events are wired only where such a method exists.
                if (m != null) ev.AddEventHandler(c, Delegate.CreateDelegate(ev.EventHandlerType, this, m));
            }
            oIn.Controls.Add(c);
            return c;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TerminateFrm));
            components = new System.ComponentModel.Container();
            SuspendLayout();
            Font = new Font("굴림", 10F, FontStyle.Bold);
            //--- 위 : 조회 / 제목 / 일자 / 닫기
            ftAdd<Panel>(this, "panel1", "", 10, 10, 985, 40).BorderStyle = BorderStyle.FixedSingle;
            ftAdd<Button>(panel1, "MdoViewBtn", "조회", 4, 3, 100, 32);
            ftAdd<Label>(panel1, "label1", "영업 마감 정산", 114, 6, 480, 28).Font = new Font("굴림", 14F, FontStyle.Bold);
            ftAdd<DateTimePicker>(panel1, "dateTimePicker1", "", 640, 5, 260, 28).Format = DateTimePickerFormat.Short;
            ftAdd<Button>(panel1, "MdoExitBtn", "닫기", 910, 3, 70, 32);
            //--- 정산 목록 (TemDataCs)
            vaSpread1 = new AxFPSpread.AxvaSpread { Name = "vaSpread1", Location = new Point(10, 55), Size = new Size(985, 190) };
            vaSpread1.BeginInit();
            vaSpread1.OcxState = (AxHost.State)resources.GetObject("vaSpread1.OcxState");
            foreach (string sCol in new[] { "번호", "시작일시", "정산일시", "총판매", "담당", "담당자", "정산일자", "기초잔액", "합계", "현금판매", "실현금", "자사상품",
                "타사상품", "잔돈적립", "점수사용", "신용판매", "외상판매", "사내소비", "중간입금", "결제금", "현재잔액", "입금금액", "이월잔액", "" }) vaSpread1.Columns.Add("", sCol);
            vaSpread1.Enter += vaSpread1_Enter;
            Controls.Add(vaSpread1);
            //--- 오늘 정산할 내역 : 머리 버튼 + 금액
            ftAdd<Panel>(this, "panel2", "", 10, 250, 985, 330).BorderStyle = BorderStyle.FixedSingle;
            string[][] sRows = {
                new[] { "StDateTime", "시작일시" }, new[] { "NowDateTime", "현재일시" }, new[] { "Psn", "계산원" }, new[] { "Hab", "총판매" }, new[] { "Money", "현금판매" }, new[] { "Card", "신용판매" },
                new[] { "Oisang", "외상판매" }, new[] { "CSobi", "사내소비" }, new[] { "JaSangpum", "자사상품" }, new[] { "TaSangpum", "타사상품" }, new[] { "CoinAdd", "잔돈적립" }, new[] { "PointSub", "점수사용" },
                new[] { "InitMoney", "기초잔액" }, new[] { "InMoney", "실현금" }, new[] { "OutMoney", "중간입금" }, new[] { "JkpMoney", "결제금" }, new[] { "NowMoney", "현재잔액" } };
            for (int i = 0; i < sRows.Length; i++)
            {
                int x = 8 + i / 6 * 325, y = 8 + i % 6 * 52;
                ftAdd<Button>(panel2, "Mdo" + sRows[i][0] + "HelpBtn", sRows[i][1], x, y, 110, 44);
                if (sRows[i][0] == "Psn")
                {
                    ftAdd<Label>(panel2, "MdoPsnNoLbl", "", x + 114, y + 8, 70, 28);
                    ftAdd<Label>(panel2, "MdoPsnNameLbl", "", x + 188, y + 8, 122, 28);
                    continue;
                }
                ftAdd<Label>(panel2, "Mdo" + sRows[i][0] + "Lbl", "", x + 114, y + 8, 196, 28).TextAlign = ContentAlignment.MiddleRight;
            }
            foreach (Control c in panel2.Controls) if (c is Label) { c.BackColor = Color.White; ((Label)c).BorderStyle = BorderStyle.FixedSingle; }
            //--- 아래 : 기초잔액 / 권종 입력 / 출력 설정 / 재출력 / 마감정산
            ftAdd<Panel>(this, "panel4", "", 10, 585, 985, 50);
            ftAdd<Button>(panel4, "MdoInitGumBtn", "기초잔액", 4, 4, 130, 42);
            ftAdd<Button>(panel4, "MdoCoinBtn", "권종 입력", 140, 4, 130, 42);
            ftAdd<Button>(panel4, "MdoSetsBtn", "출력 설정", 276, 4, 130, 42);
            ftAdd<Button>(panel4, "MdoPrintBtn", "정산 재출력", 412, 4, 130, 42);
            ftAdd<Button>(panel4, "MdoDepositBtn", "마감 정산", 800, 4, 180, 42).BackColor = Color.FromArgb(255, 192, 192);
            //--- 기초잔액 입력
            ftAdd<Panel>(this, "MdoInitPnl", "", 300, 300, 400, 90).BorderStyle = BorderStyle.FixedSingle;
            ftAdd<Button>(MdoInitPnl, "Label100", "기초잔액 입력", 8, 8, 380, 30).Enabled = false;
            ftAdd<TextBox>(MdoInitPnl, "MdoInitTxt", "", 8, 48, 200, 30).TextAlign = HorizontalAlignment.Right;
            ftAdd<Button>(MdoInitPnl, "MdoInitEnterBtn", "확인", 216, 46, 80, 32);
            ftAdd<Button>(MdoInitPnl, "MdoInitExitBtn", "취소", 304, 46, 80, 32);
            //--- 출력 설정 (PosSalePrn1 ~ 9 : 5 반품내역, 9 권종내역)
            ftAdd<Panel>(this, "MdoPrtSetPnl", "", 300, 250, 400, 330).BorderStyle = BorderStyle.FixedSingle;
            for (int i = 1; i <= 9; i++) ftAdd<CheckBox>(MdoPrtSetPnl, "MdoPrtSet" + i + "Chk", i == 5 ? "반품내역 출력" : i == 9 ? "권종내역 출력" : "출력 옵션 " + i, 12, 8 + (i - 1) * 30, 370, 26);
            ftAdd<Button>(MdoPrtSetPnl, "MdoPrtEntBtn", "확인", 216, 285, 80, 34);
            ftAdd<Button>(MdoPrtSetPnl, "MdoPrtExitBtn", "닫기", 304, 285, 80, 34);
            //--- 권종 입력 : 수량 -> 금액, 지폐 / 동전 소계
            ftAdd<Panel>(this, "MdoCoinSetPnl", "", 250, 160, 500, 440).BorderStyle = BorderStyle.FixedSingle;
            ftAdd<Label>(MdoCoinSetPnl, "CdeSeekLbl", "권 종          수 량              금 액", 10, 6, 470, 24);
            string[][] sCoins = { new[] { "10M", "label11", "100,000원" }, new[] { "5M", "label2", "50,000원" }, new[] { "1M", "label5", "10,000원" }, new[] { "5000", "label4", "5,000원" },
                new[] { "1000", "label3", "1,000원" }, new[] { "500", "label6", "500원" }, new[] { "100", "label8", "100원" }, new[] { "50", "label7", "50원" }, new[] { "10", "label10", "10원" } };
            for (int i = 0; i < sCoins.Length; i++)
            {
                ftAdd<Label>(MdoCoinSetPnl, sCoins[i][1], sCoins[i][2], 10, 34 + i * 30, 110, 26).TextAlign = ContentAlignment.MiddleRight;
                ftAdd<TextBox>(MdoCoinSetPnl, "Mdo" + sCoins[i][0] + "Txt", "", 130, 34 + i * 30, 120, 26).TextAlign = HorizontalAlignment.Right;
                ftAdd<Label>(MdoCoinSetPnl, "Mdo" + sCoins[i][0] + "Lbl", "", 260, 34 + i * 30, 220, 26).TextAlign = ContentAlignment.MiddleRight;
            }
            string[][] sTots = { new[] { "Tot1", "label9", "1만원권 이상" }, new[] { "Tot2", "CdeMsg2Lbl", "5천 + 1천원권" }, new[] { "Tot3", "label24", "10~500 동전" } };
            for (int i = 0; i < sTots.Length; i++)
            {
                ftAdd<Label>(MdoCoinSetPnl, sTots[i][1], sTots[i][2], 10, 310 + i * 26, 240, 24).TextAlign = ContentAlignment.MiddleRight;
                ftAdd<Label>(MdoCoinSetPnl, "Mdo" + sTots[i][0] + "Lbl", "", 260, 310 + i * 26, 220, 24).TextAlign = ContentAlignment.MiddleRight;
            }
            ftAdd<Label>(MdoCoinSetPnl, "MdoTotLbl", "", 260, 392, 220, 34).TextAlign = ContentAlignment.MiddleRight;
            MdoTotLbl.Font = new Font("굴림", 14F, FontStyle.Bold);
            ftAdd<Button>(MdoCoinSetPnl, "MdoCoinClsBtn", "지우기", 10, 392, 90, 34);
            ftAdd<Button>(MdoCoinSetPnl, "MdoCoinExitBtn", "닫기", 110, 392, 90, 34);
            foreach (Panel p in new[] { MdoInitPnl, MdoPrtSetPnl, MdoCoinSetPnl }) { p.Visible = false; p.BackColor = Color.LightSteelBlue; p.BringToFront(); }
            ftAdd<Label>(this, "DataLoadLbl", "데이터 로딩 중 !", 330, 120, 350, 80).Visible = false;
            DataLoadLbl.BringToFront();
            timer1 = new Timer(components) { Interval = 1000 };
            timer1.Tick += timer1_Tick;
            vaSpread1.EndInit();
            ClientSize = new Size(1005, 645);
            Name = "TerminateFrm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "마감정산";
            Load += TerminateFrm_Load;
            Activated += TerminateFrm_Activated;
            FormClosed += TerminateFrm_FormClosed;
            ResumeLayout(false);
        }
    }
}
