using System;
using System.Linq;
using ADODB;

namespace MS
{
    /// <summary>
    /// Every member is static and works on process-wide buffers, so the class keeps no per-instance
    /// state.
    /// </summary>
    internal class Chw
    {
        /// <summary>
        /// Inputs last passed to gtComputePtsList (charge, discount, amount received); each call
        /// overwrites them.
        /// </summary>
        static decimal fcPtscMech, fcPtscDc, fcPtscSugum;
        /// <summary>
        /// Results of gtComputePtsList. The chit posting methods read fcPtsMnyPan, fcPtsOisPan and
        /// fcPtsOiWhesu right after calling it, so any other call to gtComputePtsList in between
        /// would change what gets added to or subtracted from PsnMast.
        /// </summary>
        static decimal fcPtsPanme, fcPtsMnyPan, fcPtsOisPan, fcPtsOiWhesu;

        /// <summary>
        /// Scratch SQL text shared by every method here. Each step rebuilds it before executing, so
        /// its content only means something until the next statement is built.
        /// </summary>
        static string fStrSQL;
        /// <summary>
        /// Year-month suffix from Com.gsYyMm_Dt for the date being read. It is appended to the
        /// table name, so each month's summaries live in their own table.
        /// </summary>
        static string fsYyMm;

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal: null becomes an empty string and every
        /// single quote is doubled, so a'b is sent as a''b and the quote stays part of the text.
        /// </summary>
        static string fsSqlText(string sText)
        {
            return (sText ?? "").Replace("'", "''");
        }

        //--------------------------------------------------------------------------------
        //	판매 Chit,Gods 생성,수정,삭제,Lock
        //--------------------------------------------------------------------------------

        public static int giPanChitLock_Sets(int IDX)
        {
            // Stamps the WrtLock row named MipChitWrite for company IDX with the current user,
            // date, time, computer number, company number and user name. It returns 1 only when an
            // update of an existing row affects exactly one row. When no row exists it inserts one
            // and loops, so the next pass reads it back and updates it; any write that does not
            // affect exactly one row ends the loop with 0.
            int iRe, iRec;

            // Starts at failure; only the update branch below sets it to 1.
            iRe = 0;

            // For a new lock the loop normally runs twice (insert, then read back and update);
            // when the row already exists it runs once.
            while (true)
            {
                // Looks up the lock by company number and the fixed name MipChitWrite. The same
                // name is written back into the buffer below, so the read and the write target one
                // row.
                fStrSQL = " Select  A.*  from    WrtLock A";
                fStrSQL += "  Where   A.LokIDX=" + IDX;
                fStrSQL += "    And   A.LokName='MipChitWrite' ";

                // A keyset cursor is used so RecordCount reports the real number of rows, which
                // decides between insert and update below.
                Ado.GAdoRst0.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
                iRec = Ado.GAdoRst0.RecordCount;
                if (iRec >= 1)
                {
                    // When the row is found, its fields are loaded into Cde.WrtLockRead. Otherwise
                    // the buffer is cleared, and the key fields set next make it usable for an
                    // insert.
                    Cde.gtWrtLockRget(ref Ado.GAdoRst0);
                }
                else
                {
                    Cde.gtWrtLock_Clear(1);
                }
                // The recordset is closed before the write so Ado.GAdoRst0 can be reopened on the
                // next pass.
                Ado.GAdoRst0.Close();

                // Key fields are set on the read buffer before it becomes the write buffer, so the
                // insert or update addresses the same IDX and name that were queried.
                Cde.WrtLockRead.GiLokIDX = IDX;
                Cde.WrtLockRead.GsLokName = "MipChitWrite";
                Cde.WrtLockWrite = Cde.WrtLockRead;
                // Only the writer stamp fields are replaced; the other fields keep what was read.
                Cde.WrtLockWrite.GsLokWrtID = Com.GsUserID;
                Cde.WrtLockWrite.GsLokWrtDate = Com.GsNowDate;
                Cde.WrtLockWrite.GsLokWrtTime = Com.GsNowTime;
                Cde.WrtLockWrite.GiLokWrtCom = Com.GiComputerNo;
                Cde.WrtLockWrite.GiLokWrtLog = Com.GiCompNo;
                Cde.WrtLockWrite.GsLokWrtPsn = Com.GsUserName;

                // The row count from the query chooses the SQL: Cde builds an insert when nothing
                // was found and an update otherwise, both from Cde.WrtLockWrite.
                if (iRec == 0)
                {
                    fStrSQL = Cde.gsWrtLockInsert();
                }
                else
                {
                    fStrSQL = Cde.gsWrtLockUpdate();
                }

                Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                // The affected-row count comes back as an object and is turned into an int through
                // its text form with Str.giValue.
                Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
                if (Ado.GiRecAffected == 1)
                {
                    // A successful insert does not end the loop. continue re-runs the query, which
                    // now finds the row and takes the update branch, so the result reflects the
                    // update.
                    if (iRec == 0)
                    {
                        continue;
                    }
                    iRe = 1;
                }

                // Reached after an update that affected one row, or after any write that did not
                // affect exactly one row; in the second case iRe is still 0.
                break;
            }

            return iRe;
        }

        //
        // gdsmast
        //

        public static int giGdsMastRead(int IDX, string sDate, decimal cGdsKey)
        {
            // Loads the GdsMast row for one company, date and goods key from that date's monthly
            // table into Cht.GdsMastRead, or clears that buffer when no row matches. It returns
            // the row count, which callers use to pick insert (0) or update (1 or more).
            int iRec;

            fsYyMm = Com.gsYyMm_Dt(sDate);
            fStrSQL = " Select  A.*  from    GdsMast" + fsYyMm + " A";
            fStrSQL += "  Where   A.GmsIDX=" + IDX;
            // The date is matched both as the full text and as a day number taken from its last
            // two characters with Str.giValue. The seeding code in giMipGodsInsert_Wrk fills the
            // same pair, so a new row can be found again by this query.
            fStrSQL += "    And   A.GmsDate='" + fsSqlText(sDate) + "'";
            fStrSQL += "    And   A.GmsDay=" + Str.giValue(Str.gsRight(sDate, 2));
            fStrSQL += "    And   A.GmsGdsKey=" + cGdsKey + " ";

            // Uses the shared Ado.GAdoRst, which is opened and closed inside this call, so it must
            // not already be open when the method is called.
            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            iRec = Ado.GAdoRst.RecordCount;
            if (iRec >= 1)
            {
                Cht.gtGdsMastRget(ref Ado.GAdoRst);
            }
            else
            {
                Cht.gtGdsMast_Clear(1);
            }
            Ado.GAdoRst.Close();

            return iRec;
        }

        // iWrt: 1-Insert, 2-Update, 3-Delete

        public static int giGdsMastWrite(int iWrt)
        {
            // Runs one GdsMast statement built by Cht from Cht.GdsMastWrite inside its own
            // transaction. If zero rows are affected, it rolls back, puts an error text in
            // Com.GsErrMessage and returns 0; any other count commits and returns 1. An iWrt
            // outside 1 to 3 runs no statement and still commits and returns 1.
            int iRe;
            bool bErr;

            iRe = 0;
            bErr = false;
            // Cleared first so a message left by an earlier call is not mistaken for this call's
            // failure.
            Com.GsErrMessage = "";

            // The transaction covers only the single statement chosen below.
            Ado.GAdoCon.BeginTrans();

            if (iWrt == 1)
            {
                fStrSQL = Cht.gsGdsMastInsert();
                Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
                if (Ado.GiRecAffected == 0) bErr = true;
            }

            if (iWrt == 2)
            {
                fStrSQL = Cht.gsGdsMastUpdate();
                Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
                if (Ado.GiRecAffected == 0) bErr = true;
            }

            if (iWrt == 3)
            {
                fStrSQL = Cht.gsGdsMastDelete();
                Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
                if (Ado.GiRecAffected == 0) bErr = true;
            }

            if (bErr)
            {
                Com.GsErrMessage = "* [GdsMast]등록 작업(등록,수정,삭제)중 오류발생 !";
                Ado.GAdoCon.RollbackTrans();
                return iRe;
            }

            iRe = 1;
            // Only zero is checked, so a count above one also commits as success.
            Ado.GAdoCon.CommitTrans();
            return iRe;
        }

        //
        // bnkmast
        //

        public static int giBnkMastRead(int IDX, string sDate, decimal cBnkKey, decimal cGdsKey)
        {
            // Same read pattern as giGdsMastRead. The BnkMast row is keyed by bank key as well as
            // goods key, so one goods key can have a separate row for each bank key.
            int iRec;

            fsYyMm = Com.gsYyMm_Dt(sDate);
            fStrSQL = " Select  A.*  from    BnkMast" + fsYyMm + " A";
            fStrSQL += "  Where   A.BmsIDX=" + IDX;
            fStrSQL += "    And   A.BmsDate='" + fsSqlText(sDate) + "'";
            fStrSQL += "    And   A.BmsDay=" + Str.giValue(Str.gsRight(sDate, 2));
            fStrSQL += "    And   A.BmsBnkKey=" + cBnkKey;
            fStrSQL += "    And   A.BmsGdsKey=" + cGdsKey + " ";

            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            iRec = Ado.GAdoRst.RecordCount;
            if (iRec >= 1)
            {
                Cht.gtBnkMastRget(ref Ado.GAdoRst);
            }
            else
            {
                Cht.gtBnkMast_Clear(1);
            }
            Ado.GAdoRst.Close();

            return iRec;
        }

