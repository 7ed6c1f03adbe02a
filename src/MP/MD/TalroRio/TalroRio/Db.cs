/*
 * Writes single rows into the PanMoneyCs and WatChitCs tables through ADO by building literal
 * INSERT statements from the static field holders Pmo and Wct. Each public writer first runs a
 * numbering step, then concatenates the column list and the matching values into the shared static
 * string fStrSQL. It executes that string on the shared connection Ado.GAdoCon1 only when the
 * year, month and day fields are all non-zero. Text values pass through fsEsc and are wrapped in
 * single quotes, while numeric values are appended unquoted in their default string form. The
 * WatChitCs numbering step reads the day's highest existing number through the shared recordset
 * Ado.GAdoRst1 and closes it before the insert runs.
 */
using System;
using System.Linq;

using System.Windows.Forms;


using ADODB;


namespace MS
{
    partial class Dpn
    {

        /// <summary>
        /// Prepares a text value for placement between single quotes in the SQL built below. Every
        /// string column in both inserts goes through this helper, so any change here affects all
        /// of them.
        /// </summary>
        private static string fsEsc(string sValue) {
            // Each single quote is doubled, so O'Brien becomes O''Brien and the statement reads it
            // back as one quote inside the literal. A null input is returned as null, and C#
            // concatenation treats null as nothing, so the column receives two adjacent quotes
            // with nothing between them.
            return sValue == null ? sValue : sValue.Replace("'", "''");
        }

