// Stand-in for the DGVPrinter library, which can't be had here: prints the visible headers and
// rows of the grid it is handed through a PrintDocument shown in a print preview.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace DGVPrinterHelper
{
    public class DGVPrinter
    {
        public void PrintDataGridView(DataGridView dgv)
        {
            List<DataGridViewColumn> columns = dgv.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var lines = new List<string[]> { columns.Select(c => c.HeaderText).ToArray() };
            foreach (DataGridViewRow row in dgv.Rows)
                if (!row.IsNewRow)
                    lines.Add(columns.Select(c => Convert.ToString(row.Cells[c.Index].FormattedValue)).ToArray());

            int next = 0;
            var document = new PrintDocument { DocumentName = dgv.FindForm()?.Text ?? dgv.Name };
            document.DefaultPageSettings.Landscape = true;
            document.BeginPrint += (s, e) => next = 0;
            document.PrintPage += (s, e) =>
            {
                using (var font = new Font("Arial", 8))
                using (var bold = new Font("Arial", 8, FontStyle.Bold))
                {
                    Rectangle area = e.MarginBounds;
                    // Every visible column gets an equal share of the margin width here, whereas
                    // the DGVPrinter library by default sizes columns from the grid's cell widths.
                    float width = area.Width / (float)Math.Max(columns.Count, 1);
                    float y = area.Top;
                    float height = font.GetHeight(e.Graphics) * 2;
                    for (; next < lines.Count && y + height <= area.Bottom; next++, y += height)
                        for (int c = 0; c < lines[next].Length; c++)
                            e.Graphics.DrawString(lines[next][c], next == 0 ? bold : font, Brushes.Black,
                                new RectangleF(area.Left + c * width, y, width, height));
                    e.HasMorePages = next < lines.Count;
                }
            };

            using (var preview = new PrintPreviewDialog { Document = document })
                preview.ShowDialog();
        }
    }
}
