/*
 * Shows one customer's sale chits and their item lines for a span of days in one month, in a
 * read-only spread grid. The rows come through ADO from tables whose names carry the month. On
 * first activation the form takes the customer from the shared `Cde.CstRead` record. Typing a
 * number or using the help dialog re-reads the customer through `ftReadCstCode`, which copies it
 * into this form's fields. The view button then builds the date range and runs `ftReadDataRtn`,
 * which fills one grid row per record through `ftDisplaySpreadRtn`. The grid can also be sent to
 * Excel or handed to the print setup form through `Prn`'s shared fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ADODB;
using FPSpread;

using Microsoft.VisualBasic;

namespace MS
{
    /// <summary>
    /// Integer `fi...` flags set to 1 around each modal dialog or print run stop a second click
    /// from opening it again while it is still showing.
    /// </summary>
    public class CstGodsFrm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button MdoExitBtn;
        private System.Windows.Forms.Button MdoViewBtn;
        private System.Windows.Forms.Button MdoEndBtn;
        private System.Windows.Forms.Button MdoPgDnBtn;
        private System.Windows.Forms.Button MdoDnBtn;
        private System.Windows.Forms.Button MdoUpBtn;
        private System.Windows.Forms.Button MdoPgUpBtn;
        private System.Windows.Forms.Button MdoHomeBtn;
        private System.Windows.Forms.Button MdoPrintBtn;
        private System.Windows.Forms.DateTimePicker dateTimePicker0;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox MdoCstCompTxt;
        private System.Windows.Forms.TextBox MdoCstNameTxt;
        private System.Windows.Forms.TextBox MdoCstNoTxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button MdoCstHelpBtn;
        private System.Windows.Forms.Label DataLoadLbl;
        private System.Windows.Forms.Button PrtWriteBtn;
        private System.Windows.Forms.Button PrtViewBtn;
        private System.Windows.Forms.Button XlsEditBtn;
        private System.Windows.Forms.Button XlsViewBtn;
        private System.Windows.Forms.Button PrtDlgCmd;
        private AxFPSpread.AxvaSpread vaSpread1;

        /// <summary>
        /// Zero until the first `Activated` event, so the customer is shown only once and not on
        /// every return of focus.
        /// </summary>
        private int fiFirstRun;
        private string fStrSQL;
        private string fsDate1;
        private int fiYear0;
        private int fiMon0;
        private int fiDay0;
        private int fiYear1;
        private int fiMon1;
        private int fiDay1;
        /// <summary>
        /// Key of the shown customer and the one used in the query's WHERE clause; while it is 0
        /// the view button only moves focus to the number box.
        /// </summary>
        private decimal fcCstKey;
        private decimal fcCstNo;
        private string fsCstName;
        private string fsCstComp;
        private string fsStDate;
        private string fsEdDate;
        /// <summary>
        /// Set to 1 only by the Return key; `MdoCstNoTxt_Leave` reads it to choose between looking
        /// up the typed number and restoring the old text.
        /// </summary>
        private int fiCstOn;
        private int fiYesNoForm;
        private int fiCstHelpForm;
        private int fiChitExecuteBtn;
        private int fiSetPrinterForm;

        /// <summary>
        /// Number box text saved on `Enter`, written back on `Leave` unless Return was pressed.
        /// </summary>
        private string fsBakCstNo = "";

        public CstGodsFrm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CstGodsFrm));
            this.panel3 = new System.Windows.Forms.Panel();
            this.MdoCstCompTxt = new System.Windows.Forms.TextBox();
            this.MdoCstNameTxt = new System.Windows.Forms.TextBox();
            this.MdoCstNoTxt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.MdoCstHelpBtn = new System.Windows.Forms.Button();
            this.MdoPrintBtn = new System.Windows.Forms.Button();
            this.MdoEndBtn = new System.Windows.Forms.Button();
            this.MdoPgDnBtn = new System.Windows.Forms.Button();
            this.MdoDnBtn = new System.Windows.Forms.Button();
            this.MdoUpBtn = new System.Windows.Forms.Button();
            this.MdoPgUpBtn = new System.Windows.Forms.Button();
            this.MdoHomeBtn = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PrtDlgCmd = new System.Windows.Forms.Button();
            this.PrtWriteBtn = new System.Windows.Forms.Button();
            this.PrtViewBtn = new System.Windows.Forms.Button();
            this.XlsEditBtn = new System.Windows.Forms.Button();
            this.XlsViewBtn = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dateTimePicker0 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.MdoExitBtn = new System.Windows.Forms.Button();
            this.MdoViewBtn = new System.Windows.Forms.Button();
            this.vaSpread1 = new AxFPSpread.AxvaSpread();
            this.DataLoadLbl = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panel3.Controls.Add(this.MdoCstCompTxt);
            this.panel3.Controls.Add(this.MdoCstNameTxt);
            this.panel3.Controls.Add(this.MdoCstNoTxt);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.MdoCstHelpBtn);
            this.panel3.Controls.Add(this.MdoPrintBtn);
            this.panel3.Controls.Add(this.MdoEndBtn);
            this.panel3.Controls.Add(this.MdoPgDnBtn);
            this.panel3.Controls.Add(this.MdoDnBtn);
            this.panel3.Controls.Add(this.MdoUpBtn);
            this.panel3.Controls.Add(this.MdoPgUpBtn);
            this.panel3.Controls.Add(this.MdoHomeBtn);
            this.panel3.Location = new System.Drawing.Point(10, 53);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(985, 30);
            this.panel3.TabIndex = 7;
            // 
            // MdoCstCompTxt
            // 
            this.MdoCstCompTxt.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.MdoCstCompTxt.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoCstCompTxt.Location = new System.Drawing.Point(351, 4);
            this.MdoCstCompTxt.Name = "MdoCstCompTxt";
            this.MdoCstCompTxt.Size = new System.Drawing.Size(197, 22);
            this.MdoCstCompTxt.TabIndex = 113;
            this.MdoCstCompTxt.Enter += new System.EventHandler(this.MdoCstCompTxt_Enter);
            // 
            // MdoCstNameTxt
            // 
            this.MdoCstNameTxt.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.MdoCstNameTxt.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoCstNameTxt.Location = new System.Drawing.Point(243, 4);
            this.MdoCstNameTxt.Name = "MdoCstNameTxt";
            this.MdoCstNameTxt.Size = new System.Drawing.Size(106, 22);
            this.MdoCstNameTxt.TabIndex = 112;
            this.MdoCstNameTxt.Enter += new System.EventHandler(this.MdoCstNameTxt_Enter);
            // 
            // MdoCstNoTxt
            // 
            this.MdoCstNoTxt.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoCstNoTxt.Location = new System.Drawing.Point(183, 4);
            this.MdoCstNoTxt.Name = "MdoCstNoTxt";
            this.MdoCstNoTxt.Size = new System.Drawing.Size(58, 22);
            this.MdoCstNoTxt.TabIndex = 111;
            this.MdoCstNoTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MdoCstNoTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoCstNoTxt_KeyDown);
            this.MdoCstNoTxt.Leave += new System.EventHandler(this.MdoCstNoTxt_Leave);
            this.MdoCstNoTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MdoCstNoTxt_KeyPress);
            this.MdoCstNoTxt.Enter += new System.EventHandler(this.MdoCstNoTxt_Enter);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(115, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 22);
            this.label3.TabIndex = 110;
            this.label3.Text = "고객";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MdoCstHelpBtn
            // 
            this.MdoCstHelpBtn.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.MdoCstHelpBtn.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoCstHelpBtn.Location = new System.Drawing.Point(159, 3);
            this.MdoCstHelpBtn.Name = "MdoCstHelpBtn";
            this.MdoCstHelpBtn.Size = new System.Drawing.Size(23, 25);
            this.MdoCstHelpBtn.TabIndex = 109;
            this.MdoCstHelpBtn.Text = "?";
            this.MdoCstHelpBtn.UseVisualStyleBackColor = false;
            this.MdoCstHelpBtn.Click += new System.EventHandler(this.MdoCstHelpBtn_Click);
            // 
            // MdoPrintBtn
            // 
            this.MdoPrintBtn.BackColor = System.Drawing.Color.Silver;
            this.MdoPrintBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoPrintBtn.Location = new System.Drawing.Point(4, 1);
            this.MdoPrintBtn.Name = "MdoPrintBtn";
            this.MdoPrintBtn.Size = new System.Drawing.Size(60, 28);
            this.MdoPrintBtn.TabIndex = 33;
            this.MdoPrintBtn.Text = "출력M";
            this.MdoPrintBtn.UseVisualStyleBackColor = false;
            this.MdoPrintBtn.Click += new System.EventHandler(this.MdoPrintBtn_Click);
            // 
            // MdoEndBtn
            // 
            this.MdoEndBtn.BackColor = System.Drawing.Color.Silver;
            this.MdoEndBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoEndBtn.Location = new System.Drawing.Point(925, 1);
            this.MdoEndBtn.Name = "MdoEndBtn";
            this.MdoEndBtn.Size = new System.Drawing.Size(56, 28);
            this.MdoEndBtn.TabIndex = 32;
            this.MdoEndBtn.Text = "끝";
            this.MdoEndBtn.UseVisualStyleBackColor = false;
            this.MdoEndBtn.Click += new System.EventHandler(this.MdoEndBtn_Click);
            // 
            // MdoPgDnBtn
            // 
            this.MdoPgDnBtn.BackColor = System.Drawing.Color.Silver;
            this.MdoPgDnBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoPgDnBtn.Location = new System.Drawing.Point(869, 1);
            this.MdoPgDnBtn.Name = "MdoPgDnBtn";
            this.MdoPgDnBtn.Size = new System.Drawing.Size(56, 28);
            this.MdoPgDnBtn.TabIndex = 31;
            this.MdoPgDnBtn.Text = "PgDn";
            this.MdoPgDnBtn.UseVisualStyleBackColor = false;
            this.MdoPgDnBtn.Click += new System.EventHandler(this.MdoPgDnBtn_Click);
            // 
            // MdoDnBtn
            // 
            this.MdoDnBtn.BackColor = System.Drawing.Color.Silver;
            this.MdoDnBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoDnBtn.Location = new System.Drawing.Point(813, 1);
            this.MdoDnBtn.Name = "MdoDnBtn";
            this.MdoDnBtn.Size = new System.Drawing.Size(56, 28);
            this.MdoDnBtn.TabIndex = 30;
            this.MdoDnBtn.Text = "아래";
            this.MdoDnBtn.UseVisualStyleBackColor = false;
            this.MdoDnBtn.Click += new System.EventHandler(this.MdoDnBtn_Click);
            // 
            // MdoUpBtn
            // 
            this.MdoUpBtn.BackColor = System.Drawing.Color.Silver;
            this.MdoUpBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoUpBtn.Location = new System.Drawing.Point(754, 1);
            this.MdoUpBtn.Name = "MdoUpBtn";
            this.MdoUpBtn.Size = new System.Drawing.Size(56, 28);
            this.MdoUpBtn.TabIndex = 29;
            this.MdoUpBtn.Text = "위로";
            this.MdoUpBtn.UseVisualStyleBackColor = false;
            this.MdoUpBtn.Click += new System.EventHandler(this.MdoUpBtn_Click);
            // 
            // MdoPgUpBtn
            // 
            this.MdoPgUpBtn.BackColor = System.Drawing.Color.Silver;
            this.MdoPgUpBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoPgUpBtn.Location = new System.Drawing.Point(698, 1);
            this.MdoPgUpBtn.Name = "MdoPgUpBtn";
            this.MdoPgUpBtn.Size = new System.Drawing.Size(56, 28);
            this.MdoPgUpBtn.TabIndex = 28;
            this.MdoPgUpBtn.Text = "PgUp";
            this.MdoPgUpBtn.UseVisualStyleBackColor = false;
            this.MdoPgUpBtn.Click += new System.EventHandler(this.MdoPgUpBtn_Click);
            // 
            // MdoHomeBtn
            // 
            this.MdoHomeBtn.BackColor = System.Drawing.Color.Silver;
            this.MdoHomeBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoHomeBtn.Location = new System.Drawing.Point(642, 1);
            this.MdoHomeBtn.Name = "MdoHomeBtn";
            this.MdoHomeBtn.Size = new System.Drawing.Size(56, 28);
            this.MdoHomeBtn.TabIndex = 27;
            this.MdoHomeBtn.Text = "처음";
            this.MdoHomeBtn.UseVisualStyleBackColor = false;
            this.MdoHomeBtn.Click += new System.EventHandler(this.MdoHomeBtn_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panel2.Controls.Add(this.PrtDlgCmd);
            this.panel2.Controls.Add(this.PrtWriteBtn);
            this.panel2.Controls.Add(this.PrtViewBtn);
            this.panel2.Controls.Add(this.XlsEditBtn);
            this.panel2.Controls.Add(this.XlsViewBtn);
            this.panel2.Location = new System.Drawing.Point(10, 642);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(985, 30);
            this.panel2.TabIndex = 6;
            // 
            // PrtDlgCmd
            // 
            this.PrtDlgCmd.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.PrtDlgCmd.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.PrtDlgCmd.Location = new System.Drawing.Point(695, 1);
            this.PrtDlgCmd.Name = "PrtDlgCmd";
            this.PrtDlgCmd.Size = new System.Drawing.Size(27, 28);
            this.PrtDlgCmd.TabIndex = 38;
            this.PrtDlgCmd.Text = "P";
            this.PrtDlgCmd.UseVisualStyleBackColor = false;
            this.PrtDlgCmd.Click += new System.EventHandler(this.PrtDlgCmd_Click);
            // 
            // PrtWriteBtn
            // 
            this.PrtWriteBtn.BackColor = System.Drawing.Color.Silver;
            this.PrtWriteBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.PrtWriteBtn.Location = new System.Drawing.Point(911, 1);
            this.PrtWriteBtn.Name = "PrtWriteBtn";
            this.PrtWriteBtn.Size = new System.Drawing.Size(60, 28);
            this.PrtWriteBtn.TabIndex = 37;
            this.PrtWriteBtn.Text = "PRTw";
            this.PrtWriteBtn.UseVisualStyleBackColor = false;
            this.PrtWriteBtn.Click += new System.EventHandler(this.PrtWriteBtn_Click);
            // 
            // PrtViewBtn
            // 
            this.PrtViewBtn.BackColor = System.Drawing.Color.Silver;
            this.PrtViewBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.PrtViewBtn.Location = new System.Drawing.Point(849, 1);
            this.PrtViewBtn.Name = "PrtViewBtn";
            this.PrtViewBtn.Size = new System.Drawing.Size(60, 28);
            this.PrtViewBtn.TabIndex = 36;
            this.PrtViewBtn.Text = "PRTv";
            this.PrtViewBtn.UseVisualStyleBackColor = false;
            this.PrtViewBtn.Click += new System.EventHandler(this.PrtViewBtn_Click);
            // 
            // XlsEditBtn
            // 
            this.XlsEditBtn.BackColor = System.Drawing.Color.Silver;
            this.XlsEditBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.XlsEditBtn.Location = new System.Drawing.Point(787, 1);
            this.XlsEditBtn.Name = "XlsEditBtn";
            this.XlsEditBtn.Size = new System.Drawing.Size(60, 28);
            this.XlsEditBtn.TabIndex = 35;
            this.XlsEditBtn.Text = "XLSe";
            this.XlsEditBtn.UseVisualStyleBackColor = false;
            this.XlsEditBtn.Click += new System.EventHandler(this.XlsEditBtn_Click);
            // 
            // XlsViewBtn
            // 
            this.XlsViewBtn.BackColor = System.Drawing.Color.Silver;
            this.XlsViewBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.XlsViewBtn.Location = new System.Drawing.Point(725, 1);
            this.XlsViewBtn.Name = "XlsViewBtn";
            this.XlsViewBtn.Size = new System.Drawing.Size(60, 28);
            this.XlsViewBtn.TabIndex = 34;
            this.XlsViewBtn.Text = "XLSv";
            this.XlsViewBtn.UseVisualStyleBackColor = false;
            this.XlsViewBtn.Click += new System.EventHandler(this.XlsViewBtn_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panel1.Controls.Add(this.dateTimePicker0);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.MdoExitBtn);
            this.panel1.Controls.Add(this.MdoViewBtn);
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(985, 40);
            this.panel1.TabIndex = 5;
            // 
            // dateTimePicker0
            // 
            this.dateTimePicker0.Enabled = false;
            this.dateTimePicker0.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePicker0.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker0.Location = new System.Drawing.Point(603, 5);
            this.dateTimePicker0.Name = "dateTimePicker0";
            this.dateTimePicker0.Size = new System.Drawing.Size(147, 29);
            this.dateTimePicker0.TabIndex = 8;
            this.dateTimePicker0.Value = new System.DateTime(2020, 9, 10, 16, 0, 0, 0);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(767, 5);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(147, 29);
            this.dateTimePicker1.TabIndex = 6;
            this.dateTimePicker1.Value = new System.DateTime(2020, 9, 10, 16, 0, 0, 0);
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(749, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 16);
            this.label2.TabIndex = 9;
            this.label2.Text = "~";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label1.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(114, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(484, 28);
            this.label1.TabIndex = 7;
            this.label1.Text = "고객 상세 조회 Main";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MdoExitBtn
            // 
            this.MdoExitBtn.BackColor = System.Drawing.Color.Silver;
            this.MdoExitBtn.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoExitBtn.Location = new System.Drawing.Point(916, 3);
            this.MdoExitBtn.Name = "MdoExitBtn";
            this.MdoExitBtn.Size = new System.Drawing.Size(65, 34);
            this.MdoExitBtn.TabIndex = 5;
            this.MdoExitBtn.Text = "종료";
            this.MdoExitBtn.UseVisualStyleBackColor = false;
            this.MdoExitBtn.Click += new System.EventHandler(this.MdoExitBtn_Click);
            // 
            // MdoViewBtn
            // 
            this.MdoViewBtn.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.MdoViewBtn.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoViewBtn.Location = new System.Drawing.Point(4, 3);
            this.MdoViewBtn.Name = "MdoViewBtn";
            this.MdoViewBtn.Size = new System.Drawing.Size(106, 34);
            this.MdoViewBtn.TabIndex = 4;
            this.MdoViewBtn.Text = "조회하기";
            this.MdoViewBtn.UseVisualStyleBackColor = false;
            this.MdoViewBtn.Click += new System.EventHandler(this.MdoViewBtn_Click);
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
            this.DataLoadLbl.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.DataLoadLbl.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.DataLoadLbl.Location = new System.Drawing.Point(319, 261);
            this.DataLoadLbl.Name = "DataLoadLbl";
            this.DataLoadLbl.Size = new System.Drawing.Size(368, 154);
            this.DataLoadLbl.TabIndex = 134;
            this.DataLoadLbl.Text = "데이터 로딩 중 !";
            this.DataLoadLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DataLoadLbl.Visible = false;
            // 
            // CstGodsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1006, 682);
            this.Controls.Add(this.DataLoadLbl);
            this.Controls.Add(this.vaSpread1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "CstGodsFrm";
            this.Text = "고객 상세 조회";
            this.Load += new System.EventHandler(this.CstGodsFrm_Load);
            this.Activated += new System.EventHandler(this.CstGodsFrm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CstGodsFrm_FormClosed);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).EndInit();
            this.ResumeLayout(false);
        }

        private void CstGodsFrm_Load(object sender, EventArgs e)
        {
            // Records in shared state that this form is open; `CstGodsFrm_FormClosed` sets it back
            // to 0.
            Com.GiCstGodsForm = 1;

            // Both pickers start at today; `dateTimePicker0` is disabled and is moved only by
            // `dateTimePicker1_ValueChanged`.
            dateTimePicker0.Value = Com.gdtEncodeDate(Com.gsGetNowDate8_Fm());
            dateTimePicker1.Value = Com.gdtEncodeDate(Com.gsGetNowDate8_Fm());

            // Row and column -1 address the whole sheet in Spread, so the `Lock` below applies to
            // every cell.
            vaSpread1.Row = -1;
            vaSpread1.Col = -1;

            vaSpread1.Lock = true;

            vaSpread1.UserResize = FPSpread.UserResizeConstants.UserResizeColumns;

            vaSpread1.NoBeep = true;

            vaSpread1.RetainSelBlock = true;

            vaSpread1.SelBackColor = Clr.GcnSelBackColor;
        }

        private void CstGodsFrm_Activated(object sender, EventArgs e)
        {
            // `Activated` fires each time the form regains focus, so without this flag the
            // customer boxes would be reloaded from `Cde.CstRead` again and again.
            if (fiFirstRun == 0)
            {
                fiFirstRun = 1;

                this.ftDisplayCstCode();
            }
        }

        private void CstGodsFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Com.GiCstGodsForm = 0;
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // The `yyyyMMdd` text is cut with 1-based positions: 1–4 give the year and 5–6 the
            // month, and day 01 is appended. So a picked value with month 07 moves the start
            // picker to the 1st of that month.
            string sDate = dateTimePicker1.Value.ToString("yyyyMMdd");

            dateTimePicker0.Value = Com.gdtEncodeDate(Str.gsMid(sDate, 1, 4) + "-" + Str.gsMid(sDate, 5, 2) + "-01");
        }

        private void MdoViewBtn_Click(object sender, EventArgs e)
        {
            // The query needs `Com.GiOnLineChk` to be 1; otherwise only a message is shown.
            if (Com.GiOnLineChk == 1)
            {
                if (fcCstKey != 0)
                {
                    // The end date is split into year, month and day. The start is day 1 of the
                    // same month, because `ftReadDataRtn` reads only the month tables named by the
                    // end date.
                    fsDate1 = dateTimePicker1.Value.ToString("yyyyMMdd");

                    fiYear1 = Str.giValue(Str.gsMid(fsDate1, 1, 4));
                    fiMon1 = Str.giValue(Str.gsMid(fsDate1, 5, 2));
                    fiDay1 = Str.giValue(Str.gsMid(fsDate1, 7, 2));

                    fiYear0 = fiYear1;
                    fiMon0 = fiMon1;
                    fiDay0 = 1;

                    // `ftReadDataRtn` depends on the six date fields set just above.
                    this.ftReadDataRtn();

                    vaSpread1.Focus();
                }
                else
                {
                    MdoCstNoTxt.Focus();
                }
            }
            else
            {
                MessageBox.Show("* 고객전표조회는 온라인에서만 가능합니다 !", "확인");

                vaSpread1.Focus();
            }
        }

        private void MdoExitBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MdoPrintBtn_Click(object sender, EventArgs e)
        {
            // Guard against re-entry while the confirm dialog or printing is running; it is reset
            // at the end of the block.
            if (fiChitExecuteBtn == 0)
            {
                fiChitExecuteBtn = 1;

                if (Com.GiOnLineChk == 1)
                {
                    // The printed chit is the one on the active row. Both chit rows and item rows
                    // carry date and chit number in columns 1 and 2, so either kind of row selects
                    // its chit.
                    vaSpread1.Row = vaSpread1.ActiveRow;

                    if (vaSpread1.Row >= 1)
                    {
                        vaSpread1.Col = 1;
                        string sChtDate = Str.gsTrim(vaSpread1.Value);

                        vaSpread1.Col = 2;
                        int iChitNo = Str.goValue(vaSpread1.Value);

                        // Rows with an empty date or chit number 0 print nothing.
                        if (sChtDate != "" && iChitNo != 0)
                        {
                            // Printing goes ahead only when `Pan.gbReadPanChit_Cs` returns true
                            // for this date and chit number.
                            if (Com.GiOnLineChk == 1 && Pan.gbReadPanChit_Cs(sChtDate, iChitNo, 1))
                            {
                                if (this.ftYesNoForm("* 영수증M을 출력할까요 ?") == 1)
                                {
                                    // `DoEvents` lets the wait cursor paint before the print call
                                    // blocks the thread.
                                    this.Cursor = Cursors.WaitCursor;
                                    Application.DoEvents();

                                    Prt.gtPrintPanChit(sChtDate, iChitNo, 2);

                                    // Writes a log entry with code 903 carrying the date and chit
                                    // number.
                                    Pwt.gtWritePosLogs_Main(903, "영수증출력M", "전표번호:" + sChtDate + "-" + iChitNo, "", 0, 0);

                                    this.Cursor = Cursors.Default;
                                    Application.DoEvents();
                                }
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("* 고객전표출력은 온라인에서만 가능합니다 !", "확인");
                }

                vaSpread1.Focus();

                fiChitExecuteBtn = 0;
            }
        }

        private void MdoCstHelpBtn_Click(object sender, EventArgs e)
        {
            this.ftCstHelpRtn();

            vaSpread1.Focus();
        }

        private void MdoCstNoTxt_Enter(object sender, EventArgs e)
        {
            fiCstOn = 0;

            fsBakCstNo = Str.gsGetTrim(MdoCstNoTxt.Text);

            MdoCstNoTxt.BackColor = Color.Yellow;
        }

        private void MdoCstNoTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace (key char 8) pass through; any other typed key is swallowed.
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        private void MdoCstNoTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // Return sets `fiCstOn` before moving focus to the grid. The focus move fires `Leave`,
            // which then looks up the typed number.
            if (e.KeyCode == Keys.Return)
            {
                fiCstOn = 1;

                vaSpread1.Focus();
            }

            // Escape moves focus without setting `fiCstOn`, so `Leave` restores the text saved on
            // `Enter`.
            if (e.KeyCode == Keys.Escape)
            {
                vaSpread1.Focus();
            }

            // F10 is suppressed so the key goes no further.
            if (e.KeyCode == Keys.F10)
            {
                e.SuppressKeyPress = true;
            }

            if (e.KeyCode == Keys.F1)
            {
                this.ftCstHelpRtn();

                vaSpread1.Focus();
            }
        }

        private void MdoCstNoTxt_Leave(object sender, EventArgs e)
        {
            MdoCstNoTxt.BackColor = Color.White;

            // Restores the text saved on entry; for example, typing 123 and then clicking
            // elsewhere puts the old number back.
            if (fiCstOn == 0)
            {
                MdoCstNoTxt.Text = fsBakCstNo;
            }
            else
            {
                // Key 0 makes `ftReadCstCode` look the customer up by number instead of by key.
                this.ftReadCstCode(0, Str.gcValue(Str.gsGetTrim(MdoCstNoTxt.Text)));
            }
        }

        private void MdoCstNameTxt_Enter(object sender, EventArgs e)
        {
            // The name and company boxes pass focus straight to the grid, so they act as display
            // only.
            vaSpread1.Focus();
        }

        private void MdoCstCompTxt_Enter(object sender, EventArgs e)
        {
            vaSpread1.Focus();
        }

        private void MdoHomeBtn_Click(object sender, EventArgs e)
        {
            // The navigation buttons do nothing on an empty grid except return focus to it.
            if (vaSpread1.MaxRows >= 1)
            {
                int iRow = 1;
                int iCol = 1;

                vaSpread1.Row = iRow;
                vaSpread1.Col = iCol;
                vaSpread1.Col = 1;
                // Setting `Row` and `Col`, then `Action` to `ActionActiveCell`, moves the active
                // cell to that position.
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void MdoPgUpBtn_Click(object sender, EventArgs e)
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int iRow = vaSpread1.ActiveRow;
                int iCol = vaSpread1.ActiveCol;

                // Steps back 24 rows and clamps at 1; for example, active row 10 gives -14, which
                // becomes 1.
                iRow = iRow - 24;

                if (iRow < 1)
                {
                    iRow = 1;
                }

                iCol = 1;

                vaSpread1.Row = iRow;
                vaSpread1.Col = iCol;
                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void MdoUpBtn_Click(object sender, EventArgs e)
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int iRow = vaSpread1.ActiveRow;
                int iCol = vaSpread1.ActiveCol;

                // One row up, clamped at row 1.
                iRow = iRow - 1;

                if (iRow < 1)
                {
                    iRow = 1;
                }

                iCol = 1;

                vaSpread1.Row = iRow;
                vaSpread1.Col = iCol;
                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void MdoDnBtn_Click(object sender, EventArgs e)
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int iRow = vaSpread1.ActiveRow;
                int iCol = vaSpread1.ActiveCol;

                // One row down, clamped at `MaxRows`.
                iRow = iRow + 1;

                if (iRow > vaSpread1.MaxRows)
                {
                    iRow = vaSpread1.MaxRows;
                }

                iCol = 1;

                vaSpread1.Row = iRow;
                vaSpread1.Col = iCol;
                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void MdoPgDnBtn_Click(object sender, EventArgs e)
        {
            if (vaSpread1.MaxRows >= 1)
            {
                int iRow = vaSpread1.ActiveRow;
                int iCol = vaSpread1.ActiveCol;

                // Steps forward 24 rows and clamps at `MaxRows`; for example, row 30 of 40 gives
                // 54, which becomes 40.
                iRow = iRow + 24;

                if (iRow > vaSpread1.MaxRows)
                {
                    iRow = vaSpread1.MaxRows;
                }

                iCol = 1;

                vaSpread1.Row = iRow;
                vaSpread1.Col = iCol;
                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void MdoEndBtn_Click(object sender, EventArgs e)
        {
            this.ftMdoEndBtn_Click();
        }

        private void ftMdoEndBtn_Click()
        {
            // Jumps to the last row in column 1.
            if (vaSpread1.MaxRows >= 1)
            {
                int iRow = vaSpread1.MaxRows;
                int iCol = 1;

                vaSpread1.Row = iRow;
                vaSpread1.Col = iCol;
                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }

            vaSpread1.Focus();
        }

        private void ftReadDataRtn()
        {
            // The range limits are built by `Com.gsGetDate` and compared as quoted strings in the
            // SQL.
            fsStDate = Com.gsGetDate(fiYear0, fiMon0, fiDay0);
            fsEdDate = Com.gsGetDate(fiYear1, fiMon1, fiDay1);

            DataLoadLbl.Visible = true;

            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            // The first SELECT returns one row per chit of the customer, with staff, customer and
            // other joined names and payment totals; its item columns are blank or 0. `PcgSeqNo` 0
            // is what marks it as a chit row for `ftDisplaySpreadRtn`.
            fStrSQL = " Select  A.PctDate, A.PctChtNo, A.PctPosNo, 0 As PcgSeqNo,          '' As GcdBarcode, '' As GcdName, '' As GcdKyg, 0 As PcgSu, 0 As PcgDanga, 0 As PcgHab,           C.PcdNo, C.PcdName,          D.CcdNo, D.CcdName, E.TcdNo, E.TcdName,          A.PctHab, A.PctMoney, A.PctCard, A.PctOisang, A.PctCSobi,          A.PctMnyWrt,          A.PctWrtDate, A.PctWrtTime  from    PanChit" + Com.gsYyMm(0, fiYear1, fiMon1) + " A          Left Outer Join PsnCode C On A.PctPsnKey=C.PcdKey          Left Outer Join CstCode D On A.PctCstKey=D.CcdKey          Left Outer Join TrsCode E On A.PctTrsKey=E.TcdKey  Where   A.PctIDX=" + Com.GiCompNo + "    And   A.PctDate>='" + fsStDate + "' And A.PctDate<='" + fsEdDate + "'    And   A.PctCstKey=" + fcCstKey + " ";
            fStrSQL = fStrSQL + " Union All ";
            // The second SELECT returns one row per item of those chits, with the chit-level
            // columns zeroed. The ORDER BY on date, chit number and `PcgSeqNo` puts each chit row,
            // with sequence 0, ahead of its items whenever item sequence numbers are above 0.
            fStrSQL = fStrSQL + " Select  A.PctDate, A.PctChtNo, 0 As PctPosNo, C.PcgSeqNo,          B.GcdBarcode, B.GcdName, B.GcdKyg, C.PcgSu, C.PcgDanga, C.PcgHab As PcgHab,           0 As PcdNo, '' As PcdName,          0 As CcdNo, '' As CcdName, 0 As TcdNo, '' As TcdName,          0 As PctHab, 0 As PctMoney, 0 As PctCard, 0 As PctOisang, 0 As PctCSobi,          0 As PctMnyWrt,          '' As PctWrtDate, '' As PctWrtTime  from    PanChit" + Com.gsYyMm(0, fiYear1, fiMon1) + " A          Inner Join PanGods" + Com.gsYyMm(0, fiYear1, fiMon1) + " C On A.PctIDX=C.PcgIDX And A.PctDate=C.PcgDate And A.PctChtNo=C.PcgChtNo          Left Outer Join GdsCode B On C.PcgGdsKey=B.GcdKey  Where   A.PctIDX=" + Com.GiCompNo + "    And   A.PctDate>='" + fsStDate + "' And A.PctDate<='" + fsEdDate + "'    And   A.PctCstKey=" + fcCstKey + "  Order by PctDate, PctChtNo, PcgSeqNo ";

            // A keyset cursor is used because ADO reports a usable `RecordCount` for it, and that
            // count sizes the grid before any rows are read.
            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoConRo, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);

            int iRcdCnt = Ado.GAdoRst.RecordCount;

            // Setting `MaxRows` to 0 first drops the rows and formatting of the previous query
            // before the new count is applied.
            vaSpread1.MaxRows = 0;
            vaSpread1.MaxRows = iRcdCnt;

            int iLn = 0;

            // Row numbers run from 1 in record order; each call formats the record the shared
            // recordset currently points to.
            if (iRcdCnt >= 1)
            {
                while (!(Ado.GAdoRst.EOF))
                {
                    iLn++;
                    this.ftDisplaySpreadRtn(iLn);

                    Ado.GAdoRst.MoveNext();
                }
            }

            // The shared `Ado.GAdoRst` is closed here so it can be opened again by the next query.
            Ado.GAdoRst.Close();

            DataLoadLbl.Visible = false;

            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }

        /// <summary>
        /// Reads from the current record of `Ado.GAdoRst`, so the caller must have positioned it. A
        /// `PcgSeqNo` above 0 means an item row; 0 means a chit row.
        /// </summary>
        private void ftDisplaySpreadRtn(int iLn)
        {
            vaSpread1.Row = iLn;

            int iChitSw = Str.goGetNullValue(Ado.GAdoRst.Fields["PcgSeqNo"].Value.ToString());

            vaSpread1.Col = 1;
            vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["PctDate"].Value.ToString());

            vaSpread1.Col = 2;
            vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst.Fields["PctChtNo"].Value.ToString()));

            if (iChitSw > 0)
            {
                vaSpread1.Col = 3;
                vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst.Fields["PcgSeqNo"].Value.ToString()), 1);

                vaSpread1.Col = 4;
                string sBarcode = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdBarcode"].Value.ToString());
                vaSpread1.Value = sBarcode;

                // Only the item's barcode cell (column 4) is recolored. This happens when the
                // barcode is 13 or 7 characters long and its first two characters equal one of the
                // six `Com.GsPJBar` values.
                string sPrt15Sw = Str.gsTrim(Str.gsLeft(sBarcode, 2));

                if (sPrt15Sw != "")
                {
                    if (Str.giLen(sBarcode) == 13 || Str.giLen(sBarcode) == 7)
                    {
                        if (sPrt15Sw == Com.GsPJBar1 || sPrt15Sw == Com.GsPJBar2 || sPrt15Sw == Com.GsPJBar3 ||
                            sPrt15Sw == Com.GsPJBar4 || sPrt15Sw == Com.GsPJBar5 || sPrt15Sw == Com.GsPJBar6)
                        {
                            vaSpread1.ForeColor = Color.LightSeaGreen;
                        }
                    }
                }

                vaSpread1.Col = 5;
                vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdName"].Value.ToString());

                vaSpread1.Col = 6;
                vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdKyg"].Value.ToString());

                // Quantity, unit price and line total go into columns 7–9 as text formatted by
                // `Vlu.gsCurToStr140`.
                vaSpread1.Col = 7;
                vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst.Fields["PcgSu"].Value.ToString()));

                vaSpread1.Col = 8;
                vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst.Fields["PcgDanga"].Value.ToString()));

                vaSpread1.Col = 9;
                vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst.Fields["PcgHab"].Value.ToString()));
            }
            else
            {
                // Chit rows fill columns 3–5 and 10–20 and leave the item columns 6–9 empty.
                vaSpread1.Col = 3;
                vaSpread1.Value = "전표";

                vaSpread1.Col = 4;
                vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["TcdName"].Value.ToString());

                vaSpread1.Col = 5;
                vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdName"].Value.ToString());

                vaSpread1.Col = 10;
                vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst.Fields["PctHab"].Value.ToString()));

                vaSpread1.Col = 11;
                vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst.Fields["PctMoney"].Value.ToString()));

                vaSpread1.Col = 12;
                vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst.Fields["PctCard"].Value.ToString()));

                vaSpread1.Col = 13;
                vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst.Fields["PctOisang"].Value.ToString()));

                vaSpread1.Col = 14;
                vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst.Fields["PctCSobi"].Value.ToString()));

                vaSpread1.Col = 15;
                // Column 15 shows a mark only when `PctMnyWrt` equals 1.
                vaSpread1.Value = Str.giGetNullValue(Ado.GAdoRst.Fields["PctMnyWrt"].Value.ToString()) == 1 ? "○" : "";

                vaSpread1.Col = 16;
                vaSpread1.Value = Com.gsDate8To_Fm(Str.gsGetNullTrim(Ado.GAdoRst.Fields["PctWrtDate"].Value.ToString()));

                vaSpread1.Col = 17;
                vaSpread1.Value = Com.gsTime6To_Fm(Str.gsGetNullTrim(Ado.GAdoRst.Fields["PctWrtTime"].Value.ToString()));

                vaSpread1.Col = 18;
                vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst.Fields["PctPosNo"].Value.ToString()), 1);

                vaSpread1.Col = 19;
                vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst.Fields["PcdNo"].Value.ToString()));

                vaSpread1.Col = 20;
                vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst.Fields["PcdName"].Value.ToString());

                // Every column of a chit row is painted red on pale green, setting it apart from
                // the item rows under it.
                for (int iCol = 1; iCol <= vaSpread1.MaxCols; iCol++)
                {
                    vaSpread1.Col = iCol;
                    vaSpread1.ForeColor = Color.Red;
                    vaSpread1.BackColor = Color.PaleGreen;
                }
            }

            // Column 21 is cleared on every row, whichever kind it is.
            vaSpread1.Col = 21;
            vaSpread1.Value = "";
        }

        /// <summary>
        /// Passes the title through `Com.GsChoiceTitle` and reads the answer from
        /// `Com.GiChoiceYesNo` after the dialog closes. It returns 0 without showing anything if
        /// the dialog is already open, which callers treat as "no".
        /// </summary>
        private int ftYesNoForm(string sTit)
        {
            int iResult = 0;

            if (fiYesNoForm == 0)
            {
                fiYesNoForm = 1;

                Com.GsChoiceTitle = sTit;

                YesNoFrm yesNoFrm = new YesNoFrm();
                yesNoFrm.ShowDialog();
                yesNoFrm.Dispose();

                fiYesNoForm = 0;

                iResult = Com.GiChoiceYesNo;
            }

            return iResult;
        }

        private void ftCstHelpRtn()
        {
            // The help key is cleared first so that a dialog closed without a choice leaves 0, and
            // the check below then skips any reload.
            Com.GcCstHelpKey = 0;
            Com.GsCstHelpSeek = "";

            this.ftCstHelpForm();
        }

        private void ftCstHelpForm()
        {
            if (fiCstHelpForm == 0)
            {
                fiCstHelpForm = 1;

                CstHelpFrm cstHelpFrm = new CstHelpFrm();
                cstHelpFrm.ShowDialog();
                cstHelpFrm.Dispose();

                fiCstHelpForm = 0;

                // A nonzero key from the help dialog reloads the customer by key.
                if (Com.GcCstHelpKey != 0)
                {
                    this.ftReadCstCode(Com.GcCstHelpKey);
                }
            }

            vaSpread1.Focus();
        }

        private void ftReadCstCode(decimal cKey)
        {
            this.ftReadCstCode(cKey, 0);
        }

        private void ftReadCstCode(decimal cKey, decimal cNo)
        {
            // The shared `Cde.CstRead` is saved, cleared and filled by the lookup. The form copies
            // it into its own fields, and the saved value is then assigned back to `Cde.CstRead`.
            Cde.CstReadBak = Cde.CstRead;

            Cde.gtCstCodeClear();

            // A nonzero key takes priority; otherwise the lookup uses the customer number. When
            // the read finds nothing, the display below shows whatever `gtCstCodeClear` left.
            if (cKey != 0)
            {
                if (Cde.gbReadCstCode(cKey, 0))
                {
                }
            }
            else
            {
                Cde.gbReadCstCode(0, cNo);
            }

            this.ftDisplayCstCode();

            Cde.CstRead = Cde.CstReadBak;
        }

        private void ftDisplayCstCode()
        {
            // Everything later, including the query and print, uses these copies rather than
            // `Cde.CstRead`. The third box shows `GsCcdEMail`.
            fcCstKey = Cde.CstRead.GcCcdKey;
            fcCstNo = Cde.CstRead.GcCcdNo;
            fsCstName = Cde.CstRead.GsCcdName;
            fsCstComp = Cde.CstRead.GsCcdEMail;

            MdoCstNoTxt.Text = Str.gsCStr(fcCstNo, 1);
            MdoCstNameTxt.Text = fsCstName;
            MdoCstCompTxt.Text = fsCstComp;
        }

        private void XlsViewBtn_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            // Mode 0 here and 1 in `XlsEditBtn_Click` are the only difference between the two
            // Excel buttons. An error is reported through `Com.GsErrMessage`.
            Xls.gtCmmnSendToExcel(ref vaSpread1, 0);

            this.Cursor = Cursors.Default;
            Application.DoEvents();

            if (Com.GsErrMessage != "")
            {
                MessageBox.Show("* 엑셀조회 오류 발생 [" + Com.GsErrMessage + "] !", "확인");
            }
        }

        private void XlsEditBtn_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            Xls.gtCmmnSendToExcel(ref vaSpread1, 1);

            this.Cursor = Cursors.Default;
            Application.DoEvents();

            if (Com.GsErrMessage != "")
            {
                MessageBox.Show("* 엑셀조회 오류 발생 [" + Com.GsErrMessage + "] !", "확인");
            }
        }

        private void PrtViewBtn_Click(object sender, EventArgs e)
        {
            // An empty column 1 on row 1 is taken to mean the grid holds no data, so nothing is
            // printed.
            vaSpread1.Row = 1;

            vaSpread1.Col = 1;

            if (Str.gsTrim(vaSpread1.Value) == "")
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            // `GiPrintExecuteView` is 1 here and 0 in `PrtWriteBtn_Click`; apart from that the two
            // handlers set the same `Prn` fields. The grid and customer are handed over through
            // those fields before `SetPrinterFrm` opens.
            Prn.GiPrintExecuteView = 1;

            Prn.GiPrintExecuteSelt = 1;
            Prn.GobjVaSpread = vaSpread1;
            Prn.GcPrintExecuteCstNo = fcCstNo;
            Prn.GsPrintExecuteCstName = fsCstName;

            if (fiSetPrinterForm == 0)
            {
                fiSetPrinterForm = 1;

                SetPrinterFrm setPrinterFrm = new SetPrinterFrm();
                setPrinterFrm.ShowDialog();
                setPrinterFrm.Dispose();

                fiSetPrinterForm = 0;
            }

            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }

        private void PrtWriteBtn_Click(object sender, EventArgs e)
        {
            vaSpread1.Row = 1;

            vaSpread1.Col = 1;

            if (Str.gsTrim(vaSpread1.Value) == "")
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            // Same hand-off as `PrtViewBtn_Click`, but with the view flag set to 0.
            Prn.GiPrintExecuteView = 0;

            Prn.GiPrintExecuteSelt = 1;
            Prn.GobjVaSpread = vaSpread1;
            Prn.GcPrintExecuteCstNo = fcCstNo;
            Prn.GsPrintExecuteCstName = fsCstName;

            if (fiSetPrinterForm == 0)
            {
                fiSetPrinterForm = 1;

                SetPrinterFrm setPrinterFrm = new SetPrinterFrm();
                setPrinterFrm.ShowDialog();
                setPrinterFrm.Dispose();

                fiSetPrinterForm = 0;
            }

            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }

        private void PrtDlgCmd_Click(object sender, EventArgs e)
        {
            // Opens the standard printer dialog in its extended style; its result is not read.
            PrintDialog printDialog = new System.Windows.Forms.PrintDialog();

            printDialog.UseEXDialog = true;

            printDialog.ShowDialog();
            printDialog.Dispose();
        }
    }
}
