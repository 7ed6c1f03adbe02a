/*
 * Inserts single rows into TemDataCs and TemDepsCs from the current values of the static Tem and
 * Tmd fields, and works out the next per-day number for TemDepsCs and TemJikpCs rows. Each writer
 * first calls its ftFindNo method, then rebuilds the class-level fStrSQL as one concatenated
 * INSERT and runs it on Ado.GAdoCon1, but only when year, month and day are all non-zero. The two
 * numbering methods shown read the highest number already stored for that year, month and day
 * through the shared recordset Ado.GAdoRst1, store that maximum plus one in the holder's ChtNo
 * field, and close the recordset. Because fStrSQL and GAdoRst1 are shared, each numbering step
 * must finish before its writer builds the INSERT, and the recordset must be closed before
 * anything opens it again.
 */
using System;
using ADODB;
using System.Windows.Forms;

namespace MS
{
    internal partial class Dpn
    {

        /// <summary>
        /// Inserts one TemDataCs row from the current values of the static Tem fields. The caller
        /// must fill Tem completely beforehand, since each listed column is written from a Tem
        /// field and nothing is defaulted here. The row is written only when GiTemYear, GiTemMon
        /// and GiTemDay are all non-zero; otherwise the method returns without any sign, after
        /// ftFindNoTemDataCs has still been run.
        /// </summary>
        public static void gtWriteTemDataCs()
        {
            // Called before the INSERT text is built, so any value it places on Tem is already set
            // when the Tem fields are concatenated below. It runs whether or not the date guard
            // later lets the insert go ahead.
            ftFindNoTemDataCs();

            // Columns and values are matched purely by position: the n-th name in the column list
            // receives the n-th expression in the Values list. Adding, removing or reordering a
            // column means making the same change at the same position in both lists. Otherwise
            // the database either rejects the statement for a count mismatch or stores values in
            // the wrong columns without error. String fields such as dates, times, texts and Bigo
            // pass through fsSqlText and are wrapped in single quotes; numeric fields, including
            // PsnKey and the TrsKey values, are concatenated bare in their default string form.
            fStrSQL = " Insert  into TemDataCs (" +
                      "          TemYear," +
                      "          TemMon," +
                      "          TemDay," +
                      "          TemDate," +
                      "          TemChtNo," +
                      "          TemPosNo," +
                      "          TemPsnKey," +
                      "          TemCnt," +
                      "          TemDanga," +
                      "          TemHab," +
                      "          TemHabEx," +
                      "          TemSugumDc," +
                      "          TemSugumDc1," +
                      "          TemSugumDc2," +
                      "          TemSugumDc3," +
                      "          TemSugum," +
                      "          TemMisu," +
                      "          TemIik," +
                      "          TemIrt1," +
                      "          TemIrt2," +
                      "          TemChaek," +
                      "          TemMiMc1," +
                      "          TemMiMc2," +
                      "          TemDc," +
                      "          TemMoneyCnt," +
                      "          TemMoney," +
                      "          TemMoneyBillCnt," +
                      "          TemMoneyBill," +
                      "          TemJaSangpumCnt," +
                      "          TemJaSangpum," +
                      "          TemTaSangpumCnt," +
                      "          TemTaSangpum," +
                      "          TemCoin," +
                      "          TemPoint," +
                      "          TemCardCnt," +
                      "          TemCard," +
                      "          TemCard0Cnt," +
                      "          TemCard0," +
                      "          TemCard1Cnt," +
                      "          TemCard1," +
                      "          TemCard2Cnt," +
                      "          TemCard2," +
                      "          TemOisangCnt," +
                      "          TemOisang," +
                      "          TemCSobiCnt," +
                      "          TemCSobi," +
                      "          TemCSobi00Cnt," +
                      "          TemCSobi00," +
                      "          TemCSobi01Cnt," +
                      "          TemCSobi01," +
                      "          TemCSobi02Cnt," +
                      "          TemCSobi02," +
                      "          TemCSobi03Cnt," +
                      "          TemCSobi03," +
                      "          TemCSobi04Cnt," +
                      "          TemCSobi04," +
                      "          TemCSobi05Cnt," +
                      "          TemCSobi05," +
                      "          TemCSobi06Cnt," +
                      "          TemCSobi06," +
                      "          TemCSobi07Cnt," +
                      "          TemCSobi07," +
                      "          TemCSobi08Cnt," +
                      "          TemCSobi08," +
                      "          TemCSobi09Cnt," +
                      "          TemCSobi09," +
                      "          TemCSobi10Cnt," +
                      "          TemCSobi10," +
                      "          TemCSobi11Cnt," +
                      "          TemCSobi11," +
                      "          TemCSobi12Cnt," +
                      "          TemCSobi12," +
                      "          TemBapumCnt," +
                      "          TemBapum," +
                      "          TemBapum00Cnt," +
                      "          TemBapum00," +
                      "          TemBapum01Cnt," +
                      "          TemBapum01," +
                      "          TemBapum02Cnt," +
                      "          TemBapum02," +
                      "          TemBapum03Cnt," +
                      "          TemBapum03," +
                      "          TemBapum04Cnt," +
                      "          TemBapum04," +
                      "          TemBapum05Cnt," +
                      "          TemBapum05," +
                      "          TemBapum06Cnt," +
                      "          TemBapum06," +
                      "          TemBapum07Cnt," +
                      "          TemBapum07," +
                      "          TemBapum08Cnt," +
                      "          TemBapum08," +
                      "          TemBapum09Cnt," +
                      "          TemBapum09," +
                      "          TemBapum10Cnt," +
                      "          TemBapum10," +
                      "          TemBapum11Cnt," +
                      "          TemBapum11," +
                      "          TemBapum12Cnt," +
                      "          TemBapum12," +
                      "          TemPlsCnt," +
                      "          TemPlsDanga," +
                      "          TemPlsHab," +
                      "          TemPlsDc," +
                      "          TemPlsMoneyCnt," +
                      "          TemPlsMoney," +
                      "          TemPlsMoneyBillCnt," +
                      "          TemPlsMoneyBill," +
                      "          TemPlsJaSangpumCnt," +
                      "          TemPlsJaSangpum," +
                      "          TemPlsTaSangpumCnt," +
                      "          TemPlsTaSangpum," +
                      "          TemPlsCoin," +
                      "          TemPlsPoint," +
                      "          TemPlsCardCnt," +
                      "          TemPlsCard," +
                      "          TemPlsOisangCnt," +
                      "          TemPlsOisang," +
                      "          TemPlsCSobiCnt," +
                      "          TemPlsCSobi," +
                      "          TemMnsCnt," +
                      "          TemMnsDanga," +
                      "          TemMnsHab," +
                      "          TemMnsDc," +
                      "          TemMnsMoneyCnt," +
                      "          TemMnsMoney," +
                      "          TemMnsMoneyBillCnt," +
                      "          TemMnsMoneyBill," +
                      "          TemMnsJaSangpumCnt," +
                      "          TemMnsJaSangpum," +
                      "          TemMnsTaSangpumCnt," +
                      "          TemMnsTaSangpum," +
                      "          TemMnsCoin," +
                      "          TemMnsPoint," +
                      "          TemMnsCardCnt," +
                      "          TemMnsCard," +
                      "          TemMnsOisangCnt," +
                      "          TemMnsOisang," +
                      "          TemMnsCSobiCnt," +
                      "          TemMnsCSobi," +
                      "          TemMnyInitGum," +
                      "          TemMnyInGum," +
                      "          TemMnyPlsInGum," +
                      "          TemMnyMnsInGum," +
                      "          TemMnyDpsGum," +
                      "          TemMnyDps1Gum," +
                      "          TemMnyDps1ChtNo," +
                      "          TemMnyDps1WrtDate," +
                      "          TemMnyDps1WrtTime," +
                      "          TemMnyDps2Gum," +
                      "          TemMnyDps2ChtNo," +
                      "          TemMnyDps2WrtDate," +
                      "          TemMnyDps2WrtTime," +
                      "          TemMnyDps3Gum," +
                      "          TemMnyDps3ChtNo," +
                      "          TemMnyDps3WrtDate," +
                      "          TemMnyDps3WrtTime," +
                      "          TemMnyDps4Gum," +
                      "          TemMnyDps4ChtNo," +
                      "          TemMnyDps4WrtDate," +
                      "          TemMnyDps4WrtTime," +
                      "          TemMnyDps5Gum," +
                      "          TemMnyDps5ChtNo," +
                      "          TemMnyDps5WrtDate," +
                      "          TemMnyDps5WrtTime," +
                      "          TemMnyDpsxGum," +
                      "          TemMnyJkpGum," +
                      "          TemMnyJkp1Gum," +
                      "          TemMnyJkp1ChtNo," +
                      "          TemMnyJkp1TrsKey," +
                      "          TemMnyJkp1WrtDate," +
                      "          TemMnyJkp1WrtTime," +
                      "          TemMnyJkp2Gum," +
                      "          TemMnyJkp2ChtNo," +
                      "          TemMnyJkp2TrsKey," +
                      "          TemMnyJkp2WrtDate," +
                      "          TemMnyJkp2WrtTime," +
                      "          TemMnyJkp3Gum," +
                      "          TemMnyJkp3ChtNo," +
                      "          TemMnyJkp3TrsKey," +
                      "          TemMnyJkp3WrtDate," +
                      "          TemMnyJkp3WrtTime," +
                      "          TemMnyJkp4Gum," +
                      "          TemMnyJkp4ChtNo," +
                      "          TemMnyJkp4TrsKey," +
                      "          TemMnyJkp4WrtDate," +
                      "          TemMnyJkp4WrtTime," +
                      "          TemMnyJkp5Gum," +
                      "          TemMnyJkp5ChtNo," +
                      "          TemMnyJkp5TrsKey," +
                      "          TemMnyJkp5WrtDate," +
                      "          TemMnyJkp5WrtTime," +
                      "          TemMnyJkpxGum," +
                      "          TemMnyNowGum," +
                      "          TemMnyInpGum," +
                      "          TemMnyRmdGum," +
                      "          TemGum01," +
                      "          TemGum02," +
                      "          TemGum03," +
                      "          TemGum04," +
                      "          TemGum05," +
                      "          TemGum06," +
                      "          TemGum07," +
                      "          TemGum08," +
                      "          TemGum09," +
                      "          TemGum10," +
                      "          TemText1," +
                      "          TemText2," +
                      "          TemText3," +
                      "          TemText4," +
                      "          TemText5," +
                      "          TemBigo," +
                      "          TemStDate," +
                      "          TemStTime," +
                      "          TemWrtDate," +
                      "          TemWrtTime," +
                      "          TemJunsong," +
                      "          TemSss1," +
                      "          TemSss2," +
                      "          TemSss3," +
                      "          TemSss4," +
                      "          TemSss5," +
                      "          TemSss6," +
                      "          TemSss7," +
                      "          TemSss8," +
                      "          TemSss9," +
                      "          TemSss10" +
                      "          )" +
                      "  Values " +
                      " (" +
                      "          " + Tem.GiTemYear + "," +
                      "          " + Tem.GiTemMon + "," +
                      "          " + Tem.GiTemDay + "," +
                      "          '" + fsSqlText(Tem.GsTemDate) + "'," +
                      "          " + Tem.GiTemChtNo + "," +
                      "          " + Tem.GiTemPosNo + "," +
                      "          " + Tem.GcTemPsnKey + "," +
                      "          " + Tem.GiTemCnt + "," +
                      "          " + Tem.GcTemDanga + "," +
                      "          " + Tem.GcTemHab + "," +
                      "          " + Tem.GcTemHabEx + "," +
                      "          " + Tem.GcTemSugumDc + "," +
                      "          " + Tem.GcTemSugumDc1 + "," +
                      "          " + Tem.GcTemSugumDc2 + "," +
                      "          " + Tem.GcTemSugumDc3 + "," +
                      "          " + Tem.GcTemSugum + "," +
                      "          " + Tem.GcTemMisu + "," +
                      "          " + Tem.GcTemIik + "," +
                      "          " + Tem.GcTemIrt1 + "," +
                      "          " + Tem.GcTemIrt2 + "," +
                      "          " + Tem.GcTemChaek + "," +
                      "          " + Tem.GcTemMiMc1 + "," +
                      "          " + Tem.GcTemMiMc2 + "," +
                      "          " + Tem.GcTemDc + "," +
                      "          " + Tem.GiTemMoneyCnt + "," +
                      "          " + Tem.GcTemMoney + "," +
                      "          " + Tem.GiTemMoneyBillCnt + "," +
                      "          " + Tem.GcTemMoneyBill + "," +
                      "          " + Tem.GiTemJaSangpumCnt + "," +
                      "          " + Tem.GcTemJaSangpum + "," +
                      "          " + Tem.GiTemTaSangpumCnt + "," +
                      "          " + Tem.GcTemTaSangpum + "," +
                      "          " + Tem.GcTemCoin + "," +
                      "          " + Tem.GcTemPoint + "," +
                      "          " + Tem.GiTemCardCnt + "," +
                      "          " + Tem.GcTemCard + "," +
                      "          " + Tem.GiTemCard0Cnt + "," +
                      "          " + Tem.GcTemCard0 + "," +
                      "          " + Tem.GiTemCard1Cnt + "," +
                      "          " + Tem.GcTemCard1 + "," +
                      "          " + Tem.GiTemCard2Cnt + "," +
                      "          " + Tem.GcTemCard2 + "," +
                      "          " + Tem.GiTemOisangCnt + "," +
                      "          " + Tem.GcTemOisang + "," +
                      "          " + Tem.GiTemCSobiCnt + "," +
                      "          " + Tem.GcTemCSobi + "," +
                      "          " + Tem.GiTemCSobi00Cnt + "," +
                      "          " + Tem.GcTemCSobi00 + "," +
                      "          " + Tem.GiTemCSobi01Cnt + "," +
                      "          " + Tem.GcTemCSobi01 + "," +
                      "          " + Tem.GiTemCSobi02Cnt + "," +
                      "          " + Tem.GcTemCSobi02 + "," +
                      "          " + Tem.GiTemCSobi03Cnt + "," +
                      "          " + Tem.GcTemCSobi03 + "," +
                      "          " + Tem.GiTemCSobi04Cnt + "," +
                      "          " + Tem.GcTemCSobi04 + "," +
                      "          " + Tem.GiTemCSobi05Cnt + "," +
                      "          " + Tem.GcTemCSobi05 + "," +
                      "          " + Tem.GiTemCSobi06Cnt + "," +
                      "          " + Tem.GcTemCSobi06 + "," +
                      "          " + Tem.GiTemCSobi07Cnt + "," +
                      "          " + Tem.GcTemCSobi07 + "," +
                      "          " + Tem.GiTemCSobi08Cnt + "," +
                      "          " + Tem.GcTemCSobi08 + "," +
                      "          " + Tem.GiTemCSobi09Cnt + "," +
                      "          " + Tem.GcTemCSobi09 + "," +
                      "          " + Tem.GiTemCSobi10Cnt + "," +
                      "          " + Tem.GcTemCSobi10 + "," +
                      "          " + Tem.GiTemCSobi11Cnt + "," +
                      "          " + Tem.GcTemCSobi11 + "," +
                      "          " + Tem.GiTemCSobi12Cnt + "," +
                      "          " + Tem.GcTemCSobi12 + "," +
                      "          " + Tem.GiTemBapumCnt + "," +
                      "          " + Tem.GcTemBapum + "," +
                      "          " + Tem.GiTemBapum00Cnt + "," +
                      "          " + Tem.GcTemBapum00 + "," +
                      "          " + Tem.GiTemBapum01Cnt + "," +
                      "          " + Tem.GcTemBapum01 + "," +
                      "          " + Tem.GiTemBapum02Cnt + "," +
                      "          " + Tem.GcTemBapum02 + "," +
                      "          " + Tem.GiTemBapum03Cnt + "," +
                      "          " + Tem.GcTemBapum03 + "," +
                      "          " + Tem.GiTemBapum04Cnt + "," +
                      "          " + Tem.GcTemBapum04 + "," +
                      "          " + Tem.GiTemBapum05Cnt + "," +
                      "          " + Tem.GcTemBapum05 + "," +
                      "          " + Tem.GiTemBapum06Cnt + "," +
                      "          " + Tem.GcTemBapum06 + "," +
                      "          " + Tem.GiTemBapum07Cnt + "," +
                      "          " + Tem.GcTemBapum07 + "," +
                      "          " + Tem.GiTemBapum08Cnt + "," +
                      "          " + Tem.GcTemBapum08 + "," +
                      "          " + Tem.GiTemBapum09Cnt + "," +
                      "          " + Tem.GcTemBapum09 + "," +
                      "          " + Tem.GiTemBapum10Cnt + "," +
                      "          " + Tem.GcTemBapum10 + "," +
                      "          " + Tem.GiTemBapum11Cnt + "," +
                      "          " + Tem.GcTemBapum11 + "," +
                      "          " + Tem.GiTemBapum12Cnt + "," +
                      "          " + Tem.GcTemBapum12 + "," +
                      "          " + Tem.GiTemPlsCnt + "," +
                      "          " + Tem.GcTemPlsDanga + "," +
                      "          " + Tem.GcTemPlsHab + "," +
                      "          " + Tem.GcTemPlsDc + "," +
                      "          " + Tem.GiTemPlsMoneyCnt + "," +
                      "          " + Tem.GcTemPlsMoney + "," +
                      "          " + Tem.GiTemPlsMoneyBillCnt + "," +
                      "          " + Tem.GcTemPlsMoneyBill + "," +
                      "          " + Tem.GiTemPlsJaSangpumCnt + "," +
                      "          " + Tem.GcTemPlsJaSangpum + "," +
                      "          " + Tem.GiTemPlsTaSangpumCnt + "," +
                      "          " + Tem.GcTemPlsTaSangpum + "," +
                      "          " + Tem.GcTemPlsCoin + "," +
                      "          " + Tem.GcTemPlsPoint + "," +
                      "          " + Tem.GiTemPlsCardCnt + "," +
                      "          " + Tem.GcTemPlsCard + "," +
                      "          " + Tem.GiTemPlsOisangCnt + "," +
                      "          " + Tem.GcTemPlsOisang + "," +
                      "          " + Tem.GiTemPlsCSobiCnt + "," +
                      "          " + Tem.GcTemPlsCSobi + "," +
                      "          " + Tem.GiTemMnsCnt + "," +
                      "          " + Tem.GcTemMnsDanga + "," +
                      "          " + Tem.GcTemMnsHab + "," +
                      "          " + Tem.GcTemMnsDc + "," +
                      "          " + Tem.GiTemMnsMoneyCnt + "," +
                      "          " + Tem.GcTemMnsMoney + "," +
                      "          " + Tem.GiTemMnsMoneyBillCnt + "," +
                      "          " + Tem.GcTemMnsMoneyBill + "," +
                      "          " + Tem.GiTemMnsJaSangpumCnt + "," +
                      "          " + Tem.GcTemMnsJaSangpum + "," +
                      "          " + Tem.GiTemMnsTaSangpumCnt + "," +
                      "          " + Tem.GcTemMnsTaSangpum + "," +
                      "          " + Tem.GcTemMnsCoin + "," +
                      "          " + Tem.GcTemMnsPoint + "," +
                      "          " + Tem.GiTemMnsCardCnt + "," +
                      "          " + Tem.GcTemMnsCard + "," +
                      "          " + Tem.GiTemMnsOisangCnt + "," +
                      "          " + Tem.GcTemMnsOisang + "," +
                      "          " + Tem.GiTemMnsCSobiCnt + "," +
                      "          " + Tem.GcTemMnsCSobi + "," +
                      "          " + Tem.GcTemMnyInitGum + "," +
                      "          " + Tem.GcTemMnyInGum + "," +
                      "          " + Tem.GcTemMnyPlsInGum + "," +
                      "          " + Tem.GcTemMnyMnsInGum + "," +
                      "          " + Tem.GcTemMnyDpsGum + "," +
                      "          " + Tem.GcTemMnyDps1Gum + "," +
                      "          " + Tem.GiTemMnyDps1ChtNo + "," +
                      "          '" + fsSqlText(Tem.GsTemMnyDps1WrtDate) + "'," +
                      "          '" + fsSqlText(Tem.GsTemMnyDps1WrtTime) + "'," +
                      "          " + Tem.GcTemMnyDps2Gum + "," +
                      "          " + Tem.GiTemMnyDps2ChtNo + "," +
                      "          '" + fsSqlText(Tem.GsTemMnyDps2WrtDate) + "'," +
                      "          '" + fsSqlText(Tem.GsTemMnyDps2WrtTime) + "'," +
                      "          " + Tem.GcTemMnyDps3Gum + "," +
                      "          " + Tem.GiTemMnyDps3ChtNo + "," +
                      "          '" + fsSqlText(Tem.GsTemMnyDps3WrtDate) + "'," +
                      "          '" + fsSqlText(Tem.GsTemMnyDps3WrtTime) + "'," +
                      "          " + Tem.GcTemMnyDps4Gum + "," +
                      "          " + Tem.GiTemMnyDps4ChtNo + "," +
                      "          '" + fsSqlText(Tem.GsTemMnyDps4WrtDate) + "'," +
                      "          '" + fsSqlText(Tem.GsTemMnyDps4WrtTime) + "'," +
                      "          " + Tem.GcTemMnyDps5Gum + "," +
                      "          " + Tem.GiTemMnyDps5ChtNo + "," +
                      "          '" + fsSqlText(Tem.GsTemMnyDps5WrtDate) + "'," +
                      "          '" + fsSqlText(Tem.GsTemMnyDps5WrtTime) + "'," +
                      "          " + Tem.GcTemMnyDpsxGum + "," +
                      "          " + Tem.GcTemMnyJkpGum + "," +
                      "          " + Tem.GcTemMnyJkp1Gum + "," +
                      "          " + Tem.GiTemMnyJkp1ChtNo + "," +
                      "          " + Tem.GcTemMnyJkp1TrsKey + "," +
                      "          '" + fsSqlText(Tem.GsTemMnyJkp1WrtDate) + "'," +
                      "          '" + fsSqlText(Tem.GsTemMnyJkp1WrtTime) + "'," +
                      "          " + Tem.GcTemMnyJkp2Gum + "," +
                      "          " + Tem.GiTemMnyJkp2ChtNo + "," +
                      "          " + Tem.GcTemMnyJkp2TrsKey + "," +
                      "          '" + fsSqlText(Tem.GsTemMnyJkp2WrtDate) + "'," +
                      "          '" + fsSqlText(Tem.GsTemMnyJkp2WrtTime) + "'," +
                      "          " + Tem.GcTemMnyJkp3Gum + "," +
                      "          " + Tem.GiTemMnyJkp3ChtNo + "," +
                      "          " + Tem.GcTemMnyJkp3TrsKey + "," +
                      "          '" + fsSqlText(Tem.GsTemMnyJkp3WrtDate) + "'," +
                      "          '" + fsSqlText(Tem.GsTemMnyJkp3WrtTime) + "'," +
                      "          " + Tem.GcTemMnyJkp4Gum + "," +
                      "          " + Tem.GiTemMnyJkp4ChtNo + "," +
                      "          " + Tem.GcTemMnyJkp4TrsKey + "," +
                      "          '" + fsSqlText(Tem.GsTemMnyJkp4WrtDate) + "'," +
                      "          '" + fsSqlText(Tem.GsTemMnyJkp4WrtTime) + "'," +
                      "          " + Tem.GcTemMnyJkp5Gum + "," +
                      "          " + Tem.GiTemMnyJkp5ChtNo + "," +
                      "          " + Tem.GcTemMnyJkp5TrsKey + "," +
                      "          '" + fsSqlText(Tem.GsTemMnyJkp5WrtDate) + "'," +
                      "          '" + fsSqlText(Tem.GsTemMnyJkp5WrtTime) + "'," +
                      "          " + Tem.GcTemMnyJkpxGum + "," +
                      "          " + Tem.GcTemMnyNowGum + "," +
                      "          " + Tem.GcTemMnyInpGum + "," +
                      "          " + Tem.GcTemMnyRmdGum + "," +
                      "          " + Tem.GcTemGum01 + "," +
                      "          " + Tem.GcTemGum02 + "," +
                      "          " + Tem.GcTemGum03 + "," +
                      "          " + Tem.GcTemGum04 + "," +
                      "          " + Tem.GcTemGum05 + "," +
                      "          " + Tem.GcTemGum06 + "," +
                      "          " + Tem.GcTemGum07 + "," +
                      "          " + Tem.GcTemGum08 + "," +
                      "          " + Tem.GcTemGum09 + "," +
                      "          " + Tem.GcTemGum10 + "," +
                      "          '" + fsSqlText(Tem.GtTemText1) + "'," +
                      "          '" + fsSqlText(Tem.GtTemText2) + "'," +
                      "          '" + fsSqlText(Tem.GtTemText3) + "'," +
                      "          '" + fsSqlText(Tem.GtTemText4) + "'," +
                      "          '" + fsSqlText(Tem.GtTemText5) + "'," +
                      "          '" + fsSqlText(Tem.GsTemBigo) + "'," +
                      "          '" + fsSqlText(Tem.GsTemStDate) + "'," +
                      "          '" + fsSqlText(Tem.GsTemStTime) + "'," +
                      "          '" + fsSqlText(Tem.GsTemWrtDate) + "'," +
                      "          '" + fsSqlText(Tem.GsTemWrtTime) + "'," +
                      "          " + Tem.GiTemJunsong + "," +
                      "          " + Tem.GiTemSss1 + "," +
                      "          " + Tem.GiTemSss2 + "," +
                      "          " + Tem.GiTemSss3 + "," +
                      "          " + Tem.GiTemSss4 + "," +
                      "          " + Tem.GiTemSss5 + "," +
                      "          " + Tem.GiTemSss6 + "," +
                      "          " + Tem.GiTemSss7 + "," +
                      "          " + Tem.GiTemSss8 + "," +
                      "          " + Tem.GiTemSss9 + "," +
                      "          " + Tem.GiTemSss10 +
                      "          ) ";

            // Year, month and day act as the required date of the row. If any of the three is 0,
            // the statement is built but never sent, no exception is raised, and
            // Ado.GobjRecAffected keeps whatever it held before. For example, with Year and Month
            // set but Day left at 0, nothing is written and the caller gets no sign of it.
            if (Tem.GiTemYear != 0 && Tem.GiTemMon != 0 && Tem.GiTemDay != 0)
            {
                // Runs the INSERT on the shared connection GAdoCon1 with ADO's Connection.Execute.
                // The number of affected rows is stored in Ado.GobjRecAffected, and is 1 for this
                // single-row insert when it succeeds. Any provider error, such as a column count
                // or type mismatch, surfaces as a COM exception that is not caught here and passes
                // to the caller.
                Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            }
        }

