/*
 * Builds a six-week month calendar in code and fills it on demand. InitializeComponent creates 42
 * day panels and their labels through ftAdd, which also stores each control in its same-named
 * field. ftDisplayRtn runs on first Shown and from the previous and next buttons; it queries one
 * month's sales from PanChitCs and writes every cell through the ftDisplaySet helpers. fiYear and
 * fiMon hold the month on screen so the buttons can step from it.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace MS
{
    // 일자별 보기 (달력) : 디자이너, 생성자, 읽기 조각이 없어 새로 씀. 칸 (42 = 6 주) 의 표시는
    // src/TalroRio/DayViewFrame.cs, src/TalroRio/MS/DayViewFrm.cs 의 ftDisplaySet... , 기념일은 ftReadMmoCode / ftDisplayMmoCode.
    // 칸 : 일자, 음력 월/일 (Dte 변환표가 있을 때), 줄1 명절/절기/공휴/기념, 줄2 일기/개기, 줄3 그날 판매 (PanChitCs 건수, 합계)
    public partial class DayViewFrm
    {
        private System.ComponentModel.IContainer components = null;
        private AxFPSpread.AxvaSpread vaSpread1;        //기념일 코드 (MmoCode) 를 담는 숨은 목록
        private Label MdoYmLbl, MdoTotLbl;
        /// <summary>
        /// fsDsp1, fsDsp2 and fiGong are read for each cell right after ftDisplayMmoCode runs for
        /// that day. They feed rows 1 and 2 of the cell and the red day color.
        /// </summary>
        private string fStrSQL = "", fsTdsp = "", fsDsp1 = "", fsDsp2 = "";
        /// <summary>
        /// fiYear and fiMon hold the month on screen for the month buttons; fiFirst limits the
        /// Shown setup to one run.
        /// </summary>
        private int fiGong, fiYear, fiMon, fiFirst;
        private Panel Day01Fme, Day02Fme, Day03Fme, Day04Fme, Day05Fme, Day06Fme, Day07Fme, Day08Fme, Day09Fme, Day10Fme, Day11Fme, Day12Fme, Day13Fme, Day14Fme, Day15Fme, Day16Fme, Day17Fme, Day18Fme, Day19Fme, Day20Fme, Day21Fme, Day22Fme, Day23Fme, Day24Fme, Day25Fme, Day26Fme, Day27Fme, Day28Fme, Day29Fme, Day30Fme, Day31Fme, Day32Fme, Day33Fme, Day34Fme, Day35Fme, Day36Fme, Day37Fme, Day38Fme, Day39Fme, Day40Fme, Day41Fme, Day42Fme;
        private Label Day01Lbl, Day02Lbl, Day03Lbl, Day04Lbl, Day05Lbl, Day06Lbl, Day07Lbl, Day08Lbl, Day09Lbl, Day10Lbl, Day11Lbl, Day12Lbl, Day13Lbl, Day14Lbl, Day15Lbl, Day16Lbl, Day17Lbl, Day18Lbl, Day19Lbl, Day20Lbl, Day21Lbl, Day22Lbl, Day23Lbl, Day24Lbl, Day25Lbl, Day26Lbl, Day27Lbl, Day28Lbl, Day29Lbl, Day30Lbl, Day31Lbl, Day32Lbl, Day33Lbl, Day34Lbl, Day35Lbl, Day36Lbl, Day37Lbl, Day38Lbl, Day39Lbl, Day40Lbl, Day41Lbl, Day42Lbl;
        private Label mMon01Lbl, mMon02Lbl, mMon03Lbl, mMon04Lbl, mMon05Lbl, mMon06Lbl, mMon07Lbl, mMon08Lbl, mMon09Lbl, mMon10Lbl, mMon11Lbl, mMon12Lbl, mMon13Lbl, mMon14Lbl, mMon15Lbl, mMon16Lbl, mMon17Lbl, mMon18Lbl, mMon19Lbl, mMon20Lbl, mMon21Lbl, mMon22Lbl, mMon23Lbl, mMon24Lbl, mMon25Lbl, mMon26Lbl, mMon27Lbl, mMon28Lbl, mMon29Lbl, mMon30Lbl, mMon31Lbl, mMon32Lbl, mMon33Lbl, mMon34Lbl, mMon35Lbl, mMon36Lbl, mMon37Lbl, mMon38Lbl, mMon39Lbl, mMon40Lbl, mMon41Lbl, mMon42Lbl;
        private Label mDay01Lbl, mDay02Lbl, mDay03Lbl, mDay04Lbl, mDay05Lbl, mDay06Lbl, mDay07Lbl, mDay08Lbl, mDay09Lbl, mDay10Lbl, mDay11Lbl, mDay12Lbl, mDay13Lbl, mDay14Lbl, mDay15Lbl, mDay16Lbl, mDay17Lbl, mDay18Lbl, mDay19Lbl, mDay20Lbl, mDay21Lbl, mDay22Lbl, mDay23Lbl, mDay24Lbl, mDay25Lbl, mDay26Lbl, mDay27Lbl, mDay28Lbl, mDay29Lbl, mDay30Lbl, mDay31Lbl, mDay32Lbl, mDay33Lbl, mDay34Lbl, mDay35Lbl, mDay36Lbl, mDay37Lbl, mDay38Lbl, mDay39Lbl, mDay40Lbl, mDay41Lbl, mDay42Lbl;
        private Label DayMo101Lbl, DayMo102Lbl, DayMo103Lbl, DayMo104Lbl, DayMo105Lbl, DayMo106Lbl, DayMo107Lbl, DayMo108Lbl, DayMo109Lbl, DayMo110Lbl, DayMo111Lbl, DayMo112Lbl, DayMo113Lbl, DayMo114Lbl, DayMo115Lbl, DayMo116Lbl, DayMo117Lbl, DayMo118Lbl, DayMo119Lbl, DayMo120Lbl, DayMo121Lbl, DayMo122Lbl, DayMo123Lbl, DayMo124Lbl, DayMo125Lbl, DayMo126Lbl, DayMo127Lbl, DayMo128Lbl, DayMo129Lbl, DayMo130Lbl, DayMo131Lbl, DayMo132Lbl, DayMo133Lbl, DayMo134Lbl, DayMo135Lbl, DayMo136Lbl, DayMo137Lbl, DayMo138Lbl, DayMo139Lbl, DayMo140Lbl, DayMo141Lbl, DayMo142Lbl;
        private Label DayMo201Lbl, DayMo202Lbl, DayMo203Lbl, DayMo204Lbl, DayMo205Lbl, DayMo206Lbl, DayMo207Lbl, DayMo208Lbl, DayMo209Lbl, DayMo210Lbl, DayMo211Lbl, DayMo212Lbl, DayMo213Lbl, DayMo214Lbl, DayMo215Lbl, DayMo216Lbl, DayMo217Lbl, DayMo218Lbl, DayMo219Lbl, DayMo220Lbl, DayMo221Lbl, DayMo222Lbl, DayMo223Lbl, DayMo224Lbl, DayMo225Lbl, DayMo226Lbl, DayMo227Lbl, DayMo228Lbl, DayMo229Lbl, DayMo230Lbl, DayMo231Lbl, DayMo232Lbl, DayMo233Lbl, DayMo234Lbl, DayMo235Lbl, DayMo236Lbl, DayMo237Lbl, DayMo238Lbl, DayMo239Lbl, DayMo240Lbl, DayMo241Lbl, DayMo242Lbl;
        private Label DayMo301Lbl, DayMo302Lbl, DayMo303Lbl, DayMo304Lbl, DayMo305Lbl, DayMo306Lbl, DayMo307Lbl, DayMo308Lbl, DayMo309Lbl, DayMo310Lbl, DayMo311Lbl, DayMo312Lbl, DayMo313Lbl, DayMo314Lbl, DayMo315Lbl, DayMo316Lbl, DayMo317Lbl, DayMo318Lbl, DayMo319Lbl, DayMo320Lbl, DayMo321Lbl, DayMo322Lbl, DayMo323Lbl, DayMo324Lbl, DayMo325Lbl, DayMo326Lbl, DayMo327Lbl, DayMo328Lbl, DayMo329Lbl, DayMo330Lbl, DayMo331Lbl, DayMo332Lbl, DayMo333Lbl, DayMo334Lbl, DayMo335Lbl, DayMo336Lbl, DayMo337Lbl, DayMo338Lbl, DayMo339Lbl, DayMo340Lbl, DayMo341Lbl, DayMo342Lbl;
        public DayViewFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reflection looks up a private field with the control's name and assigns the new control
        /// to it, so names built in InitializeComponent must match declared fields such as
        /// Day07Lbl. An empty or unknown name, like those of the weekday headers, finds no field,
        /// and the control is only added to its container.
        /// </summary>
        private T ftAdd<T>(Control oIn, string sName, string sText, int x, int y, int w, int h) where T : Control, new()
        {
            T c = new T { Name = sName, Text = sText, Location = new Point(x, y), Size = new Size(w, h) };
            FieldInfo f = GetType().GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance);
            if (f != null) f.SetValue(this, c);
            oIn.Controls.Add(c);
            return c;
        }

        /// <summary>
        /// Cell i (1 to 42) sits at column (i-1)%7 and row (i-1)/7, spaced 140 by 104 pixels, so
        /// cell 9 is Monday of the second week at (150, 174). The month buttons wrap: month 1 steps
        /// back to month 12 of the previous year, and month 12 steps forward to month 1 of the
        /// next.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            SuspendLayout();
            Font = new Font("굴림", 9F, FontStyle.Bold);
            Text = "일자별 보기";
            ClientSize = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterScreen;
            ftAdd<Button>(this, "MdoPrevBtn", "◀ 이전 달", 10, 8, 110, 34).Click += (s, e) => ftDisplayRtn(fiMon == 1 ? fiYear - 1 : fiYear, fiMon == 1 ? 12 : fiMon - 1);
            ftAdd<Label>(this, "MdoYmLbl", "", 130, 8, 250, 34).Font = new Font("굴림", 16F, FontStyle.Bold);
            ftAdd<Button>(this, "MdoNextBtn", "다음 달 ▶", 390, 8, 110, 34).Click += (s, e) => ftDisplayRtn(fiMon == 12 ? fiYear + 1 : fiYear, fiMon == 12 ? 1 : fiMon + 1);
            ftAdd<Label>(this, "MdoTotLbl", "", 510, 14, 380, 28);
            ftAdd<Button>(this, "MdoExitBtn", "닫기", 900, 8, 90, 34).Click += (s, e) => Close();
            for (int i = 0; i < 7; i++) ftAdd<Label>(this, "", "일월화수목금토".Substring(i, 1), 10 + i * 140, 48, 138, 20).TextAlign = ContentAlignment.MiddleCenter;
            for (int i = 1; i <= 42; i++)
            {
                string s = Str.gsIStr(i, 0, 2);
                Panel p = ftAdd<Panel>(this, "Day" + s + "Fme", "", 10 + (i - 1) % 7 * 140, 70 + (i - 1) / 7 * 104, 138, 102);
                p.BorderStyle = BorderStyle.FixedSingle;
                ftAdd<Label>(p, "Day" + s + "Lbl", "", 2, 2, 40, 20).Font = new Font("굴림", 12F, FontStyle.Bold);
                ftAdd<Label>(p, "mMon" + s + "Lbl", "", 80, 2, 24, 18).ForeColor = Color.Gray;
                ftAdd<Label>(p, "mDay" + s + "Lbl", "", 106, 2, 28, 18).ForeColor = Color.Gray;
                ftAdd<Label>(p, "DayMo1" + s + "Lbl", "", 2, 26, 132, 22);
                ftAdd<Label>(p, "DayMo2" + s + "Lbl", "", 2, 50, 132, 22);
                ftAdd<Label>(p, "DayMo3" + s + "Lbl", "", 2, 74, 132, 22).TextAlign = ContentAlignment.MiddleRight;
            }
            vaSpread1 = new AxFPSpread.AxvaSpread { Name = "vaSpread1", Visible = false };
            for (int i = 1; i <= 10; i++) vaSpread1.Columns.Add("Col" + i, "");
            Controls.Add(vaSpread1);
            Shown += DayViewFrm_Shown;
            ResumeLayout(false);
        }

        private void DayViewFrm_Shown(object sender, EventArgs e)
        {
            if (fiFirst != 0) return;
            fiFirst = 1;
            // If the memo-code read fails, the error is kept in Com.GsErrMessage and the hidden
            // list is emptied, so the calendar still opens without anniversaries.
            try { ftReadMmoCode(); }
            catch (Exception exc) { Com.GsErrMessage = exc.Message; vaSpread1.MaxRows = 0; }     //기념일 코드가 없는 DB (오프라인)
            ftDisplayRtn(DateTime.Today.Year, DateTime.Today.Month);
        }

        //그 달의 달력 : 일요일부터 6 주, 줄3 에 그날 판매 (건수, 합계)
        private void ftDisplayRtn(int iYear, int iMon)
        {
            fiYear = iYear; fiMon = iMon;
            MdoYmLbl.Text = iYear + "년 " + iMon + "월";
            int[] iCnt = new int[32]; decimal[] cHab = new decimal[32];
            // Grouping by day gives each row that day's chit count and total; days without sales
            // keep count 0 and total 0 in the arrays, which use slots 1 to 31.
            fStrSQL = " Select PctDay, Count(PctChtNo) As PctCount, Sum(PctHab) As PctHab from PanChitCs" +
                      "  Where PctYear=" + iYear + " And PctMon=" + iMon + " Group by PctDay";
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            while (!Ado.GAdoRst1.EOF)
            {
                int iDay = Str.giGetNullValue(Ado.GAdoRst1.Fields["PctDay"].Value.ToString());
                iCnt[iDay] = Str.giGetNullValue(Ado.GAdoRst1.Fields["PctCount"].Value.ToString());
                cHab[iDay] = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctHab"].Value.ToString());
                Ado.GAdoRst1.MoveNext();
            }
            // The shared recordset is closed once read so it can be opened again elsewhere.
            Ado.GAdoRst1.Close();
            DateTime d0 = new DateTime(iYear, iMon, 1);
            // Steps back to the Sunday on or before the 1st, since DayOfWeek counts Sunday as 0. A
            // month starting on a Wednesday (3) begins 3 days earlier, and its 1st lands in cell
            // 4.
            d0 = d0.AddDays(-(int)d0.DayOfWeek);
            int iTot = 0; decimal cTot = 0;
            for (int i = 1; i <= 42; i++)
            {
                DateTime d = d0.AddDays(i - 1);
                bool bThis = d.Month == iMon;
                fiDspYear[i] = d.Year; fiDspMon[i] = d.Month; fiDspDay[i] = d.Day; fiDspCol[i] = (int)d.DayOfWeek + 1;
                string sMi = Dte.gsMiDateConvert(d.Year, d.Month, d.Day, 0);          //음력 yyyyMMdd + 윤달(1), 변환표가 없으면 ""
                // The lunar string is cut by position: characters 1-4 are the year, 5-6 the month,
                // 7-8 the day, and 9 the leap flag.
                int iMm = Str.giValue(Str.gsMid(sMi, 5, 2)), iMd = Str.giValue(Str.gsMid(sMi, 7, 2));
                ftDisplayMmoCode(d.Year, d.Month, d.Day, Str.giValue(Str.gsMid(sMi, 1, 4)), iMm, iMd, Str.giValue(Str.gsMid(sMi, 9, 1)));
                ftDisplaySetText_Day(i, Str.gsIStr(d.Day));
                ftDisplaySetText_mMon(i, sMi == "" ? "" : Str.gsIStr(iMm));
                ftDisplaySetText_mDay(i, sMi == "" ? "" : Str.gsIStr(iMd));
                ftDisplaySetText_DayMo1(i, fsDsp1);
                ftDisplaySetText_DayMo2(i, fsDsp2);
                // Sales show only in this month's cells because the arrays are keyed by day number
                // alone. Without bThis, a leading cell for the previous month's 30th would show
                // this month's 30th.
                ftDisplaySetText_DayMo3(i, (bThis && iCnt[d.Day] != 0) ? iCnt[d.Day] + "건 " + Vlu.gsCurToStr140(cHab[d.Day]) : "");
                ftDisplaySetColor(i, bThis ? Color.White : Color.Gainsboro);
                // Other-month days are gray; otherwise fiGong 1 or Sunday gives red, Saturday
                // gives blue, and the rest are black.
                ftDisplaySetColor_Day(i, !bThis ? Color.Gray : (fiGong == 1 || d.DayOfWeek == DayOfWeek.Sunday) ? Color.Red : d.DayOfWeek == DayOfWeek.Saturday ? Color.Blue : Color.Black);
                ftDisplaySetColor_DayMo2(i, Color.Green);
                ftDisplaySetColor_DayMo3(i, Color.Blue);
                if (bThis) { iTot += iCnt[d.Day]; cTot += cHab[d.Day]; }
            }
            MdoTotLbl.Text = "이 달 판매 " + iTot + "건  합계 " + Vlu.gsCurToStr140(cTot) + "원";
        }
    }
}
