/*
 * Applies special-event promotions to the current sale, which is held as 210 rows (indices 1 to
 * 210) in the Pan arrays, with promotion items in the Slw arrays. gtSleAppsCompute_0, _2 and _3
 * clear a target row's promotion totals, then, for each promotion item, mark the sale rows
 * carrying its goods key in GiSleAppsSelt and sum their quantity and original amount into the
 * static fields. Each then calls its _Sub method, which reads that shared state, reprices the
 * marked rows and adds to the target row. gtSleAppsCompute_1 writes a whole-sale discount as one
 * negative row, and the four compute methods do nothing unless St5.GiSleAppsSelt is 1.
 */
namespace MS
{
	using System.Windows.Forms;
	using VB = Microsoft.VisualBasic;
	// 특별 행사 세일/판촉 처리
	internal class Sla
	{
		// 특별 행사 Working Ariable---------------------------------------------------------
		public static int[] GiSleAppsSelt = new int[211];
		/// <summary>
		/// Working totals for the promotion item being processed: the compute methods reset TotSu
		/// and TotHab for each item and sum the marked rows' quantity and original amount into
		/// them.
		/// </summary>
		public static decimal GcSleAppsTotSu;
		public static decimal GcSleAppsTotDanga;
		public static decimal GcSleAppsTotHab;
		/// <summary>
		/// SetSu and SetHab hold the quantity the promotion covers and its value at the average
		/// price TotDanga; ComHab is the promotion price for that quantity, or the discount in
		/// gtSleAppsCompute_1; PanHab and PanDanga are the group's new total and unit price.
		/// </summary>
		public static decimal GcSleAppsSetSu;
		public static decimal GcSleAppsSetHab;
		public static decimal GcSleAppsComHab;
		public static decimal GcSleAppsPanHab;
		public static decimal GcSleAppsPanDanga;
		public static decimal GcSleAppsPanDc;
		//--------------------------------------------------
		//특별 행사
		// ★ ★ (개정 2010.10.08) 판매 합계.
		//--------------------------------------------------
		public static void gtSleAppsCompute_0(int iLn, decimal cSlaKey, int iSetPNot)
		{
			// When promotions are off, the row's promotion totals are left untouched as well.
			if (St5.GiSleAppsSelt != 1)
			{
				return;
			}

			// ≫≫≫≫	판매 합계 수량금액
			Pan.GcSprSleAppsGdsAmt[iLn] = (decimal) 0;
			Pan.GcSprSleAppsGdsComp[iLn] = (decimal) 0;

			// With no promotion items, the row's totals simply stay zero.
			if (Slw.GiSleAppsGdsCnt == 0)
			{
				return;
			}
			
			// Promotion items are 1-based; each pass handles one item and may add to row iLn's
			// totals.
			for (int wlSlaAppsLt = 1; wlSlaAppsLt <= Slw.GiSleAppsGdsCnt; wlSlaAppsLt++)
			{
				GcSleAppsTotSu = (decimal) 0;
				GcSleAppsTotHab = (decimal) 0;

                int wliGodLt = 0;
                int wliGodCnt = 0;
				// GiSleAppsSelt is rebuilt from scratch for every item, so only the current item's
				// rows stay marked; wliGodLt ends as the highest matching row, which later absorbs
				// the rounding remainder.
				for (int wliGodLt1 = 1; wliGodLt1 <= 210; wliGodLt1++)
				{
					GiSleAppsSelt[wliGodLt1] = 0;
					// A zero goods key marks an empty slot and never matches.
					if (Pan.GcSprGdsKey[wliGodLt1] != (decimal) 0 && Slw.GcSleAppsGdsKey[wlSlaAppsLt] == Pan.GcSprGdsKey[wliGodLt1])
					{
						GiSleAppsSelt[wliGodLt1] = 1;
						wliGodLt = wliGodLt1;
						wliGodCnt++;
						
						GcSleAppsTotSu += Pan.GcSprSu[wliGodLt1];
						GcSleAppsTotHab += Pan.GcSprOrgHab[wliGodLt1];
					}
				}
				
				if (wliGodCnt <= 0)
				{
				}
				else
				{
					// Passes the promotion index, the target row iLn and the last matched row.
					ftSleAppsCompute_0_Sub(wlSlaAppsLt, iLn, wliGodLt, iSetPNot);
				}
			}
        }