        /// <summary>
        /// Computes the next TmdChtNo for the day held in Tmd.GiTmdYear, GiTmdMon and GiTmdDay and
        /// stores it in Tmd.GiTmdChtNo. Numbering is per day: the query only looks at rows of that
        /// same day, so each day has its own sequence. It reads the current maximum rather than
        /// counting rows, so numbers missing below the maximum are not reused.
        /// </summary>
        private static void ftFindNoTemDepsCs()
        {
            // Holds the row count reported by the recordset, used only to choose between
            // incrementing the maximum and starting at 1.
            int Mi_Cnt;

            // Overwrites the class-level fStrSQL, which the caller then rebuilds as its INSERT, so
            // this method must complete before that statement is built. The date parts are
            // concatenated as bare numbers, so the WHERE matches rows whose TmdYear, TmdMon and
            // TmdDay equal the current Tmd values exactly. The alias keeps the result column named
            // TmdChtNo so it can be read by that name below.
            fStrSQL = " Select  Max(TmdChtNo) As TmdChtNo " +
                      " from    TemDepsCs " +
                      " Where   TmdYear=" + Tmd.GiTmdYear +
                      "    And   TmdMon=" + Tmd.GiTmdMon +
                      "    And   TmdDay=" + Tmd.GiTmdDay + " ";

            // Opens the shared recordset GAdoRst1 on GAdoCon1 with the text that Com.gsSQL returns
            // for this query. A keyset cursor is used because it lets RecordCount report an actual
            // count; a forward-only cursor would report -1 and send the check below to the else
            // branch. The read-only lock is enough because the recordset is only read here.
            // GAdoRst1 must be closed when this runs, as ADO raises an error when Open is called
            // on a recordset that is already open.
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1),
                      Ado.GAdoCon1,
                      CursorTypeEnum.adOpenKeyset,
                      LockTypeEnum.adLockReadOnly,
                      0);

