/*
 * Loads rows from an ADO recordset into the Prg array, one slot per row, keyed by each row's
 * PrgSeqNo column. The loop starts wherever the recordset cursor currently is and reads forward
 * until EOF. A row is copied only if its sequence number is between 1 and 210; otherwise it is
 * skipped. Every column is turned into a string with ToString and then passed through a Str helper
 * for its field's kind: gi for Gi fields, gs for trimmed Gs strings, gc for Gc fields. The method
 * leaves the recordset open, with its cursor at EOF.
 */
namespace MS
{
    partial class Dpn
    {
        /// <summary>
        /// Reads only the fields of fAdoRst and moves its cursor; the reference itself is never
        /// reassigned. Rows before the cursor's starting position are not visited, so callers
        /// wanting every row must position it first. If the cursor already starts at EOF, Prg is
        /// left untouched. Slots whose sequence numbers do not appear in the rows read keep
        /// whatever values they held before the call.
        /// </summary>
        public static void gtPrtGodsCsRget(ref ADODB.Recordset fAdoRst)
        {
            // Checking EOF before each read means an empty recordset skips the body entirely, with
            // no field access.
            while (!fAdoRst.EOF)
            {
                // The sequence number is read first because it chooses the target slot for all the
                // other columns. A database null reaches the helper as the empty string, since
                // DBNull converts to "" through ToString.
                int myPrgSeqNo = Str.giGetNullValue(fAdoRst.Fields["PrgSeqNo"].Value.ToString());
                // Only indices 1 through 210 are written, so slot 0 is never filled here. For
                // example, a row with PrgSeqNo 5 fills Prg[5], while rows with 0 or 211 are passed
                // over and only advance the cursor. If two rows share a number, the later row's
                // values replace the earlier ones in that slot.
                if (myPrgSeqNo >= 1 && myPrgSeqNo <= 210)
                {
                    // Each assignment looks up its column by name, so a name absent from the
                    // recordset's columns makes that lookup fail and ends the load partway
                    // through, with earlier slots already written.
                    Prg[myPrgSeqNo].GiPrgYear = Str.giGetNullValue(fAdoRst.Fields["PrgYear"].Value.ToString());
                    Prg[myPrgSeqNo].GiPrgMon = Str.giGetNullValue(fAdoRst.Fields["PrgMon"].Value.ToString());
                    Prg[myPrgSeqNo].GiPrgDay = Str.giGetNullValue(fAdoRst.Fields["PrgDay"].Value.ToString());
                    // The date columns are stored twice over: as separate year, month and day
                    // integers and as a trimmed string. No check is made that the two forms agree.
                    Prg[myPrgSeqNo].GsPrgDate = Str.gsGetNullTrim(fAdoRst.Fields["PrgDate"].Value.ToString());
                    Prg[myPrgSeqNo].GiPrgChtNo = Str.goGetNullValue(fAdoRst.Fields["PrgChtNo"].Value.ToString());
                    // The slot's own index is stored back into it from the same column, so a
                    // filled slot's GiPrgSeqNo equals its position in the array.
                    Prg[myPrgSeqNo].GiPrgSeqNo = Str.giGetNullValue(fAdoRst.Fields["PrgSeqNo"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgGdsKey = Str.gcGetNullValue(fAdoRst.Fields["PrgGdsKey"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgGdsNo = Str.gcGetNullValue(fAdoRst.Fields["PrgGdsNo"].Value.ToString());
                    // Barcode, name and the next text column go through gsGetNullTrim, so they are
                    // stored with surrounding whitespace removed, unlike the Gc columns, which use
                    // gcGetNullValue.
                    Prg[myPrgSeqNo].GsPrgGdsBarcode = Str.gsGetNullTrim(fAdoRst.Fields["PrgGdsBarcode"].Value.ToString());
                    Prg[myPrgSeqNo].GsPrgGdsName = Str.gsGetNullTrim(fAdoRst.Fields["PrgGdsName"].Value.ToString());
                    Prg[myPrgSeqNo].GsPrgGdsKyg = Str.gsGetNullTrim(fAdoRst.Fields["PrgGdsKyg"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgSu = Str.gcGetNullValue(fAdoRst.Fields["PrgSu"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgMoneySu = Str.gcGetNullValue(fAdoRst.Fields["PrgMoneySu"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgCardSu = Str.gcGetNullValue(fAdoRst.Fields["PrgCardSu"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgDanga = Str.gcGetNullValue(fAdoRst.Fields["PrgDanga"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgHab = Str.gcGetNullValue(fAdoRst.Fields["PrgHab"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgGDanga = Str.gcGetNullValue(fAdoRst.Fields["PrgGDanga"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgGTax = Str.gcGetNullValue(fAdoRst.Fields["PrgGTax"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgGGum = Str.gcGetNullValue(fAdoRst.Fields["PrgGGum"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgGBuga = Str.gcGetNullValue(fAdoRst.Fields["PrgGBuga"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgGNtx = Str.gcGetNullValue(fAdoRst.Fields["PrgGNtx"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgGZtx = Str.gcGetNullValue(fAdoRst.Fields["PrgGZtx"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgPDanga = Str.gcGetNullValue(fAdoRst.Fields["PrgPDanga"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgIik = Str.gcGetNullValue(fAdoRst.Fields["PrgIik"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgChaek = Str.gcGetNullValue(fAdoRst.Fields["PrgChaek"].Value.ToString());
                    // This flag column is an integer read with giGetNullValue, even though it sits
                    // among Gc columns.
                    Prg[myPrgSeqNo].GiPrgChaekChk = Str.giGetNullValue(fAdoRst.Fields["PrgChaekChk"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgPDan1 = Str.gcGetNullValue(fAdoRst.Fields["PrgPDan1"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgMiMc1 = Str.gcGetNullValue(fAdoRst.Fields["PrgMiMc1"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgPDan2 = Str.gcGetNullValue(fAdoRst.Fields["PrgPDan2"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgMiMc2 = Str.gcGetNullValue(fAdoRst.Fields["PrgMiMc2"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgPanme = Str.gcGetNullValue(fAdoRst.Fields["PrgPanme"].Value.ToString());
                    // This is the only text column in the middle block; it is trimmed the same way
                    // as the name and barcode columns.
                    Prg[myPrgSeqNo].GsPrgBigo = Str.gsGetNullTrim(fAdoRst.Fields["PrgBigo"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgMoneyGum = Str.gcGetNullValue(fAdoRst.Fields["PrgMoneyGum"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgCardGum = Str.gcGetNullValue(fAdoRst.Fields["PrgCardGum"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgDc = Str.gcGetNullValue(fAdoRst.Fields["PrgDc"].Value.ToString());
                    Prg[myPrgSeqNo].GiPrgTax = Str.giGetNullValue(fAdoRst.Fields["PrgTax"].Value.ToString());
                    Prg[myPrgSeqNo].GiPrgJul = Str.giGetNullValue(fAdoRst.Fields["PrgJul"].Value.ToString());
                    Prg[myPrgSeqNo].GiPrgGdsCstNot = Str.giGetNullValue(fAdoRst.Fields["PrgGdsCstNot"].Value.ToString());
                    Prg[myPrgSeqNo].GiPrgBsnNo = Str.giGetNullValue(fAdoRst.Fields["PrgBsnNo"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgBsnSu = Str.gcGetNullValue(fAdoRst.Fields["PrgBsnSu"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgBsnGum = Str.gcGetNullValue(fAdoRst.Fields["PrgBsnGum"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgGdsDanga = Str.gcGetNullValue(fAdoRst.Fields["PrgGdsDanga"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgGdsMech = Str.gcGetNullValue(fAdoRst.Fields["PrgGdsMech"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgGdsDanga2 = Str.gcGetNullValue(fAdoRst.Fields["PrgGdsDanga2"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgGdsMech2 = Str.gcGetNullValue(fAdoRst.Fields["PrgGdsMech2"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgGdsPoint = Str.gcGetNullValue(fAdoRst.Fields["PrgGdsPoint"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgGdsYsIrt = Str.gcGetNullValue(fAdoRst.Fields["PrgGdsYsIrt"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgOrgDanga = Str.gcGetNullValue(fAdoRst.Fields["PrgOrgDanga"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgOrgHab = Str.gcGetNullValue(fAdoRst.Fields["PrgOrgHab"].Value.ToString());
                    // The Sle, Sla, Slc, Slr, Cms and Cmg columns that follow are each copied
                    // straight across by name, with no arithmetic or cross-checks between them.
                    // Any totals they hold are taken as stored in the row, not recomputed here.
                    Prg[myPrgSeqNo].GcPrgSleGodsKey = Str.gcGetNullValue(fAdoRst.Fields["PrgSleGodsKey"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgSleGodsGdsAmt = Str.gcGetNullValue(fAdoRst.Fields["PrgSleGodsGdsAmt"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgSleGodsGdsComp = Str.gcGetNullValue(fAdoRst.Fields["PrgSleGodsGdsComp"].Value.ToString());
                    Prg[myPrgSeqNo].GiPrgSleGodsPNot = Str.giGetNullValue(fAdoRst.Fields["PrgSleGodsPNot"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgSleGodsPRat = Str.gcGetNullValue(fAdoRst.Fields["PrgSleGodsPRat"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgSlgDanga = Str.gcGetNullValue(fAdoRst.Fields["PrgSlgDanga"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgSlgHab = Str.gcGetNullValue(fAdoRst.Fields["PrgSlgHab"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgSleAppsKey = Str.gcGetNullValue(fAdoRst.Fields["PrgSleAppsKey"].Value.ToString());
                    Prg[myPrgSeqNo].GiPrgSleAppsSel = Str.giGetNullValue(fAdoRst.Fields["PrgSleAppsSel"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgSleAppsGdsAmt = Str.gcGetNullValue(fAdoRst.Fields["PrgSleAppsGdsAmt"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgSleAppsGdsComp = Str.gcGetNullValue(fAdoRst.Fields["PrgSleAppsGdsComp"].Value.ToString());
                    Prg[myPrgSeqNo].GiPrgSleAppsPNot = Str.giGetNullValue(fAdoRst.Fields["PrgSleAppsPNot"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgSlaDanga = Str.gcGetNullValue(fAdoRst.Fields["PrgSlaDanga"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgSlaHab = Str.gcGetNullValue(fAdoRst.Fields["PrgSlaHab"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgSleCoupKey = Str.gcGetNullValue(fAdoRst.Fields["PrgSleCoupKey"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgSleCoupGdsAmt = Str.gcGetNullValue(fAdoRst.Fields["PrgSleCoupGdsAmt"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgSleCoupGdsComp = Str.gcGetNullValue(fAdoRst.Fields["PrgSleCoupGdsComp"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgSlcDanga = Str.gcGetNullValue(fAdoRst.Fields["PrgSlcDanga"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgSlcHab = Str.gcGetNullValue(fAdoRst.Fields["PrgSlcHab"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgSlrDanga = Str.gcGetNullValue(fAdoRst.Fields["PrgSlrDanga"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgSlrHab = Str.gcGetNullValue(fAdoRst.Fields["PrgSlrHab"].Value.ToString());
                    // The Cms columns use the same key, amount, comp, Danga and Hab pattern as the
                    // Sle groups above, and are converted with the same helper.
                    Prg[myPrgSeqNo].GcPrgCmsGodsKey = Str.gcGetNullValue(fAdoRst.Fields["PrgCmsGodsKey"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgCmsGodsGdsAmt = Str.gcGetNullValue(fAdoRst.Fields["PrgCmsGodsGdsAmt"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgCmsGodsGdsComp = Str.gcGetNullValue(fAdoRst.Fields["PrgCmsGodsGdsComp"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgCmgDanga = Str.gcGetNullValue(fAdoRst.Fields["PrgCmgDanga"].Value.ToString());
                    Prg[myPrgSeqNo].GcPrgCmgHab = Str.gcGetNullValue(fAdoRst.Fields["PrgCmgHab"].Value.ToString());
                    // The closing status columns, PrgCommit through PrgSss10, are all integers and
                    // are read with giGetNullValue.
                    Prg[myPrgSeqNo].GiPrgCommit = Str.giGetNullValue(fAdoRst.Fields["PrgCommit"].Value.ToString());
                    Prg[myPrgSeqNo].GiPrgChk = Str.giGetNullValue(fAdoRst.Fields["PrgChk"].Value.ToString());
                    Prg[myPrgSeqNo].GiPrgJunsong = Str.giGetNullValue(fAdoRst.Fields["PrgJunsong"].Value.ToString());
                    // The ten numbered Sss columns map one-to-one onto GiPrgSss1 through
                    // GiPrgSss10. Adding another one needs both a recordset column and a matching
                    // field.
                    Prg[myPrgSeqNo].GiPrgSss1 = Str.giGetNullValue(fAdoRst.Fields["PrgSss1"].Value.ToString());
                    Prg[myPrgSeqNo].GiPrgSss2 = Str.giGetNullValue(fAdoRst.Fields["PrgSss2"].Value.ToString());
                    Prg[myPrgSeqNo].GiPrgSss3 = Str.giGetNullValue(fAdoRst.Fields["PrgSss3"].Value.ToString());
                    Prg[myPrgSeqNo].GiPrgSss4 = Str.giGetNullValue(fAdoRst.Fields["PrgSss4"].Value.ToString());
                    Prg[myPrgSeqNo].GiPrgSss5 = Str.giGetNullValue(fAdoRst.Fields["PrgSss5"].Value.ToString());
                    Prg[myPrgSeqNo].GiPrgSss6 = Str.giGetNullValue(fAdoRst.Fields["PrgSss6"].Value.ToString());
                    Prg[myPrgSeqNo].GiPrgSss7 = Str.giGetNullValue(fAdoRst.Fields["PrgSss7"].Value.ToString());
                    Prg[myPrgSeqNo].GiPrgSss8 = Str.giGetNullValue(fAdoRst.Fields["PrgSss8"].Value.ToString());
                    Prg[myPrgSeqNo].GiPrgSss9 = Str.giGetNullValue(fAdoRst.Fields["PrgSss9"].Value.ToString());
                    Prg[myPrgSeqNo].GiPrgSss10 = Str.giGetNullValue(fAdoRst.Fields["PrgSss10"].Value.ToString());
                }
                // The cursor advances for every row, including skipped ones. Without this call the
                // loop would reread the same row forever.
                fAdoRst.MoveNext();
            }
        }
    }
}
