/*
 * Dialog that gathers a new customer record from text boxes and a status option group, then passes
 * it to Cin.gtCstCodeInsert. Values do not go from the boxes to the save directly. Each box's
 * Leave handler runs its text through Str.gsGetTrimH, stores the result in the shared Cde.CstWrite
 * record and writes it back into the box. The confirm button then checks and saves whatever that
 * record holds. Load calls Cde.gtCstCodeClear_Wrt first, the first activation focuses the name
 * box, and Enter and the arrow keys move through the fields in a fixed chain that ends at the
 * confirm button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace MS
{
	#region CstInstFrm...
	/// <summary>
	/// Modal-style entry form whose only output is the shared Cde.CstWrite record and the result of
	/// the insert call. Nothing is returned to the caller through properties of the form itself.
	/// </summary>
	public class CstInstFrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Cancel button. Clicking it, or pressing Escape while it has focus, closes the form
		/// without saving.
		/// </summary>
		private System.Windows.Forms.Button MdoExitBtn;
		/// <summary>
		/// Confirm button. Its Click handler checks the required fields in Cde.CstWrite, sets the
		/// status code from the option group and runs ftMdoEnterExecute. It is disabled while that
		/// call runs.
		/// </summary>
		private System.Windows.Forms.Button MdoEnterBtn;
		/// <summary>
		/// Name box. It is the first field to get focus and the first field the confirm button
		/// requires.
		/// </summary>
		private System.Windows.Forms.TextBox CstNameTxt;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Read-only label placed beside the customer-number caption. No handler shown here ever
		/// sets its Text, so it stays blank in this form.
		/// </summary>
		private System.Windows.Forms.Label CstNoLbl;
		private System.Windows.Forms.Label label16;
		/// <summary>
		/// Second box in the Enter-key chain. It is optional: the confirm button does not check the
		/// value it stores.
		/// </summary>
		private System.Windows.Forms.TextBox CstCompTxt;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox CstTeleTxt;
		private System.Windows.Forms.Label label19;
		/// <summary>
		/// Barcode box. The value is only kept if it is 8 or 13 long, as measured by Str.giLenH,
		/// and Cde.gtCstBarcodeSeek then finds no existing match. Otherwise Leave clears it.
		/// </summary>
		private System.Windows.Forms.TextBox CstBarcodeTxt;
		private System.Windows.Forms.Label label20;
		/// <summary>
		/// Last box in the Enter-key chain. Its stored value, GsCcdJuso1, is the third field the
		/// confirm button requires.
		/// </summary>
		private System.Windows.Forms.TextBox CstJusoTxt;
		private System.Windows.Forms.Label label21;
		/// <summary>
		/// Box whose value, GsCcdHp, is the second field the confirm button requires before any
		/// save is attempted.
		/// </summary>
		private System.Windows.Forms.TextBox CstHpTxt;
		private System.Windows.Forms.Label label22;
		/// <summary>
		/// Disabled in InitializeComponent, so the user normally cannot type here. Its Leave
		/// handler only resets the colour and never writes to Cde.CstWrite.
		/// </summary>
		private System.Windows.Forms.TextBox CstJumsuTxt;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Disabled in the same way as CstJumsuTxt. Nothing it shows reaches the saved record.
		/// </summary>
		private System.Windows.Forms.TextBox CstLpDateTxt;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// The four CstSet options share groupBox1, so WinForms lets only one be checked at a time.
		/// The confirm button maps them to GiCcdStatus values 0 to 3.
		/// </summary>
		private System.Windows.Forms.RadioButton CstSet2Opt;
		private System.Windows.Forms.RadioButton CstSet1Opt;
		private System.Windows.Forms.RadioButton CstSet0Opt;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.RadioButton CstSet3Opt;
		//===============================================
		private System.Windows.Forms.Label BarLenLbl;
		//===============================================
		private System.ComponentModel.IContainer components;
		//===============================================
		private int fiFirstRun;			// 폼로드후 최초실행
		/// <summary>
		/// Re-entrancy flag for ftMdoEnterExecute. It is 1 only while an insert is in progress, so
		/// a second confirm that arrives through Application.DoEvents during the save is ignored
		/// instead of inserting twice.
		/// </summary>
		private int fiCdeExecuteBtn;		// 하단확인처리
		//===============================================
		protected override void Dispose ( bool disposing )
		{
			// The usual designer disposal pattern: managed components are released only on an
			// explicit Dispose, not from the finalizer path.
			if ( disposing )
			{

				// InitializeComponent never assigns components, so this check is what stops a null
				// dereference here.
				if ( components != null )
				{
					components.Dispose ();
				}
			}

			base.Dispose ( disposing );
		}

		#region InitializeComponent...
		/// <summary>
		/// Builds every control and wires all event handlers. Renaming a handler method means
		/// updating its += line here, or the project will not compile.
		/// </summary>
		private void InitializeComponent ( ) 
		{
			this.MdoExitBtn = new System.Windows.Forms.Button();
			this.MdoEnterBtn = new System.Windows.Forms.Button();
			this.CstNameTxt = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.CstNoLbl = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.CstCompTxt = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.CstTeleTxt = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.CstBarcodeTxt = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.CstJusoTxt = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.CstHpTxt = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.CstJumsuTxt = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.CstLpDateTxt = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.CstSet3Opt = new System.Windows.Forms.RadioButton();
			this.CstSet2Opt = new System.Windows.Forms.RadioButton();
			this.CstSet1Opt = new System.Windows.Forms.RadioButton();
			this.CstSet0Opt = new System.Windows.Forms.RadioButton();
			this.label3 = new System.Windows.Forms.Label();
			this.BarLenLbl = new System.Windows.Forms.Label();
			// Layout is suspended on the group box and the form while controls are added and
			// sized, then resumed at the end, so positions are computed once instead of after
			// every property set.
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// MdoExitBtn
			// 
			this.MdoExitBtn.BackColor = System.Drawing.Color.Silver;
			this.MdoExitBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.MdoExitBtn.Location = new System.Drawing.Point(257, 258);
			this.MdoExitBtn.Name = "MdoExitBtn";
			this.MdoExitBtn.Size = new System.Drawing.Size(61, 30);
			// Tab order follows TabIndex, not the Enter-key chain. The buttons (235, 236) come
			// right after the name box (229) and before the other fields (261 and up), so Tab
			// visits them in a different order from Enter.
			this.MdoExitBtn.TabIndex = 236;
			this.MdoExitBtn.Text = "취소";
			this.MdoExitBtn.UseVisualStyleBackColor = false;
			// Escape is handled separately on each button through KeyDown, because the form sets
			// no CancelButton.
			this.MdoExitBtn.Click += new System.EventHandler(this.MdoExitBtn_Click);
			this.MdoExitBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoExitBtn_KeyDown);
			// 
			// MdoEnterBtn
			// 
			this.MdoEnterBtn.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
			this.MdoEnterBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.MdoEnterBtn.Location = new System.Drawing.Point(194, 258);
			this.MdoEnterBtn.Name = "MdoEnterBtn";
			this.MdoEnterBtn.Size = new System.Drawing.Size(61, 30);
			this.MdoEnterBtn.TabIndex = 235;
			this.MdoEnterBtn.Text = "확인";
			this.MdoEnterBtn.UseVisualStyleBackColor = false;
			this.MdoEnterBtn.Click += new System.EventHandler(this.MdoEnterBtn_Click);
			this.MdoEnterBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoEnterBtn_KeyDown);
			// 
			// CstNameTxt
			// 
			this.CstNameTxt.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.CstNameTxt.Location = new System.Drawing.Point(91, 37);
			this.CstNameTxt.Name = "CstNameTxt";
			this.CstNameTxt.Size = new System.Drawing.Size(250, 25);
			this.CstNameTxt.TabIndex = 229;
			// Every input box gets the same three handlers. Enter paints it yellow, KeyDown moves
			// focus, and Leave paints it white and copies the trimmed text into Cde.CstWrite.
			this.CstNameTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CstNameTxt_KeyDown);
			this.CstNameTxt.Leave += new System.EventHandler(this.CstNameTxt_Leave);
			this.CstNameTxt.Enter += new System.EventHandler(this.CstNameTxt_Enter);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label4.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.label4.Location = new System.Drawing.Point(10, 37);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(77, 25);
			this.label4.TabIndex = 239;
			this.label4.Text = "고객명";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CstNoLbl
			// 
			this.CstNoLbl.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.CstNoLbl.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.CstNoLbl.Location = new System.Drawing.Point(91, 11);
			this.CstNoLbl.Name = "CstNoLbl";
			this.CstNoLbl.Size = new System.Drawing.Size(94, 23);
			this.CstNoLbl.TabIndex = 260;
			this.CstNoLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label16
			// 
			this.label16.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label16.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.label16.Location = new System.Drawing.Point(10, 10);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(77, 25);
			this.label16.TabIndex = 259;
			this.label16.Text = "고객번호";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CstCompTxt
			// 
			this.CstCompTxt.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.CstCompTxt.Location = new System.Drawing.Point(91, 64);
			this.CstCompTxt.Name = "CstCompTxt";
			this.CstCompTxt.Size = new System.Drawing.Size(250, 25);
			this.CstCompTxt.TabIndex = 261;
			this.CstCompTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CstCompTxt_KeyDown);
			this.CstCompTxt.Leave += new System.EventHandler(this.CstCompTxt_Leave);
			this.CstCompTxt.Enter += new System.EventHandler(this.CstCompTxt_Enter);
			// 
			// label18
			// 
			this.label18.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.label18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label18.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.label18.Location = new System.Drawing.Point(10, 64);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(77, 25);
			this.label18.TabIndex = 262;
			this.label18.Text = "상호";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CstTeleTxt
			// 
			this.CstTeleTxt.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.CstTeleTxt.Location = new System.Drawing.Point(91, 118);
			this.CstTeleTxt.Name = "CstTeleTxt";
			this.CstTeleTxt.Size = new System.Drawing.Size(192, 25);
			this.CstTeleTxt.TabIndex = 265;
			this.CstTeleTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CstTeleTxt_KeyDown);
			this.CstTeleTxt.Leave += new System.EventHandler(this.CstTeleTxt_Leave);
			this.CstTeleTxt.Enter += new System.EventHandler(this.CstTeleTxt_Enter);
			// 
			// label19
			// 
			this.label19.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label19.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.label19.Location = new System.Drawing.Point(10, 118);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(77, 25);
			this.label19.TabIndex = 266;
			this.label19.Text = "전화번호";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CstBarcodeTxt
			// 
			this.CstBarcodeTxt.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.CstBarcodeTxt.Location = new System.Drawing.Point(91, 91);
			this.CstBarcodeTxt.Name = "CstBarcodeTxt";
			this.CstBarcodeTxt.Size = new System.Drawing.Size(135, 25);
			this.CstBarcodeTxt.TabIndex = 263;
			// TextChanged fires on every keystroke, so BarLenLbl shows a running length while the
			// user types. The 8-or-13 rule is applied only later, on Leave.
			this.CstBarcodeTxt.TextChanged += new System.EventHandler(this.CstBarcodeTxt_TextChanged);
			this.CstBarcodeTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CstBarcodeTxt_KeyDown);
			this.CstBarcodeTxt.Leave += new System.EventHandler(this.CstBarcodeTxt_Leave);
			this.CstBarcodeTxt.Enter += new System.EventHandler(this.CstBarcodeTxt_Enter);
			// 
			// label20
			// 
			this.label20.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label20.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.label20.Location = new System.Drawing.Point(10, 91);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(77, 25);
			this.label20.TabIndex = 264;
			this.label20.Text = "바코드";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CstJusoTxt
			// 
			this.CstJusoTxt.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.CstJusoTxt.Location = new System.Drawing.Point(91, 172);
			this.CstJusoTxt.Name = "CstJusoTxt";
			this.CstJusoTxt.Size = new System.Drawing.Size(410, 25);
			this.CstJusoTxt.TabIndex = 269;
			this.CstJusoTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CstJusoTxt_KeyDown);
			this.CstJusoTxt.Leave += new System.EventHandler(this.CstJusoTxt_Leave);
			this.CstJusoTxt.Enter += new System.EventHandler(this.CstJusoTxt_Enter);
			// 
			// label21
			// 
			this.label21.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.label21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label21.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.label21.Location = new System.Drawing.Point(10, 172);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(77, 25);
			this.label21.TabIndex = 270;
			this.label21.Text = "주소";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CstHpTxt
			// 
			this.CstHpTxt.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.CstHpTxt.Location = new System.Drawing.Point(91, 145);
			this.CstHpTxt.Name = "CstHpTxt";
			this.CstHpTxt.Size = new System.Drawing.Size(192, 25);
			this.CstHpTxt.TabIndex = 267;
			this.CstHpTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CstHpTxt_KeyDown);
			this.CstHpTxt.Leave += new System.EventHandler(this.CstHpTxt_Leave);
			this.CstHpTxt.Enter += new System.EventHandler(this.CstHpTxt_Enter);
			// 
			// label22
			// 
			this.label22.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.label22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label22.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.label22.Location = new System.Drawing.Point(10, 145);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(77, 25);
			this.label22.TabIndex = 268;
			this.label22.Text = "핸드폰";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CstJumsuTxt
			// 
			this.CstJumsuTxt.Enabled = false;
			this.CstJumsuTxt.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.CstJumsuTxt.Location = new System.Drawing.Point(91, 199);
			this.CstJumsuTxt.Name = "CstJumsuTxt";
			this.CstJumsuTxt.Size = new System.Drawing.Size(135, 25);
			this.CstJumsuTxt.TabIndex = 271;
			this.CstJumsuTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.CstJumsuTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CstJumsuTxt_KeyDown);
			this.CstJumsuTxt.Leave += new System.EventHandler(this.CstJumsuTxt_Leave);
			this.CstJumsuTxt.Enter += new System.EventHandler(this.CstJumsuTxt_Enter);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.label2.Location = new System.Drawing.Point(10, 199);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 25);
			this.label2.TabIndex = 272;
			this.label2.Text = "판매점수";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CstLpDateTxt
			// 
			this.CstLpDateTxt.Enabled = false;
			this.CstLpDateTxt.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.CstLpDateTxt.Location = new System.Drawing.Point(91, 226);
			this.CstLpDateTxt.Name = "CstLpDateTxt";
			this.CstLpDateTxt.Size = new System.Drawing.Size(102, 25);
			this.CstLpDateTxt.TabIndex = 273;
			this.CstLpDateTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CstLpDateTxt_KeyDown);
			this.CstLpDateTxt.Leave += new System.EventHandler(this.CstLpDateTxt_Leave);
			this.CstLpDateTxt.Enter += new System.EventHandler(this.CstLpDateTxt_Enter);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.label1.Location = new System.Drawing.Point(10, 226);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(77, 25);
			this.label1.TabIndex = 274;
			this.label1.Text = "최종방문";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			// The options are added to groupBox1, not to the form directly. Being in the same
			// container is what makes them exclusive.
			this.groupBox1.Controls.Add(this.CstSet3Opt);
			this.groupBox1.Controls.Add(this.CstSet2Opt);
			this.groupBox1.Controls.Add(this.CstSet1Opt);
			this.groupBox1.Controls.Add(this.CstSet0Opt);
			this.groupBox1.Location = new System.Drawing.Point(277, 214);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(224, 36);
			this.groupBox1.TabIndex = 299;
			this.groupBox1.TabStop = false;
			// 
			// CstSet3Opt
			// 
			this.CstSet3Opt.BackColor = System.Drawing.Color.Silver;
			this.CstSet3Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.CstSet3Opt.ForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
			this.CstSet3Opt.Location = new System.Drawing.Point(167, 15);
			this.CstSet3Opt.Name = "CstSet3Opt";
			this.CstSet3Opt.Size = new System.Drawing.Size(51, 16);
			this.CstSet3Opt.TabIndex = 13;
			this.CstSet3Opt.Text = "보류";
			this.CstSet3Opt.UseVisualStyleBackColor = false;
			// 
			// CstSet2Opt
			// 
			this.CstSet2Opt.BackColor = System.Drawing.Color.Silver;
			this.CstSet2Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.CstSet2Opt.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.CstSet2Opt.Location = new System.Drawing.Point(113, 15);
			this.CstSet2Opt.Name = "CstSet2Opt";
			this.CstSet2Opt.Size = new System.Drawing.Size(51, 16);
			this.CstSet2Opt.TabIndex = 12;
			this.CstSet2Opt.Text = "중지";
			this.CstSet2Opt.UseVisualStyleBackColor = false;
			// 
			// CstSet1Opt
			// 
			this.CstSet1Opt.BackColor = System.Drawing.Color.Silver;
			this.CstSet1Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.CstSet1Opt.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.CstSet1Opt.Location = new System.Drawing.Point(59, 15);
			this.CstSet1Opt.Name = "CstSet1Opt";
			this.CstSet1Opt.Size = new System.Drawing.Size(51, 16);
			this.CstSet1Opt.TabIndex = 11;
			this.CstSet1Opt.Text = "삭제";
			this.CstSet1Opt.UseVisualStyleBackColor = false;
			// 
			// CstSet0Opt
			// 
			this.CstSet0Opt.BackColor = System.Drawing.Color.Silver;
			// CstSet0Opt starts checked, so a user who never touches the group saves status 0.
			this.CstSet0Opt.Checked = true;
			this.CstSet0Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.CstSet0Opt.ForeColor = System.Drawing.Color.Black;
			this.CstSet0Opt.Location = new System.Drawing.Point(5, 15);
			this.CstSet0Opt.Name = "CstSet0Opt";
			this.CstSet0Opt.Size = new System.Drawing.Size(51, 16);
			this.CstSet0Opt.TabIndex = 10;
			this.CstSet0Opt.TabStop = true;
			this.CstSet0Opt.Text = "정상";
			this.CstSet0Opt.UseVisualStyleBackColor = false;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label3.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.label3.Location = new System.Drawing.Point(230, 213);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(43, 38);
			this.label3.TabIndex = 298;
			this.label3.Text = "상태";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// BarLenLbl
			// 
			this.BarLenLbl.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.BarLenLbl.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.BarLenLbl.ForeColor = System.Drawing.Color.Blue;
			this.BarLenLbl.Location = new System.Drawing.Point(231, 94);
			this.BarLenLbl.Name = "BarLenLbl";
			this.BarLenLbl.Size = new System.Drawing.Size(26, 19);
			this.BarLenLbl.TabIndex = 300;
			this.BarLenLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CstInstFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(510, 296);
			this.Controls.Add(this.BarLenLbl);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.CstLpDateTxt);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.CstJumsuTxt);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.CstJusoTxt);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.CstHpTxt);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.CstTeleTxt);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.CstBarcodeTxt);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.CstCompTxt);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.CstNoLbl);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.MdoExitBtn);
			this.Controls.Add(this.MdoEnterBtn);
			this.Controls.Add(this.CstNameTxt);
			this.Controls.Add(this.label4);
			this.MaximizeBox = false;
			this.Name = "CstInstFrm";
			// CenterParent only centres the dialog when it is shown with an owner, for example
			// through ShowDialog.
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "고객신규등록";
			// Load runs once, before the form is first shown. Its handler calls
			// Cde.gtCstCodeClear_Wrt before any Leave handler writes into Cde.CstWrite. Activated
			// can fire many times, and fiFirstRun limits its work to the first time.
			this.Load += new System.EventHandler(this.CstInstFrm_Load);
			this.Activated += new System.EventHandler(this.CstInstFrm_Activated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CstInstFrm_FormClosed);
			// Matches the SuspendLayout calls above. PerformLayout then applies the deferred
			// layout in one pass.
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		//===============================================
		public CstInstFrm()
		{
			// All setup happens in InitializeComponent. State in Cde.CstWrite is touched only
			// later, from Load and the event handlers.
			InitializeComponent();
		}
		//===============================================
		#region 폼로드,폼크로우즈...
		private void CstInstFrm_Load(object sender, System.EventArgs e)
		{
			//===========================================
			Cde.gtCstCodeClear_Wrt();
			//===========================================
		}
		//-----------------------------------------------		
		private void CstInstFrm_Activated(object sender, System.EventArgs e)
		{
			// Activated fires each time the form regains activation, not just once. With
			// fiFirstRun at its default of 0, the first activation sets it to 1 and focuses the
			// name box. Later activations, such as returning from another window, leave focus
			// where the user had it.
			switch(fiFirstRun)
			{
				case 0 :
					fiFirstRun = 1;
					CstNameTxt.Focus();
					break;

				default :
					break;
			}
		}
		//-----------------------------------------------		
		private void CstInstFrm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
		}
		#endregion
		//===============================================
		private void MdoEnterBtn_Click(object sender, System.EventArgs e)
		{
			// 고객명이 없으면 않됨 !!
			if ( Cde.CstWrite.GsCcdName == "" )
			{
				// These checks read Cde.CstWrite, not the text boxes. A value counts only after
				// its box's Leave handler has run. Clicking the button moves focus away from the
				// current box, which fires that Leave before Click. Each failed check moves focus
				// to the box at fault and returns without saving.
				CstNameTxt.Focus();
				return;
			}
			// 핸드폰 번호가 없으면 않됨 !!
			if ( Cde.CstWrite.GsCcdHp == "" )
			{
				CstHpTxt.Focus();
				return;
			}
			// 고객주소가 없으면 않됨 !!
			if ( Cde.CstWrite.GsCcdJuso1 == "" )
			{
				CstJusoTxt.Focus();
				return;
			}
			//-----------------------------------------
			Cde.CstWrite.GiCcdStatus = 0;
			// The checks run in order 0 to 3 and each one overwrites GiCcdStatus. Only one option
			// can be checked, so exactly one branch assigns. Example: with the third option
			// checked, the status becomes 2.
			if ( CstSet0Opt.Checked == true )
			{
				Cde.CstWrite.GiCcdStatus = 0;
			}

			if ( CstSet1Opt.Checked == true )
			{
				Cde.CstWrite.GiCcdStatus = 1;
			}

			if ( CstSet2Opt.Checked == true )
			{
				Cde.CstWrite.GiCcdStatus = 2;
			}

			if ( CstSet3Opt.Checked == true )
			{
				Cde.CstWrite.GiCcdStatus = 3;
			}
			//-----------------------------------------
			MdoEnterBtn.Enabled = false;
			//-----------------------------------------
			ftMdoEnterExecute();
			//-----------------------------------------
			MdoEnterBtn.Enabled = true;
		}
		//===============================================
		private void MdoExitBtn_Click(object sender, System.EventArgs e)
		{
			// Cancel closes the form without touching Cde.CstWrite. Whatever the Leave handlers
			// already stored stays in the shared record.
			ftFormClose();
		}
		//===============================================
		private void ftFormClose()
		{
			// All close paths go through this one method: cancel, Escape on a button, and a
			// successful insert.
			this.Close();
		}
		//===============================================
		private void ftMdoEnterExecute()
		{
			// Sw stays false unless the insert runs and reports success. It decides whether the
			// form closes afterwards.
			bool Sw = false;
			//===========================================
			if ( fiCdeExecuteBtn == 0 )
			{
				// The flag is set before DoEvents can pump any messages, so a confirm click that
				// is re-entered while the save runs finds it at 1 and skips the whole block.
				fiCdeExecuteBtn = 1;
				//-----------------------------------
				if ( Com.GiOnLineChk == 1 )
				{
					// The cursor change only covers the insert call, and only when Com.GiOnLineChk
					// is 1. If that value is anything else, no insert happens, Sw stays false and
					// the form stays open.
					this.Cursor = Cursors.WaitCursor;
					// DoEvents processes pending window messages, so the wait cursor is painted
					// before the blocking insert begins.
					Application.DoEvents();
					// GcCcdNo is set to 1 just before the insert. This is the only place in the
					// form that writes it.
					Cde.CstWrite.GcCcdNo = (decimal)1;
					// Cin.gtCstCodeInsert works on the Cde.CstWrite record filled by the Leave
					// handlers and the status mapping. Its boolean result is the only success
					// signal this form checks.
					Sw = Cin.gtCstCodeInsert();
					// The cursor is restored and DoEvents runs again, so the normal cursor shows
					// before any close or further input.
					this.Cursor = Cursors.Default;
					Application.DoEvents();
				}
				//-----------------------------------
				fiCdeExecuteBtn = 0;

				// The flag has already been reset to 0 by this point. On failure the form stays
				// open and the user can edit the fields and confirm again.
				if ( Sw == true )
				{
					// The form closes only after a successful insert. A failed insert leaves the
					// entered values in place for retry.
					ftFormClose();
				}
			}
		}

		private void MdoEnterBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// On the confirm button, Escape closes the form, just as it does on cancel. Escape
			// inside a text box only moves focus to the confirm button, so two presses close the
			// form from a field.
			if ( e.KeyCode == Keys.Escape )
			{
				ftFormClose();
			}
		}

		private void MdoExitBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Same Escape behaviour as the confirm button, so either button closes the form on
			// Escape.
			if ( e.KeyCode == Keys.Escape )
			{
				ftFormClose();
			}
		}
		//===============================================
		#region CstNameTxt_...
		private void CstNameTxt_Enter(object sender, System.EventArgs e)
		{
			// The yellow background marks the focused field. Every Leave handler resets it to
			// white.
			CstNameTxt.BackColor = Color.Yellow;
		}

		private void CstNameTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The Enter-key chain runs name, company, barcode, phone, mobile, address, confirm
			// button. Down follows the same chain and Up goes back one step.
			if ( e.KeyCode == Keys.Enter )
			{
				CstCompTxt.Focus();
			}

			if ( e.KeyCode == Keys.Escape )
			{
				MdoEnterBtn.Focus();
			}

			// The name box is first in the chain, so Up keeps focus on it.
			if ( e.KeyCode == Keys.Up )
			{
				CstNameTxt.Focus();
			}

			if ( e.KeyCode == Keys.Down )
			{
				CstCompTxt.Focus();
			}
		}

		private void CstNameTxt_Leave(object sender, System.EventArgs e)
		{
			CstNameTxt.BackColor = System.Drawing.Color.White;
			// Str.gsGetTrimH gets the raw text and a limit of 30, and its result becomes
			// GsCcdName. Writing the result back into the box means the user sees exactly the
			// value that will be checked and saved.
			Cde.CstWrite.GsCcdName = Str.gsGetTrimH(CstNameTxt.Text,30);
			CstNameTxt.Text = Cde.CstWrite.GsCcdName;
		}
		#endregion
		//===============================================
		#region CstCompTxt_...
		private void CstCompTxt_Enter(object sender, System.EventArgs e)
		{
			CstCompTxt.BackColor = Color.Yellow;
		}

		private void CstCompTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( e.KeyCode == Keys.Enter )
			{
				// Moves to the barcode box, the next step in the chain after company.
				CstBarcodeTxt.Focus();
			}

			if ( e.KeyCode == Keys.Escape )
			{
				MdoEnterBtn.Focus();
			}

			if ( e.KeyCode == Keys.Up )
			{
				CstNameTxt.Focus();
			}

			if ( e.KeyCode == Keys.Down )
			{
				CstBarcodeTxt.Focus();
			}
		}

		private void CstCompTxt_Leave(object sender, System.EventArgs e)
		{
			CstCompTxt.BackColor = System.Drawing.Color.White;
			// Uses the same 30 limit as the name, then echoes the stored value back into the box.
			Cde.CstWrite.GsCcdComp = Str.gsGetTrimH(CstCompTxt.Text,30);
			CstCompTxt.Text = Cde.CstWrite.GsCcdComp;
		}
		#endregion
		//===============================================
		#region CstBarcodeTxt_...
		private void CstBarcodeTxt_Enter(object sender, System.EventArgs e)
		{
			CstBarcodeTxt.BackColor = Color.Yellow;
		}

		private void CstBarcodeTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( e.KeyCode == Keys.Enter )
			{
				// From the barcode box, Enter and Down both continue to the phone box.
				CstTeleTxt.Focus();
			}

			if ( e.KeyCode == Keys.Escape )
			{
				MdoEnterBtn.Focus();
			}

			if ( e.KeyCode == Keys.Up )
			{
				CstCompTxt.Focus();
			}

			if ( e.KeyCode == Keys.Down )
			{
				CstTeleTxt.Focus();
			}
		}
		//-----------------------------------------------		
		private void CstBarcodeTxt_TextChanged(object sender, System.EventArgs e)
		{
			// Shows the Str.giLenH length formatted by Str.gsIStr with argument 1. Example: 12
			// characters typed shows the count for 12 before Leave clears the box.
			BarLenLbl.Text = Str.gsIStr(Str.giLenH(CstBarcodeTxt.Text),1);
		}

		private void CstBarcodeTxt_Leave(object sender, System.EventArgs e)
		{
			// The whole barcode rule runs here on Leave, in order: trim to 13, check the length,
			// then look for duplicates.
			CstBarcodeTxt.BackColor = System.Drawing.Color.White;
			// The text is first limited through Str.gsGetTrimH to 13, the longest length the
			// switch below accepts.
			Cde.CstWrite.GsCcdBarcode = Str.gsGetTrimH(CstBarcodeTxt.Text,13);
			// 8 or 13 자리가 아니면 Clear !!
			switch(Str.giLenH(Cde.CstWrite.GsCcdBarcode))
			{
				// Only lengths 8 and 13 pass through unchanged. Any other length, including 0,
				// falls to the default case and clears the value.
				case  8 :
					break;

				case 13 :
					break;

				// Example: an 11-character code reaches this branch and becomes empty, so the
				// duplicate lookup below is skipped.
				default :
					Cde.CstWrite.GsCcdBarcode = "";
					break;
			}

			// An empty barcode is never looked up, so leaving the box blank keeps it blank and
			// costs no lookup call.
			if ( Cde.CstWrite.GsCcdBarcode != "" )
			{
				// Cde.gtCstBarcodeSeek is called with the candidate code, and the result is read
				// back from the shared count Cde.GiBarSeekCnt rather than from a return value.
				Cde.gtCstBarcodeSeek(Cde.CstWrite.GsCcdBarcode);
				// A count of one or more clears the barcode. Example: a 13-character code the
				// lookup already counts once is dropped, while an unmatched 8-character code is
				// kept.
				if ( Cde.GiBarSeekCnt >= 1 )
				{
					Cde.CstWrite.GsCcdBarcode = "";
				}
			}
			
			// The box is rewritten with the surviving value. A rejected barcode disappears from
			// the screen as soon as focus leaves the box.
			CstBarcodeTxt.Text = Cde.CstWrite.GsCcdBarcode;
		}
		#endregion
		//===============================================
		#region CstTeleTxt_...
		private void CstTeleTxt_Enter(object sender, System.EventArgs e)
		{
			CstTeleTxt.BackColor = Color.Yellow;
		}

		private void CstTeleTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( e.KeyCode == Keys.Enter )
			{
				// Phone is followed by mobile in the chain. Up returns to the barcode box.
				CstHpTxt.Focus();
			}

			if ( e.KeyCode == Keys.Escape )
			{
				MdoEnterBtn.Focus();
			}

			if ( e.KeyCode == Keys.Up )
			{
				CstBarcodeTxt.Focus();
			}

			if ( e.KeyCode == Keys.Down )
			{
				CstHpTxt.Focus();
			}
		}

		private void CstTeleTxt_Leave(object sender, System.EventArgs e)
		{
			CstTeleTxt.BackColor = System.Drawing.Color.White;
			// The limit is 20 here, and the value is optional: the confirm button does not check
			// GsCcdTele.
			Cde.CstWrite.GsCcdTele = Str.gsGetTrimH(CstTeleTxt.Text,20);
			CstTeleTxt.Text = Cde.CstWrite.GsCcdTele;
		}
		#endregion
		//===============================================
		#region CstHpTxt_...
		private void CstHpTxt_Enter(object sender, System.EventArgs e)
		{
			CstHpTxt.BackColor = Color.Yellow;
		}

		private void CstHpTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( e.KeyCode == Keys.Enter )
			{
				// Enter and Down move on to the address box, the last input field in the chain.
				CstJusoTxt.Focus();
			}

			if ( e.KeyCode == Keys.Escape )
			{
				MdoEnterBtn.Focus();
			}

			if ( e.KeyCode == Keys.Up )
			{
				CstTeleTxt.Focus();
			}

			if ( e.KeyCode == Keys.Down )
			{
				CstJusoTxt.Focus();
			}
		}

		private void CstHpTxt_Leave(object sender, System.EventArgs e)
		{
			CstHpTxt.BackColor = System.Drawing.Color.White;
			// Uses a limit of 20. An empty result here makes the confirm button return focus to
			// this box.
			Cde.CstWrite.GsCcdHp = Str.gsGetTrimH(CstHpTxt.Text,20);
			CstHpTxt.Text = Cde.CstWrite.GsCcdHp;
		}
		#endregion
		//===============================================
		#region CstJusoTxt_...
		private void CstJusoTxt_Enter(object sender, System.EventArgs e)
		{
			CstJusoTxt.BackColor = Color.Yellow;
		}

		private void CstJusoTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( e.KeyCode == Keys.Enter )
			{
				// The address box ends the chain, so Enter, Escape and Down all move to the
				// confirm button. The user still has to press it to save.
				MdoEnterBtn.Focus();
			}

			if ( e.KeyCode == Keys.Escape )
			{
				MdoEnterBtn.Focus();
			}

			if ( e.KeyCode == Keys.Up )
			{
				CstHpTxt.Focus();
			}

			if ( e.KeyCode == Keys.Down )
			{
				MdoEnterBtn.Focus();
			}
		}

		private void CstJusoTxt_Leave(object sender, System.EventArgs e)
		{
			CstJusoTxt.BackColor = System.Drawing.Color.White;
			// The longest limit in the form, 50. The value lands in GsCcdJuso1, the third required
			// field.
			Cde.CstWrite.GsCcdJuso1 = Str.gsGetTrimH(CstJusoTxt.Text,50);
			CstJusoTxt.Text = Cde.CstWrite.GsCcdJuso1;
		}
		#endregion
		//===============================================
		#region CstJumsuTxt_...
		private void CstJumsuTxt_Enter(object sender, System.EventArgs e)
		{
			// Kept for symmetry with the other boxes. It only matters if the disabled box is
			// enabled elsewhere.
			CstJumsuTxt.BackColor = Color.Yellow;
		}

		private void CstJumsuTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( e.KeyCode == Keys.Enter )
			{
				// Continues the chain to CstLpDateTxt, not to the confirm button. It takes effect
				// only if this box can receive focus.
				CstLpDateTxt.Focus();
			}

			if ( e.KeyCode == Keys.Escape )
			{
				MdoEnterBtn.Focus();
			}

			if ( e.KeyCode == Keys.Up )
			{
				CstJusoTxt.Focus();
			}

			if ( e.KeyCode == Keys.Down )
			{
				CstLpDateTxt.Focus();
			}
		}

		private void CstJumsuTxt_Leave(object sender, System.EventArgs e)
		{
			// Unlike the input boxes, Leave here only resets the colour. The box's text is never
			// copied into Cde.CstWrite.
			CstJumsuTxt.BackColor = System.Drawing.Color.White;
		}
		#endregion
		//===============================================
		#region CstLpDateTxt_...
		private void CstLpDateTxt_Enter(object sender, System.EventArgs e)
		{
			CstLpDateTxt.BackColor = Color.Yellow;
		}

		private void CstLpDateTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( e.KeyCode == Keys.Enter )
			{
				// Enter and Down from this box go to the confirm button, and Up goes back to
				// CstJumsuTxt.
				MdoEnterBtn.Focus();
			}

			if ( e.KeyCode == Keys.Escape )
			{
				MdoEnterBtn.Focus();
			}

			if ( e.KeyCode == Keys.Up )
			{
				CstJumsuTxt.Focus();
			}

			if ( e.KeyCode == Keys.Down )
			{
				MdoEnterBtn.Focus();
			}
		}

		private void CstLpDateTxt_Leave(object sender, System.EventArgs e)
		{
			// Only the background is reset. No value from this box is stored or checked before
			// saving.
			CstLpDateTxt.BackColor = System.Drawing.Color.White;
		}
		#endregion
		//===============================================
	}
	#endregion
}
