/*
 * Draws the "selected conditions" table onto a PDF page with PdfSharp. The table starts with a
 * 12-point heading, followed by one row per actuator specification; each row has a resource-string
 * label on the left, the matching PdfData value in a second column, and a thin rule underneath.
 * Both variants use the same layout and differ only in which rows they emit: the GCKW one adds
 * lead, rubber cover and connector-direction rows and appends half the stroke to the stroke value,
 * while the FGRC one prints the stroke as given. Both move a running Y coordinate down 20 points
 * per row, so rows must be drawn in the written order. Both use the class's font12Regular and
 * font9Regular, and any empty-string value is printed as "-".
 */
using Microsoft.Win32;
using OxyPlot;
using OxyPlot.Wpf;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.Net.Mail;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;

namespace ActLibrary.DetailSelection
{
    public partial class CreatePdf
    {
        /// <summary>
        /// PDFを生成A(選択した条件)GCKW
        /// </summary>
        /// <param name="page1"></param>
        /// <param name="gfx1"></param>
        /// <param name="data"></param>
        private void CreatePdfSelectConditionGCKW(PdfPage page1, XGraphics gfx1, PdfData data)
        {
            // 仕様条件(開始X座標、開始Y座標、幅、高さ、線の長さ)
            string str;
            int intBuf;
            string pickPressureStr;
            // One 0.5-point black pen is reused for every row separator, so changing it restyles
            // all rules at once.
            XPen xPen = new XPen(XColors.Black, 0.5);         //線を描く

            // Left edge of the heading; the first row's increment moves it to 70, so labels and
            // rules sit 20 points to the right of the heading.
            double width = 50;                                //X座標値(出力開始)
            // Start of the value column, also passed as the width of every text box; on a
            // 595-point-wide page this is 247.5.
            double width2 = page1.Width.Point / 2 - 50;       //X座標値(値表示)
            // Top of the heading in points; each row adds 20, so with ten rows the last row sits
            // at 380.
            double height = 180;                              //Y座標値開始地点
            double all = 20;                                  //長さY座標値
            // Distance from a row's top to its underline, leaving 6 points before the next row
            // begins.
            double lowerlimit = 14;                           //線の長さ

            // 装置の型式
            str = Properties.Resources.ACTL_CS_00036;
            // The heading is drawn at the untouched (50, 180) before any coordinate is advanced.
            gfx1.DrawString(str, font12Regular, XBrushes.Black,
            new XRect(width, height, width2, all), XStringFormats.TopLeft);
            // シリーズ
            str = Properties.Resources.ACTL_CS_00037;
            // The compound assignments inside the XRect run before drawing, setting width to 70
            // and height to 200 for this row and all later ones; the value and rule that follow
            // reuse these updated values.
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width += 20, height += 20, width2, all), XStringFormats.TopLeft);
            // TypeのNULLチェック
            if (data.ActType != "")
            {
                str = data.ActType.ToString();
            }
            else
            {
                // An empty value prints a dash so the row still shows a placeholder instead of a
                // blank cell.
                str = "-";
            }
            // The value is drawn at the height the label call just advanced to, so label and value
            // share the same row.
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width2, height, width2, all), XStringFormats.TopLeft);
            // The rule runs from the indented left edge to 50 points short of the right page edge,
            // 14 points below the row's top.
            gfx1.DrawLine(xPen, width, height + lowerlimit, page1.Width.Point - 50, height + lowerlimit);
            // シリーズ
            str = Properties.Resources.ACTL_CS_00023;
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width, height += 20, width2, all), XStringFormats.TopLeft);
            // シリーズのNULLチェック
            if (data.ActSeries != "")
            {
                // The value is followed by a space and the same resource text used as this row's
                // label; a series "X" prints as "X " plus that text.
                str = data.ActSeries.ToString() + " " + Properties.Resources.ACTL_CS_00023;
            }
            else
            {
                str = "-";
            }
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width2, height, width2, all), XStringFormats.TopLeft);
            gfx1.DrawLine(xPen, width, height + lowerlimit, page1.Width.Point - 50, height + lowerlimit);
            // アクチュエータ
            str = Properties.Resources.ACTL_CS_00038;
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width, height += 20, width2, all), XStringFormats.TopLeft);
            // アクチュエーターのNULLチェック
            if (data.ActSize != "")
            {
                str = data.ActSize.ToString();
            }
            else
            {
                str = "-";
            }
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width2, height, width2, all), XStringFormats.TopLeft);
            gfx1.DrawLine(xPen, width, height + lowerlimit, page1.Width.Point - 50, height + lowerlimit);
            // リード
            str = Properties.Resources.ACTL_CS_00040;
            // The lead row appears only in this variant; it sits at 260 and pushes the stroke row
            // down to 280.
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width, height += 20, width2, all), XStringFormats.TopLeft);
            // リードのNULLチェック
            if (data.Lead != "")
            {
                str = data.Lead.ToString();
            }
            else
            {
                str = "-";
            }
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width2, height, width2, all), XStringFormats.TopLeft);
            gfx1.DrawLine(xPen, width, height + lowerlimit, page1.Width.Point - 50, height + lowerlimit);
            // Stroke
            str = Properties.Resources.ACTL_CS_00041;
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width, height += 20, width2, all), XStringFormats.TopLeft);
            // StrokeのNULLチェック
            if (data.Stroke != "")
            {
                // If the stroke is not a whole number, intBuf is left at 0, so the bracketed
                // figure becomes 0 while the raw stroke text is still printed.
                _ = int.TryParse(data.Stroke, out intBuf);
                // Integer division truncates: a stroke of 301 gives 150, and a stroke of 1 gives
                // 0.
                pickPressureStr = (intBuf / 2).ToString();
                // Example: Stroke "300" prints as "300(" followed by the ACTL_CS_00375 text and
                // "150)".
                str = data.Stroke.ToString() + "(" + Properties.Resources.ACTL_CS_00375 + pickPressureStr + ")";
            }
            else
            {
                str = "-";
            }
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width2, height, width2, all), XStringFormats.TopLeft);
            gfx1.DrawLine(xPen, width, height + lowerlimit, page1.Width.Point - 50, height + lowerlimit);
            // ゴムカバー
            str = Properties.Resources.ACTL_CS_00309;
            // The rubber cover row exists only in the GCKW layout, at height 300.
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width, height += 20, width2, all), XStringFormats.TopLeft);
            // ゴムカバーのNULLチェック
            if (data.RubCover != "")
            {
                str = data.RubCover.ToString();
            }
            else
            {
                str = "-";
            }
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width2, height, width2, all), XStringFormats.TopLeft);
            gfx1.DrawLine(xPen, width, height + lowerlimit, page1.Width.Point - 50, height + lowerlimit);
            // エンコーダ
            str = Properties.Resources.ACTL_CS_00043;
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width, height += 20, width2, all), XStringFormats.TopLeft);
            // エンコーダのNULLチェック
            if (data.Encoder != "")
            {
                str = data.Encoder.ToString();
            }
            else
            {
                str = "-";
            }
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width2, height, width2, all), XStringFormats.TopLeft);
            gfx1.DrawLine(xPen, width, height + lowerlimit, page1.Width.Point - 50, height + lowerlimit);
            //コネクタ出力方向
            str = Properties.Resources.ACTL_CS_00325;
            // The connector output direction row is also specific to this layout and sits at 340,
            // just above the cable row.
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width, height += 20, width2, all), XStringFormats.TopLeft);
            // コネクタ接続方向のNULLチェック
            if (data.ConnectorOut != "")
            {
                str = data.ConnectorOut.ToString();
            }
            else
            {
                str = "-";
            }
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width2, height, width2, all), XStringFormats.TopLeft);
            gfx1.DrawLine(xPen, width, height + lowerlimit, page1.Width.Point - 50, height + lowerlimit);
            // ケーブル取出し方向
            str = Properties.Resources.ACTL_CS_00044;
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width, height += 20, width2, all), XStringFormats.TopLeft);
            // ケーブル取出し方向のNULLチェック
            if (data.Cable != "")
            {
                str = data.Cable.ToString();
            }
            else
            {
                str = "-";
            }
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width2, height, width2, all), XStringFormats.TopLeft);
            gfx1.DrawLine(xPen, width, height + lowerlimit, page1.Width.Point - 50, height + lowerlimit);

            // 姿勢
            str = Properties.Resources.ACTL_CS_00046;
            // The literal 70 equals the value width reached after the first row's increment, so
            // this label lines up with the others.
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(70, height += 20, width2, all), XStringFormats.TopLeft);
            // 姿勢のNULLチェック
            if (data.Posture != "")
            {
                str = data.Posture.ToString();
            }
            else
            {
                str = "-";
            }
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width2, height, width2, all), XStringFormats.TopLeft);
            // This last rule, at 394, closes the table; anything drawn below it on the page must
            // start lower than that.
            gfx1.DrawLine(xPen, width, height + lowerlimit, page1.Width.Point - 50, height + lowerlimit);
        }

        /// <summary>
        /// PDFを生成A(選択した条件)FGRC
        /// </summary>
        /// <param name="page1"></param>
        /// <param name="gfx1"></param>
        /// <param name="data"></param>
        private void CreatePdfSelectConditionFGRC(PdfPage page1, XGraphics gfx1, PdfData data)
        {
            // 仕様条件(開始X座標、開始Y座標、幅、高さ、線の長さ)
            string str;
            // Same layout constants as the GCKW variant; only the set of rows differs, so the
            // table here is shorter.
            XPen xPen = new XPen(XColors.Black, 0.5);         //線を描く

            double width = 50;                                //X座標値(出力開始)
            double width2 = page1.Width.Point / 2 - 50;       //X座標値(値表示)
            double height = 180;                              //Y座標値開始地点
            double all = 20;                                  //長さY座標値    
            double lowerlimit = 14;                           //線の長さ

            // 装置の型式
            str = Properties.Resources.ACTL_CS_00036;
            gfx1.DrawString(str, font12Regular, XBrushes.Black,
            new XRect(width, height, width2, all), XStringFormats.TopLeft);
            // シリーズ
            str = Properties.Resources.ACTL_CS_00037;
            // As in the GCKW variant, these increments set width to 70 and height to 200 for every
            // later row.
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width += 20, height += 20, width2, all), XStringFormats.TopLeft);
            // TypeのNULLチェック
            if (data.ActType != "")
            {
                str = data.ActType.ToString();
            }
            else
            {
                str = "-";
            }
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width2, height, width2, all), XStringFormats.TopLeft);
            gfx1.DrawLine(xPen, width, height + lowerlimit, page1.Width.Point - 50, height + lowerlimit);
            // シリーズ
            str = Properties.Resources.ACTL_CS_00023;
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width, height += 20, width2, all), XStringFormats.TopLeft);
            // シリーズのNULLチェック
            if (data.ActSeries != "")
            {
                // Same suffix rule as in the GCKW variant: value, a space, then the label text
                // again.
                str = data.ActSeries.ToString() + " " + Properties.Resources.ACTL_CS_00023;
            }
            else
            {
                str = "-";
            }
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width2, height, width2, all), XStringFormats.TopLeft);
            gfx1.DrawLine(xPen, width, height + lowerlimit, page1.Width.Point - 50, height + lowerlimit);
            // アクチュエータ
            str = Properties.Resources.ACTL_CS_00038;
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width, height += 20, width2, all), XStringFormats.TopLeft);
            // アクチュエーターのNULLチェック
            if (data.ActSize != "")
            {
                str = data.ActSize.ToString();
            }
            else
            {
                str = "-";
            }
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width2, height, width2, all), XStringFormats.TopLeft);
            gfx1.DrawLine(xPen, width, height + lowerlimit, page1.Width.Point - 50, height + lowerlimit);
            // ストローク
            str = Properties.Resources.ACTL_CS_00041;
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width, height += 20, width2, all), XStringFormats.TopLeft);
            // ストロークのNULLチェック
            if (data.Stroke != "")
            {
                // Unlike the GCKW variant, the stroke is printed as stored, with no parsing and no
                // halved figure.
                str = data.Stroke.ToString();
            }
            else
            {
                str = "-";
            }
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width2, height, width2, all), XStringFormats.TopLeft);
            gfx1.DrawLine(xPen, width, height + lowerlimit, page1.Width.Point - 50, height + lowerlimit);
            // エンコーダ
            str = Properties.Resources.ACTL_CS_00043;
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width, height += 20, width2, all), XStringFormats.TopLeft);
            // エンコーダのNULLチェック
            if (data.Encoder != "")
            {
                str = data.Encoder.ToString();
            }
            else
            {
                str = "-";
            }
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width2, height, width2, all), XStringFormats.TopLeft);
            gfx1.DrawLine(xPen, width, height + lowerlimit, page1.Width.Point - 50, height + lowerlimit);
            // ケーブル取出し方向
            str = Properties.Resources.ACTL_CS_00044;
            // Without the lead, rubber cover and connector rows, the cable row lands at 300
            // instead of 360.
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width, height += 20, width2, all), XStringFormats.TopLeft);
            // ケーブル取出し方向のNULLチェック
            if (data.Cable != "")
            {
                str = data.Cable.ToString();
            }
            else
            {
                str = "-";
            }
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width2, height, width2, all), XStringFormats.TopLeft);
            gfx1.DrawLine(xPen, width, height + lowerlimit, page1.Width.Point - 50, height + lowerlimit);
            // 姿勢
            str = Properties.Resources.ACTL_CS_00046;
            // Posture is the seventh row here, so it sits at 320; the literal 70 again matches the
            // indented label column.
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(70, height += 20, width2, all), XStringFormats.TopLeft);
            // 姿勢のNULLチェック
            if (data.Posture != "")
            {
                str = data.Posture.ToString();
            }
            else
            {
                str = "-";
            }
            gfx1.DrawString(str, font9Regular, XBrushes.Black,
            new XRect(width2, height, width2, all), XStringFormats.TopLeft);
            // The table ends with this rule at 334, 60 points higher than in the GCKW layout
            // because three rows are left out.
            gfx1.DrawLine(xPen, width, height + lowerlimit, page1.Width.Point - 50, height + lowerlimit);
        }
    }

}
