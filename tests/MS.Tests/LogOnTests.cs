/*
 * Exercises the logon form and the saved database settings against the test databases named in
 * PosDb. Each test writes the settings first, then either reads them back or shows LogOnFrm so its
 * Load reads them. It then calls gsLogOn, which returns an empty string on success or the message
 * the user would see. The tests share static state in Sts and Com and rows in the main database,
 * so a test that inserts rows removes them in finally, and the assembly runs tests one at a time.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MS.Tests
{
    public class LogOnTests
    {
        /// <summary>
        /// Returns a shown form that the caller disposes; settings are written before the form
        /// exists so its Load picks up the test connection strings.
        /// </summary>
        private static LogOnFrm fLogOnFrm()
        {
            PosDb.gtWriteSettings();
            var frm = new LogOnFrm();
            frm.Show();     //Load : 설정 읽기
            return frm;
        }

        [Fact]
        public void SettingsAreSavedEncodedAndReadBack()
        {
            PosDb.gtWriteSettings();
            // Blanking the in-memory values first proves the asserted values come from the
            // registry read, not from what gtWriteSettings left in memory.
            Sts.GsSetMainDB = "";
            Sts.GsSetPosDB = "";
            Sts.gtReadRegSet();
            Assert.Equal(PosDb.Main, Sts.GsSetMainDB);
            Assert.Equal(PosDb.Pos, Sts.GsSetPosDB);
            // The raw registry entry differs from the plain connection string, so the value is
            // stored encoded and gtReadRegSet turns it back.
            Assert.NotEqual(PosDb.Pos, Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "gsSetPosDBA"));
        }

        [Fact]
        public void SeededUserLogsOnAndPosTablesAreCreated()
        {
            using (var frm = fLogOnFrm())
            {
                Assert.Equal("", frm.gsLogOn("admin", "1234"));
                Assert.Equal("admin", Com.GsUserID);
                Assert.Equal("관리자", Com.GsUserNameDisp);
                Assert.Equal(1, Com.GiOnLineChk);
                Assert.Equal(1, Dbc.giIsExistTable("PanChitCs"));
            }
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            using (var frm = fLogOnFrm())
            {
                Assert.Equal("* 아이디 또는 비밀번호가 틀립니다 !", frm.gsLogOn("admin", "9999"));
                // An unknown user and a wrong password get the same message.
                Assert.Equal("* 아이디 또는 비밀번호가 틀립니다 !", frm.gsLogOn("nobody", "1234"));
            }
        }

        [Fact]
        public void ComputerWithoutAccessIsRefused()
        {
            using (var frm = fLogOnFrm())
            {
                // ComName is the install-date setting and ComOn 2 marks that computer as refused;
                // the finally removes the row so later logons are not blocked.
                PosDb.gtExecMain("insert into ComLogs (ComName, ComOn) values ('" + Sts.GsSetInstallDate + "', 2)");
                try
                {
                    Assert.Equal("* 접속 권한이 없는 컴퓨터 입니다 !", frm.gsLogOn("admin", "1234"));
                }
                finally
                {
                    PosDb.gtExecMain("delete from ComLogs where ComName='" + Sts.GsSetInstallDate + "'");
                }
            }
        }

        [Fact]
        public void MissingOrWrongDatabaseSettingIsReported()
        {
            using (var frm = fLogOnFrm())
            {
                // An empty POS setting gives the settings message rather than a connection error;
                // the wrong password after it then yields the connection error prefix.
                Sts.GsSetPosDB = "";
                Assert.Equal("* DB 설정이 없습니다. [설정]에서 입력하세요 !", frm.gsLogOn("admin", "1234"));
                Sts.GsSetMainDB = PosDb.Main.Replace("pwd=pos1234", "pwd=wrong");
                Sts.GsSetPosDB = PosDb.Pos.Replace("pwd=pos1234", "pwd=wrong");
                Assert.StartsWith("* DB 연결 오류 [", frm.gsLogOn("admin", "1234"));
            }
        }

        [Fact]
        public void SetupTestConnectShowsSuccessAndFailure()
        {
            PosDb.gtWriteSettings();
            using (var frm = new SetupFrm())
            {
                frm.Show();
                // Reaches the form's private controls by field name, so renaming a designer field
                // breaks these lookups at run time.
                T fGet<T>(string sName) => (T)typeof(SetupFrm).GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                var oClick = typeof(SetupFrm).GetMethod("MdoMainBtn_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                fGet<RadioButton>("MainMyMsOpt").Checked = true;
                fGet<TextBox>("MainServerTxt").Text = "127.0.0.1";
                fGet<TextBox>("MainDbTxt").Text = "msmain";
                fGet<TextBox>("MainIdTxt").Text = "pos";
                fGet<TextBox>("MainPassTxt").Text = "pos1234";
                // The click handler takes a null sender and args and reports the test connection
                // through the server box colour: blue when it opens, red when it fails.
                oClick.Invoke(frm, new object[] { null, null });
                Assert.Equal(Color.Blue, fGet<TextBox>("MainServerTxt").ForeColor);

                fGet<TextBox>("MainPassTxt").Text = "wrong";
                oClick.Invoke(frm, new object[] { null, null });
                Assert.Equal(Color.Red, fGet<TextBox>("MainServerTxt").ForeColor);
            }
        }
    }
}