        public static int giBnkMastWrite(int iWrt)
        {
            // Same transaction, error and return rules as giGdsMastWrite, applied to the BnkMast
            // statements built from Cht.BnkMastWrite; only the error text differs.
            int iRe;
            bool bErr;

            iRe = 0;
            bErr = false;
            Com.GsErrMessage = "";

            Ado.GAdoCon.BeginTrans();

            if (iWrt == 1)
            {
                fStrSQL = Cht.gsBnkMastInsert();
                Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
                if (Ado.GiRecAffected == 0) bErr = true;
            }

            if (iWrt == 2)
            {
                fStrSQL = Cht.gsBnkMastUpdate();
                Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
                if (Ado.GiRecAffected == 0) bErr = true;
            }

            if (iWrt == 3)
            {
                fStrSQL = Cht.gsBnkMastDelete();
                Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
                if (Ado.GiRecAffected == 0) bErr = true;
            }

            if (bErr)
            {
                Com.GsErrMessage = "* [BnkMast]등록 작업(등록,수정,삭제)중 오류발생 !";
                Ado.GAdoCon.RollbackTrans();
                return iRe;
            }

            iRe = 1;
            Ado.GAdoCon.CommitTrans();
            return iRe;
        }


        //
        // psnmast
        //

        public static int giPsnMastRead(int IDX, string sDate, decimal cPsnKey)
        {
            // Reads the PsnMast row for one company, date and PsnKey into Cht.PsnMastRead,
            // clearing the buffer when the row is absent. The chit posting methods call this
            // before adding to or subtracting from the day's totals.
            int iRec;

            fsYyMm = Com.gsYyMm_Dt(sDate);
            fStrSQL = " Select  A.*  from    PsnMast" + fsYyMm + " A";
            fStrSQL += "  Where   A.PmsIDX=" + IDX;
            fStrSQL += "    And   A.PmsDate='" + fsSqlText(sDate) + "'";
            fStrSQL += "    And   A.PmsDay=" + Str.giValue(Str.gsRight(sDate, 2));
            fStrSQL += "    And   A.PmsPsnKey=" + cPsnKey + " ";

            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            iRec = Ado.GAdoRst.RecordCount;
            if (iRec >= 1)
            {
                Cht.gtPsnMastRget(ref Ado.GAdoRst);
            }
            else
            {
                Cht.gtPsnMast_Clear(1);
            }
            Ado.GAdoRst.Close();

            return iRec;
        }

        public static int giPsnMastWrite(int iWrt)
        {
            // Works like giGdsMastWrite for PsnMast: one statement in its own transaction,
            // rollback and 0 on zero rows, commit and 1 otherwise.
            int iRe;
            bool bErr;

            iRe = 0;
            bErr = false;
            Com.GsErrMessage = "";

            Ado.GAdoCon.BeginTrans();

            if (iWrt == 1)
            {
                fStrSQL = Cht.gsPsnMastInsert();
                Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
                if (Ado.GiRecAffected == 0) bErr = true;
            }

            if (iWrt == 2)
            {
                fStrSQL = Cht.gsPsnMastUpdate();
                Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
                if (Ado.GiRecAffected == 0) bErr = true;
            }

            if (iWrt == 3)
            {
                fStrSQL = Cht.gsPsnMastDelete();
                Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
                if (Ado.GiRecAffected == 0) bErr = true;
            }

            if (bErr)
            {
                Com.GsErrMessage = "* [PsnMast]등록 작업(등록,수정,삭제)중 오류발생 !";
                Ado.GAdoCon.RollbackTrans();
                return iRe;
            }

            iRe = 1;
            Ado.GAdoCon.CommitTrans();
            return iRe;
        }

        //
        // trsmast
        //

        public static int giTrsMastRead(int IDX, string sDate, decimal cTrsKey)
        {
            // Reads the TrsMast row for one company, date and TrsKey into Cht.TrsMastRead, or
            // clears that buffer when none matches, using the same date and day matching as the
            // other reads.
            int iRec;

            fsYyMm = Com.gsYyMm_Dt(sDate);
            fStrSQL = " Select  A.*  from    TrsMast" + fsYyMm + " A";
            fStrSQL += "  Where   A.TmsIDX=" + IDX;
            fStrSQL += "    And   A.TmsDate='" + fsSqlText(sDate) + "'";
            fStrSQL += "    And   A.TmsDay=" + Str.giValue(Str.gsRight(sDate, 2));
            fStrSQL += "    And   A.TmsTrsKey=" + cTrsKey + " ";

            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            iRec = Ado.GAdoRst.RecordCount;
            if (iRec >= 1)
            {
                Cht.gtTrsMastRget(ref Ado.GAdoRst);
            }
            else
            {
                Cht.gtTrsMast_Clear(1);
            }
            Ado.GAdoRst.Close();

            return iRec;
        }

        public static int giTrsMastWrite(int iWrt)
        {
            // Works like giGdsMastWrite for TrsMast, with the statements built from
            // Cht.TrsMastWrite.
            int iRe;
            bool bErr;

            iRe = 0;
            bErr = false;
            Com.GsErrMessage = "";

            Ado.GAdoCon.BeginTrans();

            if (iWrt == 1)
            {
                fStrSQL = Cht.gsTrsMastInsert();
                Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
                if (Ado.GiRecAffected == 0) bErr = true;
            }

            if (iWrt == 2)
            {
                fStrSQL = Cht.gsTrsMastUpdate();
                Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
                if (Ado.GiRecAffected == 0) bErr = true;
            }

            if (iWrt == 3)
            {
                fStrSQL = Cht.gsTrsMastDelete();
                Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
                if (Ado.GiRecAffected == 0) bErr = true;
            }

            if (bErr)
            {
                Com.GsErrMessage = "* [TrsMast]등록 작업(등록,수정,삭제)중 오류발생 !";
                Ado.GAdoCon.RollbackTrans();
                return iRe;
            }

            iRe = 1;
            Ado.GAdoCon.CommitTrans();
            return iRe;
        }


        //
        //
        // iUdt: 0-New, 1-Update
        public static void gtWriteGdsTrsMast(int iUdt)
        {
            // Entry point for posting a sale chit into the summaries. It does nothing unless
            // Com.GiOnLineChk is 1.
            if (Com.GiOnLineChk != 1) return;

            // The lock row is stamped for the current company before any summary is touched. Its
            // return value is not used, so posting goes on whether or not the stamp succeeded.
            giPanChitLock_Sets(Com.GiCompNo);

            // For a new chit, both the chit and its goods lines are copied into the Mip buffers
            // and added; argument 2 enables the additions. The goods summaries are written only on
            // this path.
            if (iUdt == 0)
            {
                gtMovePanChitToMipChit();
                gtMovePanGodsToMipGods();
                giMipChitInsert_Wrk(2);
                giMipGodsInsert_Wrk(2);
            }
            else
            {
                //앞선 입금 (수정분, PctRead 로 다시 만든 MipChitWrtOrg) 이 있을 때만 지운다 : 외상 판매 때 쓴 것은 수정분이 아니다
                if (Cht.PctRead.GiPctOiRecv != 0) giMipChitDelete_Wrk(2);

                // MipChitWrite is rebuilt from Cht.PctWrite with only keys and payment fields and
                // then added, so the edit posts the new payment after any old one was subtracted.
                // giMipChitDelete_Wrk reads Cht.MipChitWrtOrg, which this method does not fill;
                // gtMovePanChitToMipChitUdt with a non-zero argument is the shown way to fill it
                // from Cht.PctRead.
                gtMovePanChitToMipChitUdt();
                giMipChitInsert_Wrk(2);
            }
        }


        //--------------------------------------------------------------------------------
        //	Pyet에서 처방,조제 Chit & Gods 생성,수정,삭제
        //--------------------------------------------------------------------------------

