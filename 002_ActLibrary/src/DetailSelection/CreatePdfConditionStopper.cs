/*
 * Draws the two stopper sections of a selection report onto a PDFsharp page: a list of selection
 * conditions and a table of load conditions. Each method takes the page, its XGraphics and a
 * PdfData. It writes text into XRects with top-left alignment, moves a local y down 20 points per
 * row and draws 0.5-point rules under rows. The two methods start at fixed heights, 165 and 415,
 * and neither reads where the other stopped, so only those constants keep the sections apart.
 * Horizontal positions come from the page width.
 */
using ActLibrary.Properties;
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.Wpf;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.Net.Mail;
using System.Reflection.PortableExecutable;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Intrinsics.Arm;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using static System.Net.Mime.MediaTypeNames;
using XPdf = PdfSharp.Pdf.PdfDocument;

namespace ActLibrary.DetailSelection {
	public partial class CreatePdf {

		// ストッパ選定PDF作成用関数
		// 上ゴムセクション
		private void CreatePdfSelectConditionStopper(PdfPage page1, PdfSharp.Drawing.XGraphics gfx1, PdfData data) {
			string title, contents;

			// One thin pen is shared by every row rule in this section.
			XPen l = new XPen(XColors.Black, 0.5);
			double x2 = 50.0;
			// x3 is both the left edge of the value column and the width of every rectangle; on a
			// page 595 points wide it is 297.5 - 50 = 247.5.
			double x3 = page1.Width.Point / 2 - 50.0;
			// With eleven rows at 20-point steps, the last row sits at 385 and its rule at 399.
			// The load section's heading is at 415, so one more row here (top 405, rule 419) would
			// overlap it.
			double y = 165.0;  // 作っているときの原点
			double XsheetSize = 20.0;
			// Rules are drawn YsheetSize below a row's top, which leaves 6 points before the next
			// row starts 20 points lower.
			double YsheetSize = 14.0;  // x,yの修正値


			title = "";
			contents = "";

			// 選定条件
			title = ActLibrary.Properties.Resources.ACTL_CS_00036;

			// The heading goes at x = 50; only the rows below it are indented.
			gfx1.DrawString(title, font12Regular, XBrushes.Black, new XRect(x2, y, x3, XsheetSize), XStringFormats.TopLeft);

			title = ActLibrary.Properties.Resources.ACTL_CS_00037;

			// The compound assignments move x2 to 70 and y to 185 inside this call, so every later
			// row is indented and starts lower. This call must stay ahead of the other rows.
			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(x2 += 20, y += 20, x3, XsheetSize), XStringFormats.TopLeft);

			// An empty string prints "-" in place of a blank cell; every row below uses the same
			// rule.
			if (data.ActType != "") {
				contents = data.ActType.ToString();
			}
			else {
				contents = "-";
			}

			gfx1.DrawString(contents, font9Regular, XBrushes.Black, new XRect(x3, y, x3, XsheetSize), XStringFormats.TopLeft);

			// Each rule runs from the indented left edge to 50 points from the right edge of the
			// page.
			gfx1.DrawLine(l, x2, y + YsheetSize, page1.Width.Point - 50, y + YsheetSize);


			title = ActLibrary.Properties.Resources.ACTL_CS_00023;

			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(x2, y += 20, x3, XsheetSize), XStringFormats.TopLeft);
			if (data.ActSeries != "") {
				// The series value is followed by a space and the same resource text that labels
				// this row.
				contents = data.ActSeries.ToString() + " " + ActLibrary.Properties.Resources.ACTL_CS_00023;
			}
			else {
				contents = "-";
			}

			gfx1.DrawString(contents, font9Regular, XBrushes.Black, new XRect(x3, y, x3, XsheetSize), XStringFormats.TopLeft);

			gfx1.DrawLine(l, x2, y + YsheetSize, page1.Width.Point - 50, y + YsheetSize);


