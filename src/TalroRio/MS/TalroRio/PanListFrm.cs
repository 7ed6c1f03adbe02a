/*
 * Shows one day's sales summed per person in a spreadsheet grid, with a highlighted grand-total
 * row at the bottom. The view button splits the picked date into year, month and day fields, then
 * ftReadDataRtn runs a grouped query on the shared recordset Ado.GAdoRst1. For each record,
 * ftDisplaySpreadRtn writes one grid row and leaves that record's numbers in the fcPct and foPct
 * fields, which the loop then adds into the fcTot and foTotCount fields. The navigation buttons
 * move the active cell to column 1 of a row kept between 1 and MaxRows. GiPanListForm is set to 1
 * on load and back to 0 on close.
 */
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ADODB;
using static MS.Com;
using FPSpread;

namespace MS
{
    public class PanListFrm: System.Windows.Forms.Form
    {
	/// <summary>
	/// Holds the SQL text of the most recent query; it is rebuilt on every load.
	/// </summary>
	private string fStrSQL;
	private string fsDate;
	private int fiYear;
	private int fiMon;
	private int fiDay;
	/// <summary>
	/// Values of the record last written by ftDisplaySpreadRtn. The read loop adds them into the
	/// totals after each row, so they are only meaningful right after that call.
	/// </summary>
	private int foPctCount;
	private int foTotCount;
	private decimal fcPctHab;
	private decimal fcPctMoney;
	private decimal fcPctCard;
	private decimal fcPctOisang;
	private decimal fcPctCSobi;
	private decimal fcPctBanpum;
	private decimal fcPctBill;
	/// <summary>
	/// Running sums for the total row; ftReadDataRtn zeroes them before each load because the
	/// fields persist between clicks.
	/// </summary>
	private decimal fcTotHab;
	private decimal fcTotMoney;
	private decimal fcTotCard;
	private decimal fcTotOisang;
	private decimal fcTotCSobi;
	private decimal fcTotBanpum;
	private decimal fcTotBill;
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Panel panel3;
	private System.Windows.Forms.Panel panel2;
	private System.Windows.Forms.Panel panel1;
	private AxFPSpread.AxvaSpread vaSpread1;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.DateTimePicker dateTimePicker1;
	private System.Windows.Forms.Button WelderixExitBtn;
	private System.Windows.Forms.Button WelderixViewBtn;
	private System.Windows.Forms.Button WelderixEndBtn;
	private System.Windows.Forms.Button WelderixPgDnBtn;
	private System.Windows.Forms.Button WelderixDnBtn;
	private System.Windows.Forms.Button WelderixUpBtn;
	private System.Windows.Forms.Button WelderixPgUpBtn;
	private System.Windows.Forms.Button WelderixHomeBtn;
	private System.Windows.Forms.Label DataLoadLbl;

	public PanListFrm()
	{
		InitializeComponent();
	}

	private void PanListFrm_Load(object sender,System.EventArgs e)
	{
		GiPanListForm = 1;
	
		dateTimePicker1.Value = gdtEncodeDate(gsGetNowDate8_Fm());

		// Row and Col of -1 address the whole sheet, so the lock and selection settings below
		// apply to every cell.
		vaSpread1.Row = -1;
		vaSpread1.Col = -1;

		vaSpread1.Lock = true;
		vaSpread1.UserResize = UserResizeConstants.UserResizeColumns;
		vaSpread1.NoBeep = true;
		vaSpread1.RetainSelBlock = true;
		vaSpread1.SelBackColor = Clr.GcnSelBackColor;
	}

	private void PanListFrm_Activated(object sender,System.EventArgs e)
	{

	}

	private void PanListFrm_FormClosed(object sender,System.Windows.Forms.FormClosedEventArgs e)
	{
		GiPanListForm = 0;
	}

	private void WelderixViewBtn_Click(object sender,System.EventArgs e)
	{
		// The yyyyMMdd format always gives eight digits, so the 1-based positions 1, 5 and 7 pick
		// out the year, month and day parts used in the query's Where clause.
		fsDate = dateTimePicker1.Value.ToString("yyyyMMdd");
		fiYear = Str.giValue(Str.gsMid(fsDate,1,4));
		fiMon = Str.giValue(Str.gsMid(fsDate,5,2));
		fiDay = Str.giValue(Str.gsMid(fsDate,7,2));
		
		ftReadDataRtn();

		vaSpread1.Focus();
	}

