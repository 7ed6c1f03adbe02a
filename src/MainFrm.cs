/*
 * Builds the main window: a top label shows the user, POS number and online state, and a flowing
 * panel holds one button per screen. Each button opens its screen as a modal dialog and may run an
 * action after it closes. Several buttons first set shared Com values that the opened screen
 * reads. Others hand a help screen to Slp.goHelpFrm together with a print step, or reconnect after
 * settings are changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
    // 메인 화면 : 로그인 후 사용자 표시, 각 작업 화면을 연다.
    public class MainFrm : Form
    {
        private Label UserLbl;
        private FlowLayoutPanel MenuPnl;

        public MainFrm()
        {
            UserLbl = new Label();
            MenuPnl = new FlowLayoutPanel();
            UserLbl.Dock = DockStyle.Top;
            UserLbl.Height = 30;
            UserLbl.TextAlign = ContentAlignment.MiddleLeft;
            // The label is filled once here and again only by ftReConnect, so it shows the state
            // at construction time.
            ftUserDisp();
            MenuPnl.Dock = DockStyle.Fill;
            ftAddMenu("판매", () => new SaleFrm());
            // ftReConnect runs after the settings dialog closes, whether or not anything was
            // changed.
            ftAddMenu("환경 설정", () => { Com.GiSetupSelect = 1; return new SetupFrm(); }, ftReConnect);
            ftAddMenu("고객 조회", () => { Com.GsCstHelpSeek = ""; return new CstHelpFrm(); });
            ftAddMenu("고객 등록", () => new CstInstFrm());
            ftAddMenu("고객 구매 내역", () => new CstGodsFrm());
            ftAddMenu("거래처 조회", () => { Com.GsTrsHelpSeek = ""; Com.GiTrsHelpIO = 1; return new TrsHelpFrm(); });
            ftAddMenu("자료 송신", () => { Com.GiDataRecSend = 0; return new DataRecSendFrm(); });
            ftAddMenu("자료 수신", () => { Com.GiDataRecSend = 1; return new DataRecSendFrm(); });
            ftAddMenu("환경 설정 작업", () => new Setup2Frm());
            ftAddMenu("원격제어", () => new PcAnyFrm());
            ftAddMenu("중간 입금", () => new DepositFrm());
            ftAddMenu("마감 대기", () => new TemWaitFrm());
            ftAddMenu("마감 정산", () => new TerminateFrm());
            // The print step runs only if the help screen left a nonzero chit number in Com.
            ftAddMenu("판매 전표", () => Slp.goHelpFrm(new PanHelpFrm(), () => { if (Com.GoPanHelpChtNo != 0) Prt.gtPrintPanChit(Com.GsPanHelpDate, Com.GoPanHelpChtNo, 1); }));
            ftAddMenu("일자별 전표", () => new PanChitFrm());
            ftAddMenu("판매 상품", () => new PanGodsFrm());
            ftAddMenu("판매 목록", () => new PanListFrm());
            ftAddMenu("시간대 판매", () => new PanTimeFrm());
            ftAddMenu("일자별 보기", () => new DayViewFrm());
            ftAddMenu("대기 전표", () => Slp.goHelpFrm(new WatHelpFrm(), () => Slp.gtWatHelpAfter(null)));
            ftAddMenu("배달 전표", () => Slp.goHelpFrm(new BdlHelpFrm(), () => { if (Com.GoBdlHelpChtNo != 0) Prt.gtPrintBdlChit(Com.GsBdlHelpDate, Com.GoBdlHelpChtNo, 1); }));
            ftAddMenu("화면 전표", () => Slp.goHelpFrm(new PrtHelpFrm(), () => { if (Com.GoPrtHelpChtNo != 0) Prt.gtPrintPrtChit(Com.GsPrtHelpDate, Com.GoPrtHelpChtNo, 1); }));
            // Besides a chit number, this print also needs GiMnyHelpPrint to be 1.
            ftAddMenu("현금영수증", () => Slp.goHelpFrm(new MnyHelpFrm(), () => { if (Com.GiMnyHelpPrint == 1 && Com.GoMnyHelpChtNo != 0) Prt.gtPrintMnyChit(Com.GsMnyHelpDate, Com.GoMnyHelpChtNo, 1); }));
            ftAddMenu("카드사 코드", () => new ExtHelpFrm());
            // The Fill panel is added before the Top label. WinForms docks the last-added control
            // first, so the label takes its 30-pixel strip and the panel fills the rest.
            Controls.Add(MenuPnl);
            Controls.Add(UserLbl);
            ClientSize = new Size(880, 480);
            Name = "MainFrm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "POS";
        }

        private void ftUserDisp()
        {
            UserLbl.Text = " 사용자 : " + Com.GsUserNameDisp + " [" + Com.GsUserID + "]   POS : " + Sts.GiSetPosNo + "   " + (Com.GiOnLineChk == 1 ? "온라인" : "오프라인");
        }

        //환경 설정을 닫으면 : 설정 화면이 세션의 연결을 열고 닫으므로 로그인처럼 설정을 읽고 다시 접속한다
        private void ftReConnect()
        {
            // Settings are read before connecting, and the label is refreshed after the connect,
            // so the online/offline text shows the new connection. A message appears only if the
            // connect returned one.
            LogOnFrm.gtReadSetting();
            string sMsg = LogOnFrm.gsDbConnect();
            ftUserDisp();
            if (sMsg != "") MessageBox.Show(sMsg, "환경 설정");
        }

        //메뉴 버튼 : 누르면 화면을 대화상자로 연다 (닫은 뒤 oAfter).
        private void ftAddMenu(string sText, Func<Form> oNewForm, Action oAfter = null)
        {
            Button btn = new Button();
            btn.Size = new Size(140, 60);
            btn.Text = sText;
            // Every click builds a new form, which is disposed after ShowDialog returns. oAfter
            // runs only after that.
            btn.Click += (s, e) => { using (Form dlg = oNewForm()) { dlg.ShowDialog(); } oAfter?.Invoke(); };
            MenuPnl.Controls.Add(btn);
        }
    }
}
