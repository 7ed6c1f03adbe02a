// ADODB 대체 (stand-in): Microsoft 의 ADODB COM 라이브러리(ADO 2.8)를 대신한다.
// System.Data.Odbc -> unixODBC -> psqlODBC 로 넘기며, {SQL Server} 연결은 SQL Server 대신
// T-SQL 을 PostgreSQL 로 고쳐 보낸다 (TSql.cs). src/ 가 부르는 멤버만 담는다.
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Text;

namespace ADODB
{
    public enum CursorTypeEnum { adOpenKeyset = 1, adOpenStatic = 3 }
    public enum LockTypeEnum { adLockReadOnly = 1, adLockOptimistic = 3 }
    public enum CursorLocationEnum { adUseServer = 2, adUseClient = 3 }
    public enum ObjectStateEnum { adStateClosed = 0, adStateOpen = 1 }

    public class _Connection
    {
        internal OdbcConnection fCon;
        internal OdbcTransaction fTrn;
        internal bool fTSql;                 // {SQL Server} 연결: T-SQL 을 PostgreSQL 로 고친다
        public int ConnectionTimeout { get; set; } = 15;
        public int CommandTimeout { get; set; } = 30;
        public CursorLocationEnum CursorLocation { get; set; } = CursorLocationEnum.adUseServer;
        public int State => (int)(fCon == null ? ObjectStateEnum.adStateClosed : ObjectStateEnum.adStateOpen);

        // 연결 문자열: driver {SQL Server}/{PostgreSQL Ansi} -> {PostgreSQL Unicode}, Charset 은 뺀다
        public void Open(string ConnectionString, string UserID, string Password, int Options)
        {
            Close();
            var sb = new StringBuilder();
            bool bTSql = false;
            foreach (string sPart in (ConnectionString ?? "").Split(';'))
            {
                int i = sPart.IndexOf('=');
                if (i < 0) continue;
                string sKey = sPart.Substring(0, i).Trim(), sVal = sPart.Substring(i + 1).Trim();
                if (sKey.Equals("charset", StringComparison.OrdinalIgnoreCase)) continue;
                if (sKey.Equals("driver", StringComparison.OrdinalIgnoreCase))
                {
                    bTSql = sVal.Equals("{SQL Server}", StringComparison.OrdinalIgnoreCase);
                    if (bTSql || sVal.Equals("{PostgreSQL Ansi}", StringComparison.OrdinalIgnoreCase)) sVal = "{PostgreSQL Unicode}";
                }
                sb.Append(sKey).Append('=').Append(sVal).Append(';');
            }
            if (!string.IsNullOrEmpty(UserID)) sb.Append("uid=").Append(UserID).Append(';');
            if (!string.IsNullOrEmpty(Password)) sb.Append("pwd=").Append(Password).Append(';');
            sb.Append("CommLog=0;Debug=0");   // odbcinst.ini 의 CommLog=1 이 /tmp 에 로그를 쓰지 않도록
            var con = new OdbcConnection(sb.ToString()) { ConnectionTimeout = ConnectionTimeout };
            con.Open();
            fCon = con;
            fTSql = bTSql;
        }

        public void Close()
        {
            if (fTrn != null) { try { fTrn.Rollback(); } catch { } fTrn = null; }
            if (fCon != null) { fCon.Dispose(); fCon = null; }
        }

        /// <summary>
        /// Returns nothing and ignores Options, unlike ADO's Connection.Execute, which returns a
        /// Recordset.
        /// </summary>
        public void Execute(string CommandText, out object RecordsAffected, int Options)
        {
            RecordsAffected = 0;
            string sSql = fTSql ? TSql.Rewrite(CommandText) : CommandText;
            if (sSql == null) return;   // SQL Server 설정문 (PostgreSQL 에서는 할 일 없음)
            using (var cmd = Command(sSql)) RecordsAffected = cmd.ExecuteNonQuery();
        }

        public void BeginTrans() { fTrn = Opened().BeginTransaction(); }
        public void CommitTrans() { var t = fTrn; fTrn = null; if (t == null) throw new InvalidOperationException("No transaction is active."); t.Commit(); }
        public void RollbackTrans() { var t = fTrn; fTrn = null; if (t == null) throw new InvalidOperationException("No transaction is active."); t.Rollback(); }