        public static int giMipChitInsert_Wrk(int iCht)
        {
            // Adds the chit in Cht.MipChitWrite to that day's PsnMast row and then to its TrsMast
            // row, creating either row if it does not exist yet. It returns 1 when both writes
            // affect a row and 0 as soon as one affects none. It opens no transaction of its own,
            // so when the TrsMast write returns 0 the PsnMast statement has already run.
            int iRe;

            iRe = 0;

            // 진료비 총 합계(등록번호, 일자 별)
            int iRec = giPsnMastRead(Cht.MipChitWrite.GiMctIDX, Cht.MipChitWrite.GsMctDate, Cht.MipChitWrite.GcMctPsnKey);
            // With no stored row, the read left Cht.PsnMastRead cleared, so the key fields are
            // seeded from the chit. Without them the insert below would not carry the company,
            // date, day and PsnKey that the next read filters on.
            if (iRec == 0)
            {
                Cht.PsnMastRead.GiPmsIDX = Cht.MipChitWrite.GiMctIDX;
                Cht.PsnMastRead.GsPmsDate = Cht.MipChitWrite.GsMctDate;
                Cht.PsnMastRead.GiPmsDay = Str.giValue(Str.gsRight(Cht.MipChitWrite.GsMctDate, 2));
                Cht.PsnMastRead.GcPmsPsnKey = Cht.MipChitWrite.GcMctPsnKey;
            }
            // The write buffer starts from the stored day totals (or from the seeded keys), so the
            // additions below accumulate onto what earlier chits posted.
            Cht.PsnMastWrite = Cht.PsnMastRead;

            // Splits the chit into the fcPts values added below. It must run before the additions
            // because those fields are static and shared with giMipChitDelete_Wrk.
            gtComputePtsList(Cht.MipChitWrite.GcMctHab, Cht.MipChitWrite.GcMctDc, Cht.MipChitWrite.GcMctJikup);

            // Amounts are added only when iCht is 2; with any other value the row is still
            // inserted or rewritten unchanged.
            if (iCht == 2)
            {
                // Each chit field is added to its matching PsnMast total. The fcPts values from
                // gtComputePtsList feed the Mny, Ois and Oin totals.
                Cht.PsnMastWrite.GcPmsMech += Cht.MipChitWrite.GcMctHab;
                Cht.PsnMastWrite.GcPmsMechEx += Cht.MipChitWrite.GcMctHabEx;
                Cht.PsnMastWrite.GcPmsMechPs += Cht.MipChitWrite.GcMctHabPs;
                Cht.PsnMastWrite.GcPmsMcTax += Cht.MipChitWrite.GcMctTax;
                Cht.PsnMastWrite.GcPmsMcGum += Cht.MipChitWrite.GcMctGum;
                Cht.PsnMastWrite.GcPmsMcBuga += Cht.MipChitWrite.GcMctBuga;
                Cht.PsnMastWrite.GcPmsMcNtx += Cht.MipChitWrite.GcMctNtx;
                Cht.PsnMastWrite.GcPmsMcZtx += Cht.MipChitWrite.GcMctZtx;
                Cht.PsnMastWrite.GcPmsMcDc += Cht.MipChitWrite.GcMctDc;
                Cht.PsnMastWrite.GcPmsMcSugum += Cht.MipChitWrite.GcMctJikup;
                Cht.PsnMastWrite.GcPmsMcMisu += Cht.MipChitWrite.GcMctMiji;
                Cht.PsnMastWrite.GcPmsMcIik += Cht.MipChitWrite.GcMctIik;
                Cht.PsnMastWrite.GcPmsMcChaek += Cht.MipChitWrite.GcMctChaek;
                Cht.PsnMastWrite.GcPmsMcMeip1 += Cht.MipChitWrite.GcMctMiMc1;
                Cht.PsnMastWrite.GcPmsMcMeip2 += Cht.MipChitWrite.GcMctMiMc2;
                Cht.PsnMastWrite.GcPmsMcUnban += Cht.MipChitWrite.GcMctUnban;
                Cht.PsnMastWrite.GcPmsMcSangHa += Cht.MipChitWrite.GcMctSangHa;
                Cht.PsnMastWrite.GcPmsMcMny += fcPtsMnyPan;
                Cht.PsnMastWrite.GcPmsMcOis += fcPtsOisPan;
                Cht.PsnMastWrite.GcPmsMcOin += fcPtsOiWhesu;
                // Cash part of the amount received: the received amount less both bank and both
                // card amounts. For example, 10000 received with 3000 on card and nothing by bank
                // adds 7000 here, 0 to the bank total and 3000 to the card total.
                Cht.PsnMastWrite.GcPmsMcSugumMony += (Cht.MipChitWrite.GcMctJikup - Cht.MipChitWrite.GcMctBank - Cht.MipChitWrite.GcMctBank2 - Cht.MipChitWrite.GcMctCard - Cht.MipChitWrite.GcMctCard2);
                Cht.PsnMastWrite.GcPmsMcSugumTong += (Cht.MipChitWrite.GcMctBank + Cht.MipChitWrite.GcMctBank2);
                Cht.PsnMastWrite.GcPmsMcSugumCard += (Cht.MipChitWrite.GcMctCard + Cht.MipChitWrite.GcMctCard2);

                // The full charge is counted in these two totals only when the chit's tax flag or
                // money flag is 1; otherwise 0 is added.
                Cht.PsnMastWrite.GcPmsMcMechTaxs += (Cht.MipChitWrite.GiMctIsTax == 1 ? Cht.MipChitWrite.GcMctHab : 0);
                Cht.PsnMastWrite.GcPmsMcMechMony += (Cht.MipChitWrite.GiMctIsMoney == 1 ? Cht.MipChitWrite.GcMctHab : 0);

                // The Mc2 column set receives exactly the same additions as the Mc set, so the two
                // sets move together.
                Cht.PsnMastWrite.GcPmsMech2 += Cht.MipChitWrite.GcMctHab;
                Cht.PsnMastWrite.GcPmsMech2Ex += Cht.MipChitWrite.GcMctHabEx;
                Cht.PsnMastWrite.GcPmsMech2Ps += Cht.MipChitWrite.GcMctHabPs;
                Cht.PsnMastWrite.GcPmsMc2Tax += Cht.MipChitWrite.GcMctTax;
                Cht.PsnMastWrite.GcPmsMc2Gum += Cht.MipChitWrite.GcMctGum;
                Cht.PsnMastWrite.GcPmsMc2Buga += Cht.MipChitWrite.GcMctBuga;
                Cht.PsnMastWrite.GcPmsMc2Ntx += Cht.MipChitWrite.GcMctNtx;
                Cht.PsnMastWrite.GcPmsMc2Ztx += Cht.MipChitWrite.GcMctZtx;
                Cht.PsnMastWrite.GcPmsMc2Dc += Cht.MipChitWrite.GcMctDc;
                Cht.PsnMastWrite.GcPmsMc2Sugum += Cht.MipChitWrite.GcMctJikup;
                Cht.PsnMastWrite.GcPmsMc2Misu += Cht.MipChitWrite.GcMctMiji;
                Cht.PsnMastWrite.GcPmsMc2Iik += Cht.MipChitWrite.GcMctIik;
                Cht.PsnMastWrite.GcPmsMc2Chaek += Cht.MipChitWrite.GcMctChaek;
                Cht.PsnMastWrite.GcPmsMc2Meip1 += Cht.MipChitWrite.GcMctMiMc1;
                Cht.PsnMastWrite.GcPmsMc2Meip2 += Cht.MipChitWrite.GcMctMiMc2;
                Cht.PsnMastWrite.GcPmsMc2Unban += Cht.MipChitWrite.GcMctUnban;
                Cht.PsnMastWrite.GcPmsMc2SangHa += Cht.MipChitWrite.GcMctSangHa;
                Cht.PsnMastWrite.GcPmsMc2Mny += fcPtsMnyPan;
                Cht.PsnMastWrite.GcPmsMc2Ois += fcPtsOisPan;
                Cht.PsnMastWrite.GcPmsMc2Oin += fcPtsOiWhesu;
                Cht.PsnMastWrite.GcPmsMc2SugumMony += (Cht.MipChitWrite.GcMctJikup - Cht.MipChitWrite.GcMctBank - Cht.MipChitWrite.GcMctBank2 - Cht.MipChitWrite.GcMctCard - Cht.MipChitWrite.GcMctCard2);
                Cht.PsnMastWrite.GcPmsMc2SugumTong += (Cht.MipChitWrite.GcMctBank + Cht.MipChitWrite.GcMctBank2);
                Cht.PsnMastWrite.GcPmsMc2SugumCard += (Cht.MipChitWrite.GcMctCard + Cht.MipChitWrite.GcMctCard2);
                Cht.PsnMastWrite.GcPmsMc2MechTaxs += (Cht.MipChitWrite.GiMctIsTax == 1 ? Cht.MipChitWrite.GcMctHab : 0);
                Cht.PsnMastWrite.GcPmsMc2MechMony += (Cht.MipChitWrite.GiMctIsMoney == 1 ? Cht.MipChitWrite.GcMctHab : 0);
            }

            // Insert or update is decided by the row count from the read, not by the buffer
            // contents.
            if (iRec == 0)
            {
                fStrSQL = Cht.gsPsnMastInsert();
            }
            else
            {
                fStrSQL = Cht.gsPsnMastUpdate();
            }
            // The statement runs on the shared connection with no transaction opened by this
            // method.
            Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
            // Stops with 0 before the TrsMast step when the PsnMast statement affected no row.
            if (Ado.GiRecAffected == 0) return iRe;

            // The same read, seed, copy, add and write sequence runs for the TrsMast row keyed by
            // the chit's TrsKey. TrsMast gets no Mny, Ois or Oin totals.
            iRec = giTrsMastRead(Cht.MipChitWrite.GiMctIDX, Cht.MipChitWrite.GsMctDate, Cht.MipChitWrite.GcMctTrsKey);
            if (iRec == 0)
            {
                Cht.TrsMastRead.GiTmsIDX = Cht.MipChitWrite.GiMctIDX;
                Cht.TrsMastRead.GsTmsDate = Cht.MipChitWrite.GsMctDate;
                Cht.TrsMastRead.GiTmsDay = Str.giValue(Str.gsRight(Cht.MipChitWrite.GsMctDate, 2));
                Cht.TrsMastRead.GcTmsTrsKey = Cht.MipChitWrite.GcMctTrsKey;
            }
            Cht.TrsMastWrite = Cht.TrsMastRead;

            if (iCht == 2)
            {
                Cht.TrsMastWrite.GcTmsMech += Cht.MipChitWrite.GcMctHab;
                Cht.TrsMastWrite.GcTmsMechEx += Cht.MipChitWrite.GcMctHabEx;
                Cht.TrsMastWrite.GcTmsMechPs += Cht.MipChitWrite.GcMctHabPs;
                Cht.TrsMastWrite.GcTmsMcTax += Cht.MipChitWrite.GcMctTax;
                Cht.TrsMastWrite.GcTmsMcGum += Cht.MipChitWrite.GcMctGum;
                Cht.TrsMastWrite.GcTmsMcBuga += Cht.MipChitWrite.GcMctBuga;
                Cht.TrsMastWrite.GcTmsMcNtx += Cht.MipChitWrite.GcMctNtx;
                Cht.TrsMastWrite.GcTmsMcZtx += Cht.MipChitWrite.GcMctZtx;
                Cht.TrsMastWrite.GcTmsMcDc += Cht.MipChitWrite.GcMctDc;
                Cht.TrsMastWrite.GcTmsMcSugum += Cht.MipChitWrite.GcMctJikup;
                Cht.TrsMastWrite.GcTmsMcMisu += Cht.MipChitWrite.GcMctMiji;
                Cht.TrsMastWrite.GcTmsMcIik += Cht.MipChitWrite.GcMctIik;
                Cht.TrsMastWrite.GcTmsMcChaek += Cht.MipChitWrite.GcMctChaek;
                Cht.TrsMastWrite.GcTmsMcMeip1 += Cht.MipChitWrite.GcMctMiMc1;
                Cht.TrsMastWrite.GcTmsMcMeip2 += Cht.MipChitWrite.GcMctMiMc2;
                Cht.TrsMastWrite.GcTmsMcUnban += Cht.MipChitWrite.GcMctUnban;
                Cht.TrsMastWrite.GcTmsMcSangHa += Cht.MipChitWrite.GcMctSangHa;
                // Same cash, bank and card split as for PsnMast, taken from the same chit fields.
                Cht.TrsMastWrite.GcTmsMcSugumMony += (Cht.MipChitWrite.GcMctJikup - Cht.MipChitWrite.GcMctBank - Cht.MipChitWrite.GcMctBank2 - Cht.MipChitWrite.GcMctCard - Cht.MipChitWrite.GcMctCard2);
                Cht.TrsMastWrite.GcTmsMcSugumTong += (Cht.MipChitWrite.GcMctBank + Cht.MipChitWrite.GcMctBank2);
                Cht.TrsMastWrite.GcTmsMcSugumCard += (Cht.MipChitWrite.GcMctCard + Cht.MipChitWrite.GcMctCard2);
                Cht.TrsMastWrite.GcTmsMcMechTaxs += (Cht.MipChitWrite.GiMctIsTax == 1 ? Cht.MipChitWrite.GcMctHab : 0);
                Cht.TrsMastWrite.GcTmsMcMechMony += (Cht.MipChitWrite.GiMctIsMoney == 1 ? Cht.MipChitWrite.GcMctHab : 0);
                Cht.TrsMastWrite.GcTmsMech2 += Cht.MipChitWrite.GcMctHab;
                Cht.TrsMastWrite.GcTmsMech2Ex += Cht.MipChitWrite.GcMctHabEx;
                Cht.TrsMastWrite.GcTmsMech2Ps += Cht.MipChitWrite.GcMctHabPs;
                Cht.TrsMastWrite.GcTmsMc2Tax += Cht.MipChitWrite.GcMctTax;
                Cht.TrsMastWrite.GcTmsMc2Gum += Cht.MipChitWrite.GcMctGum;
                Cht.TrsMastWrite.GcTmsMc2Buga += Cht.MipChitWrite.GcMctBuga;
                Cht.TrsMastWrite.GcTmsMc2Ntx += Cht.MipChitWrite.GcMctNtx;
                Cht.TrsMastWrite.GcTmsMc2Ztx += Cht.MipChitWrite.GcMctZtx;
                Cht.TrsMastWrite.GcTmsMc2Dc += Cht.MipChitWrite.GcMctDc;
                Cht.TrsMastWrite.GcTmsMc2Sugum += Cht.MipChitWrite.GcMctJikup;
                Cht.TrsMastWrite.GcTmsMc2Misu += Cht.MipChitWrite.GcMctMiji;
                Cht.TrsMastWrite.GcTmsMc2Iik += Cht.MipChitWrite.GcMctIik;
                Cht.TrsMastWrite.GcTmsMc2Chaek += Cht.MipChitWrite.GcMctChaek;
                Cht.TrsMastWrite.GcTmsMc2Meip1 += Cht.MipChitWrite.GcMctMiMc1;
                Cht.TrsMastWrite.GcTmsMc2Meip2 += Cht.MipChitWrite.GcMctMiMc2;
                Cht.TrsMastWrite.GcTmsMc2Unban += Cht.MipChitWrite.GcMctUnban;
                Cht.TrsMastWrite.GcTmsMc2SangHa += Cht.MipChitWrite.GcMctSangHa;
                Cht.TrsMastWrite.GcTmsMc2SugumMony += (Cht.MipChitWrite.GcMctJikup - Cht.MipChitWrite.GcMctBank - Cht.MipChitWrite.GcMctBank2 - Cht.MipChitWrite.GcMctCard - Cht.MipChitWrite.GcMctCard2);
                Cht.TrsMastWrite.GcTmsMc2SugumTong += (Cht.MipChitWrite.GcMctBank + Cht.MipChitWrite.GcMctBank2);
                Cht.TrsMastWrite.GcTmsMc2SugumCard += (Cht.MipChitWrite.GcMctCard + Cht.MipChitWrite.GcMctCard2);
                Cht.TrsMastWrite.GcTmsMc2MechTaxs += (Cht.MipChitWrite.GiMctIsTax == 1 ? Cht.MipChitWrite.GcMctHab : 0);
                Cht.TrsMastWrite.GcTmsMc2MechMony += (Cht.MipChitWrite.GiMctIsMoney == 1 ? Cht.MipChitWrite.GcMctHab : 0);
            }

            if (iRec == 0)
            {
                fStrSQL = Cht.gsTrsMastInsert();
            }
            else
            {
                fStrSQL = Cht.gsTrsMastUpdate();
            }
            Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
            if (Ado.GiRecAffected == 0) return iRe;

            iRe = 1;

            return iRe;
        }

