/*
 * Shows a web page when the form loads and offers buttons that start external programs:
 * remote-control tools, their installers and an updater. Each launch handler moves focus to the
 * 1x1 SetFocusBtn, disables its own button, starts the program and then re-enables the button. A
 * failed start never reaches the user; its exception message is stored in Com.GsErrMessage. Each
 * successful Process.Start result is stored in Com.ProgramTTS, so that field holds the most recent
 * one.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MS
{
    public partial class PcAnyFrm : Form
    {
        public PcAnyFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Win32 ShellExecute. It reports failure through the returned code (32 or less) rather
        /// than by throwing, and callers here ignore that code.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        private static extern int ShellExecuteA(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);

        #region PcAnyFrm_Load, PcAnyFrm_Activated, PcAnyFrm_Shown, WelderixExitBtn_Click

        private void PcAnyFrm_Load(object sender, EventArgs e)
        {
            // Navigation is asynchronous, so the form finishes loading while the page is still
            // downloading.
            webBrowser.Navigate("http://support-notice.example/jdatas13.php?tb=2&id=229&pagenum=1");
        }

        private void PcAnyFrm_Activated(object sender, EventArgs e)
        {
        }

        private void PcAnyFrm_Shown(object sender, EventArgs e)
        {
        }

        private void WelderixExitBtn_Click(object sender, EventArgs e)
        {
            // Focus moves to the hidden 1x1 button first so that it does not stay on the button
            // being disabled.
            SetFocusBtn.Focus();
            WelderixExitBtn.Enabled = false;
            this.Close();
        }

        #endregion

        #region WelderixUpdateBtn_Click

        /// <summary>
        /// Opens MsPosUpdate.exe from the application folder with show mode 4 (SW_SHOWNOACTIVATE).
        /// Unlike the other launch handlers, it does not disable its button.
        /// </summary>
        private void WelderixUpdateBtn_Click(object sender, EventArgs e)
        {
            string SwDesk = "MsPosUpdate.exe";
            try
            {
                ShellExecuteA(this.Handle, "open", Path.Combine(Application.StartupPath, SwDesk), "", "", 4);
            }
            catch (Exception ex)
            {
                Com.GsErrMessage = ex.Message;
            }
        }

        #endregion

        #region TeamViewCmd_Click

        /// <summary>
        /// Each install folder is tried in its own try block, so a failure on the first path still
        /// lets the x86 path run. If both start, ProgramTTS keeps the second process; if both fail,
        /// GsErrMessage keeps the second message.
        /// </summary>
        private void TeamViewCmd_Click(object sender, EventArgs e)
        {
            SetFocusBtn.Focus();
            TeamViewCmd.Enabled = false;
            try
            {
                Com.ProgramTTS = System.Diagnostics.Process.Start("C:\\Program Files\\TeamViewer\\TeamViewer.exe");
            }
            catch (Exception ex)
            {
                Com.GsErrMessage = ex.Message;
            }
            try
            {
                Com.ProgramTTS = System.Diagnostics.Process.Start("C:\\Program Files (x86)\\TeamViewer\\TeamViewer.exe");
            }
            catch (Exception ex)
            {
                Com.GsErrMessage = ex.Message;
            }
            TeamViewCmd.Enabled = true;
        }

        #endregion

        #region ZookAgentBtn_Click

        /// <summary>
        /// Same two-folder pattern as TeamViewCmd_Click, here for the ZOOKServerUpdater.exe
        /// updater.
        /// </summary>
        private void ZookAgentBtn_Click(object sender, EventArgs e)
        {
            SetFocusBtn.Focus();
            ZookAgentBtn.Enabled = false;
            try
            {
                Com.ProgramTTS = System.Diagnostics.Process.Start("C:\\Program Files\\Norlarix\\ZOOKAgent\\ZOOKServerUpdater.exe");
            }
            catch (Exception ex)
            {
                Com.GsErrMessage = ex.Message;
            }
            try
            {
                Com.ProgramTTS = System.Diagnostics.Process.Start("C:\\Program Files (x86)\\Norlarix\\ZOOKAgent\\ZOOKServerUpdater.exe");
            }
            catch (Exception ex)
            {
                Com.GsErrMessage = ex.Message;
            }
            ZookAgentBtn.Enabled = true;
        }

        #endregion

        #region TeamView13Btn_Click

        private void TeamView13Btn_Click(object sender, EventArgs e)
        {
            SetFocusBtn.Focus();
            TeamView13Btn.Enabled = false;
            try
            {
                Com.ProgramTTS = System.Diagnostics.Process.Start(Application.StartupPath.ToString() + "\\Data\\TeamViewer_Setup_13.exe");
            }
            catch (Exception ex)
            {
                Com.GsErrMessage = ex.Message;
            }
            // Process.Start returns once the installer is launched, so the button comes back while
            // setup may still be running.
            TeamView13Btn.Enabled = true;
        }

        #endregion

        #region AnyDesk7Btn_Click

        private void AnyDesk7Btn_Click(object sender, EventArgs e)
        {
            SetFocusBtn.Focus();
            AnyDesk7Btn.Enabled = false;
            try
            {
                // Starts the bundled AnyDesk_7.exe from the Data folder under the application
                // directory.
                Com.ProgramTTS = System.Diagnostics.Process.Start(Application.StartupPath.ToString() + "\\Data\\AnyDesk_7.exe");
            }
            catch (Exception ex)
            {
                Com.GsErrMessage = ex.Message;
            }
            AnyDesk7Btn.Enabled = true;
        }

        #endregion

    }
}
