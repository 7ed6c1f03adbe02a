/*
 * Moves POS data through the shared ADO connections in Ado. gtDataSend scans several tables on
 * Ado.GAdoCon1 for rows whose Junsong column is 0. It loads each row into the matching Cht Read
 * structure, assigns it to the Write side, calls the Cht or Chw write routines and deletes the
 * source row, with paired transactions on GAdoCon and GAdoCon1 around each row. gtDataReceive
 * parses Sts.GsSetMain2DB into the fsMain2 fields, then truncates a fixed list of code tables on
 * GAdoCon1 and refills them from a remote server through OpenRowSet over ODBC, all inside one
 * GAdoCon1 transaction. GsDataRecvFile holds the name of the table in progress, and the
 * fsGetTlbCol helpers supply the remote column lists for the PostgreSQL path.
 */
namespace MS {
    using System;
    using ADODB;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// All members are static, so the SQL buffer and connection settings are shared by every
    /// caller. gtDataReceive fills the fsMain2 fields before ftReceiveCodeSQL builds its OpenRowSet
    /// text, and gtDataReceive is the only caller of ftReceiveCodeSQL.
    /// </summary>
    internal class Drs {     
        /// <summary>
        /// Set to a table name just before that table is worked on, in both directions. A send
        /// table with no pending rows leaves it unchanged. When an exception escapes either public
        /// method, it still holds the name of the table that was in progress.
        /// </summary>
        public static string GsDataRecvFile;
        /// <summary>
        /// Shared text buffer for every select, delete, truncate and insert. Each step overwrites
        /// it before running, so after a call it holds only the last statement built.
        /// </summary>
        private static string fStrSQL;
        /// <summary>
        /// Each fsGetTlbCol helper writes this field and returns it, so it keeps the column list of
        /// the last table received on the PostgreSQL path; the inline GdsAbcd list never passes
        /// through it.
        /// </summary>
        private static string fsTblColums;
        /// <summary>
        /// Server, database, login, password and port from Sts.GsSetMain2DB. All five are reset to
        /// empty at the start of every gtDataReceive and stay empty when the setting splits into
        /// fewer than five parts.
        /// </summary>
        private static string fsMain2Server;
        private static string fsMain2Db;
        private static string fsMain2Id;
        /// <summary>
        /// The login, password, server and port are run through fsQuote before they go into the
        /// single-quoted OpenRowSet connection literal.
        /// </summary>
        private static string fsMain2Pass;
        private static string fsMain2Port;

