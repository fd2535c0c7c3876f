using System.IO;
using System.Windows.Media.Imaging;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace ActLibrary.DetailSelection
{
    public partial class CreatePdf
    {
        /// <summary>
        /// PDFを生成A(選択した条件)ロッド・テーブル: the chosen model, its order codes and conditions as
        /// ruled label/value rows, then the load grid and, for Rod, the offset and overhang charts.
        /// A row stands only for a field that the product's screen sets. Labels are the resource keys
        /// the other condition pages use for the same field, else the text the screen shows.
        /// With up to 22 rows the page starts at the top margin, not at y = 165 as the shorter pages.
        /// </summary>
        private void CreatePdfSelectConditionRodTable(PdfPage page1, XGraphics gfx1, PdfData data)
        {
            bool rod = data.ActType == "ロッドタイプ";
            List<(string title, string contents)> rows = new List<(string title, string contents)>
            {
                (Properties.Resources.ACTL_CS_00037, data.ActType),
                (Properties.Resources.ACTL_CS_00023, data.ActSeries),
                (Properties.Resources.ACTL_CS_00038, data.ActSize),
                ("モータ取付", data.Motset),
                (Properties.Resources.ACTL_CS_00040, data.Lead),
                (Properties.Resources.ACTL_CS_00041, data.Stroke),
                (Properties.Resources.ACTL_CS_00042, data.Brake),
                (Properties.Resources.ACTL_CS_00043, data.Encoder),
                (Properties.Resources.ACTL_CS_00044, data.Cable),
                (Properties.Resources.ACTL_CS_00045, data.Option),
                (Properties.Resources.ACTL_CS_00046, data.Posture),
            };
            if (rod)
            {
                rows.Add(("フランジ", data.Flange));
                rows.Add(("取付金具", data.Fitting));
                rows.Add(("オプション", data.GSSD2Option));
                rows.Add(("付属品", data.Accessory));
            }
            else
            {
                rows.Add(("ケーブル取出し方向", data.CableOutput));
            }
            rows.Add(("アクチュエータ", data.ActModel));
            rows.Add(("コントローラ", data.CtrlModel1));
            // The screen shows the second controller code on the line under the first, unlabelled.
            rows.Add(("", data.CtrlModel2));
            rows.Add(("加速度[G]", data.Acc));
            rows.Add(("減速度[G]", data.Dec));
            rows.Add(("動作方法", data.OpeMethod));
            if (rod)
            {
                rows.Add(("ガイドあり", data.EBRGuideCheckbox == true ? "有り" : "無し"));
            }

            XPen xPen = new XPen(XColors.Black, 0.5);
            double width = 50;                                //X座標値(出力開始)
            double width2 = page1.Width.Point / 2 - 50;       //X座標値(値表示)
            double height = 50;                               //Y座標値開始地点
            double all = 20;                                  //長さY座標値
            double lowerlimit = 14;                           //線の長さ

            // 選定条件
            gfx1.DrawString(Properties.Resources.ACTL_CS_00036, font12Regular, XBrushes.Black,
            new XRect(width, height, width2, all), XStringFormats.TopLeft);
            width += 20;
            foreach ((string title, string contents) in rows)
            {
                gfx1.DrawString(title, font9Regular, XBrushes.Black,
                new XRect(width, height += 20, width2, all), XStringFormats.TopLeft);
                gfx1.DrawString(string.IsNullOrEmpty(contents) ? "-" : contents, font9Regular, XBrushes.Black,
                new XRect(width2, height, width2, all), XStringFormats.TopLeft);
                gfx1.DrawLine(xPen, width, height + lowerlimit, page1.Width.Point - 50, height + lowerlimit);
            }

            // 負荷条件: the grid as the screen shows it, a header row and one row per load row.
            gfx1.DrawString("負荷条件", font12Regular, XBrushes.Black,
            new XRect(50, height += 36, width2, all), XStringFormats.TopLeft);
            double[] columnWidths = { 100, 30, 60, 60, 60, 60, 60 };
            string[] header = { "", "", "1", "2", "3", "4", "5" };
            List<DataGrid_Payload> payloads = data.DataGridPayloads?.ToList() ?? new List<DataGrid_Payload>();
            for (int i = 0; i <= payloads.Count; i++)
            {
                height += 20;
                string[] cells = i == 0 ? header : new[]
                {
                    payloads[i - 1].Column0, payloads[i - 1].Column1, payloads[i - 1].Column2?.ToString(),
                    payloads[i - 1].Column3?.ToString(), payloads[i - 1].Column4?.ToString(),
                    payloads[i - 1].Column5?.ToString(), payloads[i - 1].Column6?.ToString()
                };
                double xAxis = 70;
                for (int j = 0; j < columnWidths.Length; j++)
                {
                    gfx1.DrawRectangle(xPen, xAxis, height, columnWidths[j], 20);
                    gfx1.DrawString(cells[j] ?? "", font9Regular, XBrushes.Black,
                    new XRect(xAxis, height, columnWidths[j], 20), XStringFormats.Center);
                    xAxis += columnWidths[j];
                }
            }

            // オフセット・オーバーハング図 (Rod only; the Table screen hands no bitmap)
            DrawConditionChart(gfx1, data.RtbOffset, 70, height + 36);
            DrawConditionChart(gfx1, data.RtbOverhung, page1.Width.Point / 2 + 20, height + 36);
        }

        /// <summary>
        /// Draws a captured chart as a 200 × 150 picture, saved as PNG first as the gripper pages do;
        /// a null bitmap draws nothing.
        /// </summary>
        private static void DrawConditionChart(XGraphics gfx, BitmapSource bitmap, double x, double y)
        {
            if (bitmap == null)
            {
                return;
            }
            PngBitmapEncoder encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(bitmap));
            using MemoryStream ms = new MemoryStream();
            encoder.Save(ms);
            ms.Position = 0;
            XImage xImage = XImage.FromStream(ms);
            gfx.DrawImage(xImage, x, y, 200, 150);
        }
    }
}
