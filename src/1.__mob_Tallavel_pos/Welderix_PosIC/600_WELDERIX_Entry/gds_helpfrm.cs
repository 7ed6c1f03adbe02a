/*
 * A product lookup dialog that searches the item table and lets the user pick one row, leaving
 * that row's key in Com.GcGdsHelpKey. Up to three search terms are checked for length, joined into
 * one SQL condition, and passed to ftReadDataRtn. That method queries GdsCode left-joined to
 * GdsAbcd through the shared ADO recordset and fills vaSpread1 one row at a time with
 * ftDisplaySpreadRtn. A pick made by Enter, a double-click or the confirm button goes through
 * ftWelderixEnterExecute, which reads the key from the grid's last column and closes the form.
 * Function keys move focus between the fields, and digit keys jump to grid rows 1 to 10.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ADODB;
namespace MS
{
    public class GdsHelpFrm : System.Windows.Forms.Form
    {
        private IContainer components = null;
		
        public GdsHelpFrm()
        {
            InitializeComponent();
        }
        
        protected override void Dispose( bool disposing )
        {
            // InitializeComponent never assigns components, so this branch does nothing here;
            // base.Dispose still disposes the child controls.
            if( disposing && ( components != null ) ) components.Dispose (  );
            base.Dispose( disposing );
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Results grid. ftDisplaySpreadRtn writes the item key to column 13, and
        /// ftWelderixEnterExecute reads column MaxCols, so a pick only works when the grid's saved
        /// column count is 13.
        /// </summary>
        private AxFPSpread.AxvaSpread vaSpread1;
        private System.Windows.Forms.TextBox WelderixSeek0Txt;
        private System.Windows.Forms.Button WelderixSeek0Btn;
        private System.Windows.Forms.TextBox WelderixSeek1Txt;
        private System.Windows.Forms.Button WelderixSeek1Btn;
        private System.Windows.Forms.TextBox WelderixSeek2Txt;
        private System.Windows.Forms.Button WelderixSeek2Btn;
        private System.Windows.Forms.Button WelderixCls0Btn;
        private System.Windows.Forms.Button WelderixCls1Btn;
        private System.Windows.Forms.Button WelderixCls2Btn;
        private System.Windows.Forms.Button WelderixViewBtn;
        private System.Windows.Forms.Button WelderixEnterBtn;
        private System.Windows.Forms.Button WelderixExitBtn;
        /// <summary>
        /// Shown only while ftReadDataRtn runs. The grid's KeyDown handler checks it and ignores
        /// keys while it is visible.
        /// </summary>
        private System.Windows.Forms.Label DataLoadLbl;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
		
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GdsHelpFrm));
            this.vaSpread1 = new AxFPSpread.AxvaSpread();
            this.WelderixSeek0Txt = new System.Windows.Forms.TextBox();
            this.WelderixSeek0Btn = new System.Windows.Forms.Button();
            this.WelderixSeek1Txt = new System.Windows.Forms.TextBox();
            this.WelderixSeek1Btn = new System.Windows.Forms.Button();
            this.WelderixSeek2Txt = new System.Windows.Forms.TextBox();
            this.WelderixSeek2Btn = new System.Windows.Forms.Button();
            this.WelderixCls0Btn = new System.Windows.Forms.Button();
            this.WelderixCls1Btn = new System.Windows.Forms.Button();
            this.WelderixCls2Btn = new System.Windows.Forms.Button();
            this.WelderixViewBtn = new System.Windows.Forms.Button();
            this.WelderixEnterBtn = new System.Windows.Forms.Button();
            this.WelderixExitBtn = new System.Windows.Forms.Button();
            this.DataLoadLbl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).BeginInit();
            this.SuspendLayout();

            this.vaSpread1.Location = new System.Drawing.Point(10, 50);
            this.vaSpread1.Name = "vaSpread1";
            this.vaSpread1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("vaSpread1.OcxState")));
            this.vaSpread1.Size = new System.Drawing.Size(765, 500);
            this.vaSpread1.TabIndex = 0;
            this.vaSpread1.DblClick += new AxFPSpread._DSpreadEvents_DblClickEventHandler(this.vaSpread1_DblClick);
            this.vaSpread1.KeyPressEvent += new AxFPSpread._DSpreadEvents_KeyPressEventHandler(this.vaSpread1_KeyPressEvent);
            this.vaSpread1.KeyDownEvent += new AxFPSpread._DSpreadEvents_KeyDownEventHandler(this.vaSpread1_KeyDownEvent);
            this.WelderixSeek0Txt.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixSeek0Txt.Location = new System.Drawing.Point(103, 14);
            this.WelderixSeek0Txt.Name = "WelderixSeek0Txt";
            this.WelderixSeek0Txt.Size = new System.Drawing.Size(105, 26);
            this.WelderixSeek0Txt.TabIndex = 108;
            this.WelderixSeek0Txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixSeek0Txt_KeyDown);
            this.WelderixSeek0Txt.Leave += new System.EventHandler(this.WelderixSeek0Txt_Leave);
            this.WelderixSeek0Txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WelderixSeek0Txt_KeyPress);
            this.WelderixSeek0Txt.Enter += new System.EventHandler(this.WelderixSeek0Txt_Enter);
            this.WelderixSeek0Btn.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.WelderixSeek0Btn.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixSeek0Btn.Location = new System.Drawing.Point(10, 10);
            this.WelderixSeek0Btn.Name = "WelderixSeek0Btn";
            this.WelderixSeek0Btn.Size = new System.Drawing.Size(67, 35);
            this.WelderixSeek0Btn.TabIndex = 107;
            this.WelderixSeek0Btn.Text = "상품명";
            this.WelderixSeek0Btn.UseVisualStyleBackColor = false;
            this.WelderixSeek0Btn.Click += new System.EventHandler(this.WelderixSeek0Btn_Click);
            this.WelderixSeek1Txt.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixSeek1Txt.Location = new System.Drawing.Point(304, 14);
            this.WelderixSeek1Txt.Name = "WelderixSeek1Txt";
            this.WelderixSeek1Txt.Size = new System.Drawing.Size(105, 26);
            this.WelderixSeek1Txt.TabIndex = 110;
            this.WelderixSeek1Txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixSeek1Txt_KeyDown);
            this.WelderixSeek1Txt.Leave += new System.EventHandler(this.WelderixSeek1Txt_Leave);
            this.WelderixSeek1Txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WelderixSeek1Txt_KeyPress);
            this.WelderixSeek1Txt.Enter += new System.EventHandler(this.WelderixSeek1Txt_Enter);
            this.WelderixSeek1Btn.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.WelderixSeek1Btn.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixSeek1Btn.Location = new System.Drawing.Point(211, 10);
            this.WelderixSeek1Btn.Name = "WelderixSeek1Btn";
            this.WelderixSeek1Btn.Size = new System.Drawing.Size(67, 35);
            this.WelderixSeek1Btn.TabIndex = 109;
            this.WelderixSeek1Btn.Text = "규격";
            this.WelderixSeek1Btn.UseVisualStyleBackColor = false;
            this.WelderixSeek1Btn.Click += new System.EventHandler(this.WelderixSeek1Btn_Click);
            this.WelderixSeek2Txt.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixSeek2Txt.Location = new System.Drawing.Point(505, 14);
            this.WelderixSeek2Txt.Name = "WelderixSeek2Txt";
            this.WelderixSeek2Txt.Size = new System.Drawing.Size(105, 26);
            this.WelderixSeek2Txt.TabIndex = 112;
            this.WelderixSeek2Txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixSeek2Txt_KeyDown);
            this.WelderixSeek2Txt.Leave += new System.EventHandler(this.WelderixSeek2Txt_Leave);
            this.WelderixSeek2Txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WelderixSeek2Txt_KeyPress);
            this.WelderixSeek2Txt.Enter += new System.EventHandler(this.WelderixSeek2Txt_Enter);
            this.WelderixSeek2Btn.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.WelderixSeek2Btn.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixSeek2Btn.Location = new System.Drawing.Point(412, 10);
            this.WelderixSeek2Btn.Name = "WelderixSeek2Btn";
            this.WelderixSeek2Btn.Size = new System.Drawing.Size(67, 35);
            this.WelderixSeek2Btn.TabIndex = 111;
            this.WelderixSeek2Btn.Text = "바코드";
            this.WelderixSeek2Btn.UseVisualStyleBackColor = false;
            this.WelderixSeek2Btn.Click += new System.EventHandler(this.WelderixSeek2Btn_Click);
            this.WelderixCls0Btn.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.WelderixCls0Btn.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixCls0Btn.Location = new System.Drawing.Point(78, 13);
            this.WelderixCls0Btn.Name = "WelderixCls0Btn";
            this.WelderixCls0Btn.Size = new System.Drawing.Size(23, 28);
            this.WelderixCls0Btn.TabIndex = 113;
            this.WelderixCls0Btn.Text = "C";
            this.WelderixCls0Btn.UseVisualStyleBackColor = false;
            this.WelderixCls0Btn.Click += new System.EventHandler(this.WelderixCls0Btn_Click);
            this.WelderixCls1Btn.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.WelderixCls1Btn.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixCls1Btn.Location = new System.Drawing.Point(279, 13);
            this.WelderixCls1Btn.Name = "WelderixCls1Btn";
            this.WelderixCls1Btn.Size = new System.Drawing.Size(23, 28);
            this.WelderixCls1Btn.TabIndex = 114;
            this.WelderixCls1Btn.Text = "C";
            this.WelderixCls1Btn.UseVisualStyleBackColor = false;
            this.WelderixCls1Btn.Click += new System.EventHandler(this.WelderixCls1Btn_Click);
            this.WelderixCls2Btn.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.WelderixCls2Btn.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixCls2Btn.Location = new System.Drawing.Point(480, 13);
            this.WelderixCls2Btn.Name = "WelderixCls2Btn";
            this.WelderixCls2Btn.Size = new System.Drawing.Size(23, 28);
            this.WelderixCls2Btn.TabIndex = 115;
            this.WelderixCls2Btn.Text = "C";
            this.WelderixCls2Btn.UseVisualStyleBackColor = false;
            this.WelderixCls2Btn.Click += new System.EventHandler(this.WelderixCls2Btn_Click);
            this.WelderixViewBtn.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.WelderixViewBtn.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixViewBtn.Location = new System.Drawing.Point(622, 10);
            this.WelderixViewBtn.Name = "WelderixViewBtn";
            this.WelderixViewBtn.Size = new System.Drawing.Size(51, 35);
            this.WelderixViewBtn.TabIndex = 118;
            this.WelderixViewBtn.Text = "조회";
            this.WelderixViewBtn.UseVisualStyleBackColor = false;
            this.WelderixViewBtn.Click += new System.EventHandler(this.WelderixViewBtn_Click);
            this.WelderixViewBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixViewBtn_KeyDown);
            this.WelderixEnterBtn.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.WelderixEnterBtn.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixEnterBtn.Location = new System.Drawing.Point(674, 10);
            this.WelderixEnterBtn.Name = "WelderixEnterBtn";
            this.WelderixEnterBtn.Size = new System.Drawing.Size(51, 35);
            this.WelderixEnterBtn.TabIndex = 119;
            this.WelderixEnterBtn.Text = "확인";
            this.WelderixEnterBtn.UseVisualStyleBackColor = false;
            this.WelderixEnterBtn.Click += new System.EventHandler(this.WelderixEnterBtn_Click);
            this.WelderixEnterBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixEnterBtn_KeyDown);
            this.WelderixExitBtn.BackColor = System.Drawing.Color.Silver;
            this.WelderixExitBtn.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixExitBtn.Location = new System.Drawing.Point(726, 10);
            this.WelderixExitBtn.Name = "WelderixExitBtn";
            this.WelderixExitBtn.Size = new System.Drawing.Size(51, 35);
            this.WelderixExitBtn.TabIndex = 120;
            this.WelderixExitBtn.Text = "닫기";
            this.WelderixExitBtn.UseVisualStyleBackColor = false;
            this.WelderixExitBtn.Click += new System.EventHandler(this.WelderixExitBtn_Click);
            this.WelderixExitBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixExitBtn_KeyDown);
            this.DataLoadLbl.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.DataLoadLbl.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.DataLoadLbl.Location = new System.Drawing.Point(207, 205);
            this.DataLoadLbl.Name = "DataLoadLbl";
            this.DataLoadLbl.Size = new System.Drawing.Size(368, 154);
            this.DataLoadLbl.TabIndex = 121;
            this.DataLoadLbl.Text = "데이터 로딩 중 !";
            this.DataLoadLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DataLoadLbl.Visible = false;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(8, 551);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 11);
            this.label1.TabIndex = 122;
            this.label1.Text = "바로가기 1 ~ 0";
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(103, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 11);
            this.label2.TabIndex = 123;
            this.label2.Text = "F1";
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(304, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 11);
            this.label3.TabIndex = 124;
            this.label3.Text = "F2";
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(505, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 11);
            this.label4.TabIndex = 125;
            this.label4.Text = "F3";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DataLoadLbl);
            this.Controls.Add(this.WelderixExitBtn);
            this.Controls.Add(this.WelderixEnterBtn);
            this.Controls.Add(this.WelderixViewBtn);
            this.Controls.Add(this.WelderixCls2Btn);
            this.Controls.Add(this.WelderixCls1Btn);
            this.Controls.Add(this.WelderixCls0Btn);
            this.Controls.Add(this.WelderixSeek2Txt);
            this.Controls.Add(this.WelderixSeek2Btn);
            this.Controls.Add(this.WelderixSeek1Txt);
            this.Controls.Add(this.WelderixSeek1Btn);
            this.Controls.Add(this.WelderixSeek0Txt);
            this.Controls.Add(this.WelderixSeek0Btn);
            this.Controls.Add(this.vaSpread1);
            this.MaximizeBox = false;
            this.Name = "GdsHelpFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "상품 코드 조회";
            this.Load += new System.EventHandler(this.GdsHelpFrm_Load);
            this.Activated += new System.EventHandler(this.GdsHelpFrm_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        /// <summary>
        /// Stays 0 until the first Activated event. Activated fires again each time the form
        /// regains focus, for example after the keypad dialog closes, and this flag keeps the
        /// preset search from running again.
        /// </summary>
        int fiFirstRun;
        /// <summary>
        /// Set while a keypad dialog is open, so a second click cannot open another one.
        /// </summary>
        int fiKeyPadForm;
        /// <summary>
        /// Guards ftWelderixEnterExecute against running again while it is already running, for
        /// example from a double-click and Enter together.
        /// </summary>
        int fiGsSeltExecuteBtn;
        /// <summary>
        /// Holds the last full query text that ftReadDataRtn built.
        /// </summary>
        string fStrSQL;
        /// <summary>
        /// The three trimmed search terms from the last search click. The query is built from these
        /// copies, not from the live text boxes.
        /// </summary>
        string fsStr0;
        string fsStr1;
        string fsStr2;
        /// <summary>
        /// Sets the shared result key to 0 first, so closing without a pick leaves zero there. Then
        /// it sets up the grid: locked, column resizing only, no beep, and the selection kept in
        /// the shared selection colour.
        /// </summary>
        private void GdsHelpFrm_Load(object sender, System.EventArgs e)
        {
            Com.GcGdsHelpKey = 0;
            this.vaSpread1.Row = -1;
            this.vaSpread1.Col = -1;
            this.vaSpread1.Lock = true;
            this.vaSpread1.UserResize = FPSpread.UserResizeConstants.UserResizeColumns;
            this.vaSpread1.NoBeep = true;
            this.vaSpread1.RetainSelBlock = true;
            this.vaSpread1.SelBackColor = Clr.GcnSelBackColor;
        }
        /// <summary>
        /// On the first activation only, a non-empty Com.GsGdsHelpSeek is passed straight to
        /// ftReadDataRtn as the filter. That skips the length checks in WelderixViewBtn_Click. If
        /// it is empty, the grid stays empty until the user searches.
        /// </summary>
        private void GdsHelpFrm_Activated(object sender, System.EventArgs e)
        {
            if (fiFirstRun == 0)
            {
                fiFirstRun = 1;
                if (Com.GsGdsHelpSeek != "")
                {
                    ftReadDataRtn(Com.GsGdsHelpSeek);
                }
            }
        }
        /// <summary>
        /// Every close path in the form goes through here, whether from a button, Escape or a
        /// successful pick.
        /// </summary>
        void ftFormClose()
        {
            this.Close();
        }
        private void WelderixEnterBtn_Click(object sender, System.EventArgs e)
        {
            ftWelderixEnterExecute();
        }
        private void WelderixExitBtn_Click(object sender, System.EventArgs e)
        {
            ftFormClose();
        }
        /// <summary>
        /// From the confirm button, Escape closes the form and F1, F2 or F3 move focus to the
        /// matching search box, as the F labels above each box show.
        /// </summary>
        private void WelderixEnterBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                ftFormClose();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                WelderixSeek0Txt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                WelderixSeek1Txt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                WelderixSeek2Txt.Focus();
            }
        }
        private void WelderixExitBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                ftFormClose();
            }
        }
        /// <summary>
        /// Same keys as the confirm button's handler, so focus on the search button behaves the
        /// same way.
        /// </summary>
        private void WelderixViewBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                ftFormClose();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                WelderixSeek0Txt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                WelderixSeek1Txt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                WelderixSeek2Txt.Focus();
            }
        }
        /// <summary>
        /// Reads the key from the active row. Example: if row 3 is active and its last column holds
        /// 12345, GcGdsHelpKey becomes 12345 and the form closes. If the row is below 1 (no data
        /// row), focus goes back to the grid. If the key cell gives 0, the form stays open.
        /// </summary>
        void ftWelderixEnterExecute()
        {
            if (fiGsSeltExecuteBtn == 0)
            {
                fiGsSeltExecuteBtn = 1;
                this.vaSpread1.Row = this.vaSpread1.ActiveRow;
                if (this.vaSpread1.Row >= 1)
                {
                    this.vaSpread1.Col = this.vaSpread1.MaxCols;
                    // Str.gcValue turns the cell text into a number. A zero result counts as no
                    // selection, so the close below is skipped.
                    Com.GcGdsHelpKey = Str.gcValue(this.vaSpread1.Value);
                    if (Com.GcGdsHelpKey != 0)
                    {
                        ftFormClose();
                    }
                }
                else
                {
                    vaSpread1.Focus();
                }
                // The guard is cleared on every path, so the next Enter or double-click is
                // accepted.
                fiGsSeltExecuteBtn = 0;
            }
        }
        /// <summary>
        /// Checks the three terms, then builds the filter. If all are empty, or a filled term is
        /// too short, focus goes to that box and nothing runs. The minimum is 2 by Str.giLenH for
        /// the first two boxes and 4 for the third.
        /// </summary>
        private void WelderixViewBtn_Click(object sender, System.EventArgs e)
        {
            fsStr0 = Str.gsGetTrim(WelderixSeek0Txt.Text);
            fsStr1 = Str.gsGetTrim(WelderixSeek1Txt.Text);
            fsStr2 = Str.gsGetTrim(WelderixSeek2Txt.Text);
            if (fsStr0 == "" && fsStr1 == "" && fsStr2 == "")
            {
                WelderixSeek0Txt.Focus();
                return;
            }
            if (fsStr0 != "" && Str.giLenH(fsStr0) < 2)
            {
                WelderixSeek0Txt.Focus();
                return;
            }
            if (fsStr1 != "" && Str.giLenH(fsStr1) < 2)
            {
                WelderixSeek1Txt.Focus();
                return;
            }
            if (fsStr2 != "" && Str.giLenH(fsStr2) < 4)
            {
                WelderixSeek2Txt.Focus();
                return;
            }
            // iCnt becomes 1 after the first condition is added, so only the later ones get " And
            // " in front. Example: terms in the first and third boxes give "((name cond) And
            // ((bar)Or(box)Or(mbox)Or(bbox)))".
            string sSel = "";
            int iCnt = 0;
            sSel += "(";
            if (fsStr0 != "")
            {
                if (iCnt == 1) sSel += " And ";
                sSel += "(";
                sSel += Com.gsSQL_Seek_String("A.GcdName", fsStr0, 0);
                sSel += ")";
                iCnt = 1;
            }
            if (fsStr1 != "")
            {
                if (iCnt == 1) sSel += " And ";
                sSel += "(";
                sSel += Com.gsSQL_Seek_String("A.GcdKyg", fsStr1, 0);
                sSel += ")";
                iCnt = 1;
            }
            // One term from the third box is matched against four barcode columns with Or. A match
            // in any one of them includes the row.
            if (fsStr2 != "")
            {
                if (iCnt == 1) sSel += " And ";
                sSel += "(";
                sSel += "(";
                sSel += Com.gsSQL_Seek_String("A.GcdBarcode", fsStr2, 0);
                sSel += ") Or (";
                sSel += Com.gsSQL_Seek_String("A.GcdBoxBarcode", fsStr2, 0);
                sSel += ") Or (";
                sSel += Com.gsSQL_Seek_String("A.GcdMBoxBarcode", fsStr2, 0);
                sSel += ") Or (";
                sSel += Com.gsSQL_Seek_String("A.GcdBBoxBarcode", fsStr2, 0);
                sSel += ")";
                sSel += ")";
                iCnt = 1;
            }
            sSel += ")";
            ftReadDataRtn(sSel);
        }
        /// <summary>
        /// Shows the loading label and wait cursor, and calls DoEvents so they paint before the
        /// query blocks the UI thread. It then runs the query and fills the grid, using a 1-based
        /// row counter to match the grid's row numbers.
        /// </summary>
        void ftReadDataRtn(string sSel)
        {
            DataLoadLbl.Visible = true;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            System.Windows.Forms.Application.DoEvents();
            // The Where clause drops items whose number ends in four zeros. GcdNo 5 becomes '0005'
            // and is kept; 120000 becomes '0000' and is dropped. The join only takes GdsAbcd rows
            // for the current company number.
            fStrSQL = " Select  A.GcdNo, A.GcdBarcode, A.GcdName, A.GcdKyg, A.GcdBoxBarcode, A.GcdMBoxBarcode, A.GcdBBoxBarcode, " +
                            " A.GcdTax, A.GcdAbc, B.GabDegree, " +
                            " A.GcdMech, A.GcdMech2, A.GcdSalega, " +
                            " A.GcdStatus, A.GcdKey " +
                            " from    GdsCode A " +
                            " Left Outer Join GdsAbcd B On A.GcdKey=B.GabKey And B.GabIDX=" + Com.GiCompNo + "" +
                            " Where   (Right('0000000000'+Cast(A.GcdNo As VarChar), 4)<>'0000') ";
            // An empty filter adds nothing, so the query then returns every item that passes the
            // base Where clause.
            if (sSel != "")
            {
                fStrSQL += " And (" + sSel + ") ";
            }
            fStrSQL += " Order by A.GcdNo ";
            // A keyset cursor is used so RecordCount gives the real row count before the loop.
            // That count sizes the grid.
            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            int rstRsCnt = Ado.GAdoRst.RecordCount;
            // Setting MaxRows to 0 first clears rows left from an earlier search before the new
            // count is applied.
            this.vaSpread1.MaxRows = 0;
            this.vaSpread1.MaxRows = rstRsCnt;
            // Drawing is switched off while rows are filled one by one and switched back on
            // afterwards, so the grid repaints once.
            this.vaSpread1.ReDraw = false;
            int iLn = 0;
            if (rstRsCnt >= 1)
            {
                while (!(Ado.GAdoRst.EOF))
                {
                    iLn += 1;
                    ftDisplaySpreadRtn(iLn);
                    Ado.GAdoRst.MoveNext();
                }
            }
            this.vaSpread1.ReDraw = true;
            // The recordset is shared through Ado, so it is closed here before any other code can
            // open it again.
            Ado.GAdoRst.Close();
            this.Cursor = System.Windows.Forms.Cursors.Default;
            System.Windows.Forms.Application.DoEvents();
            vaSpread1.Focus();
            DataLoadLbl.Visible = false;
        }
        /// <summary>
        /// Writes the current record into grid row iLn. Row is set once, and each Col change picks
        /// the cell that the next Value or ForeColor applies to.
        /// </summary>
        void ftDisplaySpreadRtn(int iLn)
        {
            this.vaSpread1.Row = iLn;
            this.vaSpread1.Col = 1;
            this.vaSpread1.Value = Vlu.gsNos10c(Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdNo"].Value.ToString()));

            this.vaSpread1.Col = 2;
            string gsStr = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdBarcode"].Value.ToString());
            this.vaSpread1.Value = gsStr;
            // The barcode is coloured only when it is 7 or 13 characters long and its first two
            // characters equal one of the six shared Com.GsPJBar prefixes.
            string gsTemp = Str.gsTrim(Str.gsLeft(gsStr, 2));
            if (gsTemp != "")
            {
                if (Str.giLen(gsStr) == 13 || Str.giLen(gsStr) == 7)
                {
                    if (gsTemp == Com.GsPJBar1 || gsTemp == Com.GsPJBar2 || gsTemp == Com.GsPJBar3 || gsTemp == Com.GsPJBar4 || gsTemp == Com.GsPJBar5 || gsTemp == Com.GsPJBar6)
                    {
                        this.vaSpread1.ForeColor = System.Drawing.Color.LightSeaGreen;
                    }
                }
            }

            this.vaSpread1.Col = 3;
            this.vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdName"].Value.ToString());

            this.vaSpread1.Col = 4;
            this.vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdKyg"].Value.ToString());

            // Tax code 0 shows the first label. Any other code also colours the cell: 1 shows the
            // second label and every other value shows the third.
            this.vaSpread1.Col = 5;
            this.vaSpread1.Value = "";
            if (Str.giGetNullValue(Ado.GAdoRst.Fields["GcdTax"].Value.ToString()) == 0)
            {
                this.vaSpread1.Value = "과세";
            }
            else
            {
                this.vaSpread1.ForeColor = System.Drawing.Color.LightSeaGreen;
                if (Str.giGetNullValue(Ado.GAdoRst.Fields["GcdTax"].Value.ToString()) == 1)
                {
                    this.vaSpread1.Value = "면세";
                }
                else
                {
                    this.vaSpread1.Value = "영세";
                }
            }
            this.vaSpread1.Col = 6;
            this.vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdAbc"].Value.ToString());

            this.vaSpread1.Col = 7;
            this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdMech"].Value.ToString()));

            this.vaSpread1.Col = 8;
            this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdMech2"].Value.ToString()));

            this.vaSpread1.Col = 9;
            this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdSalega"].Value.ToString()));

            this.vaSpread1.Col = 10;
            this.vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdBoxBarcode"].Value.ToString());

            this.vaSpread1.Col = 11;
            this.vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdMBoxBarcode"].Value.ToString());

            this.vaSpread1.Col = 12;
            this.vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdBBoxBarcode"].Value.ToString());

            this.vaSpread1.Col = 13;
            this.vaSpread1.Value = Vlu.gsNos10c(Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdKey"].Value.ToString()));

            // This runs last, so for a row with a non-zero status it greys out every column,
            // replacing any colour set above.
            if (Str.giGetNullValue(Ado.GAdoRst.Fields["GcdStatus"].Value.ToString()) != 0)
            {
                for (int iForCnt = 1; iForCnt <= this.vaSpread1.MaxCols; iForCnt++)
                {
                    this.vaSpread1.Col = iForCnt;
                    this.vaSpread1.ForeColor = System.Drawing.Color.Silver;
                }
            }

        }
        /// <summary>
        /// The shared keypad string is cleared before the dialog opens. If the keypad returns
        /// nothing, the box keeps its text. The modal dialog blocks until closed and is then
        /// disposed. The two buttons below work the same way for the other boxes.
        /// </summary>
        private void WelderixSeek0Btn_Click(object sender, System.EventArgs e)
        {
            Com.GsKeyPadString = "";
            if (fiKeyPadForm == 0)
            {
                fiKeyPadForm = 1;
                KeyPadFrm frmForm1 = new KeyPadFrm();
                frmForm1.ShowDialog();
                frmForm1.Dispose();
                fiKeyPadForm = 0;
                if (Com.GsKeyPadString != "")
                {
                    WelderixSeek0Txt.Text = Com.GsKeyPadString;
                }
                WelderixSeek0Txt.Focus();
            }
            else
            {
                vaSpread1.Focus();
            }
        }
        private void WelderixCls0Btn_Click(object sender, System.EventArgs e)
        {
            WelderixSeek0Txt.Text = "";
            WelderixSeek0Txt.Focus();
        }
        /// <summary>
        /// The box is yellow while it has focus, and its Leave handler sets it back to white.
        /// </summary>
        private void WelderixSeek0Txt_Enter(object sender, System.EventArgs e)
        {
            WelderixSeek0Txt.BackColor = System.Drawing.Color.Yellow;
        }
        /// <summary>
        /// Swallows the Enter and Escape characters so the text box does not act on them; KeyDown
        /// handles those keys instead.
        /// </summary>
        private void WelderixSeek0Txt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == (char)27)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Enter moves focus to the search button and does not search. Escape moves focus to the
        /// close button. Up and Down cycle through the three boxes in a ring, and here Up wraps to
        /// the third box.
        /// </summary>
        private void WelderixSeek0Txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                WelderixViewBtn.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                WelderixExitBtn.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                WelderixSeek2Txt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                WelderixSeek1Txt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                WelderixSeek1Txt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                WelderixSeek2Txt.Focus();
            }
        }
        private void WelderixSeek0Txt_Leave(object sender, System.EventArgs e)
        {
            WelderixSeek0Txt.BackColor = System.Drawing.Color.White;
        }
        private void WelderixSeek1Btn_Click(object sender, System.EventArgs e)
        {
            Com.GsKeyPadString = "";
            if (fiKeyPadForm == 0)
            {
                fiKeyPadForm = 1;
                KeyPadFrm frmForm1 = new KeyPadFrm();
                frmForm1.ShowDialog();
                frmForm1.Dispose();
                fiKeyPadForm = 0;
                if (Com.GsKeyPadString != "")
                {
                    WelderixSeek1Txt.Text = Com.GsKeyPadString;
                }
                WelderixSeek1Txt.Focus();
            }
            else
            {
                vaSpread1.Focus();
            }
        }
        private void WelderixCls1Btn_Click(object sender, System.EventArgs e)
        {
            WelderixSeek1Txt.Text = "";
            WelderixSeek1Txt.Focus();
        }
        private void WelderixSeek1Txt_Enter(object sender, System.EventArgs e)
        {
            WelderixSeek1Txt.BackColor = System.Drawing.Color.Yellow;
        }
        private void WelderixSeek1Txt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == (char)27)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Up and Down go to the boxes on either side, and F1 or F3 jump to the other two boxes.
        /// </summary>
        private void WelderixSeek1Txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                WelderixViewBtn.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                WelderixExitBtn.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                WelderixSeek0Txt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                WelderixSeek2Txt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                WelderixSeek0Txt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                WelderixSeek2Txt.Focus();
            }
        }
        private void WelderixSeek1Txt_Leave(object sender, System.EventArgs e)
        {
            WelderixSeek1Txt.BackColor = System.Drawing.Color.White;
        }
        private void WelderixSeek2Btn_Click(object sender, System.EventArgs e)
        {
            Com.GsKeyPadString = "";
            if (fiKeyPadForm == 0)
            {
                fiKeyPadForm = 1;
                KeyPadFrm frmForm1 = new KeyPadFrm();
                frmForm1.ShowDialog();
                frmForm1.Dispose();
                fiKeyPadForm = 0;
                if (Com.GsKeyPadString != "")
                {
                    WelderixSeek2Txt.Text = Com.GsKeyPadString;
                }
                WelderixSeek2Txt.Focus();
            }
            else
            {
                vaSpread1.Focus();
            }
        }
        private void WelderixCls2Btn_Click(object sender, System.EventArgs e)
        {
            WelderixSeek2Txt.Text = "";
            WelderixSeek2Txt.Focus();
        }
        private void WelderixSeek2Txt_Enter(object sender, System.EventArgs e)
        {
            WelderixSeek2Txt.BackColor = System.Drawing.Color.Yellow;
        }
        private void WelderixSeek2Txt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == (char)27)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Down wraps around to the first box, closing the ring that the other two handlers start.
        /// </summary>
        private void WelderixSeek2Txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                WelderixViewBtn.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                WelderixExitBtn.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                WelderixSeek1Txt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                WelderixSeek0Txt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                WelderixSeek0Txt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                WelderixSeek1Txt.Focus();
            }
        }
        private void WelderixSeek2Txt_Leave(object sender, System.EventArgs e)
        {
            WelderixSeek2Txt.BackColor = System.Drawing.Color.White;
        }
        /// <summary>
        /// Key codes 48 to 57 are the ASCII digits '0' to '9'. They are passed on to jump to a row.
        /// </summary>
        private void vaSpread1_KeyPressEvent(object sender, AxFPSpread._DSpreadEvents_KeyPressEvent e)
        {
            if (e.keyAscii >= 48 && e.keyAscii <= 57)
            {
                ftGotoSpreadLine(e.keyAscii);
            }

            if (e.keyAscii >= 48 && e.keyAscii <= 57)
            {
                ftGotoSpreadLine(e.keyAscii);
            }
        }
        /// <summary>
        /// Does nothing while the loading label is visible. Otherwise it uses the standard
        /// virtual-key codes: 27 is Escape and closes, 13 is Enter and picks the row, 112 to 114
        /// are F1 to F3 and focus a search box, and 48 to 57 are the digit keys.
        /// </summary>
        private void vaSpread1_KeyDownEvent(object sender, AxFPSpread._DSpreadEvents_KeyDownEvent e)
        {
            if (DataLoadLbl.Visible == false)
            {
                if (e.keyCode == 27)
                {
                    ftFormClose();
                }
                if (e.keyCode == 13)
                {
                    ftWelderixEnterExecute();
                }
                if (e.keyCode == 112)
                {
                    WelderixSeek0Txt.Focus();
                }
                if (e.keyCode == 113)
                {
                    WelderixSeek1Txt.Focus();
                }
                if (e.keyCode == 114)
                {
                    WelderixSeek2Txt.Focus();
                }
                if (e.keyCode >= 48 && e.keyCode <= 57)
                {
                    ftGotoSpreadLine(e.keyCode);
                }

                if (e.keyCode >= 48 && e.keyCode <= 57)
                {
                    ftGotoSpreadLine(e.keyCode);
                }
            }
        }
        private void vaSpread1_DblClick(object sender, AxFPSpread._DSpreadEvents_DblClickEvent e)
        {
            ftWelderixEnterExecute();
        }
        /// <summary>
        /// Maps '1' to '9' to rows 1 to 9 and '0' to row 10. Any other code leaves 0 and only
        /// refocuses the grid. A row past MaxRows is ignored; pressing '0' with 7 rows moves
        /// nothing. Otherwise the active cell moves to column 1 of that row, so a following Enter
        /// picks it through ActiveRow.
        /// </summary>
        void ftGotoSpreadLine(int iChr)
        {
            int iGotoLn = 0;
            if (iChr == 49)
            {
                iGotoLn = 1;
            }
            if (iChr == 50)
            {
                iGotoLn = 2;
            }
            if (iChr == 51)
            {
                iGotoLn = 3;
            }
            if (iChr == 52)
            {
                iGotoLn = 4;
            }
            if (iChr == 53)
            {
                iGotoLn = 5;
            }
            if (iChr == 54)
            {
                iGotoLn = 6;
            }
            if (iChr == 55)
            {
                iGotoLn = 7;
            }
            if (iChr == 56)
            {
                iGotoLn = 8;
            }
            if (iChr == 57)
            {
                iGotoLn = 9;
            }
            if (iChr == 48)
            {
                iGotoLn = 10;
            }
            if (iGotoLn >= 1 && iGotoLn <= this.vaSpread1.MaxRows)
            {
                this.vaSpread1.Row = iGotoLn;
                this.vaSpread1.Col = 1;
                this.vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            vaSpread1.Focus();
        }
    }
}
