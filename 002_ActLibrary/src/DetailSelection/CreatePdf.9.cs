/*
 * Draws a load-condition check table for a guide onto an existing PDF page with PdfSharp, using
 * the class's font12Regular and font9Regular fields. It places a 12 pt heading and a purpose line,
 * then a header row, then rows filled from PdfData. The Spec, Set and Judge entries at index 0 and
 * indexes 7 to 11 go in the spec, value and judge columns, and extra guide values (mass, distance,
 * speed, coefficients, count) appear as labelled sub-rows beneath some items. The cursor y moves
 * down a fixed 20 points per row, and a thin rule closes each item group. The method returns
 * nothing and does not report where the table ends.
 */
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace ActLibrary.DetailSelection
{
    public partial class CreatePdf
    {
        /// <summary>
        /// 負荷条件の確認
        /// </summary>
        /// <param name="page1"></param>
        /// <param name="gfx1"></param>
        private void CreatePdfLoadConditionGuide(PdfPage page1, XGraphics gfx1, PdfData data)
        {
            // Scratch text reused for each label before it is drawn.
            string str = "";
            // Every horizontal position comes from the page width. For a page 595 points wide, w1
            // is about 297.6 and w2 about 148.8.
            var pageWidth = page1.Width.Point;
            var w1 = pageWidth / 2; //中央で分割幅
            var w2 = w1 / 2; //w1の半分

            // Only the height of each text rectangle; rows are spaced by separate literal y += 20
            // steps, so changing this value does not change row spacing.
            var height2 = 20; //2行目以下の行サイズ

            // These are x positions, not widths. For a 595-point page, col1wd is about 247.6,
            // col2wd about 317.6, col3wd about 427.6 and col4wd about 472.6.
            var col1wd = w1 - 50;
            var col2wd = col1wd + 70;
            var col3wd = col1wd + 180;
            var col4wd = w1 + 175;

            double y;



            var pen = new XPen(XColors.Black, 0.5);
            // Vertical offset of each rule below its row's top. At 14 it sits under the 9 pt text
            // and above the next row, which starts 20 points lower.
            var penheight = 14;

            // y is the top of the current row, measured down from the page top. The last row is
            // drawn at y = 560 and its closing rule at 574, so the table spans roughly 180 to 574.
            y = 180; //ここからスタート

            str = Properties.Resources.ACTL_CS_00053;
            // The heading starts at x = 50 and may use the whole page width; the rows below are
            // indented to x = 70.
            gfx1.DrawString(str, font12Regular, XBrushes.Black, new XRect(50, y, pageWidth, height2), XStringFormats.TopLeft);
            y += 20;

            // Labels are joined to their values with a full-width colon; a null PurposeGuide adds
            // nothing after the colon.
            str = Properties.Resources.ACTL_CS_00098 + "：" + data.PurposeGuide;
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(70, y, w2, height2), XStringFormats.TopLeft);
            y += 20;

            // In the header, the col1wd heading sits over the spec values. The col2wd heading sits
            // over each row's unit label, while the value itself is drawn further right at col3wd.
            str = Properties.Resources.ACTL_CS_00054;
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(70, y, w2, height2), XStringFormats.TopLeft);
            str = Properties.Resources.ACTL_CS_00055; //設定値
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(col1wd, y, w2, height2), XStringFormats.TopLeft);
            str = Properties.Resources.ACTL_CS_00056; //実績値
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(col2wd, y, w2, height2), XStringFormats.TopLeft);
            str = Properties.Resources.ACTL_CS_00057; //判定
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(col4wd, y, 40, height2), XStringFormats.TopLeft);
            y += 20;

            str = Properties.Resources.ACTL_CS_00099;
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(70, y, w1, height2), XStringFormats.TopLeft);
            // Here Spec is indexed without ?., so data and data.Spec must be non-null before this
            // line; ?? "" only covers a null element.
            gfx1.DrawString(data.Spec[0] ?? "", font9Regular, XBrushes.Black, new XRect(col1wd, y, w2, height2), XStringFormats.TopLeft);
            // The unit label in the col2wd column repeats the row name with a unit suffix, so the
            // value at col3wd reads next to its unit.
            gfx1.DrawString(Properties.Resources.ACTL_CS_00099 + "[kg]", font9Regular, XBrushes.Black, new XRect(col2wd, y, w2, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Set?[0] ?? "", font9Regular, XBrushes.Black, new XRect(col3wd, y, w2, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Judge?[0] ?? "", font9Regular, XBrushes.Black, new XRect(col4wd, y, 40, height2), XStringFormats.TopLeft);

            // Rules run from x = 70 to 50 points short of the right edge, in line with the label
            // indent.
            gfx1.DrawLine(pen, 70, y + penheight, page1.Width.Point - 50, y + penheight);
            y += 20;

            str = Properties.Resources.ACTL_CS_00100;
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(70, y, w1, height2), XStringFormats.TopLeft);
            // Index 7 of Spec, Set and Judge is read together, and later rows read indexes 8 to
            // 11, so any non-null collection must hold those entries. ToString lets non-string
            // elements print, and null gives an empty cell.
            gfx1.DrawString(data?.Spec?[7]?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col1wd, y, w2, height2), XStringFormats.TopLeft);
            gfx1.DrawString(Properties.Resources.ACTL_CS_00100 + "[N]", font9Regular, XBrushes.Black, new XRect(col2wd, y, w2, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Set?[7]?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3wd, y, w2, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Judge?[7] ?? "", font9Regular, XBrushes.Black, new XRect(col4wd, y, 40, height2), XStringFormats.TopLeft);
            gfx1.DrawLine(pen, 70, y + penheight, page1.Width.Point - 50, y + penheight);

            // str is set before y moves; only the order of drawing calls depends on y.
            str = Properties.Resources.ACTL_CS_00101 + "MT";
            y += 20;
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(70, y, w1, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Spec?[8]?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col1wd, y, w2, height2), XStringFormats.TopLeft);

            str = Properties.Resources.ACTL_CS_00101 + "[Nm]";
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(col2wd, y, w2, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Set?[8]?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3wd, y, w2, height2), XStringFormats.TopLeft);

            gfx1.DrawString(data?.Judge?[8] ?? "", font9Regular, XBrushes.Black, new XRect(col4wd, y, 40, height2), XStringFormats.TopLeft);

            //MP
            y += 20;
            // The MP and MR sub-rows fill only the col2wd and col3wd columns. They have no spec or
            // judge cell because they belong to the item on the row above.
            str = "MP" + Properties.Resources.ACTL_CS_00107 + "[kg]";
            var wd1 = gfx1.MeasureString(str, font9Regular);
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(col2wd, y, w2, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Mass2Guide?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3wd, y, w2, height2), XStringFormats.TopLeft);
            y += 20;

            str = "MP" + Properties.Resources.ACTL_CS_00108 + "[mm]";
            wd1 = gfx1.MeasureString(str, font9Regular);
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(col2wd, y, w2, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Dist2Guide?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3wd, y, w2, height2), XStringFormats.TopLeft);
            y += 20;

            //MR
            str = "MR" + Properties.Resources.ACTL_CS_00107 + "[kg]";
            wd1 = gfx1.MeasureString(str, font9Regular);
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(col2wd, y, w2, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Mass3Guide?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3wd, y, w2, height2), XStringFormats.TopLeft);
            y += 20;

            str = "MR" + Properties.Resources.ACTL_CS_00108 + "[mm]";
            wd1 = gfx1.MeasureString(str, font9Regular);
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(col2wd, y, w2, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Dist3Guide?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3wd, y, w2, height2), XStringFormats.TopLeft);

            // This single rule closes the whole group that starts at the Spec[8] row, including
            // its four MP and MR sub-rows.
            gfx1.DrawLine(pen, 70, y + penheight, page1.Width.Point - 50, y + penheight);
            y += 20;


            // The item at index 9 has its own spec, value and judge, followed by two sub-rows with
            // guide mass and distance.
            str = Properties.Resources.ACTL_CS_00102 + "MY";
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(70, y, w1, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Spec?[9]?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col1wd, y, w2, height2), XStringFormats.TopLeft);
            str = Properties.Resources.ACTL_CS_00102 + "[Nm]";
            // This label rectangle is w1 wide rather than w2. That only changes how far the text
            // may run before clipping, not where it starts.
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(col2wd, y, w1, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Set?[9]?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3wd, y, w2, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Judge?[9] ?? "", font9Regular, XBrushes.Black, new XRect(col4wd, y, 40, height2), XStringFormats.TopLeft);
            y += 20;

            str = Properties.Resources.ACTL_CS_00107 + "[kg]";
            wd1 = gfx1.MeasureString(str, font9Regular);
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(col2wd, y, w2, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Mass4Guide?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3wd, y, w2, height2), XStringFormats.TopLeft);
            y += 20;

            str = Properties.Resources.ACTL_CS_00108 + "[mm]";
            wd1 = gfx1.MeasureString(str, font9Regular);
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(col2wd, y, w2, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Dist4Guide?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3wd, y, w2, height2), XStringFormats.TopLeft);

            gfx1.DrawLine(pen, 70, y + penheight, page1.Width.Point - 50, y + penheight);

            // Index 10 has no Set value of its own. Instead, its row shows Mass5Guide in the value
            // column, next to the spec and judge for that index.
            str = Properties.Resources.ACTL_CS_00103;
            y += 20;
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(70, y, w1, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Spec?[10]?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col1wd, y, w2, height2), XStringFormats.TopLeft);

            str = Properties.Resources.ACTL_CS_00107 + "[kg]";
            wd1 = gfx1.MeasureString(str, font9Regular);
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(col2wd, y, w2, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Mass5Guide?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3wd, y, w2, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Judge?[10] ?? "", font9Regular, XBrushes.Black, new XRect(col4wd, y, 40, height2), XStringFormats.TopLeft);
            y += 20;

            //VT
            str = Properties.Resources.ACTL_CS_00012 + "[m/min]";
            // The speed sub-row belongs to the index 10 item, and the rule drawn after it closes
            // that group.
            wd1 = gfx1.MeasureString(str, font9Regular);
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(col2wd, y, w2, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Velo5Guide?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3wd, y, w2, height2), XStringFormats.TopLeft);

            gfx1.DrawLine(pen, 70, y + penheight, page1.Width.Point - 50, y + penheight);

            //ベアリング負荷率
            y += 20;
            // The bearing-load item uses index 11 for all three columns; the sub-rows that follow
            // list the friction coefficients, a mass and a count used with it.
            str = Properties.Resources.ACTL_CS_00104;
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(70, y, w1, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Spec?[11]?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col1wd, y, w2, height2), XStringFormats.TopLeft);

            str = Properties.Resources.ACTL_CS_00104 + "[N]";
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(col2wd, y, w1, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Set?[11]?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3wd, y, w2, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Judge?[11] ?? "", font9Regular, XBrushes.Black, new XRect(col4wd, y, 40, height2), XStringFormats.TopLeft);
            y += 20;

            //coef
            str = Properties.Resources.ACTL_CS_00105 + "μ1";
            // Coefficient labels carry no unit, so the values print as plain numbers from
            // Coef1Guide and Coef2Guide.
            wd1 = gfx1.MeasureString(str, font9Regular);
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(col2wd, y, w2, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Coef1Guide?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3wd, y, w2, height2), XStringFormats.TopLeft);
            y += 20;

            str = Properties.Resources.ACTL_CS_00105 + "μ2";
            wd1 = gfx1.MeasureString(str, font9Regular);
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(col2wd, y, w2, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Coef2Guide?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3wd, y, w2, height2), XStringFormats.TopLeft);
            y += 20;

            str = Properties.Resources.ACTL_CS_00107 + "[kg]";
            wd1 = gfx1.MeasureString(str, font9Regular);
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(col2wd, y, w2, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Mass6Guide?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3wd, y, w2, height2), XStringFormats.TopLeft);
            y += 20;

            //ND回数
            str = Properties.Resources.ACTL_CS_00106;
            // The count row is the last sub-row of the index 11 group.
            wd1 = gfx1.MeasureString(str, font9Regular);
            gfx1.DrawString(str, font9Regular, XBrushes.Black, new XRect(col2wd, y, w2, height2), XStringFormats.TopLeft);
            gfx1.DrawString(data?.Num6Guide?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3wd, y, w2, height2), XStringFormats.TopLeft);

            // The final rule closes the table. y is not advanced afterward, so anything drawn
            // later on this page must choose its own position.
            gfx1.DrawLine(pen, 70, y + penheight, page1.Width.Point - 50, y + penheight);
        }
    }
}