        //--------------------------------------------------
        //특별행사
        // ★ ★ (개정 2010.10.08) 판매 합계.
        //--------------------------------------------------
        public static void gtSleAppsCompute_2(int iLn, decimal cSlaKey)
		{
			// Same matching as gtSleAppsCompute_0, but its sub-step charges nothing for the
			// covered quantity and records no tax flag.
			if (St5.GiSleAppsSelt != 1)
			{
				return ;
			}

			// ≫≫≫≫	판매 합계 수량금액
			Pan.GcSprSleAppsGdsAmt[iLn] = (decimal) 0;
			Pan.GcSprSleAppsGdsComp[iLn] = (decimal) 0;

			if (Slw.GiSleAppsGdsCnt == 0)
			{
				return ;
			}

            int wliGodLt = 0;
            int wliGodCnt = 0;

            for (int wlSlaAppsLt = 1; wlSlaAppsLt <= Slw.GiSleAppsGdsCnt; wlSlaAppsLt++)
			{
				GcSleAppsTotSu = (decimal) 0;
				GcSleAppsTotHab = (decimal) 0;

				wliGodLt = 0;
				wliGodCnt = 0;
				for (int wliGodLt1 = 1; wliGodLt1 <= 210; wliGodLt1++)
				{
					GiSleAppsSelt[wliGodLt1] = 0;
					if (Pan.GcSprGdsKey[wliGodLt1] != (decimal) 0 && Slw.GcSleAppsGdsKey[wlSlaAppsLt] == Pan.GcSprGdsKey[wliGodLt1])
					{
						GiSleAppsSelt[wliGodLt1] = 1;
						wliGodLt = wliGodLt1;
						wliGodCnt++;
						
						GcSleAppsTotSu += Pan.GcSprSu[wliGodLt1];
						GcSleAppsTotHab += Pan.GcSprOrgHab[wliGodLt1];
					}
				}
				
				if (wliGodCnt <= 0)
				{
				}
				else
				{
					// Reached only when at least one sale row holds this item's key.
					ftSleAppsCompute_2_Sub(wlSlaAppsLt, iLn, wliGodLt);
				}
			}

        }
        //--------------------------------------------------
        //특별행사
        // ★ ★ (개정 2010.10.08) 판매 합계.
        //--------------------------------------------------
        public static void gtSleAppsCompute_3(int iLn, decimal cSlaKey, int iSetPNot)
		{
			// Same matching again; its sub-step reprices the whole matched quantity by promotion
			// price or percentage, with no quantity limit and no pack pricing.
			if (St5.GiSleAppsSelt != 1)
			{
				return;
			}
			
			// ≫≫≫≫	판매 합계 수량금액
			Pan.GcSprSleAppsGdsAmt[iLn] = (decimal) 0;
			Pan.GcSprSleAppsGdsComp[iLn] = (decimal) 0;
						
			if (Slw.GiSleAppsGdsCnt == 0)
			{
				return;
			}

            int wliGodLt = 0;
            int wliGodCnt = 0;

            for (int wlSlaAppsLt = 1; wlSlaAppsLt <= Slw.GiSleAppsGdsCnt; wlSlaAppsLt++)
			{
				GcSleAppsTotSu = (decimal) 0;
				GcSleAppsTotHab = (decimal) 0;
				
				wliGodLt = 0;
				wliGodCnt = 0;
				for (int wliGodLt1 = 1; wliGodLt1 <= 210; wliGodLt1++)
				{
					GiSleAppsSelt[wliGodLt1] = 0;
					if (Pan.GcSprGdsKey[wliGodLt1] != (decimal) 0 && Slw.GcSleAppsGdsKey[wlSlaAppsLt] == Pan.GcSprGdsKey[wliGodLt1])
					{
						GiSleAppsSelt[wliGodLt1] = 1;
						wliGodLt = wliGodLt1;
						wliGodCnt++;
						
						GcSleAppsTotSu += Pan.GcSprSu[wliGodLt1];
						GcSleAppsTotHab += Pan.GcSprOrgHab[wliGodLt1];
					}
				}
				
				if (wliGodCnt <= 0)
				{
				}
				else
				{
					ftSleAppsCompute_3_Sub(wlSlaAppsLt, iLn, wliGodLt, iSetPNot);
				}
			}
		}
		//----------------------------------------------------
		//기간 설정별 계산
		// ★ ★ (개정 2010.10.08) 판매 합계.
		//----------------------------------------------------
		public static void gtSleAppsCompute_1(int iLn, decimal cSlaKey)
		{
			// Whole-sale discount: prefers the fixed amount GcSlaTotDcHab, otherwise a percentage
			// of Pan.GcTotHab capped by GcSlaTotDcMax, and writes the result as a negative amount
			// on row iLn only.
			if (St5.GiSleAppsSelt != 1)
			{
				return;
			}
			
			
			// ≫≫≫	특판 판매합계
			Pan.GcSprSleAppsGdsAmt[iLn] = (decimal) 0;
			Pan.GcSprSleAppsGdsComp[iLn] = (decimal) 0;
			
			if (Slw.GcSlaTotDcHab > (decimal) 0)
			{
				GcSleAppsComHab = Slw.GcSlaTotDcHab;
			}
			else if (Slw.GcSlaTotDc > (decimal) 0)
			{
				// For example, if Vlu returns the plain product and quotient, a 50,000 total at
				// 10% gives 5,000, and a maximum of 3,000 cuts it to 3,000.
				GcSleAppsComHab = Vlu.gcMul(Pan.GcTotHab, Slw.GcSlaTotDc);
				GcSleAppsComHab = Vlu.gcDiv(GcSleAppsComHab, (decimal)100, 1, 1);
				
				if (Slw.GcSlaTotDcMax > (decimal) 0)
				{
					if (GcSleAppsComHab > Slw.GcSlaTotDcMax)
					{
						GcSleAppsComHab = Slw.GcSlaTotDcMax;
					}
				}
			}
			else
			{
				// Neither a fixed amount nor a percentage is set, so the row keeps the zeroed
				// totals.
				return;
			}
			
			// Dividing by 10 and multiplying back is the step that brings the discount to tens;
			// the exact rounding depends on the flags passed to Vlu.
			GcSleAppsComHab = Vlu.gcDiv(GcSleAppsComHab, (decimal)10, 1, 1);
			GcSleAppsComHab = Vlu.gcMul(GcSleAppsComHab, (decimal)10, 1);
			
			// The discount can never exceed the sale total.
			if (GcSleAppsComHab > Pan.GcTotHab)
			{
				GcSleAppsComHab = Pan.GcTotHab;
			}
			
			if (GcSleAppsComHab <= (decimal) 0)
			{
				return;
			}
			
			// ≫≫≫	판매합계 (주행 반환)
			GcSleAppsComHab = GcSleAppsComHab * -1;
			Pan.GcSprSleAppsGdsAmt[iLn] += 1;
			Pan.GcSprSleAppsGdsComp[iLn] += GcSleAppsComHab;
			
			// ≫≫≫	판매합계
			Slw.GiSleWorkDisp[iLn] = 1;
			// The same negative value becomes the row's unit price and amount in every price pair
			// written here.
			Pan.GcSprDanga[iLn] = GcSleAppsComHab;
			Pan.GcSprHab[iLn] = GcSleAppsComHab;
			
			Pan.GcSprSlrDanga[iLn] = Pan.GcSprDanga[iLn];
			Pan.GcSprSlrHab[iLn] = Pan.GcSprHab[iLn];
			
			Pan.GcSprCmgDanga[iLn] = Pan.GcSprDanga[iLn];
			Pan.GcSprCmgHab[iLn] = Pan.GcSprHab[iLn];
		}

