/*
 * Starts the Windows Forms application with visual styles and runs LogOnFrm as its main form;
 * closing that form ends the message loop.
 */
using System;
using System.Windows.Forms;

namespace MS
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MS.LogOnFrm());
        }
    }
}
