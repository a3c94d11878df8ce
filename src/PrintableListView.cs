/*
 * Extends ListView with printing and Excel export of its columns and rows. One PrintDocument is
 * shared by PageSetup, Print and PrintPreview, and each print job resets _nextRow. Doc_PrintPage
 * draws one page at a time through DrawPage, which repeats the header row on every page, puts
 * Title on the first page only and strCount, if set, after the last row, and returns whether rows
 * remain. ExportToExcel writes the same title, header and rows into an .xls sheet.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Patrol
{
    /// <summary>
    /// A ListView that prints its columns and rows as a table under Title, going on to further
    /// pages when the rows do not fit, and exports them to an Excel workbook.
    /// </summary>
    public class PrintableListView : ListView
    {
        private string _Title = "";
        //打印标题，可含换行
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        private bool _FitToPage;
        //列宽按页面宽度缩放
        public bool FitToPage
        {
            get { return _FitToPage; }
            set { _FitToPage = value; }
        }
        private string _strCount = "";
        //表格之后打印的统计文字，为空不打印
        public string strCount
        {
            get { return _strCount; }
            set { _strCount = value; }
        }

        /// <summary>
        /// Shared by every dialog here, so page settings chosen in PageSetup also apply to Print
        /// and PrintPreview.
        /// </summary>
        private readonly PrintDocument _doc = new PrintDocument();
        //下一页从此行开始
        private int _nextRow;

        public PrintableListView()
        {
            // Reset at the start of each job, so a preview followed by a print both begin from the
            // first row.
            _doc.BeginPrint += delegate { _nextRow = 0; };
            _doc.PrintPage += Doc_PrintPage;
        }

        public void PageSetup()
        {
            using (PageSetupDialog dlg = new PageSetupDialog())
            {
                dlg.Document = _doc;
                dlg.ShowDialog(this);
            }
        }

        public void Print()
        {
            using (PrintDialog dlg = new PrintDialog())
            {
                dlg.Document = _doc;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    _doc.Print();
                }
            }
        }

        public void PrintPreview()
        {
            using (PrintPreviewDialog dlg = new PrintPreviewDialog())
            {
                dlg.Document = _doc;
                dlg.ShowDialog(this);
            }
            // Mono's preview leaves its own controller on the document; printing needs the standard one.
            _doc.PrintController = new StandardPrintController();
        }

        // Mono's printing places text apart from lines, so each page is drawn as an image of
        // 200 dpi (the page's units are 1/100 inch) and that image is printed.
        private void Doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // A page of 850 by 1100 units gives a 1700 by 2200 bitmap, and the 2x transform lets
            // DrawPage keep working in page units.
            using (Bitmap image = new Bitmap(e.PageBounds.Width * 2, e.PageBounds.Height * 2))
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                g.ScaleTransform(2, 2);
                e.HasMorePages = DrawPage(g, e.MarginBounds);
                // The image is drawn back into PageBounds at page size.
                e.Graphics.DrawImage(image, e.PageBounds);
            }
        }

        //画一页，还有未画的行时返回true
        private bool DrawPage(Graphics g, Rectangle area)
        {
            float y = area.Top;
            // Six units of padding, split evenly above and below the text because DrawRow centres
            // it vertically.
            float rowHeight = Font.GetHeight(g) + 6;
            // The title goes on the first page only, the one that starts at row 0.
            if (_nextRow == 0)
            {
                using (Font titleFont = new Font(Font.FontFamily, Font.Size * 1.5f, FontStyle.Bold))
                using (StringFormat center = new StringFormat())
                {
                    center.Alignment = StringAlignment.Center;
                    SizeF size = g.MeasureString(_Title, titleFont, area.Width, center);
                    g.DrawString(_Title, titleFont, Brushes.Black, new RectangleF(area.Left, y, area.Width, size.Height), center);
                    // Half a row of space separates the title from the header row.
                    y += size.Height + rowHeight / 2;
                }
            }

            int tableWidth = 0;
            foreach (ColumnHeader col in Columns)
            {
                tableWidth += col.Width;
            }
            // A table of 1000 units on an 800-unit area gets a scale of 0.8, and with FitToPage a
            // 400-unit table on that area is stretched by 2. The tableWidth check avoids dividing
            // by zero when there are no columns.
            float scale = (_FitToPage || tableWidth > area.Width) && tableWidth > 0 ? (float)area.Width / tableWidth : 1f;

            string[] headers = new string[Columns.Count];
            for (int i = 0; i < Columns.Count; i++)
            {
                headers[i] = Columns[i].Text;
            }
            using (Font headerFont = new Font(Font, FontStyle.Bold))
            {
                DrawRow(g, headers, headerFont, area.Left, y, rowHeight, scale);
            }
            y += rowHeight;

            // A row is drawn only if it fits wholly above the bottom margin; the rest wait for the
            // next page.
            while (_nextRow < Items.Count && y + rowHeight <= area.Bottom)
            {
                ListViewItem item = Items[_nextRow++];
                string[] cells = new string[Columns.Count];
                // Items with fewer subitems than columns leave the remaining cells null, which
                // DrawRow prints as empty.
                for (int i = 0; i < Columns.Count && i < item.SubItems.Count; i++)
                {
                    cells[i] = item.SubItems[i].Text;
                }
                DrawRow(g, cells, Font, area.Left, y, rowHeight, scale);
                y += rowHeight;
            }

            if (_nextRow < Items.Count)
            {
                return true;
            }
            if (_strCount != "")
            {
                // Printed half a row below the table, and only on the last page.
                g.DrawString(_strCount, Font, Brushes.Black, area.Left, y + rowHeight / 2);
            }
            return false;
        }

        private void DrawRow(Graphics g, string[] cells, Font font, float x, float y, float height, float scale)
        {
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            {
                format.LineAlignment = StringAlignment.Center;
                // Text is kept on one line and cut with an ellipsis to fit the scaled column
                // width, inset 2 units from each border.
                format.Trimming = StringTrimming.EllipsisCharacter;
                for (int i = 0; i < cells.Length; i++)
                {
                    RectangleF cell = new RectangleF(x, y, Columns[i].Width * scale, height);
                    g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                    g.DrawString(cells[i] ?? "", font, Brushes.Black, RectangleF.Inflate(cell, -2, 0), format);
                    // Columns sit side by side from the left margin, in the order of the Columns
                    // collection.
                    x += cell.Width;
                }
            }
        }

        public void ExportToExcel()
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Excel文件(*.xls)|*.xls";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    ExportToExcel(dlg.FileName);
                    MessageBox.Show("导出完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        //标题一行，列头一行，之后每项一行
        public void ExportToExcel(string fileName)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            // The title goes into cell A1 as a single value, line breaks included.
            sheet.CreateRow(0).CreateCell(0).SetCellValue(_Title);
            IRow header = sheet.CreateRow(1);
            for (int i = 0; i < Columns.Count; i++)
            {
                header.CreateCell(i).SetCellValue(Columns[i].Text);
            }
            for (int r = 0; r < Items.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 2);
                // Missing subitems leave their cells uncreated rather than holding empty text.
                for (int i = 0; i < Columns.Count && i < Items[r].SubItems.Count; i++)
                {
                    row.CreateCell(i).SetCellValue(Items[r].SubItems[i].Text);
                }
            }
            // FileMode.Create replaces any existing file of that name.
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                book.Write(fs);
            }
            book.Close();
        }
    }
}
