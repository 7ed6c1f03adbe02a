// ADODB 대체 (stand-in, Microsoft ADODB COM 라이브러리 ADO 2.8 을 System.Data.Odbc 위에서 대신함):
// SQL Server 를 대신하여, {SQL Server} 연결로 src/ 가 보내는 T-SQL 을 PostgreSQL 로 고친다.
// src/ 의 문장이 실제로 보내는 구문 하나마다 규칙 하나. 문자열 상수('...') 안은 건드리지 않는다.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace ADODB
{
    static class TSql
    {
        const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        static readonly Regex fLit = new Regex("'(?:[^']|'')*'");
        // Run.ftSET_ARITHABORT_ON, Frm_Setup 의 "EXEC SP_CONFIGURE ...; RECONFIGURE": PostgreSQL 에선 할 일 없음
        static readonly Regex fNoop = new Regex(@"^\s*(SET\s+ARITHABORT\s+ON|EXEC\s+SP_CONFIGURE\b.*)\s*$", I);
        // Drs.ftReceiveCodeSQL: OpenRowSet('MSDASQL', '<odbc 연결>', '<질의>')
        static readonly Regex fRowSet = new Regex(@"OpenRowSet\s*\(\s*'MSDASQL'\s*,\s*'((?:[^']|'')*)'\s*,\s*'((?:[^']|'')*)'\s*\)", I);
        // Setup2_Frm: Cast(SERVERPROPERTY('ProductLevel') As VarChar)
        static readonly Regex fSrvProp = new Regex(@"SERVERPROPERTY\s*\(\s*'\w+'\s*\)", I);
        // Dbc.giIsExistTable: Select name from Sysobjects Where name='X' And Xtype='U' (#X : 이 연결의 임시 테이블)
        static readonly Regex fSysObj = new Regex(@"\bsysobjects\b", I);
        static readonly Regex fSysName = new Regex(@"\bname\s*=\s*('(?:[^']|'')*')", I);
        // Dbc.giIsExistTable (giSetMainMySQL=1): information_schema.tables 의 '#X' 는 이 연결의 임시 테이블
        static readonly Regex fTmpInfo = new Regex(@"table_name\s*=\s*'#(\w+)'\s+And\s+table_type\s*=\s*'BASE TABLE'", I);

        static readonly (Regex, string)[] fRules =
        {
            (new Regex(@"\[(#?\w+)\]"), "$1"),                            // Dbc: [dbo].[ComCode], [Char] -> 따옴표 없이 (소문자로 접힘)
            (new Regex(@"\b(\w+\.)?dbo\.", I), ""),                       // Dbc: dbo.X, Drs: <db>.dbo.X
            (new Regex(@"\s+COLLATE\s+\w+", I), ""),                      // Dbc: COLLATE Korean_Wansung_CI_AS
            (new Regex(@"\bON\s+PRIMARY\b", I), ""),                      // Dbc: ON [PRIMARY]
            (new Regex(@"\bWITH\s+NOCHECK\b", I), ""),                    // Dbc: ALTER TABLE .. WITH NOCHECK ADD
            (new Regex(@"\b(NON)?CLUSTERED\b", I), ""),                   // Dbc: PRIMARY KEY CLUSTERED, UNIQUE NONCLUSTERED
            (new Regex(@"\bSmallMoney\b", I), "numeric(10,4)"),           // Dbc: [SmallMoney]
            (new Regex(@"\bMoney\b", I), "numeric(19,4)"),                // Dbc: [Money]
            (new Regex(@"#(\w+)"), "pg_temp.$1"),                         // Dbc.fsTemCardFile "#TemCardCs": 임시 테이블
            (new Regex(@"\bLen\s*\(", I), "length("),                     // Dpn/Cde/Cdf: Len(KzbDate)=6
            (new Regex(@"\bIsNull\s*\(", I), "coalesce("),                // Ado.gsIsNullz/gsIsNullx: IsNull(x,0)
            (new Regex(@"@@Version\b", I), "version()"),                  // Setup2_Frm: Select (@@Version) As Vr
            (fSysObj, "(select (case when schemaname=current_schema() then '' else '#' end || tablename)::text as name, 'U'::text as xtype from pg_tables where schemaname=current_schema() or schemaname=(select nspname from pg_namespace where oid=pg_my_temp_schema())) sysobjects"),
        };

        // null: 보낼 것이 없음
        public static string Rewrite(string sSql)
        {
            if (sSql == null || fNoop.IsMatch(sSql)) return null;
            sSql = fRowSet.Replace(sSql, m => RowSet(m.Groups[1].Value.Replace("''", "'"), m.Groups[2].Value.Replace("''", "'")));
            sSql = fSrvProp.Replace(sSql, "current_setting('server_version')");
            if (fSysObj.IsMatch(sSql)) sSql = fSysName.Replace(sSql, "name=lower($1)");   // SQL Server 이름 비교는 대소문자 무시
            sSql = fTmpInfo.Replace(sSql, "table_name='$1' And table_type='LOCAL TEMPORARY'");

            var sb = new StringBuilder();
            int p = 0;
            foreach (Match m in fLit.Matches(sSql))
            {
                sb.Append(Code(sSql.Substring(p, m.Index - p), p > 0, true)).Append(m.Value);
                p = m.Index + m.Length;
            }
            return sb.Append(Code(sSql.Substring(p), p > 0, false)).ToString();
        }

        // 문자열 상수 바깥 부분
        static string Code(string s, bool bAfterLit, bool bBeforeLit)
        {
            foreach (var (rx, sTo) in fRules) s = rx.Replace(s, sTo);
            // gds_helpfrm: Right('0000000000'+Cast(..)): 문자열 상수 옆의 + 는 문자열 연결
            if (bAfterLit) s = Regex.Replace(s, @"^(\s*)\+", "$1||");
            if (bBeforeLit) s = Regex.Replace(s, @"\+(\s*)$", "||$1");
            return s;
        }

        // 다른 ODBC 연결에서 행을 읽어 VALUES 목록으로 넘긴다 ({SQL Server} 연결문에 DATABASE 가 없으면 <db>.dbo. 에서 얻음)
        static string RowSet(string sCon, string sQry)
        {
            var m = Regex.Match(sQry, @"\b(\w+)\.dbo\.", I);
            if (m.Success && !Regex.IsMatch(sCon, @"(^|;)\s*database\s*=", I)) sCon += ";DATABASE=" + m.Groups[1].Value;
            var con = new Connection();
            var rst = new Recordset();
            try
            {
                con.Open(sCon, "", "", 0);
                rst.Open(sQry, con, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
                if (rst.fRows.Count == 0) return "(select 1 where false)";
                var sb = new StringBuilder("(values ");
                foreach (object[] row in rst.fRows)
                {
                    sb.Append(sb[sb.Length - 1] == ' ' ? "(" : ",(");
                    for (int i = 0; i < row.Length; i++) sb.Append(i > 0 ? "," : "").Append(Lit(row[i]));
                    sb.Append(')');
                }
                return sb.Append(')').ToString();
            }
            finally { rst.Close(); con.Close(); }
        }

        static string Lit(object v)
        {
            switch (v)
            {
                case DBNull _: return "NULL";
                case bool b: return b ? "true" : "false";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case DateTime d: return "'" + d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return "'" + Convert.ToString(v, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
            }
        }
    }
}
