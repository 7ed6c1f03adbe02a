/*
 * Reads and prunes rows in local chit tables (PanChitCs, PanMoneyCs, WatChitCs, BdlChitCs,
 * PrtChitCs, TemDataCs and their goods tables) through the shared ADODB objects in Ado. Most read
 * methods build SQL into the shared fStrSQL and open Ado.GAdoRst1 on it read-only. They store its
 * RecordCount in the matching Gi..._Cnt counter, pass each row to a ...Rget method, and close the
 * recordset. The query text, the recordset and the counters are shared statics, so one read must
 * close its recordset before the next opens it. The Main variants read per-month tables over
 * Ado.GAdoCon, while everything else uses Ado.GAdoCon1.
 */
namespace MS
{
    using System.Windows.Forms;
    using Microsoft.VisualBasic.CompilerServices;
    using System.Runtime.CompilerServices;
    using ADODB;

    internal partial class Dpn 
    {
        /// <summary>
        /// Scratch buffer for the SQL text of whichever method ran last; every method overwrites it
        /// before use, so its value is meaningful only inside one call.
        /// </summary>
        private static  string fStrSQL;
        /// <summary>
        /// Row counts from the last read of each table, taken from RecordCount before any row is
        /// consumed; giPanWatPrtChitCs_Chk also writes GiPanChitCs_Cnt, whichever table it queried.
        /// </summary>
        public static  int GiPanChitCs_Cnt;
        public static  int GiPanGodsCs_Cnt;
        public static  int GiPanMoneyCs_Cnt;
        public static  int GiWatChitCs_Cnt;
        public static  int GiWatGodsCs_Cnt;
        public static  int GiBdlChitCs_Cnt;
        public static  int GiBdlGodsCs_Cnt;
        public static  int GiPrtChitCs_Cnt;
        public static  int GiPrtGodsCs_Cnt;
        public static  int GiTemDataCs_Cnt;
        public static  int GiTemDepsCs_Cnt;
        public static  int GiTemJikpCs_Cnt;
        /// <summary>
        /// Shared records of the listed types; in the code here only TemWrt is written, by
        /// gtReadTemDataCs_Last, while the others are left to the ...Rget methods and callers.
        /// </summary>
        public static  TPanChitCs Pct;
        public static  TPanChitCs PctBak;
        public static  TPanChitCs PctOrg;
        public static  TPanMoneyCs Pmo;
        public static  TWatChitCs Wct;
        public static  TBdlChitCs Bct;
        public static  TPrtChitCs Prt;
        public static  TTemDataCs Tem;
        public static  TTemDataCs TemWrt;
        public static  TTemDepsCs Tmd;
        public static  TTemJikpCs Tjk;

