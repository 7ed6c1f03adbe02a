/*
 * Holds shared static record buffers, with a Read copy and a Write copy for most record types,
 * plus helpers that reset them or total a trading partner's receivable. gtGetTrsMisu asks
 * fcTrsMisu for this month and last month and stores the results in GcTrsNow and GcTrsCarry.
 * fcTrsMisu runs a summed query against a month-suffixed TrsMast table over the shared ADO
 * connection and recordset. The three Clear methods take a selector: 0 resets both buffers of a
 * pair, 1 only the Read buffer, 2 only the Write buffer, and any other value leaves both
 * untouched. Every buffer and result is a static field, so all callers share one copy, and each
 * call overwrites what an earlier one left.
 */
namespace MS
{
    using System.Data.OleDb;

    using System.Windows.Forms;
    using Microsoft.VisualBasic;

    internal partial class Cht
    {
        /// <summary>
        /// Each record type keeps its Read and Write buffers apart, so a loaded row and a row being
        /// built for saving can exist at the same time.
        /// </summary>
        public static Dpn.TPanMoneyCs PmoRead;

        public static Cht.TDlvChit DlvRead;
        public static Cht.TPosLogs PlgRead;

        public static Dpn.TPanMoneyCs PmoWrite;

        public static Cht.TDlvChit DlvWrite;

        public static Cht.TPosLogs PlgWrite;

        /// <summary>
        /// Pairs declared on one line follow the same Read/Write pattern, but only the money,
        /// delivery chit and POS log pairs have a Clear method here.
        /// </summary>
        public static Dpn.TPanChitCs PctRead, PctWrite;
        public static Dpn.TTemDataCs TemRead, TemWrite;
        public static Cht.TCstCodeUp CcuRead, CcuWrite;
        public static Cht.TSleStatUp SsuRead, SsuWrite;
        /// <summary>
        /// CwjWrite has only a Write buffer, with no Read counterpart; GdsMastWrite below is the
        /// same.
        /// </summary>
        public static Cht.TCstWnjg CwjWrite;
        public static Cht.TPsnMast PsnMastRead, PsnMastWrite;
        public static Cht.TTrsMast TrsMastRead, TrsMastWrite;
        public static Cht.TGdsMast GdsMastWrite;
        public static Cht.TBnkMast BnkMastRead, BnkMastWrite;
        /// <summary>
        /// fStrSQL holds the SQL text last built by fcTrsMisu; being static, it is replaced on
        /// every call rather than kept per call.
        /// </summary>
        private static string fStrSQL, fsYyMm;
        public static decimal GcTrsCarry, GcTrsNow;     // 거래처 미수 : 전월 이월, 당월

        //---------------------------------------------------------------------------------------
        // Procedure : gtGetTrsMisu
        // Purpose   : 거래처 미수 (TrsMast 월별 테이블의 외상 합계) : 전월 -> GcTrsCarry, 당월 -> GcTrsNow
        //---------------------------------------------------------------------------------------
        public static void gtGetTrsMisu(decimal cKey)
        {
            // Today is read once so both months are worked out from the same date, even if the
            // call runs across midnight.
            System.DateTime dNow = System.DateTime.Today;
            GcTrsNow = fcTrsMisu(cKey, dNow.Year, dNow.Month);
            // The year comes from the shifted date, not from dNow.Year: in January, AddMonths(-1)
            // gives December of the prior year, so the previous year's table is read.
            GcTrsCarry = fcTrsMisu(cKey, dNow.AddMonths(-1).Year, dNow.AddMonths(-1).Month);
        }

        /// <summary>
        /// Returns the summed TmsMcMisu for one partner key in one month, or 0 when the query
        /// cannot be run.
        /// </summary>
        private static decimal fcTrsMisu(decimal cKey, int iYear, int iMon)
        {
            decimal cMisu = 0;
            // The table name is TrsMast plus the year-month suffix from Com.gsYyMm, so each month
            // has its own table. The filter joins the company number Com.GiCompNo and the partner
            // key straight into the text. The text then goes through Com.gsSQL before Open.
            fStrSQL = " Select  Sum(TmsMcMisu) As TmsMisu  from    TrsMast" + Com.gsYyMm(0, iYear, iMon) +
                      "  Where   TmsIDX=" + Com.GiCompNo + "    And   TmsTrsKey=" + cKey + " ";
            try
            {
                // Opens the shared Ado.GAdoRst on Ado.GAdoCon with a keyset, read-only cursor; a
                // keyset cursor reports RecordCount, which the next line tests.
                Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
                // A Sum query returns one row even when no row matches, and the sum is null in
                // that case. The value's text is handed to Str.gcGetNullValue to become the
                // decimal.
                if (Ado.GAdoRst.RecordCount >= 1) cMisu = Str.gcGetNullValue(Ado.GAdoRst.Fields["TmsMisu"].Value.ToString());
            }
            catch (System.Exception e)
            {
                // Any failure ends here, not only a missing table; the message is kept in
                // Com.GsErrMessage and cMisu keeps its initial 0.
                Com.GsErrMessage = e.Message;   //해당 월 테이블 없음 : 미수 0
            }
            // Closing outside the try runs after both success and failure, which leaves the shared
            // recordset closed for its next user, since ADO will not Open a recordset that is
            // already open.
            if (Ado.GAdoRst.State == (int)ADODB.ObjectStateEnum.adStateOpen) Ado.GAdoRst.Close();
            return cMisu;
        }