        /// <summary>
        /// Works through PanChit with its PanGods lines, then PanMoney, DlvChit, PosLogs, TemData,
        /// CstCodeUp and SleStatUp, in that fixed order. Each table follows one cycle per row:
        /// Clear then Rget into the Read structure, assign to Write, call the writer, delete the
        /// source row on GAdoCon1, commit both connections, then MoveNext. If a row fails, that
        /// row's work is rolled back on both connections and the exception propagates; earlier rows
        /// stay committed and later tables are not reached.
        /// </summary>
        public static void gtDataSend() {
            // Only this company's chits with a positive number and PctJunsong of 0 are taken,
            // ordered by company, date and chit number. The company number is concatenated as an
            // unquoted number.
            Drs.fStrSQL = " Select  *  from    PanChit  Where   PctIDX=" + Convert.ToString(Com.GiCompNo) + "    And   PctChtNo>0    And   PctJunsong=0  Order By PctIDX, PctDate, PctChtNo ";
            // The text goes through Com.gsSQL with 1 before it is opened on GAdoCon1. With a
            // keyset cursor, ADO reports a real RecordCount for the check below. The lock is
            // read-only because rows are removed by separate DELETE statements, not through the
            // recordset.
            Ado.GAdoRst2.Open(Com.gsSQL(Drs.fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            // With no pending rows the whole block is skipped and GsDataRecvFile keeps its
            // previous value; the recordset is still closed below.
            if(Ado.GAdoRst2.RecordCount >= 1) {
                GsDataRecvFile = "PanChit";
                
                while (!Ado.GAdoRst2.EOF) {
                    // The same order is used for every table in this method: a Clear call with 1,
                    // then the matching Rget reading the current record of GAdoRst2 by reference.
                    Cht.gtPanChitClear(1);
                    Cht.gtPanChitRget(ref Ado.GAdoRst2);
                    // The data handed to the writers carries PctJunsong 1, while the selected
                    // source row had 0; the source row itself is deleted below, not updated.
                    Cht.PctRead.GiPctJunsong = 1;
                    Cht.gtPanGodsClear(1);
                    // Called after gtPanGodsClear(1) with the date and chit number just taken from
                    // PctRead; the loop below then inspects PcgRead slots.
                    Cht.gtReadPanGods(1, Cht.PctRead.GsPctDate, Cht.PctRead.GiPctChtNo);                
                    
                    // Slots 1 to 210 are scanned; slot 0 is never touched. Only slots with a
                    // nonzero GcPcgGdsKey get GiPcgJunsong 1, so empty slots keep their value.
                    for(int i = 1; i <= 210; i += 1) {
                        if(Cht.PcgRead[i].GcPcgGdsKey != 0) {
                            Cht.PcgRead[i].GiPcgJunsong = 1;
                        }
                    }
                    // Transactions on both connections are opened for each row. Each row's write
                    // and delete are committed or rolled back as one unit on each connection, and
                    // rows committed before a failure stay committed.
                    Ado.GAdoCon.BeginTrans();
                    Ado.GAdoCon1.BeginTrans();
                    try {
                    // The Write side is what the writer routines below take as their input.
                    Cht.PctWrite = Cht.PctRead;
                    Cht.PcgWrite = Cht.PcgRead;
                    // Called with 0 after the Write side is assigned. The loop below copies
                    // PctWrite.GiPctChtNo into all 210 goods slots, empty ones included, so the
                    // header and every line carry the same chit number.
                    Cht.gtFindNoPanChit(0);                    
                    
                    for(int j = 1; j <= 210; j += 1) {
                        Cht.PcgWrite[j].GiPcgChtNo = Cht.PctWrite.GiPctChtNo;
                    }
                    // The header, the goods lines and Chw.gtWriteGdsTrsMast each run with 0, in
                    // that order, after the chit number has been put on the lines.
                    Cht.gtWritePanChit(0);
                    Cht.gtWritePanGods(0);
                    Chw.gtWriteGdsTrsMast(0);  
                    
                    // The row is matched by company, date and chit number taken from PctRead. The
                    // date is escaped with fsQuote and quoted; the number is not. For company 3
                    // and chit 12 the filter reads PctIDX=3 And PctDate='…' And PctChtNo=12.
                    Drs.fStrSQL = " Delete   from    PanChit  Where   PctIDX=" + Convert.ToString(Com.GiCompNo) + "    And   PctDate='" + Drs.fsQuote(Cht.PctRead.GsPctDate) + "'    And   PctChtNo=" + Cht.PctRead.GiPctChtNo + " ";
                    Ado.GAdoCon1.Execute(Drs.fStrSQL, out Ado.GobjRecAffected, 0);  
                    
                    // The chit's PanGods lines are removed with the same three keys on the Pcg
                    // columns, so the header and its lines leave the table in the same
                    // transaction.
                    Drs.fStrSQL = " Delete   from    PanGods  Where   PcgIDX=" + Convert.ToString(Com.GiCompNo) + "    And   PcgDate='" + Drs.fsQuote(Cht.PctRead.GsPctDate) + "'    And   PcgChtNo=" + Cht.PctRead.GiPctChtNo + " ";
                    Ado.GAdoCon1.Execute(Drs.fStrSQL, out Ado.GobjRecAffected, 0);  
                    } catch { Ado.GAdoCon.RollbackTrans(); Ado.GAdoCon1.RollbackTrans(); throw; }
                    // GAdoCon commits first, then GAdoCon1. The catch above has already rolled
                    // back both and rethrown, so these lines run only when every statement in the
                    // try succeeded.
                    Ado.GAdoCon.CommitTrans();
                    Ado.GAdoCon1.CommitTrans();
                    // The keyset membership was fixed when the recordset was opened, so deleting
                    // the current row does not change which rows the cursor walks next.
                    Ado.GAdoRst2.MoveNext();
                }
            }
            // Closed after each table so the same GAdoRst2 object can be reopened for the next
            // select.
            Ado.GAdoRst2.Close();        
               
            // PanMoney rows for this company with a positive PmoNo and PmoJunsong 0, in company,
            // date and number order. Unlike PanChit, no Junsong flag is set before writing.
            Drs.fStrSQL = " Select  *  from    PanMoney  Where   PmoIDX=" + Convert.ToString(Com.GiCompNo) + "    And   PmoNo>0    And   PmoJunsong=0  Order By PmoIDX, PmoDate, PmoNo ";
            Ado.GAdoRst2.Open(Com.gsSQL(Drs.fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            
            if(Ado.GAdoRst2.RecordCount >= 1) {
                GsDataRecvFile = "PanMoney";

                while (!Ado.GAdoRst2.EOF) {
                    Cht.gtPanMoneyClear(1);
                    Cht.gtPanMoneyRget(ref Ado.GAdoRst2); 
                    Ado.GAdoCon.BeginTrans();
                    Ado.GAdoCon1.BeginTrans();
                    try {
                    Cht.PmoWrite = Cht.PmoRead;
                    // A single writer call with 0. The source row is then removed by company,
                    // escaped date and PmoNo.
                    Cht.gtWritePanMoney(0);  
                    
                    Drs.fStrSQL = " Delete   from    PanMoney  Where   PmoIDX=" + Convert.ToString(Com.GiCompNo) + "    And   PmoDate='" + Drs.fsQuote(Cht.PmoRead.GsPmoDate) + "'    And   PmoNo=" + Cht.PmoRead.GiPmoNo + " ";
                    Ado.GAdoCon1.Execute(Drs.fStrSQL, out Ado.GobjRecAffected, 0);
                    } catch { Ado.GAdoCon.RollbackTrans(); Ado.GAdoCon1.RollbackTrans(); throw; }
                    Ado.GAdoCon.CommitTrans();
                    Ado.GAdoCon1.CommitTrans();
                    Ado.GAdoRst2.MoveNext();
                }
            }
            Ado.GAdoRst2.Close();                  
         
            // DlvChit follows the PanMoney pattern, keyed by company, DlvDate and DlvNo.
            Drs.fStrSQL = " Select  *  from    DlvChit  Where   DlvIDX=" + Convert.ToString(Com.GiCompNo) + "    And   DlvNo>0    And   DlvJunsong=0  Order By DlvIDX, DlvDate, DlvNo ";
            Ado.GAdoRst2.Open(Com.gsSQL(Drs.fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);           
            if(Ado.GAdoRst2.RecordCount >= 1) {
                GsDataRecvFile = "DlvChit";
                              
                while (!Ado.GAdoRst2.EOF) { 
                    Cht.gtDlvChitClear(1);
                    Cht.gtDlvChitRget(ref Ado.GAdoRst2);
                    Ado.GAdoCon.BeginTrans();
                    Ado.GAdoCon1.BeginTrans();
                    try {
                    Cht.DlvWrite = Cht.DlvRead;
                    // A single writer with 0. The delete below uses the DlvRead values, the same
                    // ones the Write side was assigned from.
                    Cht.gtWriteDlvChit(0);  
                    
                    Drs.fStrSQL = " Delete   from    DlvChit  Where   DlvIDX=" + Convert.ToString(Com.GiCompNo) + "    And   DlvDate='" + Drs.fsQuote(Cht.DlvRead.GsDlvDate) + "'    And   DlvNo=" + Cht.DlvRead.GiDlvNo + " ";
                    Ado.GAdoCon1.Execute(Drs.fStrSQL, out Ado.GobjRecAffected, 0);
                    } catch { Ado.GAdoCon.RollbackTrans(); Ado.GAdoCon1.RollbackTrans(); throw; }
                    Ado.GAdoCon.CommitTrans();
                    Ado.GAdoCon1.CommitTrans();
                    Ado.GAdoRst2.MoveNext();
                }
            }
            Ado.GAdoRst2.Close();                  
            
            // PosLogs rows need a positive PlgSeq and are read ordered by six columns: company,
            // date, chit number, time, number and sequence.
            Drs.fStrSQL = " Select  *  from    PosLogs  Where   PlgIDX=" + Convert.ToString(Com.GiCompNo) + "    And   PlgSeq>0    And   PlgJunsong=0  Order By PlgIDX, PlgDate, PlgChtNo, PlgTime, PlgNo, PlgSeq ";
            Ado.GAdoRst2.Open(Com.gsSQL(Drs.fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);         
            if(Ado.GAdoRst2.RecordCount >= 1) {
                GsDataRecvFile = "PosLogs";
                              
                while (!Ado.GAdoRst2.EOF) {
                    Cht.gtPosLogsClear(1);
                    Cht.gtPosLogsRget(ref Ado.GAdoRst2);
                    Ado.GAdoCon.BeginTrans();
                    Ado.GAdoCon1.BeginTrans();
                    try {
                    Cht.PlgWrite = Cht.PlgRead;
                    Cht.gtWritePosLogs(0);                   
                    
                    // The delete matches eight columns: the six from the ordering plus PlgPosNo
                    // and PlgPsnKey. Date and time are quoted and escaped; the other six values
                    // are concatenated as numbers.
                    Drs.fStrSQL = " Delete   from    PosLogs  Where   PlgIDX=" + Convert.ToString(Com.GiCompNo) + "    And   PlgDate='" + Drs.fsQuote(Cht.PlgRead.GsPlgDate) + "'    And   PlgChtNo=" + Cht.PlgRead.GiPlgChtNo + "    And   PlgTime='" + Drs.fsQuote(Cht.PlgRead.GsPlgTime) + "'    And   PlgNo=" + Cht.PlgRead.GiPlgNo + "    And   PlgSeq=" + Cht.PlgRead.GiPlgSeq + "    And   PlgPosNo=" + Cht.PlgRead.GiPlgPosNo + "    And   PlgPsnKey=" + Cht.PlgRead.GcPlgPsnKey + " ";
                    Ado.GAdoCon1.Execute(Drs.fStrSQL, out Ado.GobjRecAffected, 0);
                    } catch { Ado.GAdoCon.RollbackTrans(); Ado.GAdoCon1.RollbackTrans(); throw; }
                    Ado.GAdoCon.CommitTrans();
                    Ado.GAdoCon1.CommitTrans();
                    Ado.GAdoRst2.MoveNext();
                }
            }
            Ado.GAdoRst2.Close();                  
                
            // TemData rows are selected and removed by company, date and TemChtNo, with the same
            // flow as DlvChit.
            Drs.fStrSQL = " Select  *  from    TemData  Where   TemIDX=" + Convert.ToString(Com.GiCompNo) + "    And   TemChtNo>0    And   TemJunsong=0  Order By TemIDX, TemDate, TemChtNo ";
            Ado.GAdoRst2.Open(Com.gsSQL(Drs.fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            if(Ado.GAdoRst2.RecordCount >= 1) {
                GsDataRecvFile = "TemData";
                              
                while (!Ado.GAdoRst2.EOF) {
                    Cht.gtTemDataClear(1);
                    Cht.gtTemDataRget(ref Ado.GAdoRst2);
                    Ado.GAdoCon.BeginTrans();
                    Ado.GAdoCon1.BeginTrans();
                    try {
                    Cht.TemWrite = Cht.TemRead;
                    Cht.gtWriteTemData(0); 

                    Drs.fStrSQL = " Delete   from    TemData  Where   TemIDX=" + Convert.ToString(Com.GiCompNo) + "    And   TemDate='" + Drs.fsQuote(Cht.TemRead.GsTemDate) + "'    And   TemChtNo=" + Cht.TemRead.GiTemChtNo + " ";
                    Ado.GAdoCon1.Execute(Drs.fStrSQL, out Ado.GobjRecAffected, 0);
                    } catch { Ado.GAdoCon.RollbackTrans(); Ado.GAdoCon1.RollbackTrans(); throw; }
                    Ado.GAdoCon.CommitTrans();
                    Ado.GAdoCon1.CommitTrans();
                    Ado.GAdoRst2.MoveNext();
                }
            }
            Ado.GAdoRst2.Close();                  
            
            // No company filter here: every CstCodeUp row with a positive CcdKey and CcdJunsong 0
            // is sent, in key order.
            Drs.fStrSQL = " Select  *  from    CstCodeUp  Where   CcdKey>0    And   CcdJunsong=0  Order By CcdKey ";
            Ado.GAdoRst2.Open(Com.gsSQL(Drs.fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            if(Ado.GAdoRst2.RecordCount >= 1) {
                GsDataRecvFile = "CstCodeUp";
                
                while (!Ado.GAdoRst2.EOF) {
                    Cht.gtCstCodeUpClear(1);
                    Cht.gtCstCodeUpRget(ref Ado.GAdoRst2);
                    Ado.GAdoCon.BeginTrans();
                    Ado.GAdoCon1.BeginTrans();
                    try {
                    Cht.CcuWrite = Cht.CcuRead;
                    // gtWriteCstCodeUp_Add takes no argument, unlike the writers above. The delete
                    // matches CcdKey alone, taken from CcuWrite, so every CstCodeUp row with that
                    // key is removed in this step.
                    Cht.gtWriteCstCodeUp_Add();
                    Drs.fStrSQL = " Delete   from    CstCodeUp  Where   CcdKey=" + Cht.CcuWrite.GcCcdKey + " ";
                    Ado.GAdoCon1.Execute(Drs.fStrSQL, out Ado.GobjRecAffected, 0);
                    } catch { Ado.GAdoCon.RollbackTrans(); Ado.GAdoCon1.RollbackTrans(); throw; }
                    Ado.GAdoCon.CommitTrans();
                    Ado.GAdoCon1.CommitTrans();
                    Ado.GAdoRst2.MoveNext();
                }
            }
            Ado.GAdoRst2.Close();                
              
            // Both SltKey and SltKey2 must be positive, and there is no company filter. The order
            // also includes SltIO and SltIdx.
            Drs.fStrSQL = " Select  *  from    SleStatUp  Where   SltKey>0    And   SltKey2>0    And   SltJunsong=0  Order By SltKey, SltIO, SltKey2, SltIdx ";
            Ado.GAdoRst2.Open(Com.gsSQL(Drs.fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            if(Ado.GAdoRst2.RecordCount >= 1) {
                GsDataRecvFile = "SleStatUp";
                
                while (!Ado.GAdoRst2.EOF) {
                    Cht.gtSleStatUpClear(1);
                    Cht.gtSleStatUpRget(ref Ado.GAdoRst2);
                    Ado.GAdoCon.BeginTrans();
                    Ado.GAdoCon1.BeginTrans();
                    try {
                    Cht.SsuWrite = Cht.SsuRead;
                    Cht.gtWriteSleStatUp_Add();
                    // Only SltKey and SltKey2 are matched, so rows sharing that pair but with
                    // other SltIO or SltIdx values are removed together with the current one.
                    Drs.fStrSQL = " Delete   from    SleStatUp  Where   SltKey=" + Cht.SsuWrite.GcSltKey + "    And   SltKey2=" + Cht.SsuWrite.GcSltKey2 + " ";
                    Ado.GAdoCon1.Execute(Drs.fStrSQL, out Ado.GobjRecAffected, 0);
                    } catch { Ado.GAdoCon.RollbackTrans(); Ado.GAdoCon1.RollbackTrans(); throw; }
                    Ado.GAdoCon.CommitTrans();
                    Ado.GAdoCon1.CommitTrans();
                    Ado.GAdoRst2.MoveNext();
                }
            }
            // Last close; GAdoRst2 ends closed whenever the method returns normally.
            Ado.GAdoRst2.Close();                
        }

        /// <summary>
        /// Refreshes the code tables on GAdoCon1 from the remote server named in Sts.GsSetMain2DB.
        /// Any failure rolls back the whole set, and the per-computer receive date and time in the
        /// registry change only after a full success.
        /// </summary>
        public static void gtDataReceive() {
            Drs.fsMain2Server = "";
            Drs.fsMain2Db = "";
            Drs.fsMain2Id = "";
            Drs.fsMain2Pass = "";
            Drs.fsMain2Port = "";
            // The result is used as the part count of the split on ";", and the parts are read
            // from Str.GsSplitStr1 starting at index 1; part 2 is not used.
            int idx = Str.giSplitString(Sts.GsSetMain2DB, ";", 1);
            if(idx >= 5) {
                // Each part goes through Str.gsMid with its own fixed start position. Part 1
                // becomes the server, part 5 the database, part 3 the login and part 4 the
                // password.
                Drs.fsMain2Server = Str.gsMid(Str.GsSplitStr1[1], 8);
                Drs.fsMain2Db = Str.gsMid(Str.GsSplitStr1[5], 10);
                Drs.fsMain2Id = Str.gsMid(Str.GsSplitStr1[3], 5);
                Drs.fsMain2Pass = Str.gsMid(Str.GsSplitStr1[4], 5);
                // A sixth part, when present, supplies the port. Otherwise the port is set empty,
                // and ftReceiveCodeSQL then leaves the PORT clause out of the connection text.
                if(idx >= 6) {
                    Drs.fsMain2Port = Str.gsMid(Str.GsSplitStr1[6], 6);
                }
                else{
                    Drs.fsMain2Port = "";
                }
            }
            Ado.GAdoCon1.BeginTrans();      //받다가 오류가 나면 POS 자료를 받기 전으로 되돌린다
            // Only GAdoCon1 is inside a transaction here. In SQL Server a TRUNCATE TABLE inside a
            // transaction is also undone by rollback, so a failure on any table restores every
            // table emptied before it.
            try {
            // The name is set before each call, so after an exception it names the table whose
            // truncate or reload failed. Every call passes an empty suffix and filter, so each
            // remote query reads the whole table of the same name.
            Drs.GsDataRecvFile = "ComCode";
            Drs.ftReceiveCodeSQL("ComCode", "", "");
            // WelderixKorea and WelderixRegistry are loaded as separate tables, although their
            // PostgreSQL column lists are the same text.
            Drs.GsDataRecvFile = "WelderixKorea";
            Drs.ftReceiveCodeSQL("WelderixKorea", "", "");
            Drs.GsDataRecvFile = "WelderixRegistry";
            Drs.ftReceiveCodeSQL("WelderixRegistry", "", "");
            Drs.GsDataRecvFile = "LogOn";
            Drs.ftReceiveCodeSQL("LogOn", "", "");
            Drs.GsDataRecvFile = "GdsCode";
            Drs.ftReceiveCodeSQL("GdsCode", "", "");
            Drs.GsDataRecvFile = "GdsMejg";
            Drs.ftReceiveCodeSQL("GdsMejg", "", "");
            Drs.GsDataRecvFile = "GdsAbcd";
            Drs.ftReceiveCodeSQL("GdsAbcd", "", "");
            Drs.GsDataRecvFile = "PsnCode";
            Drs.ftReceiveCodeSQL("PsnCode", "", "");
            Drs.GsDataRecvFile = "TrsCode";
            Drs.ftReceiveCodeSQL("TrsCode", "", "");
            Drs.GsDataRecvFile = "ExtCode";
            Drs.ftReceiveCodeSQL("ExtCode", "", "");
            Drs.GsDataRecvFile = "CdeCode";
            Drs.ftReceiveCodeSQL("CdeCode", "", "");
            Drs.GsDataRecvFile = "SleDate";
            Drs.ftReceiveCodeSQL("SleDate", "", "");
            Drs.GsDataRecvFile = "KeyCode";
            Drs.ftReceiveCodeSQL("KeyCode", "", "");
            Drs.GsDataRecvFile = "KeyCode2";
            Drs.ftReceiveCodeSQL("KeyCode2", "", "");
            Drs.GsDataRecvFile = "BsnCode";
            Drs.ftReceiveCodeSQL("BsnCode", "", "");
            Drs.GsDataRecvFile = "BssCode";
            Drs.ftReceiveCodeSQL("BssCode", "", "");
            Drs.GsDataRecvFile = "TrsPris";
            Drs.ftReceiveCodeSQL("TrsPris", "", "");
            // CstCode is replaced wholesale here, while gtDataSend hands on rows from the separate
            // CstCodeUp table.
            Drs.GsDataRecvFile = "CstCode";
            Drs.ftReceiveCodeSQL("CstCode", "", "");
            Drs.GsDataRecvFile = "SleCode";
            Drs.ftReceiveCodeSQL("SleCode", "", "");
            Drs.GsDataRecvFile = "SleGods";
            Drs.ftReceiveCodeSQL("SleGods", "", "");
            Drs.GsDataRecvFile = "SlhCode";
            Drs.ftReceiveCodeSQL("SlhCode", "", "");
            Drs.GsDataRecvFile = "SlhGods";
            Drs.ftReceiveCodeSQL("SlhGods", "", "");
            // SleStat is loaded last; gtDataSend separately hands on rows from SleStatUp.
            Drs.GsDataRecvFile = "SleStat";
            Drs.ftReceiveCodeSQL("SleStat", "", "");  
            } catch { Ado.GAdoCon1.RollbackTrans(); throw; }
            // A single commit makes every truncate and reload permanent at once. The registry
            // writes below run only after it, so a failed receive leaves the previous stored date
            // and time.
            Ado.GAdoCon1.CommitTrans();
            // The key contains Com.GiComputerNo in brackets, so each computer keeps its own stamp;
            // computer 2 writes PosDataReceiveDate[2]. The value from Com.gsGetNowDate8 goes
            // through Str.giValue before it is stored.
            Reg.giUpdateRegistry(Com.GiCompNo, "PosDataReceiveDate[" + Convert.ToString(Com.GiComputerNo) + "]", Str.giValue(Com.gsGetNowDate8()), 1);
            Reg.giUpdateRegistry(Com.GiCompNo, "PosDataReceiveTime[" + Convert.ToString(Com.GiComputerNo) + "]", Str.giValue(Com.gsGetNowTime6()), 1);
        }

        /// <summary>
        /// Empties one table on GAdoCon1, then refills it with an Insert Into … Select * over
        /// OpenRowSet. Both statements run on GAdoCon1, so they fall inside the caller's
        /// transaction. sYyMm is appended straight to the remote table name and sWhere follows it;
        /// with both empty, the remote query reads the whole table.
        /// </summary>
        private static void ftReceiveCodeSQL(string sTblName, string sYyMm, string sWhere) {
            // Application.DoEvents lets the window handle pending messages before the truncate and
            // again before the longer reload.
            Application.DoEvents();
            // The table name is concatenated without quoting or brackets, so it has to be a plain
            // identifier like those in the fixed list.
            Drs.fStrSQL = " Truncate Table " + sTblName + " ";
            Ado.GAdoCon1.Execute(Drs.fStrSQL, out Ado.GobjRecAffected, 0);  
            Application.DoEvents();
            // A GiSetMainMySQL of 0 chooses the SQL Server ODBC driver; any other value chooses
            // the PostgreSQL Ansi driver.
            if(Sts.GiSetMainMySQL == 0) {
                // Here the database is named inside the remote query as db.dbo.table, not in the
                // connection text. Select * returns the remote columns in table order, so the
                // local table needs the same column count and order. Server, login, password and
                // port are escaped because they sit inside the single-quoted connection literal.
                // With a port P the text gains ;PORT=P; with an empty port it ends after PWD.
                fStrSQL = " Insert   Into    " + sTblName + "  Select  *  from    OpenRowSet('MSDASQL',          'DRIVER={SQL Server};SERVER=" + fsQuote(fsMain2Server) + ";UID=" + fsQuote(fsMain2Id) + ";PWD=" + fsQuote(fsMain2Pass) + (fsMain2Port != "" ? ";PORT=" + fsQuote(fsMain2Port) : "") + "',          'Select * from " + fsMain2Db + ".dbo." + sTblName + sYyMm + " " + sWhere + "') As T ";
            }
            else{
                // Here the database goes into DATABASE= in the connection text. The remote select
                // uses the explicit list from fsGetTblColumns, with no schema prefix on the table.
                // The list's order has to match the local table's columns, because the outer
                // Insert Into takes T's columns by position.
                fStrSQL = " Insert   Into    " + sTblName + "  Select  *  from    OpenRowSet('MSDASQL',          'DRIVER={PostgreSQL Ansi};SERVER=" + fsQuote(fsMain2Server) + ";DATABASE=" + fsQuote(fsMain2Db) + ";UID=" + fsQuote(fsMain2Id) + ";PWD=" + fsQuote(fsMain2Pass) + (fsMain2Port != "" ? ";PORT=" + fsQuote(fsMain2Port) : "") + "',          'Select " + fsGetTblColumns(sTblName) + " from " + sTblName + sYyMm + " " + sWhere + "') As T ";
            }             
            // Runs the insert on GAdoCon1; the remote rows arrive as the derived table T.
            // GobjRecAffected receives the affected count.
            Ado.GAdoCon1.Execute(Drs.fStrSQL, out Ado.GobjRecAffected, 0);
        }

        /// <summary>
        /// Doubles every apostrophe so the value can sit inside a single-quoted SQL literal; null
        /// becomes an empty string. For example a'b becomes a''b, and a value that is only '
        /// becomes ''.
        /// </summary>
        private static string fsQuote(string sValue) {
            if(sValue == null) {
                return "";
            }
            return sValue.Replace("'", "''");
        }

        /// <summary>
        /// Matches the table name by exact, case-sensitive comparison. The ifs run independently,
        /// but the names differ, so at most one assigns. Any other name returns an empty string,
        /// which leaves the remote select with no column list. The GdsAbcd list is inline, so it
        /// does not update fsTblColums.
        /// </summary>
        private static string fsGetTblColumns(string sTblName) {
            string result = "";
            if(sTblName == "ComCode") {
                result = Drs.fsGetTlbCol_ComCode();
            }
            if(sTblName == "WelderixKorea") {
                result = Drs.fsGetTlbCol_WelderixKorea();
            }
            if(sTblName == "WelderixRegistry") {
                result = Drs.fsGetTlbCol_WelderixRegistry();
            }
            if(sTblName == "LogOn") {
                result = Drs.fsGetTlbCol_LogOn();
            }
            if(sTblName == "GdsCode") {
                result = Drs.fsGetTlbCol_GdsCode();
            }
            if(sTblName == "GdsMejg") {
                result = Drs.fsGetTlbCol_GdsMejg();
            }
            if(sTblName == "GdsAbcd") {
                result = "GabKey, GabIDX, GabDegree ";
            }
            if(sTblName == "PsnCode") {
                result = Drs.fsGetTlbCol_PsnCode();
            }
            if(sTblName == "TrsCode") {
                result = Drs.fsGetTlbCol_TrsCode();
            }
            if(sTblName == "ExtCode") {
                result = Drs.fsGetTlbCol_ExtCode();
            }
            if(sTblName == "CdeCode") {
                result = Drs.fsGetTlbCol_CdeCode();
            }
            if(sTblName == "SleDate") {
                result = Drs.fsGetTlbCol_SleDate();
            }
            if(sTblName == "KeyCode") {
                result = Drs.fsGetTlbCol_KeyCode();
            }
            if(sTblName == "KeyCode2") {
                result = Drs.fsGetTlbCol_KeyCode2();
            }
            if(sTblName == "BsnCode") {
                result = Drs.fsGetTlbCol_BsnCode();
            }
            if(sTblName == "BssCode") {
                result = Drs.fsGetTlbCol_BssCode();
            }
            if(sTblName == "TrsPris") {
                result = Drs.fsGetTlbCol_TrsPris();
            }
            if(sTblName == "CstCode") {
                result = Drs.fsGetTlbCol_CstCode();
            }
            if(sTblName == "SleCode") {
                result = Drs.fsGetTlbCol_SleCode();
            }
            if(sTblName == "SleGods") {
                result = Drs.fsGetTlbCol_SleGods();
            }
            if(sTblName == "SlhCode") {
                result = Drs.fsGetTlbCol_SlhCode();
            }
            if(sTblName == "SlhGods") {
                result = Drs.fsGetTlbCol_SlhGods();
            }
            if(sTblName == "SleStat") {
                result = Drs.fsGetTlbCol_SleStat();
            }
            return result;
        }

        /// <summary>
        /// Numeric and flag columns pass as they are. Each text column is cast to VarChar of a
        /// fixed length and aliased back to its own name; for example ComName arrives as
        /// VarChar(50) still called ComName, so the result keeps the local names and order.
        /// </summary>
        private static string fsGetTlbCol_ComCode() {
            Drs.fsTblColums = "ComIDX, ComNo, Cast(ComName As VarChar(50)) As ComName, Cast(ComPsn As VarChar(20)) As ComPsn, Cast(ComSaupNo As VarChar(10)) As ComSaupNo, ComSaupNoChk, Cast(ComSaupNo2 As VarChar(4)) As ComSaupNo2, Cast(ComBeopInNo As VarChar(20)) As ComBeopInNo, Cast(ComNhpNo As VarChar(20)) As ComNhpNo, Cast(ComChpNo As VarChar(20)) As ComChpNo, Cast(ComShpNo As VarChar(20)) As ComShpNo, Cast(ComUpTae As VarChar(30)) As ComUpTae, Cast(ComJongMok As VarChar(40)) As ComJongMok, Cast(ComGubun As VarChar(20)) As ComGubun, Cast(ComPost As VarChar(6)) As ComPost, Cast(ComAddr1 As VarChar(50)) As ComAddr1, Cast(ComAddr2 As VarChar(30)) As ComAddr2, Cast(ComTele1 As VarChar(20)) As ComTele1, Cast(ComTele2 As VarChar(20)) As ComTele2, Cast(ComHp As VarChar(20)) As ComHp, Cast(ComFax As VarChar(20)) As ComFax, Cast(ComHomePage As VarChar(30)) As ComHomePage, Cast(ComEMail As VarChar(30)) As ComEMail, Cast(ComBank As VarChar(20)) As ComBank, Cast(ComBankNo As VarChar(30)) As ComBankNo, Cast(ComBankPsn As VarChar(20)) As ComBankPsn, Cast(ComPrtName As VarChar(30)) As ComPrtName, Cast(ComDspName As VarChar(30)) As ComDspName, Cast(ComRunName As VarChar(10)) As ComRunName, Cast(ComTaxID As VarChar(20)) As ComTaxID, Cast(ComTaxPsn As VarChar(20)) As ComTaxPsn, Cast(ComDay As VarChar(8)) As ComDay, Cast(ComBigo1 As VarChar(50)) As ComBigo1, Cast(ComBigo2 As VarChar(50)) As ComBigo2, Cast(ComWrtID As VarChar(10)) As ComWrtID, Cast(ComWrtDate As VarChar(8)) As ComWrtDate, Cast(ComWrtTime As VarChar(8)) As ComWrtTime, ComWrtCom, ComWrtLog, Cast(ComWrtPsn As VarChar(10)) As ComWrtPsn, ComSss1, ComSss2, ComSss3, ComSss4, ComSss5, ComSss6, ComSss7, ComSss8, ComSss9, ComSss10 ";
            return Drs.fsTblColums;
        }
        
        /// <summary>
        /// Same column text as the WelderixRegistry list below, column for column. RegText is the
        /// widest, at VarChar(200).
        /// </summary>
        private static string fsGetTlbCol_WelderixKorea() {
            Drs.fsTblColums = "RegIDX, Cast(RegKey As VarChar(50)) As RegKey, RegInt, Cast(RegChar As VarChar(50)) As RegChar, Cast(RegText As VarChar(200)) As RegText, Cast(RegBigo As VarChar(50)) As RegBigo, Cast(RegWrtID As VarChar(10)) As RegWrtID, Cast(RegWrtDate As VarChar(8)) As RegWrtDate, Cast(RegWrtTime As VarChar(8)) As RegWrtTime, RegWrtCom, RegWrtLog, Cast(RegWrtPsn As VarChar(10)) As RegWrtPsn, RegSss1, RegSss2, RegSss3, RegSss4, RegSss5 ";
            return Drs.fsTblColums;
        }
             
        /// <summary>
        /// Identical to the WelderixKorea text but kept as a separate string, so editing one list
        /// does not change the other.
        /// </summary>
        private static string fsGetTlbCol_WelderixRegistry() {
            Drs.fsTblColums = "RegIDX, Cast(RegKey As VarChar(50)) As RegKey, RegInt, Cast(RegChar As VarChar(50)) As RegChar, Cast(RegText As VarChar(200)) As RegText, Cast(RegBigo As VarChar(50)) As RegBigo, Cast(RegWrtID As VarChar(10)) As RegWrtID, Cast(RegWrtDate As VarChar(8)) As RegWrtDate, Cast(RegWrtTime As VarChar(8)) As RegWrtTime, RegWrtCom, RegWrtLog, Cast(RegWrtPsn As VarChar(10)) As RegWrtPsn, RegSss1, RegSss2, RegSss3, RegSss4, RegSss5 ";
            return Drs.fsTblColums;
        }
             
        /// <summary>
        /// LogPwd2 is cast to VarChar(120), and LogSel01 to LogSel20 pass uncast after the Wrt
        /// columns.
        /// </summary>
        private static string fsGetTlbCol_LogOn() {
            Drs.fsTblColums = "LogIDX, Cast(LogID As VarChar(10)) As LogID, Cast(LogPwd As VarChar(20)) As LogPwd, LogPsnKey, LogEcrypt, Cast(LogPwd2 As VarChar(120)) As LogPwd2, LogPsnGrb, LogGrbKey, Cast(LogBigo1 As VarChar(50)) As LogBigo1, Cast(LogBigo2 As VarChar(50)) As LogBigo2, Cast(LogWrtID As VarChar(10)) As LogWrtID, Cast(LogWrtDate As VarChar(8)) As LogWrtDate, Cast(LogWrtTime As VarChar(8)) As LogWrtTime, LogWrtCom, LogWrtLog, Cast(LogWrtPsn As VarChar(10)) As LogWrtPsn, LogSel01, LogSel02, LogSel03, LogSel04, LogSel05, LogSel06, LogSel07, LogSel08, LogSel09, LogSel10, LogSel11, LogSel12, LogSel13, LogSel14, LogSel15, LogSel16, LogSel17, LogSel18, LogSel19, LogSel20 ";
            return Drs.fsTblColums;
        }
       
        /// <summary>
        /// The longest list. Every column whose name ends in Date, plus the sale-time and
        /// LastMiChg/LastMcChg columns, is cast to VarChar(8). Prices, flags and keys pass uncast,
        /// in the order the local GdsCode table expects.
        /// </summary>
        private static string fsGetTlbCol_GdsCode() {
            Drs.fsTblColums = "GcdKey, GcdNo, Cast(GcdName As VarChar(50)) As GcdName, Cast(GcdKyg As VarChar(20)) As GcdKyg, Cast(GcdDanwi As VarChar(20)) As GcdDanwi, Cast(GcdCountry As VarChar(20)) As GcdCountry, GcdJung, GcdRmDay, Cast(GcdLabel As VarChar(20)) As GcdLabel, Cast(GcdBarcode As VarChar(20)) As GcdBarcode, GcdBarcodeChk, Cast(GcdBoxBarcode As VarChar(20)) As GcdBoxBarcode, GcdBoxBarcodeChk, Cast(GcdMBoxBarcode As VarChar(20)) As GcdMBoxBarcode, GcdMBoxBarcodeChk, Cast(GcdBBoxBarcode As VarChar(20)) As GcdBBoxBarcode, GcdBBoxBarcodeChk, GcdBoxSu, GcdMBoxSu, GcdBBoxSu, GcdBoxChk, GcdMBoxChk, GcdBBoxChk, Cast(GcdCompNo As VarChar(20)) As GcdCompNo, Cast(GcdPBoxNo As VarChar(20)) As GcdPBoxNo, GcdPBoxSel, GcdMeip, GcdDanga, GcdMeip2, GcdDanga2, GcdMeip3, GcdDanga3, GcdBoxDanga, GcdMBoxDanga, GcdBBoxDanga, GcdSaleDgSel, GcdSaleDanga, GcdTax, GcdYsIrt, GcdMech, GcdMech2, GcdMech3, GcdBoxMech, GcdMBoxMech, GcdBBoxMech, GcdSpMech, GcdSpMech2, GcdSpMech3, GcdSome, GcdSome2, GcdSel1, GcdSel2, GcdSel3, GcdDegree, GcdJegoNot, GcdTaxNot, GcdPointNot, GcdDcNot, GcdCardDc, GcdJaTa, GcdCmsSel, GcdCmsSu, GcdMulRyu, GcdMulRyu2, GcdAvJego, GcdAvBank, GcdAvMejang, GcdMeipKey, GcdJejoKey, GcdBmn1Key, GcdBmn2Key, GcdBmn3Key, GcdLocateKey, GcdManageKey, GcdBankKey, GcdGongBng, GcdSpecial, GcdHelpSelect, GcdHscSelect, GcdConerSel, GcdPoint, GcdAvMech, GcdIsGroup, Cast(GcdAbc As VarChar(8)) As GcdAbc, GcdAbc1, GcdDegree1, GcdAbc2, GcdDegree2, GcdBoxCnt, GcdEaCnt, Cast(GcdStDate As VarChar(8)) As GcdStDate, Cast(GcdEdDate As VarChar(8)) As GcdEdDate, Cast(GcdInDate As VarChar(8)) As GcdInDate, Cast(GcdUpDate As VarChar(8)) As GcdUpDate, GcdSaleSel, Cast(GcdStDtSale As VarChar(8)) As GcdStDtSale, Cast(GcdStTmSale As VarChar(8)) As GcdStTmSale, Cast(GcdEdDtSale As VarChar(8)) As GcdEdDtSale, Cast(GcdEdTmSale As VarChar(8)) As GcdEdTmSale, GcdSaleGbn, Cast(GcdStTmSale1 As VarChar(8)) As GcdStTmSale1, Cast(GcdEdTmSale1 As VarChar(8)) As GcdEdTmSale1, GcdSaleGbn1, Cast(GcdStTmSale2 As VarChar(8)) As GcdStTmSale2, Cast(GcdEdTmSale2 As VarChar(8)) As GcdEdTmSale2, GcdSaleGbn2, Cast(GcdStTmSale3 As VarChar(8)) As GcdStTmSale3, Cast(GcdEdTmSale3 As VarChar(8)) As GcdEdTmSale3, GcdSaleGbn3, GcdSalega, GcdBoxSalega, GcdMBoxSalega, GcdBBoxSalega, Cast(GcdFirstIn As VarChar(8)) As GcdFirstIn, Cast(GcdFirstOut As VarChar(8)) As GcdFirstOut, Cast(GcdLastIn As VarChar(8)) As GcdLastIn, Cast(GcdLastOut As VarChar(8)) As GcdLastOut, GcdLastInPrice, GcdLastOutPrice, Cast(GcdLastMiChg As VarChar(8)) As GcdLastMiChg, Cast(GcdLastMcChg As VarChar(8)) As GcdLastMcChg, Cast(GcdChtBigo As VarChar(30)) As GcdChtBigo, Cast(GcdBigo1 As VarChar(50)) As GcdBigo1, Cast(GcdBigo2 As VarChar(50)) As GcdBigo2, GcdStatus, GcdColor, Cast(GcdWrtID As VarChar(10)) As GcdWrtID, Cast(GcdWrtDate As VarChar(8)) As GcdWrtDate, Cast(GcdWrtTime As VarChar(8)) As GcdWrtTime, GcdWrtCom, GcdWrtLog, Cast(GcdWrtPsn As VarChar(10)) As GcdWrtPsn, GcdNo0, GcdNo1, GcdNo2, GcdMjgSelt1, GcdMjgSelt2, GcdMjgSelt3, GcdMjgSelt4, GcdMjgSelt5, GcdMjgSelt6, GcdMjgSelt7, GcdMjgSelt8, GcdMjgSelt9, GcdMjgSeltA, GcdSss1, GcdSss2, GcdSss3, GcdSss4, GcdSss5, GcdSss6, GcdSss7, GcdSss8, GcdSss9, GcdSss10 ";
            return Drs.fsTblColums;
        }
         
        /// <summary>
        /// Only the Wrt ID, Date, Time and Psn columns are cast; every price and margin column
        /// passes uncast.
        /// </summary>
        private static string fsGetTlbCol_GdsMejg() {
            Drs.fsTblColums = "GmjKey, GmjIDX, GmjMeip, GmjMeip2, GmjMeip3, GmjDanga, GmjDanga2, GmjDanga3, GmjMech, GmjMech2, GmjMech3, GmjSpMech, GmjSpMech2, GmjSpMech3, Cast(GmjWrtID As VarChar(10)) As GmjWrtID, Cast(GmjWrtDate As VarChar(8)) As GmjWrtDate, Cast(GmjWrtTime As VarChar(8)) As GmjWrtTime, GmjWrtCom, GmjWrtLog, Cast(GmjWrtPsn As VarChar(10)) As GmjWrtPsn, GmjSss1, GmjSss2, GmjSss3, GmjSss4, GmjSss5 ";
            return Drs.fsTblColums;
        }
         
        /// <summary>
        /// PcdJumin is cast to VarChar(13) and both BirthSel columns to VarChar(1); the key and
        /// numeric selector columns pass as they are.
        /// </summary>
        private static string fsGetTlbCol_PsnCode() {
            Drs.fsTblColums = "PcdKey, PcdNo, PcdIdx, Cast(PcdName As VarChar(30)) As PcdName, Cast(PcdHanja As VarChar(20)) As PcdHanja, Cast(PcdJumin As VarChar(13)) As PcdJumin, PcdJuminChk, Cast(PcdEMail As VarChar(30)) As PcdEMail, Cast(PcdBirthSel As VarChar(1)) As PcdBirthSel, Cast(PcdBirth As VarChar(8)) As PcdBirth, Cast(PcdWife As VarChar(30)) As PcdWife, Cast(PcdWifeBirthSel As VarChar(1)) As PcdWifeBirthSel, Cast(PcdWifeBirth As VarChar(8)) As PcdWifeBirth, Cast(PcdMarryDate As VarChar(8)) As PcdMarryDate, Cast(PcdComp As VarChar(20)) As PcdComp, Cast(PcdBuSeo As VarChar(20)) As PcdBuSeo, Cast(PcdJickCheck As VarChar(20)) As PcdJickCheck, Cast(PcdPost As VarChar(6)) As PcdPost, Cast(PcdJuso1 As VarChar(50)) As PcdJuso1, Cast(PcdJuso2 As VarChar(30)) As PcdJuso2, Cast(PcdOrgJuso As VarChar(80)) As PcdOrgJuso, Cast(PcdTele1 As VarChar(20)) As PcdTele1, Cast(PcdTele2 As VarChar(20)) As PcdTele2, Cast(PcdHp As VarChar(20)) As PcdHp, Cast(PcdYComp As VarChar(30)) As PcdYComp, Cast(PcdHakRyuk As VarChar(20)) As PcdHakRyuk, Cast(PcdJunGong As VarChar(20)) As PcdJunGong, Cast(PcdMyonHo As VarChar(20)) As PcdMyonHo, Cast(PcdBlood As VarChar(10)) As PcdBlood, Cast(PcdLive As VarChar(10)) As PcdLive, PcdFamily, Cast(PcdCarNumber As VarChar(20)) As PcdCarNumber, PcdSangCha, Cast(PcdBank As VarChar(20)) As PcdBank, Cast(PcdBankNo As VarChar(30)) As PcdBankNo, Cast(PcdBankPsn As VarChar(20)) As PcdBankPsn, PcdSel1, PcdSel2, PcdSel3, PcdDegree, PcdUpMooKey, PcdBuSeoKey, PcdJikChKey, PcdGrubKey, PcdBuru1Key, PcdBuru2Key, PcdBuru3Key, PcdSpecial, PcdHelpSelect, Cast(PcdStDate As VarChar(8)) As PcdStDate, Cast(PcdEdDate As VarChar(8)) As PcdEdDate, Cast(PcdOutBigo As VarChar(30)) As PcdOutBigo, Cast(PcdInDate As VarChar(8)) As PcdInDate, Cast(PcdUpDate As VarChar(8)) As PcdUpDate, Cast(PcdBigo1 As VarChar(50)) As PcdBigo1, Cast(PcdBigo2 As VarChar(50)) As PcdBigo2, PcdStatus, PcdColor, Cast(PcdWrtID As VarChar(10)) As PcdWrtID, Cast(PcdWrtDate As VarChar(8)) As PcdWrtDate, Cast(PcdWrtTime As VarChar(8)) As PcdWrtTime, PcdWrtCom, PcdWrtLog, Cast(PcdWrtPsn As VarChar(10)) As PcdWrtPsn, PcdSss1, PcdSss2, PcdSss3, PcdSss4, PcdSss5, PcdSss6, PcdSss7, PcdSss8, PcdSss9, PcdSss10 ";
            return Drs.fsTblColums;
        }
         
        /// <summary>
        /// TcdIO comes second, right after TcdKey. Contact, address and bank text are cast, while
        /// rate, key and flag columns pass uncast.
        /// </summary>
        private static string fsGetTlbCol_TrsCode() {
            Drs.fsTblColums = "TcdKey, TcdIO, TcdNo, TcdIdx, Cast(TcdName As VarChar(50)) As TcdName, Cast(TcdPsn As VarChar(20)) As TcdPsn, Cast(TcdHanja As VarChar(20)) As TcdHanja, Cast(TcdJumin As VarChar(13)) As TcdJumin, TcdJuminChk, Cast(TcdDepyo As VarChar(20)) As TcdDepyo, Cast(TcdHomePage As VarChar(30)) As TcdHomePage, Cast(TcdEMail As VarChar(30)) As TcdEMail, Cast(TcdUpJong As VarChar(20)) As TcdUpJong, TcdTax, Cast(TcdBirthSel As VarChar(1)) As TcdBirthSel, Cast(TcdBirth As VarChar(8)) As TcdBirth, Cast(TcdSaupNo As VarChar(10)) As TcdSaupNo, TcdSaupNoChk, Cast(TcdSaupNo2 As VarChar(4)) As TcdSaupNo2, Cast(TcdBeopInNo As VarChar(20)) As TcdBeopInNo, Cast(TcdUpTae As VarChar(30)) As TcdUpTae, Cast(TcdJongMok As VarChar(40)) As TcdJongMok, Cast(TcdPost As VarChar(6)) As TcdPost, Cast(TcdJuso1 As VarChar(50)) As TcdJuso1, Cast(TcdJuso2 As VarChar(30)) As TcdJuso2, Cast(TcdTele1 As VarChar(20)) As TcdTele1, Cast(TcdTele2 As VarChar(20)) As TcdTele2, Cast(TcdHp As VarChar(20)) As TcdHp, Cast(TcdFax As VarChar(20)) As TcdFax, Cast(TcdHPost As VarChar(6)) As TcdHPost, Cast(TcdHJuso1 As VarChar(50)) As TcdHJuso1, Cast(TcdHJuso2 As VarChar(30)) As TcdHJuso2, Cast(TcdHTele1 As VarChar(20)) As TcdHTele1, Cast(TcdHTele2 As VarChar(20)) As TcdHTele2, Cast(TcdDamDang As VarChar(20)) As TcdDamDang, Cast(TcdDamTele As VarChar(20)) As TcdDamTele, Cast(TcdCompNo As VarChar(20)) As TcdCompNo, Cast(TcdNhpNo As VarChar(20)) As TcdNhpNo, Cast(TcdChpNo As VarChar(20)) As TcdChpNo, Cast(TcdShpNo As VarChar(20)) As TcdShpNo, Cast(TcdJangBi As VarChar(50)) As TcdJangBi, TcdMisuLockSel, TcdMisuLock, TcdPrisKey, TcdKyolJeKey, Cast(TcdBank As VarChar(20)) As TcdBank, Cast(TcdBankNo As VarChar(30)) As TcdBankNo, Cast(TcdBankPsn As VarChar(20)) As TcdBankPsn, Cast(TcdKyolSel As VarChar(20)) As TcdKyolSel, Cast(TcdJangRyo As VarChar(20)) As TcdJangRyo, TcdJangRyoGum, TcdJangRyoPay, TcdSugumDay, TcdSugumDcGbn, TcdSugumDc, TcdSugumSuRat, TcdSugumDcRat, TcdSugumDcNot, TcdMipRat1, TcdMipRat2, TcdMchRat1, TcdMchRat2, TcdSel1, TcdSel2, TcdSel3, TcdDegree, TcdPanme, TcdJegoNot, TcdTaxNot, TcdDcNot, TcdLabelNot, TcdJaTa, TcdPsnKey, TcdGrubKey, TcdJiyokKey, TcdUpjongKey, TcdBonusKey, TcdBuru1Key, TcdBuru2Key, TcdBuru3Key, TcdSelDegree, TcdSelPrice, TcdSpecial, TcdHelpSelect, TcdPanMipSel, TcdPanMipRat1, TcdPanMipRat2, Cast(TcdStDate As VarChar(8)) As TcdStDate, Cast(TcdEdDate As VarChar(8)) As TcdEdDate, Cast(TcdFirst As VarChar(8)) As TcdFirst, Cast(TcdLast As VarChar(8)) As TcdLast, Cast(TcdInDate As VarChar(8)) As TcdInDate, Cast(TcdUpDate As VarChar(8)) As TcdUpDate, Cast(TcdBigo1 As VarChar(50)) As TcdBigo1, Cast(TcdBigo2 As VarChar(50)) As TcdBigo2, TcdStatus, TcdColor, Cast(TcdWrtID As VarChar(10)) As TcdWrtID, Cast(TcdWrtDate As VarChar(8)) As TcdWrtDate, Cast(TcdWrtTime As VarChar(8)) As TcdWrtTime, TcdWrtCom, TcdWrtLog, Cast(TcdWrtPsn As VarChar(10)) As TcdWrtPsn, TcdSss1, TcdSss2, TcdSss3, TcdSss4, TcdSss5, TcdSss6, TcdSss7, TcdSss8, TcdSss9, TcdSss10 ";
            return Drs.fsTblColums;
        }
         
        /// <summary>
        /// The list starts with EcdIO before EcdKey, and that order has to stay as it is for the
        /// positional insert. Only the name, Bigo and Wrt text columns are cast.
        /// </summary>
        private static string fsGetTlbCol_ExtCode() {
            Drs.fsTblColums = "EcdIO, EcdKey, EcdNo, Cast(EcdName As VarChar(50)) As EcdName, EcdYsIrt, EcdSuSu, EcdJaTa, EcdGrub, EcdSel1, EcdSel2, EcdSel3, EcdMeipAccKey, EcdMechAccKey, EcdMeipTrsKey, EcdMechTrsKey, EcdMokpGum, EcdMokpIik, EcdMokpIikRat, EcdConerSuGum, EcdConerSuRat, EcdConerCardSuRat, Cast(EcdBigo1 As VarChar(50)) As EcdBigo1, Cast(EcdBigo2 As VarChar(50)) As EcdBigo2, EcdStatus, EcdColor, Cast(EcdWrtID As VarChar(10)) As EcdWrtID, Cast(EcdWrtDate As VarChar(8)) As EcdWrtDate, Cast(EcdWrtTime As VarChar(8)) As EcdWrtTime, EcdWrtCom, EcdWrtLog, Cast(EcdWrtPsn As VarChar(10)) As EcdWrtPsn, EcdNo0, EcdNo1, EcdNo2, EcdSss1, EcdSss2, EcdSss3, EcdSss4, EcdSss5, EcdSss6, EcdSss7, EcdSss8, EcdSss9, EcdSss10 ";
            return Drs.fsTblColums;
        }
        
        /// <summary>
        /// Short list in which only CdeName and CdeBigo are cast.
        /// </summary>
        private static string fsGetTlbCol_CdeCode() {
            Drs.fsTblColums = "CdeIDX, CdeNo, Cast(CdeName As VarChar(30)) As CdeName, CdeEcdKey, Cast(CdeBigo As VarChar(50)) As CdeBigo, CdeSss1, CdeSss2, CdeSss3, CdeSss4, CdeSss5 ";
            return Drs.fsTblColums;
        }
         
        /// <summary>
        /// The start and end dates are cast to VarChar(8) like the Wrt date and time; SldYoil and
        /// the sale flags pass uncast.
        /// </summary>
        private static string fsGetTlbCol_SleDate() {
            Drs.fsTblColums = "SldNo, SldSaleSel, Cast(SldStDate As VarChar(8)) As SldStDate, Cast(SldEdDate As VarChar(8)) As SldEdDate, SldYoil, SldSaleGbn1, SldSaleGbn2, Cast(SldWrtID As VarChar(10)) As SldWrtID, Cast(SldWrtDate As VarChar(8)) As SldWrtDate, Cast(SldWrtTime As VarChar(8)) As SldWrtTime, SldWrtCom, SldWrtLog, Cast(SldWrtPsn As VarChar(10)) As SldWrtPsn, SldSss1, SldSss2, SldSss3, SldSss4, SldSss5 ";
            return Drs.fsTblColums;
        }
         
        /// <summary>
        /// Only the four Wrt text columns are cast; KeyGcdKey and KeyPack pass as they are.
        /// </summary>
        private static string fsGetTlbCol_KeyCode() {
            Drs.fsTblColums = "KeyIDX, KeyNo, KeyGcdKey, KeyPack, Cast(KeyWrtID As VarChar(10)) As KeyWrtID, Cast(KeyWrtDate As VarChar(8)) As KeyWrtDate, Cast(KeyWrtTime As VarChar(8)) As KeyWrtTime, KeyWrtCom, KeyWrtLog, Cast(KeyWrtPsn As VarChar(10)) As KeyWrtPsn, KeySss1, KeySss2, KeySss3, KeySss4, KeySss5 ";
            return Drs.fsTblColums;
        }
         
        /// <summary>
        /// Same shape as KeyCode, with an extra Key2Seq column before Key2GcdKey.
        /// </summary>
        private static string fsGetTlbCol_KeyCode2() {
            Drs.fsTblColums = "Key2IDX, Key2No, Key2Seq, Key2GcdKey, Cast(Key2WrtID As VarChar(10)) As Key2WrtID, Cast(Key2WrtDate As VarChar(8)) As Key2WrtDate, Cast(Key2WrtTime As VarChar(8)) As Key2WrtTime, Key2WrtCom, Key2WrtLog, Cast(Key2WrtPsn As VarChar(10)) As Key2WrtPsn, Key2Sss1, Key2Sss2, Key2Sss3, Key2Sss4, Key2Sss5 ";
            return Drs.fsTblColums;
        }
         
        /// <summary>
        /// The three pairs of start and end times are each cast to VarChar(8), together with the
        /// date range and Wrt columns.
        /// </summary>
        private static string fsGetTlbCol_BsnCode() {
            Drs.fsTblColums = "BsnNo, BsnSu, BsnMech, BsnSaleSel, Cast(BsnStDate As VarChar(8)) As BsnStDate, Cast(BsnEdDate As VarChar(8)) As BsnEdDate, BsnYoil, Cast(BsnStTime1 As VarChar(8)) As BsnStTime1, Cast(BsnEdTime1 As VarChar(8)) As BsnEdTime1, Cast(BsnStTime2 As VarChar(8)) As BsnStTime2, Cast(BsnEdTime2 As VarChar(8)) As BsnEdTime2, Cast(BsnStTime3 As VarChar(8)) As BsnStTime3, Cast(BsnEdTime3 As VarChar(8)) As BsnEdTime3, Cast(BsnBigo1 As VarChar(50)) As BsnBigo1, Cast(BsnBigo2 As VarChar(50)) As BsnBigo2, Cast(BsnWrtID As VarChar(10)) As BsnWrtID, Cast(BsnWrtDate As VarChar(8)) As BsnWrtDate, Cast(BsnWrtTime As VarChar(8)) As BsnWrtTime, BsnWrtCom, BsnWrtLog, Cast(BsnWrtPsn As VarChar(10)) As BsnWrtPsn, BsnSss1, BsnSss2, BsnSss3, BsnSss4, BsnSss5 ";
            return Drs.fsTblColums;
        }
           
        /// <summary>
        /// BssNo and BssNo2 lead, followed only by Wrt and Sss columns.
        /// </summary>
        private static string fsGetTlbCol_BssCode() {
            Drs.fsTblColums = "BssNo, BssNo2, Cast(BssWrtID As VarChar(10)) As BssWrtID, Cast(BssWrtDate As VarChar(8)) As BssWrtDate, Cast(BssWrtTime As VarChar(8)) As BssWrtTime, BssWrtCom, BssWrtLog, Cast(BssWrtPsn As VarChar(10)) As BssWrtPsn, BssSss1, BssSss2, BssSss3, BssSss4, BssSss5 ";
            return Drs.fsTblColums;
        }
         
        /// <summary>
        /// The two price dates and TpsBarcode are cast; the trade and goods keys and the prices
        /// pass uncast.
        /// </summary>
        private static string fsGetTlbCol_TrsPris() {
            Drs.fsTblColums = "TpsIDX, TpsTrsKey, TpsGdsKey, TpsMeip1, TpsMeip2, Cast(TpsMipDate As VarChar(8)) As TpsMipDate, TpsMech1, TpsMech2, Cast(TpsMchDate As VarChar(8)) As TpsMchDate, Cast(TpsBarcode As VarChar(20)) As TpsBarcode, TpsBarcodeChk, Cast(TpsBigo As VarChar(30)) As TpsBigo, Cast(TpsWrtID As VarChar(10)) As TpsWrtID, Cast(TpsWrtDate As VarChar(8)) As TpsWrtDate, Cast(TpsWrtTime As VarChar(8)) As TpsWrtTime, TpsWrtCom, TpsWrtLog, Cast(TpsWrtPsn As VarChar(10)) As TpsWrtPsn, TpsSss1, TpsSss2, TpsSss3, TpsSss4, TpsSss5 ";
            return Drs.fsTblColums;
        }
         
        /// <summary>
        /// Customer list; text columns are cast to VarChar, with CcdJumin at 13 and CcdBruName at
        /// 10. Point, count and flag columns pass uncast.
        /// </summary>
        private static string fsGetTlbCol_CstCode() {
            Drs.fsTblColums = "CcdKey, CcdNo, CcdIdx, Cast(CcdName As VarChar(30)) As CcdName, Cast(CcdComp As VarChar(50)) As CcdComp, CcdSex, CcdDegree, Cast(CcdBarcode As VarChar(20)) As CcdBarcode, CcdBarcodeChk, Cast(CcdJumin As VarChar(13)) As CcdJumin, CcdJuminChk, Cast(CcdBirth As VarChar(8)) As CcdBirth, Cast(CcdBirthSel As VarChar(1)) As CcdBirthSel, Cast(CcdPost As VarChar(6)) As CcdPost, Cast(CcdJuso1 As VarChar(50)) As CcdJuso1, Cast(CcdJuso2 As VarChar(30)) As CcdJuso2, Cast(CcdTele As VarChar(20)) As CcdTele, Cast(CcdCompTele As VarChar(20)) As CcdCompTele, Cast(CcdHp As VarChar(20)) As CcdHp, Cast(CcdSaupNo As VarChar(10)) As CcdSaupNo, CcdSaupNoChk, Cast(CcdSaupNo2 As VarChar(4)) As CcdSaupNo2, Cast(CcdBeopInNo As VarChar(20)) As CcdBeopInNo, Cast(CcdDepyo As VarChar(30)) As CcdDepyo, Cast(CcdUpTae As VarChar(30)) As CcdUpTae, Cast(CcdJongMok As VarChar(40)) As CcdJongMok, Cast(CcdHomePage As VarChar(30)) As CcdHomePage, Cast(CcdEMail As VarChar(30)) As CcdEMail, Cast(CcdCarNo As VarChar(20)) As CcdCarNo, Cast(CcdCJuso1 As VarChar(50)) As CcdCJuso1, Cast(CcdCJuso2 As VarChar(30)) As CcdCJuso2, Cast(CcdDspMsg As VarChar(40)) As CcdDspMsg, Cast(CcdDspMsgOrd As VarChar(40)) As CcdDspMsgOrd, CcdKndGrp, CcdIsDisp, CcdChg2Pnt, CcdKndHyj, CcdKndCash, CcdKndSms, CcdKndMail, Cast(CcdLastMnyNo As VarChar(30)) As CcdLastMnyNo, Cast(CcdBank As VarChar(20)) As CcdBank, Cast(CcdBankNo As VarChar(30)) As CcdBankNo, Cast(CcdBankPsn As VarChar(20)) As CcdBankPsn, CcdBruKey, Cast(CcdBruName As VarChar(10)) As CcdBruName, CcdTrsKey, CcdGbnKey, CcdYooKey, CcdGrbKey, CcdSel1, CcdSel2, CcdSel3, CcdSmsNot, CcdSpecial, CcdSelDegree, CcdHelpSelect, CcdPntAprv, CcdPntUse, CcdPntAble, CcdTCnt, CcdTPanme, CcdTJumsu, CcdTJumsuCoin, CcdCnt, CcdPanme, CcdJumsu, CcdJumsuCoin, Cast(CcdBigo1 As VarChar(50)) As CcdBigo1, Cast(CcdBigo2 As VarChar(50)) As CcdBigo2, Cast(CcdLpDate As VarChar(8)) As CcdLpDate, Cast(CcdInDate As VarChar(8)) As CcdInDate, Cast(CcdUpDate As VarChar(8)) As CcdUpDate, CcdStatus, CcdColor, CcdIdxInp, Cast(CcdWrtID As VarChar(10)) As CcdWrtID, Cast(CcdWrtDate As VarChar(8)) As CcdWrtDate, Cast(CcdWrtTime As VarChar(8)) As CcdWrtTime, CcdWrtCom, CcdWrtLog, Cast(CcdWrtPsn As VarChar(10)) As CcdWrtPsn, CcdSss1, CcdSss2, CcdSss3, CcdSss4, CcdSss5, CcdSss6, CcdSss7, CcdSss8, CcdSss9, CcdSss10 ";
            return Drs.fsTblColums;
        }
        /// <summary>
        /// SleDate inside this list is a column of SleCode, cast to VarChar(8), not the SleDate
        /// table. SleBarcode is cast to VarChar(30).
        /// </summary>
        private static string fsGetTlbCol_SleCode() {
            Drs.fsTblColums = "SleKey, SleIO, Cast(SleDate As VarChar(8)) As SleDate, SleNos, SleIdx, SleCstSelt, Cast(SleName As VarChar(50)) As SleName, Cast(SleBigo As VarChar(50)) As SleBigo, SleOnOff, SleSelt, SleDupe, SlePNot, SlePRat, Cast(SleStDate As VarChar(8)) As SleStDate, Cast(SleEdDate As VarChar(8)) As SleEdDate, Cast(SleBarcode As VarChar(30)) As SleBarcode, SleUseDays, SleTotPoint, SleTotPanme, SleTotDc, SleTotDcHab, SleTotDcMax, SlePackSu, SlePackPanme, Cast(SleInpDate As VarChar(8)) As SleInpDate, Cast(SleInpTime As VarChar(8)) As SleInpTime, Cast(SleWrtID As VarChar(10)) As SleWrtID, Cast(SleWrtDate As VarChar(8)) As SleWrtDate, Cast(SleWrtTime As VarChar(8)) As SleWrtTime, SleWrtCom, SleWrtLog, Cast(SleWrtPsn As VarChar(10)) As SleWrtPsn, SleSss1, SleSss2, SleSss3, SleSss4, SleSss5, SleSss6, SleSss7, SleSss8, SleSss9, SleSss10 ";
            return Drs.fsTblColums;
        }
             
        /// <summary>
        /// No casts at all; every column of SleGods passes as it is.
        /// </summary>
        private static string fsGetTlbCol_SleGods() {
            Drs.fsTblColums = "SlgKey, SlgIdx, SlgGdsKey, SlgOnOff, SlgTotAmount, SlgMjgAmount, SlgAmount, SlgSelt, SlgPanme, SlgDc, SlgDcHab, SlgDcMax, SlgPackSu, SlgPackPanme, SlgSss1, SlgSss2, SlgSss3, SlgSss4, SlgSss5 ";
            return Drs.fsTblColums;
        }
         
        /// <summary>
        /// Date, time, name and Bigo columns are cast; SlhNos, SlhOnOff and SlhPNot pass uncast.
        /// </summary>
        private static string fsGetTlbCol_SlhCode() {
            Drs.fsTblColums = "SlhKey, Cast(SlhDate As VarChar(8)) As SlhDate, SlhNos, Cast(SlhName As VarChar(50)) As SlhName, Cast(SlhBigo As VarChar(50)) As SlhBigo, SlhOnOff, SlhPNot, Cast(SlhStDate As VarChar(8)) As SlhStDate, Cast(SlhEdDate As VarChar(8)) As SlhEdDate, Cast(SlhInpDate As VarChar(8)) As SlhInpDate, Cast(SlhInpTime As VarChar(8)) As SlhInpTime, Cast(SlhWrtID As VarChar(10)) As SlhWrtID, Cast(SlhWrtDate As VarChar(8)) As SlhWrtDate, Cast(SlhWrtTime As VarChar(8)) As SlhWrtTime, SlhWrtCom, SlhWrtLog, Cast(SlhWrtPsn As VarChar(10)) As SlhWrtPsn, SlhSss1, SlhSss2, SlhSss3, SlhSss4, SlhSss5, SlhSss6, SlhSss7, SlhSss8, SlhSss9, SlhSss10 ";
            return Drs.fsTblColums;
        }
        
        /// <summary>
        /// Only ShgBarcode is cast, to VarChar(30).
        /// </summary>
        private static string fsGetTlbCol_SlhGods() {
            Drs.fsTblColums = "ShgKey, Cast(ShgBarcode As VarChar(30)) As ShgBarcode, ShgGdsKey, ShgOnOff, ShgDcHab, ShgSss1, ShgSss2, ShgSss3, ShgSss4, ShgSss5 ";
            return Drs.fsTblColums;
        }
        
        /// <summary>
        /// SltJunsong is one of the columns received here; only SltWrtDate is cast, to VarChar(8).
        /// </summary>
        private static string fsGetTlbCol_SleStat() {
            Drs.fsTblColums = "SltKey, SltIO, SltKey2, SltIdx, SltAmount, SltPoint, SltApps, SltWrtIdx, Cast(SltWrtDate As VarChar(8)) As SltWrtDate, SltWrtChit, SltCommit, SltChk, SltJunsong, SltOnLineChk, SltSss1, SltSss2, SltSss3, SltSss4, SltSss5 ";
            return Drs.fsTblColums;
        }
    }
}