        public static int giMipChitDelete_Wrk(int iCht)
        {
            // Reverses a posting. It subtracts the chit held in Cht.MipChitWrtOrg from its PsnMast
            // and TrsMast rows, using the same fields and formulas that giMipChitInsert_Wrk adds,
            // so adding a chit and then removing the same values returns the totals to where they
            // were. Return values follow giMipChitInsert_Wrk. When no summary row exists, one is
            // inserted holding the negated amounts.
            int iRe;

            iRe = 0;

            // 진료비 총 합계(등록번호, 일자 별)
            int iRec = giPsnMastRead(Cht.MipChitWrtOrg.GiMctIDX, Cht.MipChitWrtOrg.GsMctDate, Cht.MipChitWrtOrg.GcMctPsnKey);
            if (iRec == 0)
            {
                Cht.PsnMastRead.GiPmsIDX = Cht.MipChitWrtOrg.GiMctIDX;
                Cht.PsnMastRead.GsPmsDate = Cht.MipChitWrtOrg.GsMctDate;
                Cht.PsnMastRead.GiPmsDay = Str.giValue(Str.gsRight(Cht.MipChitWrtOrg.GsMctDate, 2));
                Cht.PsnMastRead.GcPmsPsnKey = Cht.MipChitWrtOrg.GcMctPsnKey;
            }
            Cht.PsnMastWrite = Cht.PsnMastRead;

            // Recomputed from the old chit's values, so the fcPts amounts subtracted below equal
            // those added when a chit with the same charge, discount and received amount was
            // posted.
            gtComputePtsList(Cht.MipChitWrtOrg.GcMctHab, Cht.MipChitWrtOrg.GcMctDc, Cht.MipChitWrtOrg.GcMctJikup);

            if (iCht == 2)
            {
                // Each line mirrors the matching addition in giMipChitInsert_Wrk with minus in
                // place of plus. A field added there but left out here would make the totals drift
                // on every edit.
                Cht.PsnMastWrite.GcPmsMech -= Cht.MipChitWrtOrg.GcMctHab;
                Cht.PsnMastWrite.GcPmsMechEx -= Cht.MipChitWrtOrg.GcMctHabEx;
                Cht.PsnMastWrite.GcPmsMechPs -= Cht.MipChitWrtOrg.GcMctHabPs;
                Cht.PsnMastWrite.GcPmsMcTax -= Cht.MipChitWrtOrg.GcMctTax;
                Cht.PsnMastWrite.GcPmsMcGum -= Cht.MipChitWrtOrg.GcMctGum;
                Cht.PsnMastWrite.GcPmsMcBuga -= Cht.MipChitWrtOrg.GcMctBuga;
                Cht.PsnMastWrite.GcPmsMcNtx -= Cht.MipChitWrtOrg.GcMctNtx;
                Cht.PsnMastWrite.GcPmsMcZtx -= Cht.MipChitWrtOrg.GcMctZtx;
                Cht.PsnMastWrite.GcPmsMcDc -= Cht.MipChitWrtOrg.GcMctDc;
                Cht.PsnMastWrite.GcPmsMcSugum -= Cht.MipChitWrtOrg.GcMctJikup;
                Cht.PsnMastWrite.GcPmsMcMisu -= Cht.MipChitWrtOrg.GcMctMiji;
                Cht.PsnMastWrite.GcPmsMcIik -= Cht.MipChitWrtOrg.GcMctIik;
                Cht.PsnMastWrite.GcPmsMcChaek -= Cht.MipChitWrtOrg.GcMctChaek;
                Cht.PsnMastWrite.GcPmsMcMeip1 -= Cht.MipChitWrtOrg.GcMctMiMc1;
                Cht.PsnMastWrite.GcPmsMcMeip2 -= Cht.MipChitWrtOrg.GcMctMiMc2;
                Cht.PsnMastWrite.GcPmsMcUnban -= Cht.MipChitWrtOrg.GcMctUnban;
                Cht.PsnMastWrite.GcPmsMcSangHa -= Cht.MipChitWrtOrg.GcMctSangHa;
                Cht.PsnMastWrite.GcPmsMcMny -= fcPtsMnyPan;
                Cht.PsnMastWrite.GcPmsMcOis -= fcPtsOisPan;
                Cht.PsnMastWrite.GcPmsMcOin -= fcPtsOiWhesu;
                Cht.PsnMastWrite.GcPmsMcSugumMony -= (Cht.MipChitWrtOrg.GcMctJikup - Cht.MipChitWrtOrg.GcMctBank - Cht.MipChitWrtOrg.GcMctBank2 - Cht.MipChitWrtOrg.GcMctCard - Cht.MipChitWrtOrg.GcMctCard2);
                Cht.PsnMastWrite.GcPmsMcSugumTong -= (Cht.MipChitWrtOrg.GcMctBank + Cht.MipChitWrtOrg.GcMctBank2);
                Cht.PsnMastWrite.GcPmsMcSugumCard -= (Cht.MipChitWrtOrg.GcMctCard + Cht.MipChitWrtOrg.GcMctCard2);
                Cht.PsnMastWrite.GcPmsMcMechTaxs -= (Cht.MipChitWrtOrg.GiMctIsTax == 1 ? Cht.MipChitWrtOrg.GcMctHab : 0);
                Cht.PsnMastWrite.GcPmsMcMechMony -= (Cht.MipChitWrtOrg.GiMctIsMoney == 1 ? Cht.MipChitWrtOrg.GcMctHab : 0);
                Cht.PsnMastWrite.GcPmsMech2 -= Cht.MipChitWrtOrg.GcMctHab;
                Cht.PsnMastWrite.GcPmsMech2Ex -= Cht.MipChitWrtOrg.GcMctHabEx;
                Cht.PsnMastWrite.GcPmsMech2Ps -= Cht.MipChitWrtOrg.GcMctHabPs;
                Cht.PsnMastWrite.GcPmsMc2Tax -= Cht.MipChitWrtOrg.GcMctTax;
                Cht.PsnMastWrite.GcPmsMc2Gum -= Cht.MipChitWrtOrg.GcMctGum;
                Cht.PsnMastWrite.GcPmsMc2Buga -= Cht.MipChitWrtOrg.GcMctBuga;
                Cht.PsnMastWrite.GcPmsMc2Ntx -= Cht.MipChitWrtOrg.GcMctNtx;
                Cht.PsnMastWrite.GcPmsMc2Ztx -= Cht.MipChitWrtOrg.GcMctZtx;
                Cht.PsnMastWrite.GcPmsMc2Dc -= Cht.MipChitWrtOrg.GcMctDc;
                Cht.PsnMastWrite.GcPmsMc2Sugum -= Cht.MipChitWrtOrg.GcMctJikup;
                Cht.PsnMastWrite.GcPmsMc2Misu -= Cht.MipChitWrtOrg.GcMctMiji;
                Cht.PsnMastWrite.GcPmsMc2Iik -= Cht.MipChitWrtOrg.GcMctIik;
                Cht.PsnMastWrite.GcPmsMc2Chaek -= Cht.MipChitWrtOrg.GcMctChaek;
                Cht.PsnMastWrite.GcPmsMc2Meip1 -= Cht.MipChitWrtOrg.GcMctMiMc1;
                Cht.PsnMastWrite.GcPmsMc2Meip2 -= Cht.MipChitWrtOrg.GcMctMiMc2;
                Cht.PsnMastWrite.GcPmsMc2Unban -= Cht.MipChitWrtOrg.GcMctUnban;
                Cht.PsnMastWrite.GcPmsMc2SangHa -= Cht.MipChitWrtOrg.GcMctSangHa;
                Cht.PsnMastWrite.GcPmsMc2Mny -= fcPtsMnyPan;
                Cht.PsnMastWrite.GcPmsMc2Ois -= fcPtsOisPan;
                Cht.PsnMastWrite.GcPmsMc2Oin -= fcPtsOiWhesu;
                Cht.PsnMastWrite.GcPmsMc2SugumMony -= (Cht.MipChitWrtOrg.GcMctJikup - Cht.MipChitWrtOrg.GcMctBank - Cht.MipChitWrtOrg.GcMctBank2 - Cht.MipChitWrtOrg.GcMctCard - Cht.MipChitWrtOrg.GcMctCard2);
                Cht.PsnMastWrite.GcPmsMc2SugumTong -= (Cht.MipChitWrtOrg.GcMctBank + Cht.MipChitWrtOrg.GcMctBank2);
                Cht.PsnMastWrite.GcPmsMc2SugumCard -= (Cht.MipChitWrtOrg.GcMctCard + Cht.MipChitWrtOrg.GcMctCard2);
                Cht.PsnMastWrite.GcPmsMc2MechTaxs -= (Cht.MipChitWrtOrg.GiMctIsTax == 1 ? Cht.MipChitWrtOrg.GcMctHab : 0);
                Cht.PsnMastWrite.GcPmsMc2MechMony -= (Cht.MipChitWrtOrg.GiMctIsMoney == 1 ? Cht.MipChitWrtOrg.GcMctHab : 0);
            }

            if (iRec == 0)
            {
                fStrSQL = Cht.gsPsnMastInsert();
            }
            else
            {
                fStrSQL = Cht.gsPsnMastUpdate();
            }
            Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
            if (Ado.GiRecAffected == 0) return iRe;

            // TrsMast is reversed the same way, keyed by the TrsKey stored in MipChitWrtOrg.
            iRec = giTrsMastRead(Cht.MipChitWrtOrg.GiMctIDX, Cht.MipChitWrtOrg.GsMctDate, Cht.MipChitWrtOrg.GcMctTrsKey);
            if (iRec == 0)
            {
                Cht.TrsMastRead.GiTmsIDX = Cht.MipChitWrtOrg.GiMctIDX;
                Cht.TrsMastRead.GsTmsDate = Cht.MipChitWrtOrg.GsMctDate;
                Cht.TrsMastRead.GiTmsDay = Str.giValue(Str.gsRight(Cht.MipChitWrtOrg.GsMctDate, 2));
                Cht.TrsMastRead.GcTmsTrsKey = Cht.MipChitWrtOrg.GcMctTrsKey;
            }
            Cht.TrsMastWrite = Cht.TrsMastRead;

            if (iCht == 2)
            {
                Cht.TrsMastWrite.GcTmsMech -= Cht.MipChitWrtOrg.GcMctHab;
                Cht.TrsMastWrite.GcTmsMechEx -= Cht.MipChitWrtOrg.GcMctHabEx;
                Cht.TrsMastWrite.GcTmsMechPs -= Cht.MipChitWrtOrg.GcMctHabPs;
                Cht.TrsMastWrite.GcTmsMcTax -= Cht.MipChitWrtOrg.GcMctTax;
                Cht.TrsMastWrite.GcTmsMcGum -= Cht.MipChitWrtOrg.GcMctGum;
                Cht.TrsMastWrite.GcTmsMcBuga -= Cht.MipChitWrtOrg.GcMctBuga;
                Cht.TrsMastWrite.GcTmsMcNtx -= Cht.MipChitWrtOrg.GcMctNtx;
                Cht.TrsMastWrite.GcTmsMcZtx -= Cht.MipChitWrtOrg.GcMctZtx;
                Cht.TrsMastWrite.GcTmsMcDc -= Cht.MipChitWrtOrg.GcMctDc;
                Cht.TrsMastWrite.GcTmsMcSugum -= Cht.MipChitWrtOrg.GcMctJikup;
                Cht.TrsMastWrite.GcTmsMcMisu -= Cht.MipChitWrtOrg.GcMctMiji;
                Cht.TrsMastWrite.GcTmsMcIik -= Cht.MipChitWrtOrg.GcMctIik;
                Cht.TrsMastWrite.GcTmsMcChaek -= Cht.MipChitWrtOrg.GcMctChaek;
                Cht.TrsMastWrite.GcTmsMcMeip1 -= Cht.MipChitWrtOrg.GcMctMiMc1;
                Cht.TrsMastWrite.GcTmsMcMeip2 -= Cht.MipChitWrtOrg.GcMctMiMc2;
                Cht.TrsMastWrite.GcTmsMcUnban -= Cht.MipChitWrtOrg.GcMctUnban;
                Cht.TrsMastWrite.GcTmsMcSangHa -= Cht.MipChitWrtOrg.GcMctSangHa;
                Cht.TrsMastWrite.GcTmsMcSugumMony -= (Cht.MipChitWrtOrg.GcMctJikup - Cht.MipChitWrtOrg.GcMctBank - Cht.MipChitWrtOrg.GcMctBank2 - Cht.MipChitWrtOrg.GcMctCard - Cht.MipChitWrtOrg.GcMctCard2);
                Cht.TrsMastWrite.GcTmsMcSugumTong -= (Cht.MipChitWrtOrg.GcMctBank + Cht.MipChitWrtOrg.GcMctBank2);
                Cht.TrsMastWrite.GcTmsMcSugumCard -= (Cht.MipChitWrtOrg.GcMctCard + Cht.MipChitWrtOrg.GcMctCard2);
                Cht.TrsMastWrite.GcTmsMcMechTaxs -= (Cht.MipChitWrtOrg.GiMctIsTax == 1 ? Cht.MipChitWrtOrg.GcMctHab : 0);
                Cht.TrsMastWrite.GcTmsMcMechMony -= (Cht.MipChitWrtOrg.GiMctIsMoney == 1 ? Cht.MipChitWrtOrg.GcMctHab : 0);
                Cht.TrsMastWrite.GcTmsMech2 -= Cht.MipChitWrtOrg.GcMctHab;
                Cht.TrsMastWrite.GcTmsMech2Ex -= Cht.MipChitWrtOrg.GcMctHabEx;
                Cht.TrsMastWrite.GcTmsMech2Ps -= Cht.MipChitWrtOrg.GcMctHabPs;
                Cht.TrsMastWrite.GcTmsMc2Tax -= Cht.MipChitWrtOrg.GcMctTax;
                Cht.TrsMastWrite.GcTmsMc2Gum -= Cht.MipChitWrtOrg.GcMctGum;
                Cht.TrsMastWrite.GcTmsMc2Buga -= Cht.MipChitWrtOrg.GcMctBuga;
                Cht.TrsMastWrite.GcTmsMc2Ntx -= Cht.MipChitWrtOrg.GcMctNtx;
                Cht.TrsMastWrite.GcTmsMc2Ztx -= Cht.MipChitWrtOrg.GcMctZtx;
                Cht.TrsMastWrite.GcTmsMc2Dc -= Cht.MipChitWrtOrg.GcMctDc;
                Cht.TrsMastWrite.GcTmsMc2Sugum -= Cht.MipChitWrtOrg.GcMctJikup;
                Cht.TrsMastWrite.GcTmsMc2Misu -= Cht.MipChitWrtOrg.GcMctMiji;
                Cht.TrsMastWrite.GcTmsMc2Iik -= Cht.MipChitWrtOrg.GcMctIik;
                Cht.TrsMastWrite.GcTmsMc2Chaek -= Cht.MipChitWrtOrg.GcMctChaek;
                Cht.TrsMastWrite.GcTmsMc2Meip1 -= Cht.MipChitWrtOrg.GcMctMiMc1;
                Cht.TrsMastWrite.GcTmsMc2Meip2 -= Cht.MipChitWrtOrg.GcMctMiMc2;
                Cht.TrsMastWrite.GcTmsMc2Unban -= Cht.MipChitWrtOrg.GcMctUnban;
                Cht.TrsMastWrite.GcTmsMc2SangHa -= Cht.MipChitWrtOrg.GcMctSangHa;
                Cht.TrsMastWrite.GcTmsMc2SugumMony -= (Cht.MipChitWrtOrg.GcMctJikup - Cht.MipChitWrtOrg.GcMctBank - Cht.MipChitWrtOrg.GcMctBank2 - Cht.MipChitWrtOrg.GcMctCard - Cht.MipChitWrtOrg.GcMctCard2);
                Cht.TrsMastWrite.GcTmsMc2SugumTong -= (Cht.MipChitWrtOrg.GcMctBank + Cht.MipChitWrtOrg.GcMctBank2);
                Cht.TrsMastWrite.GcTmsMc2SugumCard -= (Cht.MipChitWrtOrg.GcMctCard + Cht.MipChitWrtOrg.GcMctCard2);
                Cht.TrsMastWrite.GcTmsMc2MechTaxs -= (Cht.MipChitWrtOrg.GiMctIsTax == 1 ? Cht.MipChitWrtOrg.GcMctHab : 0);
                Cht.TrsMastWrite.GcTmsMc2MechMony -= (Cht.MipChitWrtOrg.GiMctIsMoney == 1 ? Cht.MipChitWrtOrg.GcMctHab : 0);
            }

            if (iRec == 0)
            {
                fStrSQL = Cht.gsTrsMastInsert();
            }
            else
            {
                fStrSQL = Cht.gsTrsMastUpdate();
            }
            Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
            if (Ado.GiRecAffected == 0) return iRe;

            iRe = 1;

            return iRe;

        }

