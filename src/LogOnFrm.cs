/*
 * Login window that loads saved settings, connects to the database, checks the user and then runs
 * the data transfer and main screens while it stays hidden. gsDbConnect and gsLogOn report failure
 * as a non-empty message string instead of throwing. The button handler shows that message and
 * stays on this screen. When the main screen returns, the database connection and this form are
 * closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
    // 로그인 화면 : Program.Main 에서 실행, 설정읽기 -> DB접속 -> 테이블생성 -> 로그인확인 -> 메인화면
    public class LogOnFrm : Form
    {
        private Label label1;
        private Label label2;
        private Label MessageLbl;
        internal TextBox LogIdTxt;
        internal TextBox LogPwdTxt;
        private Button MdoEnterBtn;
        private Button MdoSetupBtn;
        private Button MdoExitBtn;

        public LogOnFrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            MessageLbl = new Label();
            LogIdTxt = new TextBox();
            LogPwdTxt = new TextBox();
            MdoEnterBtn = new Button();
            MdoSetupBtn = new Button();
            MdoExitBtn = new Button();
            SuspendLayout();
            label1.Location = new Point(20, 23);
            label1.Size = new Size(80, 20);
            label1.Text = "아이디";
            label2.Location = new Point(20, 53);
            label2.Size = new Size(80, 20);
            label2.Text = "비밀번호";
            LogIdTxt.Location = new Point(100, 20);
            LogIdTxt.Size = new Size(180, 21);
            LogIdTxt.Name = "LogIdTxt";
            LogPwdTxt.Location = new Point(100, 50);
            LogPwdTxt.Size = new Size(180, 21);
            LogPwdTxt.PasswordChar = '*';
            LogPwdTxt.Name = "LogPwdTxt";
            MessageLbl.Location = new Point(20, 80);
            MessageLbl.Size = new Size(270, 36);
            MessageLbl.ForeColor = Color.Red;
            MdoEnterBtn.Location = new Point(20, 122);
            MdoEnterBtn.Size = new Size(80, 30);
            MdoEnterBtn.Text = "로그인";
            MdoEnterBtn.Click += new EventHandler(MdoEnterBtn_Click);
            MdoSetupBtn.Location = new Point(110, 122);
            MdoSetupBtn.Size = new Size(80, 30);
            MdoSetupBtn.Text = "설정";
            MdoSetupBtn.Click += new EventHandler(MdoSetupBtn_Click);
            MdoExitBtn.Location = new Point(200, 122);
            MdoExitBtn.Size = new Size(80, 30);
            MdoExitBtn.Text = "종료";
            MdoExitBtn.Click += new EventHandler(MdoExitBtn_Click);
            AcceptButton = MdoEnterBtn;
            ClientSize = new Size(300, 165);
            Controls.AddRange(new Control[] { label1, label2, LogIdTxt, LogPwdTxt, MessageLbl, MdoEnterBtn, MdoSetupBtn, MdoExitBtn });
            MaximizeBox = false;
            Name = "LogOnFrm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "로그인";
            Load += new EventHandler(LogOnFrm_Load);
            ResumeLayout(false);
        }

        private void LogOnFrm_Load(object sender, EventArgs e)
        {
            // Run.gtFirstRunBeforeOn runs before any setting is read.
            Run.gtFirstRunBeforeOn();
            ftReadSetting();
        }

        //레지스트리에서 설정값을 읽는다.
        private void ftReadSetting()
        {
            gtReadSetting();
            LogIdTxt.Text = Sts.GsSetID;
            MessageLbl.Text = Sts.GsSetPosDB == "" ? "* DB 설정이 없습니다. [설정]에서 입력하세요 !" : "";
        }

        //설정값 (로그인 화면, 환경 설정을 닫은 메인 화면)
        public static void gtReadSetting()
        {
            Sts.gtReadRegSet();
            Sts.gtReadRegInstallDate();
            if (Sts.GsSetInstallDate == "")
            {
                // On first run the install stamp is yyyyMMdd followed by HHmmss (14 characters).
                // It is written back so later starts keep it.
                Sts.GsSetInstallDate = Com.gsGetNowDate8() + Com.gsGetNowTime6();
                Sts.gtWriteRegInstallDate();
            }
            // Later SQL uses these copies, for example the LogIDX filter.
            Com.GiCompNo = Sts.GiSetCompNo;
            Com.GiComputerNo = Sts.GiSetPosNo;
        }

        //DB 접속, 테이블 생성 : 메인 서버가 안 되면 POS DB 로 오프라인 ("" 이면 정상, 아니면 오류 메시지)
        public static string gsDbConnect()
        {
            // Any previous connection is closed first, so a repeated login attempt starts fresh.
            Ado.gtDbClose();
            if (Sts.GsSetPosDB == "") return "* DB 설정이 없습니다. [설정]에서 입력하세요 !";
            Com.GiOnLineChk = 1;
            if (Ado.gtDbConnect() != 0) return "* DB 연결 오류 [" + Com.GsErrMessage + "] !";
            try
            {
                Dbc.gtCreateTable();        //없는 테이블과 이 연결의 임시 테이블 (#TemCardCs 등)
            }
            catch (Exception e1)
            {
                return "* 작업 오류 발생 [" + e1.Message + "] !";
            }
            return "";
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gsLogOn
        // Purpose   : DB 접속, 테이블 생성, 로그인 확인, 접속 권한 확인 ("" 이면 정상, 아니면 오류 메시지)
        //---------------------------------------------------------------------------------------
        public string gsLogOn(string sID, string sPwd)
        {
            string sMsg = gsDbConnect();
            if (sMsg != "") return sMsg;
            try
            {
                // A non-zero result means the ID or password check failed. The setup and code
                // reads that follow run only after a successful check.
                if (Ado.giLogOnIs(sID, sPwd) != 0) return "* 아이디 또는 비밀번호가 틀립니다 !";
                Run.gtFirstRunAfterOn();
                St5.gtGetSetup0Min();       //매장 환경 (할인 규칙 선택 등)
                St5.gtGetSetup5Min();
                Cde.gtComCodeClear();       //매장 정보 (영수증 머리)
                Cde.gtReadComCode(0);
            }
            catch (Exception e1)
            {
                return "* 작업 오류 발생 [" + e1.Message + "] !";
            }
            // If Run.GiComputerLogOff is 1 after the reads, its message is returned and the login
            // is refused.
            if (Run.GiComputerLogOff == 1) return Run.GsComputerLogOffMsg;
            return "";
        }

        private void MdoEnterBtn_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            MessageLbl.Text = gsLogOn(Str.gsTrim(LogIdTxt.Text), LogPwdTxt.Text);
            this.Cursor = Cursors.Default;
            if (MessageLbl.Text != "")
            {
                MessageBox.Show(MessageLbl.Text, "로그인");
                return;
            }
            // The form is hidden, not closed, while the two modal screens run one after the other.
            // Only after MainFrm returns are the connection and this form closed.
            Hide();
            Com.GiDataRecSend = 0;      //로그인 후 : 오프라인 판매 송신, 하루 한 번 코드 수신
            using (DataRecSendFrm dlg = new DataRecSendFrm()) { dlg.ShowDialog(); }
            using (MainFrm dlg = new MainFrm()) { dlg.ShowDialog(); }
            Ado.gtDbClose();
            Close();
        }

        private void MdoSetupBtn_Click(object sender, EventArgs e)
        {
            // 0 keeps setup options hidden because no one is logged in yet. Settings are re-read
            // after the dialog so its changes show immediately.
            Com.GiSetupSelect = 0;
            using (SetupFrm dlg = new SetupFrm()) { dlg.ShowDialog(); }
            ftReadSetting();
        }

        private void MdoExitBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