        /// <summary>
        /// Inserts one PanMoneyCs row built entirely from the current Pmo fields. Nothing is
        /// returned; the caller must have filled Pmo beforehand, and the effect can only be seen in
        /// the database and in fStrSQL.
        /// </summary>
        public static void gtWritePanMoneyCs() {
            // This call must come before the SQL text is built, because values are copied into the
            // string at concatenation time. Anything it changes on Pmo after that point would not
            // reach the insert.
            ftFindNoPanMoneyCs();
            // The column list and the Values list are matched purely by position, 62 entries each.
            // Adding, removing or reordering a column means making the same edit in both halves,
            // or values land in the wrong columns or the statement fails. Fields whose names start
            // with Gs are quoted and escaped, while Gi and Gc fields are written bare, so a text
            // column given an unquoted value is a syntax error.
            fStrSQL = " Insert  into PanMoneyCs ("+
                        "          PmoYear,"+
                        "          PmoMon,"+
                        "          PmoDay,"+
                        "          PmoDate,"+
                        "          PmoNo,"+
                        "          PmoChtNo,"+
                        "          PmoChtDate,"+
                        "          PmoPosNo,"+
                        "          PmoPsnKey,"+
                        "          PmoCstKey,"+
                        "          PmoTrsKey,"+
                        "          PmoHab,"+
                        "          PmoTax,"+
                        "          PmoGum,"+
                        "          PmoBuga,"+
                        "          PmoNtx,"+
                        "          PmoZtx,"+
                        "          PmoRGum,"+
                        "          PmoCGum,"+
                        "          PmoMoney,"+
                        "          PmoMoneyBill,"+
                        "          PmoMoneyBillNo,"+
                        "          PmoMoneyBillDate,"+
                        "          PmoMoneySel,"+
                        "          PmoLastMnyNo,"+
                        "          PmoDc,"+
                        "          PmoCard,"+
                        "          PmoOisang,"+
                        "          PmoCSobi,"+
                        "          PmoCardNo,"+
                        "          PmoCardDate,"+
                        "          PmoCdGubun,"+
                        "          PmoCmitNo,"+
                        "          PmoCmitDate,"+
                        "          PmoCdComNo,"+
                        "          PmoCdComName,"+
                        "          PmoGamyNo,"+
                        "          PmoDanNo,"+
                        "          PmoCdKey,"+
                        "          PmoCdSign,"+
                        "          PmoCdSel,"+
                        "          PmoSaupChk,"+
                        "          PmoCardMsg1,"+
                        "          PmoCardMsg2,"+
                        "          PmoCardMsg3,"+
                        "          PmoWrtDate,"+
                        "          PmoWrtTime,"+
                        "          PmoCommit,"+
                        "          PmoChk,"+
                        "          PmoJunsong,"+
                        "          PmoOnLineChk,"+
                        "          PmoDelt,"+
                        "          PmoSss1,"+
                        "          PmoSss2,"+
                        "          PmoSss3,"+
                        "          PmoSss4,"+
                        "          PmoSss5,"+
                        "          PmoSss6,"+
                        "          PmoSss7,"+
                        "          PmoSss8,"+
                        "          PmoSss9,"+
                        "          PmoSss10"+
                        "          )"+
                        "  Values  ("+
                        "          " + Pmo.GiPmoYear +
                        ",          " + Pmo.GiPmoMon +
                        ",          " + Pmo.GiPmoDay +
                        ",          '" + fsEsc(Pmo.GsPmoDate) + "'"+
                        ",          " + Pmo.GiPmoNo +
                        ",          " + Pmo.GiPmoChtNo +
                        ",          '" + fsEsc(Pmo.GsPmoChtDate) + "'"+
                        ",          " + Pmo.GiPmoPosNo + "" +
                        ",          " + Pmo.GcPmoPsnKey + "" +
                        ",          " + Pmo.GcPmoCstKey + "" +
                        ",          " + Pmo.GcPmoTrsKey + "" +
                        ",          " + Pmo.GcPmoHab + "" +
                        ",          " + Pmo.GcPmoTax + "" +
                        ",          " + Pmo.GcPmoGum + "" +
                        ",          " + Pmo.GcPmoBuga + "" +
                        ",          " + Pmo.GcPmoNtx + "" +
                        ",          " + Pmo.GcPmoZtx + "" +
                        ",          " + Pmo.GcPmoRGum + "" +
                        ",          " + Pmo.GcPmoCGum + "" +
                        ",          " + Pmo.GcPmoMoney + "" +
                        ",          " + Pmo.GiPmoMoneyBill +
                        ",          " + Pmo.GiPmoMoneyBillNo +
                        ",          '" + fsEsc(Pmo.GsPmoMoneyBillDate) + "'" +
                        ",          " + Pmo.GiPmoMoneySel +
                        ",          '" + fsEsc(Pmo.GsPmoLastMnyNo) + "'" +
                        ",          " + Pmo.GcPmoDc + "" +
                        ",          " + Pmo.GcPmoCard + "" +
                        ",          " + Pmo.GcPmoOisang + "" +
                        ",          " + Pmo.GcPmoCSobi + "" +
                        ",          '" + fsEsc(Pmo.GsPmoCardNo) + "'" +
                        ",          '" + fsEsc(Pmo.GsPmoCardDate) + "'" +
                        ",          '" + fsEsc(Pmo.GsPmoCdGubun) + "'" +
                        ",          '" + fsEsc(Pmo.GsPmoCmitNo) + "'" +
                        ",          '" + fsEsc(Pmo.GsPmoCmitDate) + "'" +
                        ",          " + Pmo.GiPmoCdComNo +
                        ",          '" + fsEsc(Pmo.GsPmoCdComName) + "'" +
                        ",          '" + fsEsc(Pmo.GsPmoGamyNo) + "'" +
                        ",          '" + fsEsc(Pmo.GsPmoDanNo) + "'" +
                        ",          " + Pmo.GiPmoCdKey +
                        ",          " + Pmo.GiPmoCdSign +
                        ",          " + Pmo.GiPmoCdSel +
                        ",          " + Pmo.GiPmoSaupChk +
                        ",          '" + fsEsc(Pmo.GsPmoCardMsg1) + "'" +
                        ",          '" + fsEsc(Pmo.GsPmoCardMsg2) + "'" +
                        ",          '" + fsEsc(Pmo.GsPmoCardMsg3) + "'" +
                        ",          '" + fsEsc(Pmo.GsPmoWrtDate) + "'" +
                        ",          '" + fsEsc(Pmo.GsPmoWrtTime) + "'" +
                        ",          " + Pmo.GiPmoCommit +
                        ",          " + Pmo.GiPmoChk +
                        ",          " + Pmo.GiPmoJunsong +
                        ",          " + Pmo.GiPmoOnLineChk +
                        ",          " + Pmo.GiPmoDelt +
                        ",          " + Pmo.GiPmoSss1 +
                        ",          " + Pmo.GiPmoSss2 +
                        ",          " + Pmo.GiPmoSss3 +
                        ",          " + Pmo.GiPmoSss4 +
                        ",          " + Pmo.GiPmoSss5 +
                        ",          " + Pmo.GiPmoSss6 +
                        ",          " + Pmo.GiPmoSss7 +
                        ",          " + Pmo.GiPmoSss8 +
                        ",          " + Pmo.GiPmoSss9 +
                        ",          " + Pmo.GiPmoSss10 +
                        "          ) ";
            // A row is written only when all three date parts are non-zero. If any one is zero,
            // the method returns silently with no error and no row. By then the numbering step has
            // already run, and fStrSQL still holds the unexecuted statement.
            if (Pmo.GiPmoYear != 0 && Pmo.GiPmoMon != 0 && Pmo.GiPmoDay != 0) { 
                // Runs the statement on the shared connection. The affected-row count goes into
                // the shared field Ado.GobjRecAffected, and the final 0 passes no execute options.
                // Any database error is raised from here straight to the caller, since there is no
                // local handling.
                Ado.GAdoCon1.Execute(fStrSQL, out  Ado.GobjRecAffected, 0);
            }
        }