        public static int giMipGodsInsert_Wrk(int iCht)
        {
            // Posts each goods line of Cht.MipGodsWrite into its GdsMast row and its BnkMast row,
            // and for sold lines with a price also updates the first and last out dates in
            // GdsCode. It returns 1 after all lines, or 0 at the first GdsMast or BnkMast write
            // that affects no row; lines before that one stay written and later lines are not
            // processed.
            int iRe;
            int i, iRec;

            iRe = 0;

            // Slots 1 to 210 are scanned, the same range that gtMovePanGodsToMipGods fills. Slot 0
            // is not used, and a goods key of 0 marks an empty slot, so lines need not be
            // contiguous.
            for (i = 1; i <= 210; i++)
            {

                if (Cht.MipGodsWrite[i].GcMcgGdsKey != 0)
                {
                    // gdsmast
                    iRec = giGdsMastRead(Cht.MipGodsWrite[i].GiMcgIDX, Cht.MipGodsWrite[i].GsMcgDate, Cht.MipGodsWrite[i].GcMcgGdsKey);
                    // The key fields are seeded the same way as in the chit methods, so a new
                    // GdsMast row can be read back by giGdsMastRead.
                    if (iRec == 0)
                    {
                        Cht.GdsMastRead.GiGmsIDX = Cht.MipGodsWrite[i].GiMcgIDX;
                        Cht.GdsMastRead.GsGmsDate = Cht.MipGodsWrite[i].GsMcgDate;
                        Cht.GdsMastRead.GiGmsDay = Str.giValue(Str.gsRight(Cht.MipGodsWrite[i].GsMcgDate, 2));
                        Cht.GdsMastRead.GcGmsGdsKey = Cht.MipGodsWrite[i].GcMcgGdsKey;
                    }
                    Cht.GdsMastWrite = Cht.GdsMastRead;

                    if (iCht == 2)
                    {
                        Cht.GdsMastWrite.GcGmsMcSu += Cht.MipGodsWrite[i].GcMcgSu;
                        // Ex totals collect only negative quantities and amounts: a line of -2
                        // adds -2 to SuEx, and a line of +2 adds nothing. Ps totals collect the
                        // line only when its HabPsChk flag is 1, which gtMovePanGodsToMipGods
                        // always sets to 0.
                        Cht.GdsMastWrite.GcGmsMcSuEx += (Cht.MipGodsWrite[i].GcMcgSu < 0 ? Cht.MipGodsWrite[i].GcMcgSu : 0);
                        Cht.GdsMastWrite.GcGmsMcSuPs += (Cht.MipGodsWrite[i].GiMcgHabPsChk == 1 ? Cht.MipGodsWrite[i].GcMcgSu : 0);
                        Cht.GdsMastWrite.GcGmsMcHab += Cht.MipGodsWrite[i].GcMcgHab;
                        Cht.GdsMastWrite.GcGmsMcHabEx += (Cht.MipGodsWrite[i].GcMcgHab < 0 ? Cht.MipGodsWrite[i].GcMcgHab : 0);
                        Cht.GdsMastWrite.GcGmsMcHabPs += (Cht.MipGodsWrite[i].GiMcgHabPsChk == 1 ? Cht.MipGodsWrite[i].GcMcgHab : 0);
                        Cht.GdsMastWrite.GcGmsMcTax += Cht.MipGodsWrite[i].GcMcgTax;
                        Cht.GdsMastWrite.GcGmsMcGum += Cht.MipGodsWrite[i].GcMcgGum;
                        Cht.GdsMastWrite.GcGmsMcBuga += Cht.MipGodsWrite[i].GcMcgBuga;
                        Cht.GdsMastWrite.GcGmsMcNtx += Cht.MipGodsWrite[i].GcMcgNtx;
                        Cht.GdsMastWrite.GcGmsMcZtx += Cht.MipGodsWrite[i].GcMcgZtx;
                        Cht.GdsMastWrite.GcGmsMcIik += Cht.MipGodsWrite[i].GcMcgIik;
                        Cht.GdsMastWrite.GcGmsMcChaek += Cht.MipGodsWrite[i].GcMcgChaek;
                        Cht.GdsMastWrite.GcGmsMcMeip1 += Cht.MipGodsWrite[i].GcMcgMiMc1;
                        Cht.GdsMastWrite.GcGmsMcMeip2 += Cht.MipGodsWrite[i].GcMcgMiMc2;
                        // Unit prices are recomputed from the accumulated day totals through
                        // Vlu.gcDiv rather than summed, so they follow the whole day's amount and
                        // quantity; GDanga uses the amount less Buga.
                        Cht.GdsMastWrite.GcGmsMcDanga = Vlu.gcDiv(Cht.GdsMastWrite.GcGmsMcHab, Cht.GdsMastWrite.GcGmsMcSu, 1);
                        Cht.GdsMastWrite.GcGmsMcGDanga = Vlu.gcDiv(Cht.GdsMastWrite.GcGmsMcHab - Cht.GdsMastWrite.GcGmsMcBuga, Cht.GdsMastWrite.GcGmsMcSu, 1);

                        // The Mc2 set gets the same additions and price recalculation as the Mc
                        // set.
                        Cht.GdsMastWrite.GcGmsMc2Su += Cht.MipGodsWrite[i].GcMcgSu;
                        Cht.GdsMastWrite.GcGmsMc2SuEx += (Cht.MipGodsWrite[i].GcMcgSu < 0 ? Cht.MipGodsWrite[i].GcMcgSu : 0);
                        Cht.GdsMastWrite.GcGmsMc2SuPs += (Cht.MipGodsWrite[i].GiMcgHabPsChk == 1 ? Cht.MipGodsWrite[i].GcMcgSu : 0);
                        Cht.GdsMastWrite.GcGmsMc2Hab += Cht.MipGodsWrite[i].GcMcgHab;
                        Cht.GdsMastWrite.GcGmsMc2HabEx += (Cht.MipGodsWrite[i].GcMcgHab < 0 ? Cht.MipGodsWrite[i].GcMcgHab : 0);
                        Cht.GdsMastWrite.GcGmsMc2HabPs += (Cht.MipGodsWrite[i].GiMcgHabPsChk == 1 ? Cht.MipGodsWrite[i].GcMcgHab : 0);
                        Cht.GdsMastWrite.GcGmsMc2Tax += Cht.MipGodsWrite[i].GcMcgTax;
                        Cht.GdsMastWrite.GcGmsMc2Gum += Cht.MipGodsWrite[i].GcMcgGum;
                        Cht.GdsMastWrite.GcGmsMc2Buga += Cht.MipGodsWrite[i].GcMcgBuga;
                        Cht.GdsMastWrite.GcGmsMc2Ntx += Cht.MipGodsWrite[i].GcMcgNtx;
                        Cht.GdsMastWrite.GcGmsMc2Ztx += Cht.MipGodsWrite[i].GcMcgZtx;
                        Cht.GdsMastWrite.GcGmsMc2Iik += Cht.MipGodsWrite[i].GcMcgIik;
                        Cht.GdsMastWrite.GcGmsMc2Chaek += Cht.MipGodsWrite[i].GcMcgChaek;
                        Cht.GdsMastWrite.GcGmsMc2Meip1 += Cht.MipGodsWrite[i].GcMcgMiMc1;
                        Cht.GdsMastWrite.GcGmsMc2Meip2 += Cht.MipGodsWrite[i].GcMcgMiMc2;
                        Cht.GdsMastWrite.GcGmsMc2Danga = Vlu.gcDiv(Cht.GdsMastWrite.GcGmsMc2Hab, Cht.GdsMastWrite.GcGmsMc2Su, 1);
                        Cht.GdsMastWrite.GcGmsMc2GDanga = Vlu.gcDiv(Cht.GdsMastWrite.GcGmsMc2Hab - Cht.GdsMastWrite.GcGmsMc2Buga, Cht.GdsMastWrite.GcGmsMc2Su, 1);
                    }

                    if (iRec == 0)
                    {
                        fStrSQL = Cht.gsGdsMastInsert();
                    }
                    else
                    {
                        fStrSQL = Cht.gsGdsMastUpdate();
                    }
                    Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                    Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
                    if (Ado.GiRecAffected == 0) return iRe;

                    // bnkmast
                    iRec = giBnkMastRead(Cht.MipGodsWrite[i].GiMcgIDX, Cht.MipGodsWrite[i].GsMcgDate, Cht.MipChitWrite.GcMctBnkKey, Cht.MipGodsWrite[i].GcMcgGdsKey);
                    if (iRec == 0)
                    {
                        Cht.BnkMastRead.GiBmsIDX = Cht.MipGodsWrite[i].GiMcgIDX;
                        Cht.BnkMastRead.GsBmsDate = Cht.MipGodsWrite[i].GsMcgDate;
                        Cht.BnkMastRead.GiBmsDay = Str.giValue(Str.gsRight(Cht.MipGodsWrite[i].GsMcgDate, 2));
                        Cht.BnkMastRead.GcBmsBnkKey = Cht.MipChitWrite.GcMctBnkKey;
                        Cht.BnkMastRead.GcBmsGdsKey = Cht.MipGodsWrite[i].GcMcgGdsKey;
                    }
                    Cht.BnkMastWrite = Cht.BnkMastRead;

                    if (iCht == 2)
                    {
                        // BnkMast keeps only quantity, amount and Iik totals, again in both column
                        // sets.
                        Cht.BnkMastWrite.GcBmsMcSu += Cht.MipGodsWrite[i].GcMcgSu;
                        Cht.BnkMastWrite.GcBmsMcHab += Cht.MipGodsWrite[i].GcMcgHab;
                        Cht.BnkMastWrite.GcBmsMcIik += Cht.MipGodsWrite[i].GcMcgIik;
                        Cht.BnkMastWrite.GcBmsMc2Su += Cht.MipGodsWrite[i].GcMcgSu;
                        Cht.BnkMastWrite.GcBmsMc2Hab += Cht.MipGodsWrite[i].GcMcgHab;
                        Cht.BnkMastWrite.GcBmsMc2Iik += Cht.MipGodsWrite[i].GcMcgIik;
                    }

                    if (iRec == 0)
                    {
                        fStrSQL = Cht.gsBnkMastInsert();
                    }
                    else
                    {
                        fStrSQL = Cht.gsBnkMastUpdate();
                    }
                    Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                    Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
                    if (Ado.GiRecAffected == 0) return iRe;

                    ///////////////////////////////////////////////////////////////////
                    if (iCht == 2 && Cht.MipGodsWrite[i].GcMcgDanga != 0 && Cht.MipGodsWrite[i].GcMcgSu > 0)
                    {
                        // The first-out date is set only while it is still empty text. Later posts
                        // match no row, so the affected count is not checked here.
                        fStrSQL = " Update  GdsCode Set          GcdFirstOut='" + fsSqlText(Cht.MipGodsWrite[i].GsMcgDate) + "'";
                        fStrSQL += "  Where   GcdKey=" + Cht.MipGodsWrite[i].GcMcgGdsKey;
                        fStrSQL += "    And   GcdFirstOut='' ";
                        Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                        Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());

                        // The last-out date and price are replaced when the stored date is not
                        // later than this line's date, as compared on the text by the database.
                        // Posting an older date therefore leaves a newer stored one in place.
                        fStrSQL = " Update  GdsCode Set          GcdLastOut='" + fsSqlText(Cht.MipGodsWrite[i].GsMcgDate) + "',";
                        fStrSQL += "          GcdLastOutPrice=" + Cht.MipGodsWrite[i].GcMcgDanga;
                        fStrSQL += "  Where   GcdKey=" + Cht.MipGodsWrite[i].GcMcgGdsKey;
                        fStrSQL += "    And   GcdLastOut<='" + fsSqlText(Cht.MipGodsWrite[i].GsMcgDate) + "' ";
                        Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                        Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
                    }
                }
            }

