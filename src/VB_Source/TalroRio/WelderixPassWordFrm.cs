/*
 * Prompts for a password and passes the typed text through Str.gsGetString into the shared field
 * Com.GsPassWord, then closes. Load clears that field first, so closing by the cancel button or by
 * Escape leaves it empty. In the text box, Return moves focus to the confirm button, and Escape
 * closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace MS
{

	public class PassWordFrm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label WelderixTitleLbl;
		private System.Windows.Forms.TextBox WelderixPassTxt;
		private System.Windows.Forms.Button WelderixEnterBtn;
		private System.Windows.Forms.Button WelderixExitBtn;
		public PassWordFrm() : base()
		{
			InitializeComponent();
		}

		private void PassWordFrm_Load(Object eventSender, EventArgs eventArgs)
		{
			// Because the field is cleared on each load, a cancelled prompt never leaves the value
			// from an earlier entry.
			Com.GsPassWord = "";
		}

		private void PassWordFrm_Activated(Object eventSender, EventArgs eventArgs)
		{
		}

		private void PassWordFrm_FormClosed(Object eventSender, FormClosedEventArgs eventArgs)
		{
		}

		private void WelderixEnterBtn_Click(Object eventSender, EventArgs eventArgs)
		{
			// The confirm click is the only place that stores the typed text.
			Com.GsPassWord = Str.gsGetString(WelderixPassTxt.Text);
			ftFormClose();
		}

		private void WelderixExitBtn_Click(Object eventSender, EventArgs eventArgs)
		{
			ftFormClose();
		}

		private void WelderixEnterBtn_KeyDown(Object eventSender, KeyEventArgs eventArgs)
		{
			short KeyCode = (short) (eventArgs.KeyCode);
			if (KeyCode == (short) System.Windows.Forms.Keys.Escape)
			{
				ftFormClose();
			}
		}

		private void WelderixExitBtn_KeyDown(Object eventSender, KeyEventArgs eventArgs)
		{
			short KeyCode = (short) (eventArgs.KeyCode);
			if (KeyCode == (short) System.Windows.Forms.Keys.Escape)
			{
				ftFormClose();
			}
		}

		void ftFormClose()
		{
			Close();
		}

		private void WelderixPassTxt_Enter(Object eventSender, EventArgs eventArgs)
		{
			// The box turns yellow while it has focus and goes back to white in the Leave handler.
			WelderixPassTxt.BackColor = System.Drawing.Color.Yellow;
		}

		private void WelderixPassTxt_KeyPress(Object eventSender, KeyPressEventArgs eventArgs)
		{
			char KeyAscii = eventArgs.KeyChar;
			// KeyDown has already acted on Return (13) and Escape (27), so marking them handled
			// here stops them from also being processed as typed characters.
			if (KeyAscii == 13 || KeyAscii == 27)
			{
				eventArgs.Handled = true;
			}
		}

		private void WelderixPassTxt_KeyDown(Object eventSender, KeyEventArgs eventArgs)
		{
			short KeyCode = (short) (eventArgs.KeyCode);

			// Return does not submit the text; it moves focus to the confirm button, which still
			// has to be clicked.
			if (KeyCode == (short) System.Windows.Forms.Keys.Return)
			{
				WelderixEnterBtn.Focus();
			}
			if (KeyCode == (short) System.Windows.Forms.Keys.Escape)
			{
				ftFormClose();
			}
		}

		private void WelderixPassTxt_Leave(Object eventSender, EventArgs eventArgs)
		{
			WelderixPassTxt.BackColor = System.Drawing.Color.White;
		}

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
			this.WelderixTitleLbl = new System.Windows.Forms.Label();
			this.WelderixPassTxt = new System.Windows.Forms.TextBox();
			this.WelderixEnterBtn = new System.Windows.Forms.Button();
			this.WelderixExitBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//WelderixTitleLbl
			//
			this.WelderixTitleLbl.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.WelderixTitleLbl.Font = new System.Drawing.Font("굴림", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
			this.WelderixTitleLbl.Location = new System.Drawing.Point(10, 9);
			this.WelderixTitleLbl.Name = "WelderixTitleLbl";
			this.WelderixTitleLbl.Size = new System.Drawing.Size(264, 33);
			this.WelderixTitleLbl.TabIndex = 3;
			this.WelderixTitleLbl.Text = "비밀번호 입력작업 ?";
			this.WelderixTitleLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//WelderixPassTxt
			//
			this.WelderixPassTxt.Font = new System.Drawing.Font("굴림", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
			this.WelderixPassTxt.Location = new System.Drawing.Point(9, 49);
			this.WelderixPassTxt.Name = "WelderixPassTxt";
			this.WelderixPassTxt.PasswordChar = '*';
			this.WelderixPassTxt.Size = new System.Drawing.Size(172, 25);
			this.WelderixPassTxt.TabIndex = 4;
			this.WelderixPassTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixPassTxt_KeyDown);
			this.WelderixPassTxt.Leave += new System.EventHandler(this.WelderixPassTxt_Leave);
			this.WelderixPassTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WelderixPassTxt_KeyPress);
			this.WelderixPassTxt.Enter += new System.EventHandler(this.WelderixPassTxt_Enter);
			//
			//WelderixEnterBtn
			//
			this.WelderixEnterBtn.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
			this.WelderixEnterBtn.Font = new System.Drawing.Font("굴림", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
			this.WelderixEnterBtn.Location = new System.Drawing.Point(185, 47);
			this.WelderixEnterBtn.Name = "WelderixEnterBtn";
			this.WelderixEnterBtn.Size = new System.Drawing.Size(45, 30);
			this.WelderixEnterBtn.TabIndex = 5;
			this.WelderixEnterBtn.Text = "확인";
			this.WelderixEnterBtn.UseVisualStyleBackColor = false;
			this.WelderixEnterBtn.Click += new System.EventHandler(this.WelderixEnterBtn_Click);
			this.WelderixEnterBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixEnterBtn_KeyDown);
			//
			//WelderixExitBtn
			//
			this.WelderixExitBtn.BackColor = System.Drawing.Color.Silver;
			this.WelderixExitBtn.Font = new System.Drawing.Font("굴림", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
			this.WelderixExitBtn.Location = new System.Drawing.Point(231, 47);
			this.WelderixExitBtn.Name = "WelderixExitBtn";
			this.WelderixExitBtn.Size = new System.Drawing.Size(45, 30);
			this.WelderixExitBtn.TabIndex = 6;
			this.WelderixExitBtn.Text = "취소";
			this.WelderixExitBtn.UseVisualStyleBackColor = false;
			this.WelderixExitBtn.Click += new System.EventHandler(this.WelderixExitBtn_Click);
			this.WelderixExitBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixExitBtn_KeyDown);
			//
			//PassWordFrm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.ClientSize = new System.Drawing.Size(284, 84);
			this.Controls.Add(this.WelderixExitBtn);
			this.Controls.Add(this.WelderixPassTxt);
			this.Controls.Add(this.WelderixEnterBtn);
			this.Controls.Add(this.WelderixTitleLbl);
			this.MaximizeBox = false;
			this.Name = "PassWordFrm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "비밀번호입력";
			this.Load += new System.EventHandler(this.PassWordFrm_Load);
			this.Activated += new System.EventHandler(this.PassWordFrm_Activated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PassWordFrm_FormClosed);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
