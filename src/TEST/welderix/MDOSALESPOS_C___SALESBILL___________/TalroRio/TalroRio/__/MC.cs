/*
 * Copies the contents of a grid control into a new, unsaved Excel workbook through Office interop.
 * One routine reads a FarPoint spread and the other reads a WinForms DataGridView, and both follow
 * the same path. Each stops early when the grid has no rows, no columns or an empty first cell.
 * Otherwise it starts Excel hidden, writes a shaded header line in sheet row 1 and the data from
 * row 2 down, boxes the block with thin borders, autofits the columns and only then shows Excel.
 * Failures are not thrown: the exception message is left in Com.GsErrMessage, which each call
 * clears first.
 */
using System;
using System.Windows.Forms;
namespace MS
{
    class Xls
    {
        //Excel 파일 생성
        public static void gtCmmnSendToExcel(ref AxFPSpread.AxvaSpread vntData, int iView)
        {
            // Spread version: cells are reached by setting Row and Col and then reading Text, so
            // the loops below move the spread's active cell on every step, and it stays on the
            // last cell read.
            int liRow, liCol;
            int liMaxRow = 0;
            int liMaxCol = 0;
            string lsExcelCol;
            string lsLastCell = "";
            string lsStr = "";
            Microsoft.Office.Interop.Excel.Application MyExcel = null;
            Microsoft.Office.Interop.Excel.Workbook MyWorkbook = null;
            Microsoft.Office.Interop.Excel.Worksheet MyWorksheet = null;
            // This is cleared before the early returns, so an empty message after the call does
            // not mean a workbook was made; it only means nothing threw.
            Com.GsErrMessage = "";
            liMaxRow = vntData.MaxRows;
            liMaxCol = vntData.MaxCols;

            if ((liMaxRow < 1))
            {
                return;
            }
            if ((liMaxCol < 1))
            {
                return;
            }
            // Probes row 1, column 1. If that cell is blank, the export stops before Excel is
            // started, even when other cells hold data.
            vntData.Row = 1;
            vntData.Col = 1;
            if ((Str.gsGetNullTrim(((Control)vntData).Text) == ""))
            {
                return;
            }

            try
            {
                MyExcel = (new Microsoft.Office.Interop.Excel.Application());
                MyWorkbook = (MyExcel.Workbooks.Add(1));
                MyWorksheet = MyWorkbook.Worksheets[1] as Microsoft.Office.Interop.Excel.Worksheet;

                // Excel stays hidden while cells and formats are written one at a time, and is
                // shown only after the loops and borders finish.
                MyExcel.Visible = false;

                for (liCol = 1; (liCol <= liMaxCol); liCol++)
                {
                    // Builds the sheet column letters from the 1-based column number. Up to column
                    // 26 only the second letter is used, offset from 'A' by giMod(column-1, 26).
                    // Past that, a first letter is prefixed, counted from the character before 'A'
                    // by giDiv(column-1, 26). Taking these as remainder and quotient, column 28
                    // gives 27, so the prefix is 'A' and the letter is 'B': AB.
                    lsExcelCol = (((liCol - 1) > 25 ? Str.gsChr(((Str.giAsc("A") - 1) + Vlu.giDiv((liCol - 1), 26))) : "") + Str.gsChr((Str.giAsc("A") + Vlu.giMod((liCol - 1), 26))));
                    // The last column's letters are kept to build the bordered range after the
                    // loop.
                    if ((liCol == liMaxCol))
                    {
                        lsLastCell = lsExcelCol;
                    }
                    // Row 0 is included, so the loop runs MaxRows + 1 times and the sheet row is
                    // always the spread row + 1. Row 0 is written as the header line.
                    for (liRow = 0; (liRow <= liMaxRow); liRow++)
                    {
                        vntData.Row = liRow;
                        vntData.Col = liCol;
                        // A hidden column still takes its sheet column, filled with empty strings,
                        // so sheet column numbers stay equal to spread column numbers.
                        if ((vntData.ColHidden == false))
                        {
                            lsStr = Str.gsTrim(((Control)vntData).Text ?? "");
                        }
                        else
                        {
                            lsStr = String.Empty;
                        }

                        if ((liRow == 0))
                        {
                            MyWorksheet.Cells[(liRow + 1), liCol] = lsStr;

                            // The header cell gets a fixed fill color and alignment value 3, the
                            // same value used below for centered data cells.
                            MyWorksheet.Range[(lsExcelCol + "1"), (lsExcelCol + "1")].Interior.Color = 16761024;
                            MyWorksheet.Range[(lsExcelCol + "1"), (lsExcelCol + "1")].HorizontalAlignment = 3;
                        }
                        else
                        {
                            // With iView 0, a leading apostrophe makes Excel keep every data cell
                            // as text, so values such as codes with leading zeros are not
                            // converted.
                            if ((iView == 0))
                            {
                                MyWorksheet.Cells[(liRow + 1), liCol] = ("'" + lsStr);
                            }
                            else if ((Str.gbStrIsNumeric(lsStr) == false))
                            {
                                MyWorksheet.Cells[(liRow + 1), liCol] = lsStr;
                            }
                            else
                            {
                                // For any other iView, text that Str.gbStrIsNumeric accepts is
                                // written through Str.gcValue as a value; everything else stays a
                                // string.
                                MyWorksheet.Cells[(liRow + 1), liCol] = Str.gcValue(lsStr);
                            }

                            // Alignment is read per cell from the active spread cell: left maps to
                            // 1, right to 4 and center to 3. Any other setting leaves the sheet
                            // cell's alignment untouched.
                            if ((vntData.TypeHAlign == FPSpread.TypeHAlignConstants.TypeHAlignLeft))
                            {
                                MyWorksheet.Range[(lsExcelCol + Str.gsCStr((liRow + 1))), (lsExcelCol + Str.gsCStr((liRow + 1)))].HorizontalAlignment = 1;
                            }
                            if ((vntData.TypeHAlign == FPSpread.TypeHAlignConstants.TypeHAlignRight))
                            {
                                MyWorksheet.Range[(lsExcelCol + Str.gsCStr((liRow + 1))), (lsExcelCol + Str.gsCStr((liRow + 1)))].HorizontalAlignment = 4;
                            }
                            if ((vntData.TypeHAlign == FPSpread.TypeHAlignConstants.TypeHAlignCenter))
                            {
                                MyWorksheet.Range[(lsExcelCol + Str.gsCStr((liRow + 1))), (lsExcelCol + Str.gsCStr((liRow + 1)))].HorizontalAlignment = 3;
                            }
                        }
                    }
                }

                // The border range runs from A1 to the last column on row MaxRows + 1, which
                // covers the header plus every data row. Each outer edge and inside line gets line
                // style 1 with thin weight.
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = 1;
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = 1;
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = 1;
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = 1;
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = 1;
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = 1;
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;

                MyWorksheet.Columns.EntireColumn.AutoFit();

                // Excel is shown, but the workbook is neither saved nor closed here, so it stays
                // open for the user.
                MyExcel.Visible = true;
            }
            catch (Exception exc)
            {
                // Any interop or grid error ends the export at that point. Cells already written
                // stay in the workbook, and the caller learns of the failure only through
                // Com.GsErrMessage.
                Com.GsErrMessage = exc.Message;
            }
        }