            iRe = 1;

            return iRe;

        }

        /// <summary>
        /// Splits a chit into amounts for the summaries. Panme is the charge less the discount,
        /// OisPan and OiWhesu split the gap between Panme and the received amount, and MnyPan is
        /// Panme less OisPan. The three tests on Panme cover positive, negative and zero, so every
        /// call sets all result fields.
        /// </summary>
        public static void gtComputePtsList(decimal cMech, decimal cDc, decimal cSugum)
        {

            fcPtscMech = cMech;
            fcPtscDc = cDc;
            fcPtscSugum = cSugum;

            // The examples below take Vlu.gcSub(a, b) as plain a minus b.
            fcPtsPanme = Vlu.gcSub(fcPtscMech, fcPtscDc);

            // Positive Panme: with charge 10000, discount 1000 and 5000 received, Panme is 9000,
            // OisPan 4000 and OiWhesu 0. With 12000 received instead, OisPan is 0 and OiWhesu is
            // 3000.
            if (fcPtsPanme > 0)
            {
                if (fcPtsPanme > fcPtscSugum)
                {
                    // (1) 진료비 > sugum 환자지불금액이더 많음
                    fcPtsOisPan = Vlu.gcSub(fcPtsPanme, fcPtscSugum);
                    fcPtsOiWhesu = 0;
                }
                else
                {
                    // (2) 진료비 < sugum
                    fcPtsOisPan = 0;
                    fcPtsOiWhesu = Vlu.gcSub(fcPtscSugum, fcPtsPanme);
                }
            }

            // Negative Panme: when a positive amount was received, all of Panme goes to OisPan and
            // the received amount to OiWhesu, giving MnyPan 0. Otherwise OisPan is Panme less the
            // received amount, so -9000 and -5000 give -4000.
            if (fcPtsPanme < 0)
            {
                if (fcPtscSugum > 0)
                {
                    fcPtsOisPan = fcPtsPanme;
                    fcPtsOiWhesu = fcPtscSugum;
                }
                else
                {
                    fcPtsOisPan = Vlu.gcSub(fcPtsPanme, fcPtscSugum);
                    fcPtsOiWhesu = 0;
                }
            }

            // Zero Panme puts the whole received amount into OiWhesu and leaves MnyPan at 0.
            if (fcPtsPanme == 0)
            {
                fcPtsOisPan = 0;
                fcPtsOiWhesu = Vlu.gcSub(fcPtscSugum, fcPtsPanme);
            }

            // This gives 9000 - 4000 = 5000 in the first positive example and 9000 in the second.
            // In the negative case with nothing positive received, it equals the received amount
            // (-5000 above).
            fcPtsMnyPan = Vlu.gcSub(fcPtsPanme, fcPtsOisPan);
        }

