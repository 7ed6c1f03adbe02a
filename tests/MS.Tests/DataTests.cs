/*
 * Tests data exchange between the POS database and a main server that is SQL Server or PostgreSQL.
 * It covers receiving codes, refusing a wrong password, logging on offline and later sending the
 * offline sales. fsSelectPos reads the POS database over its own ADODB connection, while
 * gsSelectMain and gtExecMain act on the main database. ftLogOn writes the settings, logs on as
 * admin and can switch the main kind or the main connection string. gsDataRecSend returns null on
 * success and a message on failure: 1 is passed before received codes are checked and 0 before
 * sent sales. finally blocks write the settings again so later tests start from them.
 */
using System;
using Xunit;

namespace MS.Tests
{
    // 데이터 송수신 (DataRecSendFrm -> Drs) : 메인 서버의 코드 수신, 오프라인 판매의 송신, 오프라인 로그인
    public class DataTests
    {
        //POS DB 에서 값 하나 읽기
        private static string fsSelectPos(string sSql)
        {
            // Each call opens and closes its own connection on PosDb.Pos.
            var oCon = new ADODB.Connection();
            var oRst = new ADODB.Recordset();
            oCon.Open(PosDb.Pos, "", "", 0);
            // A keyset cursor lets RecordCount report the rows, and an empty result yields "".
            oRst.Open(sSql, oCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            string sVal = oRst.RecordCount > 0 ? oRst.Fields[0].Value.ToString().Trim() : "";
            oRst.Close();
            oCon.Close();
            return sVal;
        }

        //로그인 (iMySQL 1 : 메인 서버 PostgreSQL, sMainDB : 메인 연결을 바꿀 때)
        private static void ftLogOn(int iMySQL, string sMainDB = null)
        {
            // The settings are written first, then the main kind and the optional connection
            // string are set after Show and before gsLogOn.
            PosDb.gtWriteSettings();
            using (var frm = new LogOnFrm())
            {
                frm.Show();
                Sts.GiSetMainMySQL = iMySQL;
                if (sMainDB != null) Sts.GsSetMainDB = sMainDB;
                // An empty return from gsLogOn is taken as a successful log-on.
                Assert.Equal("", frm.gsLogOn("admin", "1234"));
            }
        }

        private static void ftReceiveGoods(int iMySQL)
        {
            // Seeds one goods row and one customer row with key 9001 on the main database,
            // replacing any earlier ones.
            PosDb.gtExecMain("delete from GdsCode where GcdKey=9001; insert into GdsCode (GcdKey, GcdNo, GcdName, GcdBarcode, GcdMech) values (9001, 9001, '수신 과자', '8800000090013', 1200)"
                + "; delete from CstCode where CcdKey=9001; insert into CstCode (CcdKey, CcdNo, CcdName) values (9001, 9001, '수신 고객')");
            try
            {
                ftLogOn(iMySQL);
                Assert.Null(PosDb.gsDataRecSend(1));
                Assert.Equal("수신 과자", fsSelectPos("select GcdName from GdsCode where GcdKey=9001"));
                // Money columns come back with four decimal places.
                Assert.Equal("1200.0000", fsSelectPos("select GcdMech from GdsCode where GcdKey=9001"));
                Assert.Equal("수신 고객", fsSelectPos("select CcdName from CstCode where CcdKey=9001"));
            }
            finally
            {
                // The seeded rows are removed and the settings rewritten even when an assert
                // fails.
                PosDb.gtExecMain("delete from GdsCode where GcdKey=9001; delete from CstCode where CcdKey=9001");
                PosDb.gtWriteSettings();
            }
        }

        [Fact]
        public void ReceiveCopiesGoodsFromSqlServerMain() { ftReceiveGoods(0); }

        [Fact]
        public void ReceiveCopiesGoodsFromPostgreSqlMain() { ftReceiveGoods(1); }

        [Fact]
        public void ReceiveWithWrongMainPasswordReportsAndKeepsPosData()
        {
            ftLogOn(0);
            // A first receive fills the POS database, so the count taken after it is the baseline.
            Assert.Null(PosDb.gsDataRecSend(1));
            string sCount = fsSelectPos("select count(*) from GdsCode");
            // Row 9002 is put only on the main database, and it must not reach the POS database.
            PosDb.gtExecMain("insert into GdsCode (GcdKey, GcdNo, GcdName) values (9002, 9002, '안 올 과자') on conflict do nothing");
            try
            {
                // Only the secondary main string gets the wrong password, and the receive must
                // then return a message naming the password.
                Sts.GsSetMain2DB = PosDb.Main.Replace("pwd=pos1234", "pwd=wrong");
                string sMsg = PosDb.gsDataRecSend(1);
                Assert.NotNull(sMsg);
                Assert.Contains("password", sMsg);
                Assert.Equal(sCount, fsSelectPos("select count(*) from GdsCode"));
                Assert.Equal("", fsSelectPos("select GcdName from GdsCode where GcdKey=9002"));
            }
            finally
            {
                PosDb.gtExecMain("delete from GdsCode where GcdKey=9002");
                PosDb.gtWriteSettings();
            }
        }

        [Fact]
        public void OfflineLogOnUsesPosDatabase()
        {
            ftLogOn(0);
            // This receive puts the users into the POS database so that the offline log-on below
            // can find them.
            Assert.Null(PosDb.gsDataRecSend(1));    //사용자 (LogOn) 를 POS DB 로 받아 둔다
            // A port with nothing listening makes the main connection fail, so log-on falls back
            // to the POS database with GiOnLineChk 2.
            ftLogOn(0, PosDb.Main.Replace("server=127.0.0.1", "server=127.0.0.1;port=5999"));
            Assert.Equal(2, Com.GiOnLineChk);
            Assert.Equal("관리자", Com.GsUserNameDisp);
            PosDb.gtWriteSettings();
        }

        [Fact]
        public void OfflineSaleIsSentToSqlServerMainLater() { ftOfflineSaleSent(0); }

        [Fact]
        public void OfflineSaleIsSentToPostgreSqlMainLater() { ftOfflineSaleSent(1); }

        private static void ftOfflineSaleSent(int iMySQL)
        {
            ftLogOn(0);
            Assert.Null(PosDb.gsDataRecSend(1));
            // The wrong password makes this log-on offline, so the sale below is kept in the POS
            // database.
            ftLogOn(0, PosDb.Main.Replace("pwd=pos1234", "pwd=wrong"));
            Assert.Equal(2, Com.GiOnLineChk);
            using (var sale = new SaleFrm())
            {
                sale.Show();
                sale.gtAddGoods("8801115114154");
                PosDb.gtCashWrite(2500);
            }
            Assert.Equal(1, Com.GiCashExecWrite);
            string sDate = Dpn.Pct.GsPctDate, sTbl = "PanChit" + Com.gsYyMm(0, Dpn.Pct.GiPctYear, Dpn.Pct.GiPctMon);
            // The offline sale is stored in the POS database with PctJunsong 0, meaning not yet
            // sent.
            Assert.Equal("0", fsSelectPos("select PctJunsong from PanChit where PctDate='" + sDate + "' and PctChtNo=" + Dpn.Pct.GiPctChtNo));
            string sWhere = " where PctDate='" + sDate + "' and PctOnLineChk=2 and PctJunsong=1";
            // The expected main count is the offline rows of today already sent plus today's
            // unsent POS rows.
            int iBefore = int.Parse(PosDb.gsSelectMain("select count(*) from " + sTbl + sWhere)) + int.Parse(fsSelectPos("select count(*) from PanChit where PctJunsong=0 and PctDate='" + sDate + "'"));

            // The code date setting is saved here and restored in finally.
            string sCodeDate = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "gsCodeDate");
            try
            {
                ftLogOn(iMySQL);
                Assert.Null(PosDb.gsDataRecSend(0));
                // After sending, no unsent rows remain in the POS database.
                Assert.Equal("0", fsSelectPos("select count(*) from PanChit where PctJunsong=0"));
                Assert.Equal(iBefore.ToString(), PosDb.gsSelectMain("select count(*) from " + sTbl + sWhere));
                // The newest row sent for today must hold this 2,500 sale.
                Assert.Equal("2500.0000", PosDb.gsSelectMain("select PctHab from " + sTbl + sWhere + " order by PctWrtTime desc"));
            }
            finally
            {
                Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "gsCodeDate", sCodeDate);
                PosDb.gtWriteSettings();
            }
        }

