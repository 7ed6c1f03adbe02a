/*
 * Fills a read-only grid with goods lines for one of five list modes, chosen by Com.GiGdsListSelt
 * before the form opens. Load configures the grid and adds a mode suffix to the title. The first
 * Activated event runs ftReadDataRtn once: it clears and reloads the matching Dpn buffer for the
 * date and number held in Com, sizes the grid to the reported count, and writes each non-empty
 * slot through ftDisplaySpreadRtn. ESC, Enter or a double-click closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
    public partial class GdsListFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starts at 0 and becomes 1 on the first activation, so returning to this form later does
        /// not reload the data.
        /// </summary>
        int fiFirstRun;

        public GdsListFrm()
        {
            InitializeComponent();
        }
        
        private void GdsListFrm_Load(object sender, EventArgs e)
        {
            // Row and Col of -1 address the whole sheet, so the Lock below makes every cell
            // read-only.
            this.vaSpread1.Row = -1;
            this.vaSpread1.Col = -1;
            this.vaSpread1.Lock = true;
            this.vaSpread1.UserResize = FPSpread.UserResizeConstants.UserResizeColumns;
            this.vaSpread1.NoBeep = true;
            this.vaSpread1.RetainSelBlock = true;
            this.vaSpread1.SelBackColor = Clr.GcnSelBackColor;

            // A mode outside 1 to 5 leaves the title unchanged and, in ftReadDataRtn, loads
            // nothing.
            if (Com.GiGdsListSelt == 1) this.Text = this.Text + " (판매)";
            if (Com.GiGdsListSelt == 2) this.Text = this.Text + " (대기)";
            if (Com.GiGdsListSelt == 3) this.Text = this.Text + " (배달)";
            if (Com.GiGdsListSelt == 4) this.Text = this.Text + " (화면)";
            if (Com.GiGdsListSelt == 5) this.Text = this.Text + " (전체대기)";
        }

        void GdsListFrm_Activated(System.Object sender, System.EventArgs e)
        {
            // Loading waits for activation so the form is already on screen when the loading label
            // and wait cursor appear.
            if (fiFirstRun == 0)
            {
                fiFirstRun = 1;
                ftReadDataRtn();
            }
        }

        /// <summary>
        /// The only exit path, shared by the key and double-click handlers; nothing is set before
        /// closing.
        /// </summary>
        void ftFormClose()
        {
            this.Close();
        }

		private void vaSpread1_KeyDownEvent(object sender, AxFPSpread._DSpreadEvents_KeyDownEvent e)
		{
            //ESC
            if (e.keyCode == 27)
            {
                ftFormClose();
            }

            //ENTER
            if (e.keyCode == 13)
            {
                ftFormClose();
            }
        }

		/// <summary>
		/// Closes whichever cell was double-clicked, including headers.
		/// </summary>
		private void vaSpread1_DblClick(object sender, AxFPSpread._DSpreadEvents_DblClickEvent e)
		{
            ftFormClose();
        }

        void ftReadDataRtn()
        {
            int iCnt = 0;
            string sGdsBar, sGdsName, sGdsKyg, sGdsBigo;
			decimal cGdsSu, cGdsDan, cGdsHab;

            // DoEvents lets the label and cursor paint before the blocking read below.
            this.DataLoadLbl.Visible = true;
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            if (Com.GiGdsListSelt == 1)
            {
                Dpn.gtPanGodsCsClear();
                // The date string is split into integers from characters 1–4, 5–6 and 7–8; for
                // "12345678" that gives 1234, 56 and 78.
                Dpn.gtReadPanGodsCs(Str.giValue(Str.gsMid(Com.GsGdsListDate, 1,4)), Str.giValue(Str.gsMid(Com.GsGdsListDate, 5,2)), Str.giValue(Str.gsMid(Com.GsGdsListDate, 7,2)), Com.GoGdsListChtNo);
                iCnt = Dpn.GiPanGodsCs_Cnt;
            }
			if (Com.GiGdsListSelt == 2)
			{
				Dpn.gtWatGodsCsClear();
                Dpn.gtReadWatGodsCs(Str.giValue(Str.gsMid(Com.GsGdsListDate, 1,4)), Str.giValue(Str.gsMid(Com.GsGdsListDate, 5,2)), Str.giValue(Str.gsMid(Com.GsGdsListDate, 7,2)), Com.GoGdsListChtNo);
				iCnt = Dpn.GiWatGodsCs_Cnt;
			}
			if (Com.GiGdsListSelt == 3)
			{
				Dpn.gtBdlGodsCsClear();
                Dpn.gtReadBdlGodsCs(Str.giValue(Str.gsMid(Com.GsGdsListDate, 1,4)), Str.giValue(Str.gsMid(Com.GsGdsListDate, 5,2)), Str.giValue(Str.gsMid(Com.GsGdsListDate, 7,2)), Com.GoGdsListChtNo);
				iCnt = Dpn.GiBdlGodsCs_Cnt;
			}
            if (Com.GiGdsListSelt == 4)
            {
                Dpn.gtPrtGodsCsClear();
                Dpn.gtReadPrtGodsCs(Str.giValue(Str.gsMid(Com.GsGdsListDate, 1, 4)), Str.giValue(Str.gsMid(Com.GsGdsListDate, 5, 2)), Str.giValue(Str.gsMid(Com.GsGdsListDate, 7, 2)), Com.GoGdsListChtNo);
                iCnt = Dpn.GiPrtGodsCs_Cnt;
            }
            if (Com.GiGdsListSelt == 5)
            {
                // Mode 5 clears and counts the same buffer as mode 2 but reads it with
                // gtReadWatGodsMain, which also takes Com.GiGdsListPosNo; the fill loop for mode 2
                // then serves both.
                Dpn.gtWatGodsCsClear();
                Dpn.gtReadWatGodsMain(Str.giValue(Str.gsMid(Com.GsGdsListDate, 1, 4)), Str.giValue(Str.gsMid(Com.GsGdsListDate, 5, 2)), Str.giValue(Str.gsMid(Com.GsGdsListDate, 7, 2)), Com.GiGdsListPosNo, Com.GoGdsListChtNo);
                iCnt = Dpn.GiWatGodsCs_Cnt;
            }

            // Setting MaxRows to 0 first drops rows left from any earlier fill before sizing to
            // the new count; a count of 0 leaves an empty grid.
            this.vaSpread1.MaxRows = 0;
			this.vaSpread1.MaxRows = iCnt;

            this.vaSpread1.ReDraw = false;          //화면 그림 정지

            int n;
            n = 0;
			if (iCnt >= 1)
			{
				//판매상품
				if (Com.GiGdsListSelt == 1)
				{
					int ii;
					// Slots 1 to 210 are scanned and a key of 0 marks an empty slot; n counts only
					// filled slots, so rows stay contiguous even when slots have gaps, e.g. filled
					// slots 2 and 5 become rows 1 and 2.
					for (ii = 1; ii <= 210; ii++)
					{
						if (Dpn.Pcg[ii].GcPcgGdsKey != 0)
						{
							n = n + 1;

							sGdsBar = Dpn.Pcg[ii].GsPcgGdsBarcode;
							sGdsName = Dpn.Pcg[ii].GsPcgGdsName;
							sGdsKyg = Dpn.Pcg[ii].GsPcgGdsKyg;
							cGdsSu = Dpn.Pcg[ii].GcPcgSu;
							cGdsDan = Dpn.Pcg[ii].GcPcgDanga;
							cGdsHab = Dpn.Pcg[ii].GcPcgHab;
							sGdsBigo = Dpn.Pcg[ii].GsPcgBigo;

							ftDisplaySpreadRtn(n, sGdsBar, sGdsName, sGdsKyg, cGdsSu, cGdsDan, cGdsHab, sGdsBigo);
						}
					}
				}

				//대기상품
				if (Com.GiGdsListSelt == 2 || Com.GiGdsListSelt == 5)
				{
					int ii;
					for (ii = 1; ii <= 210; ii++)
					{
						if (Dpn.Wcg[ii].GcWcgGdsKey != 0)
						{
							n = n + 1;

							sGdsBar = Dpn.Wcg[ii].GsWcgGdsBarcode;
							sGdsName = Dpn.Wcg[ii].GsWcgGdsName;
							sGdsKyg = Dpn.Wcg[ii].GsWcgGdsKyg;
							cGdsSu = Dpn.Wcg[ii].GcWcgSu;
							cGdsDan = Dpn.Wcg[ii].GcWcgDanga;
							cGdsHab = Dpn.Wcg[ii].GcWcgHab;
							sGdsBigo = Dpn.Wcg[ii].GsWcgBigo;

							ftDisplaySpreadRtn(n, sGdsBar, sGdsName, sGdsKyg, cGdsSu, cGdsDan, cGdsHab, sGdsBigo);
						}
					}
				}

				//배달상품
				if (Com.GiGdsListSelt == 3)
				{
					int ii;
					for (ii = 1; ii <= 210; ii++)
					{
						if (Dpn.Bcg[ii].GcBcgGdsKey != 0)
						{
							n = n + 1;

							sGdsBar = Dpn.Bcg[ii].GsBcgGdsBarcode;
							sGdsName = Dpn.Bcg[ii].GsBcgGdsName;
							sGdsKyg = Dpn.Bcg[ii].GsBcgGdsKyg;
							cGdsSu = Dpn.Bcg[ii].GcBcgSu;
							cGdsDan = Dpn.Bcg[ii].GcBcgDanga;
							cGdsHab = Dpn.Bcg[ii].GcBcgHab;
							sGdsBigo = Dpn.Bcg[ii].GsBcgBigo;

							ftDisplaySpreadRtn(n, sGdsBar, sGdsName, sGdsKyg, cGdsSu, cGdsDan, cGdsHab, sGdsBigo);
						}
					}
				}

                //화면상품
                if (Com.GiGdsListSelt == 4)
                {
                    int ii;
                    for (ii = 1; ii <= 210; ii++)
                    {
                        if (Dpn.Prg[ii].GcPrgGdsKey != 0)
                        {
                            n = n + 1;

                            sGdsBar = Dpn.Prg[ii].GsPrgGdsBarcode;
                            sGdsName = Dpn.Prg[ii].GsPrgGdsName;
                            sGdsKyg = Dpn.Prg[ii].GsPrgGdsKyg;
                            cGdsSu = Dpn.Prg[ii].GcPrgSu;
                            cGdsDan = Dpn.Prg[ii].GcPrgDanga;
                            cGdsHab = Dpn.Prg[ii].GcPrgHab;
                            sGdsBigo = Dpn.Prg[ii].GsPrgBigo;

                            ftDisplaySpreadRtn(n, sGdsBar, sGdsName, sGdsKyg, cGdsSu, cGdsDan, cGdsHab, sGdsBigo);
                        }
                    }
                }
            }

            // Turns drawing back on so all rows written above appear in one repaint.
            this.vaSpread1.ReDraw = true;           //화면 그림 재시작
            this.Cursor = Cursors.Default;
            Application.DoEvents();

            // Focus puts the grid's KeyDown handler in charge, so ESC or Enter closes the form
            // without a click first.
            this.vaSpread1.Focus();

            this.DataLoadLbl.Visible = false;
        }

        /// <summary>
        /// Writes one grid row at iLn into columns 1 to 7 in fixed order: barcode, name, GdsKyg,
        /// quantity, unit price, total and remark; the caller must pass rows within MaxRows.
        /// </summary>
        void ftDisplaySpreadRtn(int iLn, string GdsBar, string GdsName, string GdsKyg, decimal GdsSu, decimal GdsDan, decimal GdsHab, string GdsBigo)
        {
            this.vaSpread1.Row = iLn;
            this.vaSpread1.Col = 1;
            this.vaSpread1.Value = GdsBar;

            // ForeColor applies to the current cell, here row iLn column 1, so only the barcode
            // cell is recolored, and black is reset first.
            this.vaSpread1.ForeColor = Color.Black;
            string sFyGds = Str.gsTrim(Str.gsLeft(GdsBar, 2));
            // A prefix is checked only for 13-character barcodes whose first two characters are
            // not blank, or for any 7-character barcode; a 13-character barcode starting with the
            // same two characters as Com.GsPJBar3 turns LightSeaGreen, while a 12-character one
            // stays black.
            if ((sFyGds != "" && Str.giLen(GdsBar) == 13) || Str.giLen(GdsBar) == 7)
            {
                if (sFyGds == Com.GsPJBar1 || sFyGds == Com.GsPJBar2 || sFyGds == Com.GsPJBar3 || sFyGds == Com.GsPJBar4 || sFyGds == Com.GsPJBar5 || sFyGds == Com.GsPJBar6)
                {
                    this.vaSpread1.ForeColor = Color.LightSeaGreen;
                }
            }

            this.vaSpread1.Col = 2;
            this.vaSpread1.Value = GdsName;

            this.vaSpread1.Col = 3;
            this.vaSpread1.Value = GdsKyg;

            this.vaSpread1.Col = 4;
            // The three decimal values are converted to text by Vlu.gsCurToStr140 with the same
            // second argument of 1 before being placed in columns 4 to 6.
            this.vaSpread1.Value = Vlu.gsCurToStr140(GdsSu, 1);

            this.vaSpread1.Col = 5;
            this.vaSpread1.Value = Vlu.gsCurToStr140(GdsDan, 1);

            this.vaSpread1.Col = 6;
            this.vaSpread1.Value = Vlu.gsCurToStr140(GdsHab, 1);

            this.vaSpread1.Col = 7;
            this.vaSpread1.Value = GdsBigo;
        }
    }
}