        /// <summary>
        /// Builds Cht.MipChitWrite from the sale chit in Cht.PctWrite for a new posting, starting
        /// from a cleared buffer. The company number comes from Com.GiCompNo, and IO is 2 for every
        /// chit built here.
        /// </summary>
        public static void gtMovePanChitToMipChit()
        {
            Cht.gtMipChit_Clear(2);

            Cht.MipChitWrite.GiMctIDX = Com.GiCompNo;

            Cht.MipChitWrite.GiMctIO = 2;
            Cht.MipChitWrite.GsMctDate = Cht.PctWrite.GsPctDate;
            Cht.MipChitWrite.GiMctChtNo = Cht.PctWrite.GiPctChtNo;
            Cht.MipChitWrite.GcMctPsnKey = Cht.PctWrite.GcPctPsnKey;
            Cht.MipChitWrite.GcMctTrsKey = Cht.PctWrite.GcPctTrsKey;
            // Every chit built here uses the same fixed bank key, which giMipGodsInsert_Wrk then
            // uses for the BnkMast rows.
            Cht.MipChitWrite.GcMctBnkKey = 8800000000;
            Cht.MipChitWrite.GcMctHab = Cht.PctWrite.GcPctHab;

            Cht.MipChitWrite.GcMctHabEx = Cht.PctWrite.GcPctHabEx;
            // Fields the sale chit does not supply are set to 0 (HabPs, second card, both bank
            // amounts, Unban, SangHa), so the cash split in giMipChitInsert_Wrk becomes the
            // received amount less the card amount.
            Cht.MipChitWrite.GcMctHabPs = 0;
            Cht.MipChitWrite.GcMctTax = Cht.PctWrite.GcPctTax;
            Cht.MipChitWrite.GcMctGum = Cht.PctWrite.GcPctGum;
            Cht.MipChitWrite.GcMctBuga = Cht.PctWrite.GcPctBuga;

            Cht.MipChitWrite.GcMctNtx = Cht.PctWrite.GcPctNtx;
            Cht.MipChitWrite.GcMctZtx = Cht.PctWrite.GcPctZtx;

            // The chit's discount, received and outstanding amounts come from the sale's SugumDc,
            // Sugum and Misu fields.
            Cht.MipChitWrite.GcMctDc = Cht.PctWrite.GcPctSugumDc;
            Cht.MipChitWrite.GcMctJikup = Cht.PctWrite.GcPctSugum;
            Cht.MipChitWrite.GcMctMiji = Cht.PctWrite.GcPctMisu;
            Cht.MipChitWrite.GcMctCard = Cht.PctWrite.GcPctCard;
            Cht.MipChitWrite.GcMctCard2 = 0;
            Cht.MipChitWrite.GcMctBank = 0;
            Cht.MipChitWrite.GcMctBank2 = 0;

            Cht.MipChitWrite.GiMctIsTax = 0;      // 방문접수시 기본 0 Set
            // The money flag is 1 whenever the sale has any non-zero money amount, negative
            // amounts included.
            Cht.MipChitWrite.GiMctIsMoney = (Cht.PctWrite.GcPctMoney != 0 ? 1 : 0);

            Cht.MipChitWrite.GcMctIik = Cht.PctWrite.GcPctIik;
            Cht.MipChitWrite.GcMctChaek = Cht.PctWrite.GcPctChaek;
            Cht.MipChitWrite.GcMctMiMc1 = Cht.PctWrite.GcPctMiMc1;
            Cht.MipChitWrite.GcMctMiMc2 = Cht.PctWrite.GcPctMiMc2;
            Cht.MipChitWrite.GcMctUnban = 0;
            Cht.MipChitWrite.GcMctSangHa = 0;
        }