        //--------------------------------------------------
        //판촉 적용 상품 중복 확인[매출일보]
        //--------------------------------------------------
        public static int
		giSleAppsDuplicate(decimal cSlaKey, int iSlaSelt)
		{
            // Returns 0 when no conflict is found, 1 when an occupied row already carries
            // promotion key cSlaKey, and 2 when iSlaSelt is 10 or more and a row already uses that
            // same selection value; the first conflicting row in order decides.
            int wiRtn = 0;
			
			for (int wlSlSleLt = 1; wlSlSleLt <= 210; wlSlSleLt++)
			{
				// Only rows with both a goods key and a promotion key are checked, and on each row
				// the key test runs before the selection test.
				if (Pan.GcSprGdsKey[wlSlSleLt] != (decimal) 0 && Pan.GcSprSleAppsKey[wlSlSleLt] != (decimal) 0)
				{
					// 판촉 키 중복 체크
					if (cSlaKey == Pan.GcSprSleAppsKey[wlSlSleLt])
					{
                        wiRtn = 1;
						break;
					}
					
					//① 판촉 중복 체크
					if (iSlaSelt >= 10 & iSlaSelt == Pan.GiSprSleAppsSel[wlSlSleLt])
					{
                        wiRtn = 2;
                        break;
					}
				}
			}

            return wiRtn;
		}
		