        /// <summary>
        /// Sets Wct.GiWctChtNo to one more than the largest WctChtNo already stored for the same
        /// WctYear, WctMon and WctDay, so numbering restarts for each day. The Wct date fields must
        /// be set before the call, and the result is used by gtWriteWatChitCs when it builds its
        /// insert.
        /// </summary>
        private static void ftFindNoWatChitCs() {
            // Holds the record count reported by the recordset, which decides between continuing
            // the sequence and starting at 1.
            Int32                   L_iCrt = 0 ;
            // Max without GROUP BY always returns exactly one row. On a day with no matching rows
            // that row's value is NULL rather than the row being absent, so the row count alone
            // cannot tell an empty day from a populated one.
            fStrSQL = " Select  Max(WctChtNo) As WctChtNo " +
                        "  from    WatChitCs " +
                        "  Where   WctYear=" + Wct.GiWctYear +
                        "    And   WctMon=" + Wct.GiWctMon +
                        "    And   WctDay=" + Wct.GiWctDay + " ";
            // The query text goes through Com.gsSQL with argument 1 before it is opened. It uses a
            // keyset cursor, which lets ADO report a real RecordCount, and a read-only lock.
            // Ado.GAdoRst1 is a shared recordset, so it must not already be open when this runs.
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1) , Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            // ADO reports -1 when a count is unknown. That value is not greater than zero, so it
            // falls to the branch that assigns 1.
            L_iCrt = Ado.GAdoRst1.RecordCount;
            // Because the aggregate yields one row, this branch is the usual path whether or not
            // the day already has rows. For a day with no rows, the resulting number depends on
            // how Str.goGetNullValue converts the NULL field text.
            if ( L_iCrt > 0) {
                // The field value is turned into text and converted by Str.goGetNullValue, and
                // then 1 is added. For example, if the day's highest stored WctChtNo is 7, the new
                // row gets 8.
                Wct.GiWctChtNo = Str.goGetNullValue(Ado.GAdoRst1.Fields["WctChtNo"].Value.ToString()) + 1;
            } else {
                // Reached only when the recordset reports zero or an unknown row count, and it
                // starts the day's sequence at 1.
                Wct.GiWctChtNo = 1;
            }
            // Closing is required because the same shared recordset object is opened again by
            // other code. A second Open on an open recordset fails in ADO.
            Ado.GAdoRst1.Close();
        }

