/*
 * Copies selected OCX and DLL components from a SysWOW64 folder under the application's startup
 * directory into C:\Windows\SysWOW64, then registers each one with RegSvr32. On first activation
 * the form enables the register button only if the system SysWOW64 folder exists, and enables each
 * checkbox only if its source files are present. A click on the register button runs
 * fiFileCopyRegistry for every enabled, checked entry and adds up the results. A positive sum
 * shows a completion message and closes the form; a zero sum re-enables the button so the user can
 * retry. Escape on either button closes the form.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace MS
{
    public class RegSvr32Frm : Form
    {
        /// <summary>
        /// Destination folder for the copies. Its existence alone decides whether registration is
        /// possible at all.
        /// </summary>
        private const string fsWin64 = @"C:\Windows\SysWOW64";

        /// <summary>
        /// These file names serve as both checkbox captions and the files to copy. The fp pair is
        /// never shown, but it is registered together with the matching 60 or 30 entry.
        /// </summary>
        private const string fsSpr60 = "SPR32X60.ocx";
        private const string fsSpr30 = "SPR32X30.ocx";
        private const string fsfpSpr60 = "fpSpr60.ocx";
        private const string fsfpSpr30 = "fpSpr30.ocx";
        private const string fsJtPos = "JTPosSeqDmDll.dll";
        private const string fsKisPos = "KisPosAgent.ocx";
        private const string fsKisVan = "KisvanMS3.ocx";
        private const string fsSmtPos = "SmtSndRcvVCAT.ocx";

        private System.ComponentModel.IContainer components;

        internal CheckBox SmtPosChk;
        internal CheckBox KisVanChk;
        internal CheckBox KisPosChk;
        internal CheckBox JtPosChk;
        internal CheckBox Spr30Chk;
        private Label label1;
        internal CheckBox Spr60Chk;
        private Button SetFocusBtn;
        private Button MdoExitBtn;
        private Button MdoEnterBtn;

        /// <summary>
        /// Stays 0 until the first Activated event, so the availability checks run only once.
        /// </summary>
        int fiFirstRun;
        /// <summary>
        /// Set to 1 while a registration run is in progress and left at 1 after success, which
        /// blocks re-entry.
        /// </summary>
        int fiMdoEnterExecute;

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
            SmtPosChk = new CheckBox();
            KisVanChk = new CheckBox();
            KisPosChk = new CheckBox();
            JtPosChk = new CheckBox();
            Spr30Chk = new CheckBox();
            label1 = new Label();
            Spr60Chk = new CheckBox();
            SetFocusBtn = new Button();
            MdoExitBtn = new Button();
            MdoEnterBtn = new Button();
            SuspendLayout();
            // 
            // SmtPosChk
            // 
            SmtPosChk.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            SmtPosChk.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            SmtPosChk.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            SmtPosChk.Location = new System.Drawing.Point(45, 180);
            SmtPosChk.Name = "SmtPosChk";
            SmtPosChk.Size = new System.Drawing.Size(200, 18);
            SmtPosChk.TabIndex = 765;
            SmtPosChk.Text = fsSmtPos;
            SmtPosChk.UseVisualStyleBackColor = false;
            // 
            // KisVanChk
            // 
            KisVanChk.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            KisVanChk.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            KisVanChk.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            KisVanChk.Location = new System.Drawing.Point(45, 158);
            KisVanChk.Name = "KisVanChk";
            KisVanChk.Size = new System.Drawing.Size(200, 18);
            KisVanChk.TabIndex = 764;
            KisVanChk.Text = fsKisVan;
            KisVanChk.UseVisualStyleBackColor = false;
            // 
            // KisPosChk
            // 
            KisPosChk.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            KisPosChk.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            KisPosChk.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            KisPosChk.Location = new System.Drawing.Point(45, 136);
            KisPosChk.Name = "KisPosChk";
            KisPosChk.Size = new System.Drawing.Size(200, 18);
            KisPosChk.TabIndex = 763;
            KisPosChk.Text = fsKisPos;
            KisPosChk.UseVisualStyleBackColor = false;
            // 
            // JtPosChk
            // 
            JtPosChk.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            JtPosChk.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            JtPosChk.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            JtPosChk.Location = new System.Drawing.Point(45, 114);
            JtPosChk.Name = "JtPosChk";
            JtPosChk.Size = new System.Drawing.Size(200, 18);
            JtPosChk.TabIndex = 762;
            JtPosChk.Text = fsJtPos;
            JtPosChk.UseVisualStyleBackColor = false;
            // 
            // Spr30Chk
            // 
            Spr30Chk.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            Spr30Chk.Checked = true;
            Spr30Chk.CheckState = CheckState.Checked;
            Spr30Chk.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            Spr30Chk.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            Spr30Chk.Location = new System.Drawing.Point(45, 92);
            Spr30Chk.Name = "Spr30Chk";
            Spr30Chk.Size = new System.Drawing.Size(200, 18);
            Spr30Chk.TabIndex = 761;
            Spr30Chk.Text = fsSpr30;
            Spr30Chk.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            label1.BorderStyle = BorderStyle.Fixed3D;
            label1.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            label1.Location = new System.Drawing.Point(10, 30);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(265, 30);
            label1.TabIndex = 760;
            label1.Text = "레지스트리 등록 작업";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Spr60Chk
            // 
            Spr60Chk.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            Spr60Chk.Checked = true;
            Spr60Chk.CheckState = CheckState.Checked;
            Spr60Chk.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            Spr60Chk.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            Spr60Chk.Location = new System.Drawing.Point(45, 70);
            Spr60Chk.Name = "Spr60Chk";
            Spr60Chk.Size = new System.Drawing.Size(200, 18);
            Spr60Chk.TabIndex = 759;
            Spr60Chk.Text = fsSpr60;
            Spr60Chk.UseVisualStyleBackColor = false;
            // 
            // SetFocusBtn
            // 
            SetFocusBtn.Location = new System.Drawing.Point(0, 0);
            SetFocusBtn.Name = "SetFocusBtn";
            SetFocusBtn.Size = new System.Drawing.Size(1, 1);
            SetFocusBtn.TabIndex = 0;
            SetFocusBtn.UseVisualStyleBackColor = true;
            // 
            // MdoExitBtn
            // 
            MdoExitBtn.BackColor = System.Drawing.Color.Silver;
            MdoExitBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            MdoExitBtn.Location = new System.Drawing.Point(147, 209);
            MdoExitBtn.Name = "MdoExitBtn";
            MdoExitBtn.Size = new System.Drawing.Size(47, 33);
            MdoExitBtn.TabIndex = 758;
            MdoExitBtn.Text = "닫기";
            MdoExitBtn.UseVisualStyleBackColor = false;
            MdoExitBtn.Click += new EventHandler(MdoExitBtn_Click);
            MdoExitBtn.KeyDown += new KeyEventHandler(MdoExitBtn_KeyDown);
            // 
            // MdoEnterBtn
            // 
            MdoEnterBtn.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            MdoEnterBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            MdoEnterBtn.Location = new System.Drawing.Point(94, 209);
            MdoEnterBtn.Name = "MdoEnterBtn";
            MdoEnterBtn.Size = new System.Drawing.Size(47, 33);
            MdoEnterBtn.TabIndex = 757;
            MdoEnterBtn.Text = "등록";
            MdoEnterBtn.UseVisualStyleBackColor = false;
            MdoEnterBtn.Click += new EventHandler(MdoEnterBtn_Click);
            MdoEnterBtn.KeyDown += new KeyEventHandler(MdoEnterBtn_KeyDown);
            // 
            // RegSvr32Frm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(284, 262);
            Controls.Add(SmtPosChk);
            Controls.Add(KisVanChk);
            Controls.Add(KisPosChk);
            Controls.Add(JtPosChk);
            Controls.Add(Spr30Chk);
            Controls.Add(label1);
            Controls.Add(Spr60Chk);
            Controls.Add(SetFocusBtn);
            Controls.Add(MdoExitBtn);
            Controls.Add(MdoEnterBtn);
            MaximizeBox = false;
            Name = "RegSvr32Frm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "RegSvr32 등록 (*.OCX,*.DLL)";
            Load += new EventHandler(RegSvr32Frm_Load);
            Activated += new EventHandler(RegSvr32Frm_Activated);
            FormClosed += new FormClosedEventHandler(RegSvr32Frm_FormClosed);
            ResumeLayout(false);
        }
        public RegSvr32Frm()
        {
            InitializeComponent();
        }

        private void RegSvr32Frm_Load(object sender, EventArgs e)
        {
        }

        private void RegSvr32Frm_Activated(object sender, EventArgs e)
        {
            // Activated fires every time the form regains focus, and this flag stops the checks
            // from repeating.
            if (fiFirstRun == 0)
            {
                fiFirstRun = 1;
                // 레지스트 등록 대상파일 체크
                if (System.IO.Directory.Exists(fsWin64))
                {
                    MdoEnterBtn.Enabled = true;
                }
                else
                {
                    MdoEnterBtn.Enabled = false;
                }
                // Both files of the pair must exist. If either one is missing, the checkbox is
                // disabled and the pair is skipped at registration time.
                if (fiCheckIsExist(fsSpr60) == 1 && fiCheckIsExist(fsfpSpr60) == 1)
                {
                    Spr60Chk.Enabled = true;
                }
                else
                {
                    Spr60Chk.Enabled = false;
                }
                if (fiCheckIsExist(fsSpr30) == 1 && fiCheckIsExist(fsfpSpr30) == 1)
                {
                    Spr30Chk.Enabled = true;
                }
                else
                {
                    Spr30Chk.Enabled = false;
                }
                if (fiCheckIsExist(fsJtPos) == 1)
                {
                    JtPosChk.Enabled = true;
                }
                else
                {
                    JtPosChk.Enabled = false;
                }
                if (fiCheckIsExist(fsKisPos) == 1)
                {
                    KisPosChk.Enabled = true;
                }
                else
                {
                    KisPosChk.Enabled = false;
                }
                if (fiCheckIsExist(fsKisVan) == 1)
                {
                    KisVanChk.Enabled = true;
                }
                else
                {
                    KisVanChk.Enabled = false;
                }
                if (fiCheckIsExist(fsSmtPos) == 1)
                {
                    SmtPosChk.Enabled = true;
                }
                else
                {
                    SmtPosChk.Enabled = false;
                }
            }
        }

        private void RegSvr32Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void MdoEnterBtn_Click(object sender, EventArgs e)
        {
            // The DoEvents call below can dispatch another click before this run finishes, and
            // this guard drops that click.
            if (fiMdoEnterExecute != 0)
            {
                return;
            }
            fiMdoEnterExecute = 1;

            int liRetVal = 0;
            // Focus moves to the 1x1 button first, so it does not stay on the button that is
            // disabled next.
            SetFocusBtn.Focus();
            MdoEnterBtn.Enabled = false;
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            // Component Registry Register
            if (Spr60Chk.Enabled && Spr60Chk.Checked)
            {
                // Each call adds 1 on success and 0 on failure. For example, if both Spr60 files
                // succeed and JtPos fails, the sum is 2.
                liRetVal = liRetVal + fiFileCopyRegistry(fsSpr60);
                liRetVal = liRetVal + fiFileCopyRegistry(fsfpSpr60);
            }
            if (Spr30Chk.Enabled && Spr30Chk.Checked)
            {
                liRetVal = liRetVal + fiFileCopyRegistry(fsSpr30);
                liRetVal = liRetVal + fiFileCopyRegistry(fsfpSpr30);
            }
            if (JtPosChk.Enabled && JtPosChk.Checked)
            {
                liRetVal = liRetVal + fiFileCopyRegistry(fsJtPos);
            }
            if (KisPosChk.Enabled && KisPosChk.Checked)
            {
                liRetVal = liRetVal + fiFileCopyRegistry(fsKisPos);
            }
            if (KisVanChk.Enabled && KisVanChk.Checked)
            {
                liRetVal = liRetVal + fiFileCopyRegistry(fsKisVan);
            }
            if (SmtPosChk.Enabled && SmtPosChk.Checked)
            {
                liRetVal = liRetVal + fiFileCopyRegistry(fsSmtPos);
            }

            Cursor = Cursors.Default;
            Application.DoEvents();
            // A single success counts as completion, even if other entries failed. A sum of 1 out
            // of 4 attempts still shows the message and closes the form.
            if (liRetVal > 0)
            {
                MessageBox.Show("* 레지스트리 등록이 완료되었습니다 !", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Close();
            }
            else
            {
                // Both the button and the guard are reset so the user can retry after a run with
                // no successes.
                MdoEnterBtn.Enabled = true;
                fiMdoEnterExecute = 0;
            }
        }

        private void MdoEnterBtn_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape on the register button takes the same path as the close button.
            if (e.KeyCode == Keys.Escape) MdoExitBtn_Click(sender, e);
        }

        private void MdoExitBtn_Click(object sender, EventArgs e)
        {
            SetFocusBtn.Focus();
            // Disabled so a repeated click cannot call Close again.
            MdoExitBtn.Enabled = false;
            Close();
        }

        private void MdoExitBtn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) MdoExitBtn_Click(sender, e);
        }

        private int fiCheckIsExist(string sFile)
        {
            int liRetVal = 0;
            // Checks the source location, which is the startup directory plus SysWOW64 plus the
            // file name. Returns 1 if the file is present and 0 otherwise.
            if (System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, @"SysWOW64\" + sFile)))
            {
                liRetVal = 1;
            }
            return liRetVal;
        }

        private int fiFileCopyRegistry(string sFile)
        {
            int liRetVal = 0;
            try
            {
                // Copy to C:\Windows\SysWOW64
                if (!System.IO.File.Exists(System.IO.Path.Combine(fsWin64, sFile)))
                {
                    // A file that already exists in the system folder is never overwritten. Only
                    // the registration step runs for it.
                    System.IO.File.Copy(System.IO.Path.Combine(Application.StartupPath, @"SysWOW64\" + sFile),
                                        System.IO.Path.Combine(fsWin64, sFile));
                }

                // Call regSvr32
                Process process1 = new Process();
                process1.StartInfo.FileName = @"C:\Windows\System32\RegSvr32.exe";
                // /S suppresses RegSvr32's dialogs, so success is judged only by the exit code
                // below.
                process1.StartInfo.Arguments = "/S " + System.IO.Path.Combine(fsWin64, sFile);
                process1.StartInfo.Verb = "runas";
                process1.Start();
                // This blocks the UI thread until RegSvr32 exits, so entries are registered one at
                // a time in the caller's order.
                process1.WaitForExit();
                liRetVal = (process1.ExitCode == 0) ? 1 : 0;
            }
            catch (Exception ex)
            {
                liRetVal = 0;
                // Any copy or launch exception counts as a failure. Its message goes to the shared
                // Com.GsErrMessage and is not shown here.
                Com.GsErrMessage = ex.Message;
            }
            return liRetVal;
        }
    }
}