        /// <summary>
        /// Numeric fields are set to 0 and text fields to an empty string, not null, so code
        /// reading a cleared buffer sees blank values. The Read and Write blocks list the same
        /// fields, so a field added to the type needs a line in each.
        /// </summary>
        public static void gtPanMoneyClear(int iSel)
        {
            if (iSel == 0 || iSel == 1)
            {
                PmoRead.GiPmoIDX = 0;
                PmoRead.GiPmoYear = 0;
                PmoRead.GiPmoMon = 0;
                PmoRead.GiPmoDay = 0;
                PmoRead.GsPmoDate = "";
                PmoRead.GiPmoNo = 0;
                PmoRead.GiPmoChtNo = 0;
                PmoRead.GsPmoChtDate = "";
                PmoRead.GiPmoPosNo = 0;
                PmoRead.GcPmoPsnKey = 0;
                PmoRead.GcPmoCstKey = 0;
                PmoRead.GcPmoTrsKey = 0;
                PmoRead.GcPmoHab = 0;
                PmoRead.GcPmoTax = 0;
                PmoRead.GcPmoGum = 0;
                PmoRead.GcPmoBuga = 0;
                PmoRead.GcPmoNtx = 0;
                PmoRead.GcPmoZtx = 0;
                PmoRead.GcPmoRGum = 0;
                PmoRead.GcPmoCGum = 0;
                PmoRead.GcPmoMoney = 0;
                PmoRead.GiPmoMoneyBill = 0;
                PmoRead.GiPmoMoneyBillNo = 0;
                PmoRead.GsPmoMoneyBillDate = "";
                PmoRead.GiPmoMoneySel = 0;
                PmoRead.GsPmoLastMnyNo = "";
                PmoRead.GcPmoDc = 0;
                PmoRead.GcPmoCard = 0;
                PmoRead.GcPmoOisang = 0;
                PmoRead.GcPmoCSobi = 0;
                PmoRead.GsPmoCardNo = "";
                PmoRead.GsPmoCardDate = "";
                PmoRead.GsPmoCdGubun = "";
                PmoRead.GsPmoCmitNo = "";
                PmoRead.GsPmoCmitDate = "";
                PmoRead.GiPmoCdComNo = 0;
                PmoRead.GsPmoCdComName = "";
                PmoRead.GsPmoGamyNo = "";
                PmoRead.GsPmoDanNo = "";
                PmoRead.GiPmoCdKey = 0;
                PmoRead.GiPmoCdSign = 0;
                PmoRead.GiPmoCdSel = 0;
                PmoRead.GiPmoSaupChk = 0;
                PmoRead.GsPmoCardMsg1 = "";
                PmoRead.GsPmoCardMsg2 = "";
                PmoRead.GsPmoCardMsg3 = "";
                PmoRead.GsPmoWrtDate = "";
                PmoRead.GsPmoWrtTime = "";
                PmoRead.GiPmoCommit = 0;
                PmoRead.GiPmoChk = 0;
                PmoRead.GiPmoJunsong = 0;
                PmoRead.GiPmoOnLineChk = 0;
                PmoRead.GiPmoDelt = 0;
                PmoRead.GiPmoSss1 = 0;
                PmoRead.GiPmoSss2 = 0;
                PmoRead.GiPmoSss3 = 0;
                PmoRead.GiPmoSss4 = 0;
                PmoRead.GiPmoSss5 = 0;
                PmoRead.GiPmoSss6 = 0;
                PmoRead.GiPmoSss7 = 0;
                PmoRead.GiPmoSss8 = 0;
                PmoRead.GiPmoSss9 = 0;
                PmoRead.GiPmoSss10 = 0;
            }
            // This is not an else branch: with iSel 0, both this block and the one above run.
            if (iSel == 0 || iSel == 2)
            {
                PmoWrite.GiPmoIDX = 0;
                PmoWrite.GiPmoYear = 0;
                PmoWrite.GiPmoMon = 0;
                PmoWrite.GiPmoDay = 0;
                PmoWrite.GsPmoDate = "";
                PmoWrite.GiPmoNo = 0;
                PmoWrite.GiPmoChtNo = 0;
                PmoWrite.GsPmoChtDate = "";
                PmoWrite.GiPmoPosNo = 0;
                PmoWrite.GcPmoPsnKey = 0;
                PmoWrite.GcPmoCstKey = 0;
                PmoWrite.GcPmoTrsKey = 0;
                PmoWrite.GcPmoHab = 0;
                PmoWrite.GcPmoTax = 0;
                PmoWrite.GcPmoGum = 0;
                PmoWrite.GcPmoBuga = 0;
                PmoWrite.GcPmoNtx = 0;
                PmoWrite.GcPmoZtx = 0;
                PmoWrite.GcPmoRGum = 0;
                PmoWrite.GcPmoCGum = 0;
                PmoWrite.GcPmoMoney = 0;
                PmoWrite.GiPmoMoneyBill = 0;
                PmoWrite.GiPmoMoneyBillNo = 0;
                PmoWrite.GsPmoMoneyBillDate = "";
                PmoWrite.GiPmoMoneySel = 0;
                PmoWrite.GsPmoLastMnyNo = "";
                PmoWrite.GcPmoDc = 0;
                PmoWrite.GcPmoCard = 0;
                PmoWrite.GcPmoOisang = 0;
                PmoWrite.GcPmoCSobi = 0;
                PmoWrite.GsPmoCardNo = "";
                PmoWrite.GsPmoCardDate = "";
                PmoWrite.GsPmoCdGubun = "";
                PmoWrite.GsPmoCmitNo = "";
                PmoWrite.GsPmoCmitDate = "";
                PmoWrite.GiPmoCdComNo = 0;
                PmoWrite.GsPmoCdComName = "";
                PmoWrite.GsPmoGamyNo = "";
                PmoWrite.GsPmoDanNo = "";
                PmoWrite.GiPmoCdKey = 0;
                PmoWrite.GiPmoCdSign = 0;
                PmoWrite.GiPmoCdSel = 0;
                PmoWrite.GiPmoSaupChk = 0;
                PmoWrite.GsPmoCardMsg1 = "";
                PmoWrite.GsPmoCardMsg2 = "";
                PmoWrite.GsPmoCardMsg3 = "";
                PmoWrite.GsPmoWrtDate = "";
                PmoWrite.GsPmoWrtTime = "";
                PmoWrite.GiPmoCommit = 0;
                PmoWrite.GiPmoChk = 0;
                PmoWrite.GiPmoJunsong = 0;
                PmoWrite.GiPmoOnLineChk = 0;
                PmoWrite.GiPmoDelt = 0;
                PmoWrite.GiPmoSss1 = 0;
                PmoWrite.GiPmoSss2 = 0;
                PmoWrite.GiPmoSss3 = 0;
                PmoWrite.GiPmoSss4 = 0;
                PmoWrite.GiPmoSss5 = 0;
                PmoWrite.GiPmoSss6 = 0;
                PmoWrite.GiPmoSss7 = 0;
                PmoWrite.GiPmoSss8 = 0;
                PmoWrite.GiPmoSss9 = 0;
                PmoWrite.GiPmoSss10 = 0;
            }
        }
        /// <summary>
        /// Uses the same selector rule and reset pattern as gtPanMoneyClear, applied to DlvRead and
        /// DlvWrite. GsDlvName, GsDlvTele, GsDlvPost and GsDlvJuso become empty strings, like the
        /// other text fields.
        /// </summary>
        public static void gtDlvChitClear(int iSel)
        {
            if (iSel == 0 || iSel == 1)
            {
                DlvRead.GiDlvIDX = 0;
                DlvRead.GsDlvDate = "";
                DlvRead.GiDlvNo = 0;
                DlvRead.GiDlvChtNo = 0;
                DlvRead.GiDlvPosNo = 0;
                DlvRead.GcDlvPsnKey = 0;
                DlvRead.GcDlvBdlKey = 0;
                DlvRead.GcDlvCstKey = 0;
                DlvRead.GcDlvHab = 0;
                DlvRead.GcDlvMoney = 0;
                DlvRead.GcDlvCard = 0;
                DlvRead.GcDlvTax = 0;
                DlvRead.GcDlvGum = 0;
                DlvRead.GcDlvBuga = 0;
                DlvRead.GcDlvNtx = 0;
                DlvRead.GcDlvZtx = 0;
                DlvRead.GsDlvName = "";
                DlvRead.GsDlvTele = "";
                DlvRead.GsDlvPost = "";
                DlvRead.GsDlvJuso = "";
                DlvRead.GsDlvWrtDate = "";
                DlvRead.GsDlvWrtTime = "";
                DlvRead.GiDlvJunsong = 0;
                DlvRead.GiDlvSss1 = 0;
                DlvRead.GiDlvSss2 = 0;
                DlvRead.GiDlvSss3 = 0;
                DlvRead.GiDlvSss4 = 0;
                DlvRead.GiDlvSss5 = 0;
                DlvRead.GiDlvSss6 = 0;
                DlvRead.GiDlvSss7 = 0;
                DlvRead.GiDlvSss8 = 0;
                DlvRead.GiDlvSss9 = 0;
                DlvRead.GiDlvSss10 = 0;
            }
            // As in the money clear, this block is independent of the one above, so a selector of
            // 0 reaches both.
            if (iSel == 0 || iSel == 2)
            {
                DlvWrite.GiDlvIDX = 0;
                DlvWrite.GsDlvDate = "";
                DlvWrite.GiDlvNo = 0;
                DlvWrite.GiDlvChtNo = 0;
                DlvWrite.GiDlvPosNo = 0;
                DlvWrite.GcDlvPsnKey = 0;
                DlvWrite.GcDlvBdlKey = 0;
                DlvWrite.GcDlvCstKey = 0;
                DlvWrite.GcDlvHab = 0;
                DlvWrite.GcDlvMoney = 0;
                DlvWrite.GcDlvCard = 0;
                DlvWrite.GcDlvTax = 0;
                DlvWrite.GcDlvGum = 0;
                DlvWrite.GcDlvBuga = 0;
                DlvWrite.GcDlvNtx = 0;
                DlvWrite.GcDlvZtx = 0;
                DlvWrite.GsDlvName = "";
                DlvWrite.GsDlvTele = "";
                DlvWrite.GsDlvPost = "";
                DlvWrite.GsDlvJuso = "";
                DlvWrite.GsDlvWrtDate = "";
                DlvWrite.GsDlvWrtTime = "";
                DlvWrite.GiDlvJunsong = 0;
                DlvWrite.GiDlvSss1 = 0;
                DlvWrite.GiDlvSss2 = 0;
                DlvWrite.GiDlvSss3 = 0;
                DlvWrite.GiDlvSss4 = 0;
                DlvWrite.GiDlvSss5 = 0;
                DlvWrite.GiDlvSss6 = 0;
                DlvWrite.GiDlvSss7 = 0;
                DlvWrite.GiDlvSss8 = 0;
                DlvWrite.GiDlvSss9 = 0;
                DlvWrite.GiDlvSss10 = 0;
            }

        }
        /// <summary>
        /// Uses the same selector rule and reset pattern for the POS log buffers. GtPlgText1 to
        /// GtPlgText3 and the date and time strings become empty strings, and the numeric fields
        /// become 0.
        /// </summary>
        public static void gtPosLogsClear(int iSel)
        {
            if (iSel == 0 || iSel == 1)
            {
                PlgRead.GiPlgIDX = 0;
                PlgRead.GsPlgDate = "";
                PlgRead.GiPlgChtNo = 0;
                PlgRead.GsPlgTime = "";
                PlgRead.GiPlgNo = 0;
                PlgRead.GiPlgSeq = 0;
                PlgRead.GiPlgPosNo = 0;
                PlgRead.GcPlgPsnKey = 0;
                PlgRead.GiPlgSel = 0;
                PlgRead.GtPlgText1 = "";
                PlgRead.GtPlgText2 = "";
                PlgRead.GtPlgText3 = "";
                PlgRead.GsPlgSetDate = "";
                PlgRead.GiPlgJunsong = 0;
                PlgRead.GiPlgSss1 = 0;
                PlgRead.GiPlgSss2 = 0;
                PlgRead.GiPlgSss3 = 0;
                PlgRead.GiPlgSss4 = 0;
                PlgRead.GiPlgSss5 = 0;
            }
            // With iSel 0, both the Read block above and this Write block run; with 1 or 2, only
            // one of them does.
            if (iSel == 0 || iSel == 2)
            {
                PlgWrite.GiPlgIDX = 0;
                PlgWrite.GsPlgDate = "";
                PlgWrite.GiPlgChtNo = 0;
                PlgWrite.GsPlgTime = "";
                PlgWrite.GiPlgNo = 0;
                PlgWrite.GiPlgSeq = 0;
                PlgWrite.GiPlgPosNo = 0;
                PlgWrite.GcPlgPsnKey = 0;
                PlgWrite.GiPlgSel = 0;
                PlgWrite.GtPlgText1 = "";
                PlgWrite.GtPlgText2 = "";
                PlgWrite.GtPlgText3 = "";
                PlgWrite.GsPlgSetDate = "";
                PlgWrite.GiPlgJunsong = 0;
                PlgWrite.GiPlgSss1 = 0;
                PlgWrite.GiPlgSss2 = 0;
                PlgWrite.GiPlgSss3 = 0;
                PlgWrite.GiPlgSss4 = 0;
                PlgWrite.GiPlgSss5 = 0;
            }
        }

    }
}
