/*
 * Moves data onto the form's controls, using WinForms labels, an ADODB recordset and a grid
 * control named vaSpread1. Several setter methods map a 1-based index from 1 to 42 onto one label
 * in a family of 42 numbered labels, and change either that label's Text or its ForeColor. The
 * families are mMon, mDay, DayMo1, DayMo2 and DayMo3. ftReadMmoCode runs a query through the
 * shared Ado.GAdoRst recordset, sizes vaSpread1 to the row count, and copies ten fields of each
 * record into grid columns 1 to 10. Dispose releases the designer component container before
 * handing off to the Form base class.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
	public partial class DayViewFrm : Form
	{
		/// <summary>
		/// Sets the Text of the mMon label whose two-digit suffix equals idx. For example, idx 7
		/// writes sTxt to mMon07Lbl and idx 42 writes to mMon42Lbl. Callers must pass idx in 1..42;
		/// any other value matches no test and returns with every label unchanged.
		/// </summary>
		private void ftDisplaySetText_mMon(int idx, string sTxt)
		{
			// The tests are separate ifs rather than else-if, so each call evaluates all 42
			// comparisons. Only one can match, because idx is a single value.
			if (idx == 1)
			{
				this.mMon01Lbl.Text = sTxt;
			}
			if (idx == 2)
			{
				this.mMon02Lbl.Text = sTxt;
			}
			if (idx == 3)
			{
				this.mMon03Lbl.Text = sTxt;
			}
			if (idx == 4)
			{
				this.mMon04Lbl.Text = sTxt;
			}
			if (idx == 5)
			{
				this.mMon05Lbl.Text = sTxt;
			}
			if (idx == 6)
			{
				this.mMon06Lbl.Text = sTxt;
			}
			if (idx == 7)
			{
				this.mMon07Lbl.Text = sTxt;
			}
			if (idx == 8)
			{
				this.mMon08Lbl.Text = sTxt;
			}
			if (idx == 9)
			{
				this.mMon09Lbl.Text = sTxt;
			}
			if (idx == 10)
			{
				this.mMon10Lbl.Text = sTxt;
			}
			if (idx == 11)
			{
				this.mMon11Lbl.Text = sTxt;
			}
			if (idx == 12)
			{
				this.mMon12Lbl.Text = sTxt;
			}
			if (idx == 13)
			{
				this.mMon13Lbl.Text = sTxt;
			}
			if (idx == 14)
			{
				this.mMon14Lbl.Text = sTxt;
			}
			if (idx == 15)
			{
				this.mMon15Lbl.Text = sTxt;
			}
			if (idx == 16)
			{
				this.mMon16Lbl.Text = sTxt;
			}
			if (idx == 17)
			{
				this.mMon17Lbl.Text = sTxt;
			}
			if (idx == 18)
			{
				this.mMon18Lbl.Text = sTxt;
			}
			if (idx == 19)
			{
				this.mMon19Lbl.Text = sTxt;
			}
			// The suffix is zero-padded only below 10, so idx 20 maps to mMon20Lbl and idx 9 maps
			// to mMon09Lbl. Keep that naming if labels are renamed or added.
			if (idx == 20)
			{
				this.mMon20Lbl.Text = sTxt;
			}
			if (idx == 21)
			{
				this.mMon21Lbl.Text = sTxt;
			}
			if (idx == 22)
			{
				this.mMon22Lbl.Text = sTxt;
			}
			if (idx == 23)
			{
				this.mMon23Lbl.Text = sTxt;
			}
			if (idx == 24)
			{
				this.mMon24Lbl.Text = sTxt;
			}
			if (idx == 25)
			{
				this.mMon25Lbl.Text = sTxt;
			}
			if (idx == 26)
			{
				this.mMon26Lbl.Text = sTxt;
			}
			if (idx == 27)
			{
				this.mMon27Lbl.Text = sTxt;
			}
			if (idx == 28)
			{
				this.mMon28Lbl.Text = sTxt;
			}
			if (idx == 29)
			{
				this.mMon29Lbl.Text = sTxt;
			}
			if (idx == 30)
			{
				this.mMon30Lbl.Text = sTxt;
			}
			if (idx == 31)
			{
				this.mMon31Lbl.Text = sTxt;
			}
			if (idx == 32)
			{
				this.mMon32Lbl.Text = sTxt;
			}
			if (idx == 33)
			{
				this.mMon33Lbl.Text = sTxt;
			}
			if (idx == 34)
			{
				this.mMon34Lbl.Text = sTxt;
			}
			if (idx == 35)
			{
				this.mMon35Lbl.Text = sTxt;
			}
			if (idx == 36)
			{
				this.mMon36Lbl.Text = sTxt;
			}
			if (idx == 37)
			{
				this.mMon37Lbl.Text = sTxt;
			}
			if (idx == 38)
			{
				this.mMon38Lbl.Text = sTxt;
			}
			if (idx == 39)
			{
				this.mMon39Lbl.Text = sTxt;
			}
			if (idx == 40)
			{
				this.mMon40Lbl.Text = sTxt;
			}
			if (idx == 41)
			{
				this.mMon41Lbl.Text = sTxt;
			}
			// Index 42 is the last one handled. Raising the range means adding both a label and a
			// test here, otherwise larger indexes are silently ignored.
			if (idx == 42)
			{
				this.mMon42Lbl.Text = sTxt;
			}
		}
		/// <summary>
		/// Same index-to-label mapping as ftDisplaySetText_mMon, applied to the mDay family. idx 1
		/// targets mDay01Lbl and idx 42 targets mDay42Lbl. Indexes outside 1..42 change nothing,
		/// and sTxt is assigned as given, without trimming or formatting.
		/// </summary>
		private void ftDisplaySetText_mDay(int idx, string sTxt)
		{
			// An mDay label and an mMon label with the same index are independent. Setting one
			// here does not touch the matching mMon label.
			if (idx == 1)
			{
				this.mDay01Lbl.Text = sTxt;
			}
			if (idx == 2)
			{
				this.mDay02Lbl.Text = sTxt;
			}
			if (idx == 3)
			{
				this.mDay03Lbl.Text = sTxt;
			}
			if (idx == 4)
			{
				this.mDay04Lbl.Text = sTxt;
			}
			if (idx == 5)
			{
				this.mDay05Lbl.Text = sTxt;
			}
			if (idx == 6)
			{
				this.mDay06Lbl.Text = sTxt;
			}
			if (idx == 7)
			{
				this.mDay07Lbl.Text = sTxt;
			}
			if (idx == 8)
			{
				this.mDay08Lbl.Text = sTxt;
			}
			if (idx == 9)
			{
				this.mDay09Lbl.Text = sTxt;
			}
			if (idx == 10)
			{
				this.mDay10Lbl.Text = sTxt;
			}
			if (idx == 11)
			{
				this.mDay11Lbl.Text = sTxt;
			}
			if (idx == 12)
			{
				this.mDay12Lbl.Text = sTxt;
			}
			if (idx == 13)
			{
				this.mDay13Lbl.Text = sTxt;
			}
			if (idx == 14)
			{
				this.mDay14Lbl.Text = sTxt;
			}
			if (idx == 15)
			{
				this.mDay15Lbl.Text = sTxt;
			}
			if (idx == 16)
			{
				this.mDay16Lbl.Text = sTxt;
			}
			if (idx == 17)
			{
				this.mDay17Lbl.Text = sTxt;
			}
			if (idx == 18)
			{
				this.mDay18Lbl.Text = sTxt;
			}
			if (idx == 19)
			{
				this.mDay19Lbl.Text = sTxt;
			}
			if (idx == 20)
			{
				this.mDay20Lbl.Text = sTxt;
			}
			if (idx == 21)
			{
				this.mDay21Lbl.Text = sTxt;
			}
			if (idx == 22)
			{
				this.mDay22Lbl.Text = sTxt;
			}
			if (idx == 23)
			{
				this.mDay23Lbl.Text = sTxt;
			}
			if (idx == 24)
			{
				this.mDay24Lbl.Text = sTxt;
			}
			if (idx == 25)
			{
				this.mDay25Lbl.Text = sTxt;
			}
			if (idx == 26)
			{
				this.mDay26Lbl.Text = sTxt;
			}
			if (idx == 27)
			{
				this.mDay27Lbl.Text = sTxt;
			}
			if (idx == 28)
			{
				this.mDay28Lbl.Text = sTxt;
			}
			if (idx == 29)
			{
				this.mDay29Lbl.Text = sTxt;
			}
			if (idx == 30)
			{
				this.mDay30Lbl.Text = sTxt;
			}
			// An index beyond 31 is still a valid target here. The method accepts every value from
			// 1 to 42 without regard to what the label shows.
			if (idx == 31)
			{
				this.mDay31Lbl.Text = sTxt;
			}
			if (idx == 32)
			{
				this.mDay32Lbl.Text = sTxt;
			}
			if (idx == 33)
			{
				this.mDay33Lbl.Text = sTxt;
			}
			if (idx == 34)
			{
				this.mDay34Lbl.Text = sTxt;
			}
			if (idx == 35)
			{
				this.mDay35Lbl.Text = sTxt;
			}
			if (idx == 36)
			{
				this.mDay36Lbl.Text = sTxt;
			}
			if (idx == 37)
			{
				this.mDay37Lbl.Text = sTxt;
			}
			if (idx == 38)
			{
				this.mDay38Lbl.Text = sTxt;
			}
			if (idx == 39)
			{
				this.mDay39Lbl.Text = sTxt;
			}
			if (idx == 40)
			{
				this.mDay40Lbl.Text = sTxt;
			}
			if (idx == 41)
			{
				this.mDay41Lbl.Text = sTxt;
			}
			if (idx == 42)
			{
				this.mDay42Lbl.Text = sTxt;
			}
		}
		/// <summary>
		/// Changes only the ForeColor of DayMo2 label number idx, leaving its Text and background
		/// as they were. It targets the same controls as ftDisplaySetText_DayMo2, so for idx 5 both
		/// methods act on DayMo205Lbl. Text and color for one cell can therefore be set in either
		/// order. An idx outside 1..42 leaves every label's color as it was.
		/// </summary>
		private void ftDisplaySetColor_DayMo2(int idx, Color bClr)
		{
			// bClr is a System.Drawing.Color value type, so no null check is needed. Color.Empty,
			// if passed, is assigned like any other value.
			if (idx == 1)
			{
				this.DayMo201Lbl.ForeColor = bClr;
			}
			if (idx == 2)
			{
				this.DayMo202Lbl.ForeColor = bClr;
			}
			if (idx == 3)
			{
				this.DayMo203Lbl.ForeColor = bClr;
			}
			if (idx == 4)
			{
				this.DayMo204Lbl.ForeColor = bClr;
			}
			if (idx == 5)
			{
				this.DayMo205Lbl.ForeColor = bClr;
			}
			if (idx == 6)
			{
				this.DayMo206Lbl.ForeColor = bClr;
			}
			if (idx == 7)
			{
				this.DayMo207Lbl.ForeColor = bClr;
			}
			if (idx == 8)
			{
				this.DayMo208Lbl.ForeColor = bClr;
			}
			if (idx == 9)
			{
				this.DayMo209Lbl.ForeColor = bClr;
			}
			if (idx == 10)
			{
				this.DayMo210Lbl.ForeColor = bClr;
			}
			if (idx == 11)
			{
				this.DayMo211Lbl.ForeColor = bClr;
			}
			if (idx == 12)
			{
				this.DayMo212Lbl.ForeColor = bClr;
			}
			if (idx == 13)
			{
				this.DayMo213Lbl.ForeColor = bClr;
			}
			if (idx == 14)
			{
				this.DayMo214Lbl.ForeColor = bClr;
			}
			if (idx == 15)
			{
				this.DayMo215Lbl.ForeColor = bClr;
			}
			if (idx == 16)
			{
				this.DayMo216Lbl.ForeColor = bClr;
			}
			if (idx == 17)
			{
				this.DayMo217Lbl.ForeColor = bClr;
			}
			if (idx == 18)
			{
				this.DayMo218Lbl.ForeColor = bClr;
			}
			if (idx == 19)
			{
				this.DayMo219Lbl.ForeColor = bClr;
			}
			if (idx == 20)
			{
				this.DayMo220Lbl.ForeColor = bClr;
			}
			if (idx == 21)
			{
				this.DayMo221Lbl.ForeColor = bClr;
			}
			if (idx == 22)
			{
				this.DayMo222Lbl.ForeColor = bClr;
			}
			if (idx == 23)
			{
				this.DayMo223Lbl.ForeColor = bClr;
			}
			if (idx == 24)
			{
				this.DayMo224Lbl.ForeColor = bClr;
			}
			if (idx == 25)
			{
				this.DayMo225Lbl.ForeColor = bClr;
			}
			if (idx == 26)
			{
				this.DayMo226Lbl.ForeColor = bClr;
			}
			if (idx == 27)
			{
				this.DayMo227Lbl.ForeColor = bClr;
			}
			if (idx == 28)
			{
				this.DayMo228Lbl.ForeColor = bClr;
			}
			if (idx == 29)
			{
				this.DayMo229Lbl.ForeColor = bClr;
			}
			if (idx == 30)
			{
				this.DayMo230Lbl.ForeColor = bClr;
			}
			if (idx == 31)
			{
				this.DayMo231Lbl.ForeColor = bClr;
			}
			if (idx == 32)
			{
				this.DayMo232Lbl.ForeColor = bClr;
			}
			if (idx == 33)
			{
				this.DayMo233Lbl.ForeColor = bClr;
			}
			if (idx == 34)
			{
				this.DayMo234Lbl.ForeColor = bClr;
			}
			if (idx == 35)
			{
				this.DayMo235Lbl.ForeColor = bClr;
			}
			if (idx == 36)
			{
				this.DayMo236Lbl.ForeColor = bClr;
			}
			if (idx == 37)
			{
				this.DayMo237Lbl.ForeColor = bClr;
			}
			if (idx == 38)
			{
				this.DayMo238Lbl.ForeColor = bClr;
			}
			if (idx == 39)
			{
				this.DayMo239Lbl.ForeColor = bClr;
			}
			if (idx == 40)
			{
				this.DayMo240Lbl.ForeColor = bClr;
			}
			if (idx == 41)
			{
				this.DayMo241Lbl.ForeColor = bClr;
			}
			if (idx == 42)
			{
				this.DayMo242Lbl.ForeColor = bClr;
			}
		}
		/// <summary>
		/// Color setter for the DayMo3 family, mirroring ftDisplaySetColor_DayMo2. idx 12 recolors
		/// DayMo312Lbl. The DayMo2 and DayMo3 families are addressed by separate methods, so a
		/// caller that wants both colored must call both with the same index.
		/// </summary>
		private void ftDisplaySetColor_DayMo3(int idx, Color bClr)
		{
			if (idx == 1)
			{
				this.DayMo301Lbl.ForeColor = bClr;
			}
			if (idx == 2)
			{
				this.DayMo302Lbl.ForeColor = bClr;
			}
			if (idx == 3)
			{
				this.DayMo303Lbl.ForeColor = bClr;
			}
			if (idx == 4)
			{
				this.DayMo304Lbl.ForeColor = bClr;
			}
			if (idx == 5)
			{
				this.DayMo305Lbl.ForeColor = bClr;
			}
			if (idx == 6)
			{
				this.DayMo306Lbl.ForeColor = bClr;
			}
			if (idx == 7)
			{
				this.DayMo307Lbl.ForeColor = bClr;
			}
			if (idx == 8)
			{
				this.DayMo308Lbl.ForeColor = bClr;
			}
			if (idx == 9)
			{
				this.DayMo309Lbl.ForeColor = bClr;
			}
			if (idx == 10)
			{
				this.DayMo310Lbl.ForeColor = bClr;
			}
			if (idx == 11)
			{
				this.DayMo311Lbl.ForeColor = bClr;
			}
			if (idx == 12)
			{
				this.DayMo312Lbl.ForeColor = bClr;
			}
			if (idx == 13)
			{
				this.DayMo313Lbl.ForeColor = bClr;
			}
			if (idx == 14)
			{
				this.DayMo314Lbl.ForeColor = bClr;
			}
			if (idx == 15)
			{
				this.DayMo315Lbl.ForeColor = bClr;
			}
			if (idx == 16)
			{
				this.DayMo316Lbl.ForeColor = bClr;
			}
			if (idx == 17)
			{
				this.DayMo317Lbl.ForeColor = bClr;
			}
			if (idx == 18)
			{
				this.DayMo318Lbl.ForeColor = bClr;
			}
			if (idx == 19)
			{
				this.DayMo319Lbl.ForeColor = bClr;
			}
			if (idx == 20)
			{
				this.DayMo320Lbl.ForeColor = bClr;
			}
			if (idx == 21)
			{
				this.DayMo321Lbl.ForeColor = bClr;
			}
			if (idx == 22)
			{
				this.DayMo322Lbl.ForeColor = bClr;
			}
			if (idx == 23)
			{
				this.DayMo323Lbl.ForeColor = bClr;
			}
			if (idx == 24)
			{
				this.DayMo324Lbl.ForeColor = bClr;
			}
			if (idx == 25)
			{
				this.DayMo325Lbl.ForeColor = bClr;
			}
			if (idx == 26)
			{
				this.DayMo326Lbl.ForeColor = bClr;
			}
			if (idx == 27)
			{
				this.DayMo327Lbl.ForeColor = bClr;
			}
			if (idx == 28)
			{
				this.DayMo328Lbl.ForeColor = bClr;
			}
			if (idx == 29)
			{
				this.DayMo329Lbl.ForeColor = bClr;
			}
			if (idx == 30)
			{
				this.DayMo330Lbl.ForeColor = bClr;
			}
			if (idx == 31)
			{
				this.DayMo331Lbl.ForeColor = bClr;
			}
			if (idx == 32)
			{
				this.DayMo332Lbl.ForeColor = bClr;
			}
			if (idx == 33)
			{
				this.DayMo333Lbl.ForeColor = bClr;
			}
			if (idx == 34)
			{
				this.DayMo334Lbl.ForeColor = bClr;
			}
			if (idx == 35)
			{
				this.DayMo335Lbl.ForeColor = bClr;
			}
			if (idx == 36)
			{
				this.DayMo336Lbl.ForeColor = bClr;
			}
			if (idx == 37)
			{
				this.DayMo337Lbl.ForeColor = bClr;
			}
			if (idx == 38)
			{
				this.DayMo338Lbl.ForeColor = bClr;
			}
			if (idx == 39)
			{
				this.DayMo339Lbl.ForeColor = bClr;
			}
			if (idx == 40)
			{
				this.DayMo340Lbl.ForeColor = bClr;
			}
			if (idx == 41)
			{
				this.DayMo341Lbl.ForeColor = bClr;
			}
			if (idx == 42)
			{
				this.DayMo342Lbl.ForeColor = bClr;
			}
		}
		/// <summary>
		/// Text setter for the DayMo1 family. idx n writes sTxt to DayMo1 label n, with n
		/// zero-padded to two digits, for example idx 3 to DayMo103Lbl. This family has a text
		/// setter here but no color setter. Out-of-range indexes are ignored.
		/// </summary>
		private void ftDisplaySetText_DayMo1(int idx, string sTxt)
		{
			if (idx == 1)
			{
				this.DayMo101Lbl.Text = sTxt;
			}
			if (idx == 2)
			{
				this.DayMo102Lbl.Text = sTxt;
			}
			if (idx == 3)
			{
				this.DayMo103Lbl.Text = sTxt;
			}
			if (idx == 4)
			{
				this.DayMo104Lbl.Text = sTxt;
			}
			if (idx == 5)
			{
				this.DayMo105Lbl.Text = sTxt;
			}
			if (idx == 6)
			{
				this.DayMo106Lbl.Text = sTxt;
			}
			if (idx == 7)
			{
				this.DayMo107Lbl.Text = sTxt;
			}
			if (idx == 8)
			{
				this.DayMo108Lbl.Text = sTxt;
			}
			if (idx == 9)
			{
				this.DayMo109Lbl.Text = sTxt;
			}
			if (idx == 10)
			{
				this.DayMo110Lbl.Text = sTxt;
			}
			if (idx == 11)
			{
				this.DayMo111Lbl.Text = sTxt;
			}
			if (idx == 12)
			{
				this.DayMo112Lbl.Text = sTxt;
			}
			if (idx == 13)
			{
				this.DayMo113Lbl.Text = sTxt;
			}
			if (idx == 14)
			{
				this.DayMo114Lbl.Text = sTxt;
			}
			if (idx == 15)
			{
				this.DayMo115Lbl.Text = sTxt;
			}
			if (idx == 16)
			{
				this.DayMo116Lbl.Text = sTxt;
			}
			if (idx == 17)
			{
				this.DayMo117Lbl.Text = sTxt;
			}
			if (idx == 18)
			{
				this.DayMo118Lbl.Text = sTxt;
			}
			if (idx == 19)
			{
				this.DayMo119Lbl.Text = sTxt;
			}
			if (idx == 20)
			{
				this.DayMo120Lbl.Text = sTxt;
			}
			if (idx == 21)
			{
				this.DayMo121Lbl.Text = sTxt;
			}
			if (idx == 22)
			{
				this.DayMo122Lbl.Text = sTxt;
			}
			if (idx == 23)
			{
				this.DayMo123Lbl.Text = sTxt;
			}
			if (idx == 24)
			{
				this.DayMo124Lbl.Text = sTxt;
			}
			if (idx == 25)
			{
				this.DayMo125Lbl.Text = sTxt;
			}
			if (idx == 26)
			{
				this.DayMo126Lbl.Text = sTxt;
			}
			if (idx == 27)
			{
				this.DayMo127Lbl.Text = sTxt;
			}
			if (idx == 28)
			{
				this.DayMo128Lbl.Text = sTxt;
			}
			if (idx == 29)
			{
				this.DayMo129Lbl.Text = sTxt;
			}
			if (idx == 30)
			{
				this.DayMo130Lbl.Text = sTxt;
			}
			if (idx == 31)
			{
				this.DayMo131Lbl.Text = sTxt;
			}
			if (idx == 32)
			{
				this.DayMo132Lbl.Text = sTxt;
			}
			if (idx == 33)
			{
				this.DayMo133Lbl.Text = sTxt;
			}
			if (idx == 34)
			{
				this.DayMo134Lbl.Text = sTxt;
			}
			if (idx == 35)
			{
				this.DayMo135Lbl.Text = sTxt;
			}
			if (idx == 36)
			{
				this.DayMo136Lbl.Text = sTxt;
			}
			if (idx == 37)
			{
				this.DayMo137Lbl.Text = sTxt;
			}
			if (idx == 38)
			{
				this.DayMo138Lbl.Text = sTxt;
			}
			if (idx == 39)
			{
				this.DayMo139Lbl.Text = sTxt;
			}
			if (idx == 40)
			{
				this.DayMo140Lbl.Text = sTxt;
			}
			if (idx == 41)
			{
				this.DayMo141Lbl.Text = sTxt;
			}
			if (idx == 42)
			{
				this.DayMo142Lbl.Text = sTxt;
			}
		}
		/// <summary>
		/// Text setter for the DayMo2 family. It writes to the same labels whose ForeColor
		/// ftDisplaySetColor_DayMo2 changes, so idx 30 affects DayMo230Lbl in both methods.
		/// </summary>
		private void ftDisplaySetText_DayMo2(int idx, string sTxt)
		{
			if (idx == 1)
			{
				this.DayMo201Lbl.Text = sTxt;
			}
			if (idx == 2)
			{
				this.DayMo202Lbl.Text = sTxt;
			}
			if (idx == 3)
			{
				this.DayMo203Lbl.Text = sTxt;
			}
			if (idx == 4)
			{
				this.DayMo204Lbl.Text = sTxt;
			}
			if (idx == 5)
			{
				this.DayMo205Lbl.Text = sTxt;
			}
			if (idx == 6)
			{
				this.DayMo206Lbl.Text = sTxt;
			}
			if (idx == 7)
			{
				this.DayMo207Lbl.Text = sTxt;
			}
			if (idx == 8)
			{
				this.DayMo208Lbl.Text = sTxt;
			}
			if (idx == 9)
			{
				this.DayMo209Lbl.Text = sTxt;
			}
			if (idx == 10)
			{
				this.DayMo210Lbl.Text = sTxt;
			}
			if (idx == 11)
			{
				this.DayMo211Lbl.Text = sTxt;
			}
			if (idx == 12)
			{
				this.DayMo212Lbl.Text = sTxt;
			}
			if (idx == 13)
			{
				this.DayMo213Lbl.Text = sTxt;
			}
			if (idx == 14)
			{
				this.DayMo214Lbl.Text = sTxt;
			}
			if (idx == 15)
			{
				this.DayMo215Lbl.Text = sTxt;
			}
			if (idx == 16)
			{
				this.DayMo216Lbl.Text = sTxt;
			}
			if (idx == 17)
			{
				this.DayMo217Lbl.Text = sTxt;
			}
			if (idx == 18)
			{
				this.DayMo218Lbl.Text = sTxt;
			}
			if (idx == 19)
			{
				this.DayMo219Lbl.Text = sTxt;
			}
			if (idx == 20)
			{
				this.DayMo220Lbl.Text = sTxt;
			}
			if (idx == 21)
			{
				this.DayMo221Lbl.Text = sTxt;
			}
			if (idx == 22)
			{
				this.DayMo222Lbl.Text = sTxt;
			}
			if (idx == 23)
			{
				this.DayMo223Lbl.Text = sTxt;
			}
			if (idx == 24)
			{
				this.DayMo224Lbl.Text = sTxt;
			}
			if (idx == 25)
			{
				this.DayMo225Lbl.Text = sTxt;
			}
			if (idx == 26)
			{
				this.DayMo226Lbl.Text = sTxt;
			}
			if (idx == 27)
			{
				this.DayMo227Lbl.Text = sTxt;
			}
			if (idx == 28)
			{
				this.DayMo228Lbl.Text = sTxt;
			}
			if (idx == 29)
			{
				this.DayMo229Lbl.Text = sTxt;
			}
			if (idx == 30)
			{
				this.DayMo230Lbl.Text = sTxt;
			}
			if (idx == 31)
			{
				this.DayMo231Lbl.Text = sTxt;
			}
			if (idx == 32)
			{
				this.DayMo232Lbl.Text = sTxt;
			}
			if (idx == 33)
			{
				this.DayMo233Lbl.Text = sTxt;
			}
			if (idx == 34)
			{
				this.DayMo234Lbl.Text = sTxt;
			}
			if (idx == 35)
			{
				this.DayMo235Lbl.Text = sTxt;
			}
			if (idx == 36)
			{
				this.DayMo236Lbl.Text = sTxt;
			}
			if (idx == 37)
			{
				this.DayMo237Lbl.Text = sTxt;
			}
			if (idx == 38)
			{
				this.DayMo238Lbl.Text = sTxt;
			}
			if (idx == 39)
			{
				this.DayMo239Lbl.Text = sTxt;
			}
			if (idx == 40)
			{
				this.DayMo240Lbl.Text = sTxt;
			}
			if (idx == 41)
			{
				this.DayMo241Lbl.Text = sTxt;
			}
			if (idx == 42)
			{
				this.DayMo242Lbl.Text = sTxt;
			}
		}
		/// <summary>
		/// Text setter for the DayMo3 family, paired with ftDisplaySetColor_DayMo3 on the same
		/// labels. idx 41 writes to DayMo341Lbl, and idx 0 or 43 writes nothing.
		/// </summary>
		private void ftDisplaySetText_DayMo3(int idx, string sTxt)
		{
			if (idx == 1)
			{
				this.DayMo301Lbl.Text = sTxt;
			}
			if (idx == 2)
			{
				this.DayMo302Lbl.Text = sTxt;
			}
			if (idx == 3)
			{
				this.DayMo303Lbl.Text = sTxt;
			}
			if (idx == 4)
			{
				this.DayMo304Lbl.Text = sTxt;
			}
			if (idx == 5)
			{
				this.DayMo305Lbl.Text = sTxt;
			}
			if (idx == 6)
			{
				this.DayMo306Lbl.Text = sTxt;
			}
			if (idx == 7)
			{
				this.DayMo307Lbl.Text = sTxt;
			}
			if (idx == 8)
			{
				this.DayMo308Lbl.Text = sTxt;
			}
			if (idx == 9)
			{
				this.DayMo309Lbl.Text = sTxt;
			}
			if (idx == 10)
			{
				this.DayMo310Lbl.Text = sTxt;
			}
			if (idx == 11)
			{
				this.DayMo311Lbl.Text = sTxt;
			}
			if (idx == 12)
			{
				this.DayMo312Lbl.Text = sTxt;
			}
			if (idx == 13)
			{
				this.DayMo313Lbl.Text = sTxt;
			}
			if (idx == 14)
			{
				this.DayMo314Lbl.Text = sTxt;
			}
			if (idx == 15)
			{
				this.DayMo315Lbl.Text = sTxt;
			}
			if (idx == 16)
			{
				this.DayMo316Lbl.Text = sTxt;
			}
			if (idx == 17)
			{
				this.DayMo317Lbl.Text = sTxt;
			}
			if (idx == 18)
			{
				this.DayMo318Lbl.Text = sTxt;
			}
			if (idx == 19)
			{
				this.DayMo319Lbl.Text = sTxt;
			}
			if (idx == 20)
			{
				this.DayMo320Lbl.Text = sTxt;
			}
			if (idx == 21)
			{
				this.DayMo321Lbl.Text = sTxt;
			}
			if (idx == 22)
			{
				this.DayMo322Lbl.Text = sTxt;
			}
			if (idx == 23)
			{
				this.DayMo323Lbl.Text = sTxt;
			}
			if (idx == 24)
			{
				this.DayMo324Lbl.Text = sTxt;
			}
			if (idx == 25)
			{
				this.DayMo325Lbl.Text = sTxt;
			}
			if (idx == 26)
			{
				this.DayMo326Lbl.Text = sTxt;
			}
			if (idx == 27)
			{
				this.DayMo327Lbl.Text = sTxt;
			}
			if (idx == 28)
			{
				this.DayMo328Lbl.Text = sTxt;
			}
			if (idx == 29)
			{
				this.DayMo329Lbl.Text = sTxt;
			}
			if (idx == 30)
			{
				this.DayMo330Lbl.Text = sTxt;
			}
			if (idx == 31)
			{
				this.DayMo331Lbl.Text = sTxt;
			}
			if (idx == 32)
			{
				this.DayMo332Lbl.Text = sTxt;
			}
			if (idx == 33)
			{
				this.DayMo333Lbl.Text = sTxt;
			}
			if (idx == 34)
			{
				this.DayMo334Lbl.Text = sTxt;
			}
			if (idx == 35)
			{
				this.DayMo335Lbl.Text = sTxt;
			}
			if (idx == 36)
			{
				this.DayMo336Lbl.Text = sTxt;
			}
			if (idx == 37)
			{
				this.DayMo337Lbl.Text = sTxt;
			}
			if (idx == 38)
			{
				this.DayMo338Lbl.Text = sTxt;
			}
			if (idx == 39)
			{
				this.DayMo339Lbl.Text = sTxt;
			}
			if (idx == 40)
			{
				this.DayMo340Lbl.Text = sTxt;
			}
			if (idx == 41)
			{
				this.DayMo341Lbl.Text = sTxt;
			}
			if (idx == 42)
			{
				this.DayMo342Lbl.Text = sTxt;
			}
		}

		/// <summary>
		/// Fills vaSpread1 with one grid row per record of the MmoCode table. Grid row n receives
		/// the nth record in MmoIO, MmoKey order. It uses the shared Ado.GAdoRst recordset, opening
		/// it on entry and closing it on exit, so that recordset must be closed when this method is
		/// called.
		/// </summary>
		private void ftReadMmoCode()
		{
			// The query text is kept in the form field fStrSQL, overwriting whatever was there.
			// The ORDER BY fixes the row order that the loop below copies into the grid.
			this.fStrSQL = " Select * from MmoCode Order By MmoIO, MmoKey ";
			// A keyset cursor is used because ADO reports an actual RecordCount for it, and the
			// next lines size the grid from that count. A forward-only cursor would not give a
			// usable count. The statement actually executed is whatever Com.gsSQL returns for
			// fStrSQL.
			Ado.GAdoRst.Open(Com.gsSQL(this.fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
			int recordCount = (int)Ado.GAdoRst.RecordCount;
			// MaxRows is set before any cell is written, so the grid is resized to exactly the
			// number of records. With zero records this leaves the grid with no rows.
			this.vaSpread1.MaxRows = recordCount;
			// With an empty result the loop is skipped, and control goes straight to closing the
			// recordset.
			if (recordCount != 0)
			{
				int num = 1;
				// num is both the 1-based grid row and the count of records consumed. The loop
				// reads exactly recordCount records, advancing the recordset once per pass.
				while (num <= recordCount)
				{
					// The grid is addressed through its current Row and Col properties. Each Value
					// assignment below lands in the cell selected by the Row set here and the Col
					// set just before it.
					this.vaSpread1.Row = num;
					Str.gcGetNullValue(Ado.GAdoRst.Fields["MmoKey"].Value.ToString());
					// The integer fields are each read as text through Value.ToString() and passed
					// to Str.giGetNullValue. They are converted back to text with Str.gsIStr when
					// written to the grid.
					int mmoIO = Str.giGetNullValue(Ado.GAdoRst.Fields["MmoIO"].Value.ToString());
					int mmoDate = Str.giGetNullValue(Ado.GAdoRst.Fields["MmoDate"].Value.ToString());
					int mmoYear = Str.giGetNullValue(Ado.GAdoRst.Fields["MmoYear"].Value.ToString());
					int mmoMon = Str.giGetNullValue(Ado.GAdoRst.Fields["MmoMon"].Value.ToString());
					int mmoDay = Str.giGetNullValue(Ado.GAdoRst.Fields["MmoDay"].Value.ToString());
					int mmoSel = Str.giGetNullValue(Ado.GAdoRst.Fields["MmoSel"].Value.ToString());
					int mmoOdr = Str.giGetNullValue(Ado.GAdoRst.Fields["MmoOdr"].Value.ToString());
					int mmoYoil = Str.giGetNullValue(Ado.GAdoRst.Fields["MmoYoil"].Value.ToString());
					// MmoName is the only field copied as text. It goes through Str.gsGetNullTrim
					// and is written to column 9 without further conversion.
					string mmoName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["MmoName"].Value.ToString());
					Str.gsGetNullTrim(Ado.GAdoRst.Fields["MmoBigo"].Value.ToString());
					int mmoGong = Str.giGetNullValue(Ado.GAdoRst.Fields["MmoGong"].Value.ToString());
					// Column layout: 1 MmoIO, 2 MmoDate, 3 MmoYear, 4 MmoMon, 5 MmoDay, 6 MmoSel,
					// 7 MmoOdr, 8 MmoYoil, 9 MmoName, 10 MmoGong. Code reading the grid back
					// relies on these positions.
					this.vaSpread1.Col = 1;
					this.vaSpread1.Value = Str.gsIStr(mmoIO);
					this.vaSpread1.Col = 2;
					this.vaSpread1.Value = Str.gsIStr(mmoDate);
					this.vaSpread1.Col = 3;
					this.vaSpread1.Value = Str.gsIStr(mmoYear);
					this.vaSpread1.Col = 4;
					this.vaSpread1.Value = Str.gsIStr(mmoMon);
					this.vaSpread1.Col = 5;
					this.vaSpread1.Value = Str.gsIStr(mmoDay);
					this.vaSpread1.Col = 6;
					this.vaSpread1.Value = Str.gsIStr(mmoSel);
					this.vaSpread1.Col = 7;
					this.vaSpread1.Value = Str.gsIStr(mmoOdr);
					this.vaSpread1.Col = 8;
					this.vaSpread1.Value = Str.gsIStr(mmoYoil);
					this.vaSpread1.Col = 9;
					this.vaSpread1.Value = mmoName;
					this.vaSpread1.Col = 10;
					this.vaSpread1.Value = Str.gsIStr(mmoGong);
					// MoveNext advances the recordset in step with num, so record n stays paired
					// with grid row n.
					Ado.GAdoRst.MoveNext();
					num++;
				}
			}
			// The recordset is a shared object on Ado. It is closed here so a later Open on the
			// same object does not fail on an already open recordset.
			Ado.GAdoRst.Close();
		}

		/// <summary>
		/// Standard WinForms dispose pattern. On an explicit dispose, the components container
		/// created by the designer is released first. Base Form disposal then runs in both the
		/// explicit and the finalizer path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// When disposing is false, only the base call runs, because managed objects such as
			// the components container must not be touched from a finalizer. The null check covers
			// forms with no container-owned components.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// The base call must come last, so that Form tears down its handle and child controls
			// after the form's own components are released.
			base.Dispose(disposing);
		}
	}
}