		public static void ftSleAppsCompute_0_Sub(int L, int iLn, int iLt, int iSetPNot)
		{
			
			// Reprices the rows marked for promotion item L using one of three modes, tried in
			// order: promotion unit price, percentage discount, then pack price; with none set,
			// nothing changes.
			decimal wcSleAppsTotHabAdd = (decimal) 0;
			decimal wcSleAppsTotHabSub = (decimal) 0;
			
			
			// Average original unit price of the matched rows, used to value the covered quantity.
			GcSleAppsTotDanga = Vlu.gcDiv(GcSleAppsTotHab, GcSleAppsTotSu, 1, 1);

            decimal wcSleAmt;
			decimal wcSleAppsGdsAmount = Slw.GcSleAppsGdsAmount[L];
			decimal wcSleAppsGdsPanme = Slw.GcSleAppsGdsPanme[L];
			decimal wcSleAppsGdsDc = Slw.GcSleAppsGdsDc[L];
			decimal wcSleAppsGdsPackSu = Slw.GcSleAppsGdsPackSu[L];
			decimal wcSleAppsGdsPackPanme = Slw.GcSleAppsGdsPackPanme[L];

            wcSleAmt = 0;
			// Covered quantity is all of it when the item's limit is 0, otherwise the smaller of
			// the total and the limit. A negative total is used as it is, and a negative limit
			// leaves it 0, so the method returns.
			if (GcSleAppsTotSu >= (decimal) 0)
			{
				if (wcSleAppsGdsAmount == (decimal) 0)
				{
					wcSleAmt = GcSleAppsTotSu;
				}
				
				if (wcSleAppsGdsAmount > (decimal) 0)
				{
					if (GcSleAppsTotSu >= wcSleAppsGdsAmount)
					{
						wcSleAmt = wcSleAppsGdsAmount;
					}
					else
					{
						wcSleAmt = GcSleAppsTotSu;
					}
				}
			}
			else
			{
				wcSleAmt = GcSleAppsTotSu;
			}
			
			if (wcSleAmt == (decimal) 0)
			{
				return;
			}
			
			GcSleAppsSetSu = wcSleAmt;
			GcSleAppsSetHab = Vlu.gcMul(GcSleAppsSetSu, GcSleAppsTotDanga, 1);
			//------------------------------------------------------------
			// ★ ★ 판촉 금액, 판촉%, 세일액 상품의 판매 계산
			//------------------------------------------------------------
			if (wcSleAppsGdsPanme > (decimal) 0)
			{
				// With plain arithmetic: 3 units worth 3,000, limit 2 and promotion price 700 give
				// SetSu 2, SetHab 2,000 and ComHab 1,400.
				GcSleAppsComHab = Vlu.gcMul(GcSleAppsSetSu, wcSleAppsGdsPanme, 1);
			}
			else if (wcSleAppsGdsDc > (decimal) 0)
			{
				// The percentage mode keeps SetHab less Dc percent of it, so Dc 20 on 2,000 gives
				// 1,600.
				GcSleAppsComHab = Vlu.gcMul(GcSleAppsSetHab, wcSleAppsGdsDc);
				GcSleAppsComHab = Vlu.gcDiv(GcSleAppsComHab, (decimal)100, 1, 1);
				GcSleAppsComHab = Vlu.gcSub(GcSleAppsSetHab, GcSleAppsComHab, 1);
			}
			//------------------------------------------------------------
			// ≫≫ Pack 판촉 계산
			//------------------------------------------------------------
			else if (wcSleAppsGdsPackSu > (decimal) 0 && wcSleAppsGdsPackPanme > (decimal) 0)
			{
				// Pack mode charges PackPanme per pack; SetSu is recomputed from the pack count so
				// the covered quantity and its value match the packs charged.
				decimal wlPackCnt = Vlu.gcDiv(GcSleAppsSetSu, wcSleAppsGdsPackSu, 1, 1);
				decimal wlPacktAmt = Vlu.gcMul(wlPackCnt, wcSleAppsGdsPackPanme, 1);
				
				GcSleAppsSetSu = Vlu.gcMul(wlPackCnt, wcSleAppsGdsPackSu, 1);
				GcSleAppsSetHab = Vlu.gcMul(GcSleAppsSetSu, GcSleAppsTotDanga, 1);
				
				GcSleAppsComHab = wlPacktAmt;
			}
			else
			{
				return;
			}
			//------------------------------------------------------------
			// ★ ★ 대상품의 판매합계, 판매계산
			//------------------------------------------------------------
			GcSleAppsComHab = Vlu.gcDiv(GcSleAppsComHab, (decimal)10, 1, 1);
			GcSleAppsComHab = Vlu.gcMul(GcSleAppsComHab, (decimal)10, 1);
			
			// New group total is the uncovered value plus the promotion price; continuing the
			// example, 3,000 - 2,000 + 1,400 = 2,400, so PanDanga is 800.
			GcSleAppsPanHab = GcSleAppsTotHab - GcSleAppsSetHab + GcSleAppsComHab;
			// 원가세일 또는 판촉에 대한 삭감금액을 적용해 함. 05.08.03
			GcSleAppsPanDanga = Vlu.gcDiv(GcSleAppsPanHab, GcSleAppsTotSu, 1, 1);
			// If the promotion changes nothing, no row is rewritten.
			if (GcSleAppsTotHab == GcSleAppsPanHab)
			{
				return;
			}
			//------------------------------------------------------------
			//  ≫≫≫≫≫≫ Start. 판매합계
			//------------------------------------------------------------
			Pan.GcSprSleAppsGdsAmt[iLn] += GcSleAppsSetSu;
			Pan.GcSprSleAppsGdsComp[iLn] += GcSleAppsSetHab - GcSleAppsComHab;
			
			wcSleAppsTotHabAdd = (decimal) 0;
			// Each marked row gets the new unit price and quantity times that price; the running
			// sum lets the last marked row take the remainder so the rows add up to PanHab.
			for (int wlSlSleLt = 1; wlSlSleLt <= 210; wlSlSleLt++)
			{
				if (GiSleAppsSelt[wlSlSleLt] == 1)
				{
					Slw.GiSleWorkDisp[wlSlSleLt] = 1;
					Pan.GcSprSlaDanga[wlSlSleLt] = GcSleAppsPanDanga;
					Pan.GcSprSlaHab[wlSlSleLt] = Vlu.gcMul(Pan.GcSprSu[wlSlSleLt], Pan.GcSprSlaDanga[wlSlSleLt], 1);
					
					wcSleAppsTotHabAdd += Pan.GcSprSlaHab[wlSlSleLt];
					wcSleAppsTotHabSub = GcSleAppsPanHab - wcSleAppsTotHabAdd;
					// iLt is the highest marked row, so at this point the sum covers every marked
					// row. For example, if PanHab 1,000 over three single units is priced at 333
					// each, 1 is left over and that row becomes 334.
					if (wlSlSleLt == iLt && wcSleAppsTotHabSub != (decimal) 0)
					{
						Pan.GcSprSlaHab[wlSlSleLt] = Pan.GcSprSlaHab[wlSlSleLt] + wcSleAppsTotHabSub;
					}
					
					Pan.GcSprDanga[wlSlSleLt] = Pan.GcSprSlaDanga[wlSlSleLt];
					Pan.GcSprHab[wlSlSleLt] = Pan.GcSprSlaHab[wlSlSleLt];
					// Each marked row stores the group's covered quantity and promotion price, not
					// its own share; the _0 and _3 methods also record the caller's tax flag per
					// row, _2 does not.
					Pan.GcSprSleAppsGdsAmt[wlSlSleLt] = GcSleAppsSetSu;
					Pan.GcSprSleAppsGdsComp[wlSlSleLt] = GcSleAppsComHab;
					//-------------------------------------------
					//-과세내역 계산
					//-------------------------------------------
					Pan.GiSprSleAppsPNot[wlSlSleLt] = iSetPNot;
					Pan.GcSprCmgDanga[wlSlSleLt] = Pan.GcSprDanga[wlSlSleLt];
					Pan.GcSprCmgHab[wlSlSleLt] = Pan.GcSprHab[wlSlSleLt];
					
					Pan.GcSprSlcDanga[wlSlSleLt] = Pan.GcSprDanga[wlSlSleLt];
					Pan.GcSprSlcHab[wlSlSleLt] = Pan.GcSprHab[wlSlSleLt];
					
					Pan.GcSprSlrDanga[wlSlSleLt] = Pan.GcSprDanga[wlSlSleLt];
					Pan.GcSprSlrHab[wlSlSleLt] = Pan.GcSprHab[wlSlSleLt];
					//----------------------------------------------
					//상품권액면에 대한 추가 사항
					//----------------------------------------------
					Pan.GcSprSleGodsKey[wlSlSleLt] = (decimal) 0;
					// Earlier values in the goods-voucher promotion fields are zeroed on every
					// rewritten row.
					Pan.GcSprSleGodsGdsAmt[wlSlSleLt] = (decimal) 0;
					Pan.GcSprSleGodsGdsComp[wlSlSleLt] = (decimal) 0;
					
					Pan.GiSprSleGodsPNot[wlSlSleLt] = 0;
					Pan.GcSprSleGodsPRat[wlSlSleLt] = (decimal) 0;
				}
			}
		}
		
