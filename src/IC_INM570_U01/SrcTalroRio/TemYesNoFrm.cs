/*
 * A Windows Forms dialog that asks whether to run a closing settlement. It shows a current
 * balance, an entered deposit amount and the remainder, all kept in shared fields of Com. On load
 * it clears the yes/no result, sets the title and computes the remainder; leaving the input box
 * reparses the entry and recomputes. Confirm sets Com.GiChoiceYesNo to 1 and closes only while the
 * remainder is not negative, and cancel or Escape closes without setting it.
 */
namespace MS
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public class TemYesNoFrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stays 0 until the first activation, so the input box gets focus once and not on every
		/// later reactivation.
		/// </summary>
		private int fiFirstRun;

		public TemYesNoFrm()
		{
			InitializeComponent();

		}	// TemYesNoFrm

		private void TemYesNoFrm_Load(System.Object sender, System.EventArgs e)
		{
			// Reset first, so any close other than a successful confirm leaves the result at 0.
			Com.GiChoiceYesNo = 0;
			WelderixTitleLbl.Text = Com.GsChoiceTitle;

			ftDisplayDataRtn();

		}	// TemYesNoFrm_Load

		private void TemYesNoFrm_Activated(System.Object sender, System.EventArgs e)
		{
			if (fiFirstRun == 0)
			{
				fiFirstRun = 1;
				TemInpTxt.Focus();
			}

		}	// TemYesNoFrm_Activated

		private void WelderixEnterBtn_Click(System.Object sender, System.EventArgs e)
		{
			// 잔액이 있을 경우 마감정산 진행
            if (Com.GcTemChoiceRmd >= 0)
            {
                // The remainder comes from the last ftDisplayDataRtn; for example, a balance of
                // 10000 and an input of 12000 give -2000, so focus goes back to the input instead.
                Com.GiChoiceYesNo = 1;
                ftFormClose();
            }
            else
            {
                TemInpTxt.Focus();
                return;
            }
            
		}	// WelderixEnterBtn_Click

		private void WelderixExitBtn_Click(System.Object sender, System.EventArgs e)
		{
			ftFormClose();

		}	// WelderixExitBtn_Click

		private void ftFormClose()
		{
			this.Close();

		}	// ftFormClose

		private void WelderixEnterBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
                ftFormClose();
				return;
			}

		}	// WelderixEnterBtn_KeyDown

		private void WelderixExitBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
                ftFormClose();
				return;
			}

		}	// WelderixExitBtn_KeyDown

		private void ftDisplayDataRtn()
		{
			// Stored back into Com so the confirm check reads the same remainder that is
			// displayed.
			Com.GcTemChoiceRmd = Com.GcTemChoiceNow - Com.GcTemChoiceInp;

			TemNowTxt.Text = Vlu.gsCurToStr140(Com.GcTemChoiceNow, 1);
			TemInpTxt.Text = Vlu.gsCurToStr140(Com.GcTemChoiceInp, 1);
			TemRmdTxt.Text = Vlu.gsCurToStr140(Com.GcTemChoiceRmd, 1);
		}	// ftDisplayDataRtn

		private void TemInpTxt_Enter(System.Object sender, System.EventArgs e)
		{
			TemInpTxt.BackColor = Color.Yellow;
		}

		private void TemInpTxt_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// In key mode 2, '=' appends "00" and '.' appends "000" at the end of the text, so
			// typing 5 then '.' gives 5000.
			if (Sts.GiSetKey == 2)
			{
				if (e.KeyChar == '=')
				{
					e.Handled = true;
					TemInpTxt.AppendText("00");
				}
				else
				{
					if (e.KeyChar == '.')
					{
						e.Handled = true;
						TemInpTxt.AppendText("000");
					}
				}
			}

			// Only digits, '-' and backspace get through; every other key is swallowed.
			if ((e.KeyChar >= '0') & (e.KeyChar <= '9'))
			{
			}
			else
			{
				if ((e.KeyChar == '-') | (e.KeyChar == '\b'))
				{
				}
				else
				{
					e.Handled = true;
				}
			}

		}	// TemInpTxt_KeyPress

		private void TemInpTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				ftFormClose();
			}

			// Moving focus off the input fires Leave, which recalculates the remainder before
			// confirm can be pressed.
			if (e.KeyCode == Keys.Return)
			{
				WelderixEnterBtn.Focus();
			}

			if (e.KeyCode == Keys.Down)
			{
				WelderixEnterBtn.Focus();
			}

			if (e.KeyCode == Keys.Up)
			{
				TemInpTxt.Focus();
			}

		}	// TemInpTxt_KeyDown

		private void TemInpTxt_Leave(System.Object sender, System.EventArgs e)
		{
			TemInpTxt.BackColor = Color.White;

			// A negative entry is clamped to 0 before it is reformatted and the remainder is
			// recomputed.
			Com.GcTemChoiceInp = Str.gcValue(TemInpTxt.Text);
			if (Com.GcTemChoiceInp < 0)
			{
				Com.GcTemChoiceInp = 0;
			}
			TemInpTxt.Text = Vlu.gsCurToStr140(Com.GcTemChoiceInp, 1);

			ftDisplayDataRtn();

		}	// TemInpTxt_Leave

		#region "Windows Form Designer generated code "

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label Label3;
		private System.Windows.Forms.TextBox TemRmdTxt;
		private System.Windows.Forms.Label Label2;
		/// <summary>
		/// The only editable amount box; TemNowTxt and TemRmdTxt are disabled and display only.
		/// </summary>
		private System.Windows.Forms.TextBox TemInpTxt;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.TextBox TemNowTxt;
		private System.Windows.Forms.Button WelderixExitBtn;
		private System.Windows.Forms.Button WelderixEnterBtn;
		private System.Windows.Forms.Label WelderixTitleLbl;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.Label3 = new System.Windows.Forms.Label();
			this.TemRmdTxt = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.TemInpTxt = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.TemNowTxt = new System.Windows.Forms.TextBox();
			this.WelderixExitBtn = new System.Windows.Forms.Button();
			this.WelderixEnterBtn = new System.Windows.Forms.Button();
			this.WelderixTitleLbl = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			//Label3
			//
			this.Label3.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label3.Font = new System.Drawing.Font("굴림", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(129));
			this.Label3.Location = new System.Drawing.Point(68, 147);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(83, 26);
			this.Label3.TabIndex = 141;
			this.Label3.Text = "최종잔액";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//TemRmdTxt
			//
			this.TemRmdTxt.Enabled = false;
			this.TemRmdTxt.Font = new System.Drawing.Font("굴림", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(129));
			this.TemRmdTxt.Location = new System.Drawing.Point(154, 147);
			this.TemRmdTxt.Name = "TemRmdTxt";
			this.TemRmdTxt.Size = new System.Drawing.Size(118, 26);
			this.TemRmdTxt.TabIndex = 140;
			this.TemRmdTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//Label2
			//
			this.Label2.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label2.Font = new System.Drawing.Font("굴림", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(129));
			this.Label2.Location = new System.Drawing.Point(68, 119);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(83, 26);
			this.Label2.TabIndex = 139;
			this.Label2.Text = "입금금액";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//TemInpTxt
			//
			this.TemInpTxt.Font = new System.Drawing.Font("굴림", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(129));
			this.TemInpTxt.Location = new System.Drawing.Point(154, 119);
			this.TemInpTxt.Name = "TemInpTxt";
			this.TemInpTxt.Size = new System.Drawing.Size(118, 26);
			this.TemInpTxt.TabIndex = 138;
			this.TemInpTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TemInpTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TemInpTxt_KeyDown);
			this.TemInpTxt.Leave += new System.EventHandler(this.TemInpTxt_Leave);
			this.TemInpTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TemInpTxt_KeyPress);
			this.TemInpTxt.Enter += new System.EventHandler(this.TemInpTxt_Enter);
			//
			//Label1
			//
			this.Label1.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label1.Font = new System.Drawing.Font("굴림", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(129));
			this.Label1.Location = new System.Drawing.Point(68, 91);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(83, 26);
			this.Label1.TabIndex = 137;
			this.Label1.Text = "현재잔액";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//TemNowTxt
			//
			this.TemNowTxt.Enabled = false;
			this.TemNowTxt.Font = new System.Drawing.Font("굴림", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(129));
			this.TemNowTxt.Location = new System.Drawing.Point(154, 91);
			this.TemNowTxt.Name = "TemNowTxt";
			this.TemNowTxt.Size = new System.Drawing.Size(118, 26);
			this.TemNowTxt.TabIndex = 136;
			this.TemNowTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//WelderixExitBtn
			//
			this.WelderixExitBtn.BackColor = System.Drawing.Color.Silver;
			this.WelderixExitBtn.Font = new System.Drawing.Font("굴림", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(129));
			this.WelderixExitBtn.Location = new System.Drawing.Point(169, 192);
			this.WelderixExitBtn.Name = "WelderixExitBtn";
			this.WelderixExitBtn.Size = new System.Drawing.Size(61, 30);
			this.WelderixExitBtn.TabIndex = 134;
			this.WelderixExitBtn.Text = "취소";
			this.WelderixExitBtn.UseVisualStyleBackColor = false;
			this.WelderixExitBtn.Click += new System.EventHandler(this.WelderixExitBtn_Click);
			this.WelderixExitBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixExitBtn_KeyDown);
			//
			//WelderixEnterBtn
			//
			this.WelderixEnterBtn.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
			this.WelderixEnterBtn.Font = new System.Drawing.Font("굴림", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(129));
			this.WelderixEnterBtn.Location = new System.Drawing.Point(106, 192);
			this.WelderixEnterBtn.Name = "WelderixEnterBtn";
			this.WelderixEnterBtn.Size = new System.Drawing.Size(61, 30);
			this.WelderixEnterBtn.TabIndex = 133;
			this.WelderixEnterBtn.Text = "확인";
			this.WelderixEnterBtn.UseVisualStyleBackColor = false;
			this.WelderixEnterBtn.Click += new System.EventHandler(this.WelderixEnterBtn_Click);
			this.WelderixEnterBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixEnterBtn_KeyDown);
			//
			//WelderixTitleLbl
			//
			this.WelderixTitleLbl.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.WelderixTitleLbl.Font = new System.Drawing.Font("굴림", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(129));
			this.WelderixTitleLbl.Location = new System.Drawing.Point(12, 35);
			this.WelderixTitleLbl.Name = "WelderixTitleLbl";
			this.WelderixTitleLbl.Size = new System.Drawing.Size(311, 33);
			this.WelderixTitleLbl.TabIndex = 135;
			this.WelderixTitleLbl.Text = "* 마감정산을 할까요 ?";
			this.WelderixTitleLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//TemYesNoFrm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(334, 262);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.TemRmdTxt);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.TemInpTxt);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.TemNowTxt);
			this.Controls.Add(this.WelderixExitBtn);
			this.Controls.Add(this.WelderixEnterBtn);
			this.Controls.Add(this.WelderixTitleLbl);
			this.MaximizeBox = false;
			this.Name = "TemYesNoFrm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "마감정산";
			this.Load += new System.EventHandler(this.TemYesNoFrm_Load);
			this.Activated += new System.EventHandler(this.TemYesNoFrm_Activated);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}

}
