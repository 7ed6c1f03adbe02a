/*
 * Shows a lookup grid of code numbers and names from the CdeCode table for the company in
 * Com.GiCompNo, and hands the picked row back through the shared fields Com.GoExtHelpNo and
 * Com.GsExtHelpName. Load resets those fields, the first Activated fills the grid, and Enter, a
 * double-click or the button copies the active row into them and closes the form. A caller that
 * reads the fields after the form closes gets 0 and "" when nothing was chosen. DataLoadLbl being
 * visible serves as the busy flag that blocks the button and keys while rows load.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using ADODB;
using FPSpread;

namespace MS
{
    public class ExtHelpFrm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private AxFPSpread.AxvaSpread vaSpread1;
        private System.Windows.Forms.Label DataLoadLbl;
        internal System.Windows.Forms.Button MdoEnterBtn;

        /// <summary>
        /// Stays 0 until the first Activated so the query runs once, even though Activated fires
        /// again each time the form regains focus.
        /// </summary>
        private int fiFirstRun;
        private int fiExSeltExecuteBtn;
        private string fStrSQL;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtHelpFrm));
            this.vaSpread1 = new AxFPSpread.AxvaSpread();
            this.DataLoadLbl = new System.Windows.Forms.Label();
            this.MdoEnterBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).BeginInit();
            this.SuspendLayout();
            // 
            // vaSpread1
            // 
            this.vaSpread1.Location = new System.Drawing.Point(0, 0);
            this.vaSpread1.Name = "vaSpread1";
            this.vaSpread1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("vaSpread1.OcxState")));
            this.vaSpread1.Size = new System.Drawing.Size(284, 262);
            this.vaSpread1.TabIndex = 0;
            this.vaSpread1.DblClick += new AxFPSpread._DSpreadEvents_DblClickEventHandler(this.vaSpread1_DblClick);
            this.vaSpread1.KeyDownEvent += new AxFPSpread._DSpreadEvents_KeyDownEventHandler(this.vaSpread1_KeyDownEvent);
            // 
            // DataLoadLbl
            // 
            this.DataLoadLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.DataLoadLbl.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.DataLoadLbl.Location = new System.Drawing.Point(48, 101);
            this.DataLoadLbl.Name = "DataLoadLbl";
            this.DataLoadLbl.Size = new System.Drawing.Size(204, 53);
            this.DataLoadLbl.TabIndex = 122;
            this.DataLoadLbl.Text = "데이터 로딩 중 !";
            this.DataLoadLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DataLoadLbl.Visible = false;
            // 
            // MdoEnterBtn
            // 
            this.MdoEnterBtn.Location = new System.Drawing.Point(229, 225);
            this.MdoEnterBtn.Name = "MdoEnterBtn";
            this.MdoEnterBtn.Size = new System.Drawing.Size(39, 22);
            this.MdoEnterBtn.TabIndex = 126;
            this.MdoEnterBtn.Text = "확인";
            this.MdoEnterBtn.UseVisualStyleBackColor = true;
            this.MdoEnterBtn.Click += new System.EventHandler(this.MdoEnterBtn_Click);
            // 
            // ExtHelpFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.MdoEnterBtn);
            this.Controls.Add(this.DataLoadLbl);
            this.Controls.Add(this.vaSpread1);
            this.MaximizeBox = false;
            this.Name = "ExtHelpFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "카드 코드 조회";
            this.Load += new System.EventHandler(this.ExtHelpFrm_Load);
            this.Activated += new System.EventHandler(this.ExtHelpFrm_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).EndInit();
            this.ResumeLayout(false);

        }
        public ExtHelpFrm()
        {
            InitializeComponent();
        }

        private void ExtHelpFrm_Load(object sender, EventArgs e)
        {
            // Clearing these first means an Escape or a window close leaves 0 and "" for the
            // caller rather than a previous pick.
            Com.GoExtHelpNo = 0;
            Com.GsExtHelpName = "";

            // With Row and Col at -1 the next settings apply to every cell, which makes the whole
            // grid read-only.
            vaSpread1.Row = -1;
            vaSpread1.Col = -1;
            vaSpread1.Lock = true;
            vaSpread1.UserResize = FPSpread.UserResizeConstants.UserResizeColumns;
            vaSpread1.NoBeep = true;
            vaSpread1.RetainSelBlock = true;
            vaSpread1.SelBackColor = Clr.GcnSelBackColor;
        }

        private void ExtHelpFrm_Activated(object sender, EventArgs e)
        {
            if (fiFirstRun == 0)
            {
                fiFirstRun = 1;
                ftReadDataRtn();
            }
        }

        private void MdoEnterBtn_Click(object sender, EventArgs e)
        {
            if (DataLoadLbl.Visible == false)
            {
                ftMdoEnterExecute();
            }
        }

        private void ftMdoEnterExecute()
        {
            // Row 0 is the header, so only data rows, numbered from 1, can be picked.
            vaSpread1.Row = vaSpread1.ActiveRow;
            if (vaSpread1.Row >= 1)
            {
                vaSpread1.Col = 1;
                Com.GoExtHelpNo = Str.goValue(vaSpread1.Value);
                vaSpread1.Col = 2;
                Com.GsExtHelpName = vaSpread1.Value;

                // Both parts must be present, for example a row whose number converts to 0 or
                // whose name is "" keeps the form open.
                if (Com.GoExtHelpNo != 0 && Com.GsExtHelpName != "")
                {
                    ftFormClose();
                }
            }
        }

        private void ftFormClose()
        {
            Close();
        }

        private void vaSpread1_KeyDownEvent(object sender, AxFPSpread._DSpreadEvents_KeyDownEvent e)
        {
            if (DataLoadLbl.Visible == false)
            {   
                if (e.keyCode == (short)Keys.Escape)
                {
                    ftFormClose();
                }
                if (e.keyCode == (short)Keys.Enter)
                {
                    ftMdoEnterExecute();
                }
            }
        }

        private void vaSpread1_DblClick(object sender, AxFPSpread._DSpreadEvents_DblClickEvent e)
        {
            ftMdoEnterExecute();
        }

        private void ftReadDataRtn()
        {
            // The label is shown and DoEvents pumps messages so the label and wait cursor paint
            // before the blocking query starts.
            DataLoadLbl.Visible = true;

            this.Cursor = Cursors.WaitCursor;
            System.Windows.Forms.Application.DoEvents();

            fStrSQL = " Select  CdeNo, CdeName " +
                       " from    CdeCode " +
                       " Where   CdeIDX=" + Com.GiCompNo + "" +
                       " Order by CdeNo ";

            // A keyset cursor is used so RecordCount returns the real row count, which sizes the
            // grid before filling.
            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            int iRec = Ado.GAdoRst.RecordCount;
            //------------------------------------------------
            vaSpread1.MaxRows = 0;
            // Setting MaxRows to 0 first drops rows from any earlier fill, and then iLn counts
            // from 1 to match the grid's data rows.
            vaSpread1.MaxRows = iRec;
            // Repainting is switched off during the per-cell writes and back on once all rows are
            // in.
            vaSpread1.ReDraw = false;
            int iLn = 0;
            if (iRec >= 1)
            {
                while (Ado.GAdoRst.EOF == false)
                {
                    iLn = iLn + 1;
                    ftDisplaySpreadRtn(iLn);
                    Ado.GAdoRst.MoveNext();
                }
            }
            vaSpread1.ReDraw = true;
            Ado.GAdoRst.Close();
            //------------------------------------------------
            this.Cursor = Cursors.Default;
            System.Windows.Forms.Application.DoEvents();
            vaSpread1.Focus();
            // Hiding the label again is what re-enables the button and key handling.
            DataLoadLbl.Visible = false;
        }

        private void ftDisplaySpreadRtn(int iLn)
        {
            vaSpread1.Row = iLn;

            vaSpread1.Col = 1;
            // Column 1 holds the number that ftMdoEnterExecute converts back, and column 2 holds
            // the trimmed name.
            vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst.Fields["CdeNo"].Value.ToString()));
            vaSpread1.Col = 2;
            vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CdeName"].Value.ToString());
        }
    }
}
