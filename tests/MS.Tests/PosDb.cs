using System;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MS.Tests
{
    // 테스트 설정 : 이 PC 의 PostgreSQL (stubs/mainserver/start.sh 가 만든 mspos / msmain) 을 가리킨다.
    // 설정은 프로그램과 같이 사용자 레지스트리(Mono : ~/.mono/registry)에 저장된다.
    public static class PosDb
    {
        public const string Main = "server=127.0.0.1;driver={SQL Server};uid=pos;pwd=pos1234;database=msmain";
        public const string Pos = "server=127.0.0.1;driver={SQL Server};uid=pos;pwd=pos1234;database=mspos";

        public static void gtWriteSettings()
        {
            // Reads the current values first, so only the settings assigned below change when they
            // are written back.
            Sts.gtReadRegSet();
            Sts.GsSetMainDB = Main;
            Sts.GsSetMain2DB = "";
            Sts.GsSetPosDB = Pos;
            Sts.GiSetMainMySQL = 0;
            Sts.GiSetCompNo = 1;
            Sts.GiSetGdsAddNot = 1;     //상품 중복 합치기 안함 : 같은 상품도 줄마다 (SetupTests 가 합치기를 본다)
            Sts.gtWriteRegSet();
        }

        //로그인까지 (프로그램과 같이 LogOnFrm 으로)
        public static void gtLogOn()
        {
            gtWriteSettings();
            using (var frm = new LogOnFrm())
            {
                frm.Show();
                Assert.Equal("", frm.gsLogOn("admin", "1234"));
            }
        }

        //데이터 송수신 화면 (iRecSend 0 : 송신 + 하루 한 번 수신, 1 : 수신) : 처음 활성화될 때 일하고 닫힌다
        public static string gsDataRecSend(int iRecSend)
        {
            string sMsg = null;
            // The timer ticks on the UI thread while a modal message box runs its loop; closing
            // the box lets the call return.
            var oTimer = new System.Windows.Forms.Timer { Interval = 200 };
            oTimer.Tick += (s, e) =>
            {
                foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible) { sMsg = f.Text + " " + Com.GsErrMessage; f.Close(); return; }
            };
            oTimer.Start();
            // Must be set before the form is created, because the form reads it when it starts its
            // work.
            Com.GiDataRecSend = iRecSend;
            using (var frm = new DataRecSendFrm())
            {
                frm.Show();
                // The work runs inside this call, so sMsg is final when the using block ends.
                gtInvoke(frm, "DataRecSendFrm_Activated", null, null);
            }
            // Disposed here so it cannot close message boxes shown by later code.
            oTimer.Dispose();
            return sMsg;
        }

        //계산하기 (CashFrm) : 판매 줄을 전표로 옮기고 받은금액을 넣어 기록한다
        public static void gtCashWrite(decimal cRecv)
        {
            Pan.gtMovePanChit_Cs();
            // Reset first, so a write that is refused reads back as 0.
            Com.GiCashExecWrite = 0;
            using (var cash = new CashFrm())
            {
                cash.Show();
                goField<System.Windows.Forms.TextBox>(cash, "MdoRecvTxt").Text = cRecv.ToString();
                // The Leave handler takes the typed amount, just as leaving the box would; the
                // write button relies on it.
                gtInvoke(cash, "MdoRecvTxt_Leave", null, null);
                gtInvoke(cash, "MdoWriteBtn_Click", null, null);
            }
        }

        //판매 화면에 바코드 / 상품번호를 넣고 현금으로 계산한다
        public static void gtCashSale(decimal cRecv, params string[] sBars)
        {
            using (var sale = new SaleFrm())
            {
                sale.Show();
                foreach (string sBar in sBars) sale.gtAddGoods(sBar);
                gtCashWrite(cRecv);
            }
        }

        //메인 화면의 메뉴 버튼을 누른다 (화면은 대화상자로 열린다)
        public static void gtMainMenu(string sText)
        {
            using (var main = new MainFrm())
            {
                main.Show();
                // Only buttons two levels below the form are searched.
                foreach (System.Windows.Forms.Control c in main.Controls)
                    foreach (System.Windows.Forms.Control b in c.Controls)
                        if (b.Text == sText) ((System.Windows.Forms.Button)b).PerformClick();
            }
        }

        //폼의 비공개 필드 / 처리기
        public static T goField<T>(object oFrm, string sName)
        {
            // An unknown name makes GetField return null, which fails on GetValue.
            return (T)oFrm.GetType().GetField(sName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(oFrm);
        }
        public static void gtInvoke(object oFrm, string sName, params object[] oArgs)
        {
            oFrm.GetType().GetMethod(sName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(oFrm, oArgs);
        }

        //모달 대화상자가 뜨면 그 처리를 실행한다 (사람이 버튼을 누르는 대신)
        public static System.Windows.Forms.Timer goOnDialog<T>(Action<T> oRun) where T : System.Windows.Forms.Form
        {
            var oTimer = new System.Windows.Forms.Timer { Interval = 200 };
            oTimer.Tick += (s, e) =>
            {
                foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
                {
                    // The timer stops before oRun runs, so a handler that opens another modal form
                    // is not entered twice. Callers still dispose it.
                    if (f is T && f.Visible) { oTimer.Stop(); oRun((T)f); return; }
                }
            };
            oTimer.Start();
            return oTimer;
        }

        //메인 DB 에서 값 하나 읽기
        public static string gsSelectMain(string sSql)
        {
            var oCon = new ADODB.Connection();
            var oRst = new ADODB.Recordset();
            oCon.Open(Main, "", "", 0);
            oRst.Open(sSql, oCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            string sVal = oRst.RecordCount > 0 ? oRst.Fields[0].Value.ToString() : "";
            oRst.Close();
            oCon.Close();
            return sVal;
        }

        //메인 DB 에 직접 SQL 실행 (테스트 자료 준비)
        public static void gtExecMain(string sSql)
        {
            var oCon = new ADODB.Connection();
            oCon.Open(Main, "", "", 0);
            // Several statements separated by ";" run in one call.
            oCon.Execute(sSql, out object oCnt, 0);
            oCon.Close();
        }
    }
}
