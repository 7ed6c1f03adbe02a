/*
 * Counts today's undeleted WatChitCs rows, and works out unit prices, amounts and price
 * differences for goods, handing the results back through ref parameters. The count query is built
 * in the static fStrSQL field and read through the shared Ado.GAdoRst1 recordset, which is closed
 * again before returning so other callers can reopen it. The price routines keep no state of their
 * own. iSel picks which stored price is used, and zero stored prices fall back to the previous
 * tier.
 */
using System.Linq;

namespace MS
{
    class Chf
    {

        /// <summary>
        /// Holds the SQL text most recently built by this class.
        /// </summary>
        static string fStrSQL;
        
        public static int giWatChitCount_Cs()
        {
            int giWatChitCount_CsRet = 0;

            int iRc, iCount;
            int iYear, iMon, iDay;

            iYear = Com.GiNowYear;
            iMon = Com.GiNowMon;
            iDay = Com.GiNowDay;

            // The date parts are concatenated as plain integers, and WctDelt=0 leaves out deleted
            // rows.
            fStrSQL = " Select  Count(WctChtNo) As WctChtCount "
                   + " from    WatChitCs "
                   + " Where   WctYear=" + iYear
                   + "    And   WctMon=" + iMon
                   + "    And   WctDay=" + iDay
                   + "    And   WctDelt=0 ";

            // A keyset cursor is used because ADO fills RecordCount for it, while a forward-only
            // cursor reports -1.
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            iCount = Ado.GAdoRst1.RecordCount;
            // A COUNT query returns one row, so the result is read only when that row is present;
            // otherwise the method returns 0.
            if (iCount >= 1)
            {
                giWatChitCount_CsRet = Str.giGetNullValue(Ado.GAdoRst1.Fields["WctChtCount"].Value.ToString());      
            }
            Ado.GAdoRst1.Close();

            return giWatChitCount_CsRet;


        }


        /// <summary>
        /// Sets the unit price, then the amount as Su times that price, then the difference as
        /// amount minus Hab. Example with iSel 0, Hab 1000, YsIrt 10, Su 4: 1000*10/100 = 100, so
        /// 1100/4 gives a price of 275, an amount of 1100 and a difference of 100.
        /// </summary>
        public static void gtComputeMipGdsIik(ref decimal fcMcgPDanga, ref decimal fcMcgPanme, ref decimal fcMcgIik, 
                                              decimal fcMcgSu, decimal fcMcgHab, decimal fcMcgGdsMech1,
                                              decimal fcMcgGdsMech2, decimal fcMcgGdsYsIrt, int iSel)
        {
            decimal lcWork;
            decimal lcPDanga;

            lcPDanga = fcMcgGdsMech1;
            if (iSel == 1 && (fcMcgGdsMech1 != 0))
            {
                lcPDanga = fcMcgGdsMech1;
            }

            // When iSel is 2 but Mech2 is zero, the Mech1 default from above stays in place.
            if (iSel == 2 && (fcMcgGdsMech2 != 0))
            {
                lcPDanga = fcMcgGdsMech2;
            }
            
            if (iSel == 0 && (fcMcgGdsYsIrt > 0))
            {
                lcWork = Vlu.gcMul(fcMcgHab, fcMcgGdsYsIrt);
                lcWork = Vlu.gcDiv(lcWork, 100, 1);
                lcWork = Vlu.gcAdd(fcMcgHab, lcWork);
                lcPDanga = Vlu.gcDiv(lcWork, fcMcgSu, 1);
            }

            fcMcgPDanga = lcPDanga;
            fcMcgPanme = Vlu.gcMul(fcMcgSu, fcMcgPDanga, 1);
            fcMcgIik = Vlu.gcSub(fcMcgPanme, fcMcgHab, 1);


         }