        public static void gtDataSendToExcel(ref DataGridView vntData, int iView)
        {
            // DataGridView version of the same export. Headers come from each column's Name, and
            // alignment is chosen once per column rather than per cell.
            int liRow, liCol;
            int liMaxRow = 0;
            int liMaxCol = 0;
            int liAlign;
            string lsExcelCol;
            string lsLastCell = "";
            string lsStr = "";
            int liPoint;

            Microsoft.Office.Interop.Excel.Application MyExcel = null;
            Microsoft.Office.Interop.Excel.Workbook MyWorkbook = null;
            Microsoft.Office.Interop.Excel.Worksheet MyWorksheet = null;

            Com.GsErrMessage = "";
            liMaxRow = vntData.RowCount;
            liMaxCol = vntData.ColumnCount;

            if ((liMaxRow < 1))
            {
                return;
            }
            if ((liMaxCol < 1))
            {
                return;
            }
            // The DataGridView indexer takes the column first, then the row, so this checks the
            // top-left cell. A blank value there stops the export before Excel starts.
            if ((Str.gsGetNullTrim(Convert.ToString(vntData[0, 0].Value))) == "")
            {
                return;
            }

            try
            {
                MyExcel = (new Microsoft.Office.Interop.Excel.Application());
                MyWorkbook = (MyExcel.Workbooks.Add(1));
                MyWorksheet = MyWorkbook.Worksheets[1] as Microsoft.Office.Interop.Excel.Worksheet;

                MyExcel.Visible = false;

                for (liCol = 1; (liCol <= liMaxCol); liCol++)
                {
                    // Alignment defaults to 1, and only the three Middle alignments change it, so
                    // other alignments such as TopRight export as 1.
                    liAlign = 1;

                    if ((vntData.Columns[liCol - 1].DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleLeft))
                    {
                        liAlign = 1;
                    }
                    if ((vntData.Columns[liCol - 1].DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight))
                    {
                        liAlign = 4;
                    }
                    if ((vntData.Columns[liCol - 1].DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter))
                    {
                        liAlign = 3;
                    }

                    lsExcelCol = (((liCol - 1) > 25 ? Str.gsChr(((Str.giAsc("A") - 1) + Vlu.giDiv((liCol - 1), 26))) : "") + Str.gsChr((Str.giAsc("A") + Vlu.giMod((liCol - 1), 26))));
                    if ((liCol == liMaxCol))
                    {
                        lsLastCell = lsExcelCol;
                    }

                    // The loop runs RowCount + 1 times. Row 0 becomes the header, and for data,
                    // sheet row liRow + 1 takes grid row liRow - 1.
                    for (liRow = 0; (liRow <= liMaxRow); liRow++)
                    {
                        if ((liRow == 0))
                        {
                            if ((vntData.Columns[liCol - 1].Visible))
                            {
                                // The header text is the column's Name, not its header caption. A
                                // hidden column gets an empty header but keeps its sheet column.
                                lsStr = Str.gsGetNullTrim(vntData.Columns[liCol - 1].Name.ToString());
                            }
                            else
                            {
                                lsStr = String.Empty;
                            }

                            MyWorksheet.Cells[(liRow + 1), liCol] = lsStr;

                            MyWorksheet.Range[(lsExcelCol + "1"), (lsExcelCol + "1")].Interior.Color = 16761024;
                            MyWorksheet.Range[(lsExcelCol + "1"), (lsExcelCol + "1")].HorizontalAlignment = 3;
                        }
                        else
                        {
                            if ((vntData.Columns[liCol - 1].Visible))
                            {
                                // Convert.ToString turns a null cell value into an empty string
                                // before trimming, so empty cells export as blanks.
                                lsStr = Str.gsGetNullTrim(Convert.ToString(vntData[liCol - 1, liRow - 1].Value));
                                if ((lsStr != "" && Str.gbStrIsNumeric(lsStr)))
                                {
                                    // Numeric text that contains a decimal point is rewritten
                                    // through Vlu.gsCurToStr122Int; numeric text without a point
                                    // passes unchanged.
                                    liPoint = Str.giPos(lsStr, ".");
                                    if ((liPoint > 0))
                                    {
                                        lsStr = Vlu.gsCurToStr122Int(Str.gcValue(lsStr));
                                    }
                                }
                            }
                            else
                            {
                                lsStr = String.Empty;
                            }

                            // The rewritten string is what gets tested here. For iView other than
                            // 0, its form decides whether the cell is stored as a number or as
                            // text.
                            if ((iView == 0))
                            {
                                MyWorksheet.Cells[(liRow + 1), liCol] = ("'" + lsStr);
                            }
                            else if ((Str.gbStrIsNumeric(lsStr) == false))
                            {
                                MyWorksheet.Cells[(liRow + 1), liCol] = lsStr;
                            }
                            else
                            {
                                MyWorksheet.Cells[(liRow + 1), liCol] = Str.gcValue(lsStr);
                            }

                            // Every data cell in the column gets the alignment chosen before the
                            // row loop, while the header keeps the value 3 set above.
                            MyWorksheet.Range[(lsExcelCol + Str.gsCStr((liRow + 1))), (lsExcelCol + Str.gsCStr((liRow + 1)))].HorizontalAlignment = liAlign;
                        }
                    }
                }

                // This is the same bordered block as in the spread version, from A1 to the last
                // column on row RowCount + 1.
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = 1;
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = 1;
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = 1;
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = 1;
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = 1;
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = 1;
                MyWorksheet.Range["A1", (lsLastCell + Str.gsCStr((liMaxRow + 1)))].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;

                MyWorksheet.Columns.EntireColumn.AutoFit();

                // Excel becomes visible only after all writes and formatting succeed; the workbook
                // is left open and unsaved.
                MyExcel.Visible = true;
            }
            catch (Exception exc)
            {
                // The error text is the only failure signal, because the exception is not
                // rethrown.
                Com.GsErrMessage = exc.Message;
            }
        }
    }
}
