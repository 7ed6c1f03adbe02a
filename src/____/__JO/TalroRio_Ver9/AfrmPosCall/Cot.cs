/*
 * Sends coin payouts to a coin dispenser through native calls in VctCoinStdJo.dll and opens the
 * cash drawer, and both are controlled by global settings flags. gtCoinOut checks the amount,
 * opens the dispenser port, retries the payout while the dispenser reports -1, then closes the
 * port. gtCashOut only calls Prt.gtOpenDrawer when the drawer and print settings allow it.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;

namespace MS
{
	internal class Cot
	{
		[DllImport("VctCoinStdJo.dll", EntryPoint="CoinOpen")]
		public static extern int CoinOpen( int CoinPort);

		[DllImport("VctCoinStdJo.dll", EntryPoint="CoinClose")] 
		public static extern int CoinClose();
		
		[DllImport("VctCoinStdJo.dll", EntryPoint="CoinOut")] 
		public static extern int CoinOut( int Amount);
		
		//=============
		public static void gtCoinOut( decimal cVal, int iAuto)
		{
			int iOutAmt;
			int iRet;
			
			if ((Sts.GiSetCoin != 2))
			{
				return;
			}
			if ((iAuto == 0) & (Com.GiSelectCoin == 1))
			{
				return;
			}
			
			// The amount goes through Vlu.giDiv and is multiplied by 10. Only results from 10
			// through 990 are dispensed; any other result shows an error and the port is never
			// opened.
			iOutAmt = (int) cVal;
			iOutAmt = Vlu.giDiv(iOutAmt, 10)*10;
			if ((iOutAmt < 10) || (iOutAmt > 990))
			{
				MessageBox.Show("* 동전지급기 인출금액 오류("+iOutAmt+") !", "확인");
				return;
			}
			iRet = 0;
			try
			{
				CoinOpen(Sts.GiSetCoinPortNo);
				
				// The payout is tried at most ten times, and only while CoinOut returns -1. Any
				// other code ends the loop and stays in iRet.
				for (int i = 1;i <= 10; i++)
				{
					iRet = CoinOut(iOutAmt);
					if (iRet != -1)
					{
						break;
					}
				}
				
				CoinClose();
			}
			catch (Exception e)
			{
				Com.GsErrMessage = e.Message;
				MessageBox.Show("* 동전지급기 포트 오픈에러 발생 ["+Sts.GiSetCoinPortNo+"] !", "확인");
			}
			// A positive final code is shown as a shortage message. If every try returned -1, no
			// message is shown.
			if (iRet > 0)
			{
				MessageBox.Show("* 동전지급기 인출금액 부족 !", "확인");
			}
		}
		
		//==================
		// 현금인출기 계산서 발행
		public static void gtCashOut( int iAuto)
		{
			
			if ((Sts.GiSetDraw != 2))
			{
				return;
			}
			if ((Sts.GiSetPrint != 4) & (Sts.GiSetPrint != 5))
			{
				return;
			}
			if ((iAuto == 0) & (Com.GiSelectDraw == 1))
			{
				return;
			}
			
			Prt.gtOpenDrawer();
		}

	}
}
