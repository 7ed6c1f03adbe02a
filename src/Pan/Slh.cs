/*
 * Static helper over the sale line arrays in Pan, whose slots run from 1 to 210. gtCmsGodsCompute
 * gathers every slot whose goods key matches a given key. It lowers their combined amount by
 * quantity times cSetDcHab and steps the result to tens. It then spreads the new total back over
 * those slots at one common unit price, copying it into several parallel price and amount arrays.
 * The Gc fields keep the last run's totals. giCmsGodsDuplicate reports whether a barcode already
 * sits on an occupied slot.
 */
using System.Windows.Forms;

namespace MS
{
    class Slh
    {
        /// <summary>
        /// Match flags from the last gtCmsGodsCompute run; size 211 lets indices 1 to 210 line up
        /// with the Pan slots, and index 0 is not used.
        /// </summary>
        public static int[] GiCmsGodsSelt = new int[211];
        public static decimal GcCmsGodsTotSu;
        public static decimal GcCmsGodsTotDanga;
        public static decimal GcCmsGodsTotHab;
        public static decimal GcCmsGodsSetSu;
        public static decimal GcCmsGodsSetHab;
        public static decimal GcCmsGodsComHab;
        public static decimal GcCmsGodsPanDanga;
        public static decimal GcCmsGodsPanHab;