        /// <summary>
        /// Shorthand for building the new chit in MipChitWrite.
        /// </summary>
        public static void gtMovePanChitToMipChitUdt()
        {
            gtMovePanChitToMipChitUdt(0);
        }

        // 0-MipChitWrite, else MipChitWrtOrg

        public static void gtMovePanChitToMipChitUdt(int iDel)
        {
            // iDel 0 builds the new chit in MipChitWrite from Cht.PctWrite. Only keys and payment
            // fields are set; charge, discount and the tax and goods amounts keep whatever
            // gtMipChit_Clear(2) left, and those are the inputs gtComputePtsList gets when this
            // chit is posted.
            if (iDel == 0)
            {
                Cht.gtMipChit_Clear(2);

                Cht.MipChitWrite.GiMctIDX = Com.GiCompNo;
                Cht.MipChitWrite.GiMctIO = 2;
                Cht.MipChitWrite.GsMctDate = Cht.PctWrite.GsPctDate;
                Cht.MipChitWrite.GiMctChtNo = Cht.PctWrite.GiPctChtNo;
                Cht.MipChitWrite.GcMctPsnKey = Cht.PctWrite.GcPctPsnKey;
                Cht.MipChitWrite.GcMctTrsKey = Cht.PctWrite.GcPctTrsKey;
                Cht.MipChitWrite.GcMctBnkKey = 8800000000;

                Cht.MipChitWrite.GcMctJikup = Cht.PctWrite.GcPctSugum;
                // The outstanding amount is the negated net charge: charge 10000 with SugumDc 1000
                // gives -9000.
                Cht.MipChitWrite.GcMctMiji = (Cht.PctWrite.GcPctHab - Cht.PctWrite.GcPctSugumDc) * -1;
                Cht.MipChitWrite.GcMctCard = Cht.PctWrite.GcPctCard;

                Cht.MipChitWrite.GiMctIsMoney = (Cht.PctWrite.GcPctMoney != 0 ? 1 : 0);
            }
            else
            {
                // Any other iDel builds the earlier chit in MipChitWrtOrg from Cht.PctRead with
                // the same fields and formulas. Subtracting it with giMipChitDelete_Wrk therefore
                // undoes what an equal chit built from PctWrite added.
                Cht.gtMipChitOrg_Clear(2);

                Cht.MipChitWrtOrg.GiMctIDX = Com.GiCompNo;
                Cht.MipChitWrtOrg.GiMctIO = 2;
                Cht.MipChitWrtOrg.GsMctDate = Cht.PctRead.GsPctDate;
                Cht.MipChitWrtOrg.GiMctChtNo = Cht.PctRead.GiPctChtNo;
                Cht.MipChitWrtOrg.GcMctPsnKey = Cht.PctRead.GcPctPsnKey;
                Cht.MipChitWrtOrg.GcMctTrsKey = Cht.PctRead.GcPctTrsKey;
                Cht.MipChitWrtOrg.GcMctBnkKey = 8800000000;

                Cht.MipChitWrtOrg.GcMctJikup = Cht.PctRead.GcPctSugum;
                Cht.MipChitWrtOrg.GcMctMiji = (Cht.PctRead.GcPctHab - Cht.PctRead.GcPctSugumDc) * -1;
                Cht.MipChitWrtOrg.GcMctCard = Cht.PctRead.GcPctCard;

                Cht.MipChitWrtOrg.GiMctIsMoney = (Cht.PctRead.GcPctMoney != 0 ? 1 : 0);
            }
        }

        /// <summary>
        /// Clears every slot and then copies each goods line of Cht.PcgWrite that has a goods key
        /// into the same slot of Cht.MipGodsWrite. A slot emptied in the sale stays empty and is
        /// skipped when posting.
        /// </summary>
        public static void gtMovePanGodsToMipGods()
        {
            Cht.gtMipGods_Clear(2);

            for (int i = 1; i <= 210; i++)
            {
                if (Cht.PcgWrite[i].GcPcgGdsKey != 0)
                {
                    // Company, IO 2 and HabPsChk 0 are fixed. The other fields come from the sale
                    // line, with the tax, Gum, Buga and the two tax-type amounts taken from its
                    // G-prefixed fields.
                    Cht.MipGodsWrite[i].GiMcgIDX = Com.GiCompNo;
                    Cht.MipGodsWrite[i].GiMcgIO = 2;
                    Cht.MipGodsWrite[i].GsMcgDate = Cht.PcgWrite[i].GsPcgDate;
                    Cht.MipGodsWrite[i].GiMcgChtNo = Cht.PcgWrite[i].GiPcgChtNo;
                    Cht.MipGodsWrite[i].GiMcgSeq = Cht.PcgWrite[i].GiPcgSeqNo;
                    Cht.MipGodsWrite[i].GcMcgGdsKey = Cht.PcgWrite[i].GcPcgGdsKey;
                    Cht.MipGodsWrite[i].GcMcgSu = Cht.PcgWrite[i].GcPcgSu;
                    Cht.MipGodsWrite[i].GcMcgHab = Cht.PcgWrite[i].GcPcgHab;
                    Cht.MipGodsWrite[i].GiMcgHabPsChk = 0;
                    Cht.MipGodsWrite[i].GcMcgTax = Cht.PcgWrite[i].GcPcgGTax;
                    Cht.MipGodsWrite[i].GcMcgGum = Cht.PcgWrite[i].GcPcgGGum;
                    Cht.MipGodsWrite[i].GcMcgBuga = Cht.PcgWrite[i].GcPcgGBuga;

                    Cht.MipGodsWrite[i].GcMcgNtx = Cht.PcgWrite[i].GcPcgGNtx;
                    Cht.MipGodsWrite[i].GcMcgZtx = Cht.PcgWrite[i].GcPcgGZtx;

                    Cht.MipGodsWrite[i].GcMcgIik = Cht.PcgWrite[i].GcPcgIik;
                    Cht.MipGodsWrite[i].GcMcgChaek = Cht.PcgWrite[i].GcPcgChaek;
                    Cht.MipGodsWrite[i].GcMcgMiMc1 = Cht.PcgWrite[i].GcPcgMiMc1;
                    Cht.MipGodsWrite[i].GcMcgMiMc2 = Cht.PcgWrite[i].GcPcgMiMc2;
                }
            }
        }
    }
}
