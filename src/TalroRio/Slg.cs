/*
 * Applies a bulk price to every sale line that carries one goods key, treating all of those lines
 * as one pool. gtSleGodsCompute marks the matching lines in Pan's 1-to-210 arrays and sums their
 * quantity and original amount. It then decides how many units the deal covers and prices them
 * either at a fixed unit price or at a percentage off. Uncovered units keep the average original
 * price. The new total is spread evenly per unit, the rounding remainder goes to the last matched
 * line, and the result is copied into every later price stage.
 */
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace MS
{
	class Slg
	{
		public static decimal GcSleGodsTotSu;
		public static decimal GcSleGodsTotDanga;
		public static decimal GcSleGodsTotHab;
		public static decimal GcSleGodsSetSu;
		public static decimal GcSleGodsSetHab;
		public static decimal GcSleGodsComHab;
		public static decimal GcSleGodsPanDanga;
		public static decimal GcSleGodsPanHab;
		public static int[] GiSleGodsSelt = new int[(210 + 1)];

        // 상품일괄할인
        public static void gtSleGodsCompute(int iLn, decimal cWrkGdsKey, decimal cSetAmt, decimal cSetPanme, decimal cSetDc, int iSetPNot, decimal cSetPRat)
        {
            //상품일꽐할인선택여부
            if (St5.GiSleGodsSelt != 1)
            {
                return;
            }
            GcSleGodsTotSu = 0;
            GcSleGodsTotDanga = 0;
            GcSleGodsTotHab = 0;
            GcSleGodsSetSu = 0;
            GcSleGodsSetHab = 0;
            GcSleGodsComHab = 0;
            GcSleGodsPanDanga = 0;
            GcSleGodsPanHab = 0;

            int jLn = 0;
            int iCnt = 0;
            for (int i = 1; i <= 210; i++)
            {
                GiSleGodsSelt[i] = 0;
                if (cWrkGdsKey == Pan.GcSprGdsKey[i])
                {
                    GiSleGodsSelt[i] = 1;
                    jLn = i;
                    iCnt += 1;
                    GcSleGodsTotSu += Pan.GcSprSu[i];
                    GcSleGodsTotHab += Pan.GcSprOrgHab[i];
                    Pan.GcSprSleGodsKey[i] = Pan.GcSprSleGodsKey[iLn];
                    Pan.GcSprSleGodsGdsAmt[i] = 0;
                    Pan.GcSprSleGodsGdsComp[i] = 0;
                    Pan.GiSprSleGodsPNot[i] = 0;
                    Pan.GcSprSleGodsPRat[i] = 0;
                }
            }
            if (iCnt == 0)
            {
                return;
            }

            GcSleGodsTotDanga = Vlu.gcDiv(GcSleGodsTotHab, GcSleGodsTotSu, 1, 1);

            decimal wickSetSu;
            wickSetSu = 0;
            // Picks the covered quantity: a cSetAmt of 0 covers all units, and a positive cSetAmt
            // covers at most that many. A cSetAmt of -1, or any other negative, leaves 0, which
            // ends the run. A negative total quantity is used as it is.
            if (GcSleGodsTotSu >= 0)
            {
                if (cSetAmt == 0)
                {
                    wickSetSu = GcSleGodsTotSu;
                }
                if (cSetAmt > 0)
                {
                    if (GcSleGodsTotSu >= cSetAmt)
                    {
                        wickSetSu = cSetAmt;
                    }
                    else
                    {
                        wickSetSu = GcSleGodsTotSu;
                    }
                }
                if (cSetAmt == -1)
                {
                    wickSetSu = 0;
                }
            }
            else
            {
                wickSetSu = GcSleGodsTotSu;
            }
            if (wickSetSu == 0)
            {
                return;
            }
            GcSleGodsSetSu = wickSetSu;
            GcSleGodsSetHab = Vlu.gcMul(GcSleGodsSetSu, GcSleGodsTotDanga, 1);
            // A positive cSetPanme is a fixed price per covered unit; otherwise the covered amount
            // is reduced by cSetDc percent.
            if (cSetPanme > 0)
            {
                GcSleGodsComHab = Vlu.gcMul(GcSleGodsSetSu, cSetPanme, 1);
            }
            else
            {
                GcSleGodsComHab = Vlu.gcMul(GcSleGodsSetHab, cSetDc);
                GcSleGodsComHab = Vlu.gcDiv(GcSleGodsComHab, 100, 1, 1);
                GcSleGodsComHab = Vlu.gcSub(GcSleGodsSetHab, GcSleGodsComHab, 1);
            }
            // Dividing by 10 and multiplying back through Vlu makes the deal amount follow gcDiv's
            // rounding at the tens digit.
            GcSleGodsComHab = Vlu.gcDiv(GcSleGodsComHab, 10, 1, 1);
            GcSleGodsComHab = Vlu.gcMul(GcSleGodsComHab, 10, 1);

            // Example: 5 units worth 5000 average 1000 each. Covering 3 units at 800 gives a set
            // amount of 3000 and a deal amount of 2400, so the new total is 5000 - 3000 + 2400 =
            // 4400 and the unit price is 880.
            GcSleGodsPanHab = GcSleGodsTotHab - GcSleGodsSetHab + GcSleGodsComHab;

            GcSleGodsPanDanga = Vlu.gcDiv(GcSleGodsPanHab, GcSleGodsTotSu, 1, 1);

            // An unchanged total means there is nothing to rewrite.
            if (GcSleGodsTotHab == GcSleGodsPanHab)
            {
                return;
            }

            decimal gcWickSprHab;
            gcWickSprHab = 0;
            // 상품별 일괄 할인 동일상품동시처리
            for (int i = 1; i <= 210; i++)
            {
                if (GiSleGodsSelt[i] == 1)
                {
                    Slw.GiSleWorkDisp[i] = 1;
                    Pan.GcSprSlgDanga[i] = GcSleGodsPanDanga;
                    // Every matched line gets the same unit price, so its amount is quantity times
                    // that price; in the example, a line of 2 units becomes 1760.
                    Pan.GcSprSlgHab[i] = Vlu.gcMul(Pan.GcSprSu[i], Pan.GcSprSlgDanga[i], 1);
                    gcWickSprHab += Pan.GcSprSlgHab[i];
                    //  오차
                    decimal y;
                    // Because the running sum already includes this line, y at jLn, the last
                    // matched line, is the full gap between the per-line amounts and
                    // GcSleGodsPanHab, and only that line absorbs it.
                    y = GcSleGodsPanHab - gcWickSprHab;
                    if (i == jLn && y != 0)
                    {
                        Pan.GcSprSlgHab[i] += y;
                    }
                    Pan.GcSprDanga[i] = Pan.GcSprSlgDanga[i];
                    Pan.GcSprHab[i] = Pan.GcSprSlgHab[i];
                    Pan.GcSprSleGodsGdsAmt[i] = GcSleGodsSetSu;
                    Pan.GcSprSleGodsGdsComp[i] = GcSleGodsComHab;
                    Pan.GiSprSleGodsPNot[i] = iSetPNot;
                    Pan.GcSprSleGodsPRat[i] = cSetPRat;
                    // The result is copied into the Sla, Cmg, Slc and Slr stages.
                    // Slc.gtSleCoupCompute uses the GcSprSlcHab values as its starting amounts, so
                    // a coupon run made after this one builds on these figures.
                    Pan.GcSprSlaDanga[i] = Pan.GcSprDanga[i];
                    Pan.GcSprSlaHab[i] = Pan.GcSprHab[i];
                    Pan.GcSprCmgDanga[i] = Pan.GcSprDanga[i];
                    Pan.GcSprCmgHab[i] = Pan.GcSprHab[i];
                    Pan.GcSprSlcDanga[i] = Pan.GcSprDanga[i];
                    Pan.GcSprSlcHab[i] = Pan.GcSprHab[i];
                    Pan.GcSprSlrDanga[i] = Pan.GcSprDanga[i];
                    Pan.GcSprSlrHab[i] = Pan.GcSprHab[i];
                }
            }
        }
	}
}