        /// <summary>
        /// iLn is the line that receives the summary quantity and discount amount; nothing runs
        /// unless St5.GiSleHcmsSelt is 1.
        /// </summary>
        public static void gtCmsGodsCompute(int iLn, decimal cWrkGdsKey, decimal cSetDcHab)
        {
            if (MS.St5.GiSleHcmsSelt != 1)
            {
                return;
            }

            GcCmsGodsTotSu = 0;
            GcCmsGodsTotDanga = 0;
            GcCmsGodsTotHab = 0;
            GcCmsGodsSetSu = 0;
            GcCmsGodsSetHab = 0;
            GcCmsGodsComHab = 0;
            GcCmsGodsPanDanga = 0;
            GcCmsGodsPanHab = 0;

            // Cleared before the scan, so any early return leaves line iLn with a zero summary.
            Pan.GcSprCmsGodsGdsAmt[iLn] = 0;
            Pan.GcSprCmsGodsGdsComp[iLn] = 0;

            int j = 0;
            int iCmhGdsCnt = 0;

            for (int i = 1; i <= 210; i++)
            {
                GiCmsGodsSelt[i] = 0;
                if (cWrkGdsKey == Pan.GcSprGdsKey[i])
                {
                    GiCmsGodsSelt[i] = 1;
                    // j ends as the highest matching slot, which later absorbs the rounding
                    // residue.
                    j = i;
                    iCmhGdsCnt++;
                    GcCmsGodsTotSu = GcCmsGodsTotSu + Pan.GcSprSu[i];
                    GcCmsGodsTotHab = GcCmsGodsTotHab + Pan.GcSprSlaHab[i];
                    Pan.GcSprCmsGodsGdsAmt[i] = 0;
                    Pan.GcSprCmsGodsGdsComp[i] = 0;
                }
            }

            if (iCmhGdsCnt == 0)
            {
                return;
            }

            GcCmsGodsTotDanga = Vlu.gcDiv(GcCmsGodsTotHab, GcCmsGodsTotSu, 1, 1);

            // Matched quantities that sum to zero return before any slot is repriced, because the
            // new unit price below divides by this total.
            if (GcCmsGodsTotSu == 0)
            {
                return;
            }

            GcCmsGodsSetSu = GcCmsGodsTotSu;
            GcCmsGodsSetHab = GcCmsGodsTotHab;

            // Example: quantities 2 and 1, amounts 3000 and 1500, cSetDcHab 1000 gives 4500 - 3 x
            // 1000 = 1500. The divide and multiply by 10 then puts the result on a tens step, and
            // Vlu.gcDiv decides how the last digit is dropped.
            GcCmsGodsComHab = Vlu.gcSub(GcCmsGodsSetHab, Vlu.gcMul(GcCmsGodsSetSu, cSetDcHab, 1), 1);
            GcCmsGodsComHab = Vlu.gcDiv(GcCmsGodsComHab, 10, 1, 1);
            GcCmsGodsComHab = Vlu.gcMul(GcCmsGodsComHab, 10, 1);
            // The reduced amount may not have the opposite sign to the quantity, so a discount
            // larger than the amount gives 0 rather than a refund-like value.
            if ((GcCmsGodsSetSu > 0) && (GcCmsGodsComHab < 0))
            {
                GcCmsGodsComHab = 0;
            }
            else if ((GcCmsGodsSetSu < 0) && (GcCmsGodsComHab > 0))
            {
                GcCmsGodsComHab = 0;
            }

            // GcCmsGodsSetHab equals GcCmsGodsTotHab here, so the new total equals
            // GcCmsGodsComHab; in the example, 1500 over 3 units gives a unit price of 500.
            GcCmsGodsPanHab = (GcCmsGodsTotHab - GcCmsGodsSetHab) + GcCmsGodsComHab;
            GcCmsGodsPanDanga = Vlu.gcDiv(GcCmsGodsPanHab, GcCmsGodsTotSu, 1, 1);

            // If the new total equals the old one, for example cSetDcHab 0 with a total already in
            // tens, the slots keep their prices.
            if (GcCmsGodsTotHab == GcCmsGodsPanHab)
            {
                return;
            }

            // Records on line iLn the quantity and the amount taken off (old total minus new); if
            // iLn is itself a matched slot, the loop below overwrites these with the quantity and
            // new total.
            Pan.GcSprCmsGodsGdsAmt[iLn] = Pan.GcSprCmsGodsGdsAmt[iLn] + GcCmsGodsSetSu;
            Pan.GcSprCmsGodsGdsComp[iLn] = Pan.GcSprCmsGodsGdsComp[iLn] + (GcCmsGodsSetHab - GcCmsGodsComHab);

            decimal cSumHab;
            decimal cResHab;
            cSumHab = 0;

            for (int i = 1; i <= 210; i++)
            {
                if (GiCmsGodsSelt[i] == 1)
                {
                    Slw.GiSleWorkDisp[i] = 1;

                    Pan.GcSprCmgDanga[i] = GcCmsGodsPanDanga;
                    Pan.GcSprCmgHab[i] = Vlu.gcMul(Pan.GcSprSu[i], Pan.GcSprCmgDanga[i], 1);

                    cSumHab = cSumHab + Pan.GcSprCmgHab[i];

                    cResHab = GcCmsGodsPanHab - cSumHab;
                    // The last matched slot takes whatever the rounded per-slot amounts miss. For
                    // example, a new total of 1000 over three single units priced at 333 sums to
                    // 999, so slot j gets 334.
                    if ((i == j) && (cResHab != 0))
                    {
                        Pan.GcSprCmgHab[i] = Pan.GcSprCmgHab[i] + cResHab;
                    }

                    // The same price and amount go into the Danga/Hab, Slc and Slr arrays, so all
                    // three views agree.
                    Pan.GcSprDanga[i] = Pan.GcSprCmgDanga[i];
                    Pan.GcSprHab[i] = Pan.GcSprCmgHab[i];

                    Pan.GcSprCmsGodsGdsAmt[i] = GcCmsGodsSetSu;
                    Pan.GcSprCmsGodsGdsComp[i] = GcCmsGodsComHab;

                    Pan.GcSprSlcDanga[i] = Pan.GcSprDanga[i];
                    Pan.GcSprSlcHab[i] = Pan.GcSprHab[i];

                    Pan.GcSprSlrDanga[i] = Pan.GcSprDanga[i];
                    Pan.GcSprSlrHab[i] = Pan.GcSprHab[i];
                }
            }
        }

        /// <summary>
        /// Returns 1 when a slot with a nonzero goods key has a non-empty barcode equal to
        /// sBarcode, and 0 otherwise; an empty sBarcode therefore never counts as a duplicate.
        /// </summary>
        public static int giCmsGodsDuplicate(string sBarcode)
        {
            int iRtnVlu = 0;

            for (int i = 1; i <= 210; i++)
            {
                if (Pan.GcSprGdsKey[i] != 0)
                {
                    if ((Pan.GsSprBarcode[i] != "") && (sBarcode == Pan.GsSprBarcode[i]))
                    {
                        iRtnVlu = 1;
                        break;
                    }
                }
            }
            return iRtnVlu;
        }
    }
}
