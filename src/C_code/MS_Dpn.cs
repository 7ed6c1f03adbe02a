/*
 * Copies rows from an ADODB recordset into the Wcg array, storing each row in the slot whose index
 * is that row's WcgSeqNo. The one static method reads from the recordset's current position to
 * EOF. It converts every column through a Str helper: giGetNullValue for integer fields,
 * gcGetNullValue for amount and key fields, gsGetNullTrim for text, and goGetNullValue for
 * WcgChtNo. Rows whose sequence number falls outside 1..210 are passed over, so Wcg needs at least
 * 211 elements, with index 0 unused. The caller opens and positions the recordset, and the method
 * leaves it at EOF.
 */
namespace MS
{
    internal partial class Dpn
    {
        /// <summary>
        /// Reads every remaining row of fAdoRst into Wcg and returns nothing. The only state it
        /// changes is the Wcg slots it writes and the recordset cursor. It never calls MoveFirst,
        /// so rows before the current position are not read. It never clears Wcg, so any slot that
        /// no row names keeps whatever it held before the call.
        /// </summary>
        public static void gtWatGodsCsRget(ref ADODB.Recordset fAdoRst)
        {
            // If the recordset is empty or already at EOF, the loop body never runs and Wcg is
            // left as it was.
            while (!fAdoRst.EOF)
            {
                // The sequence number picks the target slot. A database null comes back as DBNull,
                // and its ToString gives an empty string. How that empty string becomes a number
                // is up to Str.giGetNullValue, not to this method.
                int giInt = Str.giGetNullValue(fAdoRst.Fields["WcgSeqNo"].Value.ToString());
                // This check keeps the index inside the array range that the loop writes. For
                // example, a row with WcgSeqNo 7 fills Wcg[7], while rows with 0, 211 or a
                // negative value are skipped. If two rows share a sequence number, the later row
                // overwrites the earlier one, because every field below is assigned again.
                if ((giInt >= 1) && (giInt <= 210))
                {
                    // The date is stored in four ways: year, month and day as separate integers,
                    // plus the trimmed WcgDate text. Nothing here checks that the four agree.
                    Wcg[giInt].GiWcgYear = Str.giGetNullValue(fAdoRst.Fields["WcgYear"].Value.ToString());
                    Wcg[giInt].GiWcgMon = Str.giGetNullValue(fAdoRst.Fields["WcgMon"].Value.ToString());
                    Wcg[giInt].GiWcgDay = Str.giGetNullValue(fAdoRst.Fields["WcgDay"].Value.ToString());
                    Wcg[giInt].GsWcgDate = Str.gsGetNullTrim(fAdoRst.Fields["WcgDate"].Value.ToString());
                    // This field is converted with Str.goGetNullValue. The other Gi-prefixed
                    // fields use Str.giGetNullValue, so the result type depends on that helper.
                    Wcg[giInt].GiWcgChtNo = Str.goGetNullValue(fAdoRst.Fields["WcgChtNo"].Value.ToString());
                    // WcgSeqNo is read again with the same conversion as the index. The stored
                    // GiWcgSeqNo therefore equals giInt, the slot it sits in.
                    Wcg[giInt].GiWcgSeqNo = Str.giGetNullValue(fAdoRst.Fields["WcgSeqNo"].Value.ToString());
                    // Key, number, barcode and name describe the goods on this row. Only the
                    // barcode, name and GsWcgGdsKyg text are trimmed through gsGetNullTrim.
                    Wcg[giInt].GcWcgGdsKey = Str.gcGetNullValue(fAdoRst.Fields["WcgGdsKey"].Value.ToString());
                    Wcg[giInt].GcWcgGdsNo = Str.gcGetNullValue(fAdoRst.Fields["WcgGdsNo"].Value.ToString());
                    Wcg[giInt].GsWcgGdsBarcode = Str.gsGetNullTrim(fAdoRst.Fields["WcgGdsBarcode"].Value.ToString());
                    Wcg[giInt].GsWcgGdsName = Str.gsGetNullTrim(fAdoRst.Fields["WcgGdsName"].Value.ToString());
                    Wcg[giInt].GsWcgGdsKyg = Str.gsGetNullTrim(fAdoRst.Fields["WcgGdsKyg"].Value.ToString());
                    // Quantity and amount columns go through gcGetNullValue and are copied as they
                    // are. No totals are recomputed, so the Hab and Gum values come straight from
                    // the stored row and are not derived from quantity times price.
                    Wcg[giInt].GcWcgSu = Str.gcGetNullValue(fAdoRst.Fields["WcgSu"].Value.ToString());
                    Wcg[giInt].GcWcgMoneySu = Str.gcGetNullValue(fAdoRst.Fields["WcgMoneySu"].Value.ToString());
                    Wcg[giInt].GcWcgCardSu = Str.gcGetNullValue(fAdoRst.Fields["WcgCardSu"].Value.ToString());
                    Wcg[giInt].GcWcgDanga = Str.gcGetNullValue(fAdoRst.Fields["WcgDanga"].Value.ToString());
                    Wcg[giInt].GcWcgHab = Str.gcGetNullValue(fAdoRst.Fields["WcgHab"].Value.ToString());
                    Wcg[giInt].GcWcgGDanga = Str.gcGetNullValue(fAdoRst.Fields["WcgGDanga"].Value.ToString());
                    Wcg[giInt].GcWcgGTax = Str.gcGetNullValue(fAdoRst.Fields["WcgGTax"].Value.ToString());
                    Wcg[giInt].GcWcgGGum = Str.gcGetNullValue(fAdoRst.Fields["WcgGGum"].Value.ToString());
                    Wcg[giInt].GcWcgGBuga = Str.gcGetNullValue(fAdoRst.Fields["WcgGBuga"].Value.ToString());
                    Wcg[giInt].GcWcgGNtx = Str.gcGetNullValue(fAdoRst.Fields["WcgGNtx"].Value.ToString());
                    Wcg[giInt].GcWcgGZtx = Str.gcGetNullValue(fAdoRst.Fields["WcgGZtx"].Value.ToString());
                    Wcg[giInt].GcWcgPDanga = Str.gcGetNullValue(fAdoRst.Fields["WcgPDanga"].Value.ToString());
                    Wcg[giInt].GcWcgIik = Str.gcGetNullValue(fAdoRst.Fields["WcgIik"].Value.ToString());
                    Wcg[giInt].GcWcgChaek = Str.gcGetNullValue(fAdoRst.Fields["WcgChaek"].Value.ToString());
                    // WcgChaekChk is read as an integer, unlike the gc-converted WcgChaek on the
                    // line above.
                    Wcg[giInt].GiWcgChaekChk = Str.giGetNullValue(fAdoRst.Fields["WcgChaekChk"].Value.ToString());
                    Wcg[giInt].GcWcgPDan1 = Str.gcGetNullValue(fAdoRst.Fields["WcgPDan1"].Value.ToString());
                    Wcg[giInt].GcWcgMiMc1 = Str.gcGetNullValue(fAdoRst.Fields["WcgMiMc1"].Value.ToString());
                    Wcg[giInt].GcWcgPDan2 = Str.gcGetNullValue(fAdoRst.Fields["WcgPDan2"].Value.ToString());
                    Wcg[giInt].GcWcgMiMc2 = Str.gcGetNullValue(fAdoRst.Fields["WcgMiMc2"].Value.ToString());
                    Wcg[giInt].GcWcgPanme = Str.gcGetNullValue(fAdoRst.Fields["WcgPanme"].Value.ToString());
                    Wcg[giInt].GsWcgBigo = Str.gsGetNullTrim(fAdoRst.Fields["WcgBigo"].Value.ToString());
                    Wcg[giInt].GcWcgMoneyGum = Str.gcGetNullValue(fAdoRst.Fields["WcgMoneyGum"].Value.ToString());
                    Wcg[giInt].GcWcgCardGum = Str.gcGetNullValue(fAdoRst.Fields["WcgCardGum"].Value.ToString());
                    Wcg[giInt].GcWcgDc = Str.gcGetNullValue(fAdoRst.Fields["WcgDc"].Value.ToString());
                    // WcgTax, WcgJul, WcgGdsCstNot and WcgBsnNo are integer codes. The gc amount
                    // fields around them are converted separately.
                    Wcg[giInt].GiWcgTax = Str.giGetNullValue(fAdoRst.Fields["WcgTax"].Value.ToString());
                    Wcg[giInt].GiWcgJul = Str.giGetNullValue(fAdoRst.Fields["WcgJul"].Value.ToString());
                    Wcg[giInt].GiWcgGdsCstNot = Str.giGetNullValue(fAdoRst.Fields["WcgGdsCstNot"].Value.ToString());
                    Wcg[giInt].GiWcgBsnNo = Str.giGetNullValue(fAdoRst.Fields["WcgBsnNo"].Value.ToString());
                    Wcg[giInt].GcWcgBsnSu = Str.gcGetNullValue(fAdoRst.Fields["WcgBsnSu"].Value.ToString());
                    Wcg[giInt].GcWcgBsnGum = Str.gcGetNullValue(fAdoRst.Fields["WcgBsnGum"].Value.ToString());
                    Wcg[giInt].GcWcgGdsDanga = Str.gcGetNullValue(fAdoRst.Fields["WcgGdsDanga"].Value.ToString());
                    Wcg[giInt].GcWcgGdsMech = Str.gcGetNullValue(fAdoRst.Fields["WcgGdsMech"].Value.ToString());
                    Wcg[giInt].GcWcgGdsDanga2 = Str.gcGetNullValue(fAdoRst.Fields["WcgGdsDanga2"].Value.ToString());
                    Wcg[giInt].GcWcgGdsMech2 = Str.gcGetNullValue(fAdoRst.Fields["WcgGdsMech2"].Value.ToString());
                    Wcg[giInt].GcWcgGdsPoint = Str.gcGetNullValue(fAdoRst.Fields["WcgGdsPoint"].Value.ToString());
                    Wcg[giInt].GcWcgGdsYsIrt = Str.gcGetNullValue(fAdoRst.Fields["WcgGdsYsIrt"].Value.ToString());
                    Wcg[giInt].GcWcgOrgDanga = Str.gcGetNullValue(fAdoRst.Fields["WcgOrgDanga"].Value.ToString());
                    Wcg[giInt].GcWcgOrgHab = Str.gcGetNullValue(fAdoRst.Fields["WcgOrgHab"].Value.ToString());
                    // From here to WcgCmgHab, the columns come in repeating groups: Gods, Apps,
                    // Coup and Cms. Each group has a key, a goods amount, a goods comp value, and
                    // its own Danga/Hab pair (Slg, Sla, Slc, Cmg). The Slr pair has no key column
                    // of its own. The groups are independent and are copied in column order.
                    Wcg[giInt].GcWcgSleGodsKey = Str.gcGetNullValue(fAdoRst.Fields["WcgSleGodsKey"].Value.ToString());
                    Wcg[giInt].GcWcgSleGodsGdsAmt = Str.gcGetNullValue(fAdoRst.Fields["WcgSleGodsGdsAmt"].Value.ToString());
                    Wcg[giInt].GcWcgSleGodsGdsComp = Str.gcGetNullValue(fAdoRst.Fields["WcgSleGodsGdsComp"].Value.ToString());
                    // The two PNot flags and WcgSleAppsSel are integers. The rest of each group
                    // uses gcGetNullValue.
                    Wcg[giInt].GiWcgSleGodsPNot = Str.giGetNullValue(fAdoRst.Fields["WcgSleGodsPNot"].Value.ToString());
                    Wcg[giInt].GcWcgSleGodsPRat = Str.gcGetNullValue(fAdoRst.Fields["WcgSleGodsPRat"].Value.ToString());
                    Wcg[giInt].GcWcgSlgDanga = Str.gcGetNullValue(fAdoRst.Fields["WcgSlgDanga"].Value.ToString());
                    Wcg[giInt].GcWcgSlgHab = Str.gcGetNullValue(fAdoRst.Fields["WcgSlgHab"].Value.ToString());
                    Wcg[giInt].GcWcgSleAppsKey = Str.gcGetNullValue(fAdoRst.Fields["WcgSleAppsKey"].Value.ToString());
                    Wcg[giInt].GiWcgSleAppsSel = Str.giGetNullValue(fAdoRst.Fields["WcgSleAppsSel"].Value.ToString());
                    Wcg[giInt].GcWcgSleAppsGdsAmt = Str.gcGetNullValue(fAdoRst.Fields["WcgSleAppsGdsAmt"].Value.ToString());
                    Wcg[giInt].GcWcgSleAppsGdsComp = Str.gcGetNullValue(fAdoRst.Fields["WcgSleAppsGdsComp"].Value.ToString());
                    Wcg[giInt].GiWcgSleAppsPNot = Str.giGetNullValue(fAdoRst.Fields["WcgSleAppsPNot"].Value.ToString());
                    Wcg[giInt].GcWcgSlaDanga = Str.gcGetNullValue(fAdoRst.Fields["WcgSlaDanga"].Value.ToString());
                    Wcg[giInt].GcWcgSlaHab = Str.gcGetNullValue(fAdoRst.Fields["WcgSlaHab"].Value.ToString());
                    Wcg[giInt].GcWcgSleCoupKey = Str.gcGetNullValue(fAdoRst.Fields["WcgSleCoupKey"].Value.ToString());
                    Wcg[giInt].GcWcgSleCoupGdsAmt = Str.gcGetNullValue(fAdoRst.Fields["WcgSleCoupGdsAmt"].Value.ToString());
                    Wcg[giInt].GcWcgSleCoupGdsComp = Str.gcGetNullValue(fAdoRst.Fields["WcgSleCoupGdsComp"].Value.ToString());
                    Wcg[giInt].GcWcgSlcDanga = Str.gcGetNullValue(fAdoRst.Fields["WcgSlcDanga"].Value.ToString());
                    Wcg[giInt].GcWcgSlcHab = Str.gcGetNullValue(fAdoRst.Fields["WcgSlcHab"].Value.ToString());
                    Wcg[giInt].GcWcgSlrDanga = Str.gcGetNullValue(fAdoRst.Fields["WcgSlrDanga"].Value.ToString());
                    Wcg[giInt].GcWcgSlrHab = Str.gcGetNullValue(fAdoRst.Fields["WcgSlrHab"].Value.ToString());
                    Wcg[giInt].GcWcgCmsGodsKey = Str.gcGetNullValue(fAdoRst.Fields["WcgCmsGodsKey"].Value.ToString());
                    Wcg[giInt].GcWcgCmsGodsGdsAmt = Str.gcGetNullValue(fAdoRst.Fields["WcgCmsGodsGdsAmt"].Value.ToString());
                    Wcg[giInt].GcWcgCmsGodsGdsComp = Str.gcGetNullValue(fAdoRst.Fields["WcgCmsGodsGdsComp"].Value.ToString());
                    Wcg[giInt].GcWcgCmgDanga = Str.gcGetNullValue(fAdoRst.Fields["WcgCmgDanga"].Value.ToString());
                    Wcg[giInt].GcWcgCmgHab = Str.gcGetNullValue(fAdoRst.Fields["WcgCmgHab"].Value.ToString());
                    // The status columns WcgCommit, WcgChk and WcgJunsong are read as integers.
                    // This method only copies them and never acts on them.
                    Wcg[giInt].GiWcgCommit = Str.giGetNullValue(fAdoRst.Fields["WcgCommit"].Value.ToString());
                    Wcg[giInt].GiWcgChk = Str.giGetNullValue(fAdoRst.Fields["WcgChk"].Value.ToString());
                    Wcg[giInt].GiWcgJunsong = Str.giGetNullValue(fAdoRst.Fields["WcgJunsong"].Value.ToString());
                    // WcgSss1 through WcgSss10 are ten integer columns with the same conversion.
                    // Adding or removing one means changing both the column name and the matching
                    // Wcg member.
                    Wcg[giInt].GiWcgSss1 = Str.giGetNullValue(fAdoRst.Fields["WcgSss1"].Value.ToString());
                    Wcg[giInt].GiWcgSss2 = Str.giGetNullValue(fAdoRst.Fields["WcgSss2"].Value.ToString());
                    Wcg[giInt].GiWcgSss3 = Str.giGetNullValue(fAdoRst.Fields["WcgSss3"].Value.ToString());
                    Wcg[giInt].GiWcgSss4 = Str.giGetNullValue(fAdoRst.Fields["WcgSss4"].Value.ToString());
                    Wcg[giInt].GiWcgSss5 = Str.giGetNullValue(fAdoRst.Fields["WcgSss5"].Value.ToString());
                    Wcg[giInt].GiWcgSss6 = Str.giGetNullValue(fAdoRst.Fields["WcgSss6"].Value.ToString());
                    Wcg[giInt].GiWcgSss7 = Str.giGetNullValue(fAdoRst.Fields["WcgSss7"].Value.ToString());
                    Wcg[giInt].GiWcgSss8 = Str.giGetNullValue(fAdoRst.Fields["WcgSss8"].Value.ToString());
                    Wcg[giInt].GiWcgSss9 = Str.giGetNullValue(fAdoRst.Fields["WcgSss9"].Value.ToString());
                    Wcg[giInt].GiWcgSss10 = Str.giGetNullValue(fAdoRst.Fields["WcgSss10"].Value.ToString());
                }
                // MoveNext runs outside the range check, so skipped rows still move the cursor
                // forward. Without it the loop would read the same row forever.
                fAdoRst.MoveNext();
            }
        }
    }
}