        /// <summary>
        /// The difference here is Hab minus the amount, and the iSel 0 branch discounts Hab by the
        /// rate. Example with Hab 1000, YsIrt 10, Su 4: 900/4 gives a price of 225, an amount of
        /// 900 and a difference of 100.
        /// </summary>
        public static void gtComputeMchGdsIik(ref decimal fcMcgWDanga, ref decimal fcMcgWonga, ref decimal fcMcgIik,
                                              decimal fcMcgSu, decimal fcMcgDanga, decimal fcMcgHab, 
                                              decimal fcMcgGdsDanga1, decimal fcMcgGdsDanga2, decimal fcMcgGdsMech1, 
                                              decimal fcMcgGdsYsIrt, int iSel)
        {
            decimal lcWork;

            fcMcgWDanga = fcMcgGdsDanga1;
            // Danga2 replaces the default only when the Com.GiGdsDcDanIik setting is 0, Danga is
            // below Mech1 and Danga2 is set. An iSel choice below can still override it.
            if (Com.GiGdsDcDanIik == 0 && (fcMcgDanga < fcMcgGdsMech1) && fcMcgGdsDanga2 != 0)
            {
                fcMcgWDanga = fcMcgGdsDanga2;
            }

            if (iSel == 1 && (fcMcgGdsDanga1 != 0))
            {
                fcMcgWDanga = fcMcgGdsDanga1;
            }

            if (iSel == 2 && (fcMcgGdsDanga2 != 0))
            {
                fcMcgWDanga = fcMcgGdsDanga2;
            }
            
            if (iSel == 0 && (fcMcgGdsYsIrt > 0))
            {
                lcWork = Vlu.gcMul(fcMcgHab, fcMcgGdsYsIrt);
                lcWork = Vlu.gcDiv(lcWork, 100, 1);
                lcWork = Vlu.gcSub(fcMcgHab, lcWork);
                fcMcgWDanga = Vlu.gcDiv(lcWork, fcMcgSu);
            }

            fcMcgWonga = Vlu.gcMul(fcMcgSu, fcMcgWDanga, 1);
            fcMcgIik = Vlu.gcSub(fcMcgHab, fcMcgWonga, 1);

        }

        public static void gtComputeMipGdsChaek(ref decimal fcMcgChaek, ref int fiMcgChaekChk, decimal fcMcgSu, decimal fcMcgDanga,
                                         decimal fcMcgGdsDanga1, decimal fcMcgGdsDanga2, decimal fcMcgGdsDanga3 )
        {

            //'판매시 가격을 구함

            decimal fcGdsMech1 = fcMcgGdsDanga1;
            decimal fcGdsMech2 = fcMcgGdsDanga2;
            decimal fcGdsMech3 = fcMcgGdsDanga3;

            // Zero tiers fall back to the tier above them. Example: with Danga1 120, Danga2 100
            // and Danga3 0, the third threshold becomes 100.
            if (fcGdsMech2 == 0) fcGdsMech2 = fcGdsMech1;
            if (fcGdsMech3 == 0) fcGdsMech3 = fcGdsMech2;

            fcMcgChaek = 0;
            fiMcgChaekChk = 0;

            // A price above the top tier gives a positive difference times Su and flag 1. A price
            // below tier 2 gives a negative one and flag 2, or flag 3 if it is also below tier 3.
            if (fcMcgDanga > fcGdsMech1)
            {
                fcMcgChaek = Vlu.gcMul(Vlu.gcSub(fcMcgDanga, fcGdsMech1, 0), fcMcgSu, 0);
                fiMcgChaekChk = 1;
                return;
            }
           
            if (fcMcgDanga < fcGdsMech2)
            {
                fcMcgChaek = Vlu.gcMul(Vlu.gcSub(fcMcgDanga, fcGdsMech2, 0), fcMcgSu, 0);
                fiMcgChaekChk = 2;
                if (fcMcgDanga < fcGdsMech3)
                {
                    fiMcgChaekChk = 3;
                }

            }


        }

        public static void gtComputeMchGdsChaek(ref decimal fcMcgChaek, ref int fiMcgChaekChk, 
                                                decimal fcMcgSu, decimal fcMcgDanga,
                                                decimal fcMcgGdsMech1, decimal fcMcgGdsMech2, decimal fcMcgGdsMech3)
        {
            //'구입시 가격을 구함

             decimal fcGdsMech1 = fcMcgGdsMech1;
             decimal fcGdsMech2 = fcMcgGdsMech2;
             decimal fcGdsMech3 = fcMcgGdsMech3;

            if (fcGdsMech2 == 0) fcGdsMech2 = fcGdsMech1;
            if (fcGdsMech3 == 0) fcGdsMech3 = fcGdsMech2;

            fcMcgChaek = 0;
            fiMcgChaekChk = 0;

            

            // The low side is tested first, so when Danga is both below tier 2 and above tier 1,
            // flag 2 or 3 wins over flag 1.
            if ( fcMcgDanga < fcGdsMech2)
            {
                fcMcgChaek =  Vlu.gcMul(Vlu.gcSub(fcMcgDanga, fcGdsMech2, 1), fcMcgSu, 0);
                fiMcgChaekChk = 2;
                if (fcMcgDanga < fcGdsMech3)
                {
                    fiMcgChaekChk = 3;
                    return;
                }

            }
           else if  (fcMcgDanga > fcGdsMech1) 
           {
                fcMcgChaek = Vlu.gcMul(Vlu.gcSub(fcMcgDanga, fcGdsMech1, 1), fcMcgSu, 0);
                fiMcgChaekChk = 1;
           }


        }





    }
}
