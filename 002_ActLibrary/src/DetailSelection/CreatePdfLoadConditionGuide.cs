/*
 * Lays out one table block of a PDF report on an existing page: a 12-point heading, a purpose
 * line, a header row, then rows that pair a resource-string label and a value from data's Spec
 * array with a unit label, a value from Set and a verdict string from Judge. Some of those rows
 * are followed by sub-rows that show single guide values such as masses, distances, a speed, two
 * coefficients and a count. Thin rules separate the groups. All text goes through the same
 * XGraphics, and the only moving state is the vertical cursor width2, which each row advances by
 * 20 points.
 */
using ActLibrary.Properties;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using static PdfSharp.Drawing.XGraphics;

namespace ActLibrary.DetailSelection
{
    public partial class CreatePdf
    {
        /// <summary>
        /// Draws onto gfx1, which must already be bound to page1; it adds no page and returns
        /// nothing. data and data.Spec have to be non-null, because the purpose text and the first
        /// spec value are read without null-conditional operators, while later cells fall back to
        /// an empty string when data, an array or an element is null. The ?[] operator guards null
        /// only, not length, so Spec, Set and Judge each need at least twelve elements, since index
        /// 11 is read.
        /// </summary>
        private void CreatePdfLoadConditionGuide(PdfPage page1, XGraphics gfx1, PdfData data)
        {
            string strText = "";
            // Page width in points, taken from the page's XUnit width; every column position below
            // is derived from it.
            double width = page1.Width.Point;
            double halfWidth = width / 2;
            double quarterWidth = halfWidth / 2;
            // Y is the height given to every text rectangle, not a vertical position; the row
            // position is held in width2.
            double Y = 20;
            // Column x positions follow the page width. For a 595-point-wide page: halfWidth
            // 297.5, quarterWidth 148.75, col1X 247.5, col2X 317.5, col3X 427.5 and judgeX 472.5.
            double col1X = halfWidth - 50;
            double col2X = col1X + 70;
            double col3X = col1X + 180;
            double judgeX = halfWidth + 175;
            double width2;
            // Offset from a row's top to its separator rule; at 14 points the rule sits below the
            // 9-point text and above the next row, which starts 20 points lower.
            double lineYPos = 14;

            // Half-point black pen used for every separator rule, each drawn from x 70 to 50
            // points short of the right page edge.
            XPen pen = new(XColors.Black, 0.5);

            // width2 is the vertical cursor despite its name. It starts at 180 and takes nineteen
            // 20-point steps, so the last row sits at 560 and the final rule at 574; adding rows
            // moves that end point further down the page.
            width2 = 180;
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00053}";
            gfx1.DrawString(strText, font12Regular, XBrushes.Black,
            new XRect(50, width2, width, Y), XStringFormats.TopLeft);
            width2 += 20;
            // The purpose line is indented to x 70, 20 points under the heading, and prints
            // data.PurposeGuide after a full-width colon.
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00098}：{data.PurposeGuide}";
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(70, width2, quarterWidth, Y), XStringFormats.TopLeft);
            width2 += 20;
            // Header row: the label column at x 70, then headings above the spec, set and judge
            // columns. The judge column is only 40 points wide, matching the verdict cells below
            // it.
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00054}";
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(70, width2, quarterWidth, Y), XStringFormats.TopLeft);
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00055}";
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(col1X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00056}";
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(col2X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00057}";
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(judgeX, width2, 40, Y), XStringFormats.TopLeft);
            width2 += 20;
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00099}";
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(70, width2, halfWidth, Y), XStringFormats.TopLeft);
            // Row for index 0: spec value in column one, a unit label in column two, the set value
            // in column three and the verdict at judgeX. Rows for indices 7, 8, 9 and 11 repeat
            // this layout, so Spec, Set and Judge share one index per row.
            gfx1.DrawString(data.Spec[0] ?? "", font9Regular, XBrushes.Black,
            new XRect(col1X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString($"{ActLibrary.Properties.Resources.ACTL_CS_00099}[kg]", font9Regular, XBrushes.Black,
            new XRect(col2X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Set?[0] ?? "", font9Regular, XBrushes.Black,
            new XRect(col3X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Judge?[0] ?? "", font9Regular, XBrushes.Black,
            new XRect(judgeX, width2, 40, Y), XStringFormats.TopLeft);
            // Each rule is drawn under the last row of its group before width2 moves on, so it
            // lands between groups rather than through the next row.
            gfx1.DrawLine(pen, 70, width2 + lineYPos, page1.Width.Point - 50, width2 + lineYPos);
            width2 += 20;
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00100}";
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(70, width2, halfWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Spec?[7]?.ToString() ?? "", font9Regular, XBrushes.Black,
            new XRect(col1X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString($"{ActLibrary.Properties.Resources.ACTL_CS_00100}[N]", font9Regular, XBrushes.Black,
            new XRect(col2X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Set?[7]?.ToString() ?? "", font9Regular, XBrushes.Black,
            new XRect(col3X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Judge?[7] ?? "", font9Regular, XBrushes.Black,
            new XRect(judgeX, width2, 40, Y), XStringFormats.TopLeft);
            gfx1.DrawLine(pen, 70, width2 + lineYPos, page1.Width.Point - 50, width2 + lineYPos);
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00101}MT";
            width2 += 20;
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(70, width2, halfWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Spec?[8]?.ToString() ?? "", font9Regular, XBrushes.Black,
            new XRect(col1X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00101}[Nm]";
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(col2X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Set?[8]?.ToString() ?? "", font9Regular, XBrushes.Black,
            new XRect(col3X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Judge?[8] ?? "", font9Regular, XBrushes.Black,
            new XRect(judgeX, width2, 40, Y), XStringFormats.TopLeft);
            // Sub-rows leave the label and spec columns blank and put a label in column two and a
            // single guide value in column three; they have no judge cell.
            width2 += 20;
            strText = $"MP{ActLibrary.Properties.Resources.ACTL_CS_00107}[kg]";
            gfx1.MeasureString(strText, font9Regular);
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(col2X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Mass2Guide?.ToString() ?? "", font9Regular, XBrushes.Black,
            new XRect(col3X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            width2 += 20;
            strText = $"MP{ActLibrary.Properties.Resources.ACTL_CS_00108}[mm]";
            gfx1.MeasureString(strText, font9Regular);
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(col2X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Dist2Guide?.ToString() ?? "", font9Regular, XBrushes.Black,
            new XRect(col3X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            width2 += 20;
            strText = $"MR{ActLibrary.Properties.Resources.ACTL_CS_00107}[kg]";
            gfx1.MeasureString(strText, font9Regular);
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(col2X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Mass3Guide?.ToString() ?? "", font9Regular, XBrushes.Black,
            new XRect(col3X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            width2 += 20;
            strText = $"MR{ActLibrary.Properties.Resources.ACTL_CS_00108}[mm]";
            gfx1.MeasureString(strText, font9Regular);
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(col2X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Dist3Guide?.ToString() ?? "", font9Regular, XBrushes.Black,
            new XRect(col3X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawLine(pen, 70, width2 + lineYPos, page1.Width.Point - 50, width2 + lineYPos);

            width2 += 20;
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00102}MY";
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(70, width2, halfWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Spec?[9]?.ToString() ?? "", font9Regular, XBrushes.Black,
            new XRect(col1X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00102}[Nm]";
            // This cell uses halfWidth as rectangle width where the others use quarterWidth; with
            // TopLeft alignment the text still starts at col2X, so the wider box does not shift
            // it.
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(col2X, width2, halfWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Set?[9]?.ToString() ?? "", font9Regular, XBrushes.Black,
            new XRect(col3X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Judge?[9] ?? "", font9Regular, XBrushes.Black,
            new XRect(judgeX, width2, 40, Y), XStringFormats.TopLeft);
            width2 += 20;
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00107}[kg]";
            gfx1.MeasureString(strText, font9Regular);
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(col2X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Mass4Guide?.ToString() ?? "", font9Regular, XBrushes.Black,
            new XRect(col3X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            width2 += 20;
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00108}[mm]";
            gfx1.MeasureString(strText, font9Regular);
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(col2X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Dist4Guide?.ToString() ?? "", font9Regular, XBrushes.Black,
            new XRect(col3X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawLine(pen, 70, width2 + lineYPos, page1.Width.Point - 50, width2 + lineYPos);
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00103}";
            width2 += 20;
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(70, width2, halfWidth, Y), XStringFormats.TopLeft);
            // Index 10 shows its spec value and verdict but no Set entry; column three holds
            // Mass5Guide instead, and the speed sub-row below completes the group.
            gfx1.DrawString(data?.Spec?[10]?.ToString() ?? "", font9Regular, XBrushes.Black,
            new XRect(col1X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00107}[kg]";
            gfx1.MeasureString(strText, font9Regular);
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(col2X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Mass5Guide?.ToString() ?? "", font9Regular, XBrushes.Black,
            new XRect(col3X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Judge?[10] ?? "", font9Regular, XBrushes.Black,
            new XRect(judgeX, width2, 40, Y), XStringFormats.TopLeft);
            width2 += 20;
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00012}[m/min]";
            gfx1.MeasureString(strText, font9Regular);
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(col2X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Velo5Guide?.ToString() ?? "", font9Regular, XBrushes.Black,
            new XRect(col3X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawLine(pen, 70, width2 + lineYPos, page1.Width.Point - 50, width2 + lineYPos);
            width2 += 20;
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00104}";
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(70, width2, halfWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Spec?[11]?.ToString() ?? "", font9Regular, XBrushes.Black,
            new XRect(col1X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00104}[N]";
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(col2X, width2, halfWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Set?[11]?.ToString() ?? "", font9Regular, XBrushes.Black,
            new XRect(col3X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Judge?[11] ?? "", font9Regular, XBrushes.Black,
            new XRect(judgeX, width2, 40, Y), XStringFormats.TopLeft);
            width2 += 20;
            // The interpolation holes hold the constants 1 and 2, so the two coefficient labels
            // end in μ1 and μ2.
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00105}μ{1}";
            gfx1.MeasureString(strText, font9Regular);
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(col2X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Coef1Guide?.ToString() ?? "", font9Regular, XBrushes.Black,
            new XRect(col3X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            width2 += 20;
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00105}μ{2}";
            gfx1.MeasureString(strText, font9Regular);
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(col2X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Coef2Guide?.ToString() ?? "", font9Regular, XBrushes.Black,
            new XRect(col3X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            width2 += 20;
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00107}[kg]";
            gfx1.MeasureString(strText, font9Regular);
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(col2X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Mass6Guide?.ToString() ?? "", font9Regular, XBrushes.Black,
            new XRect(col3X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            width2 += 20;
            strText = $"{ActLibrary.Properties.Resources.ACTL_CS_00106}";
            gfx1.MeasureString(strText, font9Regular);
            gfx1.DrawString(strText, font9Regular, XBrushes.Black,
            new XRect(col2X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Num6Guide?.ToString() ?? "", font9Regular, XBrushes.Black,
            new XRect(col3X, width2, quarterWidth, Y), XStringFormats.TopLeft);
            // The last rule closes the table after the count row; nothing else is drawn on the
            // page by this method.
            gfx1.DrawLine(pen, 70, width2 + lineYPos, page1.Width.Point - 50, width2 + lineYPos);
        }
    }
}