        /// <summary>
        /// Removes rows dated on or before a cutoff three months back, across all the chit, goods,
        /// money, card and Tem tables, inside one transaction on GAdoCon1.
        /// </summary>
        public static  void gtDeleteOldData()
        {
            string sDelDate;
            int iYear = Com.GiNowYear;
            int iMon = Com.GiNowMon;
            // Number of whole months kept; the loop below steps back this many months.
            int iKeepMon = 3;
            // checked makes any int overflow in the month arithmetic throw OverflowException
            // instead of wrapping.
            checked
            {
                // Walks back one month per pass, wrapping from month 1 to month 12 of the prior
                // year; for example, current month 2 goes to 1, then to 12 of the previous year,
                // then to 11, so the cutoff lands in month 11 of the previous year.
                for (int i = 1; i <= iKeepMon; i++)
                {
                    iMon--;
                    if (iMon == 0)
                    {
                        iYear--;
                        iMon = 12;
                    }
                }
                // The cutoff string comes from Com.gsGetDate with day 31 for the computed year and
                // month, and is compared as text against each table's date column.
                sDelDate = Conversions.ToString(Com.gsGetDate(iYear, iMon, 0x1f));
                // All the deletes below run between this BeginTrans and the CommitTrans at the
                // end, so they are committed together.
                Ado.GAdoCon1.BeginTrans();
                // The ChtNo>0 (or No>0) condition leaves rows numbered zero in place;
                // gtDeletePanChit_Cs_Cash deals with the all-zero PanChitCs and PanGodsCs rows
                // separately.
                fStrSQL = " Delete   from    PanChitCs  Where   PctDate<='" + sDelDate + "'    And   PctChtNo>0 ";
                Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                fStrSQL = " Delete   from    PanGodsCs  Where   PcgDate<='" + sDelDate + "'    And   PcgChtNo>0 ";
                Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                fStrSQL = " Delete   from    PanMoneyCs  Where   PmoDate<='" + sDelDate + "'    And   PmoNo>0 ";
                Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                fStrSQL = " Delete   from    WatChitCs  Where   WctDate<='" + sDelDate + "'    And   WctChtNo>0 ";
                Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                fStrSQL = " Delete   from    WatGodsCs  Where   WcgDate<='" + sDelDate + "'    And   WcgChtNo>0 ";
                Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                fStrSQL = " Delete   from    BdlChitCs  Where   BctDate<='" + sDelDate + "'    And   BctChtNo>0 ";
                Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                fStrSQL = " Delete   from    BdlGodsCs  Where   BcgDate<='" + sDelDate + "'    And   BcgChtNo>0 ";
                Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                fStrSQL = " Delete   from    PrtChitCs  Where   PrtDate<='" + sDelDate + "'    And   PrtChtNo>0 ";
                Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                fStrSQL = " Delete   from    PrtGodsCs  Where   PrgDate<='" + sDelDate + "'    And   PrgChtNo>0 ";
                Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                // KzbCardCs holds dates of two lengths, so it is pruned twice: six-character dates
                // are compared with Str.gsRight(sDelDate, 6), and the next statement compares
                // eight-character dates with the full cutoff.
                fStrSQL = " Delete   From    KzbCardCs  Where   (Len(KzbDate)=6)    And   (KzbDate<='" + Str.gsRight(sDelDate, 6) + "') ";
                Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                fStrSQL = " Delete   From    KzbCardCs  Where   (Len(KzbDate)=8)    And   (KzbDate<='" + sDelDate + "') ";
                Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                fStrSQL = " Delete   from    TemDataCs  Where   TemDate<='" + sDelDate + "'    And   TemChtNo>0 ";
                Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                fStrSQL = " Delete   from    TemDepsCs  Where   TmdDate<='" + sDelDate + "'    And   TmdChtNo>0 ";
                Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                fStrSQL = " Delete   from    TemJikpCs  Where   TjkDate<='" + sDelDate + "'    And   TjkChtNo>0 ";
                Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                // Committing only after the last delete means none of the deletes is committed on
                // its own.
                Ado.GAdoCon1.CommitTrans();
            }
        }

        /// <summary>
        /// Deletes the PanChitCs and PanGodsCs rows whose year, month, day and chit number are all
        /// zero; unlike gtDeleteOldData, it opens no transaction of its own.
        /// </summary>
        public static  void gtDeletePanChit_Cs_Cash()
        {
            fStrSQL = " Delete   from    PanChitCs  Where   PctYear=0    And   PctMon=0    And   PctDay=0    And   PctChtNo=0 ";
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            fStrSQL = " Delete   from    PanGodsCs  Where   PcgYear=0    And   PcgMon=0    And   PcgDay=0    And   PcgChtNo=0 ";
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }

        /// <summary>
        /// Compares the stored customer key, trs key and Hab amount of one chit with the values
        /// passed in; returns 0 when all three match and 1 otherwise.
        /// </summary>
        public static  int giPanWatPrtChitCs_Chk(int iSelt, string sDate, int oChtNo, decimal cHab, decimal cCstKey, decimal cTrsKey)
        {
            int iRet;
            // sDate is read by position: characters 1-4 as year, 5-6 as month and 7-8 as day, each
            // converted by Str.giValue.
            int iYear = Str.giValue(Str.gsMid(sDate, 1, 4));
            int iMon = Str.giValue(Str.gsMid(sDate, 5, 2));
            int iDay = Str.giValue(Str.gsMid(sDate, 7, 2));
            checked
            {
                iRet = 0;
                // These start at zero, so when no row is found the result is 0 only if cHab,
                // cCstKey and cTrsKey are all zero as well.
                decimal cHabVal = 0M;
                decimal cCstVal = 0M;
                decimal cTrsVal = 0M;
                // iSelt picks the table: 1 is PanChitCs, 2 is WatChitCs, 3 is PrtChitCs.
                if (iSelt == 1)
                {
                    fStrSQL = " Select  PctCstKey, PctTrsKey, PctHab " + " from    PanChitCs" + " " + " Where   PctYear=" + Conversions.ToString(iYear) + "    And   PctMon=" + Conversions.ToString(iMon) + "    And   PctDay=" + Conversions.ToString(iDay) + "    And   PctChtNo=" + Conversions.ToString(oChtNo) + "  Order By PctYear, PctMon, PctDay, PctChtNo ";
                }
                if (iSelt == 2)
                {
                    // The columns are aliased to the Pct names so the single field-reading loop
                    // below works for all three tables.
                    fStrSQL = " Select  WctCstKey As PctCstKey, WctTrsKey As PctTrsKey, WctHab As PctHab " + " from    WatChitCs" + " " + " Where   WctYear=" + Conversions.ToString(iYear) + "    And   WctMon=" + Conversions.ToString(iMon) + "    And   WctDay=" + Conversions.ToString(iDay) + "    And   WctChtNo=" + Conversions.ToString(oChtNo) + "  Order By WctYear, WctMon, WctDay, WctChtNo ";
                }
                if (iSelt == 3)
                {
                    fStrSQL = " Select  PrtCstKey As PctCstKey, PrtTrsKey As PctTrsKey, PrtHab As PctHab " + " from    PrtChitCs" + " " + " Where   PrtYear=" + Conversions.ToString(iYear) + "    And   PrtMon=" + Conversions.ToString(iMon) + "    And   PrtDay=" + Conversions.ToString(iDay) + "    And   PrtChtNo=" + Conversions.ToString(oChtNo) + "  Order By PrtYear, PrtMon, PrtDay, PrtChtNo ";
                }
                Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
                int iCount = Ado.GAdoRst1.RecordCount;
                GiPanChitCs_Cnt = iCount;
                if (iCount >= 1)
                {
                    // Each row overwrites the three values, so when several rows match, the last
                    // row read is the one compared.
                    while (!Ado.GAdoRst1.EOF)
                    {
                        cCstVal = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctCstKey"].Value.ToString());
                        cTrsVal = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctTrsKey"].Value.ToString());
                        cHabVal = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctHab"].Value.ToString());
                        Ado.GAdoRst1.MoveNext();
                    }
                }
                Ado.GAdoRst1.Close();
                // Any one difference among amount, customer key or trs key is enough to return 1.
                if ((cHabVal != cHab) || (cCstVal != cCstKey) || (cTrsVal != cTrsKey))
                {
                    iRet = 1;
                }
                return iRet;
            }
        }

        /// <summary>
        /// Convenience overload that reads the chit with no extra filter text.
        /// </summary>
        public static  void gtReadPanChitCs(int iYear, int iMon, int iDay, int oChtNo)
        {
            Dpn.gtReadPanChitCs(iYear, iMon, iDay, oChtNo, "");
        }

