/*
 * Resets and loads two shared records, TrsMastRead and TrsMastWrite, that each hold the same 92
 * Tms members. gtTrsMast_Clear zeroes one or both of them according to a selector. gtTrsMastRget
 * copies the current row of an ADODB Recordset into TrsMastRead only, passing each column's text
 * form through a Str helper. Both methods are static members of the partial class Cht and reach
 * the records through their names, so every caller shares the same records, and a load replaces
 * whatever an earlier load or clear left there. The members are laid out the same way in both
 * methods: four header columns, then four parallel blocks of 22 amounts. Adding or removing a
 * column therefore means editing the read clear, the write clear and the load together.
 */
using ADODB;

namespace MS
{
    partial class Cht
    {
        /// <summary>
        /// 자료구조 초기화 서브루틴
        /// </summary>
        /// <param name="iSel">Read TTrsMast(1): Write TTrsMast(2): 모두(0)</param>
        public static void gtTrsMast_Clear(int iSel)
        {
            // iSel picks the target: 0 clears both records, 1 only TrsMastRead and 2 only
            // TrsMastWrite. Any other value, such as 3 or -1, fails both tests, and the call
            // returns with both records untouched. The two tests are independent ifs rather than
            // else-if, which is what lets 0 run both blocks one after the other.
            if (iSel == 0 || iSel == 1)
            {
                // Header fields come first, in the same order the load reads them: IDX, date, day
                // and key. The date member is text and is reset to an empty string, while the
                // other three are reset to zero.
                TrsMastRead.GiTmsIDX = 0;
                TrsMastRead.GsTmsDate = "";
                TrsMastRead.GiTmsDay = 0;
                TrsMastRead.GcTmsTrsKey = 0;
                // The first block of 22 amounts is Meip, MeipEx, MeipPs and the 19 Mi columns. It
                // follows the exact order of the load below, so the clear and the load can be
                // compared line by line when a column changes.
                TrsMastRead.GcTmsMeip = 0;
                TrsMastRead.GcTmsMeipEx = 0;
                TrsMastRead.GcTmsMeipPs = 0;
                TrsMastRead.GcTmsMiTax = 0;
                TrsMastRead.GcTmsMiGum = 0;
                TrsMastRead.GcTmsMiBuga = 0;
                TrsMastRead.GcTmsMiNtx = 0;
                TrsMastRead.GcTmsMiZtx = 0;
                TrsMastRead.GcTmsMiDc = 0;
                TrsMastRead.GcTmsMiJikup = 0;
                TrsMastRead.GcTmsMiMiji = 0;
                TrsMastRead.GcTmsMiIik = 0;
                TrsMastRead.GcTmsMiChaek = 0;
                TrsMastRead.GcTmsMiMech1 = 0;
                TrsMastRead.GcTmsMiMech2 = 0;
                TrsMastRead.GcTmsMiUnban = 0;
                TrsMastRead.GcTmsMiSangHa = 0;
                TrsMastRead.GcTmsMiJikupMony = 0;
                TrsMastRead.GcTmsMiJikupTong = 0;
                TrsMastRead.GcTmsMiJikupCard = 0;
                TrsMastRead.GcTmsMiMeipTaxs = 0;
                TrsMastRead.GcTmsMiMeipMony = 0;
                // The second block of 22 is Mech, MechEx, MechPs and the Mc columns. It has the
                // same shape as the first block, except that Meip1 and Meip2 take the place of
                // Mech1 and Mech2.
                TrsMastRead.GcTmsMech = 0;
                TrsMastRead.GcTmsMechEx = 0;
                TrsMastRead.GcTmsMechPs = 0;
                TrsMastRead.GcTmsMcTax = 0;
                TrsMastRead.GcTmsMcGum = 0;
                TrsMastRead.GcTmsMcBuga = 0;
                TrsMastRead.GcTmsMcNtx = 0;
                TrsMastRead.GcTmsMcZtx = 0;
                TrsMastRead.GcTmsMcDc = 0;
                TrsMastRead.GcTmsMcSugum = 0;
                TrsMastRead.GcTmsMcMisu = 0;
                TrsMastRead.GcTmsMcIik = 0;
                TrsMastRead.GcTmsMcChaek = 0;
                TrsMastRead.GcTmsMcMeip1 = 0;
                TrsMastRead.GcTmsMcMeip2 = 0;
                TrsMastRead.GcTmsMcUnban = 0;
                TrsMastRead.GcTmsMcSangHa = 0;
                TrsMastRead.GcTmsMcSugumMony = 0;
                TrsMastRead.GcTmsMcSugumTong = 0;
                TrsMastRead.GcTmsMcSugumCard = 0;
                TrsMastRead.GcTmsMcMechTaxs = 0;
                TrsMastRead.GcTmsMcMechMony = 0;
                // The third block repeats the Mech block member for member with a 1 inserted into
                // each name, for example Mech1Ex and Mc1Tax.
                TrsMastRead.GcTmsMech1 = 0;
                TrsMastRead.GcTmsMech1Ex = 0;
                TrsMastRead.GcTmsMech1Ps = 0;
                TrsMastRead.GcTmsMc1Tax = 0;
                TrsMastRead.GcTmsMc1Gum = 0;
                TrsMastRead.GcTmsMc1Buga = 0;
                TrsMastRead.GcTmsMc1Ntx = 0;
                TrsMastRead.GcTmsMc1Ztx = 0;
                TrsMastRead.GcTmsMc1Dc = 0;
                TrsMastRead.GcTmsMc1Sugum = 0;
                TrsMastRead.GcTmsMc1Misu = 0;
                TrsMastRead.GcTmsMc1Iik = 0;
                TrsMastRead.GcTmsMc1Chaek = 0;
                TrsMastRead.GcTmsMc1Meip1 = 0;
                TrsMastRead.GcTmsMc1Meip2 = 0;
                TrsMastRead.GcTmsMc1Unban = 0;
                TrsMastRead.GcTmsMc1SangHa = 0;
                TrsMastRead.GcTmsMc1SugumMony = 0;
                TrsMastRead.GcTmsMc1SugumTong = 0;
                TrsMastRead.GcTmsMc1SugumCard = 0;
                TrsMastRead.GcTmsMc1MechTaxs = 0;
                TrsMastRead.GcTmsMc1MechMony = 0;
                // The fourth block repeats the Mech block again with a 2 in each name. This
                // completes the 92 read members, the same set the load assigns.
                TrsMastRead.GcTmsMech2 = 0;
                TrsMastRead.GcTmsMech2Ex = 0;
                TrsMastRead.GcTmsMech2Ps = 0;
                TrsMastRead.GcTmsMc2Tax = 0;
                TrsMastRead.GcTmsMc2Gum = 0;
                TrsMastRead.GcTmsMc2Buga = 0;
                TrsMastRead.GcTmsMc2Ntx = 0;
                TrsMastRead.GcTmsMc2Ztx = 0;
                TrsMastRead.GcTmsMc2Dc = 0;
                TrsMastRead.GcTmsMc2Sugum = 0;
                TrsMastRead.GcTmsMc2Misu = 0;
                TrsMastRead.GcTmsMc2Iik = 0;
                TrsMastRead.GcTmsMc2Chaek = 0;
                TrsMastRead.GcTmsMc2Meip1 = 0;
                TrsMastRead.GcTmsMc2Meip2 = 0;
                TrsMastRead.GcTmsMc2Unban = 0;
                TrsMastRead.GcTmsMc2SangHa = 0;
                TrsMastRead.GcTmsMc2SugumMony = 0;
                TrsMastRead.GcTmsMc2SugumTong = 0;
                TrsMastRead.GcTmsMc2SugumCard = 0;
                TrsMastRead.GcTmsMc2MechTaxs = 0;
                TrsMastRead.GcTmsMc2MechMony = 0;
            }
            // The write record is cleared member for member in the same order as the read record,
            // so after gtTrsMast_Clear(0) both hold identical zeroed state. Nothing in this file
            // fills TrsMastWrite afterwards, so any value it holds after a clear was set somewhere
            // else.
            if (iSel == 0 || iSel == 2)
            {
                // This is the same header reset as for the read record. A member added to one
                // record's clear but not the other's would leave the two records out of step after
                // a full clear.
                TrsMastWrite.GiTmsIDX = 0;
                TrsMastWrite.GsTmsDate = "";
                TrsMastWrite.GiTmsDay = 0;
                TrsMastWrite.GcTmsTrsKey = 0;
                TrsMastWrite.GcTmsMeip = 0;
                TrsMastWrite.GcTmsMeipEx = 0;
                TrsMastWrite.GcTmsMeipPs = 0;
                TrsMastWrite.GcTmsMiTax = 0;
                TrsMastWrite.GcTmsMiGum = 0;
                TrsMastWrite.GcTmsMiBuga = 0;
                TrsMastWrite.GcTmsMiNtx = 0;
                TrsMastWrite.GcTmsMiZtx = 0;
                TrsMastWrite.GcTmsMiDc = 0;
                TrsMastWrite.GcTmsMiJikup = 0;
                TrsMastWrite.GcTmsMiMiji = 0;
                TrsMastWrite.GcTmsMiIik = 0;
                TrsMastWrite.GcTmsMiChaek = 0;
                TrsMastWrite.GcTmsMiMech1 = 0;
                TrsMastWrite.GcTmsMiMech2 = 0;
                TrsMastWrite.GcTmsMiUnban = 0;
                TrsMastWrite.GcTmsMiSangHa = 0;
                TrsMastWrite.GcTmsMiJikupMony = 0;
                TrsMastWrite.GcTmsMiJikupTong = 0;
                TrsMastWrite.GcTmsMiJikupCard = 0;
                TrsMastWrite.GcTmsMiMeipTaxs = 0;
                TrsMastWrite.GcTmsMiMeipMony = 0;
                TrsMastWrite.GcTmsMech = 0;
                TrsMastWrite.GcTmsMechEx = 0;
                TrsMastWrite.GcTmsMechPs = 0;
                TrsMastWrite.GcTmsMcTax = 0;
                TrsMastWrite.GcTmsMcGum = 0;
                TrsMastWrite.GcTmsMcBuga = 0;
                TrsMastWrite.GcTmsMcNtx = 0;
                TrsMastWrite.GcTmsMcZtx = 0;
                TrsMastWrite.GcTmsMcDc = 0;
                TrsMastWrite.GcTmsMcSugum = 0;
                TrsMastWrite.GcTmsMcMisu = 0;
                TrsMastWrite.GcTmsMcIik = 0;
                TrsMastWrite.GcTmsMcChaek = 0;
                TrsMastWrite.GcTmsMcMeip1 = 0;
                TrsMastWrite.GcTmsMcMeip2 = 0;
                TrsMastWrite.GcTmsMcUnban = 0;
                TrsMastWrite.GcTmsMcSangHa = 0;
                TrsMastWrite.GcTmsMcSugumMony = 0;
                TrsMastWrite.GcTmsMcSugumTong = 0;
                TrsMastWrite.GcTmsMcSugumCard = 0;
                TrsMastWrite.GcTmsMcMechTaxs = 0;
                TrsMastWrite.GcTmsMcMechMony = 0;
                TrsMastWrite.GcTmsMech1 = 0;
                TrsMastWrite.GcTmsMech1Ex = 0;
                TrsMastWrite.GcTmsMech1Ps = 0;
                TrsMastWrite.GcTmsMc1Tax = 0;
                TrsMastWrite.GcTmsMc1Gum = 0;
                TrsMastWrite.GcTmsMc1Buga = 0;
                TrsMastWrite.GcTmsMc1Ntx = 0;
                TrsMastWrite.GcTmsMc1Ztx = 0;
                TrsMastWrite.GcTmsMc1Dc = 0;
                TrsMastWrite.GcTmsMc1Sugum = 0;
                TrsMastWrite.GcTmsMc1Misu = 0;
                TrsMastWrite.GcTmsMc1Iik = 0;
                TrsMastWrite.GcTmsMc1Chaek = 0;
                TrsMastWrite.GcTmsMc1Meip1 = 0;
                TrsMastWrite.GcTmsMc1Meip2 = 0;
                TrsMastWrite.GcTmsMc1Unban = 0;
                TrsMastWrite.GcTmsMc1SangHa = 0;
                TrsMastWrite.GcTmsMc1SugumMony = 0;
                TrsMastWrite.GcTmsMc1SugumTong = 0;
                TrsMastWrite.GcTmsMc1SugumCard = 0;
                TrsMastWrite.GcTmsMc1MechTaxs = 0;
                TrsMastWrite.GcTmsMc1MechMony = 0;
                TrsMastWrite.GcTmsMech2 = 0;
                TrsMastWrite.GcTmsMech2Ex = 0;
                TrsMastWrite.GcTmsMech2Ps = 0;
                TrsMastWrite.GcTmsMc2Tax = 0;
                TrsMastWrite.GcTmsMc2Gum = 0;
                TrsMastWrite.GcTmsMc2Buga = 0;
                TrsMastWrite.GcTmsMc2Ntx = 0;
                TrsMastWrite.GcTmsMc2Ztx = 0;
                TrsMastWrite.GcTmsMc2Dc = 0;
                TrsMastWrite.GcTmsMc2Sugum = 0;
                TrsMastWrite.GcTmsMc2Misu = 0;
                TrsMastWrite.GcTmsMc2Iik = 0;
                TrsMastWrite.GcTmsMc2Chaek = 0;
                TrsMastWrite.GcTmsMc2Meip1 = 0;
                TrsMastWrite.GcTmsMc2Meip2 = 0;
                TrsMastWrite.GcTmsMc2Unban = 0;
                TrsMastWrite.GcTmsMc2SangHa = 0;
                TrsMastWrite.GcTmsMc2SugumMony = 0;
                TrsMastWrite.GcTmsMc2SugumTong = 0;
                TrsMastWrite.GcTmsMc2SugumCard = 0;
                TrsMastWrite.GcTmsMc2MechTaxs = 0;
                TrsMastWrite.GcTmsMc2MechMony = 0;
            }
        }