        internal OdbcConnection Opened()
        {
            if (fCon == null) throw new InvalidOperationException("Operation is not allowed when the object is closed. (ADODB.Connection)");
            return fCon;
        }

        internal OdbcCommand Command(string sSql)
        {
            return new OdbcCommand(sSql, Opened(), fTrn) { CommandTimeout = CommandTimeout };
        }
    }

    public class Connection : _Connection { }
    public class ConnectionClass : Connection { }

    public class _Recordset
    {
        internal List<object[]> fRows;
        internal int fPos;
        public Fields Fields { get; }
        public _Recordset() { Fields = new Fields(this); }

        // 클라이언트 커서: 열 때 모든 행을 읽어 둔다
        public void Open(object Source, object ActiveConnection, CursorTypeEnum CursorType, LockTypeEnum LockType, int Options)
        {
            Close();
            var con = ActiveConnection as _Connection;
            // ADO also accepts a connection string as ActiveConnection; this stub throws for
            // anything that is not a connection object.
            if (con == null) throw new ArgumentException("ActiveConnection is not an ADODB.Connection.");
            string sSql = Convert.ToString(Source);
            if (con.fTSql) sSql = TSql.Rewrite(sSql);
            var rows = new List<object[]>();
            using (var cmd = con.Command(sSql ?? "select 1 where false"))
            using (var rd = cmd.ExecuteReader())
            {
                var names = new string[rd.FieldCount];
                for (int i = 0; i < names.Length; i++) names[i] = rd.GetName(i);
                Fields.fNames = names;
                while (rd.Read())
                {
                    var v = new object[names.Length];
                    rd.GetValues(v);
                    rows.Add(v);
                }
            }
            fRows = rows;
            fPos = 0;
        }

        public void Close() { fRows = null; Fields.fNames = null; }
        public int State => (int)(fRows == null ? ObjectStateEnum.adStateClosed : ObjectStateEnum.adStateOpen);

        /// <summary>
        /// Always the exact count of loaded rows; ADO can give -1 for cursors that do not support a
        /// count.
        /// </summary>
        public int RecordCount => Rows().Count;
        public bool EOF => fPos >= Rows().Count;

        public void MoveNext()
        {
            if (EOF) throw new InvalidOperationException("Either BOF or EOF is True, or the current record has been deleted.");
            fPos++;
        }

        internal List<object[]> Rows()
        {
            if (fRows == null) throw new InvalidOperationException("Operation is not allowed when the object is closed. (ADODB.Recordset)");
            return fRows;
        }
    }

    public class Recordset : _Recordset { }

    public class Fields
    {
        readonly _Recordset fRst;
        internal string[] fNames;
        internal Fields(_Recordset rst) { fRst = rst; }
        public int Count => fRst.Rows() == null ? 0 : fNames.Length;   // Cht.ftRget: 컬럼 수

        // 이름(대소문자 무시: PostgreSQL 은 소문자로 돌려준다) 또는 번호로 찾는다
        public Field this[object Index]
        {
            get
            {
                fRst.Rows();
                int i = -1;
                if (Index is string s) i = Array.FindIndex(fNames, n => string.Equals(n, s, StringComparison.OrdinalIgnoreCase));
                else i = Convert.ToInt32(Index);
                if (i < 0 || i >= fNames.Length)
                    throw new IndexOutOfRangeException("Item cannot be found in the collection corresponding to the requested name or ordinal. (" + Index + ")");
                return new Field(fRst, i, fNames[i]);
            }
        }
    }

    public class Field
    {
        readonly _Recordset fRst;
        readonly int fIdx;
        internal Field(_Recordset rst, int idx, string name) { fRst = rst; fIdx = idx; Name = name; }
        public string Name { get; }

        public object Value
        {
            get
            {
                if (fRst.EOF) throw new InvalidOperationException("Either BOF or EOF is True, or the current record has been deleted.");
                return fRst.fRows[fRst.fPos][fIdx];   // NULL 은 DBNull.Value (ADO 와 같음)
            }
        }
    }
}
