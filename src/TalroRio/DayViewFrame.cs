/*
 * Scans the rows of the vaSpread1 grid for date entries that fall on a requested day and builds
 * display text from them. It also sets the colors and text of a fixed set of 42 numbered day
 * cells. ftDisplayMmoCode takes two dates: the pi date is matched against fixed entries, and the
 * pm date is matched against entries keyed to a second date scheme, chosen by pmSel. Its results
 * are left in the form fields fsTdsp, fsDsp1, fsDsp2 and fiGong rather than returned, so a caller
 * must read them after each call and before the next one. The remaining three methods each use an
 * index from 1 to 42 to pick one cell's controls and change one visual property.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
	public partial class DayViewFrm : Form
	{
		/// <summary>
		/// Fills fsTdsp with one line per matching row, fsDsp1 and fsDsp2 with short name
		/// summaries, and fiGong with 1 if any match has the holiday flag. Each row uses ten
		/// columns. Column 1 is the category (0 to 5) and column 2 is a row type. Column 3 is the
		/// year, where 0 means every year. Columns 4 and 5 are the month and day, and column 6
		/// selects which date the row is matched against. Columns 7 and 8 are extra arguments for
		/// Com.giGetYoilDay, column 9 is the name, and column 10 is the holiday flag. A row can
		/// match at most one of the three blocks, because column 6 has a different required value
		/// in each.
		/// </summary>
		private void ftDisplayMmoCode(int piYear, int piMon, int piDay, int pmYear, int pmMon, int pmDay, int pmSel)
		{
			// Integer arithmetic in this block, including the row counter increment, throws
			// OverflowException instead of wrapping.
			checked
			{
				// The row count bounds the scan. When it is zero, the four fields are still reset,
				// but no row is read and the summary shortening below is skipped.
				int num = this.vaSpread1.MaxRows;
				string str = "";
				// All four outputs are cleared at the start of each call, so matches from a
				// previously shown date never carry over into this one.
				this.fsTdsp = "";
				this.fsDsp1 = "";
				this.fsDsp2 = "";
				this.fiGong = 0;
				bool flag = num == 0;
				if (!flag)
				{
					int num2 = 1;
					bool flag2 = num2 <= num;
					if (flag2)
					{
						// Visits rows 1 through num inclusive. The exit test at the bottom of the
						// loop breaks after the last row, so each row is read exactly once.
						while (true)
						{
							// The spread control reads through a current cell, so Row and then Col
							// must be set before each Value read. Reordering these pairs would
							// read the wrong cell.
							this.vaSpread1.Row = num2;
							this.vaSpread1.Col = 1;
							int num3 = Str.giGetNullValue(this.vaSpread1.Value);
							this.vaSpread1.Col = 2;
							int num4 = Str.giGetNullValue(this.vaSpread1.Value);
							this.vaSpread1.Col = 3;
							int num5 = Str.giGetNullValue(this.vaSpread1.Value);
							this.vaSpread1.Col = 4;
							int num6 = Str.giGetNullValue(this.vaSpread1.Value);
							this.vaSpread1.Col = 5;
							int num7 = Str.giGetNullValue(this.vaSpread1.Value);
							this.vaSpread1.Col = 6;
							int num8 = Str.giGetNullValue(this.vaSpread1.Value);
							this.vaSpread1.Col = 7;
							int num9 = Str.giGetNullValue(this.vaSpread1.Value);
							this.vaSpread1.Col = 8;
							int num10 = Str.giGetNullValue(this.vaSpread1.Value);
							this.vaSpread1.Col = 9;
							string text = Str.gsGetNullTrim(this.vaSpread1.Value);
							this.vaSpread1.Col = 10;
							int num11 = Str.giGetNullValue(this.vaSpread1.Value);
							// Rows of type 1 have no stored day. Their day is computed for the
							// given year from the month and the two extra columns.
							bool flag3 = num4 == 1;
							if (flag3)
							{
								// When the year column is 0, the displayed year piYear is used.
								// For example, a row with year 0 and month 5 is evaluated for
								// piYear and month 5, and the computed day replaces the day
								// column.
								num7 = Com.giGetYoilDay((num5 != 0) ? num5 : piYear, num6, num9, num10);
								bool flag4 = num7 > 0;
								if (flag4)
								{
									// Only a positive computed day turns the row into a fixed
									// entry of type 0 with selector 0, which is then compared
									// against the pi date. If the result is 0 or below, the row
									// keeps type 1 and fails the type 0 test below, so it is
									// skipped.
									num4 = 0;
									num8 = 0;
								}
							}
							// Only type 0 rows, whether stored that way or converted above, can
							// produce output. Any other type value is ignored.
							bool flag5 = num4 == 0;
							if (flag5)
							{
								// First match: selector 0 and the row's month and day equal piMon
								// and piDay. The year must be 0 or equal to piYear. For example, a
								// row with month 3, day 1 and year 0 matches every 3/1, while year
								// 2020 matches only that year.
								bool flag6 = num8 == 0 && num6 == piMon && num7 == piDay && (num5 == 0 || num5 == piYear);
								if (flag6)
								{
									// The category value picks a fixed Korean prefix label in
									// parentheses. The six tests are independent, but only one can
									// match a given value.
									bool flag7 = num3 == 0;
									if (flag7)
									{
										str = "(명절) ";
									}
									bool flag8 = num3 == 1;
									if (flag8)
									{
										str = "(절기) ";
									}
									bool flag9 = num3 == 2;
									if (flag9)
									{
										str = "(공휴) ";
									}
									bool flag10 = num3 == 3;
									if (flag10)
									{
										str = "(기념) ";
									}
									bool flag11 = num3 == 4;
									if (flag11)
									{
										str = "(일기) ";
									}
									bool flag12 = num3 == 5;
									if (flag12)
									{
										str = "(개기) ";
									}
									// The name follows the prefix with no marker, which
									// distinguishes pi-date matches from the " -" and " *" entries
									// below.
									str += text;
									bool flag13 = num11 == 1;
									if (flag13)
									{
										// A holiday-flagged row gets an extra bracketed label
										// after its name.
										str += " <공휴일>";
									}
									// Each match adds one line ending in CRLF, so fsTdsp ends with
									// a line break whenever it is not empty.
									this.fsTdsp = this.fsTdsp + str + Str.vbCrLf();
									// Categories below 4 go to fsDsp1, and categories 4 and above
									// go to fsDsp2. This lets the two summaries be shown
									// separately.
									bool flag14 = num3 < 4;
									if (flag14)
									{
										bool flag15 = this.fsDsp1 == "";
										if (flag15)
										{
											this.fsDsp1 = text;
										}
										else
										{
											// Multiple names are joined with an apostrophe. The
											// shortening step below splits on this character, so
											// an apostrophe inside a name is also treated as a
											// separator.
											this.fsDsp1 = this.fsDsp1 + "'" + text;
										}
									}
									else
									{
										bool flag16 = this.fsDsp2 == "";
										if (flag16)
										{
											this.fsDsp2 = text;
										}
										else
										{
											this.fsDsp2 = this.fsDsp2 + "'" + text;
										}
									}
									// fiGong is only ever raised to 1 here, never lowered. One
									// flagged match anywhere in the scan makes it 1 for the whole
									// call.
									bool flag17 = num11 == 1;
									if (flag17)
									{
										this.fiGong = 1;
									}
								}
								// Second match: selector 1, when the caller passes pmSel 0. It
								// compares month, day and year against the pm date instead of the
								// pi date. The year rule is the same: 0 or equal to pmYear.
								bool flag18 = num8 == 1 && num6 == pmMon && num7 == pmDay && pmSel == 0 && (num5 == 0 || num5 == pmYear);
								if (flag18)
								{
									bool flag19 = num3 == 0;
									if (flag19)
									{
										str = "(명절) ";
									}
									bool flag20 = num3 == 1;
									if (flag20)
									{
										str = "(절기) ";
									}
									bool flag21 = num3 == 2;
									if (flag21)
									{
										str = "(공휴) ";
									}
									bool flag22 = num3 == 3;
									if (flag22)
									{
										str = "(기념) ";
									}
									bool flag23 = num3 == 4;
									if (flag23)
									{
										str = "(일기) ";
									}
									bool flag24 = num3 == 5;
									if (flag24)
									{
										str = "(개기) ";
									}
									// A trailing " -" marks entries matched through selector 1, so
									// they can be told apart in fsTdsp.
									str = str + text + " -";
									bool flag25 = num11 == 1;
									if (flag25)
									{
										str += " <공휴일>";
									}
									// From here, the second block follows the same accumulation
									// rules as the first: one fsTdsp line, the category split into
									// fsDsp1 or fsDsp2, and the holiday flag.
									this.fsTdsp = this.fsTdsp + str + Str.vbCrLf();
									bool flag26 = num3 < 4;
									if (flag26)
									{
										bool flag27 = this.fsDsp1 == "";
										if (flag27)
										{
											this.fsDsp1 = text;
										}
										else
										{
											this.fsDsp1 = this.fsDsp1 + "'" + text;
										}
									}
									else
									{
										bool flag28 = this.fsDsp2 == "";
										if (flag28)
										{
											this.fsDsp2 = text;
										}
										else
										{
											this.fsDsp2 = this.fsDsp2 + "'" + text;
										}
									}
									bool flag29 = num11 == 1;
									if (flag29)
									{
										this.fiGong = 1;
									}
								}
								// Third match: selector 2, when the caller passes pmSel 1. Because
								// pmSel is tested for a single value in each block, a row with
								// selector 1 and a row with selector 2 can never both match in one
								// call.
								bool flag30 = num8 == 2 && num6 == pmMon && num7 == pmDay && pmSel == 1 && (num5 == 0 || num5 == pmYear);
								if (flag30)
								{
									bool flag31 = num3 == 0;
									if (flag31)
									{
										str = "(명절) ";
									}
									bool flag32 = num3 == 1;
									if (flag32)
									{
										str = "(절기) ";
									}
									bool flag33 = num3 == 2;
									if (flag33)
									{
										str = "(공휴) ";
									}
									bool flag34 = num3 == 3;
									if (flag34)
									{
										str = "(기념) ";
									}
									bool flag35 = num3 == 4;
									if (flag35)
									{
										str = "(일기) ";
									}
									bool flag36 = num3 == 5;
									if (flag36)
									{
										str = "(개기) ";
									}
									// A trailing " *" marks entries matched through selector 2.
									str = str + text + " *";
									bool flag37 = num11 == 1;
									if (flag37)
									{
										str += " <공휴일>";
									}
									this.fsTdsp = this.fsTdsp + str + Str.vbCrLf();
									bool flag38 = num3 < 4;
									if (flag38)
									{
										bool flag39 = this.fsDsp1 == "";
										if (flag39)
										{
											this.fsDsp1 = text;
										}
										else
										{
											this.fsDsp1 = this.fsDsp1 + "'" + text;
										}
									}
									else
									{
										bool flag40 = this.fsDsp2 == "";
										if (flag40)
										{
											this.fsDsp2 = text;
										}
										else
										{
											this.fsDsp2 = this.fsDsp2 + "'" + text;
										}
									}
									bool flag41 = num11 == 1;
									if (flag41)
									{
										this.fiGong = 1;
									}
								}
							}
							// The break comes before the increment, so num2 never goes past num.
							bool flag42 = num2 == num;
							if (flag42)
							{
								break;
							}
							num2++;
						}
					}
					// The post-processing shortens each summary only when it holds more than one
					// name. A single name is left at full length.
					str = "";
					int num12 = 0;
					// Counts apostrophes using 1-based character positions, from 1 to the string's
					// length. The count only decides whether splitting is needed.
					bool flag43 = Str.giLen(this.fsDsp1) > 0;
					if (flag43)
					{
						int num13 = 1;
						int num14 = Str.giLen(this.fsDsp1);
						for (int i = num13; i <= num14; i++)
						{
							str = Str.gsMid(this.fsDsp1, i, 1);
							bool flag44 = str == "'";
							if (flag44)
							{
								num12++;
							}
						}
					}
					bool flag45 = num12 > 0;
					if (flag45)
					{
						// The split count comes back from Str.giSplitString, and the pieces are
						// read from Str.GsSplitStr1 at indices 1 through that count. This state is
						// shared, so nothing may call the split helper between these lines and the
						// loop below.
						int num15 = Str.giSplitString(this.fsDsp1, "'", 1);
						bool flag46 = num15 > 1;
						if (flag46)
						{
							// fsDsp1 is cleared and rebuilt from the pieces, so the
							// apostrophe-joined form does not survive.
							this.fsDsp1 = "";
							int num16 = 1;
							int num17 = num15;
							for (int i = num16; i <= num17; i++)
							{
								// With exactly two names, each keeps its first 3 characters after
								// trimming. With three or more, each keeps 2. For example,
								// "ABCDE'FGHIJ" becomes "ABC FGH", while "ABCDE'FGHIJ'KLM" becomes
								// "AB FG KL".
								bool flag47 = num15 == 2;
								if (flag47)
								{
									str = Str.gsTrim(Str.gsLeft(Str.GsSplitStr1[i], 3));
								}
								else
								{
									str = Str.gsTrim(Str.gsLeft(Str.GsSplitStr1[i], 2));
								}
								bool flag48 = this.fsDsp1 == "";
								if (flag48)
								{
									this.fsDsp1 = str;
								}
								else
								{
									// Shortened names are joined with a single space. The first
									// one is placed without a leading space.
									this.fsDsp1 = this.fsDsp1 + " " + str;
								}
							}
						}
					}
					// Resets the apostrophe count so the fsDsp2 pass starts from zero instead of
					// adding to the fsDsp1 count.
					num12 = 0;
					bool flag49 = Str.giLen(this.fsDsp2) > 0;
					if (flag49)
					{
						int num18 = 1;
						int num19 = Str.giLen(this.fsDsp2);
						for (int i = num18; i <= num19; i++)
						{
							str = Str.gsMid(this.fsDsp2, i, 1);
							bool flag50 = str == "'";
							if (flag50)
							{
								num12++;
							}
						}
					}
					bool flag51 = num12 > 0;
					if (flag51)
					{
						// Same shortening as for fsDsp1. It reuses the shared Str.GsSplitStr1
						// buffer, which now holds the fsDsp2 pieces.
						int num20 = Str.giSplitString(this.fsDsp2, "'", 1);
						bool flag52 = num20 > 1;
						if (flag52)
						{
							this.fsDsp2 = "";
							int num21 = 1;
							int num22 = num20;
							for (int i = num21; i <= num22; i++)
							{
								// The same 3-character and 2-character rule applies, decided by
								// how many names fsDsp2 holds.
								bool flag53 = num20 == 2;
								if (flag53)
								{
									str = Str.gsTrim(Str.gsLeft(Str.GsSplitStr1[i], 3));
								}
								else
								{
									str = Str.gsTrim(Str.gsLeft(Str.GsSplitStr1[i], 2));
								}
								bool flag54 = this.fsDsp2 == "";
								if (flag54)
								{
									this.fsDsp2 = str;
								}
								else
								{
									this.fsDsp2 = this.fsDsp2 + " " + str;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the background color of one day cell's seven controls: its frame, its day label,
		/// the mMon and mDay labels, and the three DayMo labels. idx selects the cell from 1 to 42.
		/// Any other value changes nothing, because no branch matches and there is no error.
		/// </summary>
		private void ftDisplaySetColor(int idx, Color bClr)
		{
			// Each index has its own independent test rather than an else chain. Only one can be
			// true, so exactly one cell, or none, is recolored.
			bool flag = idx == 1;
			checked
			{
				if (flag)
				{
					// Setting the frame and every label inside it to the same color makes the
					// whole cell look filled. Skipping a label would leave a patch in its previous
					// color.
					this.Day01Fme.BackColor = bClr;
					this.Day01Lbl.BackColor = bClr;
					this.mMon01Lbl.BackColor = bClr;
					this.mDay01Lbl.BackColor = bClr;
					this.DayMo101Lbl.BackColor = bClr;
					this.DayMo201Lbl.BackColor = bClr;
					this.DayMo301Lbl.BackColor = bClr;
				}
				bool flag2 = idx == 2;
				if (flag2)
				{
					this.Day02Fme.BackColor = bClr;
					this.Day02Lbl.BackColor = bClr;
					this.mMon02Lbl.BackColor = bClr;
					this.mDay02Lbl.BackColor = bClr;
					this.DayMo102Lbl.BackColor = bClr;
					this.DayMo202Lbl.BackColor = bClr;
					this.DayMo302Lbl.BackColor = bClr;
				}
				bool flag3 = idx == 3;
				if (flag3)
				{
					this.Day03Fme.BackColor = bClr;
					this.Day03Lbl.BackColor = bClr;
					this.mMon03Lbl.BackColor = bClr;
					this.mDay03Lbl.BackColor = bClr;
					this.DayMo103Lbl.BackColor = bClr;
					this.DayMo203Lbl.BackColor = bClr;
					this.DayMo303Lbl.BackColor = bClr;
				}
				bool flag4 = idx == 4;
				if (flag4)
				{
					this.Day04Fme.BackColor = bClr;
					this.Day04Lbl.BackColor = bClr;
					this.mMon04Lbl.BackColor = bClr;
					this.mDay04Lbl.BackColor = bClr;
					this.DayMo104Lbl.BackColor = bClr;
					this.DayMo204Lbl.BackColor = bClr;
					this.DayMo304Lbl.BackColor = bClr;
				}
				bool flag5 = idx == 5;
				if (flag5)
				{
					this.Day05Fme.BackColor = bClr;
					this.Day05Lbl.BackColor = bClr;
					this.mMon05Lbl.BackColor = bClr;
					this.mDay05Lbl.BackColor = bClr;
					this.DayMo105Lbl.BackColor = bClr;
					this.DayMo205Lbl.BackColor = bClr;
					this.DayMo305Lbl.BackColor = bClr;
				}
				bool flag6 = idx == 6;
				if (flag6)
				{
					this.Day06Fme.BackColor = bClr;
					this.Day06Lbl.BackColor = bClr;
					this.mMon06Lbl.BackColor = bClr;
					this.mDay06Lbl.BackColor = bClr;
					this.DayMo106Lbl.BackColor = bClr;
					this.DayMo206Lbl.BackColor = bClr;
					this.DayMo306Lbl.BackColor = bClr;
				}
				bool flag7 = idx == 7;
				if (flag7)
				{
					this.Day07Fme.BackColor = bClr;
					this.Day07Lbl.BackColor = bClr;
					this.mMon07Lbl.BackColor = bClr;
					this.mDay07Lbl.BackColor = bClr;
					this.DayMo107Lbl.BackColor = bClr;
					this.DayMo207Lbl.BackColor = bClr;
					this.DayMo307Lbl.BackColor = bClr;
				}
				bool flag8 = idx == 8;
				if (flag8)
				{
					this.Day08Fme.BackColor = bClr;
					this.Day08Lbl.BackColor = bClr;
					this.mMon08Lbl.BackColor = bClr;
					this.mDay08Lbl.BackColor = bClr;
					this.DayMo108Lbl.BackColor = bClr;
					this.DayMo208Lbl.BackColor = bClr;
					this.DayMo308Lbl.BackColor = bClr;
				}
				bool flag9 = idx == 9;
				if (flag9)
				{
					this.Day09Fme.BackColor = bClr;
					this.Day09Lbl.BackColor = bClr;
					this.mMon09Lbl.BackColor = bClr;
					this.mDay09Lbl.BackColor = bClr;
					this.DayMo109Lbl.BackColor = bClr;
					this.DayMo209Lbl.BackColor = bClr;
					this.DayMo309Lbl.BackColor = bClr;
				}
				bool flag10 = idx == 10;
				if (flag10)
				{
					this.Day10Fme.BackColor = bClr;
					this.Day10Lbl.BackColor = bClr;
					this.mMon10Lbl.BackColor = bClr;
					this.mDay10Lbl.BackColor = bClr;
					this.DayMo110Lbl.BackColor = bClr;
					this.DayMo210Lbl.BackColor = bClr;
					this.DayMo310Lbl.BackColor = bClr;
				}
				bool flag11 = idx == 11;
				if (flag11)
				{
					this.Day11Fme.BackColor = bClr;
					this.Day11Lbl.BackColor = bClr;
					this.mMon11Lbl.BackColor = bClr;
					this.mDay11Lbl.BackColor = bClr;
					this.DayMo111Lbl.BackColor = bClr;
					this.DayMo211Lbl.BackColor = bClr;
					this.DayMo311Lbl.BackColor = bClr;
				}
				bool flag12 = idx == 12;
				if (flag12)
				{
					this.Day12Fme.BackColor = bClr;
					this.Day12Lbl.BackColor = bClr;
					this.mMon12Lbl.BackColor = bClr;
					this.mDay12Lbl.BackColor = bClr;
					this.DayMo112Lbl.BackColor = bClr;
					this.DayMo212Lbl.BackColor = bClr;
					this.DayMo312Lbl.BackColor = bClr;
				}
				bool flag13 = idx == 13;
				if (flag13)
				{
					this.Day13Fme.BackColor = bClr;
					this.Day13Lbl.BackColor = bClr;
					this.mMon13Lbl.BackColor = bClr;
					this.mDay13Lbl.BackColor = bClr;
					this.DayMo113Lbl.BackColor = bClr;
					this.DayMo213Lbl.BackColor = bClr;
					this.DayMo313Lbl.BackColor = bClr;
				}
				bool flag14 = idx == 14;
				if (flag14)
				{
					this.Day14Fme.BackColor = bClr;
					this.Day14Lbl.BackColor = bClr;
					this.mMon14Lbl.BackColor = bClr;
					this.mDay14Lbl.BackColor = bClr;
					this.DayMo114Lbl.BackColor = bClr;
					this.DayMo214Lbl.BackColor = bClr;
					this.DayMo314Lbl.BackColor = bClr;
				}
				bool flag15 = idx == 15;
				if (flag15)
				{
					this.Day15Fme.BackColor = bClr;
					this.Day15Lbl.BackColor = bClr;
					this.mMon15Lbl.BackColor = bClr;
					this.mDay15Lbl.BackColor = bClr;
					this.DayMo115Lbl.BackColor = bClr;
					this.DayMo215Lbl.BackColor = bClr;
					this.DayMo315Lbl.BackColor = bClr;
				}
				bool flag16 = idx == 16;
				if (flag16)
				{
					this.Day16Fme.BackColor = bClr;
					this.Day16Lbl.BackColor = bClr;
					this.mMon16Lbl.BackColor = bClr;
					this.mDay16Lbl.BackColor = bClr;
					this.DayMo116Lbl.BackColor = bClr;
					this.DayMo216Lbl.BackColor = bClr;
					this.DayMo316Lbl.BackColor = bClr;
				}
				bool flag17 = idx == 17;
				if (flag17)
				{
					this.Day17Fme.BackColor = bClr;
					this.Day17Lbl.BackColor = bClr;
					this.mMon17Lbl.BackColor = bClr;
					this.mDay17Lbl.BackColor = bClr;
					this.DayMo117Lbl.BackColor = bClr;
					this.DayMo217Lbl.BackColor = bClr;
					this.DayMo317Lbl.BackColor = bClr;
				}
				bool flag18 = idx == 18;
				if (flag18)
				{
					this.Day18Fme.BackColor = bClr;
					this.Day18Lbl.BackColor = bClr;
					this.mMon18Lbl.BackColor = bClr;
					this.mDay18Lbl.BackColor = bClr;
					this.DayMo118Lbl.BackColor = bClr;
					this.DayMo218Lbl.BackColor = bClr;
					this.DayMo318Lbl.BackColor = bClr;
				}
				bool flag19 = idx == 19;
				if (flag19)
				{
					this.Day19Fme.BackColor = bClr;
					this.Day19Lbl.BackColor = bClr;
					this.mMon19Lbl.BackColor = bClr;
					this.mDay19Lbl.BackColor = bClr;
					this.DayMo119Lbl.BackColor = bClr;
					this.DayMo219Lbl.BackColor = bClr;
					this.DayMo319Lbl.BackColor = bClr;
				}
				bool flag20 = idx == 20;
				if (flag20)
				{
					this.Day20Fme.BackColor = bClr;
					this.Day20Lbl.BackColor = bClr;
					this.mMon20Lbl.BackColor = bClr;
					this.mDay20Lbl.BackColor = bClr;
					this.DayMo120Lbl.BackColor = bClr;
					this.DayMo220Lbl.BackColor = bClr;
					this.DayMo320Lbl.BackColor = bClr;
				}
				bool flag21 = idx == 21;
				if (flag21)
				{
					this.Day21Fme.BackColor = bClr;
					this.Day21Lbl.BackColor = bClr;
					this.mMon21Lbl.BackColor = bClr;
					this.mDay21Lbl.BackColor = bClr;
					this.DayMo121Lbl.BackColor = bClr;
					this.DayMo221Lbl.BackColor = bClr;
					this.DayMo321Lbl.BackColor = bClr;
				}
				bool flag22 = idx == 22;
				if (flag22)
				{
					this.Day22Fme.BackColor = bClr;
					this.Day22Lbl.BackColor = bClr;
					this.mMon22Lbl.BackColor = bClr;
					this.mDay22Lbl.BackColor = bClr;
					this.DayMo122Lbl.BackColor = bClr;
					this.DayMo222Lbl.BackColor = bClr;
					this.DayMo322Lbl.BackColor = bClr;
				}
				bool flag23 = idx == 23;
				if (flag23)
				{
					this.Day23Fme.BackColor = bClr;
					this.Day23Lbl.BackColor = bClr;
					this.mMon23Lbl.BackColor = bClr;
					this.mDay23Lbl.BackColor = bClr;
					this.DayMo123Lbl.BackColor = bClr;
					this.DayMo223Lbl.BackColor = bClr;
					this.DayMo323Lbl.BackColor = bClr;
				}
				bool flag24 = idx == 24;
				if (flag24)
				{
					this.Day24Fme.BackColor = bClr;
					this.Day24Lbl.BackColor = bClr;
					this.mMon24Lbl.BackColor = bClr;
					this.mDay24Lbl.BackColor = bClr;
					this.DayMo124Lbl.BackColor = bClr;
					this.DayMo224Lbl.BackColor = bClr;
					this.DayMo324Lbl.BackColor = bClr;
				}
				bool flag25 = idx == 25;
				if (flag25)
				{
					this.Day25Fme.BackColor = bClr;
					this.Day25Lbl.BackColor = bClr;
					this.mMon25Lbl.BackColor = bClr;
					this.mDay25Lbl.BackColor = bClr;
					this.DayMo125Lbl.BackColor = bClr;
					this.DayMo225Lbl.BackColor = bClr;
					this.DayMo325Lbl.BackColor = bClr;
				}
				bool flag26 = idx == 26;
				if (flag26)
				{
					this.Day26Fme.BackColor = bClr;
					this.Day26Lbl.BackColor = bClr;
					this.mMon26Lbl.BackColor = bClr;
					this.mDay26Lbl.BackColor = bClr;
					this.DayMo126Lbl.BackColor = bClr;
					this.DayMo226Lbl.BackColor = bClr;
					this.DayMo326Lbl.BackColor = bClr;
				}
				bool flag27 = idx == 27;
				if (flag27)
				{
					this.Day27Fme.BackColor = bClr;
					this.Day27Lbl.BackColor = bClr;
					this.mMon27Lbl.BackColor = bClr;
					this.mDay27Lbl.BackColor = bClr;
					this.DayMo127Lbl.BackColor = bClr;
					this.DayMo227Lbl.BackColor = bClr;
					this.DayMo327Lbl.BackColor = bClr;
				}
				bool flag28 = idx == 28;
				if (flag28)
				{
					this.Day28Fme.BackColor = bClr;
					this.Day28Lbl.BackColor = bClr;
					this.mMon28Lbl.BackColor = bClr;
					this.mDay28Lbl.BackColor = bClr;
					this.DayMo128Lbl.BackColor = bClr;
					this.DayMo228Lbl.BackColor = bClr;
					this.DayMo328Lbl.BackColor = bClr;
				}
				bool flag29 = idx == 29;
				if (flag29)
				{
					this.Day29Fme.BackColor = bClr;
					this.Day29Lbl.BackColor = bClr;
					this.mMon29Lbl.BackColor = bClr;
					this.mDay29Lbl.BackColor = bClr;
					this.DayMo129Lbl.BackColor = bClr;
					this.DayMo229Lbl.BackColor = bClr;
					this.DayMo329Lbl.BackColor = bClr;
				}
				bool flag30 = idx == 30;
				if (flag30)
				{
					this.Day30Fme.BackColor = bClr;
					this.Day30Lbl.BackColor = bClr;
					this.mMon30Lbl.BackColor = bClr;
					this.mDay30Lbl.BackColor = bClr;
					this.DayMo130Lbl.BackColor = bClr;
					this.DayMo230Lbl.BackColor = bClr;
					this.DayMo330Lbl.BackColor = bClr;
				}
				bool flag31 = idx == 31;
				if (flag31)
				{
					this.Day31Fme.BackColor = bClr;
					this.Day31Lbl.BackColor = bClr;
					this.mMon31Lbl.BackColor = bClr;
					this.mDay31Lbl.BackColor = bClr;
					this.DayMo131Lbl.BackColor = bClr;
					this.DayMo231Lbl.BackColor = bClr;
					this.DayMo331Lbl.BackColor = bClr;
				}
				bool flag32 = idx == 32;
				if (flag32)
				{
					this.Day32Fme.BackColor = bClr;
					this.Day32Lbl.BackColor = bClr;
					this.mMon32Lbl.BackColor = bClr;
					this.mDay32Lbl.BackColor = bClr;
					this.DayMo132Lbl.BackColor = bClr;
					this.DayMo232Lbl.BackColor = bClr;
					this.DayMo332Lbl.BackColor = bClr;
				}
				bool flag33 = idx == 33;
				if (flag33)
				{
					this.Day33Fme.BackColor = bClr;
					this.Day33Lbl.BackColor = bClr;
					this.mMon33Lbl.BackColor = bClr;
					this.mDay33Lbl.BackColor = bClr;
					this.DayMo133Lbl.BackColor = bClr;
					this.DayMo233Lbl.BackColor = bClr;
					this.DayMo333Lbl.BackColor = bClr;
				}
				bool flag34 = idx == 34;
				if (flag34)
				{
					this.Day34Fme.BackColor = bClr;
					this.Day34Lbl.BackColor = bClr;
					this.mMon34Lbl.BackColor = bClr;
					this.mDay34Lbl.BackColor = bClr;
					this.DayMo134Lbl.BackColor = bClr;
					this.DayMo234Lbl.BackColor = bClr;
					this.DayMo334Lbl.BackColor = bClr;
				}
				bool flag35 = idx == 35;
				if (flag35)
				{
					this.Day35Fme.BackColor = bClr;
					this.Day35Lbl.BackColor = bClr;
					this.mMon35Lbl.BackColor = bClr;
					this.mDay35Lbl.BackColor = bClr;
					this.DayMo135Lbl.BackColor = bClr;
					this.DayMo235Lbl.BackColor = bClr;
					this.DayMo335Lbl.BackColor = bClr;
				}
				bool flag36 = idx == 36;
				if (flag36)
				{
					this.Day36Fme.BackColor = bClr;
					this.Day36Lbl.BackColor = bClr;
					this.mMon36Lbl.BackColor = bClr;
					this.mDay36Lbl.BackColor = bClr;
					this.DayMo136Lbl.BackColor = bClr;
					this.DayMo236Lbl.BackColor = bClr;
					this.DayMo336Lbl.BackColor = bClr;
				}
				bool flag37 = idx == 37;
				if (flag37)
				{
					this.Day37Fme.BackColor = bClr;
					this.Day37Lbl.BackColor = bClr;
					this.mMon37Lbl.BackColor = bClr;
					this.mDay37Lbl.BackColor = bClr;
					this.DayMo137Lbl.BackColor = bClr;
					this.DayMo237Lbl.BackColor = bClr;
					this.DayMo337Lbl.BackColor = bClr;
				}
				bool flag38 = idx == 38;
				if (flag38)
				{
					this.Day38Fme.BackColor = bClr;
					this.Day38Lbl.BackColor = bClr;
					this.mMon38Lbl.BackColor = bClr;
					this.mDay38Lbl.BackColor = bClr;
					this.DayMo138Lbl.BackColor = bClr;
					this.DayMo238Lbl.BackColor = bClr;
					this.DayMo338Lbl.BackColor = bClr;
				}
				bool flag39 = idx == 39;
				if (flag39)
				{
					this.Day39Fme.BackColor = bClr;
					this.Day39Lbl.BackColor = bClr;
					this.mMon39Lbl.BackColor = bClr;
					this.mDay39Lbl.BackColor = bClr;
					this.DayMo139Lbl.BackColor = bClr;
					this.DayMo239Lbl.BackColor = bClr;
					this.DayMo339Lbl.BackColor = bClr;
				}
				bool flag40 = idx == 40;
				if (flag40)
				{
					this.Day40Fme.BackColor = bClr;
					this.Day40Lbl.BackColor = bClr;
					this.mMon40Lbl.BackColor = bClr;
					this.mDay40Lbl.BackColor = bClr;
					this.DayMo140Lbl.BackColor = bClr;
					this.DayMo240Lbl.BackColor = bClr;
					this.DayMo340Lbl.BackColor = bClr;
				}
				bool flag41 = idx == 41;
				if (flag41)
				{
					this.Day41Fme.BackColor = bClr;
					this.Day41Lbl.BackColor = bClr;
					this.mMon41Lbl.BackColor = bClr;
					this.mDay41Lbl.BackColor = bClr;
					this.DayMo141Lbl.BackColor = bClr;
					this.DayMo241Lbl.BackColor = bClr;
					this.DayMo341Lbl.BackColor = bClr;
				}
				// This is the last cell. An index above 42 falls through every test without
				// effect.
				bool flag42 = idx == 42;
				if (flag42)
				{
					this.Day42Fme.BackColor = bClr;
					this.Day42Lbl.BackColor = bClr;
					this.mMon42Lbl.BackColor = bClr;
					this.mDay42Lbl.BackColor = bClr;
					this.DayMo142Lbl.BackColor = bClr;
					this.DayMo242Lbl.BackColor = bClr;
					this.DayMo342Lbl.BackColor = bClr;
				}
			}
		}

		/// <summary>
		/// Changes only the ForeColor of the day-number label in cell idx, from 1 to 42. It leaves
		/// the background and the other labels alone, so a cell can have its text color changed
		/// independently of ftDisplaySetColor.
		/// </summary>
		private void ftDisplaySetColor_Day(int idx, Color bClr)
		{
			// As in ftDisplaySetColor, each index is tested separately, and an index outside 1 to
			// 42 matches nothing.
			bool flag = idx == 1;
			checked
			{
				if (flag)
				{
					this.Day01Lbl.ForeColor = bClr;
				}
				bool flag2 = idx == 2;
				if (flag2)
				{
					this.Day02Lbl.ForeColor = bClr;
				}
				bool flag3 = idx == 3;
				if (flag3)
				{
					this.Day03Lbl.ForeColor = bClr;
				}
				bool flag4 = idx == 4;
				if (flag4)
				{
					this.Day04Lbl.ForeColor = bClr;
				}
				bool flag5 = idx == 5;
				if (flag5)
				{
					this.Day05Lbl.ForeColor = bClr;
				}
				bool flag6 = idx == 6;
				if (flag6)
				{
					this.Day06Lbl.ForeColor = bClr;
				}
				bool flag7 = idx == 7;
				if (flag7)
				{
					this.Day07Lbl.ForeColor = bClr;
				}
				bool flag8 = idx == 8;
				if (flag8)
				{
					this.Day08Lbl.ForeColor = bClr;
				}
				bool flag9 = idx == 9;
				if (flag9)
				{
					this.Day09Lbl.ForeColor = bClr;
				}
				bool flag10 = idx == 10;
				if (flag10)
				{
					this.Day10Lbl.ForeColor = bClr;
				}
				bool flag11 = idx == 11;
				if (flag11)
				{
					this.Day11Lbl.ForeColor = bClr;
				}
				bool flag12 = idx == 12;
				if (flag12)
				{
					this.Day12Lbl.ForeColor = bClr;
				}
				bool flag13 = idx == 13;
				if (flag13)
				{
					this.Day13Lbl.ForeColor = bClr;
				}
				bool flag14 = idx == 14;
				if (flag14)
				{
					this.Day14Lbl.ForeColor = bClr;
				}
				bool flag15 = idx == 15;
				if (flag15)
				{
					this.Day15Lbl.ForeColor = bClr;
				}
				bool flag16 = idx == 16;
				if (flag16)
				{
					this.Day16Lbl.ForeColor = bClr;
				}
				bool flag17 = idx == 17;
				if (flag17)
				{
					this.Day17Lbl.ForeColor = bClr;
				}
				bool flag18 = idx == 18;
				if (flag18)
				{
					this.Day18Lbl.ForeColor = bClr;
				}
				bool flag19 = idx == 19;
				if (flag19)
				{
					this.Day19Lbl.ForeColor = bClr;
				}
				bool flag20 = idx == 20;
				if (flag20)
				{
					this.Day20Lbl.ForeColor = bClr;
				}
				bool flag21 = idx == 21;
				if (flag21)
				{
					this.Day21Lbl.ForeColor = bClr;
				}
				bool flag22 = idx == 22;
				if (flag22)
				{
					this.Day22Lbl.ForeColor = bClr;
				}
				bool flag23 = idx == 23;
				if (flag23)
				{
					this.Day23Lbl.ForeColor = bClr;
				}
				bool flag24 = idx == 24;
				if (flag24)
				{
					this.Day24Lbl.ForeColor = bClr;
				}
				bool flag25 = idx == 25;
				if (flag25)
				{
					this.Day25Lbl.ForeColor = bClr;
				}
				bool flag26 = idx == 26;
				if (flag26)
				{
					this.Day26Lbl.ForeColor = bClr;
				}
				bool flag27 = idx == 27;
				if (flag27)
				{
					this.Day27Lbl.ForeColor = bClr;
				}
				bool flag28 = idx == 28;
				if (flag28)
				{
					this.Day28Lbl.ForeColor = bClr;
				}
				bool flag29 = idx == 29;
				if (flag29)
				{
					this.Day29Lbl.ForeColor = bClr;
				}
				bool flag30 = idx == 30;
				if (flag30)
				{
					this.Day30Lbl.ForeColor = bClr;
				}
				bool flag31 = idx == 31;
				if (flag31)
				{
					this.Day31Lbl.ForeColor = bClr;
				}
				bool flag32 = idx == 32;
				if (flag32)
				{
					this.Day32Lbl.ForeColor = bClr;
				}
				bool flag33 = idx == 33;
				if (flag33)
				{
					this.Day33Lbl.ForeColor = bClr;
				}
				bool flag34 = idx == 34;
				if (flag34)
				{
					this.Day34Lbl.ForeColor = bClr;
				}
				bool flag35 = idx == 35;
				if (flag35)
				{
					this.Day35Lbl.ForeColor = bClr;
				}
				bool flag36 = idx == 36;
				if (flag36)
				{
					this.Day36Lbl.ForeColor = bClr;
				}
				bool flag37 = idx == 37;
				if (flag37)
				{
					this.Day37Lbl.ForeColor = bClr;
				}
				bool flag38 = idx == 38;
				if (flag38)
				{
					this.Day38Lbl.ForeColor = bClr;
				}
				bool flag39 = idx == 39;
				if (flag39)
				{
					this.Day39Lbl.ForeColor = bClr;
				}
				bool flag40 = idx == 40;
				if (flag40)
				{
					this.Day40Lbl.ForeColor = bClr;
				}
				bool flag41 = idx == 41;
				if (flag41)
				{
					this.Day41Lbl.ForeColor = bClr;
				}
				// This is the last cell. An index above 42 leaves every label unchanged.
				bool flag42 = idx == 42;
				if (flag42)
				{
					this.Day42Lbl.ForeColor = bClr;
				}
			}
		}

		/// <summary>
		/// Replaces the Text of the day-number label in cell idx, from 1 to 42, with sTxt. Other
		/// labels in the cell are not touched, and an index outside the range does nothing.
		/// </summary>
		private void ftDisplaySetText_Day(int idx, string sTxt)
		{
			// Each cell has its own independent test. The string is assigned as given, so an empty
			// string blanks the label.
			bool flag = idx == 1;
			checked
			{
				if (flag)
				{
					this.Day01Lbl.Text = sTxt;
				}
				bool flag2 = idx == 2;
				if (flag2)
				{
					this.Day02Lbl.Text = sTxt;
				}
				bool flag3 = idx == 3;
				if (flag3)
				{
					this.Day03Lbl.Text = sTxt;
				}
				bool flag4 = idx == 4;
				if (flag4)
				{
					this.Day04Lbl.Text = sTxt;
				}
				bool flag5 = idx == 5;
				if (flag5)
				{
					this.Day05Lbl.Text = sTxt;
				}
				bool flag6 = idx == 6;
				if (flag6)
				{
					this.Day06Lbl.Text = sTxt;
				}
				bool flag7 = idx == 7;
				if (flag7)
				{
					this.Day07Lbl.Text = sTxt;
				}
				bool flag8 = idx == 8;
				if (flag8)
				{
					this.Day08Lbl.Text = sTxt;
				}
				bool flag9 = idx == 9;
				if (flag9)
				{
					this.Day09Lbl.Text = sTxt;
				}
				bool flag10 = idx == 10;
				if (flag10)
				{
					this.Day10Lbl.Text = sTxt;
				}
				bool flag11 = idx == 11;
				if (flag11)
				{
					this.Day11Lbl.Text = sTxt;
				}
				bool flag12 = idx == 12;
				if (flag12)
				{
					this.Day12Lbl.Text = sTxt;
				}
				bool flag13 = idx == 13;
				if (flag13)
				{
					this.Day13Lbl.Text = sTxt;
				}
				bool flag14 = idx == 14;
				if (flag14)
				{
					this.Day14Lbl.Text = sTxt;
				}
				bool flag15 = idx == 15;
				if (flag15)
				{
					this.Day15Lbl.Text = sTxt;
				}
				bool flag16 = idx == 16;
				if (flag16)
				{
					this.Day16Lbl.Text = sTxt;
				}
				bool flag17 = idx == 17;
				if (flag17)
				{
					this.Day17Lbl.Text = sTxt;
				}
				bool flag18 = idx == 18;
				if (flag18)
				{
					this.Day18Lbl.Text = sTxt;
				}
				bool flag19 = idx == 19;
				if (flag19)
				{
					this.Day19Lbl.Text = sTxt;
				}
				bool flag20 = idx == 20;
				if (flag20)
				{
					this.Day20Lbl.Text = sTxt;
				}
				bool flag21 = idx == 21;
				if (flag21)
				{
					this.Day21Lbl.Text = sTxt;
				}
				bool flag22 = idx == 22;
				if (flag22)
				{
					this.Day22Lbl.Text = sTxt;
				}
				bool flag23 = idx == 23;
				if (flag23)
				{
					this.Day23Lbl.Text = sTxt;
				}
				bool flag24 = idx == 24;
				if (flag24)
				{
					this.Day24Lbl.Text = sTxt;
				}
				bool flag25 = idx == 25;
				if (flag25)
				{
					this.Day25Lbl.Text = sTxt;
				}
				bool flag26 = idx == 26;
				if (flag26)
				{
					this.Day26Lbl.Text = sTxt;
				}
				bool flag27 = idx == 27;
				if (flag27)
				{
					this.Day27Lbl.Text = sTxt;
				}
				bool flag28 = idx == 28;
				if (flag28)
				{
					this.Day28Lbl.Text = sTxt;
				}
				bool flag29 = idx == 29;
				if (flag29)
				{
					this.Day29Lbl.Text = sTxt;
				}
				bool flag30 = idx == 30;
				if (flag30)
				{
					this.Day30Lbl.Text = sTxt;
				}
				bool flag31 = idx == 31;
				if (flag31)
				{
					this.Day31Lbl.Text = sTxt;
				}
				bool flag32 = idx == 32;
				if (flag32)
				{
					this.Day32Lbl.Text = sTxt;
				}
				bool flag33 = idx == 33;
				if (flag33)
				{
					this.Day33Lbl.Text = sTxt;
				}
				bool flag34 = idx == 34;
				if (flag34)
				{
					this.Day34Lbl.Text = sTxt;
				}
				bool flag35 = idx == 35;
				if (flag35)
				{
					this.Day35Lbl.Text = sTxt;
				}
				bool flag36 = idx == 36;
				if (flag36)
				{
					this.Day36Lbl.Text = sTxt;
				}
				bool flag37 = idx == 37;
				if (flag37)
				{
					this.Day37Lbl.Text = sTxt;
				}
				bool flag38 = idx == 38;
				if (flag38)
				{
					this.Day38Lbl.Text = sTxt;
				}
				bool flag39 = idx == 39;
				if (flag39)
				{
					this.Day39Lbl.Text = sTxt;
				}
				bool flag40 = idx == 40;
				if (flag40)
				{
					this.Day40Lbl.Text = sTxt;
				}
				bool flag41 = idx == 41;
				if (flag41)
				{
					this.Day41Lbl.Text = sTxt;
				}
				// This is the last cell. An index above 42 leaves every day label's text
				// unchanged.
				bool flag42 = idx == 42;
				if (flag42)
				{
					this.Day42Lbl.Text = sTxt;
				}
			}
		}
	}
}