        /// <summary>
        /// (공통) Get Trs Mast Data
        /// </summary>
        public static void gtTrsMastRget(ref Recordset fAdoRst)
        {
            // Each line reads one named field of the recordset's current row, turns its Value into
            // a string and hands it to a Str helper. The method never moves the cursor, so to load
            // the next row the caller must call MoveNext and then call this again. ADO raises an
            // error when fields are read at EOF or BOF, so the caller should check EOF first. A
            // database NULL arrives as DBNull, whose ToString gives an empty string, so handling
            // NULLs is left to the helpers. The body never reassigns fAdoRst, so after the call
            // the caller still holds the same Recordset object.
            TrsMastRead.GiTmsIDX = Str.giGetNullValue(fAdoRst.Fields["TmsIDX"].Value.ToString());
            // The date is the only column passed through gsGetNullTrim, so it stays in text form
            // instead of being converted to a number like the other columns.
            TrsMastRead.GsTmsDate = Str.gsGetNullTrim(fAdoRst.Fields["TmsDate"].Value.ToString());
            // The day uses giGetNullValue, the same helper as IDX. The target member's type has to
            // accept what that helper returns.
            TrsMastRead.GiTmsDay = Str.giGetNullValue(fAdoRst.Fields["TmsDay"].Value.ToString());
            // The key goes through gcGetNullValue, the helper used for all the amounts, not
            // giGetNullValue as IDX and Day do. If the type of GcTmsTrsKey changes, this helper
            // choice has to change with it.
            TrsMastRead.GcTmsTrsKey = Str.gcGetNullValue(fAdoRst.Fields["TmsTrsKey"].Value.ToString());


            // The first amount block starts here. Each column name is the member name without its
            // two-letter prefix, for example GcTmsMiTax is read from "TmsMiTax". A mistyped name
            // is not caught when the code compiles; ADO raises an error for it only when the line
            // runs.
            TrsMastRead.GcTmsMeip = Str.gcGetNullValue(fAdoRst.Fields["TmsMeip"].Value.ToString());
            TrsMastRead.GcTmsMeipEx = Str.gcGetNullValue(fAdoRst.Fields["TmsMeipEx"].Value.ToString());
            TrsMastRead.GcTmsMeipPs = Str.gcGetNullValue(fAdoRst.Fields["TmsMeipPs"].Value.ToString());
            TrsMastRead.GcTmsMiTax = Str.gcGetNullValue(fAdoRst.Fields["TmsMiTax"].Value.ToString());
            TrsMastRead.GcTmsMiGum = Str.gcGetNullValue(fAdoRst.Fields["TmsMiGum"].Value.ToString());
            TrsMastRead.GcTmsMiBuga = Str.gcGetNullValue(fAdoRst.Fields["TmsMiBuga"].Value.ToString());
            TrsMastRead.GcTmsMiNtx = Str.gcGetNullValue(fAdoRst.Fields["TmsMiNtx"].Value.ToString());
            TrsMastRead.GcTmsMiZtx = Str.gcGetNullValue(fAdoRst.Fields["TmsMiZtx"].Value.ToString());
            TrsMastRead.GcTmsMiDc = Str.gcGetNullValue(fAdoRst.Fields["TmsMiDc"].Value.ToString());
            TrsMastRead.GcTmsMiJikup = Str.gcGetNullValue(fAdoRst.Fields["TmsMiJikup"].Value.ToString());
            TrsMastRead.GcTmsMiMiji = Str.gcGetNullValue(fAdoRst.Fields["TmsMiMiji"].Value.ToString());
            TrsMastRead.GcTmsMiIik = Str.gcGetNullValue(fAdoRst.Fields["TmsMiIik"].Value.ToString());
            TrsMastRead.GcTmsMiChaek = Str.gcGetNullValue(fAdoRst.Fields["TmsMiChaek"].Value.ToString());
            TrsMastRead.GcTmsMiMech1 = Str.gcGetNullValue(fAdoRst.Fields["TmsMiMech1"].Value.ToString());
            TrsMastRead.GcTmsMiMech2 = Str.gcGetNullValue(fAdoRst.Fields["TmsMiMech2"].Value.ToString());
            TrsMastRead.GcTmsMiUnban = Str.gcGetNullValue(fAdoRst.Fields["TmsMiUnban"].Value.ToString());
            TrsMastRead.GcTmsMiSangHa = Str.gcGetNullValue(fAdoRst.Fields["TmsMiSangHa"].Value.ToString());
            TrsMastRead.GcTmsMiJikupMony = Str.gcGetNullValue(fAdoRst.Fields["TmsMiJikupMony"].Value.ToString());
            TrsMastRead.GcTmsMiJikupTong = Str.gcGetNullValue(fAdoRst.Fields["TmsMiJikupTong"].Value.ToString());
            TrsMastRead.GcTmsMiJikupCard = Str.gcGetNullValue(fAdoRst.Fields["TmsMiJikupCard"].Value.ToString());
            TrsMastRead.GcTmsMiMeipTaxs = Str.gcGetNullValue(fAdoRst.Fields["TmsMiMeipTaxs"].Value.ToString());
            // By this point TrsMastRead's header and first block hold the current row. If a later
            // line throws, for example on a missing column, these members keep the new row's
            // values while the later members still hold the previous load's values, because
            // nothing is cleared before loading.
            TrsMastRead.GcTmsMiMeipMony = Str.gcGetNullValue(fAdoRst.Fields["TmsMiMeipMony"].Value.ToString());


            // The second block mirrors the Mech members reset in gtTrsMast_Clear, in the same
            // order, each through gcGetNullValue.
            TrsMastRead.GcTmsMech = Str.gcGetNullValue(fAdoRst.Fields["TmsMech"].Value.ToString());
            TrsMastRead.GcTmsMechEx = Str.gcGetNullValue(fAdoRst.Fields["TmsMechEx"].Value.ToString());
            TrsMastRead.GcTmsMechPs = Str.gcGetNullValue(fAdoRst.Fields["TmsMechPs"].Value.ToString());
            TrsMastRead.GcTmsMcTax = Str.gcGetNullValue(fAdoRst.Fields["TmsMcTax"].Value.ToString());
            TrsMastRead.GcTmsMcGum = Str.gcGetNullValue(fAdoRst.Fields["TmsMcGum"].Value.ToString());
            TrsMastRead.GcTmsMcBuga = Str.gcGetNullValue(fAdoRst.Fields["TmsMcBuga"].Value.ToString());
            TrsMastRead.GcTmsMcNtx = Str.gcGetNullValue(fAdoRst.Fields["TmsMcNtx"].Value.ToString());
            TrsMastRead.GcTmsMcZtx = Str.gcGetNullValue(fAdoRst.Fields["TmsMcZtx"].Value.ToString());
            TrsMastRead.GcTmsMcDc = Str.gcGetNullValue(fAdoRst.Fields["TmsMcDc"].Value.ToString());
            TrsMastRead.GcTmsMcSugum = Str.gcGetNullValue(fAdoRst.Fields["TmsMcSugum"].Value.ToString());
            TrsMastRead.GcTmsMcMisu = Str.gcGetNullValue(fAdoRst.Fields["TmsMcMisu"].Value.ToString());
            TrsMastRead.GcTmsMcIik = Str.gcGetNullValue(fAdoRst.Fields["TmsMcIik"].Value.ToString());
            TrsMastRead.GcTmsMcChaek = Str.gcGetNullValue(fAdoRst.Fields["TmsMcChaek"].Value.ToString());
            TrsMastRead.GcTmsMcMeip1 = Str.gcGetNullValue(fAdoRst.Fields["TmsMcMeip1"].Value.ToString());
            TrsMastRead.GcTmsMcMeip2 = Str.gcGetNullValue(fAdoRst.Fields["TmsMcMeip2"].Value.ToString());
            TrsMastRead.GcTmsMcUnban = Str.gcGetNullValue(fAdoRst.Fields["TmsMcUnban"].Value.ToString());
            TrsMastRead.GcTmsMcSangHa = Str.gcGetNullValue(fAdoRst.Fields["TmsMcSangHa"].Value.ToString());
            TrsMastRead.GcTmsMcSugumMony = Str.gcGetNullValue(fAdoRst.Fields["TmsMcSugumMony"].Value.ToString());
            TrsMastRead.GcTmsMcSugumTong = Str.gcGetNullValue(fAdoRst.Fields["TmsMcSugumTong"].Value.ToString());
            TrsMastRead.GcTmsMcSugumCard = Str.gcGetNullValue(fAdoRst.Fields["TmsMcSugumCard"].Value.ToString());
            TrsMastRead.GcTmsMcMechTaxs = Str.gcGetNullValue(fAdoRst.Fields["TmsMcMechTaxs"].Value.ToString());
            // McMechTaxs and McMechMony close the Mech block, matching the MiMeipTaxs and
            // MiMeipMony pair that closes the first block.
            TrsMastRead.GcTmsMcMechMony = Str.gcGetNullValue(fAdoRst.Fields["TmsMcMechMony"].Value.ToString());


            // The third block reads the Mech1 and Mc1 columns. It has the same 22-column shape as
            // the Mech block, with a 1 inserted into each column name.
            TrsMastRead.GcTmsMech1 = Str.gcGetNullValue(fAdoRst.Fields["TmsMech1"].Value.ToString());
            TrsMastRead.GcTmsMech1Ex = Str.gcGetNullValue(fAdoRst.Fields["TmsMech1Ex"].Value.ToString());
            TrsMastRead.GcTmsMech1Ps = Str.gcGetNullValue(fAdoRst.Fields["TmsMech1Ps"].Value.ToString());
            TrsMastRead.GcTmsMc1Tax = Str.gcGetNullValue(fAdoRst.Fields["TmsMc1Tax"].Value.ToString());
            TrsMastRead.GcTmsMc1Gum = Str.gcGetNullValue(fAdoRst.Fields["TmsMc1Gum"].Value.ToString());
            TrsMastRead.GcTmsMc1Buga = Str.gcGetNullValue(fAdoRst.Fields["TmsMc1Buga"].Value.ToString());
            TrsMastRead.GcTmsMc1Ntx = Str.gcGetNullValue(fAdoRst.Fields["TmsMc1Ntx"].Value.ToString());
            TrsMastRead.GcTmsMc1Ztx = Str.gcGetNullValue(fAdoRst.Fields["TmsMc1Ztx"].Value.ToString());
            TrsMastRead.GcTmsMc1Dc = Str.gcGetNullValue(fAdoRst.Fields["TmsMc1Dc"].Value.ToString());
            TrsMastRead.GcTmsMc1Sugum = Str.gcGetNullValue(fAdoRst.Fields["TmsMc1Sugum"].Value.ToString());
            TrsMastRead.GcTmsMc1Misu = Str.gcGetNullValue(fAdoRst.Fields["TmsMc1Misu"].Value.ToString());
            TrsMastRead.GcTmsMc1Iik = Str.gcGetNullValue(fAdoRst.Fields["TmsMc1Iik"].Value.ToString());
            TrsMastRead.GcTmsMc1Chaek = Str.gcGetNullValue(fAdoRst.Fields["TmsMc1Chaek"].Value.ToString());
            TrsMastRead.GcTmsMc1Meip1 = Str.gcGetNullValue(fAdoRst.Fields["TmsMc1Meip1"].Value.ToString());
            TrsMastRead.GcTmsMc1Meip2 = Str.gcGetNullValue(fAdoRst.Fields["TmsMc1Meip2"].Value.ToString());
            TrsMastRead.GcTmsMc1Unban = Str.gcGetNullValue(fAdoRst.Fields["TmsMc1Unban"].Value.ToString());
            TrsMastRead.GcTmsMc1SangHa = Str.gcGetNullValue(fAdoRst.Fields["TmsMc1SangHa"].Value.ToString());
            TrsMastRead.GcTmsMc1SugumMony = Str.gcGetNullValue(fAdoRst.Fields["TmsMc1SugumMony"].Value.ToString());
            TrsMastRead.GcTmsMc1SugumTong = Str.gcGetNullValue(fAdoRst.Fields["TmsMc1SugumTong"].Value.ToString());
            TrsMastRead.GcTmsMc1SugumCard = Str.gcGetNullValue(fAdoRst.Fields["TmsMc1SugumCard"].Value.ToString());
            TrsMastRead.GcTmsMc1MechTaxs = Str.gcGetNullValue(fAdoRst.Fields["TmsMc1MechTaxs"].Value.ToString());
            TrsMastRead.GcTmsMc1MechMony = Str.gcGetNullValue(fAdoRst.Fields["TmsMc1MechMony"].Value.ToString());


            // The fourth block reads the Mech2 and Mc2 columns, the last 22 of the 92. Every
            // member reset by gtTrsMast_Clear for TrsMastRead is assigned somewhere in this
            // method.
            TrsMastRead.GcTmsMech2 = Str.gcGetNullValue(fAdoRst.Fields["TmsMech2"].Value.ToString());
            TrsMastRead.GcTmsMech2Ex = Str.gcGetNullValue(fAdoRst.Fields["TmsMech2Ex"].Value.ToString());
            TrsMastRead.GcTmsMech2Ps = Str.gcGetNullValue(fAdoRst.Fields["TmsMech2Ps"].Value.ToString());
            TrsMastRead.GcTmsMc2Tax = Str.gcGetNullValue(fAdoRst.Fields["TmsMc2Tax"].Value.ToString());
            TrsMastRead.GcTmsMc2Gum = Str.gcGetNullValue(fAdoRst.Fields["TmsMc2Gum"].Value.ToString());
            TrsMastRead.GcTmsMc2Buga = Str.gcGetNullValue(fAdoRst.Fields["TmsMc2Buga"].Value.ToString());
            TrsMastRead.GcTmsMc2Ntx = Str.gcGetNullValue(fAdoRst.Fields["TmsMc2Ntx"].Value.ToString());
            TrsMastRead.GcTmsMc2Ztx = Str.gcGetNullValue(fAdoRst.Fields["TmsMc2Ztx"].Value.ToString());
            TrsMastRead.GcTmsMc2Dc = Str.gcGetNullValue(fAdoRst.Fields["TmsMc2Dc"].Value.ToString());
            TrsMastRead.GcTmsMc2Sugum = Str.gcGetNullValue(fAdoRst.Fields["TmsMc2Sugum"].Value.ToString());
            TrsMastRead.GcTmsMc2Misu = Str.gcGetNullValue(fAdoRst.Fields["TmsMc2Misu"].Value.ToString());
            TrsMastRead.GcTmsMc2Iik = Str.gcGetNullValue(fAdoRst.Fields["TmsMc2Iik"].Value.ToString());
            TrsMastRead.GcTmsMc2Chaek = Str.gcGetNullValue(fAdoRst.Fields["TmsMc2Chaek"].Value.ToString());
            TrsMastRead.GcTmsMc2Meip1 = Str.gcGetNullValue(fAdoRst.Fields["TmsMc2Meip1"].Value.ToString());
            TrsMastRead.GcTmsMc2Meip2 = Str.gcGetNullValue(fAdoRst.Fields["TmsMc2Meip2"].Value.ToString());
            TrsMastRead.GcTmsMc2Unban = Str.gcGetNullValue(fAdoRst.Fields["TmsMc2Unban"].Value.ToString());
            TrsMastRead.GcTmsMc2SangHa = Str.gcGetNullValue(fAdoRst.Fields["TmsMc2SangHa"].Value.ToString());
            TrsMastRead.GcTmsMc2SugumMony = Str.gcGetNullValue(fAdoRst.Fields["TmsMc2SugumMony"].Value.ToString());
            TrsMastRead.GcTmsMc2SugumTong = Str.gcGetNullValue(fAdoRst.Fields["TmsMc2SugumTong"].Value.ToString());
            TrsMastRead.GcTmsMc2SugumCard = Str.gcGetNullValue(fAdoRst.Fields["TmsMc2SugumCard"].Value.ToString());
            TrsMastRead.GcTmsMc2MechTaxs = Str.gcGetNullValue(fAdoRst.Fields["TmsMc2MechTaxs"].Value.ToString());
            // Once this last line runs, every TrsMastRead member has been overwritten from the
            // current row. A load that completes therefore leaves no values behind from an earlier
            // row, even if gtTrsMast_Clear(1) was not called before it.
            TrsMastRead.GcTmsMc2MechMony = Str.gcGetNullValue(fAdoRst.Fields["TmsMc2MechMony"].Value.ToString());
        }
    }
}