        /// <summary>
        /// Loads one PanChitCs chit, joined with its person, customer and trs code rows so the
        /// names and contact fields arrive as PsnName, CstName and so on; sSelt is appended as raw
        /// SQL after the key conditions.
        /// </summary>
        public static  void gtReadPanChitCs(int iYear, int iMon, int iDay, int oChtNo, string sSelt)
        {
            // Left outer joins keep the chit row even when a code key has no match, in which case
            // the joined columns come back null.
            fStrSQL = (" Select  A.*," + "          B.PcdNo As PsnNo, B.PcdName As PsnName," + "          C.CcdNo As CstNo, C.CcdName As CstName, C.CcdJuso1 As CstJuso1, C.CcdHp As CstHp, C.CcdTele As CstTele, C.CcdComp As CstComp," + "          D.TcdNo As TrsNo, D.TcdName As TrsName" + " " + " from    PanChitCs A" + "          Left Outer Join PsnCode B On A.PctPsnKey=B.PcdKey" + "          Left Outer Join CstCode C On A.PctCstKey=C.CcdKey" + "          Left Outer Join TrsCode D On A.PctTrsKey=D.TcdKey" + " " + " Where   A.PctYear=" + Conversions.ToString(iYear) + "    And   A.PctMon=" + Conversions.ToString(iMon) + "    And   A.PctDay=" + Conversions.ToString(iDay) + "    And   A.PctChtNo=" + Conversions.ToString(oChtNo)) + " " + sSelt + "  Order By A.PctYear, A.PctMon, A.PctDay, A.PctChtNo ";
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            int count = Ado.GAdoRst1.RecordCount;
            GiPanChitCs_Cnt = count;
            checked
            {
                if (count >= 1)
                {
                    while (!Ado.GAdoRst1.EOF)
                    {
                        Dpn.gtPanChitCsRget(ref Ado.GAdoRst1);
                        Ado.GAdoRst1.MoveNext();
                    }
                }
                Ado.GAdoRst1.Close();
            }
        }

        /// <summary>
        /// Loads the goods lines of one PanChitCs chit, ordered by PcgSeqNo, and passes each row to
        /// gtPanGodsCsRget; unlike gtReadPanChitCs, this loop does not call MoveNext itself.
        /// </summary>
        public static  void gtReadPanGodsCs(int iYear, int iMon, int iDay, int oChtNo)
        {
            fStrSQL = (" Select  *" + " " + " from    PanGodsCs") + " " + " Where   PcgYear=" + Conversions.ToString(iYear) + "    And   PcgMon=" + Conversions.ToString(iMon) + "    And   PcgDay=" + Conversions.ToString(iDay) + "    And   PcgChtNo=" + Conversions.ToString(oChtNo) + "  Order By PcgYear, PcgMon, PcgDay, PcgChtNo, PcgSeqNo ";
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            int count = Ado.GAdoRst1.RecordCount;
            GiPanGodsCs_Cnt = count;
            if (count >= 1)
            {
                while (!Ado.GAdoRst1.EOF)
                {
                    Dpn.gtPanGodsCsRget(ref Ado.GAdoRst1);
                }
            }
            Ado.GAdoRst1.Close();
        }

        /// <summary>
        /// Convenience overload that reads money rows with iSel 0, keyed by date parts and PmoNo.
        /// </summary>
        public static  void gtReadPanMoneyCs(int iYear, int iMon, int iDay, int oChtNo)
        {
            Dpn.gtReadPanMoneyCs(iYear, iMon, iDay, oChtNo, 0);
        }

