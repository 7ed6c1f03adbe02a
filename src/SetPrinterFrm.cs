/*
 * Shows a printer drop-down and runs one print job on the chosen printer. The constructor fills
 * the list from Prn, and the print button calls gtPrintExecute and then closes the form.
 * gtPrintExecute resets Prn's shared page counter, date and time, and each page callback asks
 * Prn.gbPrintExecute_001 whether more pages follow.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace MS
{
    // 프린터 선택 후 목록 출력 : Prn.GiPrintExecuteSelt 의 출력 (1 : Prn.gbPrintExecute_001, 고객 상세) 을
    //                            선택한 프린터로 출력하거나 Prn.GiPrintExecuteView = 1 이면 미리보기로 보인다.
    public class SetPrinterFrm : Form
    {
        private ComboBox PrinterCbo;

        public SetPrinterFrm()
        {
            PrinterCbo = new ComboBox { Location = new Point(15, 15), Size = new Size(260, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            // Printer names arrive as one string separated by Str.gsChr(13), and empty pieces,
            // such as one after a trailing separator, are dropped.
            foreach (string sName in Prn.gsGetPrintName().Split(new[] { Str.gsChr(13) }, StringSplitOptions.RemoveEmptyEntries)) PrinterCbo.Items.Add(sName);
            // If the default name is not among the items, the DropDownList keeps no selection and
            // the print button passes null, so the PrintDocument keeps its own default printer.
            PrinterCbo.SelectedItem = Prn.gsGetDefaultPrintName();
            Button PrintBtn = new Button { Location = new Point(15, 50), Size = new Size(125, 34), Text = Prn.GiPrintExecuteView == 1 ? "미리보기" : "출력" };
            Button ExitBtn = new Button { Location = new Point(150, 50), Size = new Size(125, 34), Text = "닫기" };
            PrintBtn.Click += (s, e) => { gtPrintExecute(PrinterCbo.SelectedItem as string); Close(); };
            ExitBtn.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { PrinterCbo, PrintBtn, ExitBtn });
            ClientSize = new Size(290, 95);
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "프린터 선택";
        }

        public static void gtPrintExecute(string sPrinter)
        {
            PrintDocument oDoc = new PrintDocument();
            if (!string.IsNullOrEmpty(sPrinter)) oDoc.PrinterSettings.PrinterName = sPrinter;
            Prn.GiPrintExecutePage = 0;
            Prn.GsPrintExecuteDate = Com.gsGetNowDate8_Fm();
            Prn.GsPrintExecuteTime = Com.gsTime6To_Fm(Com.gsGetNowTime6());
            // The counter is reset again at BeginPrint because printing from the preview dialog
            // starts a new run of the document. Without this reset, that run would continue the
            // page count of the preview.
            oDoc.BeginPrint += (s, e) => Prn.GiPrintExecutePage = 0;
            oDoc.PrintPage += (s, e) =>
            {
                object oSender = s;
                Prn.GiPrintExecutePage++;
                // Only selection 1 draws anything; for any other value the handler draws nothing
                // and the job stops after the first page.
                e.HasMorePages = (Prn.GiPrintExecuteSelt == 1) && Prn.gbPrintExecute_001(ref oSender, ref e);
            };
            try
            {
                if (Prn.GiPrintExecuteView == 1)
                {
                    using (PrintPreviewDialog dlg = new PrintPreviewDialog { Document = oDoc }) { dlg.ShowDialog(); }
                }
                else oDoc.Print();
            }
            catch (Exception e1)
            {
                Com.GsErrMessage = e1.Message;
                MessageBox.Show("* 출력 오류 [" + e1.Message + "] !", "출력");
            }
        }
    }
}