        /// <summary>
        /// Inserts one WatChitCs row from the current Wct fields, after assigning it the next
        /// per-day number. Like the PanMoneyCs writer, it returns nothing and reports no failure
        /// except through exceptions raised by ADO.
        /// </summary>
        public static void gtWriteWatChitCs() {
            // This must run before the string is built, because Wct.GiWctChtNo is read into the
            // Values list below. Calling it afterwards would insert the previous number. The read
            // and the later insert are separate statements, so the number is only as fresh as that
            // single lookup.
            ftFindNoWatChitCs();
            // The column names and the Values entries pair up by position and must stay the same
            // length and order, so edit both together. Card fields repeat in three numbered groups
            // (1, 2, 3) with identical shapes. Gs fields are escaped and quoted, while Gi and Gc
            // fields are appended bare using their default ToString text.
            fStrSQL = " Insert  into WatChitCs (" +
                        "          WctYear," +
                        "          WctMon," +
                        "          WctDay," +
                        "          WctDate," +
                        "          WctChtNo," +
                        "          WctNo," +
                        "          WctPosNo," +
                        "          WctPsnKey," +
                        "          WctCstKey," +
                        "          WctTrsKey," +
                        "          WctHab," +
                        "          WctHabEx," +
                        "          WctSugumDc," +
                        "          WctSugumDc1," +
                        "          WctSugumDc2," +
                        "          WctSugumDc3," +
                        "          WctSugum," +
                        "          WctMisu," +
                        "          WctIik," +
                        "          WctIrt1," +
                        "          WctIrt2," +
                        "          WctChaek," +
                        "          WctMiMc1," +
                        "          WctMiMc2," +
                        "          WctSleGods," +
                        "          WctSleCoup," +
                        "          WctSleApp1," +
                        "          WctSleApp2," +
                        "          WctSleApp3," +
                        "          WctSleApp4," +
                        "          WctCmsGods," +
                        "          WctTax," +
                        "          WctGum," +
                        "          WctBuga," +
                        "          WctNtx," +
                        "          WctZtx," +
                        "          WctRGum," +
                        "          WctCGum," +
                        "          WctMoney," +
                        "          WctMoneyBill," +
                        "          WctMoneyBillNo," +
                        "          WctMoneyBillDate," +
                        "          WctMoneySel," +
                        "          WctLastMnyNo," +
                        "          WctDc," +
                        "          WctCard," +
                        "          WctOisang," +
                        "          WctCSobi," +
                        "          WctCSobiSel," +
                        "          WctJaSangpum," +
                        "          WctTaSangpum," +
                        "          WctGaSel," +
                        "          WctHalSel," +
                        "          WctCstUpGumX," +
                        "          WctCstUpPntX," +
                        "          WctCstUpPnt0," +
                        "          WctCstUpPnt1," +
                        "          WctCstUpPnt2," +
                        "          WctCstUpPnt3," +
                        "          WctCstUpPnt4," +
                        "          WctCstUpPnt5," +
                        "          WctCstAddGum," +
                        "          WctCstAddPnt," +
                        "          WctCstAddPntCoin," +
                        "          WctCstNGum," +
                        "          WctCstNPnt," +
                        "          WctCstNPntCoin," +
                        "          WctCstUseAblePntWon," +
                        "          WctCstAddGdsGum," +
                        "          WctCstAddGdsPnt," +
                        "          WctCstPntToMoney," +
                        "          WctCstMoneySubPnt," +
                        "          WctCstCoinToMoney," +
                        "          WctCstCoinAddPnt," +
                        "          WctCstPntUpAdd," +
                        "          WctTrsYMisu," +
                        "          WctTrsCMisu," +
                        "          WctTrsNMisu," +
                        "          WctScpYPoint," +
                        "          WctScpCPoint," +
                        "          WctScpNPoint," +
                        "          WctCard1," +
                        "          WctCardNo1," +
                        "          WctCardDate1," +
                        "          WctCdGubun1," +
                        "          WctCmitNo1," +
                        "          WctCmitDate1," +
                        "          WctCdComNo1," +
                        "          WctCdComName1," +
                        "          WctGamyNo1," +
                        "          WctDanNo1," +
                        "          WctCdKey1," +
                        "          WctCdSign1," +
                        "          WctCdSel1," +
                        "          WctCard1Msg1," +
                        "          WctCard1Msg2," +
                        "          WctCard1Msg3," +
                        "          WctCard2," +
                        "          WctCardNo2," +
                        "          WctCardDate2," +
                        "          WctCdGubun2," +
                        "          WctCmitNo2," +
                        "          WctCmitDate2," +
                        "          WctCdComNo2," +
                        "          WctCdComName2," +
                        "          WctGamyNo2," +
                        "          WctDanNo2," +
                        "          WctCdKey2," +
                        "          WctCdSign2," +
                        "          WctCdSel2," +
                        "          WctCard2Msg1," +
                        "          WctCard2Msg2," +
                        "          WctCard2Msg3," +
                        "          WctCard3," +
                        "          WctCardNo3," +
                        "          WctCardDate3," +
                        "          WctCdGubun3," +
                        "          WctCmitNo3," +
                        "          WctCmitDate3," +
                        "          WctCdComNo3," +
                        "          WctCdComName3," +
                        "          WctGamyNo3," +
                        "          WctDanNo3," +
                        "          WctCdKey3," +
                        "          WctCdSign3," +
                        "          WctCdSel3," +
                        "          WctCard3Msg1," +
                        "          WctCard3Msg2," +
                        "          WctCard3Msg3," +
                        "          WctBdlSelt," +
                        "          WctBdlChtNo," +
                        "          WctBdlDate," +
                        "          WctBdlPrintCnt," +
                        "          WctWrtDate," +
                        "          WctWrtTime," +
                        "          WctCommit," +
                        "          WctChk," +
                        "          WctJunsong," +
                        "          WctOnLineChk," +
                        "          WctBpmSel," +
                        "          WctBdsChit," +
                        "          WctBdsDate," +
                        "          WctBpmChit," +
                        "          WctBpmDate," +
                        "          WctMnyWrt," +
                        "          WctMnyChit," +
                        "          WctOiRecv," +
                        "          WctTerm," +
                        "          WctDelt," +
                        "          WctSss1," +
                        "          WctSss2," +
                        "          WctSss3," +
                        "          WctSss4," +
                        "          WctSss5," +
                        "          WctSss6," +
                        "          WctSss7," +
                        "          WctSss8," +
                        "          WctSss9," +
                        "          WctSss10" +
                        "          )" +
                        "  Values  (" +
                        "          " + Wct.GiWctYear +
                        ",          " + Wct.GiWctMon +
                        ",          " + Wct.GiWctDay +
                        ",          '" + fsEsc(Wct.GsWctDate) + "'" +
                        ",          " + Wct.GiWctChtNo +
                        ",          " + Wct.GiWctNo +
                        ",          " + Wct.GiWctPosNo +
                        ",          " + Wct.GcWctPsnKey +
                        ",          " + Wct.GcWctCstKey +
                        ",          " + Wct.GcWctTrsKey +
                        ",          " + Wct.GcWctHab +
                        ",          " + Wct.GcWctHabEx +
                        ",          " + Wct.GcWctSugumDc +
                        ",          " + Wct.GcWctSugumDc1 +
                        ",          " + Wct.GcWctSugumDc2 +
                        ",          " + Wct.GcWctSugumDc3 +
                        ",          " + Wct.GcWctSugum +
                        ",          " + Wct.GcWctMisu +
                        ",          " + Wct.GcWctIik +
                        ",          " + Wct.GcWctIrt1 +
                        ",          " + Wct.GcWctIrt2 +
                        ",          " + Wct.GcWctChaek +
                        ",          " + Wct.GcWctMiMc1 +
                        ",          " + Wct.GcWctMiMc2 +
                        ",          " + Wct.GcWctSleGods +
                        ",          " + Wct.GcWctSleCoup +
                        ",          " + Wct.GcWctSleApp1 +
                        ",          " + Wct.GcWctSleApp2 +
                        ",          " + Wct.GcWctSleApp3 +
                        ",          " + Wct.GcWctSleApp4 +
                        ",          " + Wct.GcWctCmsGods +
                        ",          " + Wct.GcWctTax +
                        ",          " + Wct.GcWctGum +
                        ",          " + Wct.GcWctBuga +
                        ",          " + Wct.GcWctNtx +
                        ",          " + Wct.GcWctZtx +
                        ",          " + Wct.GcWctRGum +
                        ",          " + Wct.GcWctCGum +
                        ",          " + Wct.GcWctMoney +
                        ",          " + Wct.GiWctMoneyBill +
                        ",          " + Wct.GiWctMoneyBillNo +
                        ",          '" + fsEsc(Wct.GsWctMoneyBillDate) + "'" +
                        ",          " + Wct.GiWctMoneySel +
                        ",          '" + fsEsc(Wct.GsWctLastMnyNo) + "'" +
                        ",          " + Wct.GcWctDc +
                        ",          " + Wct.GcWctCard +
                        ",          " + Wct.GcWctOisang +
                        ",          " + Wct.GcWctCSobi +
                        ",          " + Wct.GiWctCSobiSel +
                        ",          " + Wct.GcWctJaSangpum +
                        ",          " + Wct.GcWctTaSangpum +
                        ",          " + Wct.GiWctGaSel +
                        ",          " + Wct.GiWctHalSel +
                        ",          " + Wct.GcWctCstUpGumX +
                        ",          " + Wct.GcWctCstUpPntX +
                        ",          " + Wct.GcWctCstUpPnt0 +
                        ",          " + Wct.GcWctCstUpPnt1 +
                        ",          " + Wct.GcWctCstUpPnt2 +
                        ",          " + Wct.GcWctCstUpPnt3 +
                        ",          " + Wct.GcWctCstUpPnt4 +
                        ",          " + Wct.GcWctCstUpPnt5 +
                        ",          " + Wct.GcWctCstAddGum +
                        ",          " + Wct.GcWctCstAddPnt +
                        ",          " + Wct.GcWctCstAddPntCoin +
                        ",          " + Wct.GcWctCstNGum +
                        ",          " + Wct.GcWctCstNPnt +
                        ",          " + Wct.GcWctCstNPntCoin +
                        ",          " + Wct.GcWctCstUseAblePntWon +
                        ",          " + Wct.GcWctCstAddGdsGum +
                        ",          " + Wct.GcWctCstAddGdsPnt +
                        ",          " + Wct.GcWctCstPntToMoney +
                        ",          " + Wct.GcWctCstMoneySubPnt +
                        ",          " + Wct.GcWctCstCoinToMoney +
                        ",          " + Wct.GcWctCstCoinAddPnt +
                        ",          " + Wct.GcWctCstPntUpAdd +
                        ",          " + Wct.GcWctTrsYMisu +
                        ",          " + Wct.GcWctTrsCMisu +
                        ",          " + Wct.GcWctTrsNMisu +
                        ",          " + Wct.GcWctScpYPoint +
                        ",          " + Wct.GcWctScpCPoint +
                        ",          " + Wct.GcWctScpNPoint +
                        ",          " + Wct.GcWctCard1 +
                        ",          '" + fsEsc(Wct.GsWctCardNo1) + "'" +
                        ",          '" + fsEsc(Wct.GsWctCardDate1) + "'" +
                        ",          '" + fsEsc(Wct.GsWctCdGubun1) + "'" +
                        ",          '" + fsEsc(Wct.GsWctCmitNo1) + "'" +
                        ",          '" + fsEsc(Wct.GsWctCmitDate1) + "'" +
                        ",          " + Wct.GiWctCdComNo1 +
                        ",          '" + fsEsc(Wct.GsWctCdComName1) + "'" +
                        ",          '" + fsEsc(Wct.GsWctGamyNo1) + "'" +
                        ",          '" + fsEsc(Wct.GsWctDanNo1) + "'" +
                        ",          " + Wct.GiWctCdKey1 +
                        ",          " + Wct.GiWctCdSign1 +
                        ",          " + Wct.GiWctCdSel1 +
                        ",          '" + fsEsc(Wct.GsWctCard1Msg1) + "'" +
                        ",          '" + fsEsc(Wct.GsWctCard1Msg2) + "'" +
                        ",          '" + fsEsc(Wct.GsWctCard1Msg3) + "'" +
                        ",          " + Wct.GcWctCard2 +
                        ",          '" + fsEsc(Wct.GsWctCardNo2) + "'" +
                        ",          '" + fsEsc(Wct.GsWctCardDate2) + "'" +
                        ",          '" + fsEsc(Wct.GsWctCdGubun2) + "'" +
                        ",          '" + fsEsc(Wct.GsWctCmitNo2) + "'" +
                        ",          '" + fsEsc(Wct.GsWctCmitDate2) + "'" +
                        ",          " + Wct.GiWctCdComNo2 +
                        ",          '" + fsEsc(Wct.GsWctCdComName2) + "'" +
                        ",          '" + fsEsc(Wct.GsWctGamyNo2) + "'" +
                        ",          '" + fsEsc(Wct.GsWctDanNo2) + "'" +
                        ",          " + Wct.GiWctCdKey2 +
                        ",          " + Wct.GiWctCdSign2 +
                        ",          " + Wct.GiWctCdSel2 +
                        ",          '" + fsEsc(Wct.GsWctCard2Msg1) + "'" +
                        ",          '" + fsEsc(Wct.GsWctCard2Msg2) + "'" +
                        ",          '" + fsEsc(Wct.GsWctCard2Msg3) + "'" +
                        ",          " + Wct.GcWctCard3 +
                        ",          '" + fsEsc(Wct.GsWctCardNo3) + "'" +
                        ",          '" + fsEsc(Wct.GsWctCardDate3) + "'" +
                        ",          '" + fsEsc(Wct.GsWctCdGubun3) + "'" +
                        ",          '" + fsEsc(Wct.GsWctCmitNo3) + "'" +
                        ",          '" + fsEsc(Wct.GsWctCmitDate3) + "'" +
                        ",          " + Wct.GiWctCdComNo3 +
                        ",          '" + fsEsc(Wct.GsWctCdComName3) + "'" +
                        ",          '" + fsEsc(Wct.GsWctGamyNo3) + "'" +
                        ",          '" + fsEsc(Wct.GsWctDanNo3) + "'" +
                        ",          " + Wct.GiWctCdKey3 +
                        ",          " + Wct.GiWctCdSign3 +
                        ",          " + Wct.GiWctCdSel3 +
                        ",          '" + fsEsc(Wct.GsWctCard3Msg1) + "'" +
                        ",          '" + fsEsc(Wct.GsWctCard3Msg2) + "'" +
                        ",          '" + fsEsc(Wct.GsWctCard3Msg3) + "'" +
                        ",          " + Wct.GiWctBdlSelt +
                        ",          " + Wct.GiWctBdlChtNo +
                        ",          '" + fsEsc(Wct.GsWctBdlDate) + "'" +
                        ",          " + Wct.GiWctBdlPrintCnt +
                        ",          '" + fsEsc(Wct.GsWctWrtDate) + "'" +
                        ",          '" + fsEsc(Wct.GsWctWrtTime) + "'" +
                        ",          " + Wct.GiWctCommit +
                        ",          " + Wct.GiWctChk +
                        ",          " + Wct.GiWctJunsong +
                        ",          " + Wct.GiWctOnLineChk +
                        ",          " + Wct.GiWctBpmSel +
                        ",          " + Wct.GiWctBdsChit +
                        ",          '" + fsEsc(Wct.GsWctBdsDate) + "'" +
                        ",          " + Wct.GiWctBpmChit +
                        ",          '" + fsEsc(Wct.GsWctBpmDate) + "'" +
                        ",          " + Wct.GiWctMnyWrt +
                        ",          " + Wct.GiWctMnyChit +
                        ",          " + Wct.GiWctOiRecv +
                        ",          " + Wct.GiWctTerm +
                        ",          " + Wct.GiWctDelt +
                        ",          " + Wct.GiWctSss1 +
                        ",          " + Wct.GiWctSss2 +
                        ",          " + Wct.GiWctSss3 +
                        ",          " + Wct.GiWctSss4 +
                        ",          " + Wct.GiWctSss5 +
                        ",          " + Wct.GiWctSss6 +
                        ",          " + Wct.GiWctSss7 +
                        ",          " + Wct.GiWctSss8 +
                        ",          " + Wct.GiWctSss9 +
                        ",          " + Wct.GiWctSss10 +
                        "          ) ";
            // Same guard as the PanMoneyCs writer: a zero year, month or day skips the insert
            // without notice. The numbering query has already run, and Wct.GiWctChtNo keeps the
            // number it computed.
            if (Wct.GiWctYear != 0 && Wct.GiWctMon != 0 && Wct.GiWctDay != 0) {
                // Executes on the same shared connection used by the numbering query, so the
                // insert sees the state that query read. The affected-row count lands in the
                // shared Ado.GobjRecAffected field, where a later execute will overwrite it.
                Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            }
        }

    }
}