        /// <summary>
        /// Loads PanMoneyCs rows with the same person, customer and trs joins as the chit reads;
        /// iSel chooses how the rows are found.
        /// </summary>
        public static  void gtReadPanMoneyCs(int iYear, int iMon, int iDay, int oChtNo, int iSel)
        {
            fStrSQL = (" Select  A.*," + "          B.PcdNo As PsnNo, B.PcdName As PsnName," + "          C.CcdNo As CstNo, C.CcdName As CstName, C.CcdJuso1 As CstJuso1, C.CcdHp As CstHp, C.CcdTele As CstTele, C.CcdComp As CstComp," + "          D.TcdNo As TrsNo, D.TcdName As TrsName" + " " + " from    PanMoneyCs A" + "          Left Outer Join PsnCode B On A.PmoPsnKey=B.PcdKey" + "          Left Outer Join CstCode C On A.PmoCstKey=C.CcdKey" + "          Left Outer Join TrsCode D On A.PmoTrsKey=D.TcdKey" + " ");
            // With iSel 0 the rows are matched on PmoYear, PmoMon, PmoDay and PmoNo equal to
            // oChtNo.
            if (iSel == 0)
            {
                // Operators.ConcatenateObject is the Visual Basic runtime's late-bound
                // concatenation; here the int arguments end up as their text in the query string.
                string sWhere = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(fStrSQL + " " + "Where   A.PmoYear=", iYear), "    And   A.PmoMon="), iMon)) + "    And   A.PmoDay=" + Conversions.ToString(iDay);
                fStrSQL = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(sWhere + "    And   A.PmoNo=", oChtNo), " "));
            }
            else
            {
                // With any other iSel the rows are matched on the single text column PmoChtDate,
                // built by Com.gsGetDate, and on PmoChtNo instead of PmoNo.
                fStrSQL = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(fStrSQL + " " + "Where   A.PmoChtDate='" + Conversions.ToString(Com.gsGetDate(iYear, iMon, iDay)), "'    And   A.PmoChtNo="), oChtNo)) + " ";
            }
            fStrSQL = Conversions.ToString(Operators.ConcatenateObject(fStrSQL, " Order By A.PmoYear, A.PmoMon, A.PmoDay, A.PmoNo "));
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            int count = Ado.GAdoRst1.RecordCount;
            GiPanMoneyCs_Cnt = count;
            checked
            {
                if (count >= 1)
                {
                    while (!Ado.GAdoRst1.EOF)
                    {
                        Dpn.gtPanMoneyCsRget(ref Ado.GAdoRst1);
                        Ado.GAdoRst1.MoveNext();
                    }
                }
                Ado.GAdoRst1.Close();
            }
        }
    
        /// <summary>
        /// Loads one WatChitCs chit with its person, customer and trs names and passes each row to
        /// gtWatChitCsRget.
        /// </summary>
        public static  void gtReadWatChitCs(int iYear, int iMon, int iDay, int oChtNo)
        {
            fStrSQL = (" Select  A.*," + "          B.PcdNo As PsnNo, B.PcdName As PsnName," + "          C.CcdNo As CstNo, C.CcdName As CstName, C.CcdJuso1 As CstJuso1, C.CcdHp As CstHp, C.CcdTele As CstTele, C.CcdComp As CstComp," + "          D.TcdNo As TrsNo, D.TcdName As TrsName" + " " + " from    WatChitCs A" + "          Left Outer Join PsnCode B On A.WctPsnKey=B.PcdKey" + "          Left Outer Join CstCode C On A.WctCstKey=C.CcdKey" + "          Left Outer Join TrsCode D On A.WctTrsKey=D.TcdKey" + " " + " Where   A.WctYear=" + Conversions.ToString(iYear) + "    And   A.WctMon=" + Conversions.ToString(iMon) + "    And   A.WctDay=" + Conversions.ToString(iDay) + "    And   A.WctChtNo=" + Conversions.ToString(oChtNo)) + "  Order By A.WctYear, A.WctMon, A.WctDay, A.WctChtNo ";
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            int count = Ado.GAdoRst1.RecordCount;
            GiWatChitCs_Cnt = count;
            checked
            {
                if (count >= 1)
                {
                    while (!Ado.GAdoRst1.EOF)
                    {
                        Dpn.gtWatChitCsRget(ref Ado.GAdoRst1);
                        Ado.GAdoRst1.MoveNext();
                    }
                }
                Ado.GAdoRst1.Close();
            }
        }

        /// <summary>
        /// Reads a chit from the per-month WatChit table, whose name suffix comes from Com.gsYyMm,
        /// over Ado.GAdoCon, filtered by company number Com.GiCompNo, date, POS number and chit
        /// number.
        /// </summary>
        public static  void gtReadWatChitMain(int iYear, int iMon, int iDay, int iPosNo, int oChtNo)
        {
            // The constant zero WctYear, WctMon and WctDay columns are added so the row presents
            // the same field names gtWatChitCsRget reads from WatChitCs.
            fStrSQL = (" Select  A.*, 0 As WctYear, 0 As WctMon, 0 As WctDay," + "          B.PcdNo As PsnNo, B.PcdName As PsnName," + "          C.CcdNo As CstNo, C.CcdName As CstName, C.CcdJuso1 As CstJuso1, C.CcdHp As CstHp, C.CcdTele As CstTele, C.CcdComp As CstComp," + "          D.TcdNo As TrsNo, D.TcdName As TrsName" + " " + " from    WatChit") + Com.gsYyMm(0, iYear, iMon) + " A" + "          Left Outer Join PsnCode B On A.WctPsnKey=B.PcdKey" + "          Left Outer Join CstCode C On A.WctCstKey=C.CcdKey" + "          Left Outer Join TrsCode D On A.WctTrsKey=D.TcdKey" + " " + " Where   A.WctIDX=" + Conversions.ToString(Com.GiCompNo) + "    And   A.WctDate=" + Conversions.ToString(Com.gsGetDate(iYear, iMon, iDay)) + "    And   A.WctPosNo=" + Conversions.ToString(iPosNo) + "    And   A.WctChtNo=" + Conversions.ToString(oChtNo) + "  Order By A.WctChtNo ";
            // This passes 0 to Com.gsSQL and uses GAdoCon, where the Cs reads pass 1 and use
            // GAdoCon1; the count still goes to GiWatChitCs_Cnt, the counter used for the local
            // table.
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            int count = Ado.GAdoRst1.RecordCount;
            GiWatChitCs_Cnt = count;
            checked
            {
                if (count >= 1)
                {
                    while (!Ado.GAdoRst1.EOF)
                    {
                        Dpn.gtWatChitCsRget(ref Ado.GAdoRst1);
                        Ado.GAdoRst1.MoveNext();
                    }
                }
                Ado.GAdoRst1.Close();
            }
        }

        /// <summary>
        /// Loads the goods lines of one WatChitCs chit in WcgSeqNo order; as in gtReadPanGodsCs,
        /// the loop here does not call MoveNext.
        /// </summary>
        public static  void gtReadWatGodsCs(int iYear, int iMon, int iDay, int oChtNo)
        {
            fStrSQL = (" Select  *" + " " + " from    WatGodsCs") + " " + " Where   WcgYear=" + Conversions.ToString(iYear) + "    And   WcgMon=" + Conversions.ToString(iMon) + "    And   WcgDay=" + Conversions.ToString(iDay) + "    And   WcgChtNo=" + Conversions.ToString(oChtNo) + "  Order By WcgYear, WcgMon, WcgDay, WcgChtNo, WcgSeqNo ";
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            int count = Ado.GAdoRst1.RecordCount;
            GiWatGodsCs_Cnt = count;
            if (count >= 1)
            {
                while (!Ado.GAdoRst1.EOF)
                {
                    Dpn.gtWatGodsCsRget(ref Ado.GAdoRst1);
                }
            }
            Ado.GAdoRst1.Close();
        }

        /// <summary>
        /// Per-month counterpart of gtReadWatGodsCs, reading WatGods plus the Com.gsYyMm suffix
        /// over GAdoCon with zero date-part columns added so gtWatGodsCsRget sees the Cs field
        /// names.
        /// </summary>
        public static  void gtReadWatGodsMain(int iYear, int iMon, int iDay, int iPosNo, int oChtNo)
        {
            // Here WcgDate is compared as a quoted string.
            fStrSQL = (" Select  *, 0 As WcgYear, 0 As WcgMon, 0 As WcgDay" + " " + " from    WatGods") + Com.gsYyMm(0, iYear, iMon) + "  Where   WcgIDX=" + Conversions.ToString(Com.GiCompNo) + "    And   WcgDate='" + Conversions.ToString(Com.gsGetDate(iYear, iMon, iDay)) + "'" + "    And   WcgPosNo=" + Conversions.ToString(iPosNo) + "    And   WcgChtNo=" + Conversions.ToString(oChtNo) + "  Order By WcgIDX, WcgDate, WcgPosNo, WcgChtNo, WcgSeqNo ";
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            int count = Ado.GAdoRst1.RecordCount;
            GiWatGodsCs_Cnt = count;
            checked
            {
                if (count >= 1)
                {
                    while (!Ado.GAdoRst1.EOF)
                    {
                        Dpn.gtWatGodsCsRget(ref Ado.GAdoRst1);
                    }
                }
                Ado.GAdoRst1.Close();
            }
        }

        /// <summary>
        /// Loads one BdlChitCs chit with its person, customer and trs names and passes each row to
        /// gtBdlChitCsRget.
        /// </summary>
        public static  void gtReadBdlChitCs(int iYear, int iMon, int iDay, int oChtNo)
        {
            fStrSQL = (" Select  A.*," + "          B.PcdNo As PsnNo, B.PcdName As PsnName," + "          C.CcdNo As CstNo, C.CcdName As CstName, C.CcdJuso1 As CstJuso1, C.CcdHp As CstHp, C.CcdTele As CstTele, C.CcdComp As CstComp," + "          D.TcdNo As TrsNo, D.TcdName As TrsName" + " " + " from    BdlChitCs A" + "          Left Outer Join PsnCode B On A.BctPsnKey=B.PcdKey" + "          Left Outer Join CstCode C On A.BctCstKey=C.CcdKey" + "          Left Outer Join TrsCode D On A.BctTrsKey=D.TcdKey" + " " + " Where   A.BctYear=" + Conversions.ToString(iYear) + "    And   A.BctMon=" + Conversions.ToString(iMon) + "    And   A.BctDay=" + Conversions.ToString(iDay) + "    And   A.BctChtNo=" + Conversions.ToString(oChtNo)) + "  Order By A.BctYear, A.BctMon, A.BctDay, A.BctChtNo ";
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            int count = Ado.GAdoRst1.RecordCount;
            GiBdlChitCs_Cnt = count;
            checked
            {
                if (count >= 1)
                {
                    while (!Ado.GAdoRst1.EOF)
                    {
                        Dpn.gtBdlChitCsRget(ref Ado.GAdoRst1);
                        Ado.GAdoRst1.MoveNext();
                    }
                }
                Ado.GAdoRst1.Close();
            }
        }

        /// <summary>
        /// Loads the goods lines of one BdlChitCs chit in BcgSeqNo order, leaving row advancing to
        /// gtBdlGodsCsRget.
        /// </summary>
        public static  void gtReadBdlGodsCs(int iYear, int iMon, int iDay, int oChtNo)
        {
            fStrSQL = (" Select  *" + " " + " from    BdlGodsCs") + " " + " Where   BcgYear=" + Conversions.ToString(iYear) + "    And   BcgMon=" + Conversions.ToString(iMon) + "    And   BcgDay=" + Conversions.ToString(iDay) + "    And   BcgChtNo=" + Conversions.ToString(oChtNo) + "  Order By BcgYear, BcgMon, BcgDay, BcgChtNo, BcgSeqNo ";
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            int count = Ado.GAdoRst1.RecordCount;
            GiBdlGodsCs_Cnt = count;
            if (count >= 1)
            {
                while (!Ado.GAdoRst1.EOF)
                {
                    Dpn.gtBdlGodsCsRget(ref Ado.GAdoRst1);
                }
            }
            Ado.GAdoRst1.Close();
        }

        /// <summary>
        /// Loads one PrtChitCs chit with its person, customer and trs names and passes each row to
        /// gtPrtChitCsRget.
        /// </summary>
        public static  void gtReadPrtChitCs(int iYear, int iMon, int iDay, int oChtNo)
        {
            fStrSQL = (" Select  A.*," + "          B.PcdNo As PsnNo, B.PcdName As PsnName," + "          C.CcdNo As CstNo, C.CcdName As CstName, C.CcdJuso1 As CstJuso1, C.CcdHp As CstHp, C.CcdTele As CstTele, C.CcdComp As CstComp," + "          D.TcdNo As TrsNo, D.TcdName As TrsName" + " " + " from    PrtChitCs A" + "          Left Outer Join PsnCode B On A.PrtPsnKey=B.PcdKey" + "          Left Outer Join CstCode C On A.PrtCstKey=C.CcdKey" + "          Left Outer Join TrsCode D On A.PrtTrsKey=D.TcdKey" + " " + " Where   A.PrtYear=" + Conversions.ToString(iYear) + "    And   A.PrtMon=" + Conversions.ToString(iMon) + "    And   A.PrtDay=" + Conversions.ToString(iDay) + "    And   A.PrtChtNo=" + Conversions.ToString(oChtNo)) + "  Order By A.PrtYear, A.PrtMon, A.PrtDay, A.PrtChtNo ";
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            int count = Ado.GAdoRst1.RecordCount;
            GiPrtChitCs_Cnt = count;
            checked
            {
                if (count >= 1)
                {
                    while (!Ado.GAdoRst1.EOF)
                    {
                        Dpn.gtPrtChitCsRget(ref Ado.GAdoRst1);
                        Ado.GAdoRst1.MoveNext();
                    }
                }
                Ado.GAdoRst1.Close();
            }
        }

        /// <summary>
        /// Loads the goods lines of one PrtChitCs chit in PrgSeqNo order, leaving row advancing to
        /// gtPrtGodsCsRget.
        /// </summary>
        public static  void gtReadPrtGodsCs(int iYear, int iMon, int iDay, int oChtNo)
        {
            fStrSQL = (" Select  *" + " " + " from    PrtGodsCs") + " " + " Where   PrgYear=" + Conversions.ToString(iYear) + "    And   PrgMon=" + Conversions.ToString(iMon) + "    And   PrgDay=" + Conversions.ToString(iDay) + "    And   PrgChtNo=" + Conversions.ToString(oChtNo) + "  Order By PrgYear, PrgMon, PrgDay, PrgChtNo, PrgSeqNo ";
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            int count = Ado.GAdoRst1.RecordCount;
            GiPrtGodsCs_Cnt = count;
            if (count >= 1)
            {
                while (!Ado.GAdoRst1.EOF)
                {
                    Dpn.gtPrtGodsCsRget(ref Ado.GAdoRst1);
                }
            }
            Ado.GAdoRst1.Close();
        }

        /// <summary>
        /// Loads one TemDataCs row joined only with the person code table, so PsnNo and PsnName are
        /// available to gtTemDataCsRget.
        /// </summary>
        public static  void gtReadTemDataCs(int iYear, int iMon, int iDay, int oChtNo)
        {
            fStrSQL = (" Select  A.*," + "          B.PcdNo As PsnNo, B.PcdName As PsnName" + " " + " from    TemDataCs A" + "          Left Outer Join PsnCode B On A.TemPsnKey=B.PcdKey" + " " + " Where   A.TemYear=" + Conversions.ToString(iYear) + "    And   A.TemMon=" + Conversions.ToString(iMon) + "    And   A.TemDay=" + Conversions.ToString(iDay) + "    And   A.TemChtNo=" + Conversions.ToString(oChtNo)) + "  Order By A.TemYear, A.TemMon, A.TemDay, A.TemChtNo ";
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            int count = Ado.GAdoRst1.RecordCount;
            GiTemDataCs_Cnt = count;
            checked
            {
                if (count >= 1)
                {
                    while (!Ado.GAdoRst1.EOF)
                    {
                        Dpn.gtTemDataCsRget(ref Ado.GAdoRst1);
                        Ado.GAdoRst1.MoveNext();
                    }
                }
                Ado.GAdoRst1.Close();
            }
        }

        /// <summary>
        /// Finds the write date and time of the most recent TemDataCs row for the current person
        /// (Com.GcPsnKey) and stores them in TemWrt.
        /// </summary>
        public static  void gtReadTemDataCs_Last()
        {
            // Sorting descending on year, month, day and chit number puts the newest row first,
            // which is the only row used.
            fStrSQL = (" Select  TemWrtDate, TemWrtTime" + " " + " from    TemDataCs") + " " + " Where   TemPsnKey=" + Conversions.ToString(Com.GcPsnKey) + "  Order By TemYear Desc, TemMon Desc, TemDay Desc, TemChtNo Desc ";
            // Zero-filled defaults remain when the person has no rows, so callers always get an
            // eight-character date and a six-character time.
            TemWrt.GsTemStDate = "00000000";
            TemWrt.GsTemStTime = "000000";
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            int count = Ado.GAdoRst1.RecordCount;
            if (count >= 1)
            {
                while (!Ado.GAdoRst1.EOF)
                {
                    TemWrt.GsTemStDate = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["TemWrtDate"].Value.ToString());
                    TemWrt.GsTemStTime = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["TemWrtTime"].Value.ToString());
                    // Leaving after the first row keeps only the newest entry; the loop never
                    // advances the recordset.
                    break;
                    
                }
            }
            // Closed on every path so the shared GAdoRst1 can be opened by the next read.
            Ado.GAdoRst1.Close();
        }
    }
}
