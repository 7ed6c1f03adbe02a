/*
 * Runs a dialog for keying in a cash-receipt approval by hand. On load it reads the amount and the
 * approve-or-cancel mode from the shared Van globals and resets Van.GiVanMoneyEdtFlg to 0. The
 * user enters three digit-only fields, which are trimmed and length-capped when focus leaves them,
 * and can set the checkbox with F2 or F7. Confirming copies the entries back into the Van globals
 * and sets the flag to 1 before closing, so the flag stays 0 after any cancel or close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
	public class VanMoneyEdtFrm : Form
	{
		private IContainer components;

		private Button MdoExitBtn;
		private Button MdoEnterBtn;
		private TextBox MnyGumTxt;
		private TextBox MnyCmitDateTxt;
		private TextBox MnyCmitNoTxt;
		private TextBox MnyNoTxt;
		private Label MnyGumLbl;
		private Label label8;
		private Label label6;
		private Label label4;
		private Label label1;
		private CheckBox MnySaupChk;
		private Label CdeSeekLbl;

		/// <summary>
		/// Stays 0 until the first Activated event. Activated fires each time the form regains
		/// activation, and without this field focus would jump back to the first box every time.
		/// </summary>
		private int fiFirstRun;
		/// <summary>
		/// Guards the confirm handler so it does not run again while a confirm is already in
		/// progress.
		/// </summary>
		private int fiCashExecute;
		/// <summary>
		/// Staging copies of the inputs, taken before validation and written to Van only when every
		/// required field is filled.
		/// </summary>
		private string fsVanMoneyNo;
		private int fiVanMoneySaupChk;
		private string fsVanMoneyCmitNo;
		private string fsVanMoneyCmitDate;
		private string fsVanMoneyDanID;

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
			this.MdoExitBtn = new Button();
			this.MdoEnterBtn = new Button();
			this.MnyGumTxt = new TextBox();
			this.MnyCmitDateTxt = new TextBox();
			this.MnyCmitNoTxt = new TextBox();
			this.MnyNoTxt = new TextBox();
			this.MnyGumLbl = new Label();
			this.label8 = new Label();
			this.label6 = new Label();
			this.label4 = new Label();
			this.label1 = new Label();
			this.MnySaupChk = new CheckBox();
			this.CdeSeekLbl = new Label();
			this.SuspendLayout();

			// MdoExitBtn
			this.MdoExitBtn.BackColor = Color.Silver;
			this.MdoExitBtn.Font = new Font("굴림", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
			this.MdoExitBtn.Location = new Point(143, 223);
			this.MdoExitBtn.Name = "MdoExitBtn";
			this.MdoExitBtn.Size = new Size(61, 30);
			this.MdoExitBtn.TabIndex = 5;
			this.MdoExitBtn.Text = "취소";
			this.MdoExitBtn.UseVisualStyleBackColor = false;
			this.MdoExitBtn.Click += this.MdoExitBtn_Click;
			this.MdoExitBtn.KeyDown += this.MdoExitBtn_KeyDown;

			// MdoEnterBtn
			this.MdoEnterBtn.BackColor = Color.FromArgb(255, 224, 192);
			this.MdoEnterBtn.Font = new Font("굴림", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
			this.MdoEnterBtn.Location = new Point(80, 223);
			this.MdoEnterBtn.Name = "MdoEnterBtn";
			this.MdoEnterBtn.Size = new Size(61, 30);
			this.MdoEnterBtn.TabIndex = 4;
			this.MdoEnterBtn.Text = "확인";
			this.MdoEnterBtn.UseVisualStyleBackColor = false;
			this.MdoEnterBtn.Click += this.MdoEnterBtn_Click;
			this.MdoEnterBtn.KeyDown += this.MdoEnterBtn_KeyDown;

			// MnyGumTxt
			this.MnyGumTxt.Enabled = false;
			this.MnyGumTxt.Font = new Font("굴림", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
			this.MnyGumTxt.Location = new Point(91, 37);
			this.MnyGumTxt.Name = "MnyGumTxt";
			this.MnyGumTxt.Size = new Size(135, 25);
			this.MnyGumTxt.TabIndex = 1;
			this.MnyGumTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			// MnyCmitDateTxt
			this.MnyCmitDateTxt.Font = new Font("굴림", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
			this.MnyCmitDateTxt.Location = new Point(91, 91);
			this.MnyCmitDateTxt.Name = "MnyCmitDateTxt";
			this.MnyCmitDateTxt.Size = new Size(82, 25);
			this.MnyCmitDateTxt.TabIndex = 3;
			this.MnyCmitDateTxt.KeyDown += this.MnyCmitDateTxt_KeyDown;
			this.MnyCmitDateTxt.Leave += this.MnyCmitDateTxt_Leave;
			this.MnyCmitDateTxt.KeyPress += this.MnyCmitDateTxt_KeyPress;
			this.MnyCmitDateTxt.Enter += this.MnyCmitDateTxt_Enter;

			// MnyCmitNoTxt
			this.MnyCmitNoTxt.Font = new Font("굴림", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
			this.MnyCmitNoTxt.Location = new Point(91, 64);
			this.MnyCmitNoTxt.Name = "MnyCmitNoTxt";
			this.MnyCmitNoTxt.Size = new Size(100, 25);
			this.MnyCmitNoTxt.TabIndex = 2;
			this.MnyCmitNoTxt.KeyDown += this.MnyCmitNoTxt_KeyDown;
			this.MnyCmitNoTxt.Leave += this.MnyCmitNoTxt_Leave;
			this.MnyCmitNoTxt.KeyPress += this.MnyCmitNoTxt_KeyPress;
			this.MnyCmitNoTxt.Enter += this.MnyCmitNoTxt_Enter;

			// MnyNoTxt
			this.MnyNoTxt.Font = new Font("굴림", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
			this.MnyNoTxt.Location = new Point(91, 10);
			this.MnyNoTxt.Name = "MnyNoTxt";
			this.MnyNoTxt.Size = new Size(184, 25);
			this.MnyNoTxt.TabIndex = 0;
			this.MnyNoTxt.KeyDown += this.MnyNoTxt_KeyDown;
			this.MnyNoTxt.Leave += this.MnyNoTxt_Leave;
			this.MnyNoTxt.KeyPress += this.MnyNoTxt_KeyPress;
			this.MnyNoTxt.Enter += this.MnyNoTxt_Enter;

			// MnyGumLbl
			this.MnyGumLbl.BackColor = Color.FromArgb(192, 255, 192);
			this.MnyGumLbl.BorderStyle = BorderStyle.Fixed3D;
			this.MnyGumLbl.Font = new Font("굴림", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
			this.MnyGumLbl.Location = new Point(10, 37);
			this.MnyGumLbl.Name = "MnyGumLbl";
			this.MnyGumLbl.Size = new Size(77, 25);
			this.MnyGumLbl.TabIndex = 201;
			this.MnyGumLbl.Text = "승인금액";
			this.MnyGumLbl.TextAlign = ContentAlignment.MiddleCenter;

			// label8
			this.label8.BackColor = Color.FromArgb(192, 192, 255);
			this.label8.BorderStyle = BorderStyle.Fixed3D;
			this.label8.Font = new Font("굴림", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
			this.label8.Location = new Point(10, 91);
			this.label8.Name = "label8";
			this.label8.Size = new Size(77, 25);
			this.label8.TabIndex = 200;
			this.label8.Text = "승인일자";
			this.label8.TextAlign = ContentAlignment.MiddleLeft;

			// label6
			this.label6.BackColor = Color.FromArgb(192, 192, 255);
			this.label6.BorderStyle = BorderStyle.Fixed3D;
			this.label6.Font = new Font("굴림", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
			this.label6.Location = new Point(10, 64);
			this.label6.Name = "label6";
			this.label6.Size = new Size(77, 25);
			this.label6.TabIndex = 199;
			this.label6.Text = "승인번호";
			this.label6.TextAlign = ContentAlignment.MiddleCenter;

			// label4
			this.label4.BackColor = Color.FromArgb(192, 255, 192);
			this.label4.BorderStyle = BorderStyle.Fixed3D;
			this.label4.Font = new Font("굴림", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
			this.label4.Location = new Point(10, 10);
			this.label4.Name = "label4";
			this.label4.Size = new Size(77, 25);
			this.label4.TabIndex = 198;
			this.label4.Text = "입력번호";
			this.label4.TextAlign = ContentAlignment.MiddleCenter;

			// label1
			this.label1.BackColor = Color.FromArgb(224, 224, 224);
			this.label1.Font = new Font("굴림", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
			this.label1.ForeColor = Color.FromArgb(0, 0, 192);
			this.label1.Location = new Point(10, 146);
			this.label1.Name = "label1";
			this.label1.Size = new Size(264, 12);
			this.label1.TabIndex = 205;
			this.label1.Text = "F2 : 사업자 선택, F7 : 취소";

			// MnySaupChk
			this.MnySaupChk.BackColor = Color.FromArgb(224, 224, 224);
			this.MnySaupChk.Font = new Font("굴림", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
			this.MnySaupChk.ForeColor = SystemColors.ControlText;
			this.MnySaupChk.Location = new Point(91, 121);
			this.MnySaupChk.Name = "MnySaupChk";
			this.MnySaupChk.Size = new Size(81, 19);
			this.MnySaupChk.TabIndex = 6;
			this.MnySaupChk.Text = "사업자";
			this.MnySaupChk.UseVisualStyleBackColor = false;
			this.MnySaupChk.CheckStateChanged += this.MnySaupChk_CheckStateChanged;

			// CdeSeekLbl
			this.CdeSeekLbl.BackColor = Color.FromArgb(192, 255, 255);
			this.CdeSeekLbl.BorderStyle = BorderStyle.Fixed3D;
			this.CdeSeekLbl.Font = new Font("굴림", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
			this.CdeSeekLbl.Location = new Point(10, 118);
			this.CdeSeekLbl.Name = "CdeSeekLbl";
			this.CdeSeekLbl.Size = new Size(77, 25);
			this.CdeSeekLbl.TabIndex = 204;
			this.CdeSeekLbl.Text = "구분F2";
			this.CdeSeekLbl.TextAlign = ContentAlignment.MiddleCenter;

			// Form
			this.AutoScaleDimensions = new SizeF(7f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(284, 262);

			this.Controls.Add(this.label1);
			this.Controls.Add(this.MnySaupChk);
			this.Controls.Add(this.CdeSeekLbl);
			this.Controls.Add(this.MnyGumTxt);
			this.Controls.Add(this.MnyCmitDateTxt);
			this.Controls.Add(this.MnyCmitNoTxt);
			this.Controls.Add(this.MnyNoTxt);
			this.Controls.Add(this.MnyGumLbl);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.MdoExitBtn);
			this.Controls.Add(this.MdoEnterBtn);

			this.MaximizeBox = false;
			this.Name = "VanMoneyEdtFrm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "수기-현금영수승인";

			this.Load += this.VanMoneyEdtFrm_Load;
			this.Activated += this.VanMoneyEdtFrm_Activated;
			this.FormClosed += this.VanMoneyEdtFrm_FormClosed;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public VanMoneyEdtFrm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Van.GiVanMoneyExecute picks the mode: 0 means approve, and any other value means cancel.
		/// In cancel mode the checkbox shows the earlier Van.GiVanMoneySaupChk and is disabled, so
		/// F2 and F7 cannot change it.
		/// </summary>
		private void VanMoneyEdtFrm_Load(object sender, EventArgs e)
		{
			// Setup initial values and UI from Van.* globals
			Van.GiVanMoneyEdtFlg = 0;
			// The amount box is disabled at design time, so this value is display-only.
			this.MnyGumTxt.Text = Vlu.gsCurToStr140(Van.GcVanMoneyHab);

			if (Van.GiVanMoneyExecute == 0)
			{
				this.Text = this.Text + " (승인)";
				this.MnyGumLbl.Text = "승인금액";
				this.MnyGumLbl.ForeColor = Color.Black;
			}
			else
			{
				this.Text = this.Text + " (취소)";
				this.MnyGumLbl.Text = "취소금액";
				this.MnyGumLbl.ForeColor = Color.Red;
				if (Van.GiVanMoneySaupChk == 1)
				{
					this.MnySaupChk.Checked = true;
				}
				this.MnySaupChk.Enabled = false;
			}
		}

		private void VanMoneyEdtFrm_Activated(object sender, EventArgs e)
		{
			if (this.fiFirstRun == 0)
			{
				this.fiFirstRun = 1;
				this.MnyNoTxt.Focus();
			}
		}

		private void VanMoneyEdtFrm_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		/// <summary>
		/// Fields are checked in order: number, approval number, date. The first empty one gets
		/// focus and nothing is written. For example, if the number is filled but the approval
		/// number is empty, focus moves to the approval number box and the Van flag stays 0.
		/// </summary>
		private void MdoEnterBtn_Click(object sender, EventArgs e)
		{
			if (this.fiCashExecute != 0)
				return;

			this.fiCashExecute = 1;
			this.fsVanMoneyNo = this.MnyNoTxt.Text;
			this.fiVanMoneySaupChk = (this.MnySaupChk.Checked ? 1 : 0);
			this.fsVanMoneyCmitNo = this.MnyCmitNoTxt.Text;
			this.fsVanMoneyCmitDate = this.MnyCmitDateTxt.Text;
			this.fsVanMoneyDanID = "KeyIn";

			if (this.fsVanMoneyNo == "")
			{
				this.MnyNoTxt.Focus();
			}
			else if (this.fsVanMoneyCmitNo == "")
			{
				this.MnyCmitNoTxt.Focus();
			}
			else if (this.fsVanMoneyCmitDate == "")
			{
				this.MnyCmitDateTxt.Focus();
			}
			else
			{
				Van.GsVanMoneyNo = this.fsVanMoneyNo;
				Van.GiVanMoneySaupChk = this.fiVanMoneySaupChk;
				Van.GsVanMoneyCmitNo = this.fsVanMoneyCmitNo;
				Van.GsVanMoneyCmitDate = this.fsVanMoneyCmitDate;
				Van.GsVanMoneyDanID = this.fsVanMoneyDanID;
				Van.GsVanMoneyMsg1 = "KeyIn";
				Van.GsVanMoneyMsg2 = "KeyIn";
				Van.GsVanMoneyMsg3 = "";
				// The flag is set just before closing, which is how success can be told apart from
				// a plain close.
				Van.GiVanMoneyEdtFlg = 1;
				this.ftFormClose();
			}

			// Reached on both the validation-fail path and the success path, which releases the
			// guard in each case.
			this.fiCashExecute = 0;
		}

		private void MdoExitBtn_Click(object sender, EventArgs e)
		{
			this.ftFormClose();
		}

		/// <summary>
		/// The confirm button handles Escape, F2 and F7. The cancel button's handler below reacts
		/// only to Escape.
		/// </summary>
		private void MdoEnterBtn_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				this.ftFormClose();

			if (e.KeyCode == Keys.F2)
				this.ftKeyPressF2();

			if (e.KeyCode == Keys.F7)
				this.ftKeyPressF7();
		}

		private void MdoExitBtn_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				this.ftFormClose();
		}

		private void ftFormClose()
		{
			this.Close();
		}

		private void MnyNoTxt_Enter(object sender, EventArgs e)
		{
			this.MnyNoTxt.BackColor = Color.Yellow;
		}

		/// <summary>
		/// Only the digits 0 to 9 and backspace (char 8) pass through. Every other character is
		/// dropped by marking the event handled.
		/// </summary>
		private void MnyNoTxt_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar < '0' || e.KeyChar > '9')
			{
				if (e.KeyChar != (char)8)
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Return and Down move forward, and Up moves back, through a loop of the three boxes. Up
		/// from here wraps to the date box.
		/// </summary>
		private void MnyNoTxt_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				this.ftFormClose();

			if (e.KeyCode == Keys.F2)
				this.ftKeyPressF2();

			if (e.KeyCode == Keys.F7)
				this.ftKeyPressF7();

			if (e.KeyCode == Keys.Return)
			{
				this.MnyCmitNoTxt.Focus();
			}
			if (e.KeyCode == Keys.Down)
			{
				this.MnyCmitNoTxt.Focus();
			}
			if (e.KeyCode == Keys.Up)
			{
				this.MnyCmitDateTxt.Focus();
			}
		}

		private void MnyNoTxt_Leave(object sender, EventArgs e)
		{
			this.MnyNoTxt.BackColor = Color.White;
			// The text is trimmed and then capped at 16 through Str.gsLeftH. The approval number
			// is capped at 10 and the date at 8.
			this.MnyNoTxt.Text = Str.gsLeftH(Str.gsGetTrim(this.MnyNoTxt.Text), 16);
		}

		private void MnyCmitNoTxt_Enter(object sender, EventArgs e)
		{
			this.MnyCmitNoTxt.BackColor = Color.Yellow;
		}

		private void MnyCmitNoTxt_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar < '0' || e.KeyChar > '9')
			{
				if (e.KeyChar != (char)8)
				{
					e.Handled = true;
				}
			}
		}

		private void MnyCmitNoTxt_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				this.ftFormClose();

			if (e.KeyCode == Keys.F2)
				this.ftKeyPressF2();

			if (e.KeyCode == Keys.F7)
				this.ftKeyPressF7();

			if (e.KeyCode == Keys.Return)
			{
				this.MnyCmitDateTxt.Focus();
			}
			if (e.KeyCode == Keys.Down)
			{
				this.MnyCmitDateTxt.Focus();
			}
			if (e.KeyCode == Keys.Up)
			{
				this.MnyNoTxt.Focus();
			}
		}

		private void MnyCmitNoTxt_Leave(object sender, EventArgs e)
		{
			this.MnyCmitNoTxt.BackColor = Color.White;
			this.MnyCmitNoTxt.Text = Str.gsLeftH(Str.gsGetTrim(this.MnyCmitNoTxt.Text), 10);
		}

		private void MnyCmitDateTxt_Enter(object sender, EventArgs e)
		{
			this.MnyCmitDateTxt.BackColor = Color.Yellow;
		}

		private void MnyCmitDateTxt_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar < '0' || e.KeyChar > '9')
			{
				if (e.KeyChar != (char)8)
				{
					e.Handled = true;
				}
			}
		}

		private void MnyCmitDateTxt_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				this.ftFormClose();

			if (e.KeyCode == Keys.F2)
				this.ftKeyPressF2();

			if (e.KeyCode == Keys.F7)
				this.ftKeyPressF7();

			// Return on the last box moves to confirm, while Down wraps back to the first box.
			if (e.KeyCode == Keys.Return)
			{
				this.MdoEnterBtn.Focus();
			}
			if (e.KeyCode == Keys.Down)
			{
				this.MnyNoTxt.Focus();
			}
			if (e.KeyCode == Keys.Up)
			{
				this.MnyCmitNoTxt.Focus();
			}
		}

		private void MnyCmitDateTxt_Leave(object sender, EventArgs e)
		{
			this.MnyCmitDateTxt.BackColor = Color.White;
			this.MnyCmitDateTxt.Text = Str.gsLeftH(Str.gsGetTrim(this.MnyCmitDateTxt.Text), 8);
		}

		/// <summary>
		/// F2 checks the box and F7 clears it. Both do so only while it is enabled, which means
		/// approve mode.
		/// </summary>
		private void ftKeyPressF2()
		{
			if (this.MnySaupChk.Enabled)
			{
				this.MnySaupChk.Checked = true;
			}
		}

		private void ftKeyPressF7()
		{
			if (this.MnySaupChk.Enabled)
			{
				this.MnySaupChk.Checked = false;
			}
		}

		/// <summary>
		/// The box's text turns red when checked and black when cleared.
		/// </summary>
		private void MnySaupChk_CheckStateChanged(object sender, EventArgs e)
		{
			if (this.MnySaupChk.Checked)
			{
				this.MnySaupChk.ForeColor = Color.Red;
			}
			else
			{
				this.MnySaupChk.ForeColor = Color.Black;
			}
		}
	}
}
