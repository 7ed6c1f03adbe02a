/*
 * Prints a customer detail grid one page at a time from a spread control and reads the installed
 * printer names. gbPrintExecute_001 runs for each printed page. It draws a fixed header, column
 * titles and a footer with the page number and date/time, then prints grid rows continuing from
 * the shared cursor fiRow. Before each page, callers set GobjVaSpread, the customer fields, the
 * date/time strings and GiPrintExecutePage, and page 1 restarts the cursor. The boolean result
 * tells whether another page is needed.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;

namespace MS
{
	internal class Prn
	{
		public static int GiPrintExecuteSelt;
		public static int GiPrintExecuteView;
		public static string GsPrintExecuteDate;
		public static string GsPrintExecuteTime;
		public static int GiPrintExecutePage;
		public static int GiPrintExecuteFlg;
		public static AxFPSpread.AxvaSpread GobjVaSpread;
		public static decimal GcPrintExecuteCstNo;
		public static string GsPrintExecuteCstName;
		
		/// <summary>
		/// Last grid row printed. It keeps its value between page calls so each page resumes after
		/// the previous one, and it resets only when GiPrintExecutePage is 1.
		/// </summary>
		private static int fiRow;
		
		//=================
		// 그리드 출력(1)
		public static bool gbPrintExecute_001( ref object sender, ref PrintPageEventArgs e)
		{
			bool bPrintExecuteCheck_001;
			int iRight;
			int iRow;
			
			bPrintExecuteCheck_001 = false;
			
			// Despite its name, iRight is the vertical position in millimetres. Rows start at 48
			// and move down 5 per row, so the 45th row lands at 48+44*5=268, above the footer rule
			// at 275.
			iRight = 48;
			iRow = 0;
			
			// 가로 시작 고정
			if ((GiPrintExecutePage == 1))
			{
				fiRow = 0;
			}
			
			// Every coordinate and font placement below is in millimetres because of this unit.
			e.Graphics.PageUnit = GraphicsUnit.Millimeter;

			e.Graphics.DrawString("고객 상세 조회", new Font("돋움체", 20), new SolidBrush(Color.Black), 65, 14);
			e.Graphics.DrawString("[고  객] : "+Str.gsCStr(GcPrintExecuteCstNo)+" : "+GsPrintExecuteCstName, new Font("돋움체", 10), new SolidBrush(Color.Black), 0, 28);

			e.Graphics.DrawLine(new Pen(Color.Black, (float)0.5), 0, 24 + 11, 195, 24 + 11);

			e.Graphics.DrawString("일자", new Font("돋움체", 10), new SolidBrush(Color.Black), 0, 24 + 14);
			e.Graphics.DrawString("번호", new Font("돋움체", 10), new SolidBrush(Color.Black), 0 + 16, 24 + 14);
			e.Graphics.DrawString("Seq", new Font("돋움체", 10), new SolidBrush(Color.Black), 0 + 30, 24 + 14);
			e.Graphics.DrawString("바코드", new Font("돋움체", 10), new SolidBrush(Color.Black), 0 + 40, 24 + 14);
			e.Graphics.DrawString("상품명", new Font("돋움체", 10), new SolidBrush(Color.Black), 0 + 70, 24 + 14);
			e.Graphics.DrawString("규격", new Font("돋움체", 10), new SolidBrush(Color.Black), 0 + 110, 24 + 14);
			e.Graphics.DrawString(Str.gsRightSpaceH("수량", 10), new Font("돋움체", 10), new SolidBrush(Color.Black), 0 + 125, 24 + 14);
			e.Graphics.DrawString(Str.gsRightSpaceH("단가", 10), new Font("돋움체", 10), new SolidBrush(Color.Black), 0 + 140, 24 + 14);
			e.Graphics.DrawString(Str.gsRightSpaceH("금액", 10), new Font("돋움체", 10), new SolidBrush(Color.Black), 0 + 155, 24 + 14);
			e.Graphics.DrawString(Str.gsRightSpaceH("판매금액", 10), new Font("돋움체", 10), new SolidBrush(Color.Black), 0 + 175, 24 + 14);

			e.Graphics.DrawLine(new Pen(Color.Black, (float)0.5), 0, 24 + 21, 195, 24 + 21);
			e.Graphics.DrawLine(new Pen(Color.Black, (float)0.5), 0, 24 + 251, 195, 24 + 251);

			e.Graphics.DrawString("* Page : "+Str.gsIStr(GiPrintExecutePage), new Font("돋움체", 10), new SolidBrush(Color.Black), 0, 24 + 254);
			e.Graphics.DrawString(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(GsPrintExecuteDate+" ", GsPrintExecuteTime), "")), new Font("돋움체", 10), new SolidBrush(Color.Black), 0+160	, 24 + 254);
			
			while (true)
			{
				fiRow = fiRow + 1;
				iRow++;
				
				// Each cell's Value is read after Row and Col are set, so each Col assignment must
				// come before its read.
				GobjVaSpread.Row = fiRow;
				
				GobjVaSpread.Col = 1;
				e.Graphics.DrawString(GobjVaSpread.Value, new Font("돋움체", 10), new SolidBrush(Color.Black), 0, iRight);
				GobjVaSpread.Col = 2;
				e.Graphics.DrawString(GobjVaSpread.Value, new Font("돋움체", 10), new SolidBrush(Color.Black), 0+16, iRight);
				GobjVaSpread.Col = 3;
				e.Graphics.DrawString(Str.gsRightSpaceH(GobjVaSpread.Value, 4), new Font("돋움체", 10), new SolidBrush(Color.Black), 0 + 30, iRight);
				GobjVaSpread.Col = 4;
				e.Graphics.DrawString(GobjVaSpread.Value, new Font("돋움체", 10), new SolidBrush(Color.Black), 0 + 40, iRight);
				GobjVaSpread.Col = 5;
				e.Graphics.DrawString(GobjVaSpread.Value, new Font("돋움체", 10), new SolidBrush(Color.Black), 0 + 70, iRight);
				GobjVaSpread.Col = 6;
				e.Graphics.DrawString(GobjVaSpread.Value, new Font("돋움체", 10), new SolidBrush(Color.Black), 0 + 110, iRight);
				GobjVaSpread.Col = 7;
				e.Graphics.DrawString(Str.gsRightSpaceH(GobjVaSpread.Value, 10), new Font("돋움체", 10), new SolidBrush(Color.Black), 0 + 125, iRight);
				GobjVaSpread.Col = 8;
				e.Graphics.DrawString(Str.gsRightSpaceH(GobjVaSpread.Value, 10), new Font("돋움체", 10), new SolidBrush(Color.Black), 0 + 140, iRight);
				GobjVaSpread.Col = 9;
				e.Graphics.DrawString(Str.gsRightSpaceH(GobjVaSpread.Value, 10), new Font("돋움체", 10), new SolidBrush(Color.Black), 0 + 155, iRight);
				GobjVaSpread.Col = 10;
				e.Graphics.DrawString(Str.gsRightSpaceH(GobjVaSpread.Value, 10), new Font("돋움체", 10), new SolidBrush(Color.Black), 0 + 175, iRight);

				iRight = iRight + 5;
				// The last grid row ends the job with false. Otherwise the 45th row on a page
				// returns true to request another page. For example, 100 rows print as 1–45
				// (true), 46–90 (true), then 91–100 (false).
				if (fiRow != GobjVaSpread.MaxRows)
				{
					if (iRow < 45)
					{
						continue;
					}
					bPrintExecuteCheck_001 = true;
				}
				
				break;
			}
			return bPrintExecuteCheck_001;
		}
		
		///===============================================
		// 기본 프린터 값 리턴
		public static string gsGetDefaultPrintName()
		{
			string ps;
			PrinterSettings mPrintersetting = new PrinterSettings();
			
			
			ps = "";
			// With no installed printers the result is an empty string.
			if ((PrinterSettings.InstalledPrinters.Count < 1))
			{
				return ps;
			}
			
			// Each installed name is tried in turn, and the last one that is both default and
			// valid wins. If none qualifies, the result stays empty.
			foreach (string Prn in PrinterSettings.InstalledPrinters)
			{
				mPrintersetting.PrinterName = Prn;
				if ((mPrintersetting.IsDefaultPrinter) & (mPrintersetting.IsValid))
				{
					ps = Prn;
				}
			}
			return ps;
		}
		///===============================================
		public static string gsGetPrintName()
		{
			string gsGetPrintName;
			ArrayList aList;
			string gsTmp;
			int i;
			
			gsGetPrintName = "";
			// Names are copied into a list and sorted, so the result is in alphabetical order
			// rather than installation order.
			aList = new ArrayList(PrinterSettings.InstalledPrinters);
			aList.Sort();
			
			for (i = 0; i <= aList.Count - 1; i++)
			{
				{
				gsTmp = Conversions.ToString(aList[i]);
					// Each name is followed by gsChr(13), so the string ends with that separator.
					// With no printers, the result is empty.
					gsGetPrintName = gsGetPrintName+gsTmp+Str.gsChr(13);
				}
			}
			return gsGetPrintName;
		}
		
	}
}