            // Under standard SQL, a Max query without GROUP BY yields exactly one row even when
            // the day has no rows yet. In that case the single field holds NULL; the recordset is
            // not empty.
            Mi_Cnt = Ado.GAdoRst1.RecordCount;

            // When at least one result row is present, the next number is derived from the
            // maximum; the else branch covers a recordset reporting no rows.
            if (Mi_Cnt >= 1)
            {
                // Reads the aliased maximum, turns it into text and passes it through
                // Str.goGetNullValue before adding 1. Example: if the day already holds TmdChtNo
                // values 1, 2 and 5, the maximum is 5 and the new row gets 6, while 3 and 4 stay
                // unused. For a day with no rows, Value is DBNull, whose ToString gives an empty
                // string, and the number then rests on what goGetNullValue returns for that input.
                Tmd.GiTmdChtNo = Str.goGetNullValue(Ado.GAdoRst1.Fields["TmdChtNo"].Value.ToString()) + 1;
            }
            else
            {
                // Starts the day's sequence at 1 when the recordset reports no rows at all.
                Tmd.GiTmdChtNo = 1;
            }

            // Closes GAdoRst1 so the next user of the shared recordset can call Open on it. The
            // computed number is already copied into Tmd.GiTmdChtNo, so nothing more is read from
            // the recordset after this.
            Ado.GAdoRst1.Close();
        }

        /// <summary>
        /// Inserts one TemDepsCs row from the static Tmd fields after giving it its number. The
        /// order inside is fixed: ftFindNoTemDepsCs sets Tmd.GiTmdChtNo using fStrSQL and GAdoRst1,
        /// and only then is fStrSQL rebuilt as the INSERT carrying that number. Callers fill every
        /// other Tmd field beforehand, and the insert is skipped without notice when the date is
        /// incomplete.
        /// </summary>
        public static void gtWriteTemDepsCs()
        {
            // Must stay before the statement is built, because GiTmdChtNo is concatenated into the
            // Values list. Moved after it, the insert would carry whatever number Tmd held from
            // before. It also runs when the date is incomplete, querying with 0 in the missing
            // parts, and its result then goes into no insert.
            ftFindNoTemDepsCs();

            // Columns and values pair by position, as for TemDataCs: twenty-two column names are
            // matched by twenty-two expressions, ending with GiTmdSss10 without a trailing comma.
            // Date, time and Bigo text pass through fsSqlText inside quotes, while PsnKey, Gum,
            // Term and the Sss fields are concatenated as bare numbers. Any change to one list
            // must be mirrored at the same position in the other.
            fStrSQL = " Insert  into TemDepsCs (" +
                      "          TmdYear," +
                      "          TmdMon," +
                      "          TmdDay," +
                      "          TmdDate," +
                      "          TmdChtNo," +
                      "          TmdPosNo," +
                      "          TmdPsnKey," +
                      "          TmdGum," +
                      "          TmdBigo," +
                      "          TmdWrtDate," +
                      "          TmdWrtTime," +
                      "          TmdTerm," +
                      "          TmdSss1," +
                      "          TmdSss2," +
                      "          TmdSss3," +
                      "          TmdSss4," +
                      "          TmdSss5," +
                      "          TmdSss6," +
                      "          TmdSss7," +
                      "          TmdSss8," +
                      "          TmdSss9," +
                      "          TmdSss10" +
                      "          )" +
                      "  Values " +
                      " (" +
                      "          " + Tmd.GiTmdYear + "," +
                      "          " + Tmd.GiTmdMon + "," +
                      "          " + Tmd.GiTmdDay + "," +
                      "          '" + fsSqlText(Tmd.GsTmdDate) + "'," +
                      "          " + Tmd.GiTmdChtNo + "," +
                      "          " + Tmd.GiTmdPosNo + "," +
                      "          " + Tmd.GcTmdPsnKey + "," +
                      "          " + Tmd.GcTmdGum + "," +
                      "          '" + fsSqlText(Tmd.GsTmdBigo) + "'," +
                      "          '" + fsSqlText(Tmd.GsTmdWrtDate) + "'," +
                      "          '" + fsSqlText(Tmd.GsTmdWrtTime) + "'," +
                      "          " + Tmd.GiTmdTerm + "," +
                      "          " + Tmd.GiTmdSss1 + "," +
                      "          " + Tmd.GiTmdSss2 + "," +
                      "          " + Tmd.GiTmdSss3 + "," +
                      "          " + Tmd.GiTmdSss4 + "," +
                      "         " + Tmd.GiTmdSss5 + "," +
                      "          " + Tmd.GiTmdSss6 + "," +
                      "          " + Tmd.GiTmdSss7 + "," +
                      "          " + Tmd.GiTmdSss8 + "," +
                      "          " + Tmd.GiTmdSss9 + "," +
                      "          " + Tmd.GiTmdSss10 +
                      "          ) ";

            // Same date guard as for TemDataCs: a zero year, month or day skips the write without
            // error, even though a number was already computed for the row.
            if (Tmd.GiTmdYear != 0 && Tmd.GiTmdMon != 0 && Tmd.GiTmdDay != 0)
            {
                // Executes on the shared connection. The affected row count goes to
                // Ado.GobjRecAffected, and provider errors reach the caller as uncaught COM
                // exceptions.
                Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            }
        }

        /// <summary>
        /// Computes the next TjkChtNo for the day held in Tjk.GiTjkYear, GiTjkMon and GiTjkDay,
        /// with the same steps as ftFindNoTemDepsCs. It takes the highest number already stored for
        /// that day in TemJikpCs and adds 1, or uses 1 when the recordset reports no rows. The
        /// result is left in Tjk.GiTjkChtNo.
        /// </summary>
        private static void ftFindNoTemJikpCs()
        {
            // Row count of the Max query; with a keyset cursor this reports the single aggregate
            // row.
            int Mi_Cnt;

            // Filters on the Tjk date parts only, so each day of TemJikpCs has its own numbering,
            // and the alias lets the field be read by the name TjkChtNo. The shared fStrSQL is
            // overwritten here, so any statement a caller had built there before calling is
            // replaced.
            fStrSQL = " Select  Max(TjkChtNo) As TjkChtNo " +
                      " from    TemJikpCs " +
                      " Where   TjkYear=" + Tjk.GiTjkYear +
                      "    And   TjkMon=" + Tjk.GiTjkMon +
                      "    And   TjkDay=" + Tjk.GiTjkDay + " ";

            // Opened the same way as in ftFindNoTemDepsCs: the keyset cursor makes RecordCount a
            // real count, and GAdoRst1 must not already be open when this runs.
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1),
                      Ado.GAdoCon1,
                      CursorTypeEnum.adOpenKeyset,
                      LockTypeEnum.adLockReadOnly,
                      0);

            // Under standard SQL the aggregate returns one row even for a day with no TemJikpCs
            // rows, and that row holds NULL in TjkChtNo.
            Mi_Cnt = Ado.GAdoRst1.RecordCount;

            // Chooses between continuing the day's sequence from its maximum and starting it at 1.
            if (Mi_Cnt >= 1)
            {
                // Example: with TjkChtNo values 3 and 7 stored for the day, the maximum 7 yields
                // 8. The field text goes through Str.goGetNullValue before the addition. For a day
                // without rows, that call receives the empty text that DBNull.ToString gives.
                Tjk.GiTjkChtNo = Str.goGetNullValue(Ado.GAdoRst1.Fields["TjkChtNo"].Value.ToString()) + 1;
            }
            else
            {
                // Starts the sequence at 1 when the recordset reports no rows.
                Tjk.GiTjkChtNo = 1;
            }

            // Releases the shared recordset so that the next query using GAdoRst1 can open it
            // again.
            Ado.GAdoRst1.Close();
        }
    }
}
