/*
 * Supports a form that closes out a sales session. It shows the running totals kept on Dpn.TemWrt
 * and stops the session's rows from being picked up again by setting flags keyed on Com.GcPsnKey.
 * It builds fixed-width report text into GtTemText1 and GtTemText3 from grouped queries, and it
 * keeps a temporary card table that callers clear, fill, then read. It also loads and saves the
 * opening cash, the print options and the denomination counts through Sts settings, and it guards
 * its modal dialogs against reentry. All the read methods share the single recordset Ado.GAdoRst1,
 * opening and closing it within one call, so they must not be nested.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using ADODB;

namespace MS
{
	public partial class TerminateFrm : System.Windows.Forms.Form
	{
		
		//=============================================================================================
		// 판매 Temporary Data Display
		//=============================================================================================
		private void ftDisplayPanChitCs()
		{
			// Copies the nine session totals straight to their labels; nothing is recomputed here,
			// so the Dpn.TemWrt values must already be filled.
			MdoHabLbl.Text = Vlu.gsCurToStr140(Dpn.TemWrt.GcTemHab);
			MdoMoneyLbl.Text = Vlu.gsCurToStr140(Dpn.TemWrt.GcTemMoney);
			MdoJaSangpumLbl.Text = Vlu.gsCurToStr140(Dpn.TemWrt.GcTemJaSangpum);
			MdoTaSangpumLbl.Text = Vlu.gsCurToStr140(Dpn.TemWrt.GcTemTaSangpum);
			MdoCoinAddLbl.Text = Vlu.gsCurToStr140(Dpn.TemWrt.GcTemCoin);
			MdoPointSubLbl.Text = Vlu.gsCurToStr140(Dpn.TemWrt.GcTemPoint);
			MdoCardLbl.Text = Vlu.gsCurToStr140(Dpn.TemWrt.GcTemCard);
			MdoOisangLbl.Text = Vlu.gsCurToStr140(Dpn.TemWrt.GcTemOisang);
			MdoCSobiLbl.Text = Vlu.gsCurToStr140(Dpn.TemWrt.GcTemCSobi);
		}
		
		//=============================================================================================
		// 판매 Temporary Data Delete(PanChit)
		//=============================================================================================
		private void ftDeletePanChitCs()
		{
			// Nothing is deleted. Each of the three tables gets its terminate flag set to 1 for
			// the current session key. That hides the chits from the PctTerm=0 filter in
			// ftReadBpmGodsCs, so that report must be built before this runs.
			fStrSQL = " Update  PanChitCs Set "+
				"          PctTerm=1 "+
				" Where   PctPsnKey="+Com.GcPsnKey+" ";
			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
			
			fStrSQL = " Update  TemDepsCs Set "+
				"          TmdTerm=1 "+
				" Where   TmdPsnKey="+Com.GcPsnKey+" ";
			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);

			fStrSQL = " Update  TemJikpCs Set "+
				"          TjkTerm=1 "+
				" Where   TjkPsnKey="+Com.GcPsnKey+" ";
			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
		}

		/// <summary>
		/// Writes one log entry per pending waiting chit, then flags every waiting chit of the
		/// session as deleted. The logging has to come first, because after the update no row has
		/// WctDelt 0 or 2 and the loop would find nothing.
		/// </summary>
		private void ftDeleteWatChitCs()
		{
			fStrSQL = " Select  WctDate, WctChtNo, WctDelt "+
				" from    WatChitCs "+
				" Where   ((WctDelt=0) Or (WctDelt=2)) "+
				"   And   WctPsnKey="+Com.GcPsnKey+" "+
				" Order by WctDate, WctChtNo ";
			Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL,1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
			int iRecCount = Ado.GAdoRst1.RecordCount;
			if( iRecCount>=1 )
			{
				// The RecordCount check only skips the loop on an empty result; the EOF test alone
				// drives the iteration in date and chit-number order.
				while(!Ado.GAdoRst1.EOF)
				{
					string sWctDate = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["WctDate"].Value.ToString());
					int    iWctChtNo = Str.goGetNullValue(Ado.GAdoRst1.Fields["WctChtNo"].Value.ToString());
					int    iWctDelt = Str.giGetNullValue(Ado.GAdoRst1.Fields["WctDelt"].Value.ToString());
					// The log text gains an error suffix only when WctDelt is 2; rows with 0 are
					// logged as plain deletions.
					Pwt.gtWritePosLogs_Main(7,"대기삭제","대기삭제(정산"+(iWctDelt==2?"-오류":"")+")",sWctDate,iWctChtNo,0);
					Ado.GAdoRst1.MoveNext();
				}
			}
			Ado.GAdoRst1.Close();
			
			// No WctDelt filter here, so rows already at 1 are rewritten too; the result is every
			// row of the session ending at 1.
			fStrSQL = " Update  WatChitCs Set "+
				"          WctDelt=1 "+
				" Where   WctPsnKey="+Com.GcPsnKey+" ";
			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
		}
		
		//=============================================================================================
		// 보판수수료 상품 정보 읽기
		//=============================================================================================
		private void ftReadBpmGodsCs()
		{
			// Sums, per product, the sale lines with a negative quantity or amount, taken only
			// from the session's chits not yet flagged as terminated.
			fStrSQL = " Select  B.PcgGdsNo, B.PcgGdsBarcode, B.PcgGdsName, B.PcgGdsKyg, "+
				"         Sum(B.PcgSu) As PcgSu, Sum(B.PcgHab) As PcgHab "+
				" from    PanChitCs A "+
				"         Inner Join PanGodsCs B On "+
				"         A.PctYear=B.PcgYear "+
				"   And   A.PctMon=B.PcgMon "+
				"   And   A.PctDay=B.PcgDay "+
				"   And   A.PctChtNo=B.PcgChtNo "+
				" Where   A.PctPsnKey="+Com.GcPsnKey+" "+
				"   And   A.PctTerm=0 "+
				"   And   ((B.PcgSu<0) Or (B.PcgHab<0)) "+
				" Group by B.PcgGdsNo, B.PcgGdsBarcode, B.PcgGdsName, B.PcgGdsKyg "+
				" Order by B.PcgGdsNo, B.PcgGdsBarcode, B.PcgGdsName, B.PcgGdsKyg ";
			Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL,1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
			int iRecCount = Ado.GAdoRst1.RecordCount;
			int iCount = 0;
			if( iRecCount>=1 )
			{
				while(!Ado.GAdoRst1.EOF)
				{
					iCount++;
					string asGdsName = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PcgGdsName"].Value.ToString());
					string asGdsKyg = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PcgGdsKyg"].Value.ToString());
					decimal cYkSu = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PcgSu"].Value.ToString());
					decimal cYkHab = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PcgHab"].Value.ToString());
					string sGdsNm;
					// The name and spec together must fit 24 columns. With a spec 5 wide the name
					// is cut to 23-5=18, then one space and the spec, giving 24; with no spec the
					// name alone is cut to 24.
					if( asGdsKyg!="" )
						sGdsNm = Str.gsLeftH(asGdsName,23-Str.giLenH(asGdsKyg))+" "+asGdsKyg;
					else
						sGdsNm = Str.gsLeftH(asGdsName,24);
					// Each product adds a row of widths 24, 7 and 11, that is 42 columns. No line
					// break is appended, so the printer side depends on rows staying that exact
					// width.
					Dpn.TemWrt.GtTemText3 = Dpn.TemWrt.GtTemText3 + Str.gsLeftSpaceH(sGdsNm,24);
					Dpn.TemWrt.GtTemText3 = Dpn.TemWrt.GtTemText3 + Str.gsRightSpaceH(Vlu.gsCurToStr140(cYkSu),7)+
						Str.gsRightSpaceH(Vlu.gsCurToStr140(cYkHab),11);
					Ado.GAdoRst1.MoveNext();
				}
			}
			Ado.GAdoRst1.Close();
		}

		//=============================================================================================
		// 카드 정보 읽기
		//=============================================================================================
		private void ftReadPanCardCs()
		{
			// Reads back whatever ftInsertTemCard stored, one output row per card company with its
			// slip count and amount sum.
			fStrSQL = " Select  TmcComNo, TmcComName, Count(TmcGum) As TmcCount, Sum(TmcGum) As TmcGum "+
				" from    "+Dbc.fsTemCardFile+" "+
				" Group by TmcComNo, TmcComName "+
				" Order by TmcComNo, TmcComName ";
			Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL,1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
			int iRecCount = Ado.GAdoRst1.RecordCount;
			int iCount = 0;
			decimal cCount, cCountBc, cCountEtc, cGum, cGumBc, cGumEtc;
			cCountBc = 0;
			cCountEtc = 0;
			cGumBc = 0;
			cGumEtc = 0;
			if( iRecCount>=1 )
			{
				while(!Ado.GAdoRst1.EOF)
				{
					iCount++;
					int iComNo = Str.giGetNullValue(Ado.GAdoRst1.Fields["TmcComNo"].Value.ToString());
					string sComName = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["TmcComName"].Value.ToString());
					cCount = Str.gcGetNullValue(Ado.GAdoRst1.Fields["TmcCount"].Value.ToString());
					cGum = Str.gcGetNullValue(Ado.GAdoRst1.Fields["TmcGum"].Value.ToString());
					// Row layout is the three-digit company number, a colon and the name fitted to
					// 20, then count to 7 and amount to 11.
					Dpn.TemWrt.GtTemText1 = Dpn.TemWrt.GtTemText1 + Vlu.gsNos03i(iComNo) + ":"+Str.gsLeftSpaceH(sComName,20);
					Dpn.TemWrt.GtTemText1 = Dpn.TemWrt.GtTemText1 + Str.gsRightSpaceH(Vlu.gsCurToStr140(cCount),7)+
						Str.gsRightSpaceH(Vlu.gsCurToStr140(cGum),11);
					// Companies are split into two subtotal buckets by fbCheckIsBcCard. Example:
					// rows of 2 slips for 30000 (matching) and 1 slip for 5000 (not matching) give
					// a total of 3 and 35000, a first subtotal of 2 and 30000, and an other
					// subtotal of 1 and 5000.
					if( fbCheckIsBcCard(iComNo) )
					{
						cCountBc += cCount;
						cGumBc += cGum;
					}
					else
					{
						cCountEtc += cCount;
						cGumEtc += cGum;
					}
					Ado.GAdoRst1.MoveNext();
				}
				// The separator and the three summary rows are appended only when at least one
				// card row was read; an empty table adds nothing to GtTemText1.
				Dpn.TemWrt.GtTemText1 = Dpn.TemWrt.GtTemText1 + "------------------------------------------";
				Dpn.TemWrt.GtTemText1 = Dpn.TemWrt.GtTemText1 + Str.gsRightSpaceH("카 드 합 계 : ",24);
				// The grand total is taken from the two buckets rather than counted separately, so
				// it always equals their sum.
				Dpn.TemWrt.GtTemText1 = Dpn.TemWrt.GtTemText1 + Str.gsRightSpaceH(Vlu.gsCurToStr140(cCountBc+cCountEtc),7)+
					Str.gsRightSpaceH(Vlu.gsCurToStr140(cGumBc+cGumEtc),11);
				Dpn.TemWrt.GtTemText1 = Dpn.TemWrt.GtTemText1 + Str.gsRightSpaceH("비 씨 카 드 : ",24);
				Dpn.TemWrt.GtTemText1 = Dpn.TemWrt.GtTemText1 + Str.gsRightSpaceH(Vlu.gsCurToStr140(cCountBc),7)+
					Str.gsRightSpaceH(Vlu.gsCurToStr140(cGumBc),11);
				Dpn.TemWrt.GtTemText1 = Dpn.TemWrt.GtTemText1 + Str.gsRightSpaceH("국민카드 외 : ",24);
				Dpn.TemWrt.GtTemText1 = Dpn.TemWrt.GtTemText1 + Str.gsRightSpaceH(Vlu.gsCurToStr140(cCountEtc),7)+
					Str.gsRightSpaceH(Vlu.gsCurToStr140(cGumEtc),11);
			}
			Ado.GAdoRst1.Close();
		}

		//=============================================================================================
		// 카드 정보 제거 Temporary
		//=============================================================================================
		private void ftDeleteTemCard()
		{
			// Empties the whole temporary card table with no filter. Without this before
			// refilling, ftReadPanCardCs would add old rows into the new totals.
			fStrSQL = " Delete From " + Dbc.fsTemCardFile + " ";
			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
		}

		//=============================================================================================
		// 카드 정보 입력하기 Temporary
		//=============================================================================================
		private void ftInsertTemCard(int iSel, int iComNo, string sComName, decimal cGum)
		{
			// Single quotes in the company name are doubled and a null name becomes empty text;
			// the numeric values are concatenated into the SQL as they are.
			fStrSQL = " Insert  into "+Dbc.fsTemCardFile+" ( "+
				"          TmcComSel, "+
				"          TmcComNo, "+
				"          TmcComName, "+
				"          TmcGum "+
				"          ) "+
				" Values  ( "+
				"          "+iSel+", "+
				"          "+iComNo+", "+
				"          '"+(sComName ?? "").Replace("'","''")+"', "+
				"          "+cGum+" "+
				"          ) ";
			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
		}
		
		//=============================================================================================
		// 준비금액 변수에 읽기
		//=============================================================================================
		private void ftGetInitMoney()
		{
			// The setting key is per company and per computer, the two numbers joined by an
			// underscore, so each terminal keeps its own opening amount.
			string sComNo = Str.gsIStr(Com.GiCompNo) + "_" + Str.gsIStr(Com.GiComputerNo);
			Dpn.TemWrt.GcTemMnyInitGum = Str.gcValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "gsSetInitGum_"+sComNo));
		}

		//=============================================================================================
		// 준비금액 저장하기
		//=============================================================================================
		private void ftSetInitMoney()
		{
			string sComNo = Str.gsIStr(Com.GiCompNo) + "_" + Str.gsIStr(Com.GiComputerNo);
			// Saves under the same key that ftGetInitMoney reads, so a value set here is what the
			// next load returns.
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "gsSetInitGum_"+sComNo, Str.gsCStr(Dpn.TemWrt.GcTemMnyInitGum));
		}
		
		//=============================================================================================
		// 현재금액 화면 나타내기
		//=============================================================================================
		private void ftDisplayNowMoney()
		{
			// Current cash is opening plus cash in minus the two outflows. Example: 100000 +
			// 250000 - 50000 - 20000 = 280000. The result is stored back, and ftTemYesNoForm
			// passes it to its dialog.
			Dpn.TemWrt.GcTemMnyNowGum = Dpn.TemWrt.GcTemMnyInitGum + Dpn.TemWrt.GcTemMnyInGum - Dpn.TemWrt.GcTemMnyDpsGum - Dpn.TemWrt.GcTemMnyJkpGum;
			MdoInitMoneyLbl.Text = Vlu.gsCurToStr140(Dpn.TemWrt.GcTemMnyInitGum);
			MdoInMoneyLbl.Text = Vlu.gsCurToStr140(Dpn.TemWrt.GcTemMnyInGum);
			MdoOutMoneyLbl.Text = Vlu.gsCurToStr140(Dpn.TemWrt.GcTemMnyDpsGum);
			MdoJkpMoneyLbl.Text = Vlu.gsCurToStr140(Dpn.TemWrt.GcTemMnyJkpGum);
			MdoNowMoneyLbl.Text = Vlu.gsCurToStr140(Dpn.TemWrt.GcTemMnyNowGum);
		}

		//=============================================================================================
		// 총합계 화면 표시 하기
		//=============================================================================================
		private void ftDisplayTotalRtn()
		{
			//--- 금액 계산
			fc10M = Str.gcValue(Str.gsTrim(Mdo10MTxt.Text));
			// Any count below 0 or above 9999 (including text that parses outside that range) is
			// reset to 0 and written back to the box, so the box always shows the value actually
			// used.
			if( fc10M<0 || fc10M>9999 ) fc10M = 0;
			Mdo10MTxt.Text = Vlu.gsCurToStr140(fc10M,1);
			
			fc5M = Str.gcValue(Str.gsTrim(Mdo5MTxt.Text));
			if( fc5M<0 || fc5M>9999 ) fc5M = 0;
			Mdo5MTxt.Text = Vlu.gsCurToStr140(fc5M,1);
			
			fc1M = Str.gcValue(Str.gsTrim(Mdo1MTxt.Text));
			if( fc1M<0 || fc1M>9999 ) fc1M = 0;
			Mdo1MTxt.Text = Vlu.gsCurToStr140(fc1M,1);
			
			fc5000 = Str.gcValue(Str.gsTrim(Mdo5000Txt.Text));
			if( fc5000<0 || fc5000>9999 ) fc5000 = 0;
			Mdo5000Txt.Text = Vlu.gsCurToStr140(fc5000,1);
			
			fc1000 = Str.gcValue(Str.gsTrim(Mdo1000Txt.Text));
			if( fc1000<0 || fc1000>9999 ) fc1000 = 0;
			Mdo1000Txt.Text = Vlu.gsCurToStr140(fc1000,1);
			
			fc500 = Str.gcValue(Str.gsTrim(Mdo500Txt.Text));
			if( fc500<0 || fc500>9999 ) fc500 = 0;
			Mdo500Txt.Text = Vlu.gsCurToStr140(fc500,1);
			
			fc100 = Str.gcValue(Str.gsTrim(Mdo100Txt.Text));
			if( fc100<0 || fc100>9999 ) fc100 = 0;
			Mdo100Txt.Text = Vlu.gsCurToStr140(fc100,1);
			
			fc50 = Str.gcValue(Str.gsTrim(Mdo50Txt.Text));
			if( fc50<0 || fc50>9999 ) fc50 = 0;
			Mdo50Txt.Text = Vlu.gsCurToStr140(fc50,1);
			
			fc10 = Str.gcValue(Str.gsTrim(Mdo10Txt.Text));
			if( fc10<0 || fc10>9999 ) fc10 = 0;
			Mdo10Txt.Text = Vlu.gsCurToStr140(fc10,1);
			
			//--- 합계 계산
			fcW10M = Vlu.gcMul(fc10M,100000,1);
			// Each count is passed to gcMul with its unit value (100000, 50000, 10000, 5000, 1000,
			// 500, 100, 50, 10). For example, a count of 3 in the 5M box pairs with 50000.
			fcW5M = Vlu.gcMul(fc5M,50000,1);
			fcW1M = Vlu.gcMul(fc1M,10000,1);
			fcW5000 = Vlu.gcMul(fc5000,5000,1);
			fcW1000 = Vlu.gcMul(fc1000,1000,1);
			fcW500 = Vlu.gcMul(fc500,500,1);
			fcW100 = Vlu.gcMul(fc100,100,1);
			fcW50 = Vlu.gcMul(fc50,50,1);
			fcW10 = Vlu.gcMul(fc10,10,1);
			Mdo10MLbl.Text = Vlu.gsCurToStr140(fcW10M,1);
			Mdo5MLbl.Text = Vlu.gsCurToStr140(fcW5M,1);
			Mdo1MLbl.Text = Vlu.gsCurToStr140(fcW1M,1);
			Mdo5000Lbl.Text = Vlu.gsCurToStr140(fcW5000,1);
			Mdo1000Lbl.Text = Vlu.gsCurToStr140(fcW1000,1);
			Mdo500Lbl.Text = Vlu.gsCurToStr140(fcW500,1);
			Mdo100Lbl.Text = Vlu.gsCurToStr140(fcW100,1);
			Mdo50Lbl.Text =  Vlu.gsCurToStr140(fcW50,1);
			Mdo10Lbl.Text =  Vlu.gsCurToStr140(fcW10,1);
			
			//--- 합계 계산
			fcTot1 = fcW10M+fcW5M+fcW1M;	// 지폐
			// The first two subtotals group the five largest units and the third the four
			// smallest; fcTot adds all three, so it holds the whole counted amount.
			fcTot2 = fcW5000+fcW1000;		// 지폐
			fcTot3 = fcW500+fcW100+fcW50+fcW10;	// 주화
			fcTot = fcTot1+fcTot2+fcTot3;	// 동전포함한 합계
			MdoTot1Lbl.Text = Vlu.gsCurToStr140(fcTot1,1);
			MdoTot2Lbl.Text =  Vlu.gsCurToStr140(fcTot2,1);
			MdoTot3Lbl.Text =  Vlu.gsCurToStr140(fcTot3,1);
			MdoTotLbl.Text = Vlu.gsCurToStr140(fcTot,1);
			
			// Saving the counts after every recalculation means ftGetCoinCompute can restore the
			// last entered counts on the next load.
			ftSetCoinCompute();
		}

		//=============================================================================================
		// 인쇄 옵션 불러오기
		//=============================================================================================
		private void ftGetPrintOption()
		{
			// Nine options read by index; a missing or non-numeric setting comes back through
			// giValue. The save method below uses the same nine keys, so adding an option means
			// changing both.
			fiPrintOpt1 = Str.giValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "PosSalePrn1"));
			fiPrintOpt2 = Str.giValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "PosSalePrn2"));
			fiPrintOpt3 = Str.giValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "PosSalePrn3"));
			fiPrintOpt4 = Str.giValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "PosSalePrn4"));
			fiPrintOpt5 = Str.giValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "PosSalePrn5"));
			fiPrintOpt6 = Str.giValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "PosSalePrn6"));
			fiPrintOpt7 = Str.giValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "PosSalePrn7"));
			fiPrintOpt8 = Str.giValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "PosSalePrn8"));
			fiPrintOpt9 = Str.giValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "PosSalePrn9"));
		}
		
		//=============================================================================================
		// 인쇄 옵션 저장하기
		//=============================================================================================
		private void ftSetPrintOption()
		{
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "PosSalePrn1", Str.gsIStr(fiPrintOpt1));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "PosSalePrn2", Str.gsIStr(fiPrintOpt2));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "PosSalePrn3", Str.gsIStr(fiPrintOpt3));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "PosSalePrn4", Str.gsIStr(fiPrintOpt4));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "PosSalePrn5", Str.gsIStr(fiPrintOpt5));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "PosSalePrn6", Str.gsIStr(fiPrintOpt6));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "PosSalePrn7", Str.gsIStr(fiPrintOpt7));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "PosSalePrn8", Str.gsIStr(fiPrintOpt8));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "PosSalePrn9", Str.gsIStr(fiPrintOpt9));
		}
		
		//=============================================================================================
		// 동전개수 불러오기
		//=============================================================================================
		private void ftGetCoinCompute()
		{
			// Keys here must match ftSetCoinCompute one for one. No range check is applied on
			// load; the 0 to 9999 limit is enforced only when ftDisplayTotalRtn runs.
			fc10M = Str.gcValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCoin100000"));
			fc5M = Str.gcValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCoin50000"));
			fc1M  = Str.gcValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCoin10000"));
			fc5000  = Str.gcValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCoin5000"));
			fc1000   = Str.gcValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCoin1000"));
			fc500   = Str.gcValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCoin500"));
			fc100     = Str.gcValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCoin100"));
			fc50     = Str.gcValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCoin50"));
			fc10     = Str.gcValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCoin10"));
			// The loaded counts are written to the text boxes only; the amount labels and totals
			// stay unchanged until ftDisplayTotalRtn is called.
			Mdo10MTxt.Text = Vlu.gsCurToStr140(fc10M,1);
			Mdo5MTxt.Text = Vlu.gsCurToStr140(fc5M,1);
			Mdo1MTxt.Text = Vlu.gsCurToStr140(fc1M,1);
			Mdo5000Txt.Text = Vlu.gsCurToStr140(fc5000,1);
			Mdo1000Txt.Text = Vlu.gsCurToStr140(fc1000,1);
			Mdo500Txt.Text = Vlu.gsCurToStr140(fc500,1);
			Mdo100Txt.Text = Vlu.gsCurToStr140(fc100,1);
			Mdo50Txt.Text = Vlu.gsCurToStr140(fc50,1);
			Mdo10Txt.Text = Vlu.gsCurToStr140(fc10,1);
		}
		
		//=============================================================================================
		// 동전개수 저장하기
		//=============================================================================================
		private void ftSetCoinCompute()
		{
			// Stores the nine counts exactly as held in the fields; because ftDisplayTotalRtn
			// calls this after clamping, saved values are within 0 to 9999 on that path.
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetCoin100000", Str.gsCStr(fc10M));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetCoin50000", Str.gsCStr(fc5M));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetCoin10000", Str.gsCStr(fc1M));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetCoin5000", Str.gsCStr(fc5000));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetCoin1000", Str.gsCStr(fc1000));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetCoin500", Str.gsCStr(fc500));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetCoin100", Str.gsCStr(fc100));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetCoin50", Str.gsCStr(fc50));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetCoin10", Str.gsCStr(fc10));
		}
		
		//=============================================================================================
		// 현재 날짜와 시간 센트 하기
		//=============================================================================================
		private void ftComputeNowDateTime()
		{
			// Copies year, month, day and time into form fields, and fsDate is built from those
			// same three copied parts.
			fiYear = Com.GiNowYear;
			fiMon = Com.GiNowMon;
			fiDay = Com.GiNowDay;
			fsDate = Com.gsGetDate(fiYear,fiMon,fiDay);
			fsTime = Com.GsNowTime;
		}
		
		//=============================================================================================
		// YesNoForm watnp form 띄우기
		//=============================================================================================
		private int ftTemYesNoForm(string sTit)
		{
			// fiYesNoForm blocks a second dialog while one is open; a reentrant call returns 0 at
			// once, which callers see as not confirmed.
			int iReturn = 0;
			if( fiYesNoForm==0 )
			{
				fiYesNoForm = 1;
				// Inputs are passed through shared Com fields: the title, the current cash, and
				// zeroed input and remainder amounts that the dialog may change.
				Com.GsChoiceTitle = sTit;
				Com.GcTemChoiceNow = Dpn.TemWrt.GcTemMnyNowGum;
				Com.GcTemChoiceInp = 0;
				Com.GcTemChoiceRmd = 0;
				TemYesNoFrm frm = new TemYesNoFrm();
				frm.ShowDialog();
				frm.Dispose();
				fiYesNoForm = 0;
				// The answer is read from Com.GiChoiceYesNo after the modal dialog closes; the
				// flag is cleared first, so a failure before this point would leave it set.
				iReturn = Com.GiChoiceYesNo;
				// Only a result of 1 copies the dialog's three amounts back; any other answer
				// leaves Dpn.TemWrt untouched.
				if( iReturn==1 )
				{
					Dpn.TemWrt.GcTemMnyNowGum = Com.GcTemChoiceNow;
					Dpn.TemWrt.GcTemMnyInpGum = Com.GcTemChoiceInp;
					Dpn.TemWrt.GcTemMnyRmdGum = Com.GcTemChoiceRmd;
				}
			}
			return iReturn;
		}
		
		//=============================================================================================
		// YesNoForm watnp form 띄우기
		//=============================================================================================
		private int ftYesNoForm(string sTit)
		{
			// Same reentry guard and shared-field handoff as ftTemYesNoForm, but without any money
			// values; returns 0 when a dialog is already open.
			int iReturn = 0;
			if( fiYesNoForm==0 )
			{
				fiYesNoForm = 1;
				Com.GsChoiceTitle = sTit;
				YesNoFrm frm = new YesNoFrm();
				frm.ShowDialog();
				frm.Dispose();
				fiYesNoForm = 0;
				iReturn = Com.GiChoiceYesNo;
			}
			return iReturn;
		}
		
		/// <summary>
		/// True only for five exact pairs of Sts.GiSetVan and company number: 1 with 26, 4 with 1,
		/// 5 with 400, 9 with 1 and 10 with 1. For example, GiSetVan 4 with number 26 is false, and
		/// any other GiSetVan value gives false for every number.
		/// </summary>
		private bool fbCheckIsBcCard(int iNo)
		{
			bool bRet = false;
			if( Sts.GiSetVan==1 && iNo==26 ) bRet = true;
			if( Sts.GiSetVan==4 && iNo==1 ) bRet = true;
			if( Sts.GiSetVan==5 && iNo==400 ) bRet = true;
			if( Sts.GiSetVan==9 && iNo==1 ) bRet = true;
			if( Sts.GiSetVan==10 && iNo==1 ) bRet = true;
			return bRet;
		}
		
		//==================================================================
		// Time display event handler
		//==================================================================
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Refreshes the date and time label from the Com values on each timer tick; the
			// interval is set elsewhere on the timer.
			MdoNowDateTimeLbl.Text = Com.GsNowDateFm + " " + Com.GsNowTimeFm;
		}
		
	}
}
