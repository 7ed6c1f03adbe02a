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
            Sts.gtReadRegSet();
            Sts.GsSetMainDB = Main;
            Sts.GsSetMain2DB = "";
            Sts.GsSetPosDB = Pos;
            Sts.GiSetMainMySQL = 0;
            Sts.GiSetCompNo = 1;
            Sts.gtWriteRegSet();
        }

        //메인 DB 에 직접 SQL 실행 (테스트 자료 준비)
        public static void gtExecMain(string sSql)
        {
            var oCon = new ADODB.Connection();
            oCon.Open(Main, "", "", 0);
            oCon.Execute(sSql, out object oCnt, 0);
            oCon.Close();
        }
    }
}