		public static void ftSleAppsCompute_2_Sub(int L, int iLn, int iLt)
		{
			
			// Same flow as ftSleAppsCompute_0_Sub with the promotion price fixed at 0, so the
			// covered quantity becomes free: 2 units worth 2,000 with limit 1 give PanHab 1,000
			// and PanDanga 500, with no tens rounding.
			decimal wcSleAppsTotHabAdd = (decimal) 0;
			decimal wcSleAppsTotHabSub = (decimal) 0;

            decimal wcSleAmt;
			decimal wcSleAppsGdsAmount = Slw.GcSleAppsGdsAmount[L];


			GcSleAppsTotDanga = Vlu.gcDiv(GcSleAppsTotHab, GcSleAppsTotSu, 1, 1);
			
			wcSleAmt = 0;
			if (GcSleAppsTotSu >= (decimal) 0)
			{
				if (wcSleAppsGdsAmount == (decimal) 0)
				{
					wcSleAmt = GcSleAppsTotSu;
				}
				
				if (wcSleAppsGdsAmount > (decimal) 0)
				{
					if (GcSleAppsTotSu >= wcSleAppsGdsAmount)
					{
						wcSleAmt = wcSleAppsGdsAmount;
					}
					else
					{
						wcSleAmt = GcSleAppsTotSu;
					}
				}
			}
			else
			{
				wcSleAmt = GcSleAppsTotSu;
			}
			
			if (wcSleAmt == (decimal) 0)
			{
				return;
			}
			
			GcSleAppsSetSu = wcSleAmt;
			GcSleAppsSetHab = Vlu.gcMul(GcSleAppsSetSu, GcSleAppsTotDanga, 1);
			//------------------------------------------------------------
			// ★ ★ 판촉 금액, 판촉%, 세일액 상품의 판매 계산
			//------------------------------------------------------------
			GcSleAppsComHab = (decimal) 0;
			
			//------------------------------------------------------------
			// ★ ★ 대상품의 판매합계, 판매계산
			//------------------------------------------------------------
			GcSleAppsPanHab = GcSleAppsTotHab - GcSleAppsSetHab + GcSleAppsComHab;
			GcSleAppsPanDanga = Vlu.gcDiv(GcSleAppsPanHab, GcSleAppsTotSu, 1, 1);
			if (GcSleAppsTotHab == GcSleAppsPanHab)
			{
				return;
			}
			
			//------------------------------------------------------------
			//  ≫≫≫≫≫≫ Start. 판매합계
			//------------------------------------------------------------
			Pan.GcSprSleAppsGdsAmt[iLn] += GcSleAppsSetSu;
			// Adds the full value of the free quantity to row iLn's reduction.
			Pan.GcSprSleAppsGdsComp[iLn] += GcSleAppsSetHab - GcSleAppsComHab;
			
			wcSleAppsTotHabAdd = (decimal) 0;
			for (int wlSlSleLt = 1; wlSlSleLt <= 210; wlSlSleLt++)
			{
				if (GiSleAppsSelt[wlSlSleLt] == 1)
				{
					Slw.GiSleWorkDisp[wlSlSleLt] = 1;
					Pan.GcSprSlaDanga[wlSlSleLt] = GcSleAppsPanDanga;
					Pan.GcSprSlaHab[wlSlSleLt] = Vlu.gcMul(Pan.GcSprSu[wlSlSleLt], Pan.GcSprSlaDanga[wlSlSleLt], 1);
					
					wcSleAppsTotHabAdd += Pan.GcSprSlaHab[wlSlSleLt];
					wcSleAppsTotHabSub = GcSleAppsPanHab - wcSleAppsTotHabAdd;
					if (wlSlSleLt == iLt && wcSleAppsTotHabSub != (decimal) 0)
					{
						Pan.GcSprSlaHab[wlSlSleLt] = Pan.GcSprSlaHab[wlSlSleLt] + wcSleAppsTotHabSub;
					}
					
					Pan.GcSprDanga[wlSlSleLt] = Pan.GcSprSlaDanga[wlSlSleLt];
					Pan.GcSprHab[wlSlSleLt] = Pan.GcSprSlaHab[wlSlSleLt];
					Pan.GcSprSleAppsGdsAmt[wlSlSleLt] = GcSleAppsSetSu;
					Pan.GcSprSleAppsGdsComp[wlSlSleLt] = GcSleAppsComHab;
					
					Pan.GcSprSlcDanga[wlSlSleLt] = Pan.GcSprDanga[wlSlSleLt];
					Pan.GcSprSlcHab[wlSlSleLt] = Pan.GcSprHab[wlSlSleLt];
					
					Pan.GcSprSlrDanga[wlSlSleLt] = Pan.GcSprDanga[wlSlSleLt];
					Pan.GcSprSlrHab[wlSlSleLt] = Pan.GcSprHab[wlSlSleLt];
					
					Pan.GcSprCmgDanga[wlSlSleLt] = Pan.GcSprDanga[wlSlSleLt];
					Pan.GcSprCmgHab[wlSlSleLt] = Pan.GcSprHab[wlSlSleLt];
					
					Pan.GcSprSleGodsKey[wlSlSleLt] = (decimal) 0;
					Pan.GcSprSleGodsGdsAmt[wlSlSleLt] = (decimal) 0;
					Pan.GcSprSleGodsGdsComp[wlSlSleLt] = (decimal) 0;
					
					Pan.GiSprSleGodsPNot[wlSlSleLt] = 0;
					Pan.GcSprSleGodsPRat[wlSlSleLt] = 0;
				}
			}
		}
		
		
		public static void ftSleAppsCompute_3_Sub(int L, int iLn, int iLt, int iSetPNot)
		{
			
			// Like ftSleAppsCompute_0_Sub, but the covered quantity is always the whole matched
			// total, and only the unit-price and percentage modes apply.
			decimal wcSleAppsTotHabAdd = (decimal) 0;
			decimal wcSleAppsTotHabSub = (decimal) 0;

            decimal wcSleAmt;
			decimal wcSleAppsGdsPanme = Slw.GcSleAppsGdsPanme[L];
			decimal wcSleAppsGdsDc = Slw.GcSleAppsGdsDc[L];


			GcSleAppsTotDanga = Vlu.gcDiv(GcSleAppsTotHab, GcSleAppsTotSu, 1, 1);
			
			wcSleAmt = GcSleAppsTotSu;
			// Zero quantity stops here; a negative total is still repriced.
			if (wcSleAmt == (decimal) 0)
			{
				return;
			}
			
			GcSleAppsSetSu = wcSleAmt;
			GcSleAppsSetHab = Vlu.gcMul(GcSleAppsSetSu, GcSleAppsTotDanga, 1);
			//------------------------------------------------------------
			// ★ ★ 판촉 금액, 판촉%, 세일액 상품의 판매 계산
			//------------------------------------------------------------
			if (wcSleAppsGdsPanme > (decimal) 0)
			{
				GcSleAppsComHab = Vlu.gcMul(GcSleAppsSetSu, wcSleAppsGdsPanme, 1);
			}
			else if (wcSleAppsGdsDc > (decimal) 0)
			{
				GcSleAppsComHab = Vlu.gcMul(GcSleAppsSetHab, wcSleAppsGdsDc);
				GcSleAppsComHab = Vlu.gcDiv(GcSleAppsComHab, (decimal)100, 1, 1);
				GcSleAppsComHab = Vlu.gcSub(GcSleAppsSetHab, GcSleAppsComHab, 1);
			}
			else
			{
				// Without a promotion price or percentage, the rows keep their prices.
				return;
			}
			//------------------------------------------------------------
			// ★ ★ 대상품의 판매합계, 판매계산
			//------------------------------------------------------------
			GcSleAppsComHab = Vlu.gcDiv(GcSleAppsComHab, (decimal)10, 1, 1);
			GcSleAppsComHab = Vlu.gcMul(GcSleAppsComHab, (decimal)10, 1);
			
			GcSleAppsPanHab = GcSleAppsTotHab - GcSleAppsSetHab + GcSleAppsComHab;
			// 원가세일 또는 판촉에 대한 삭감금액을 적용해 함. 05.08.03
			GcSleAppsPanDanga = Vlu.gcDiv(GcSleAppsPanHab, GcSleAppsTotSu, 1, 1);
			if (GcSleAppsTotHab == GcSleAppsPanHab)
			{
				return;
			}
			//------------------------------------------------------------
			//  ≫≫≫≫≫≫ Start. 판매합계
			//------------------------------------------------------------
			Pan.GcSprSleAppsGdsAmt[iLn] += GcSleAppsSetSu;
			Pan.GcSprSleAppsGdsComp[iLn] += GcSleAppsSetHab - GcSleAppsComHab;
			
			wcSleAppsTotHabAdd = (decimal) 0;
			for (int wlSlSleLt = 1; wlSlSleLt <= 210; wlSlSleLt++)
			{
				if (GiSleAppsSelt[wlSlSleLt] == 1)
				{
					Slw.GiSleWorkDisp[wlSlSleLt] = 1;
					Pan.GcSprSlaDanga[wlSlSleLt] = GcSleAppsPanDanga;
					Pan.GcSprSlaHab[wlSlSleLt] = Vlu.gcMul(Pan.GcSprSu[wlSlSleLt], Pan.GcSprSlaDanga[wlSlSleLt], 1);
					
					wcSleAppsTotHabAdd += Pan.GcSprSlaHab[wlSlSleLt];
					wcSleAppsTotHabSub = GcSleAppsPanHab - wcSleAppsTotHabAdd;
					// Same remainder rule: the last marked row absorbs the difference from PanHab.
					if (wlSlSleLt == iLt && wcSleAppsTotHabSub != (decimal) 0)
					{
						Pan.GcSprSlaHab[wlSlSleLt] = Pan.GcSprSlaHab[wlSlSleLt] + wcSleAppsTotHabSub;
					}
					
					Pan.GcSprDanga[wlSlSleLt] = Pan.GcSprSlaDanga[wlSlSleLt];
					Pan.GcSprHab[wlSlSleLt] = Pan.GcSprSlaHab[wlSlSleLt];
					Pan.GcSprSleAppsGdsAmt[wlSlSleLt] = GcSleAppsSetSu;
					Pan.GcSprSleAppsGdsComp[wlSlSleLt] = GcSleAppsComHab;
					//-------------------------------------------
					//-과세내역 계산
					//-------------------------------------------
					Pan.GiSprSleAppsPNot[wlSlSleLt] = iSetPNot;
					
					Pan.GcSprSlcDanga[wlSlSleLt] = Pan.GcSprDanga[wlSlSleLt];
					Pan.GcSprSlcHab[wlSlSleLt] = Pan.GcSprHab[wlSlSleLt];
					
					Pan.GcSprSlrDanga[wlSlSleLt] = Pan.GcSprDanga[wlSlSleLt];
					Pan.GcSprSlrHab[wlSlSleLt] = Pan.GcSprHab[wlSlSleLt];
					
					Pan.GcSprCmgDanga[wlSlSleLt] = Pan.GcSprDanga[wlSlSleLt];
					Pan.GcSprCmgHab[wlSlSleLt] = Pan.GcSprHab[wlSlSleLt];
					//----------------------------------------------
					//상품권액면에 대한 추가 사항
					//----------------------------------------------
					Pan.GcSprSleGodsKey[wlSlSleLt] = (decimal) 0;
					Pan.GcSprSleGodsGdsAmt[wlSlSleLt] = (decimal) 0;
					Pan.GcSprSleGodsGdsComp[wlSlSleLt] = (decimal) 0;
					
					Pan.GiSprSleGodsPNot[wlSlSleLt] = 0;
					Pan.GcSprSleGodsPRat[wlSlSleLt] = (decimal) 0;
				}
			}
		}

        public static int
		fiSleAppsGdsSeek(decimal cGdsKey)
		{
            // Returns the 1-based index of the first promotion item with goods key cGdsKey, or 0
            // when the list is empty or has no match.
            int wiRtn = 0;
			
			if (Slw.GiSleAppsGdsCnt != 0)
			{
				for (int wlSleAppsLt = 1; wlSleAppsLt <= Slw.GiSleAppsGdsCnt; wlSleAppsLt++)
				{
					if (cGdsKey == Slw.GcSleAppsGdsKey[wlSleAppsLt])
					{
                        wiRtn = wlSleAppsLt;
						break;
					}
				}
			}

            return wiRtn;
		}
	}
}
