/*
 * Applies a coupon discount to the sale lines held in Pan's parallel arrays, which are indexed 1
 * to 210. gtSleCoupCompute marks each line whose goods key fiSleCoupGdsSeek finds in the Slw
 * coupon goods list and totals those lines' quantity and amount. It then checks the Slw point
 * thresholds, spreads the new total over the marked lines by one common ratio, and copies the
 * results into the later price stages. The totals are static, so they keep the last run's values
 * until the next call resets them.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace MS
{
	class Slc
	{
		public static decimal GcSleCoupTotSu;
		public static decimal GcSleCoupTotDanga;
		public static decimal GcSleCoupTotHab;
		public static decimal GcSleCoupComHab;
		public static decimal GcSleCoupPanHab;
		public static decimal GcSleCoupPanDc;
		/// <summary>
		/// Set to 1 for each line in the current coupon run; index 0 is never touched because the
		/// loops run from 1 to 210.
		/// </summary>
		public static int[] GiSleCoupSelt = new int[(210 + 1)];

        /// <summary>
        /// cSlcKey is written to every matched line before any threshold check, so those keys and
        /// the zeroed coupon amounts stay written even when a later check returns early.
        /// </summary>
        public static void gtSleCoupCompute(decimal cSlcKey)
        {
            //쿠폰선택여부
            if (St5.GiSleCoupSelt != 1)
            {
                return;
            }
            GcSleCoupTotSu = 0;
            GcSleCoupTotDanga = 0;
            GcSleCoupTotHab = 0;
            GcSleCoupComHab = 0;
            GcSleCoupPanHab = 0;
            GcSleCoupPanDc = 0;

            int jLn = 0;
            int iCnt = 0;

            //대상상품 조회
            for (int i = 1; i <= 210; i++)
            {
                GiSleCoupSelt[i] = 0;
                if ((Pan.GcSprGdsKey[i] != 0) && (fiSleCoupGdsSeek(Pan.GcSprGdsKey[i]) != 0))
                {
                    GiSleCoupSelt[i] = 1;
                    jLn = i;
                    iCnt = iCnt + 1;
                    GcSleCoupTotSu += Pan.GcSprSu[i];
                    GcSleCoupTotHab += Pan.GcSprSlcHab[i];
                    Pan.GcSprSleCoupKey[i] = cSlcKey;
                    Pan.GcSprSleCoupGdsAmt[i] = 0;
                    Pan.GcSprSleCoupGdsComp[i] = 0;
                }
            }

            if (iCnt == 0)
            {
                return;
            }
            // Average unit price of the matched lines.
            GcSleCoupTotDanga = Vlu.gcDiv(GcSleCoupTotHab, GcSleCoupTotSu, 1, 1);
            // 누적포인트 체크    : 오늘 누적 승인임으로 무조건 실행시킴 : 이전 누적 + 이번건 >= 판촉관리 최소 포인트
            if (Pan.GcTotHabCmg < Slw.GcSlcTotPanme)
            {
                return;
            }

            // 쿠폰 잔여 포인트 체크
            if (Slw.GcSltRmdPoint < 0)
            {
                return;
            }
            // Takes GcSlcTotDc percent of the matched total, rounds it by dividing and multiplying
            // by 10, and subtracts it from the total; the result is then capped by the remaining
            // points. Example: a total of 10000 at 20 percent gives 2000, leaving 8000, or 5000 if
            // only 5000 points remain.
            GcSleCoupComHab = Vlu.gcMul(GcSleCoupTotHab, Slw.GcSlcTotDc);
            GcSleCoupComHab = Vlu.gcDiv(GcSleCoupComHab, 100, 1, 1);
            GcSleCoupComHab = Vlu.gcDiv(GcSleCoupComHab, 10, 1, 1);
            GcSleCoupComHab = Vlu.gcMul(GcSleCoupComHab, 10, 1);
            GcSleCoupComHab = Vlu.gcSub(GcSleCoupTotHab, GcSleCoupComHab, 1);
            if (GcSleCoupComHab > Slw.GcSltRmdPoint)
            {
                GcSleCoupComHab = Slw.GcSltRmdPoint;
            }
            // With the capped example, 10000 - 5000 = 5000, so the ratio below is 0.5, and each
            // matched line is scaled by that ratio.
            GcSleCoupPanHab = GcSleCoupTotHab - GcSleCoupComHab;
            GcSleCoupPanDc = Vlu.gcDiv(GcSleCoupPanHab, GcSleCoupTotHab, -1);
            // A ratio of one would change nothing, so the lines are left as they are.
            if (GcSleCoupTotHab == GcSleCoupPanHab)
            {
                return;
            }
            decimal gcWickSprHab;
            gcWickSprHab = 0;
            // 상품별 에누리 처리
            for (int i = 1; i <= 210; i++)
            {
                if (GiSleCoupSelt[i] == 1)
                {
                    Slw.GiSleWorkDisp[i] = 1;
                    Pan.GcSprSlcHab[i] = Vlu.gcMul(Pan.GcSprSlcHab[i], GcSleCoupPanDc, 1);
                    Pan.GcSprSlcDanga[i] = Vlu.gcDiv(Pan.GcSprSlcHab[i], Pan.GcSprSu[i], 1, 1);
                    gcWickSprHab += Pan.GcSprSlcHab[i];
                    // 소수점 이하 오차 처리
                    decimal y;
                    // The running sum already includes this line, so at jLn, the last matched
                    // line, y is the whole rounding gap between the scaled lines and
                    // GcSleCoupPanHab.
                    y = GcSleCoupPanHab - gcWickSprHab;
                    if (i == jLn && y != 0)
                    {
                        Pan.GcSprSlcHab[i] += y;
                    }
                    // The coupon result becomes the line's current price and is copied into the
                    // Cmg and Slr stages.
                    Pan.GcSprDanga[i] = Pan.GcSprSlcDanga[i];
                    Pan.GcSprHab[i] = Pan.GcSprSlcHab[i];
                    Pan.GcSprSleCoupGdsAmt[i] = GcSleCoupTotSu;
                    Pan.GcSprSleCoupGdsComp[i] = GcSleCoupComHab;
                    Pan.GcSprCmgDanga[i] = Pan.GcSprDanga[i];
                    Pan.GcSprCmgHab[i] = Pan.GcSprHab[i];
                    Pan.GcSprSlrDanga[i] = Pan.GcSprDanga[i];
                    Pan.GcSprSlrHab[i] = Pan.GcSprHab[i];
                }
            }
        }

        public static int fiSleCoupGdsSeek(decimal cGdsKey)
        {
            int result = 0;

            // Returns the 1-based position of the key in the coupon goods list, or 0 when the list
            // is empty or the key is absent; the caller treats 0 as not found.
            if (Slw.GiSleCoupGdsCnt != 0)
            {
                for (int x = 1; x <= Slw.GiSleCoupGdsCnt; x++)
                {
                    if (cGdsKey == Slw.GcSleCoupGdsKey[x])
                    {
                        result = x;
                        break;
                    }
                }
            }
            return result;
        }
	}
}
