using System;
using System.Drawing;
using System.Windows.Forms;
using TalroRio;
using FPSpread;


namespace MS
{
    public partial class TemWaitFrm : Form
    {
        /// <summary>
        /// Rebuilt for every query, because the first line of the SQL in ftReadDataRtn is assigned
        /// with = and the rest are appended with +=.
        /// </summary>
        string fStrSQL;

        /// <summary>
        /// Filled by the View button from the picker as yyyyMMdd. The year, month and day are then
        /// cut from it using 1-based positions, so 20200910 gives 2020, 9 and 10.
        /// </summary>
        string fsDate;
        int fiYear;
        int fiMon;
        int fiDay;

        /// <summary>
        /// foPctCount holds the count of the record being shown, and foTotCount is the running
        /// total for the current query.
        /// </summary>
        int foPctCount = 0;
        int foTotCount = 0;

        // 임시 마감 대기 조회
        decimal fcPctHab;      //  합계금액
        /// <summary>
        /// Set by ftDisplaySpreadRtn for the current record and read straight afterwards by the
        /// loop in ftReadDataRtn. They only hold that record's values between those two steps.
        /// </summary>
        decimal fcPctMoney;    //  현금금액
        decimal fcPctCard;     //  카드금액
        decimal fcPctOisang;   //  의상매출(예치금 등)
        decimal fcPctCSobi;    //  순결제금액
        decimal fcPctBanpum;   //  반품금액
        decimal fcPctBill;     //  현금영수증

        /// <summary>
        /// Reset to zero at the start of each query, summed over every record and written into the
        /// extra last row.
        /// </summary>
        decimal fcTotHab = 0;     //  합계금액
        decimal fcTotMoney = 0;   //  현금금액
        decimal fcTotCard = 0;    //  카드금액
        decimal fcTotOisang = 0;  //  의상매출(예치금 등)
        decimal fcTotCSobi = 0;   //  순결제금액
        decimal fcTotBanpum = 0;  //  반품금액
        decimal fcTotBill = 0;    //  현금영수증

        public TemWaitFrm()
        {
            InitializeComponent();
        }

        private void TemWaitFrm_Load(object sender, EventArgs e)
        {
            // Shared flag in Com that stays 1 while this form is open; FormClosed clears it.
            Com.GiTemWaitForm = 1;

            // Shows today's date. The designer disables the picker, so the user cannot change it.
            dateTimePicker1.Value = Com.gdtEncodeDate(Com.gsGetNowDate8_Fm());

            // Row and Col of -1 address the whole sheet, so Lock makes every cell read-only.
            vaSpread1.Row = -1;
            vaSpread1.Col = -1;
            vaSpread1.Lock = true;
            vaSpread1.UserResize = FPSpread.UserResizeConstants.UserResizeColumns;
            vaSpread1.NoBeep = true;
            vaSpread1.RetainSelBlock = true;
            vaSpread1.SelBackColor = Clr.GcnSelBackColor;
        }

        private void TemWaitFrm_Activated(object sender, EventArgs e)
        {

        }

        private void TemWaitFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Com.GiTemWaitForm = 0;
        }

        private void WelderixViewBtn_Click(object sender, EventArgs e)
        {
            fsDate = dateTimePicker1.Value.ToString("yyyyMMdd");
            fiYear = Str.giValue(Str.gsMid(fsDate, 1, 4));
            fiMon = Str.giValue(Str.gsMid(fsDate, 5, 2));
            fiDay = Str.giValue(Str.gsMid(fsDate, 7, 2));

            // The grid is reloaded before focus is given to it.
            ftReadDataRtn();

            vaSpread1.Focus();
        }

