/*
 * Turns the in-memory chit header Dpn.Pct and the filled slots of the Dpn.Pcg line array into one
 * delimited string, and rebuilds those same globals from such a string read back from the PlgText3
 * column of a PosLogs table. gsDetailPanChitMain separates fields with '}' and starts each line
 * record with '{'. gtReadPanChitMain splits on '{' and then on '}' and assigns the fields by
 * position in the identical order, so the two field lists must always change together. fsDelEx
 * turns braces inside text values into parentheses before writing, and fsSqlQuote doubles single
 * quotes in text spliced into SQL. The other methods count PanChit rows with a zero customer key,
 * and store or fetch one barcode text per KzbCardCs key. All four query methods build their
 * statement in the shared static fStrSQL and run it through the global Ado connection and
 * recordset objects.
 */
using System;

using System.Windows.Forms;
using ADODB;

namespace MS
{
    /// <summary>
    /// Mpr has only static members, so it keeps no per-instance state. Everything it reads or
    /// changes lives in fStrSQL and in the globals of Dpn, Com, Str and Ado, and every caller sees
    /// the same copies.
    /// </summary>
    class Mpr
    {
        #region [전역변수]

        /// <summary>
        /// Holds the SQL text most recently built by any method here. Each method overwrites it
        /// just before running it, so after a call it shows only that call's statement.
        /// </summary>
        static string fStrSQL = "";

        #endregion

        #region [판매전표 함수]


        //========================================================
        //
        // Function    : gsDetailPanChitMain 
        //
        // Description : 판매전표 DateSet 읽기 
        //
        //========================================================