			title = ActLibrary.Properties.Resources.ACTL_CS_00038;

			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(x2, y += 20, x3, XsheetSize), XStringFormats.TopLeft);

			if (data.ActSize != "") {
				contents = data.ActSize.ToString();
			}
			else {
				contents = "-";
			}

			gfx1.DrawString(contents, font9Regular, XBrushes.Black, new XRect(x3, y, x3, XsheetSize), XStringFormats.TopLeft);

			gfx1.DrawLine(l, x2, y + YsheetSize, page1.Width.Point - 50, y + YsheetSize);

			title = ActLibrary.Properties.Resources.ACTL_CS_00040; ;

			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(x2, y += 20, x3, XsheetSize), XStringFormats.TopLeft);

			if (data.Lead != "") {
				contents = data.Lead.ToString();
			}
			else {
				contents = "-";
			}

			gfx1.DrawString(contents, font9Regular, XBrushes.Black, new XRect(x3, y, x3, XsheetSize), XStringFormats.TopLeft);

			gfx1.DrawLine(l, x2, y + YsheetSize, page1.Width.Point - 50, y + YsheetSize);


			title = ActLibrary.Properties.Resources.ACTL_CS_00041;

			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(x2, y += 20, x3, XsheetSize), XStringFormats.TopLeft);
			if (data.Stroke != "") {
				contents = data.Stroke.ToString();
			}
			else {
				contents = "-";
			}

			gfx1.DrawString(contents, font9Regular, XBrushes.Black, new XRect(x3, y, x3, XsheetSize), XStringFormats.TopLeft);

			gfx1.DrawLine(l, x2, y + YsheetSize, page1.Width.Point - 50, y + YsheetSize);


			title = ActLibrary.Properties.Resources.ACTL_CS_00042;

			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(x2, y += 20, x3, XsheetSize), XStringFormats.TopLeft);
			if (data.Brake != "") {
				contents = data.Brake.ToString();
			}
			else {
				contents = "-";
			}

			gfx1.DrawString(contents, font9Regular, XBrushes.Black, new XRect(x3, y, x3, XsheetSize), XStringFormats.TopLeft);

			gfx1.DrawLine(l, x2, y + YsheetSize, page1.Width.Point - 50, y + YsheetSize);


			title = ActLibrary.Properties.Resources.ACTL_CS_00043;

			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(x2, y += 20, x3, XsheetSize), XStringFormats.TopLeft);

			if (data.Encoder != "") {
				contents = data.Encoder.ToString();
			}
			else {
				contents = "-";
			}

			gfx1.DrawString(contents, font9Regular, XBrushes.Black, new XRect(x3, y, x3, XsheetSize), XStringFormats.TopLeft);

			gfx1.DrawLine(l, x2, y + YsheetSize, page1.Width.Point - 50, y + YsheetSize);


			title = ActLibrary.Properties.Resources.ACTL_CS_00044;

			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(x2, y += 20, x3, XsheetSize), XStringFormats.TopLeft);

			if (data.Cable != "") {
				contents = data.Cable.ToString();
			}
			else {
				contents = "-";
			}

			gfx1.DrawString(contents, font9Regular, XBrushes.Black, new XRect(x3, y, x3, XsheetSize), XStringFormats.TopLeft);

			gfx1.DrawLine(l, x2, y + YsheetSize, page1.Width.Point - 50, y + YsheetSize);


			title = ActLibrary.Properties.Resources.ACTL_CS_00045;

			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(x2, y += 20, x3, XsheetSize), XStringFormats.TopLeft);

			if (data.Option != "") {
				contents = data.Option.ToString();
			}
			else {
				contents = "-";
			}

			gfx1.DrawString(contents, font9Regular, XBrushes.Black, new XRect(x3, y, x3, XsheetSize), XStringFormats.TopLeft);

			gfx1.DrawLine(l, x2, y + YsheetSize, page1.Width.Point - 50, y + YsheetSize);

			title = ActLibrary.Properties.Resources.ACTL_CS_00109;

			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(x2, y += 20, x3, XsheetSize), XStringFormats.TopLeft);

			if (data.BearingType != "") {
				contents = data.BearingType.ToString();
			}
			else {
				contents = "-";
			}

			gfx1.DrawString(contents, font9Regular, XBrushes.Black, new XRect(x3, y, x3, XsheetSize), XStringFormats.TopLeft);

			gfx1.DrawLine(l, x2, y + YsheetSize, page1.Width.Point - 50, y + YsheetSize);




			title = ActLibrary.Properties.Resources.ACTL_CS_00046;

			// The literal 70.0 equals x2 at this point, but it will not follow x2 if the indent
			// changes.
			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(70.0, y += 20, x3, XsheetSize), XStringFormats.TopLeft);

			if (data.Posture != "") {
				contents = data.Posture.ToString();
			}
			else {
				contents = "-";
			}

			gfx1.DrawString(contents, font9Regular, XBrushes.Black, new XRect(x3, y, x3, XsheetSize), XStringFormats.TopLeft);

			gfx1.DrawLine(l, x2, y + YsheetSize, page1.Width.Point - 50, y + YsheetSize);


		}

		// 荷重
		private void CreatePdfLoadConditionStopper(PdfPage page1, PdfSharp.Drawing.XGraphics gfx1, PdfData data) {
			string title, contents;

			// PDFの生成処理

			double a4x = page1.Width.Point;
			// Column positions derive from the page width. For a width of 595: center 297.5, tx
			// 148.75, x1 247.5, x4 317.5, x5 427.5, x6 472.5.
			double center = a4x / 2;
			// tx serves as the width of most text rectangles and not as a position.
			double tx = center / 2;
			double ss = 20.0;
			double x1 = center - 50.0;
			double x4 = x1 + 70;
			double x5 = x1 + 180;
			double x6 = center + 175;
			// The section starts 16 points below the final rule of the selection section (399).
			double y = 415;
			double yy = 14.0;
			title = "";
			contents = "";

			XPen l = new XPen(XColors.Black, 0.5);

			title = ActLibrary.Properties.Resources.ACTL_CS_00053;

			gfx1.DrawString(title, font12Regular, XBrushes.Black, new XRect(50.0, y, a4x, ss), XStringFormats.TopLeft);

			y += 20;

			// String concatenation turns a null PurposeStopper into nothing after the full-width
			// colon.
			title = ActLibrary.Properties.Resources.ACTL_CS_00098 + "：" + data.PurposeStopper;

			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(70.0, y, tx, ss), XStringFormats.TopLeft);

			y += 20;

			title = ActLibrary.Properties.Resources.ACTL_CS_00054;

			// Header row at y = 455: the label column at 70, then headers over the x1, x4 and x6
			// columns.
			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(70.0, y, tx, ss), XStringFormats.TopLeft);

			title = ActLibrary.Properties.Resources.ACTL_CS_00055;

			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(x1, y, tx, ss), XStringFormats.TopLeft);

			title = ActLibrary.Properties.Resources.ACTL_CS_00056;

			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(x4, y, tx, ss), XStringFormats.TopLeft);

			title = ActLibrary.Properties.Resources.ACTL_CS_00057;

			// The x6 column, which holds the Judge entries, is only 40 points wide.
			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(x6, y, 40, ss), XStringFormats.TopLeft);

			// Row 1 of the table is drawn at y = 475.
			title = ActLibrary.Properties.Resources.ACTL_CS_00404; // ロークラス th

			y += 20;

			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(70.0, y, center, ss), XStringFormats.TopLeft);

			// Spec, Set and Judge are read at indexes 4, 5 and 6 only, so any of them that is not
			// null needs at least seven entries. A null array or null data prints an empty cell.
			gfx1.DrawString(data?.Spec?[4].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(x1, y, tx, ss), XStringFormats.TopLeft);

			title = ActLibrary.Properties.Resources.ACTL_CS_00107 + "[kg]";
			gfx1.MeasureString(title, font9Regular);

			// The label/value pair in the x4/x5 columns belongs to the same row as the spec value
			// and judge on its left and right.
			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(x4, y, tx, ss), XStringFormats.TopLeft);

			gfx1.DrawString(data?.WorkWeightStopper?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(x5, y, tx, ss), XStringFormats.TopLeft);

			gfx1.DrawString(data?.Judge?[4] ?? "", font9Regular, XBrushes.Black, new XRect(x6, y, 40, ss), XStringFormats.TopLeft);

			y += 20;

			// This second row at y = 495 fills only the x4/x5 columns and stays in the first row's
			// group.
			title = ActLibrary.Properties.Resources.ACTL_CS_00012 + "[m/min]";
			gfx1.MeasureString(title, font9Regular);

			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(x4, y, tx, ss), XStringFormats.TopLeft);

			gfx1.DrawString(data?.WorkSpeedStopper?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(x5, y, tx, ss), XStringFormats.TopLeft);

			// Rules mark groups and not single rows: this one closes the first group at y = 509.
			gfx1.DrawLine(l, 70.0, y + yy, page1.Width.Point - 50, y + yy);

			y += 20;

			title = ActLibrary.Properties.Resources.ACTL_CS_00100;

			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(70.0, y, center, ss), XStringFormats.TopLeft);

			gfx1.DrawString(data?.Spec?[5].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(x1, y, tx, ss), XStringFormats.TopLeft);

			// The right-hand label reuses the row's own resource text with a newton unit added.
			gfx1.DrawString(ActLibrary.Properties.Resources.ACTL_CS_00100 + "[N]", font9Regular, XBrushes.Black, new XRect(x4, y, tx, ss), XStringFormats.TopLeft);

			gfx1.DrawString(data?.Set?[5].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(x5, y, tx, ss), XStringFormats.TopLeft);

			gfx1.DrawString(data?.Judge?[5] ?? "", font9Regular, XBrushes.Black, new XRect(x6, y, 40, ss), XStringFormats.TopLeft);

			// This row is a group by itself, closed by a rule at 529.
			gfx1.DrawLine(l, 70.0, y + yy, page1.Width.Point - 50, y + yy);

			y += 20;

			title = ActLibrary.Properties.Resources.ACTL_CS_00405; // ハイクラス th

			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(70.0, y, center, ss), XStringFormats.TopLeft);

			// The high-class row at y = 535 begins the last group, which has no rule until after
			// the work count.
			gfx1.DrawString(data?.Spec?[6].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(x1, y, tx, ss), XStringFormats.TopLeft);

			title = ActLibrary.Properties.Resources.ACTL_CS_00405 + "[N]";
			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(x4, y, center, ss), XStringFormats.TopLeft);

			gfx1.DrawString(data?.Set?[6].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(x5, y, tx, ss), XStringFormats.TopLeft);

			gfx1.DrawString(data?.Judge?[6] ?? "", font9Regular, XBrushes.Black, new XRect(x6, y, 40, ss), XStringFormats.TopLeft);


			// The four rows from μ1 to the work count, at y = 555 to 615, fill only the x4/x5
			// columns.
			y += 20;
			title = ActLibrary.Properties.Resources.ACTL_CS_00105 + "μ1";

			gfx1.MeasureString(title, font9Regular);

			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(x4, y, tx, ss), XStringFormats.TopLeft);

			gfx1.DrawString(data?.Fric1Stopper?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(x5, y, tx, ss), XStringFormats.TopLeft);

			y += 20;
			title = ActLibrary.Properties.Resources.ACTL_CS_00105 + "μ2";
			gfx1.MeasureString(title, font9Regular);

			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(x4, y, tx, ss), XStringFormats.TopLeft);

			gfx1.DrawString(data?.Fric2Stopper?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(x5, y, tx, ss), XStringFormats.TopLeft);

			y += 20;
			// This weight label is the same text as the one in the first group, but it is paired
			// with WorkWeight2Stopper and not WorkWeightStopper.
			title = ActLibrary.Properties.Resources.ACTL_CS_00107 + "[kg]";

			gfx1.MeasureString(title, font9Regular);

			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(x4, y, tx, ss), XStringFormats.TopLeft);

			// A null property prints an empty cell, but an empty string is printed as-is and not
			// replaced by "-" as in the selection section.
			gfx1.DrawString(data?.WorkWeight2Stopper?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(x5, y, tx, ss), XStringFormats.TopLeft);

			y += 20;
			title = ActLibrary.Properties.Resources.ACTL_CS_00106;

			gfx1.MeasureString(title, font9Regular);

			gfx1.DrawString(title, font9Regular, XBrushes.Black, new XRect(x4, y, tx, ss), XStringFormats.TopLeft);

			gfx1.DrawString(data?.WorkCountStopper?.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(x5, y, tx, ss), XStringFormats.TopLeft);

			// The final rule closes the last group at y = 629; anything drawn below must start
			// after it.
			gfx1.DrawLine(l, 70.0, y + yy, page1.Width.Point - 50, y + yy);

		}
	}

}
