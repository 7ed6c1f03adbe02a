/*
 * Copies single recordset rows into the shared static Dpn.Tmd and Dpn.Tjk holders, and writes the
 * record held in Dpn.Pct as a new row of the PanChitCs table. The two readers fetch each column by
 * name, turn its value into text and pass it through one of the Str helpers, so the caller must
 * open the recordset and position it on the wanted row first. The writer first calls
 * gtFindNoPanChitCs, which probes PanChitCs through the shared Ado.GAdoRst1 and raises
 * Dpn.Pct.GiPctChtNo until the combination of year, month, day and chit number is unused. It then
 * builds one INSERT from every Dpn.Pct member and runs it on Ado.GAdoCon1. All data moves through
 * these static members and the shared fStrSQL field, so each call overwrites whatever an earlier
 * call left there.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace MS
{
    partial class Dpn
    {
        /// <summary>
        /// Fills Dpn.Tmd from the recordset's current row only. It does not move the cursor or
        /// close the recordset, and it never reassigns the ref parameter, so positioning and
        /// closing stay with the caller. Every column named below must exist in the recordset,
        /// because each lookup is by name, and a name the recordset lacks makes the lookup fail
        /// partway through, leaving Dpn.Tmd half updated.
        /// </summary>
        public static void gtTemDepsCsRget(ref ADODB.Recordset fAdoRst)
        {
            // Each field value goes through ToString before reaching a Str helper, so the helpers
            // receive text rather than the typed value; what they return for empty or unparsable
            // text is decided inside them.
            Dpn.Tmd.GiTmdYear = Str.giGetNullValue(fAdoRst.Fields["TmdYear"].Value.ToString());
            Dpn.Tmd.GiTmdMon = Str.giGetNullValue(fAdoRst.Fields["TmdMon"].Value.ToString());
            Dpn.Tmd.GiTmdDay = Str.giGetNullValue(fAdoRst.Fields["TmdDay"].Value.ToString());
            Dpn.Tmd.GsTmdDate = Str.gsGetNullTrim(fAdoRst.Fields["TmdDate"].Value.ToString());
            // The chit number is read with the go helper, as PsnNo is further down, while the
            // other whole-number columns in this method use the gi helper.
            Dpn.Tmd.GiTmdChtNo = Str.goGetNullValue(fAdoRst.Fields["TmdChtNo"].Value.ToString());
            Dpn.Tmd.GiTmdPosNo = Str.giGetNullValue(fAdoRst.Fields["TmdPosNo"].Value.ToString());
            Dpn.Tmd.GcTmdPsnKey = Str.gcGetNullValue(fAdoRst.Fields["TmdPsnKey"].Value.ToString());
            Dpn.Tmd.GcTmdGum = Str.gcGetNullValue(fAdoRst.Fields["TmdGum"].Value.ToString());
            Dpn.Tmd.GsTmdBigo = Str.gsGetNullTrim(fAdoRst.Fields["TmdBigo"].Value.ToString());
            Dpn.Tmd.GsTmdWrtDate = Str.gsGetNullTrim(fAdoRst.Fields["TmdWrtDate"].Value.ToString());
            Dpn.Tmd.GsTmdWrtTime = Str.gsGetNullTrim(fAdoRst.Fields["TmdWrtTime"].Value.ToString());
            Dpn.Tmd.GiTmdTerm = Str.giGetNullValue(fAdoRst.Fields["TmdTerm"].Value.ToString());
            // The ten Sss columns map one to one, by matching suffix, onto ten separate members.
            Dpn.Tmd.GiTmdSss1 = Str.giGetNullValue(fAdoRst.Fields["TmdSss1"].Value.ToString());
            Dpn.Tmd.GiTmdSss2 = Str.giGetNullValue(fAdoRst.Fields["TmdSss2"].Value.ToString());
            Dpn.Tmd.GiTmdSss3 = Str.giGetNullValue(fAdoRst.Fields["TmdSss3"].Value.ToString());
            Dpn.Tmd.GiTmdSss4 = Str.giGetNullValue(fAdoRst.Fields["TmdSss4"].Value.ToString());
            Dpn.Tmd.GiTmdSss5 = Str.giGetNullValue(fAdoRst.Fields["TmdSss5"].Value.ToString());
            Dpn.Tmd.GiTmdSss6 = Str.giGetNullValue(fAdoRst.Fields["TmdSss6"].Value.ToString());
            Dpn.Tmd.GiTmdSss7 = Str.giGetNullValue(fAdoRst.Fields["TmdSss7"].Value.ToString());
            Dpn.Tmd.GiTmdSss8 = Str.giGetNullValue(fAdoRst.Fields["TmdSss8"].Value.ToString());
            Dpn.Tmd.GiTmdSss9 = Str.giGetNullValue(fAdoRst.Fields["TmdSss9"].Value.ToString());
            Dpn.Tmd.GiTmdSss10 = Str.giGetNullValue(fAdoRst.Fields["TmdSss10"].Value.ToString());
            // PsnNo and PsnName have no Tmd prefix, so whatever query produced this recordset must
            // return them next to the Tmd columns.
            Dpn.Tmd.GoTmdPsnNo = Str.goGetNullValue(fAdoRst.Fields["PsnNo"].Value.ToString());
            Dpn.Tmd.GsTmdPsnName = Str.gsGetNullTrim(fAdoRst.Fields["PsnName"].Value.ToString());
        }
        /// <summary>
        /// Mirrors gtTemDepsCsRget field for field, using Tjk column names and filling Dpn.Tjk. The
        /// preconditions are the same: an open recordset positioned on the wanted row, left as it
        /// was found.
        /// </summary>
        public static void gtTemJikpCsRget(ref ADODB.Recordset fAdoRst)
        {
            Dpn.Tjk.GiTjkYear = Str.giGetNullValue(fAdoRst.Fields["TjkYear"].Value.ToString());
            Dpn.Tjk.GiTjkMon = Str.giGetNullValue(fAdoRst.Fields["TjkMon"].Value.ToString());
            Dpn.Tjk.GiTjkDay = Str.giGetNullValue(fAdoRst.Fields["TjkDay"].Value.ToString());
            Dpn.Tjk.GsTjkDate = Str.gsGetNullTrim(fAdoRst.Fields["TjkDate"].Value.ToString());
            Dpn.Tjk.GiTjkChtNo = Str.goGetNullValue(fAdoRst.Fields["TjkChtNo"].Value.ToString());
            Dpn.Tjk.GiTjkPosNo = Str.giGetNullValue(fAdoRst.Fields["TjkPosNo"].Value.ToString());
            Dpn.Tjk.GcTjkPsnKey = Str.gcGetNullValue(fAdoRst.Fields["TjkPsnKey"].Value.ToString());
            // TjkTrsKey has no counterpart in the Tmd reader, so the recordset passed here must
            // include this extra column.
            Dpn.Tjk.GcTjkTrsKey = Str.gcGetNullValue(fAdoRst.Fields["TjkTrsKey"].Value.ToString());
            Dpn.Tjk.GcTjkGum = Str.gcGetNullValue(fAdoRst.Fields["TjkGum"].Value.ToString());
            Dpn.Tjk.GsTjkBigo = Str.gsGetNullTrim(fAdoRst.Fields["TjkBigo"].Value.ToString());
            Dpn.Tjk.GsTjkWrtDate = Str.gsGetNullTrim(fAdoRst.Fields["TjkWrtDate"].Value.ToString());
            Dpn.Tjk.GsTjkWrtTime = Str.gsGetNullTrim(fAdoRst.Fields["TjkWrtTime"].Value.ToString());
            Dpn.Tjk.GiTjkTerm = Str.giGetNullValue(fAdoRst.Fields["TjkTerm"].Value.ToString());
            Dpn.Tjk.GiTjkSss1 = Str.giGetNullValue(fAdoRst.Fields["TjkSss1"].Value.ToString());
            Dpn.Tjk.GiTjkSss2 = Str.giGetNullValue(fAdoRst.Fields["TjkSss2"].Value.ToString());
            Dpn.Tjk.GiTjkSss3 = Str.giGetNullValue(fAdoRst.Fields["TjkSss3"].Value.ToString());
            Dpn.Tjk.GiTjkSss4 = Str.giGetNullValue(fAdoRst.Fields["TjkSss4"].Value.ToString());
            Dpn.Tjk.GiTjkSss5 = Str.giGetNullValue(fAdoRst.Fields["TjkSss5"].Value.ToString());
            Dpn.Tjk.GiTjkSss6 = Str.giGetNullValue(fAdoRst.Fields["TjkSss6"].Value.ToString());
            Dpn.Tjk.GiTjkSss7 = Str.giGetNullValue(fAdoRst.Fields["TjkSss7"].Value.ToString());
            Dpn.Tjk.GiTjkSss8 = Str.giGetNullValue(fAdoRst.Fields["TjkSss8"].Value.ToString());
            Dpn.Tjk.GiTjkSss9 = Str.giGetNullValue(fAdoRst.Fields["TjkSss9"].Value.ToString());
            Dpn.Tjk.GiTjkSss10 = Str.giGetNullValue(fAdoRst.Fields["TjkSss10"].Value.ToString());
            // As in the Tmd reader, these two unprefixed columns must come with the Tjk columns in
            // the same recordset.
            Dpn.Tjk.GoTjkPsnNo = Str.goGetNullValue(fAdoRst.Fields["PsnNo"].Value.ToString());
            Dpn.Tjk.GsTjkPsnName = Str.gsGetNullTrim(fAdoRst.Fields["PsnName"].Value.ToString());
        }

        /// <summary>
        /// Makes Dpn.Pct.GiPctChtNo point at a free chit number for the day held in Dpn.Pct,
        /// changing only that member. It starts from the current value and steps up by one until no
        /// PanChitCs row matches, so it never moves the number downward and never fills gaps below
        /// the start.
        /// </summary>
        public static void gtFindNoPanChitCs()
        {
            while (true)
            {
                // Year, month, day and chit number are inserted as bare numbers. The ORDER BY has
                // no effect on the outcome, because only the count of matching rows is used.
                fStrSQL = " Select  PctChtNo  " +
                          "from    PanChitCs  " +
                          "Where   PctYear=" + Dpn.Pct.GiPctYear + "" +
                          "    And   PctMon=" + Dpn.Pct.GiPctMon + "" +
                          "    And   PctDay=" + Dpn.Pct.GiPctDay + "" +
                          "    And   PctChtNo=" + Dpn.Pct.GiPctChtNo + "" +
                          "  Order by PctYear, PctMon, PctDay, PctChtNo ";

                // A keyset cursor makes RecordCount report the real number of matches. A
                // forward-only cursor would report -1, which passes the test below and would end
                // the loop on the first pass.
                Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);

                int liRet = Ado.GAdoRst1.RecordCount;
                // Closed before the count is tested, so the shared Ado.GAdoRst1 can be opened
                // again on the next pass and is free for other code once the loop ends.
                Ado.GAdoRst1.Close();

                // No matching row means the number is unused, and Dpn.Pct.GiPctChtNo keeps that
                // value for the caller.
                if (liRet < 1)
                {
                    break;
                }
                // Example: with chits 5 and 6 already stored for that day and a start of 5, the
                // passes count 1, 1 and 0 and stop at 7. There is no upper bound, so every number
                // already taken costs one more query.
                Dpn.Pct.GiPctChtNo = Dpn.Pct.GiPctChtNo + 1;
            }
        }

        /// <summary>
        /// Passes 0, which puts the insert under the nonzero-date check in the overload below.
        /// </summary>
        public static void gtWritePanChitCs()
        {
            Dpn.gtWritePanChitCs(0);
        }
        /// <summary>
        /// Inserts the current Dpn.Pct record as one PanChitCs row. A nonzero iCash writes it
        /// whatever the date members hold, while 0 writes it only when year, month and day are all
        /// nonzero. Dpn.Pct is read and not cleared, apart from the chit number, which the lookup
        /// may raise.
        /// </summary>
        public static void gtWritePanChitCs(int iCash)
        {
            // Must run before the statement is built, since it may raise Dpn.Pct.GiPctChtNo and
            // the raised value is the one that has to be written. It runs even when the date check
            // below skips the insert, so the chit number can change without any row being written.
            Dpn.gtFindNoPanChitCs();
            // Columns and values pair up by position, the nth column taking the nth value, so
            // adding, removing or reordering a member means editing both lists in step. String
            // members are wrapped in single quotes after fsEscape, and numeric members are
            // appended bare as their default ToString text.
            fStrSQL = " Insert  into PanChitCs " +
                "(          PctYear,          PctMon,          PctDay,          PctDate,          PctChtNo,          PctNo,          PctPosNo,          PctPsnKey,          PctCstKey,          PctTrsKey,          PctHab,          PctHabEx,          PctSugumDc,          PctSugumDc1,          PctSugumDc2,          PctSugumDc3,          PctSugum,          PctMisu,          PctIik,          PctIrt1,          PctIrt2,          PctChaek,          PctMiMc1,          PctMiMc2,          PctSleGods,          PctSleCoup,          PctSleApp1,          PctSleApp2,          PctSleApp3,          PctSleApp4,          PctCmsGods,          PctTax,          PctGum,          PctBuga,          PctNtx,          PctZtx,          PctRGum,          PctCGum,          PctMoney,          PctMoneyBill,          PctMoneyBillNo,          PctMoneyBillDate,          PctMoneySel,          PctLastMnyNo,          PctDc,          PctCard,          PctOisang,          PctCSobi,          PctCSobiSel,          PctJaSangpum,          PctTaSangpum,          PctGaSel,          PctHalSel,          PctCstUpGumX,          PctCstUpPntX,          PctCstUpPnt0,          PctCstUpPnt1,          PctCstUpPnt2,          PctCstUpPnt3,          PctCstUpPnt4,          PctCstUpPnt5,          PctCstAddGum,          PctCstAddPnt,          PctCstAddPntCoin,          PctCstNGum,          PctCstNPnt,          PctCstNPntCoin,          PctCstUseAblePntWon,          PctCstAddGdsGum,          PctCstAddGdsPnt,          PctCstPntToMoney,          PctCstMoneySubPnt,          PctCstCoinToMoney,          PctCstCoinAddPnt,          PctCstPntUpAdd,          PctTrsYMisu,          PctTrsCMisu,          PctTrsNMisu,          PctScpYPoint,          PctScpCPoint,          PctScpNPoint,          PctCard1,          PctCardNo1,          PctCardDate1,          PctCdGubun1,          PctCmitNo1,          PctCmitDate1,          PctCdComNo1,          PctCdComName1,          PctGamyNo1,          PctDanNo1,          PctCdKey1,          PctCdSign1,          PctCdSel1,          PctCard1Msg1,          PctCard1Msg2,          PctCard1Msg3,          PctCard2,          PctCardNo2,          PctCardDate2,          PctCdGubun2,          PctCmitNo2,          PctCmitDate2,          PctCdComNo2,          PctCdComName2,          PctGamyNo2,          PctDanNo2,          PctCdKey2,          PctCdSign2,          PctCdSel2,          PctCard2Msg1,          PctCard2Msg2,          PctCard2Msg3,          PctCard3,          PctCardNo3,          PctCardDate3,          PctCdGubun3,          PctCmitNo3,          PctCmitDate3,          PctCdComNo3,          PctCdComName3,          PctGamyNo3,          PctDanNo3,          PctCdKey3,          PctCdSign3,          PctCdSel3,          PctCard3Msg1,          PctCard3Msg2,          PctCard3Msg3,          PctBdlSelt,          PctBdlChtNo,          PctBdlDate,          PctBdlPrintCnt,          PctWrtDate,          PctWrtTime,          PctCommit,          PctChk,          PctJunsong,          PctOnLineChk,          PctBpmSel,          PctBdsChit,          PctBdsDate,          PctBpmChit,          PctBpmDate,          PctMnyWrt,          PctMnyChit,          PctOiRecv,          PctTerm,          PctDelt,          PctSss1,          PctSss2,          PctSss3,          PctSss4,          PctSss5,          PctSss6,          PctSss7,          PctSss8,          PctSss9,          PctSss10          )  Values  " +
                "(          " + Dpn.Pct.GiPctYear + ",          " + Dpn.Pct.GiPctMon + ",          " + Dpn.Pct.GiPctDay + ",          '" + fsEscape(Dpn.Pct.GsPctDate) + "',          " + Dpn.Pct.GiPctChtNo + ",          " + Dpn.Pct.GiPctNo + ",          " + Dpn.Pct.GiPctPosNo + ",          " + Dpn.Pct.GcPctPsnKey + ",          " + Dpn.Pct.GcPctCstKey + ",          " + Dpn.Pct.GcPctTrsKey + ",          " + Dpn.Pct.GcPctHab + ",          " + Dpn.Pct.GcPctHabEx + ",          " + Dpn.Pct.GcPctSugumDc + ",          " + Dpn.Pct.GcPctSugumDc1 + ",          " + Dpn.Pct.GcPctSugumDc2 + ",          " + Dpn.Pct.GcPctSugumDc3 + ",          " + Dpn.Pct.GcPctSugum + ",          " + Dpn.Pct.GcPctMisu + ",          " + Dpn.Pct.GcPctIik + ",          " + Dpn.Pct.GcPctIrt1 + ",          " + Dpn.Pct.GcPctIrt2 + ",          " + Dpn.Pct.GcPctChaek + ",          " + Dpn.Pct.GcPctMiMc1 + ",          " + Dpn.Pct.GcPctMiMc2 + ",          " + Dpn.Pct.GcPctSleGods + ",          " + Dpn.Pct.GcPctSleCoup + ",          " + Dpn.Pct.GcPctSleApp1 + ",          " + Dpn.Pct.GcPctSleApp2 + ",          " + Dpn.Pct.GcPctSleApp3 + ",          " + Dpn.Pct.GcPctSleApp4 + ",          " + Dpn.Pct.GcPctCmsGods + ",          " + Dpn.Pct.GcPctTax + ",          " + Dpn.Pct.GcPctGum + ",          " + Dpn.Pct.GcPctBuga + ",          " + Dpn.Pct.GcPctNtx + ",          " + Dpn.Pct.GcPctZtx + ",          " + Dpn.Pct.GcPctRGum + ",          " + Dpn.Pct.GcPctCGum + ",          " + Dpn.Pct.GcPctMoney + ",          " + Dpn.Pct.GiPctMoneyBill + ",          " + Dpn.Pct.GiPctMoneyBillNo + ",          '" + fsEscape(Dpn.Pct.GsPctMoneyBillDate) + "',          " + Dpn.Pct.GiPctMoneySel + ",          '" + fsEscape(Dpn.Pct.GsPctLastMnyNo) + "',          " + Dpn.Pct.GcPctDc + ",          " + Dpn.Pct.GcPctCard + ",          " + Dpn.Pct.GcPctOisang + ",          " + Dpn.Pct.GcPctCSobi + ",          " + Dpn.Pct.GiPctCSobiSel + ",          " + Dpn.Pct.GcPctJaSangpum + ",          " + Dpn.Pct.GcPctTaSangpum + ",          " + Dpn.Pct.GiPctGaSel + ",          " + Dpn.Pct.GiPctHalSel + ",          " + Dpn.Pct.GcPctCstUpGumX + ",          " + Dpn.Pct.GcPctCstUpPntX + ",          " + Dpn.Pct.GcPctCstUpPnt0 + ",          " + Dpn.Pct.GcPctCstUpPnt1 + ",          " + Dpn.Pct.GcPctCstUpPnt2 + ",          " + Dpn.Pct.GcPctCstUpPnt3 + ",          " + Dpn.Pct.GcPctCstUpPnt4 + ",          " + Dpn.Pct.GcPctCstUpPnt5 + ",          " + Dpn.Pct.GcPctCstAddGum + ",          " + Dpn.Pct.GcPctCstAddPnt + ",          " + Dpn.Pct.GcPctCstAddPntCoin + ",          " + Dpn.Pct.GcPctCstNGum + ",          " + Dpn.Pct.GcPctCstNPnt + ",          " + Dpn.Pct.GcPctCstNPntCoin + ",          " + Dpn.Pct.GcPctCstUseAblePntWon + ",          " + Dpn.Pct.GcPctCstAddGdsGum + ",          " + Dpn.Pct.GcPctCstAddGdsPnt + ",          " + Dpn.Pct.GcPctCstPntToMoney + ",          " + Dpn.Pct.GcPctCstMoneySubPnt + ",          " + Dpn.Pct.GcPctCstCoinToMoney + ",          " + Dpn.Pct.GcPctCstCoinAddPnt + ",          " + Dpn.Pct.GcPctCstPntUpAdd + ",          " + Dpn.Pct.GcPctTrsYMisu + ",          " + Dpn.Pct.GcPctTrsCMisu + ",          " + Dpn.Pct.GcPctTrsNMisu + ",          " + Dpn.Pct.GcPctScpYPoint + ",          " + Dpn.Pct.GcPctScpCPoint + ",          " + Dpn.Pct.GcPctScpNPoint + ",          " + Dpn.Pct.GcPctCard1 + ",          '" + fsEscape(Dpn.Pct.GsPctCardNo1) + "',          '" + fsEscape(Dpn.Pct.GsPctCardDate1) + "',          '" + fsEscape(Dpn.Pct.GsPctCdGubun1) + "',          '" + fsEscape(Dpn.Pct.GsPctCmitNo1) + "',          '" + fsEscape(Dpn.Pct.GsPctCmitDate1) + "',          " + Dpn.Pct.GiPctCdComNo1 + ",          '" + fsEscape(Dpn.Pct.GsPctCdComName1) + "',          '" + fsEscape(Dpn.Pct.GsPctGamyNo1) + "',          '" + fsEscape(Dpn.Pct.GsPctDanNo1) + "',          " + Dpn.Pct.GiPctCdKey1 + ",          " + Dpn.Pct.GiPctCdSign1 + ",          " + Dpn.Pct.GiPctCdSel1 + ",          '" + fsEscape(Dpn.Pct.GsPctCard1Msg1) + "',          '" + fsEscape(Dpn.Pct.GsPctCard1Msg2) + "',          '" + fsEscape(Dpn.Pct.GsPctCard1Msg3) + "',          " + Dpn.Pct.GcPctCard2 + ",          '" + fsEscape(Dpn.Pct.GsPctCardNo2) + "',          '" + fsEscape(Dpn.Pct.GsPctCardDate2) + "',          '" + fsEscape(Dpn.Pct.GsPctCdGubun2) + "',          '" + fsEscape(Dpn.Pct.GsPctCmitNo2) + "',          '" + fsEscape(Dpn.Pct.GsPctCmitDate2) + "',          " + Dpn.Pct.GiPctCdComNo2 + ",          '" + fsEscape(Dpn.Pct.GsPctCdComName2) + "',          '" + fsEscape(Dpn.Pct.GsPctGamyNo2) + "',          '" + fsEscape(Dpn.Pct.GsPctDanNo2) + "',          " + Dpn.Pct.GiPctCdKey2 + ",          " + Dpn.Pct.GiPctCdSign2 + ",          " + Dpn.Pct.GiPctCdSel2 + ",          '" + fsEscape(Dpn.Pct.GsPctCard2Msg1) + "',          '" + fsEscape(Dpn.Pct.GsPctCard2Msg2) + "',          '" + fsEscape(Dpn.Pct.GsPctCard2Msg3) + "',          " + Dpn.Pct.GcPctCard3 + ",          '" + fsEscape(Dpn.Pct.GsPctCardNo3) + "',          '" + fsEscape(Dpn.Pct.GsPctCardDate3) + "',          '" + fsEscape(Dpn.Pct.GsPctCdGubun3) + "',          '" + fsEscape(Dpn.Pct.GsPctCmitNo3) + "',          '" + fsEscape(Dpn.Pct.GsPctCmitDate3) + "',          " + Dpn.Pct.GiPctCdComNo3 + ",          '" + fsEscape(Dpn.Pct.GsPctCdComName3) + "',          '" + fsEscape(Dpn.Pct.GsPctGamyNo3) + "',          '" + fsEscape(Dpn.Pct.GsPctDanNo3) + "',          " + Dpn.Pct.GiPctCdKey3 + ",          " + Dpn.Pct.GiPctCdSign3 + ",          " + Dpn.Pct.GiPctCdSel3 + ",          '" + fsEscape(Dpn.Pct.GsPctCard3Msg1) + "',          '" + fsEscape(Dpn.Pct.GsPctCard3Msg2) + "',          '" + fsEscape(Dpn.Pct.GsPctCard3Msg3) + "',          " + Dpn.Pct.GiPctBdlSelt + ",          " + Dpn.Pct.GiPctBdlChtNo + ",          '" + fsEscape(Dpn.Pct.GsPctBdlDate) + "',          " + Dpn.Pct.GiPctBdlPrintCnt + ",          '" + fsEscape(Dpn.Pct.GsPctWrtDate) + "',          '" + fsEscape(Dpn.Pct.GsPctWrtTime) + "',          " + Dpn.Pct.GiPctCommit + ",          " + Dpn.Pct.GiPctChk + ",          " + Dpn.Pct.GiPctJunsong + ",          " + Dpn.Pct.GiPctOnLineChk + ",          " + Dpn.Pct.GiPctBpmSel + ",          " + Dpn.Pct.GiPctBdsChit + ",          '" + fsEscape(Dpn.Pct.GsPctBdsDate) + "',          " + Dpn.Pct.GiPctBpmChit + ",          '" + fsEscape(Dpn.Pct.GsPctBpmDate) + "',          " + Dpn.Pct.GiPctMnyWrt + ",          " + Dpn.Pct.GiPctMnyChit + ",          " + Dpn.Pct.GiPctOiRecv + ",          " + Dpn.Pct.GiPctTerm + ",          " + Dpn.Pct.GiPctDelt + ",          " + Dpn.Pct.GiPctSss1 + ",          " + Dpn.Pct.GiPctSss2 + ",          " + Dpn.Pct.GiPctSss3 + ",          " + Dpn.Pct.GiPctSss4 + ",          " + Dpn.Pct.GiPctSss5 + ",          " + Dpn.Pct.GiPctSss6 + ",          " + Dpn.Pct.GiPctSss7 + ",          " + Dpn.Pct.GiPctSss8 + ",          " + Dpn.Pct.GiPctSss9 + ",          " + Dpn.Pct.GiPctSss10 + "          ) ";

            // Any nonzero iCash skips the date guard and inserts even when year, month or day is
            // 0.
            if (iCash == 0)
            {
                // Example: a year of 0 with iCash 0 skips the insert without raising an error or
                // showing a message. Ado.GobjRecAffected then keeps whatever value an earlier
                // Execute left in it.
                if (Dpn.Pct.GiPctYear != 0 && Dpn.Pct.GiPctMon != 0 && Dpn.Pct.GiPctDay != 0)
                {
                    // Runs on the connection without opening a recordset; the out argument
                    // receives the number of rows affected.
                    Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                }
            }
            else
            {
                // The same statement as the guarded branch, run with no check on the date members.
                Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            }
        }

        /// <summary>
        /// Makes a value fit to sit between single quotes in the SQL above by doubling every quote
        /// inside it. Example: O'Neil becomes O''Neil, which the database reads back as O'Neil.
        /// </summary>
        private static string fsEscape(string fValue)
        {
            // A null comes back as null, and concatenating that null into the quoted value list
            // gives an empty literal ''.
            return fValue == null ? fValue : fValue.Replace("'", "''");
        }
    }
}