        public static string gsDetailPanChitMain()
        {
            // The record is built by plain string concatenation, header first with no leading '{'.
            // Because of this, the first '{'-piece the reader gets is always the header. Numeric
            // fields are appended with their normal string conversion, and text fields go through
            // fsDelEx first.
            string sStr = "";

            // The field order here is the stored format. The reader takes header field 1 from
            // position 1, field 2 from position 2, and so on. Inserting, removing or reordering a
            // field here without the same change at the matching position in gtReadPanChitMain
            // shifts every later field by one.
            sStr = sStr + Dpn.Pct.GiPctIDX + "}";
            sStr = sStr + Dpn.Pct.GiPctYear + "}";
            sStr = sStr + Dpn.Pct.GiPctMon + "}";
            sStr = sStr + Dpn.Pct.GiPctDay + "}";
            // GsPctDate is header position 5. Text fields are passed through fsDelEx so that a '{'
            // or '}' inside a value cannot be taken for a separator when the string is split.
            // Numeric fields need no such step.
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctDate) + "}";
            sStr = sStr + Dpn.Pct.GiPctChtNo + "}";
            sStr = sStr + Dpn.Pct.GiPctNo + "}";
            sStr = sStr + Dpn.Pct.GiPctPosNo + "}";
            sStr = sStr + Dpn.Pct.GcPctPsnKey + "}";
            sStr = sStr + Dpn.Pct.GcPctCstKey + "}";
            sStr = sStr + Dpn.Pct.GcPctTrsKey + "}";
            sStr = sStr + Dpn.Pct.GcPctHab + "}";
            sStr = sStr + Dpn.Pct.GcPctHabEx + "}";
            sStr = sStr + Dpn.Pct.GcPctSugumDc + "}";
            sStr = sStr + Dpn.Pct.GcPctSugumDc1 + "}";
            sStr = sStr + Dpn.Pct.GcPctSugumDc2 + "}";
            sStr = sStr + Dpn.Pct.GcPctSugumDc3 + "}";
            sStr = sStr + Dpn.Pct.GcPctSugum + "}";
            sStr = sStr + Dpn.Pct.GcPctMisu + "}";
            sStr = sStr + Dpn.Pct.GcPctIik + "}";
            sStr = sStr + Dpn.Pct.GcPctIrt1 + "}";
            sStr = sStr + Dpn.Pct.GcPctIrt2 + "}";
            sStr = sStr + Dpn.Pct.GcPctChaek + "}";
            sStr = sStr + Dpn.Pct.GcPctMiMc1 + "}";
            sStr = sStr + Dpn.Pct.GcPctMiMc2 + "}";
            sStr = sStr + Dpn.Pct.GcPctSleGods + "}";
            sStr = sStr + Dpn.Pct.GcPctSleCoup + "}";
            sStr = sStr + Dpn.Pct.GcPctSleApp1 + "}";
            sStr = sStr + Dpn.Pct.GcPctSleApp2 + "}";
            sStr = sStr + Dpn.Pct.GcPctSleApp3 + "}";
            sStr = sStr + Dpn.Pct.GcPctSleApp4 + "}";
            sStr = sStr + Dpn.Pct.GcPctCmsGods + "}";
            sStr = sStr + Dpn.Pct.GcPctTax + "}";
            sStr = sStr + Dpn.Pct.GcPctGum + "}";
            sStr = sStr + Dpn.Pct.GcPctBuga + "}";
            sStr = sStr + Dpn.Pct.GcPctNtx + "}";
            sStr = sStr + Dpn.Pct.GcPctZtx + "}";
            sStr = sStr + Dpn.Pct.GcPctRGum + "}";
            sStr = sStr + Dpn.Pct.GcPctCGum + "}";
            sStr = sStr + Dpn.Pct.GcPctMoney + "}";
            sStr = sStr + Dpn.Pct.GiPctMoneyBill + "}";
            sStr = sStr + Dpn.Pct.GiPctMoneyBillNo + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctMoneyBillDate) + "}";
            sStr = sStr + Dpn.Pct.GiPctMoneySel + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctLastMnyNo) + "}";
            sStr = sStr + Dpn.Pct.GcPctDc + "}";
            sStr = sStr + Dpn.Pct.GcPctCard + "}";
            sStr = sStr + Dpn.Pct.GcPctOisang + "}";
            sStr = sStr + Dpn.Pct.GcPctCSobi + "}";
            sStr = sStr + Dpn.Pct.GiPctCSobiSel + "}";
            sStr = sStr + Dpn.Pct.GcPctJaSangpum + "}";
            sStr = sStr + Dpn.Pct.GcPctTaSangpum + "}";
            sStr = sStr + Dpn.Pct.GiPctGaSel + "}";
            sStr = sStr + Dpn.Pct.GiPctHalSel + "}";
            sStr = sStr + Dpn.Pct.GcPctCstUpGumX + "}";
            sStr = sStr + Dpn.Pct.GcPctCstUpPntX + "}";
            sStr = sStr + Dpn.Pct.GcPctCstUpPnt0 + "}";
            sStr = sStr + Dpn.Pct.GcPctCstUpPnt1 + "}";
            sStr = sStr + Dpn.Pct.GcPctCstUpPnt2 + "}";
            sStr = sStr + Dpn.Pct.GcPctCstUpPnt3 + "}";
            sStr = sStr + Dpn.Pct.GcPctCstUpPnt4 + "}";
            sStr = sStr + Dpn.Pct.GcPctCstUpPnt5 + "}";
            sStr = sStr + Dpn.Pct.GcPctCstAddGum + "}";
            sStr = sStr + Dpn.Pct.GcPctCstAddPnt + "}";
            sStr = sStr + Dpn.Pct.GcPctCstAddPntCoin + "}";
            sStr = sStr + Dpn.Pct.GcPctCstNGum + "}";
            sStr = sStr + Dpn.Pct.GcPctCstNPnt + "}";
            sStr = sStr + Dpn.Pct.GcPctCstNPntCoin + "}";
            sStr = sStr + Dpn.Pct.GcPctCstUseAblePntWon + "}";
            sStr = sStr + Dpn.Pct.GcPctCstAddGdsGum + "}";
            sStr = sStr + Dpn.Pct.GcPctCstAddGdsPnt + "}";
            sStr = sStr + Dpn.Pct.GcPctCstPntToMoney + "}";
            sStr = sStr + Dpn.Pct.GcPctCstMoneySubPnt + "}";
            sStr = sStr + Dpn.Pct.GcPctCstCoinToMoney + "}";
            sStr = sStr + Dpn.Pct.GcPctCstCoinAddPnt + "}";
            sStr = sStr + Dpn.Pct.GcPctCstPntUpAdd + "}";
            sStr = sStr + Dpn.Pct.GcPctTrsYMisu + "}";
            sStr = sStr + Dpn.Pct.GcPctTrsCMisu + "}";
            sStr = sStr + Dpn.Pct.GcPctTrsNMisu + "}";
            sStr = sStr + Dpn.Pct.GcPctScpYPoint + "}";
            sStr = sStr + Dpn.Pct.GcPctScpCPoint + "}";
            sStr = sStr + Dpn.Pct.GcPctScpNPoint + "}";
            // Header positions 83 to 130 hold three card blocks of 16 fields each, all in one
            // layout: an amount, then text and number fields, then three message texts. The reader
            // has three matching blocks at the same positions.
            sStr = sStr + Dpn.Pct.GcPctCard1 + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCardNo1) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCardDate1) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCdGubun1) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCmitNo1) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCmitDate1) + "}";
            sStr = sStr + Dpn.Pct.GiPctCdComNo1 + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCdComName1) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctGamyNo1) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctDanNo1) + "}";
            sStr = sStr + Dpn.Pct.GiPctCdKey1 + "}";
            sStr = sStr + Dpn.Pct.GiPctCdSign1 + "}";
            sStr = sStr + Dpn.Pct.GiPctCdSel1 + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCard1Msg1) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCard1Msg2) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCard1Msg3) + "}";
            sStr = sStr + Dpn.Pct.GcPctCard2 + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCardNo2) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCardDate2) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCdGubun2) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCmitNo2) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCmitDate2) + "}";
            sStr = sStr + Dpn.Pct.GiPctCdComNo2 + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCdComName2) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctGamyNo2) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctDanNo2) + "}";
            sStr = sStr + Dpn.Pct.GiPctCdKey2 + "}";
            sStr = sStr + Dpn.Pct.GiPctCdSign2 + "}";
            sStr = sStr + Dpn.Pct.GiPctCdSel2 + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCard2Msg1) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCard2Msg2) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCard2Msg3) + "}";
            sStr = sStr + Dpn.Pct.GcPctCard3 + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCardNo3) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCardDate3) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCdGubun3) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCmitNo3) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCmitDate3) + "}";
            sStr = sStr + Dpn.Pct.GiPctCdComNo3 + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCdComName3) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctGamyNo3) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctDanNo3) + "}";
            sStr = sStr + Dpn.Pct.GiPctCdKey3 + "}";
            sStr = sStr + Dpn.Pct.GiPctCdSign3 + "}";
            sStr = sStr + Dpn.Pct.GiPctCdSel3 + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCard3Msg1) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCard3Msg2) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCard3Msg3) + "}";
            // Position 131 onward continues the header after the third card block. Ints and text
            // fields are mixed here, and only the text ones pass through fsDelEx.
            sStr = sStr + Dpn.Pct.GiPctBdlSelt + "}";
            sStr = sStr + Dpn.Pct.GiPctBdlChtNo + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctBdlDate) + "}";
            sStr = sStr + Dpn.Pct.GiPctBdlPrintCnt + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctWrtDate) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctWrtTime) + "}";
            // GiPctCommit, GiPctChk and GiPctJunsong have line-level counterparts (GiPcgCommit,
            // GiPcgChk, GiPcgJunsong). Header and line copies are written independently, so the
            // string carries whatever each currently holds.
            sStr = sStr + Dpn.Pct.GiPctCommit + "}";
            sStr = sStr + Dpn.Pct.GiPctChk + "}";
            sStr = sStr + Dpn.Pct.GiPctJunsong + "}";
            sStr = sStr + Dpn.Pct.GiPctOnLineChk + "}";
            sStr = sStr + Dpn.Pct.GiPctBpmSel + "}";
            sStr = sStr + Dpn.Pct.GiPctBdsChit + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctBdsDate) + "}";
            sStr = sStr + Dpn.Pct.GiPctBpmChit + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctBpmDate) + "}";
            sStr = sStr + Dpn.Pct.GiPctMnyWrt + "}";
            sStr = sStr + Dpn.Pct.GiPctMnyChit + "}";
            sStr = sStr + Dpn.Pct.GiPctOiRecv + "}";
            sStr = sStr + Dpn.Pct.GiPctTerm + "}";
            sStr = sStr + Dpn.Pct.GiPctDelt + "}";
            // The ten GiPctSss fields occupy header positions 151 to 160 and are written as plain
            // numbers.
            sStr = sStr + Dpn.Pct.GiPctSss1 + "}";
            sStr = sStr + Dpn.Pct.GiPctSss2 + "}";
            sStr = sStr + Dpn.Pct.GiPctSss3 + "}";
            sStr = sStr + Dpn.Pct.GiPctSss4 + "}";
            sStr = sStr + Dpn.Pct.GiPctSss5 + "}";
            sStr = sStr + Dpn.Pct.GiPctSss6 + "}";
            sStr = sStr + Dpn.Pct.GiPctSss7 + "}";
            sStr = sStr + Dpn.Pct.GiPctSss8 + "}";
            sStr = sStr + Dpn.Pct.GiPctSss9 + "}";
            sStr = sStr + Dpn.Pct.GiPctSss10 + "}";
            sStr = sStr + Dpn.Pct.GoPctPsnNo + "}";
            // Names and contact texts are escaped like all other header text, so braces in them
            // come back as parentheses.
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctPsnName) + "}";
            sStr = sStr + Dpn.Pct.GcPctCstNo + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCstName) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCstJuso1) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCstTele) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCstHp) + "}";
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctCstComp) + "}";
            sStr = sStr + Dpn.Pct.GoPctTrsNo + "}";
            // The last header field, position 170, gets no trailing '}'. A '}'-split of the header
            // therefore yields exactly 170 parts with no empty tail. Each line record below
            // follows the same rule and ends with GiPcgSss10.
            sStr = sStr + fsDelEx(Dpn.Pct.GsPctTrsName);


            // Slots are scanned from Pcg[1] through Pcg[210] inclusive. Pcg[0] is never written,
            // which matches the reader filling from Pcg[1].
            for (int i = 1; i <= 210; i++)
            {
                // Slots whose GcPcgGdsKey is 0 are skipped, which squeezes out gaps. With goods
                // only in Pcg[1] and Pcg[3], the string holds two line records, and reading it
                // back fills Pcg[1] and Pcg[2].
                if (Dpn.Pcg[i].GcPcgGdsKey != 0)
                {
                    // The '{' opens each line record and also closes the one before it, since no
                    // record ends with '}'. A chit with no filled slot produces the header alone,
                    // which gtReadPanChitMain then refuses to load.
                    sStr = sStr + '{';

                    // Each line record has 89 fields: position 1 is GiPcgIDX, position 8 is
                    // GcPcgGdsKey and position 89 is GiPcgSss10. The reader's else branch consumes
                    // them at the same positions.
                    sStr = sStr + Dpn.Pcg[i].GiPcgIDX + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgYear + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgMon + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgDay + "}";
                    sStr = sStr + fsDelEx(Dpn.Pcg[i].GsPcgDate) + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgChtNo + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgSeqNo + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgGdsKey + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgGdsNo + "}";
                    // Barcode, goods name and the other text fields of a line go through fsDelEx
                    // like the header text, so a brace in a goods name cannot split the record.
                    sStr = sStr + fsDelEx(Dpn.Pcg[i].GsPcgGdsBarcode) + "}";
                    sStr = sStr + fsDelEx(Dpn.Pcg[i].GsPcgGdsName) + "}";
                    sStr = sStr + fsDelEx(Dpn.Pcg[i].GsPcgGdsKyg) + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgSu + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgMoneySu + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgCardSu + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgDanga + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgHab + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgGDanga + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgGTax + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgGGum + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgGBuga + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgGNtx + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgGZtx + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgPDanga + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgIik + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgChaek + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgChaekChk + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgPDan1 + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgMiMc1 + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgPDan2 + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgMiMc2 + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgPanme + "}";
                    sStr = sStr + fsDelEx(Dpn.Pcg[i].GsPcgBigo) + "}";
                    // Amounts are appended as their string form. The reader's gcValue and giValue
                    // calls must accept exactly what this conversion produces for the round trip
                    // to keep the values.
                    sStr = sStr + Dpn.Pcg[i].GcPcgMoneyGum + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgCardGum + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgDc + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgTax + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgJul + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgGdsCstNot + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgBsnNo + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgBsnSu + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgBsnGum + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgGdsDanga + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgGdsMech + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgGdsDanga2 + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgGdsMech2 + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgGdsPoint + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgGdsYsIrt + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgOrgDanga + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgOrgHab + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgSleGodsKey + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgSleGodsGdsAmt + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgSleGodsGdsComp + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgSleGodsPNot + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgSleGodsPRat + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgSlgDanga + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgSlgHab + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgSleAppsKey + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgSleAppsSel + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgSleAppsGdsAmt + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgSleAppsGdsComp + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgSleAppsPNot + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgSlaDanga + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgSlaHab + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgSleCoupKey + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgSleCoupGdsAmt + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgSleCoupGdsComp + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgSlcDanga + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgSlcHab + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgSlrDanga + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgSlrHab + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgCmsGodsKey + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgCmsGodsGdsAmt + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgCmsGodsGdsComp + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgCmgDanga + "}";
                    sStr = sStr + Dpn.Pcg[i].GcPcgCmgHab + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgCommit + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgChk + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgJunsong + "}";
                    // GiPcgSss1 to GiPcgSss10 are line positions 80 to 89. Only the last one is
                    // written without a '}'.
                    sStr = sStr + Dpn.Pcg[i].GiPcgSss1 + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgSss2 + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgSss3 + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgSss4 + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgSss5 + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgSss6 + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgSss7 + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgSss8 + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgSss9 + "}";
                    sStr = sStr + Dpn.Pcg[i].GiPcgSss10;
                }
            }

            // The string is only returned. This method does not store it, and it changes no
            // global.
            return sStr;
        }


        //========================================================
        //
        // Function    : gtReadPanChitMain 
        //
        // Description : 판매전표 DateSet 읽기 
        //
        //========================================================

        /// <summary>
        ///  판매전표 DateSet 읽기 
        /// </summary>
        /// <param name="iYear"></param>
        /// <param name="iMon"></param>
        /// <param name="iDay"></param>
        /// <param name="oChtNo"></param>
        public static void gtReadPanChitMain(int iYear, int iMon, int iDay, int oChtNo)
        {
            // An empty sSelt makes the five-argument overload mark the chit as loaded whenever a
            // record with at least one line is parsed, whatever its totals.
            gtReadPanChitMain(iYear, iMon, iDay, oChtNo, "");   // 판매전표 DateSet 읽기 
        }


        /// <summary>
        ///  판매전표 DateSet 읽기 
        /// </summary>
        /// <param name="sSelt"></param>
        /// <param name="iYear"></param>
        /// <param name="iMon"></param>
        /// <param name="iDay"></param>
        /// <param name="oChtNo"></param>
        public static void gtReadPanChitMain(int iYear, int iMon, int iDay, int oChtNo, string sSelt)
        {
            // iPtr is the Pcg slot being filled. jPtr is the 1-based field position inside the
            // current '}'-split piece. iCnt is the row count of the query.
            int iCnt = 0, iPtr = 0, jPtr = 0;
            string sStr = "";

            // The flag is cleared first, so each early return below leaves it at 0. That is how a
            // caller can tell that nothing was loaded.
            Dpn.GiPanChitCs_Cnt = 0;


            // The table is PosLogs plus the suffix Com.gsYyMm returns for year and month, so the
            // lookup only sees that month's table. Only rows of the current company with PlgSel 9
            // and PlgNo 0 for the given date and chit number are taken.
            fStrSQL = " Select  PlgText3  from    PosLogs" + Com.gsYyMm(0, iYear, iMon) +
                      "  Where   PlgIDX=" + Com.GiCompNo +
                      "    And   PlgDate='" + Com.gsGetDate(iYear, iMon, iDay) + "'" +
                      "    And   PlgChtNo=" + oChtNo +
                      "    And   PlgSel=9" +
                      "    And   PlgNo=0 ";

            try
            {

                // A keyset cursor is opened so that RecordCount returns the real number of
                // matching rows before any row is read.
                Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 0);
                iCnt = Ado.GAdoRst.RecordCount;

                // With no matching row, the loop is skipped, sStr stays empty and the method
                // returns after the try block with the flag at 0.
                if (iCnt >= 1)
                {
                    // If several rows match, each is read in turn and sStr keeps only the text of
                    // the last one.
                    while (!Ado.GAdoRst.EOF)
                    {

                        // The column text is passed through Str.gsGetNullTrim and kept. An empty
                        // result stops the method at the empty-text check below.
                        sStr = Str.gsGetNullTrim(Ado.GAdoRst.Fields["PlgText3"].Value.ToString());

                        Ado.GAdoRst.MoveNext();
                    }
                }

                Ado.GAdoRst.Close();
            }
            catch (System.Exception e)
            {
                // A failed open or read is not rethrown. The message is left in Com.GsErrMessage
                // for the caller. When the failure comes before any text was read, sStr is still
                // empty and the method ends with the flag at 0.
                Com.GsErrMessage = e.Message;
            }


            if (sStr == "") return;

            // Splitting on '{' gives the header as piece 1 and one piece per line record after it.
            // jj is the number of pieces.
            int jj = Str.giSplitString(sStr, "{", 0);
            // A record holding only a header (jj of 1) is not loaded at all. Pct and Pcg keep
            // their previous values and the flag stays 0.
            if (jj < 2) return;

            // Piece 1 goes to the header and piece i to Pcg[i - 1]. With jj of 4, the three line
            // records land in Pcg[1], Pcg[2] and Pcg[3]. Slots after the last one filled keep
            // whatever they held before this call; this method never clears them.
            for (int i = 0 + 1; i <= jj; i++)
            {
                // Each piece is split on '}' into Str.GsSplitStr1, which the assignments below
                // read from index 1 upward. That array is refilled on every pass, so a piece must
                // be fully consumed before the next split.
                Str.giSplitString(Str.GsSplitStr[i], "}", 1);
                if (i == 0 + 1)
                {

                    // jPtr restarts at 1 and advances after each assignment. The 170 header
                    // assignments below must follow the writer's order exactly, or values land in
                    // the wrong fields without any error.
                    jPtr = 1;
                    Dpn.Pct.GiPctIDX = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctYear = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctMon = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctDay = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    // Text fields are assigned straight from the split piece. Braces that fsDelEx
                    // turned into parentheses on writing stay parentheses here.
                    Dpn.Pct.GsPctDate = Str.GsSplitStr1[jPtr]; jPtr++;
                    // Numeric fields are converted by giValue, goValue or gcValue as each field
                    // requires. Their input is the text the writer produced for that position.
                    Dpn.Pct.GiPctChtNo = Str.goValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctNo = Str.goValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctPosNo = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctPsnKey = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstKey = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctTrsKey = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctHab = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctHabEx = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctSugumDc = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctSugumDc1 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctSugumDc2 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctSugumDc3 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctSugum = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctMisu = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctIik = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctIrt1 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctIrt2 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctChaek = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctMiMc1 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctMiMc2 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctSleGods = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctSleCoup = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctSleApp1 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctSleApp2 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctSleApp3 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctSleApp4 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCmsGods = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctTax = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctGum = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctBuga = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctNtx = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctZtx = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctRGum = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCGum = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctMoney = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctMoneyBill = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctMoneyBillNo = Str.goValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GsPctMoneyBillDate = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GiPctMoneySel = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GsPctLastMnyNo = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GcPctDc = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCard = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctOisang = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCSobi = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctCSobiSel = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctJaSangpum = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctTaSangpum = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctGaSel = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctHalSel = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstUpGumX = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstUpPntX = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstUpPnt0 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstUpPnt1 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstUpPnt2 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstUpPnt3 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstUpPnt4 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstUpPnt5 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstAddGum = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstAddPnt = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstAddPntCoin = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstNGum = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstNPnt = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstNPntCoin = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstUseAblePntWon = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstAddGdsGum = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstAddGdsPnt = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstPntToMoney = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstMoneySubPnt = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstCoinToMoney = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstCoinAddPnt = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctCstPntUpAdd = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctTrsYMisu = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctTrsCMisu = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctTrsNMisu = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctScpYPoint = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctScpCPoint = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GcPctScpNPoint = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    // The three card blocks read 16 fields each, starting at header positions 83,
                    // 99 and 115, in the writer's layout.
                    Dpn.Pct.GcPctCard1 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GsPctCardNo1 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctCardDate1 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctCdGubun1 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctCmitNo1 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctCmitDate1 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GiPctCdComNo1 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GsPctCdComName1 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctGamyNo1 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctDanNo1 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GiPctCdKey1 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctCdSign1 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctCdSel1 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GsPctCard1Msg1 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctCard1Msg2 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctCard1Msg3 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GcPctCard2 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GsPctCardNo2 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctCardDate2 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctCdGubun2 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctCmitNo2 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctCmitDate2 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GiPctCdComNo2 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GsPctCdComName2 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctGamyNo2 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctDanNo2 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GiPctCdKey2 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctCdSign2 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctCdSel2 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GsPctCard2Msg1 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctCard2Msg2 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctCard2Msg3 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GcPctCard3 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GsPctCardNo3 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctCardDate3 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctCdGubun3 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctCmitNo3 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctCmitDate3 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GiPctCdComNo3 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GsPctCdComName3 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctGamyNo3 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctDanNo3 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GiPctCdKey3 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctCdSign3 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctCdSel3 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GsPctCard3Msg1 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctCard3Msg2 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctCard3Msg3 = Str.GsSplitStr1[jPtr]; jPtr++;
                    // Position 131 onward mirrors the writer's post-card fields, converting ints
                    // and keeping text raw.
                    Dpn.Pct.GiPctBdlSelt = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctBdlChtNo = Str.goValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GsPctBdlDate = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GiPctBdlPrintCnt = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GsPctWrtDate = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctWrtTime = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GiPctCommit = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctChk = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctJunsong = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctOnLineChk = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctBpmSel = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctBdsChit = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GsPctBdsDate = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GiPctBpmChit = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GsPctBpmDate = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GiPctMnyWrt = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctMnyChit = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctOiRecv = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctTerm = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctDelt = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    // GiPctSss1 to GiPctSss10 are read from header positions 151 to 160.
                    Dpn.Pct.GiPctSss1 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctSss2 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctSss3 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctSss4 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctSss5 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctSss6 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctSss7 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctSss8 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctSss9 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GiPctSss10 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GoPctPsnNo = Str.goValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GsPctPsnName = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GcPctCstNo = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pct.GsPctCstName = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctCstJuso1 = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctCstTele = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctCstHp = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GsPctCstComp = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pct.GoPctTrsNo = Str.goValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    // GsPctTrsName is the final header field, read from position 170. After it
                    // jPtr is 171 but is no longer used.
                    Dpn.Pct.GsPctTrsName = Str.GsSplitStr1[jPtr]; jPtr++;
                }
                else
                {
                    // The slot is i - 1 because piece 1 was the header, so line records fill Pcg
                    // from index 1 in the order they were written.
                    iPtr = i - 1;
                    // Each line record is read from position 1, 89 fields in the writer's order.
                    jPtr = 1;
                    Dpn.Pcg[iPtr].GiPcgIDX = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgYear = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgMon = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgDay = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GsPcgDate = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pcg[iPtr].GiPcgChtNo = Str.goValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgSeqNo = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    // GcPcgGdsKey is restored from position 8. A slot filled here always has the
                    // nonzero key it was written with, so writing the chit again emits it.
                    Dpn.Pcg[iPtr].GcPcgGdsKey = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgGdsNo = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GsPcgGdsBarcode = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pcg[iPtr].GsPcgGdsName = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pcg[iPtr].GsPcgGdsKyg = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pcg[iPtr].GcPcgSu = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgMoneySu = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgCardSu = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgDanga = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgHab = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgGDanga = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgGTax = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgGGum = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgGBuga = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgGNtx = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgGZtx = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgPDanga = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgIik = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgChaek = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgChaekChk = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgPDan1 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgMiMc1 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgPDan2 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgMiMc2 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgPanme = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GsPcgBigo = Str.GsSplitStr1[jPtr]; jPtr++;
                    Dpn.Pcg[iPtr].GcPcgMoneyGum = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgCardGum = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgDc = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgTax = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgJul = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgGdsCstNot = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgBsnNo = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgBsnSu = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgBsnGum = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgGdsDanga = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgGdsMech = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgGdsDanga2 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgGdsMech2 = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgGdsPoint = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgGdsYsIrt = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgOrgDanga = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgOrgHab = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgSleGodsKey = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgSleGodsGdsAmt = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgSleGodsGdsComp = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgSleGodsPNot = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgSleGodsPRat = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgSlgDanga = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgSlgHab = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgSleAppsKey = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgSleAppsSel = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgSleAppsGdsAmt = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgSleAppsGdsComp = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgSleAppsPNot = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgSlaDanga = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgSlaHab = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgSleCoupKey = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgSleCoupGdsAmt = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgSleCoupGdsComp = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgSlcDanga = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgSlcHab = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgSlrDanga = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgSlrHab = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgCmsGodsKey = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgCmsGodsGdsAmt = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgCmsGodsGdsComp = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgCmgDanga = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GcPcgCmgHab = Str.gcValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    // GiPcgCommit, GiPcgChk and GiPcgJunsong are line positions 77 to 79, followed
                    // by the ten GiPcgSss fields.
                    Dpn.Pcg[iPtr].GiPcgCommit = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgChk = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgJunsong = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgSss1 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgSss2 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgSss3 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgSss4 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgSss5 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgSss6 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgSss7 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgSss8 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgSss9 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                    Dpn.Pcg[iPtr].GiPcgSss10 = Str.giValue(Str.GsSplitStr1[jPtr]); jPtr++;
                }
            }

            // Any non-empty sSelt takes the second branch; only the empty string is special.
            // Without a selector the chit counts as loaded as soon as the parse above is done.
            if (sSelt == "")
            {
                Dpn.GiPanChitCs_Cnt = 1;  // Common Area 에 판매 전표 1page  
                return;
            }

            // With a selector, the flag is set only when GcPctHab is zero or more and GiPctBpmChit
            // is 0. A GcPctHab of -5000, or any nonzero GiPctBpmChit, leaves the flag at 0 even
            // though Pct and Pcg were already overwritten above.
            if (Dpn.Pct.GcPctHab >= 0 && Dpn.Pct.GiPctBpmChit == 0)
            {
                Dpn.GiPanChitCs_Cnt = 1;  // Common Area 에 판매 전표 1page  
            }
        }



        //========================================================
        //
        // Function Name : fsDelEx 
        //
        // Description   : 예약어는 소괄호() 로 대체 한다.
        //
        //========================================================

        /// <summary>
        ///  예약어는 소괄호() 로 대체 한다.
        /// </summary>
        /// <param name="sStr"></param>
        /// <returns></returns>
        private static string fsDelEx(string sStr)
        {
            string sWrk;

            // The value is worked on in a copy and returned. The two replacements only affect the
            // two delimiter characters and leave the length unchanged.
            sWrk = sStr;

            // Each '{' becomes '(' and each '}' becomes ')', so "A{B}" becomes "A(B)". This is
            // one-way: nothing turns the parentheses back into braces when the record is read.
            sWrk = Str.gsReplace(sWrk, "{", "(");
            sWrk = Str.gsReplace(sWrk, "}", ")");

            return sWrk;
        }

        /// <summary>
        ///  SQL 문자열 값의 따옴표를 이중화 한다.
        /// </summary>
        /// <param name="sStr"></param>
        /// <returns></returns>
        private static string fsSqlQuote(string sStr)
        {
            // A null value becomes an empty string, so the SQL gets an empty literal instead of a
            // failing Replace call.
            if (sStr == null) return "";

            // Each single quote is doubled so it stays inside the quoted literal: ab'c becomes
            // ab''c.
            return sStr.Replace("'", "''");
        }

        //========================================================
        //
        // Function Name : giReadPanChitNotPoint_Main 
        //
        // Description : 판매전표 포인트제외 건수 읽기 
        //
        //========================================================
        //
        // return value  : upper count 

        public static int giReadPanChitNotPoint_Main(string sDate, int oChtNo)
        {
            int iRet = 0;

            // sDate is cut with gsMid at offsets 1, 5 and 7 into four, two and two characters for
            // year, month and day. Only year and month are used, to pick the month's PanChit
            // table.
            int iYear = Str.giValue(Str.gsMid(sDate, 1, 4));
            int iMon = Str.giValue(Str.gsMid(sDate, 5, 2));
            int iDay = Str.giValue(Str.gsMid(sDate, 7, 2));



            // The full sDate string, not the parsed parts, is compared with PctDate. PctCstKey=0
            // keeps only rows without a customer key, and the number of matching rows is the
            // result.
            fStrSQL = " Select  PctIDX, PctDate, PctChtNo  from    PanChit" + Com.gsYyMm(0, iYear, iMon) +
                      "  Where   PctIDX=" + Com.GiCompNo +
                      "    And   PctDate='" + fsSqlQuote(sDate) + "'" +
                      "    And   PctChtNo=" + Str.gsOStr(oChtNo) +
                      "    And   PctCstKey=0 ";

            // There is no try block here, unlike gtReadPanChitMain, so a failed open throws to the
            // caller instead of being recorded in Com.GsErrMessage.
            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 0);
            // Because of the keyset cursor, RecordCount gives the real number of matching rows. 0
            // means no chit row for that date and number has a zero customer key.
            iRet = Ado.GAdoRst.RecordCount;

            Ado.GAdoRst.Close();

            return iRet;
        }



        #endregion

        #region [카카오 판매전표상품별 바코드 상당1px 하당1px 저장용 function]

        //========================================================
        //
        // Function Name : gsReadKakaoZeroBarcode 
        //
        // Description   : 카카오 판매전표상품별바코드 읽기 
        //
        //========================================================

        /// <summary>
        ///  카카오 판매전표상품별바코드 읽기 
        /// </summary>
        /// <returns></returns>
        public static string gsReadKakaoZeroBarcode(int iKz, string sDate, string sCmNo)
        {
            // "?" is the result when no row matches. This lets a caller tell a missing row apart
            // from an empty trimmed value.
            string sRet = "?";
            int iCnt = 0;

            // The lookup key is KzbSelt, KzbDate and KzbCmNo, the same three values
            // gtWriteKakaoZeroBarcode inserts. The two text values are quoted through fsSqlQuote,
            // and iKz goes in as a bare integer.
            fStrSQL = " Select  KzbBars  from    KzbCardCs" +
                      "  Where   KzbSelt=" + iKz +
                      "    And   KzbDate='" + fsSqlQuote(sDate) + "'" +
                      "    And   KzbCmNo='" + fsSqlQuote(sCmNo) + "' ";

            // This query uses GAdoRst1 on GAdoCon1, with 1 as gsSQL's second argument, rather than
            // the GAdoRst and GAdoCon pair the chit methods above use.
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, ADODB.CursorTypeEnum.adOpenKeyset,
                              ADODB.LockTypeEnum.adLockOptimistic, 0);

            // The keyset cursor again gives a real row count. Any count of one or more leads to
            // reading the current row.
            iCnt = Ado.GAdoRst1.RecordCount;

            if (iCnt >= 1)
            {
                // When several rows share the key, only the row the cursor rests on after opening
                // is read, so the result is a single barcode text.
                sRet = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["KzbBars"].Value.ToString());
            }

            // The recordset is closed before returning so GAdoRst1 can be opened again by the next
            // call. A failed open throws to the caller, since there is no try block.
            Ado.GAdoRst1.Close();

            return sRet;
        }

        //========================================================
        //
        // Function Name : gtWriteKakaoZeroBarcode 
        //
        // Description   : 카카오 판매전표상품별바코드 저장 
        //
        //========================================================

        /// <summary>
        ///  카카오 판매전표상품별바코드 저장 
        /// </summary>
        /// <returns></returns>
        public static void gtWriteKakaoZeroBarcode(int iKz, string sDate, string sCmNo, string sBar)
        {
            // An empty barcode text is not stored. For that key the reader keeps returning "?"
            // unless an earlier call stored a value.
            if (sBar == "") return;


            // Text values are quoted through fsSqlQuote, and iKz goes in unquoted as an int.
            // KzbSss1 to KzbSss3 are always written as 0. No existing row is looked up first, so a
            // second call with the same key sends another insert.
            fStrSQL =
                " Insert into KzbCardCs (" +

                "         KzbSelt," +
                "         KzbDate," +
                "         KzbCmNo," +
                "         KzbBars," +
                "         KzbSss1," +
                "         KzbSss2," +
                "         KzbSss3"  +
                "         )  Values (" +

                "         " + iKz + "," +
                "         '" + fsSqlQuote(sDate) + "'," +
                "         '" + fsSqlQuote(sCmNo) + "'," +
                "         '" + fsSqlQuote(sBar) + "'," +
                "         0,"     +
                "         0,"     +
                "         0"      +
                "         ) ";

            // Execute runs the insert on GAdoCon1 and puts the affected row count in
            // Ado.GobjRecAffected. A failure throws to the caller, since nothing here catches it.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);

        }
        #endregion

    }
}