        [Fact]
        public void SqlDialectsFollowMainServerSetting()
        {
            ftLogOn(1);
            // Built with the helpers while the main kind is PostgreSQL, so IsNull becomes Coalesce
            // and + becomes ||.
            string sSql = " Select  " + Ado.gsIsNullz(0, "Null") + " As A,          'a' " + Ado.gsStrPlus(0) + " 'b' As B,          Len('abc') As C ";
            Assert.Contains("Coalesce(Null,0)", sSql);
            Assert.Contains("'a' || 'b'", sSql);
            Assert.Equal("Decimal", Ado.gsMoney(0));
            Assert.Equal(" Select Length('x')||'y' ", Com.gsSQL(" Select Len('x')+'y' ", 0));
            // A second argument of 1 leaves the statement unchanged, while 0 rewrites Len and +
            // for PostgreSQL.
            Assert.Equal(" Select Len('x')+'y' ", Com.gsSQL(" Select Len('x')+'y' ", 1));     //POS DB 쪽은 그대로
            // The rewritten statement must run on the main server and return 0, ab and 3.
            ftCheckRow(Com.gsSQL(sSql, 0));

            ftLogOn(0);
            sSql = " Select  " + Ado.gsIsNullz(0, "Null") + " As A,          'a' " + Ado.gsStrPlus(0) + " 'b' As B,          Len('abc') As C ";
            Assert.Contains("IsNull(Null,0)", sSql);
            Assert.Contains("'a' + 'b'", sSql);
            Assert.Equal("Money", Ado.gsMoney(0));
            // With a SQL Server main, gsSQL leaves the statement as it is.
            Assert.Equal(sSql, Com.gsSQL(sSql, 0));
            ftCheckRow(sSql);
            PosDb.gtWriteSettings();
        }

        //메인 연결 (Ado.GAdoCon) 로 실행한 결과 : 0, ab, 3
        private static void ftCheckRow(string sSql)
        {
            // Uses the shared Ado recordset and connection, and closes the recordset so it can be
            // opened again.
            Ado.GAdoRst.Open(sSql, Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            Assert.Equal("0", Ado.GAdoRst.Fields["A"].Value.ToString());
            Assert.Equal("ab", Ado.GAdoRst.Fields["B"].Value.ToString());
            Assert.Equal("3", Ado.GAdoRst.Fields["C"].Value.ToString());
            Ado.GAdoRst.Close();
        }
    }
}