        private void WelderixExitBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void WelderixHomeBtn_Click(object sender, EventArgs e)
        {
            // With an empty grid no active cell is set and only focus moves.
            if ((vaSpread1.MaxRows ) >= 1)
            {
                int i = 1;
                int j = 1;

                vaSpread1.Row = i;
                vaSpread1.Col = j;

                vaSpread1.Col = 1;
                // ActionActiveCell moves the active cell to the Row/Col set just before it, so it
                // must come after them.
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void WelderixPgUpBtn_Click(object sender, EventArgs e)
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int i = vaSpread1.ActiveRow;
                int j = vaSpread1.ActiveCol;

                // A page is 24 rows, clamped at row 1; for example, active row 10 gives -14, which
                // becomes 1.
                i -= 24;
                if (i < 1)
                {
                    i = 1;
                }
                j = 1;

                vaSpread1.Row = i;
                vaSpread1.Col = j;

                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void WelderixUpBtn_Click(object sender, EventArgs e)
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int i = vaSpread1.ActiveRow;
                int j = vaSpread1.ActiveCol;

                // Clamped so that row 1 stays at row 1.
                i -= 1;
                if (i < 1)
                {
                    i = 1;
                }
                j = 1;

                vaSpread1.Row = i;
                vaSpread1.Col = j;

                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void WelderixDnBtn_Click(object sender, EventArgs e)
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int i = vaSpread1.ActiveRow;
                int j = vaSpread1.ActiveCol;

                // Clamped to MaxRows, which includes the totals row after a query with data.
                i += 1;
                if (i > vaSpread1.MaxRows)
                {
                    i = vaSpread1.MaxRows;
                }
                j = 1;

                vaSpread1.Row = i;
                vaSpread1.Col = j;

                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void WelderixPgDnBtn_Click(object sender, EventArgs e)
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int i = vaSpread1.ActiveRow;
                int j = vaSpread1.ActiveCol;

                // For example, with MaxRows 30 and active row 20, the row becomes 44 and is
                // clamped to 30.
                i += 24;
                if (i > vaSpread1.MaxRows)
                {
                    i = vaSpread1.MaxRows;
                }
                j = 1;

                vaSpread1.Row = i;
                vaSpread1.Col = j;

                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void WelderixEndBtn_Click(object sender, EventArgs e)
        {
            ftWelderixEndBtn_Click();
        }

        /// <summary>
        /// Moves to the last row, which after a query with data is the totals row.
        /// </summary>
        private void ftWelderixEndBtn_Click()
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int i = vaSpread1.MaxRows;
                int j = 1;

                vaSpread1.Row = i;
                vaSpread1.Col = j;

                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void ftReadDataRtn()
        {
            // The label and wait cursor are shown and DoEvents lets them paint before the query
            // blocks the UI thread.
            DataLoadLbl.Visible = true;
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            // 임시 마감 대기 조회
            fStrSQL  = " Select  B.PcdNo, B.PcdName, C.LogID, ";
            fStrSQL += "         Count(A.PctChtNo) As PctCount, ";
            fStrSQL += "         Sum(A.PctHab) As PctHab, Sum(A.PctMoney) As PctMoney, Sum(A.PctCard) As PctCard, Sum(A.PctOisang) As PctOisang, Sum(A.PctCSobi) As PctCSobi, ";
            // PctBanpum sums only negative PctHab values, so it is zero or negative. PctBill sums
            // PctMoney only for chits whose PctMoneyBillNo is not zero.
            fStrSQL += "         Sum(Case When A.PctHab<0 Then A.PctHab Else 0 End) As PctBanpum, ";
            fStrSQL += "         Sum(Case When A.PctMoneyBillNo<>0 Then A.PctMoney Else 0 End) As PctBill ";

            fStrSQL += " from    PanChitCs A ";
            // Left outer joins keep chits that have no matching person or login row; those group
            // under null keys. A person with several LogOn rows gets one group per LogID.
            fStrSQL += "         Left Outer Join PsnCode B On A.PctPsnKey=B.PcdKey ";
            fStrSQL += "         Left Outer Join LogOn C On A.PctPsnKey=C.LogPsnKey ";

            fStrSQL += " Where   A.PctTerm=0 ";

            fStrSQL += " Group by B.PcdNo, B.PcdName, C.LogID ";

            fStrSQL += " Order by B.PcdNo, B.PcdName, C.LogID ";

            // A keyset cursor is opened so that RecordCount returns the real number of rows, which
            // is used to size the grid.
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1,
                ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);

            int iRecs = Ado.GAdoRst1.RecordCount; // 레코드수

            // Setting MaxRows to 0 first clears rows left from the previous query before the grid
            // is resized.
            vaSpread1.MaxRows = 0;
            vaSpread1.MaxRows = iRecs;

            // Totals are reset here so that repeated View clicks do not accumulate.
            foTotCount = 0;

            fcTotHab = 0;      //  합계금액
            fcTotMoney = 0;    //  현금금액
            fcTotCard = 0;    //  카드금액
            fcTotOisang = 0;    //  의상매출(예치금 등)
            fcTotCSobi = 0;    //  순결제금액
            fcTotBanpum = 0;   //  반품금액
            fcTotBill = 0;     //  현금영수증

            // k is the 1-based grid row of the current record.
            int k = 0;

            if (iRecs >= 1)
            {
                while (Ado.GAdoRst1.EOF == false)
                {
                    k += 1;

                    // Must run before MoveNext because it reads the current record. The sums below
                    // use the values it saved in fields, not the recordset.
                    ftDisplaySpreadRtn(k);

                    Ado.GAdoRst1.MoveNext();

                    foTotCount += foPctCount;

                    fcTotHab += fcPctHab;
                    fcTotMoney += fcPctMoney;
                    fcTotCard += fcPctCard;
                    fcTotOisang += fcPctOisang;
                    fcTotCSobi += fcPctCSobi;
                    fcTotBanpum += fcPctBanpum;
                    fcTotBill += fcPctBill;
                }

                // The totals row is added only when records exist; with zero records the grid
                // stays empty.
                vaSpread1.MaxRows = iRecs + 1;
                vaSpread1.Row = vaSpread1.MaxRows;
                vaSpread1.Col = 1;
                vaSpread1.Value = "합 계";
                vaSpread1.Col = 2;
                vaSpread1.Value = "[ 합계 금액 ]";
                vaSpread1.Col = 3;
                vaSpread1.Value = "";
                vaSpread1.Col = 4;
                vaSpread1.Value = Vlu.gsCurToStr140(foTotCount);
                vaSpread1.Col = 5;
                vaSpread1.Value = Vlu.gsCurToStr140(fcTotHab);
                vaSpread1.Col = 6;
                vaSpread1.Value = Vlu.gsCurToStr140(fcTotMoney);
                vaSpread1.Col = 7;
                vaSpread1.Value = Vlu.gsCurToStr140(fcTotCard);
                vaSpread1.Col = 8;
                vaSpread1.Value = Vlu.gsCurToStr140(fcTotOisang);
                vaSpread1.Col = 9;
                vaSpread1.Value = Vlu.gsCurToStr140(fcTotCSobi);
                vaSpread1.Col = 10;
                vaSpread1.Value = Vlu.gsCurToStr140(fcTotBanpum);
                vaSpread1.Col = 11;
                vaSpread1.Value = Vlu.gsCurToStr140(fcTotBill);
                vaSpread1.Col = 12;
                vaSpread1.Value = "";

                // Colours every column of the totals row so it stands out from the data rows.
                for (int i = 1; i <= vaSpread1.MaxCols; i++)
                {
                    vaSpread1.Col = i;
                    vaSpread1.ForeColor = Color.Red;
                    vaSpread1.BackColor = Color.Yellow;
                }
            }

            // The shared recordset must be closed so it can be opened again by the next query.
            Ado.GAdoRst1.Close();

            DataLoadLbl.Visible = false;
            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }

        /// <summary>
        /// iLn is the grid row to fill. It reads the recordset's current record, stores its amounts
        /// in the per-row fields for the caller's totals, and writes columns 1 to 12.
        /// </summary>
        private void ftDisplaySpreadRtn(int iLn)
        {
            vaSpread1.Row = iLn;

            foPctCount = Str.goGetNullValue(Ado.GAdoRst1.Fields["PctCount"].Value.ToString());
            fcPctHab = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctHab"].Value.ToString());
            fcPctMoney = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctMoney"].Value.ToString());
            fcPctCard = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctCard"].Value.ToString());
            fcPctOisang = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctOisang"].Value.ToString());
            fcPctCSobi = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctCSobi"].Value.ToString());
            fcPctBanpum = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctBanpum"].Value.ToString());
            fcPctBill = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctBill"].Value.ToString());

            vaSpread1.Col = 1;
            // Column layout is code, name, login ID, count, then seven amounts in the same order
            // as the totals row, with column 12 left blank.
            vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["PcdNo"].Value.ToString()));
            vaSpread1.Col = 2;
            vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PcdName"].Value.ToString());
            vaSpread1.Col = 3;
            vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["LogID"].Value.ToString());
            vaSpread1.Col = 4;
            vaSpread1.Value = Vlu.gsCurToStr140(foPctCount);
            vaSpread1.Col = 5;
            vaSpread1.Value = Vlu.gsCurToStr140(fcPctHab);
            vaSpread1.Col = 6;
            vaSpread1.Value = Vlu.gsCurToStr140(fcPctMoney);
            vaSpread1.Col = 7;
            vaSpread1.Value = Vlu.gsCurToStr140(fcPctCard);
            vaSpread1.Col = 8;
            vaSpread1.Value = Vlu.gsCurToStr140(fcPctOisang);
            vaSpread1.Col = 9;
            vaSpread1.Value = Vlu.gsCurToStr140(fcPctCSobi);
            vaSpread1.Col = 10;
            vaSpread1.Value = Vlu.gsCurToStr140(fcPctBanpum);
            vaSpread1.Col = 11;
            vaSpread1.Value = Vlu.gsCurToStr140(fcPctBill);
            vaSpread1.Col = 12;
            vaSpread1.Value = "";
        }
    }
}