	private void WelderixExitBtn_Click(object sender,System.EventArgs e)
	{
		Close();
	}

	private void WelderixHomeBtn_Click(object sender,System.EventArgs e)
	{
		// An empty grid is left alone, but focus still returns to it.
		if (vaSpread1.MaxRows >= 1)
		{
			int ai_ln = 1;
			int ai_col = 1;
			vaSpread1.Row     = ai_ln;
  	   		vaSpread1.Col     = ai_col;

            vaSpread1.Col = 1;
            vaSpread1.Action = ActionConstants.ActionActiveCell;
        }
        vaSpread1.Focus();
	}

	private void WelderixPgUpBtn_Click(object sender,System.EventArgs e)
	{
		if (vaSpread1.MaxRows >= 1)
		{
			int ai_ln = vaSpread1.ActiveRow;
	        int ai_col = vaSpread1.ActiveCol;
	
	        // Moves up 24 rows; for example, active row 10 gives -14, which is clamped to row 1.
	        ai_ln = ai_ln - 24;
	        if (ai_ln < 1) ai_ln = 1;
	
	        ai_col = 1;
	        vaSpread1.Row     = ai_ln;
	   		vaSpread1.Col     = ai_col;

            vaSpread1.Col = 1;
            vaSpread1.Action = ActionConstants.ActionActiveCell;
        }
        vaSpread1.Focus();
	}

	private void WelderixUpBtn_Click(object sender,System.EventArgs e)
	{
		if (vaSpread1.MaxRows >= 1)
		{
			int ai_ln = vaSpread1.ActiveRow;
	        int ai_col = vaSpread1.ActiveCol;
	
	        ai_ln--;
	        if (ai_ln < 1) ai_ln = 1;
	
	        ai_col = 1;
	        vaSpread1.Row     = ai_ln;
	   		vaSpread1.Col     = ai_col;

            vaSpread1.Col = 1;
            vaSpread1.Action = ActionConstants.ActionActiveCell;
        }
        vaSpread1.Focus();
	}

	private void WelderixDnBtn_Click(object sender,System.EventArgs e)
	{
		if (vaSpread1.MaxRows >= 1)
		{
			int ai_ln = vaSpread1.ActiveRow;
	        int ai_col = vaSpread1.ActiveCol;
	
	        // At the last row this clamps, so the active cell stays put. After a load, MaxRows
	        // includes the total row, so it can be reached.
	        ai_ln++;
	        if (ai_ln > vaSpread1.MaxRows) ai_ln = vaSpread1.MaxRows;
	
	        ai_col = 1;
	        vaSpread1.Row     = ai_ln;
	   		vaSpread1.Col     = ai_col;

            vaSpread1.Col = 1;
            vaSpread1.Action = ActionConstants.ActionActiveCell;
        }
        vaSpread1.Focus();
	}

	private void WelderixPgDnBtn_Click(object sender,System.EventArgs e)
	{
		if (vaSpread1.MaxRows >= 1)
		{
			int ai_ln = vaSpread1.ActiveRow;
	        int ai_col = vaSpread1.ActiveCol;
	
	        // For example, with MaxRows 30 and active row 20, this gives 44, which is clamped to
	        // row 30.
	        ai_ln = ai_ln + 24;
	        if (ai_ln > vaSpread1.MaxRows) ai_ln = vaSpread1.MaxRows;
	
	        ai_col = 1;
	        vaSpread1.Row     = ai_ln;
	   		vaSpread1.Col     = ai_col;

            vaSpread1.Col = 1;
            vaSpread1.Action = ActionConstants.ActionActiveCell;
        }
        vaSpread1.Focus();
	}

	private void WelderixEndBtn_Click(object sender,System.EventArgs e)
	{
		ftWelderixEndBtn_Click();
	}

	/// <summary>
	/// Jumps to the last row, which after a non-empty load is the total row.
	/// </summary>
	private void ftWelderixEndBtn_Click()
	{
		if (vaSpread1.MaxRows >= 1)
		{
			int ai_ln = vaSpread1.MaxRows;
	        int ai_col = 1;
	
	        vaSpread1.Row     = ai_ln;
	   		vaSpread1.Col     = ai_col;

            vaSpread1.Col = 1;
            vaSpread1.Action = ActionConstants.ActionActiveCell;
        }
        vaSpread1.Focus();
	}

