/*
 * These tests check the printable list. One writes a small list to an Excel file with
 * ExportToExcel and reads the file back with NPOI to check where the title, headers and rows land.
 * The other counts preview pages. It takes the list's private PrintDocument by reflection and
 * prints it through a PreviewPrintController.
 */
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Patrol.Tests
{
    public class PrintTests
    {
        [Fact]
        public void ExportWritesTitleHeadersAndRows()
        {
            PrintableListView list = new PrintableListView();
            list.Title = "巡更汇总\n时间:1到2";
            list.Columns.Add("日期");
            list.Columns.Add("巡更员");
            for (int i = 0; i < 3; i++)
            {
                list.Items.Add(new ListViewItem(new[] { "2026-12-1" + i, "张三" + i }));
            }
            // The temp file exists already and is overwritten by the export.
            string file = Path.GetTempFileName();
            list.ExportToExcel(file);
            using (FileStream fs = File.OpenRead(file))
            {
                ISheet sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                // Row 0 holds the title, and row 1 holds the column headers. The three data rows
                // fill rows 2 to 4, so "张三2" is in row 4 and LastRowNum is 4.
                Assert.Equal("巡更汇总\n时间:1到2", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal("巡更员", sheet.GetRow(1).GetCell(1).StringCellValue);
                Assert.Equal("张三2", sheet.GetRow(4).GetCell(1).StringCellValue);
                Assert.Equal(4, sheet.LastRowNum);
            }
            File.Delete(file);
        }

        // Pages of the list as the preview would show them (Mono needs an installed printer for this).
        private static int PageCount(int rows)
        {
            PrintableListView list = new PrintableListView();
            list.Title = "巡更明细";
            list.Columns.Add("检查点", 150);
            for (int i = 0; i < rows; i++)
            {
                list.Items.Add("检查点" + i);
            }
            // The document is a private field, so it is reached by reflection.
            PrintDocument doc = (PrintDocument)typeof(PrintableListView).GetField("_doc", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
            // PreviewPrintController renders pages to memory, and GetPreviewPageInfo returns one
            // entry per page.
            PreviewPrintController preview = new PreviewPrintController();
            doc.PrintController = preview;
            doc.Print();
            return preview.GetPreviewPageInfo().Length;
        }

        [Fact]
        public void RowsThatDoNotFitGoOnToFurtherPages()
        {
            // Five rows fit on a single page.
            Assert.Equal(1, PageCount(5));
            // A row is about 1/5 inch high, and a page's margins leave less than 10 inches.
            Assert.True(PageCount(120) >= 3);
        }
    }
}
