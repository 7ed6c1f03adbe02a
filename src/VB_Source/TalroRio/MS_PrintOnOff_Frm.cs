/*
 * Shows a two-button choice and records it in the shared field Com.GiPrintChitOnOff, writing 1 for
 * the upper button and 0 for the lower one, then closes the form. Both buttons start disabled on
 * Load and are enabled on the first Shown event, with focus placed on the lower button as the
 * default. Clicks and the KeyDown handlers all end in the same two selector methods, so every path
 * that makes a choice writes the field before closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace MS
{

	public class PrintOnOffFrm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button PrintOnBtn;
		private System.Windows.Forms.Button PrintOffBtn;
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
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.PrintOnBtn = new System.Windows.Forms.Button();
			this.PrintOffBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//label1
			//
			this.label1.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.label1.Font = new System.Drawing.Font("굴림", 18, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
			this.label1.Location = new System.Drawing.Point(10, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(264, 30);
			this.label1.TabIndex = 2;
			this.label1.Text = "영수증 출력 선택";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label2
			//
			this.label2.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.label2.Font = new System.Drawing.Font("굴림", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.label2.Location = new System.Drawing.Point(12, 120);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(260, 16);
			this.label2.TabIndex = 4;
			this.label2.Text = "PgUp, Ent, ↑";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//label3
			//
			this.label3.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.label3.Font = new System.Drawing.Font("굴림", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.label3.Location = new System.Drawing.Point(12, 188);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(260, 16);
			this.label3.TabIndex = 3;
			this.label3.Text = " Esc, Ent, ↓";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//PrintOnBtn
			//
			this.PrintOnBtn.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.PrintOnBtn.Font = new System.Drawing.Font("굴림", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
			this.PrintOnBtn.Location = new System.Drawing.Point(10, 68);
			this.PrintOnBtn.Name = "PrintOnBtn";
			this.PrintOnBtn.Size = new System.Drawing.Size(264, 50);
			this.PrintOnBtn.TabIndex = 1;
			this.PrintOnBtn.Text = "영수증 출력 하기";
			this.PrintOnBtn.UseVisualStyleBackColor = false;
			this.PrintOnBtn.Click += new System.EventHandler(this.PrintOnBtn_Click);
			this.PrintOnBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintOnBtn_KeyDown);
			//
			//PrintOffBtn
			//
			this.PrintOffBtn.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.PrintOffBtn.Font = new System.Drawing.Font("굴림", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
			this.PrintOffBtn.Location = new System.Drawing.Point(10, 136);
			this.PrintOffBtn.Name = "PrintOffBtn";
			this.PrintOffBtn.Size = new System.Drawing.Size(264, 50);
			this.PrintOffBtn.TabIndex = 0;
			this.PrintOffBtn.Text = "영수증 출력 안함";
			this.PrintOffBtn.UseVisualStyleBackColor = false;
			this.PrintOffBtn.Click += new System.EventHandler(this.PrintOffBtn_Click);
			this.PrintOffBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintOffBtn_KeyDown);
			//
			//PrintOnOffFrm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.ClientSize = new System.Drawing.Size(284, 222);
			this.Controls.Add(this.PrintOffBtn);
			this.Controls.Add(this.PrintOnBtn);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.MaximizeBox = false;
			this.Name = "PrintOnOffFrm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "영수증 출력 선택";
			this.Load += new System.EventHandler(this.PrintOnOffFrm_Load);
			this.Shown += new System.EventHandler(this.PrintOnOffFrm_Shown);
			this.Activated += new System.EventHandler(this.PrintOnOffFrm_Activated);
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Set to 0 by Load and to 1 by the first Shown event, so the enabling and focus steps run
		/// once per load.
		/// </summary>
		private int fiFirstRun;
		public PrintOnOffFrm() : base()
		{
			InitializeComponent();
		}

		private void PrintOnOffFrm_Load(System.Object sender, System.EventArgs e)
		{
			fiFirstRun = 0;
			// Keeping both buttons disabled until Shown means no click or key can make a choice
			// before the form is on screen.
			PrintOnBtn.Enabled = false;
			PrintOffBtn.Enabled = false;
		}

		private void PrintOnOffFrm_Activated(System.Object sender, System.EventArgs e)
		{
		}

		private void PrintOnOffFrm_Shown(System.Object sender, System.EventArgs e)
		{
			if (fiFirstRun == 0)
			{
				fiFirstRun = 1;
				PrintOnBtn.Enabled = true;
				PrintOffBtn.Enabled = true;

				// Pending messages are pumped before and after the first focus request, and focus
				// is then set again, leaving the lower button focused.
				Application.DoEvents();
				PrintOffBtn.Focus();
				Application.DoEvents();
				PrintOffBtn.Focus();
			}
		}
		private void PrintOnBtn_Click(System.Object sender, System.EventArgs e)
		{
			ftPrintOn_Select();
		}

		private void PrintOffBtn_Click(System.Object sender, System.EventArgs e)
		{
			ftPrintOff_Select();
		}

		private void ftFormClose()
		{
			this.Close();
		}

		private void PrintOnBtn_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Escape here only moves focus to the lower button, and a second Escape there selects
			// 0.
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				PrintOffBtn.Focus();
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				ftPrintOn_Select();
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Prior)
			{
				ftPrintOn_Select();
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Up)
			{
				PrintOnBtn.Focus();
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Down)
			{
				PrintOffBtn.Focus();
			}
		}

		private void PrintOffBtn_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				ftPrintOff_Select();
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				ftPrintOff_Select();
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Prior)
			{
				// PageUp selects 1 from either button.
				ftPrintOn_Select();
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Up)
			{
				PrintOnBtn.Focus();
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Down)
			{
				PrintOffBtn.Focus();
			}
		}


		/// <summary>
		/// Callers read the choice from Com.GiPrintChitOnOff after the form closes.
		/// </summary>
		private void ftPrintOn_Select()
		{
			Com.GiPrintChitOnOff = 1;
			ftFormClose();
		}

		private void ftPrintOff_Select()
		{
			Com.GiPrintChitOnOff = 0;
			ftFormClose();
		}


	}
}