	private void ftReadDataRtn()
	{
		// DoEvents lets the label and wait cursor paint before the blocking query starts.
		DataLoadLbl.Visible = true;
		this.Cursor = Cursors.WaitCursor;
		Application.DoEvents();

		// The left outer join keeps chits with no matching person; those group under a null code
		// and name. PctBanpum sums only the negative PctHab values. PctBill sums PctMoney only
		// where PctMoneyBillNo is nonzero.
		fStrSQL = " Select "+
				  "  B.PcdNo, "+
				  "  B.PcdName, "+
				  "  Count(A.PctChtNo) As PctCount, "+
				  "  Sum(A.PctHab) As PctHab, "+
				  "  Sum(A.PctMoney) As PctMoney, "+
				  "  Sum(A.PctCard) As PctCard, "+
				  "  Sum(A.PctOisang) As PctOisang, "+
				  "  Sum(A.PctCSobi) As PctCSobi, "+
				  "  Sum(Case When A.PctHab<0 Then A.PctHab Else 0 End) As PctBanpum, "+
				  "  Sum(Case When A.PctMoneyBillNo<>0 Then A.PctMoney Else 0 End) As PctBill "+
				  "  from "+
				  "    PanChitCs A "+
				  "    Left Outer Join PsnCode B On A.PctPsnKey=B.PcdKey "+
				  "  Where "+
				  "   A.PctYear="+fiYear+
				  "    And "+
				  "   A.PctMon="+fiMon+
				  "    And "+
				  "   A.PctDay="+fiDay+
				  "  Group by "+
				  "  B.PcdNo, "+
				  "  B.PcdName "+
				  "  Order by "+
				  "  B.PcdNo, "+
				  "  B.PcdName ";

		// A keyset cursor is used so RecordCount gives a real count for sizing the grid.
		Ado.GAdoRst1.Open(gsSQL(fStrSQL,1),Ado.GAdoCon1,CursorTypeEnum.adOpenKeyset,LockTypeEnum.adLockReadOnly,0);

		int ai_cnt = Ado.GAdoRst1.RecordCount;

		// Setting MaxRows to 0 first drops every row from the previous load before resizing.
		vaSpread1.MaxRows = 0;
		vaSpread1.MaxRows = ai_cnt;

		foTotCount = 0;
		fcTotHab = 0m;
		fcTotMoney = 0m;
		fcTotCard = 0m;
		fcTotOisang = 0m;
		fcTotCSobi = 0m;
		fcTotBanpum = 0m;
		fcTotBill = 0m;

		int n = 0;

		if (ai_cnt >= 1)
		{
			while (!Ado.GAdoRst1.EOF)
			{
				n++;
				// This call reads the current record, so it must come before MoveNext. The totals
				// below use the fields it just set.
				ftDisplaySpreadRtn(n);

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
	
          	// Adds one row after the data rows for the grand totals. With no records this block is
          	// skipped, and the grid stays at 0 rows with no total row.
          	vaSpread1.MaxRows = ai_cnt + 1;

			vaSpread1.Row     = vaSpread1.MaxRows;
  	   		vaSpread1.Col     = 1;
			vaSpread1.Value   = "합 계";
  	   		vaSpread1.Col     = 2;
			vaSpread1.Value   = "[ 합계 금액 ]";
  	   		vaSpread1.Col     = 3;
			vaSpread1.Value   = Vlu.gsCurToStr140(foTotCount);
  	   		vaSpread1.Col     = 4;
			vaSpread1.Value   = Vlu.gsCurToStr140(fcTotHab);
  	   		vaSpread1.Col     = 5;
			vaSpread1.Value   = Vlu.gsCurToStr140(fcTotMoney);
  	   		vaSpread1.Col     = 6;
			vaSpread1.Value   = Vlu.gsCurToStr140(fcTotCard);
  	   		vaSpread1.Col     = 7;
			vaSpread1.Value   = Vlu.gsCurToStr140(fcTotOisang);
  	   		vaSpread1.Col     = 8;
			vaSpread1.Value   = Vlu.gsCurToStr140(fcTotCSobi);
  	   		vaSpread1.Col     = 9;
			vaSpread1.Value   = Vlu.gsCurToStr140(fcTotBanpum);
  	   		vaSpread1.Col     = 10;
			vaSpread1.Value   = Vlu.gsCurToStr140(fcTotBill);
  	   		vaSpread1.Col     = 11;
			vaSpread1.Value   = "";

			// Row still points at the total row, so this loop colours each cell of that row only.
			for (int i = 1 ; i <= vaSpread1.MaxCols ; i++)
			{
  	   			vaSpread1.Col     = i;
				vaSpread1.ForeColor = Color.Red;
				vaSpread1.BackColor = Color.Yellow;
			}
		}

		// Closes the shared recordset so the next load can open it again.
		Ado.GAdoRst1.Close();

		DataLoadLbl.Visible = false;
		this.Cursor = Cursors.Default;
		Application.DoEvents();
	}

	/// <summary>
	/// Writes the recordset's current record into grid row iLn. The counts and amounts go through
	/// Str's null helpers before they are stored in the fields. Column 11 is always cleared.
	/// </summary>
	private void ftDisplaySpreadRtn(int iLn)
	{
  	   	vaSpread1.Row     = iLn;

  	foPctCount = Str.goGetNullValue(Ado.GAdoRst1.Fields["PctCount"].Value.ToString());
    fcPctHab = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctHab"].Value.ToString());
    fcPctMoney = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctMoney"].Value.ToString());
    fcPctCard = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctCard"].Value.ToString());
    fcPctOisang = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctOisang"].Value.ToString());
    fcPctCSobi = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctCSobi"].Value.ToString());
    fcPctBanpum = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctBanpum"].Value.ToString());
    fcPctBill = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctBill"].Value.ToString());

  	   	vaSpread1.Col     = 1;
		// PcdNo can be null for chits whose person key had no match in the join.
		vaSpread1.Value   = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["PcdNo"].Value.ToString()));
  	   	vaSpread1.Col     = 2;
		vaSpread1.Value   = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PcdName"].Value.ToString());
  	   	vaSpread1.Col     = 3;
		vaSpread1.Value   = Vlu.gsCurToStr140(foPctCount);
  	   	vaSpread1.Col     = 4;
		vaSpread1.Value   = Vlu.gsCurToStr140(fcPctHab);
  	   	vaSpread1.Col     = 5;
		vaSpread1.Value   = Vlu.gsCurToStr140(fcPctMoney);
  	   	vaSpread1.Col     = 6;
		vaSpread1.Value   = Vlu.gsCurToStr140(fcPctCard);
  	   	vaSpread1.Col     = 7;
		vaSpread1.Value   = Vlu.gsCurToStr140(fcPctOisang);
  	   	vaSpread1.Col     = 8;
		vaSpread1.Value   = Vlu.gsCurToStr140(fcPctCSobi);
  	   	vaSpread1.Col     = 9;
		vaSpread1.Value   = Vlu.gsCurToStr140(fcPctBanpum);
  	   	vaSpread1.Col     = 10;
		vaSpread1.Value   = Vlu.gsCurToStr140(fcPctBill);
  	   	vaSpread1.Col     = 11;
		vaSpread1.Value   = "";
  	}

