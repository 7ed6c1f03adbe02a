/*
 * Shows one day's sales broken down by hour in a spreadsheet grid, with a totals row at the
 * bottom. The view button turns the picked date into year, month and day integers, and
 * ftReadDataRtn runs a grouped query on PanChitCs for that day. For each returned hour,
 * ftDisplaySpreadRtn writes a row and leaves its values in the fcPct/foPct fields, which the read
 * loop then adds into the fcTot/foTot fields. The six navigation buttons move the active cell to
 * column 1 of a row worked out from the active row or the row count. Load sets Com.GiPanTimeForm
 * to 1 and FormClosed sets it back to 0.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
    /// <summary>
    /// TalroRio - 시간 판매 조회 (PanTimeFrm)
    /// </summary>
    public class PanTimeFrm : Form
    {
        //  [description] TalroRio - 시간 판매 조회
        private System.ComponentModel.IContainer components = null;
        private AxFPSpread.AxvaSpread vaSpread1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button WelderixEndBtn;
        private System.Windows.Forms.Button WelderixPgDnBtn;
        private System.Windows.Forms.Button WelderixDnBtn;
        private System.Windows.Forms.Button WelderixUpBtn;
        private System.Windows.Forms.Button WelderixPgUpBtn;
        private System.Windows.Forms.Button WelderixHomeBtn;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button WelderixExitBtn;
        private System.Windows.Forms.Button WelderixViewBtn;
        private System.Windows.Forms.Label DataLoadLbl;

        #region 변수 선언

        /// <summary>
        /// Query text, rebuilt from empty on every read.
        /// </summary>
        String fStrSQL;
        /// <summary>
        /// Set by the view button before each read, as the picked date in yyyyMMdd form; the three
        /// integers below are its parts and go straight into the query.
        /// </summary>
        String fsDate;
        int fiYear;
        int fiMon;
        int fiDay;

        /// <summary>
        /// Per-hour values written by ftDisplaySpreadRtn for the current row and read back by the
        /// loop in ftReadDataRtn, so they are only valid right after that call.
        /// </summary>
        int foPctCount;         // 건수 = 구매자수      
        int foTotCount;         // 합계건수

        Decimal fcPctHab;       // 매출
        Decimal fcPctMoney;     // 현금
        Decimal fcPctCard;      // 카드
        Decimal fcPctOisang;    // 외상
        Decimal fcPctCSobi;     // 소비쿠폰
        Decimal fcPctBanpum;    // 반품
        Decimal fcPctBill;      // 세금계산서 

        /// <summary>
        /// Running totals for the totals row, reset to zero at the start of every read.
        /// </summary>
        Decimal fcTotHab;
        Decimal fcTotMoney;
        Decimal fcTotCard;
        Decimal fcTotOisang;
        Decimal fcTotCSobi;
        Decimal fcTotBanpum;
        Decimal fcTotBill;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The spread's column setup comes from the OcxState resource, not from code here;
        /// DataLoadLbl starts hidden and is only shown while a read runs.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PanTimeFrm));
            this.vaSpread1 = new AxFPSpread.AxvaSpread();
            this.panel3 = new System.Windows.Forms.Panel();
            this.WelderixEndBtn = new System.Windows.Forms.Button();
            this.WelderixPgDnBtn = new System.Windows.Forms.Button();
            this.WelderixDnBtn = new System.Windows.Forms.Button();
            this.WelderixUpBtn = new System.Windows.Forms.Button();
            this.WelderixPgUpBtn = new System.Windows.Forms.Button();
            this.WelderixHomeBtn = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.WelderixExitBtn = new System.Windows.Forms.Button();
            this.WelderixViewBtn = new System.Windows.Forms.Button();
            this.DataLoadLbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vaSpread1
            // 
            this.vaSpread1.Location = new System.Drawing.Point(10, 86);
            this.vaSpread1.Name = "vaSpread1";
            this.vaSpread1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("vaSpread1.OcxState")));
            this.vaSpread1.Size = new System.Drawing.Size(985, 552);
            this.vaSpread1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel3.Controls.Add(this.WelderixEndBtn);
            this.panel3.Controls.Add(this.WelderixPgDnBtn);
            this.panel3.Controls.Add(this.WelderixDnBtn);
            this.panel3.Controls.Add(this.WelderixUpBtn);
            this.panel3.Controls.Add(this.WelderixPgUpBtn);
            this.panel3.Controls.Add(this.WelderixHomeBtn);
            this.panel3.Location = new System.Drawing.Point(10, 53);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(985, 30);
            this.panel3.TabIndex = 10;
            // 
            // WelderixEndBtn
            // 
            this.WelderixEndBtn.BackColor = System.Drawing.Color.Silver;
            this.WelderixEndBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixEndBtn.Location = new System.Drawing.Point(925, 1);
            this.WelderixEndBtn.Name = "WelderixEndBtn";
            this.WelderixEndBtn.Size = new System.Drawing.Size(56, 28);
            this.WelderixEndBtn.TabIndex = 38;
            this.WelderixEndBtn.Text = "끝";
            this.WelderixEndBtn.UseVisualStyleBackColor = false;
            this.WelderixEndBtn.Click += new System.EventHandler(this.WelderixEndBtn_Click);
            // 
            // WelderixPgDnBtn
            // 
            this.WelderixPgDnBtn.BackColor = System.Drawing.Color.Silver;
            this.WelderixPgDnBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixPgDnBtn.Location = new System.Drawing.Point(869, 1);
            this.WelderixPgDnBtn.Name = "WelderixPgDnBtn";
            this.WelderixPgDnBtn.Size = new System.Drawing.Size(56, 28);
            this.WelderixPgDnBtn.TabIndex = 37;
            this.WelderixPgDnBtn.Text = "PgDn";
            this.WelderixPgDnBtn.UseVisualStyleBackColor = false;
            this.WelderixPgDnBtn.Click += new System.EventHandler(this.WelderixPgDnBtn_Click);
            // 
            // WelderixDnBtn
            // 
            this.WelderixDnBtn.BackColor = System.Drawing.Color.Silver;
            this.WelderixDnBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixDnBtn.Location = new System.Drawing.Point(813, 1);
            this.WelderixDnBtn.Name = "WelderixDnBtn";
            this.WelderixDnBtn.Size = new System.Drawing.Size(56, 28);
            this.WelderixDnBtn.TabIndex = 36;
            this.WelderixDnBtn.Text = "아래";
            this.WelderixDnBtn.UseVisualStyleBackColor = false;
            this.WelderixDnBtn.Click += new System.EventHandler(this.WelderixDnBtn_Click);
            // 
            // WelderixUpBtn
            // 
            this.WelderixUpBtn.BackColor = System.Drawing.Color.Silver;
            this.WelderixUpBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixUpBtn.Location = new System.Drawing.Point(754, 1);
            this.WelderixUpBtn.Name = "WelderixUpBtn";
            this.WelderixUpBtn.Size = new System.Drawing.Size(56, 28);
            this.WelderixUpBtn.TabIndex = 35;
            this.WelderixUpBtn.Text = "위로";
            this.WelderixUpBtn.UseVisualStyleBackColor = false;
            this.WelderixUpBtn.Click += new System.EventHandler(this.WelderixUpBtn_Click);
            // 
            // WelderixPgUpBtn
            // 
            this.WelderixPgUpBtn.BackColor = System.Drawing.Color.Silver;
            this.WelderixPgUpBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixPgUpBtn.Location = new System.Drawing.Point(698, 1);
            this.WelderixPgUpBtn.Name = "WelderixPgUpBtn";
            this.WelderixPgUpBtn.Size = new System.Drawing.Size(56, 28);
            this.WelderixPgUpBtn.TabIndex = 34;
            this.WelderixPgUpBtn.Text = "PgUp";
            this.WelderixPgUpBtn.UseVisualStyleBackColor = false;
            this.WelderixPgUpBtn.Click += new System.EventHandler(this.WelderixPgUpBtn_Click);
            // 
            // WelderixHomeBtn
            // 
            this.WelderixHomeBtn.BackColor = System.Drawing.Color.Silver;
            this.WelderixHomeBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixHomeBtn.Location = new System.Drawing.Point(642, 1);
            this.WelderixHomeBtn.Name = "WelderixHomeBtn";
            this.WelderixHomeBtn.Size = new System.Drawing.Size(56, 28);
            this.WelderixHomeBtn.TabIndex = 33;
            this.WelderixHomeBtn.Text = "처음";
            this.WelderixHomeBtn.UseVisualStyleBackColor = false;
            this.WelderixHomeBtn.Click += new System.EventHandler(this.WelderixHomeBtn_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel2.Location = new System.Drawing.Point(10, 642);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(985, 30);
            this.panel2.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.WelderixExitBtn);
            this.panel1.Controls.Add(this.WelderixViewBtn);
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(985, 40);
            this.panel1.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label1.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(114, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(525, 28);
            this.label1.TabIndex = 7;
            this.label1.Text = "시간 판매 조회";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePicker1.Location = new System.Drawing.Point(644, 5);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(269, 29);
            this.dateTimePicker1.TabIndex = 6;
            this.dateTimePicker1.Value = new System.DateTime(2020, 9, 10, 16, 0, 0, 0);
            // 
            // WelderixExitBtn
            // 
            this.WelderixExitBtn.BackColor = System.Drawing.Color.Silver;
            this.WelderixExitBtn.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixExitBtn.Location = new System.Drawing.Point(916, 3);
            this.WelderixExitBtn.Name = "WelderixExitBtn";
            this.WelderixExitBtn.Size = new System.Drawing.Size(65, 34);
            this.WelderixExitBtn.TabIndex = 5;
            this.WelderixExitBtn.Text = "종료";
            this.WelderixExitBtn.UseVisualStyleBackColor = false;
            this.WelderixExitBtn.Click += new System.EventHandler(this.WelderixExitBtn_Click);
            // 
            // WelderixViewBtn
            // 
            this.WelderixViewBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.WelderixViewBtn.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixViewBtn.Location = new System.Drawing.Point(4, 3);
            this.WelderixViewBtn.Name = "WelderixViewBtn";
            this.WelderixViewBtn.Size = new System.Drawing.Size(106, 34);
            this.WelderixViewBtn.TabIndex = 4;
            this.WelderixViewBtn.Text = "조회하기";
            this.WelderixViewBtn.UseVisualStyleBackColor = false;
            this.WelderixViewBtn.Click += new System.EventHandler(this.WelderixViewBtn_Click);
            // 
            // DataLoadLbl
            // 
            this.DataLoadLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.DataLoadLbl.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.DataLoadLbl.Location = new System.Drawing.Point(319, 261);
            this.DataLoadLbl.Name = "DataLoadLbl";
            this.DataLoadLbl.Size = new System.Drawing.Size(368, 154);
            this.DataLoadLbl.TabIndex = 135;
            this.DataLoadLbl.Text = "데이터 로딩 중 !";
            this.DataLoadLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DataLoadLbl.Visible = false;
            // 
            // PanTimeFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1006, 682);
            this.Controls.Add(this.DataLoadLbl);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.vaSpread1);
            this.Name = "PanTimeFrm";
            this.Text = "시간 판매 조회";
            this.Load += new System.EventHandler(this.PanTimeFrm_Load);
            this.Activated += new System.EventHandler(this.PanTimeFrm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PanTimeFrm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        //  [param]  PanTimeFrm
        /// <summary>
        ///  PanTimeFrm 의 Constructor
        /// </summary>
        public PanTimeFrm()
        {
            InitializeComponent();
        }

        //  [method]  PanTimeFrm_Load
        /// <summary>
        /// Form 의 기본 속성을 정의한다. 
        /// </summary>
        /// <param name="sender">이벤트 발생 객체</param>
        /// <param name="e">이벤트 객체</param>
        private void PanTimeFrm_Load(object sender, EventArgs e)
        {
            // Set to 1 here and back to 0 in PanTimeFrm_FormClosed.
            Com.GiPanTimeForm = 1;

            // Replaces the designer's fixed date with the date returned by Com.gsGetNowDate8_Fm,
            // converted by Com.gdtEncodeDate.
            dateTimePicker1.Value = Com.gdtEncodeDate(Com.gsGetNowDate8_Fm());

            // Row and Col of -1 address the whole sheet, so Lock makes every cell read-only.
            vaSpread1.Row = -1;
            vaSpread1.Col = -1;
            vaSpread1.Lock = true;
            // Users may resize columns but not rows.
            vaSpread1.UserResize = FPSpread.UserResizeConstants.UserResizeCol;

            vaSpread1.NoBeep = true;
            vaSpread1.RetainSelBlock = true;        // 셀 포커스 유지
            vaSpread1.SelBackColor = Clr.GcnSelBackColor;

        }

        //  [method]  PanTimeFrm_Activated
        /// <summary>
        /// Form Activated
        /// </summary>
        /// <param name="sender">이벤트 발생 객체</param>
        /// <param name="e">이벤트 객체</param>
        private void PanTimeFrm_Activated(object sender, EventArgs e)
        {

        }

        //  [method]  PanTimeFrm_FormClosed
        /// <summary>   
        /// Form CloseEventHandler
        /// </summary>
        /// <param name="sender">이벤트 발생 객체</param>
        /// <param name="e">이벤트 객체</param>
        private void PanTimeFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Com.GiPanTimeForm = 0;
        }

        //  [method]  WelderixViewBtn_Click
        /// <summary>
        /// 조회하기버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender">이벤트 발생 객체</param>
        /// <param name="e">이벤트 객체</param>
        private void WelderixViewBtn_Click(object sender, EventArgs e)
        {
            // For 10 Sep 2020 this gives "20200910". The offsets 1, 5 and 7 with lengths 4, 2 and
            // 2 cover all eight characters, giving 2020, 9 and 10.
            fsDate = dateTimePicker1.Value.ToString("yyyyMMdd");
            fiYear = Str.giValue(Str.gsMid(fsDate, 1, 4));
            fiMon  = Str.giValue(Str.gsMid(fsDate, 5, 2));
            fiDay  = Str.giValue(Str.gsMid(fsDate, 7, 2));

            // The query reads fiYear, fiMon and fiDay, so they must be set before this call.
            ftReadDataRtn();

            vaSpread1.Focus();
        }

        //  [method]  WelderixExitBtn_Click
        /// <summary>
        /// 종료버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender">이벤트 발생 객체</param>
        /// <param name="e">이벤트 객체</param>
        private void WelderixExitBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        //  [method]  WelderixHomeBtn_Click
        /// <summary>  
        /// 처음버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender">이벤트 발생 객체</param>
        /// <param name="e">이벤트 객체</param>
        private void WelderixHomeBtn_Click(object sender, EventArgs e)
        {
            // With an empty grid the active cell is left alone, but focus still returns to the
            // grid.
            if (vaSpread1.MaxRows >= 1)
            {
                int iLn = 1;
                int iCol = 1;

                vaSpread1.Row = iLn;
                vaSpread1.Col = iCol;
                vaSpread1.Col = 1;
                // Moves the active cell to the Row and Col set just above.
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        //  [method]  WelderixPgUpBtn_Click
        /// <summary>  
        /// PageUp클릭 이벤트
        /// </summary>
        /// <param name="sender">이벤트 발생 객체</param>
        /// <param name="e">이벤트 객체</param>
        private void WelderixPgUpBtn_Click(object sender, EventArgs e)
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int iLn = vaSpread1.ActiveRow;
                int iCol = vaSpread1.ActiveCol;
                // Moves 24 rows up and stops at row 1, e.g. active row 10 gives -14, which becomes
                // 1.
                iLn -= 24;
                if (iLn < 1) { iLn = 1; }

                // The column read from ActiveCol is replaced, so the move always lands in column
                // 1.
                iCol = 1;
                vaSpread1.Row = iLn;
                vaSpread1.Col = iCol;
                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        //  [method]  WelderixUpBtn_Click
        /// <summary>  
        /// 위로버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender">이벤트 발생 객체</param>
        /// <param name="e">이벤트 객체</param>
        private void WelderixUpBtn_Click(object sender, EventArgs e)
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int iLn = vaSpread1.ActiveRow;
                int iCol = vaSpread1.ActiveCol;
                // Stops at the first row instead of going to row 0.
                iLn -= 1;
                if (iLn < 1) { iLn = 1; }

                iCol = 1;
                vaSpread1.Row = iLn;
                vaSpread1.Col = iCol;
                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            vaSpread1.Focus();
        }

        //  [method]  WelderixDnBtn_Click
        /// <summary>  
        /// 아래로버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender">이벤트 발생 객체</param>
        /// <param name="e">이벤트 객체</param>
        private void WelderixDnBtn_Click(object sender, EventArgs e)
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int iLn = vaSpread1.ActiveRow;
                int iCol = vaSpread1.ActiveCol;

                iLn += 1;
                // Stops at the last row, e.g. with 25 rows an active row of 25 gives 26, which
                // becomes 25.
                if (iLn > vaSpread1.MaxRows) { iLn = vaSpread1.MaxRows; }

                iCol = 1;
                vaSpread1.Row = iLn;
                vaSpread1.Col = iCol;
                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            vaSpread1.Focus();
        }

        //  [method]  WelderixPgDnBtn_Click
        /// <summary>  
        /// PageDown버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender">이벤트 발생 객체</param>
        /// <param name="e">이벤트 객체</param>
        private void WelderixPgDnBtn_Click(object sender, EventArgs e)
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int iLn = vaSpread1.ActiveRow;
                int iCol = vaSpread1.ActiveCol;
                // Moves 24 rows down and stops at MaxRows, e.g. active row 5 with 10 rows gives
                // 29, which becomes 10.
                iLn += 24;
                if (iLn > vaSpread1.MaxRows) { iLn = vaSpread1.MaxRows; }

                iCol = 1;
                vaSpread1.Row = iLn;
                vaSpread1.Col = iCol;
                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell; 
            }

            vaSpread1.Focus();
        }

        //  [method]  WelderixEndBtn_Click
        /// <summary>
        ///  WelderixEndBtn
        /// </summary>
        /// <param name="sender">이벤트 발생 객체</param>
        /// <param name="e">이벤트 객체</param>
        private void WelderixEndBtn_Click(object sender, EventArgs e)
        {
            ftWelderixEndBtn_Click();
        }

        //  [method]  ftWelderixEndBtn_Click
        /// <summary>  
        /// 끝버튼 클릭 이벤트
        /// </summary>
        private void ftWelderixEndBtn_Click()
        {
            if (vaSpread1.MaxRows >= 1)
            {
                // After a read that returned rows, the last row is the totals row.
                int iLn   = vaSpread1.MaxRows;
                int iCol  = 1;

                vaSpread1.Row = iLn;
                vaSpread1.Col = iCol;
                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        //  [method]  ftReadDataRtn
        /// <summary>  
        /// DataRead
        /// </summary>
        private void ftReadDataRtn()
        {
            // DoEvents lets the label and wait cursor paint before the query blocks the UI thread.
            DataLoadLbl.Visible = true;
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            fStrSQL = "";
            // Groups by the first two characters of PctWrtTime, so each row is one hour. PctBanpum
            // sums only negative PctHab values, and PctBill sums PctMoney only where
            // PctMoneyBillNo is not zero. The date integers are joined straight into the SQL text.
            fStrSQL += " Select  Substring(A.PctWrtTime,1,2) As PctWrtTime," +
                "          Count(A.PctChtNo) As PctCount," +
                "          Sum(A.PctHab) As PctHab, Sum(A.PctMoney) As PctMoney, Sum(A.PctCard) As PctCard, Sum(A.PctOisang) As PctOisang, Sum(A.PctCSobi) As PctCSobi," +
                "          Sum(Case When A.PctHab<0 Then A.PctHab Else 0 End) As PctBanpum," +
                "          Sum(Case When A.PctMoneyBillNo<>0 Then A.PctMoney Else 0 End) As PctBill " +
                "  from    PanChitCs A" +
                "  Where   A.PctYear="    + fiYear + 
                "    And   A.PctMon="     + fiMon + 
                "    And   A.PctDay="     + fiDay;

            // Ordering by the same hour text makes the rows run from the earliest hour to the
            // latest.
            fStrSQL += "  Group by Substring(A.PctWrtTime,1,2)" +
                      "  Order by Substring(A.PctWrtTime,1,2) ";

            // A keyset cursor is used because ADO gives a real RecordCount for it, and that count
            // sizes the grid below.
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1),
                               Ado.GAdoCon1,
                               ADODB.CursorTypeEnum.adOpenKeyset,
                               ADODB.LockTypeEnum.adLockReadOnly,
                               0);

            int iCnt = Ado.GAdoRst1.RecordCount;
            // Setting 0 first drops the rows of any earlier read; the grid is then sized to one
            // row per hour.
            vaSpread1.MaxRows = 0;
            vaSpread1.MaxRows = iCnt;
            // Drawing is paused while cells are filled and turned back on after the loop.
            vaSpread1.ReDraw = false;

            // Without this reset, pressing the view button again would add onto the previous day's
            // totals.
            foTotCount = 0;
            fcTotHab = 0;
            fcTotMoney = 0;
            fcTotCard = 0;
            fcTotOisang = 0;
            fcTotCSobi = 0;
            fcTotBanpum = 0;
            fcTotBill = 0;

            int iLn = 0;
            if (iCnt >= 1)
            {
                while (!Ado.GAdoRst1.EOF)
                {
                    iLn += 1;

                    // Fills row iLn and loads the per-hour fields. The additions below use those
                    // fields, so they stay correct even though they run after MoveNext.
                    ftDisplaySpreadRtn(iLn);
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

                // Adds one row past the hourly rows to hold the totals.
                vaSpread1.MaxRows = iCnt + 1;           // 합계 표시공간 확보              

                vaSpread1.Row = vaSpread1.MaxRows;

                vaSpread1.Col = 1;
                vaSpread1.Value = "[ 합계금액 ]";

                vaSpread1.Col = 2;
                vaSpread1.Value = Vlu.gsCurToStr140(foTotCount);

                vaSpread1.Col = 3;
                // Total sales divided by total count through Vlu.gcDiv, e.g. 1,200,000 over 60
                // gives 20,000.
                vaSpread1.Value = Vlu.gsCurToStr140(Vlu.gcDiv(fcTotHab,foTotCount,1));

                vaSpread1.Col = 4;
                vaSpread1.Value = Vlu.gsCurToStr140(fcTotHab);

                vaSpread1.Col = 5;
                vaSpread1.Value = Vlu.gsCurToStr140(fcTotMoney);

                vaSpread1.Col = 6;
                vaSpread1.Value = Vlu.gsCurToStr140(fcTotCard);

                vaSpread1.Col = 7;
                vaSpread1.Value = Vlu.gsCurToStr140(fcTotOisang);

                vaSpread1.Col = 8;
                vaSpread1.Value = Vlu.gsCurToStr140(fcTotCSobi);

                vaSpread1.Col = 9;
                vaSpread1.Value = Vlu.gsCurToStr140(fcTotBanpum);

                vaSpread1.Col = 10;
                vaSpread1.Value = Vlu.gsCurToStr140(fcTotBill);

                vaSpread1.Col = 11;
                vaSpread1.Value = "";



                // Colours every column of the totals row so it stands apart from the hourly rows.
                for (int iCol = 1; iCol <= vaSpread1.MaxCols; iCol++)
                {
                    vaSpread1.Col = iCol;
                    vaSpread1.ForeColor = Color.Red;
                    vaSpread1.BackColor = Color.Yellow;
                }

            }

            // Runs whether or not rows came back; for an empty day the grid is left with no rows
            // and no totals row.
            vaSpread1.ReDraw = true;
            Ado.GAdoRst1.Close();

            DataLoadLbl.Visible = false;
            Cursor = Cursors.Default;
            Application.DoEvents();
        }

        //  [method]  ftDisplaySpreadRtn
        /// <summary>  
        /// 데이터스프레드 출력
        /// </summary>
        private void ftDisplaySpreadRtn(int iLn)
        {
            // The row is set once here, and each later Col selects a cell in it.
            vaSpread1.Row = iLn;

            // Each field is turned into a string and passed through the Str helpers before use.
            string sPctWrtTime      = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PctWrtTime"].Value.ToString());
            foPctCount              = Str.goGetNullValue(Ado.GAdoRst1.Fields["PctCount"].Value.ToString());
            fcPctHab                = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctHab"].Value.ToString());
            fcPctMoney              = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctMoney"].Value.ToString());
            fcPctCard               = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctCard"].Value.ToString());
            fcPctOisang             = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctOisang"].Value.ToString());
            fcPctCSobi              = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctCSobi"].Value.ToString());
            fcPctBanpum             = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctBanpum"].Value.ToString());
            fcPctBill               = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctBill"].Value.ToString());

            vaSpread1.Col = 1;
            // An hour text of "09" shows as "09:00~09:59".
            vaSpread1.Value = sPctWrtTime +":00~"+ sPctWrtTime +":59";

            vaSpread1.Col = 2;
            vaSpread1.Value = Vlu.gsCurToStr140(foPctCount);

            vaSpread1.Col = 3;
            // Average sale per count for this hour, e.g. 300,000 over 15 gives 20,000.
            vaSpread1.Value = Vlu.gsCurToStr140(Vlu.gcDiv(fcPctHab, foPctCount, 1));

            vaSpread1.Col = 4;
            vaSpread1.Value = Vlu.gsCurToStr140(fcPctHab);

            vaSpread1.Col = 5;
            vaSpread1.Value = Vlu.gsCurToStr140(fcPctMoney);

            vaSpread1.Col = 6;
            vaSpread1.Value = Vlu.gsCurToStr140(fcPctCard);

            vaSpread1.Col = 7;
            vaSpread1.Value = Vlu.gsCurToStr140( fcPctOisang);

            vaSpread1.Col = 8;
            vaSpread1.Value = Vlu.gsCurToStr140(fcPctCSobi);

            vaSpread1.Col = 9;
            vaSpread1.Value = Vlu.gsCurToStr140(fcPctBanpum);

            vaSpread1.Col = 10;
            vaSpread1.Value = Vlu.gsCurToStr140(fcPctBill);

            vaSpread1.Col = 11;
            // Column 11 is written empty on every row, including the totals row.
            vaSpread1.Value = "";
        }

    }
}