  	protected override void Dispose(bool disposing) {
  		// Releases the designer's component container before the base form is disposed.
  		if (disposing && (components != null)) {
  			components.Dispose();
  		}
  		base.Dispose(disposing);
  	}

  	/// <summary>
  	/// Builds the layout. DataLoadLbl is added to Controls first, which puts it on top of the grid
  	/// so it can cover the grid while loading.
  	/// </summary>
  	private void InitializeComponent() {
  		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanListFrm));
  		this.panel3 = new System.Windows.Forms.Panel();
  		WelderixEndBtn = new System.Windows.Forms.Button();
  		WelderixPgDnBtn = new System.Windows.Forms.Button();
  		WelderixDnBtn = new System.Windows.Forms.Button();
  		WelderixUpBtn = new System.Windows.Forms.Button();
  		WelderixPgUpBtn = new System.Windows.Forms.Button();
  		WelderixHomeBtn = new System.Windows.Forms.Button();
  		this.panel2 = new System.Windows.Forms.Panel();
  		this.panel1 = new System.Windows.Forms.Panel();
  		this.label1 = new System.Windows.Forms.Label();
  		this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
  		WelderixExitBtn = new System.Windows.Forms.Button();
  		WelderixViewBtn = new System.Windows.Forms.Button();
  		this.vaSpread1 = new AxFPSpread.AxvaSpread();
  		DataLoadLbl = new System.Windows.Forms.Label();
  		panel3.SuspendLayout();
  		this.panel1.SuspendLayout();
  		((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).BeginInit();
  		this.SuspendLayout();
  		// 
  		// panel3
  		// 
  		this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
  		this.panel3.Controls.Add(WelderixEndBtn);
  		this.panel3.Controls.Add(WelderixPgDnBtn);
  		this.panel3.Controls.Add(WelderixDnBtn);
  		this.panel3.Controls.Add(WelderixUpBtn);
  		this.panel3.Controls.Add(WelderixPgUpBtn);
  		this.panel3.Controls.Add(WelderixHomeBtn);
  		this.panel3.Location = new System.Drawing.Point(10, 53);
  		this.panel3.Name = "panel3";
  		this.panel3.Size = new System.Drawing.Size(985, 30);
  		this.panel3.TabIndex = 7;
  		// 
  		// WelderixEndBtn
  		// 
  		WelderixEndBtn.BackColor = System.Drawing.Color.Silver;
  		WelderixEndBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
  		WelderixEndBtn.Location = new System.Drawing.Point(925, 1);
  		WelderixEndBtn.Name = "WelderixEndBtn";
  		WelderixEndBtn.Size = new System.Drawing.Size(56, 28);
  		WelderixEndBtn.TabIndex = 38;
  		WelderixEndBtn.Text = "끝";
  		WelderixEndBtn.UseVisualStyleBackColor = false;
  		WelderixEndBtn.Click += new System.EventHandler(this.WelderixEndBtn_Click);
  		// 
  		// WelderixPgDnBtn
  		// 
  		WelderixPgDnBtn.BackColor = System.Drawing.Color.Silver;
  		WelderixPgDnBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
  		WelderixPgDnBtn.Location = new System.Drawing.Point(869, 1);
  		WelderixPgDnBtn.Name = "WelderixPgDnBtn";
  		WelderixPgDnBtn.Size = new System.Drawing.Size(56, 28);
  		WelderixPgDnBtn.TabIndex = 37;
  		WelderixPgDnBtn.Text = "PgDn";
  		WelderixPgDnBtn.UseVisualStyleBackColor = false;
  		WelderixPgDnBtn.Click += new System.EventHandler(this.WelderixPgDnBtn_Click);
  		// 
  		// WelderixDnBtn
  		// 
  		WelderixDnBtn.BackColor = System.Drawing.Color.Silver;
  		WelderixDnBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
  		WelderixDnBtn.Location = new System.Drawing.Point(813, 1);
  		WelderixDnBtn.Name = "WelderixDnBtn";
  		WelderixDnBtn.Size = new System.Drawing.Size(56, 28);
  		WelderixDnBtn.TabIndex = 36;
  		WelderixDnBtn.Text = "아래";
  		WelderixDnBtn.UseVisualStyleBackColor = false;
  		WelderixDnBtn.Click += new System.EventHandler(this.WelderixDnBtn_Click);
  		// 
  		// WelderixUpBtn
  		// 
  		WelderixUpBtn.BackColor = System.Drawing.Color.Silver;
  		WelderixUpBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
  		WelderixUpBtn.Location = new System.Drawing.Point(754, 1);
  		WelderixUpBtn.Name = "WelderixUpBtn";
  		WelderixUpBtn.Size = new System.Drawing.Size(56, 28);
  		WelderixUpBtn.TabIndex = 35;
  		WelderixUpBtn.Text = "위로";
  		WelderixUpBtn.UseVisualStyleBackColor = false;
  		WelderixUpBtn.Click += new System.EventHandler(this.WelderixUpBtn_Click);
  		// 
  		// WelderixPgUpBtn
  		// 
  		WelderixPgUpBtn.BackColor = System.Drawing.Color.Silver;
  		WelderixPgUpBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
  		WelderixPgUpBtn.Location = new System.Drawing.Point(698, 1);
  		WelderixPgUpBtn.Name = "WelderixPgUpBtn";
  		WelderixPgUpBtn.Size = new System.Drawing.Size(56, 28);
  		WelderixPgUpBtn.TabIndex = 34;
  		WelderixPgUpBtn.Text = "PgUp";
  		WelderixPgUpBtn.UseVisualStyleBackColor = false;
  		WelderixPgUpBtn.Click += new System.EventHandler(this.WelderixPgUpBtn_Click);
  		// 
  		// WelderixHomeBtn
  		// 
  		WelderixHomeBtn.BackColor = System.Drawing.Color.Silver;
  		WelderixHomeBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
  		WelderixHomeBtn.Location = new System.Drawing.Point(642, 1);
  		WelderixHomeBtn.Name = "WelderixHomeBtn";
  		WelderixHomeBtn.Size = new System.Drawing.Size(56, 28);
  		WelderixHomeBtn.TabIndex = 33;
  		WelderixHomeBtn.Text = "처음";
  		WelderixHomeBtn.UseVisualStyleBackColor = false;
  		WelderixHomeBtn.Click += new System.EventHandler(this.WelderixHomeBtn_Click);
  		// 
  		// panel2
  		// 
  		this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
  		this.panel2.Location = new System.Drawing.Point(10, 642);
  		this.panel2.Name = "panel2";
  		this.panel2.Size = new System.Drawing.Size(985, 30);
  		this.panel2.TabIndex = 6;
  		// 
  		// panel1
  		// 
  		this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
  		this.panel1.Controls.Add(this.label1);
  		this.panel1.Controls.Add(this.dateTimePicker1);
  		this.panel1.Controls.Add(WelderixExitBtn);
  		this.panel1.Controls.Add(WelderixViewBtn);
  		this.panel1.Location = new System.Drawing.Point(10, 10);
  		this.panel1.Name = "panel1";
  		this.panel1.Size = new System.Drawing.Size(985, 40);
  		this.panel1.TabIndex = 5;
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
  		this.label1.Text = "판매 조회 작업";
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
  		WelderixExitBtn.BackColor = System.Drawing.Color.Silver;
  		WelderixExitBtn.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
  		WelderixExitBtn.Location = new System.Drawing.Point(916, 3);
  		WelderixExitBtn.Name = "WelderixExitBtn";
  		WelderixExitBtn.Size = new System.Drawing.Size(65, 34);
  		WelderixExitBtn.TabIndex = 5;
  		WelderixExitBtn.Text = "종료";
  		WelderixExitBtn.UseVisualStyleBackColor = false;
  		WelderixExitBtn.Click += new System.EventHandler(this.WelderixExitBtn_Click);
  		// 
  		// WelderixViewBtn
  		// 
  		WelderixViewBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
  		WelderixViewBtn.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
  		WelderixViewBtn.Location = new System.Drawing.Point(4, 3);
  		WelderixViewBtn.Name = "WelderixViewBtn";
  		WelderixViewBtn.Size = new System.Drawing.Size(106, 34);
  		WelderixViewBtn.TabIndex = 4;
  		WelderixViewBtn.Text = "조회하기";
  		WelderixViewBtn.UseVisualStyleBackColor = false;
  		WelderixViewBtn.Click += new System.EventHandler(this.WelderixViewBtn_Click);
  		// 
  		// vaSpread1
  		// 
  		this.vaSpread1.Location = new System.Drawing.Point(10, 86);
  		this.vaSpread1.Name = "vaSpread1";
  		this.vaSpread1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("vaSpread1.OcxState")));
  		this.vaSpread1.Size = new System.Drawing.Size(985, 552);
  		this.vaSpread1.TabIndex = 0;
  		// 
  		// DataLoadLbl
  		// 
  		DataLoadLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
  		DataLoadLbl.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
  		DataLoadLbl.Location = new System.Drawing.Point(319, 261);
  		DataLoadLbl.Name = "DataLoadLbl";
  		DataLoadLbl.Size = new System.Drawing.Size(368, 154);
  		DataLoadLbl.TabIndex = 135;
  		DataLoadLbl.Text = "데이터 로딩 중 !";
  		DataLoadLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
  		DataLoadLbl.Visible = false;
  		// 
  		// PanListFrm
  		// 
  		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
  		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
  		this.BackColor = System.Drawing.Color.LightSteelBlue;
  		this.ClientSize = new System.Drawing.Size(1006, 682);
  		this.Controls.Add(DataLoadLbl);
  		this.Controls.Add(this.vaSpread1);
  		this.Controls.Add(this.panel3);
  		this.Controls.Add(this.panel2);
  		this.Controls.Add(this.panel1);
  		this.Name = "PanListFrm";
  		this.Text = "판매 조회 작업";
  		this.Load += new System.EventHandler(this.PanListFrm_Load);
  		this.Activated += new System.EventHandler(this.PanListFrm_Activated);
  		this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PanListFrm_FormClosed);
  		panel3.ResumeLayout(false);
  		this.panel1.ResumeLayout(false);
  		((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).EndInit();
  		this.ResumeLayout(false);

    }
  }

}
