/*
 * Draws the finger section of a report page into an existing PdfSharp graphics context, moving a
 * single vertical cursor, line_Y, down the page as each row is placed. It draws a heading, a row
 * of column titles, and one spec/set/judge row taken from index 6 of the data arrays, then a
 * horizontal rule. For any series other than "GCKW" it goes on to draw a grip-distance row from
 * index 5, the H and L distances, an embedded series picture, a bitmap supplied in the data, and
 * three coloured percentage labels. Text uses the class's font9Regular and font12Regular fields.
 */
using System.Drawing;
using System.IO;
using System.Windows.Media.Imaging;

using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace ActLibrary.DetailSelection
{
    public partial class CreatePdf
    {
        /// <summary>
        /// Column x positions come from the page width. For a page 595 points wide: w_half = 297.5,
        /// l1 = 148.75 (also used as cell width), l2 = 197.5, l3 = 267.5, l4_2 = 427.5 and l5 =
        /// 472.5. Rows start at y = 520 and usually step 20 points.
        /// </summary>
        private void CreatePdfWorkFinger(PdfPage page2, XGraphics gfx2, PdfData data)
        {
            string LineText = "";
            double w = page2.Width.Point;
            double w_half = w / 2;
            double l1 = w_half / 2;
            double l2 = w_half - 100;
            double l3 = l2 + 70;
            double l4_2 = l2 + 230;
            double l5 = w_half + 175;
            double line_h = 20;
            double line_Y = 480 + 40;
            double gfx_h = 14;

            string act_series = data.ActSeries;
            
            XPen xPen1 = new XPen(XColors.Black, 0.5);

            LineText = ActLibrary.Properties.Resources.ACTL_CS_00032 + "  " + ActLibrary.Properties.Resources.ACTL_CS_00330;
            // The heading spans the full page width from x = 50. The column titles on the next row
            // start at x = 70.
            gfx2.DrawString(LineText, font12Regular, XBrushes.Black,new XRect(50, line_Y, w, line_h), XStringFormats.TopLeft);

            LineText = ActLibrary.Properties.Resources.ACTL_CS_00054;
            line_Y += 20;
            gfx2.DrawString(LineText, font9Regular, XBrushes.Black,new XRect(70, line_Y, l1, line_h), XStringFormats.TopLeft);
            LineText = ActLibrary.Properties.Resources.ACTL_CS_00055;
            gfx2.DrawString(LineText, font9Regular, XBrushes.Black,new XRect(l2, line_Y, l1, line_h), XStringFormats.TopLeft);
            LineText = ActLibrary.Properties.Resources.ACTL_CS_00056;
            gfx2.DrawString(LineText, font9Regular, XBrushes.Black,new XRect(l3, line_Y, l1, line_h), XStringFormats.TopLeft);
            LineText = ActLibrary.Properties.Resources.ACTL_CS_00057;
            gfx2.DrawString(LineText, font9Regular, XBrushes.Black,new XRect(l5, line_Y, 40, line_h), XStringFormats.TopLeft);

            LineText = ActLibrary.Properties.Resources.ACTL_CS_00303;
            line_Y += 20;
            gfx2.DrawString(LineText, font9Regular, XBrushes.Black,new XRect(70, line_Y, w_half, line_h), XStringFormats.TopLeft);
            // Each value cell reads slot 6 of Spec, Set and Judge. A null data object or a null
            // array prints an empty cell instead of throwing, through ?. and ??.
            gfx2.DrawString(data?.Spec?[6].ToString() ?? "", font9Regular, XBrushes.Black,new XRect(l2, line_Y, l1, line_h), XStringFormats.TopLeft);
            gfx2.DrawString(LineText+"[kg]", font9Regular, XBrushes.Black,new XRect(l3, line_Y, l1, line_h), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Set?[6].ToString() ?? "", font9Regular, XBrushes.Black,new XRect(l4_2, line_Y, l1, line_h), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Judge?[6] ?? "", font9Regular, XBrushes.Black, new XRect(l5, line_Y, 40, line_h), XStringFormats.TopLeft);

            // gfx_h puts the rule 14 points below the row's top. For the first row at y = 560, the
            // rule is drawn at y = 574.
            gfx2.DrawLine(xPen1, 70, line_Y + gfx_h, page2.Width.Point - 50, line_Y + gfx_h);//直線を引く
            
            // For the "GCKW" series, everything below here is skipped, so the section ends at the
            // first rule.
            if (act_series != "GCKW")
	        {
                // Both branches draw the same index-5 row. They differ only in how the
                // ACTL_CS_00327 label is laid out.
                if (data.Language != "en")
	            {
                    LineText = ActLibrary.Properties.Resources.ACTL_CS_00327;
                    line_Y += 20;
                    gfx2.DrawString(LineText, font9Regular, XBrushes.Black, new XRect(70, line_Y, w_half, line_h), XStringFormats.TopLeft);
                    gfx2.DrawString(data?.Spec?[5].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(l2, line_Y, l1, line_h), XStringFormats.TopLeft);
                    gfx2.DrawString(ActLibrary.Properties.Resources.ACTL_CS_00076 + "[%]", font9Regular, XBrushes.Black, new XRect(l3, line_Y, l1, line_h), XStringFormats.TopLeft);
                    gfx2.DrawString(data?.Set?[5].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(l4_2, line_Y, l1, line_h), XStringFormats.TopLeft);
                    gfx2.DrawString(data?.Judge?[5] ?? "", font9Regular, XBrushes.Black, new XRect(l5, line_Y, 40, line_h), XStringFormats.TopLeft);
                }
                else
	            {
                    string gripLabel = ActLibrary.Properties.Resources.ACTL_CS_00327;
                    // In English the label is split across two lines by removing text with
                    // Replace. This line drops "and pushing rate". The second line, drawn at x =
                    // 90 and 20 points lower, drops "Gripping point distance ". If either phrase
                    // is not in the resource, that line shows the full label.
                    LineText = gripLabel.Replace("and pushing rate","");
                    line_Y += 20;
                    gfx2.DrawString(LineText, font9Regular, XBrushes.Black, new XRect(70, line_Y, w_half, line_h), XStringFormats.TopLeft);
                    gfx2.DrawString(data?.Spec?[5].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(l2, line_Y, l1, line_h), XStringFormats.TopLeft);
                    gfx2.DrawString(ActLibrary.Properties.Resources.ACTL_CS_00076 + "[%]", font9Regular, XBrushes.Black, new XRect(l3, line_Y, l1, line_h), XStringFormats.TopLeft);
                    gfx2.DrawString(data?.Set?[5].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(l4_2, line_Y, l1, line_h), XStringFormats.TopLeft);
                    gfx2.DrawString(data?.Judge?[5] ?? "", font9Regular, XBrushes.Black, new XRect(l5, line_Y, 40, line_h), XStringFormats.TopLeft);

                    LineText = gripLabel.Replace("Gripping point distance ", "");
                    // line_Y is not advanced here. The next step's += 20 places the H row on the
                    // same y as this second label line, but in the l3 column.
                    gfx2.DrawString(LineText, font9Regular, XBrushes.Black, new XRect(90, line_Y+20, w_half, line_h), XStringFormats.TopLeft);
                }              
                line_Y += 20;
                LineText = ActLibrary.Properties.Resources.ACTL_CS_00302+"H[mm]";
                gfx2.DrawString(LineText ?? "", font9Regular, XBrushes.Black, new XRect(l3, line_Y, l1, line_h), XStringFormats.TopLeft);
                gfx2.DrawString(data?.GripDist_H.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(l4_2, line_Y, l1, line_h), XStringFormats.TopLeft);

                line_Y += 20;
                LineText = ActLibrary.Properties.Resources.ACTL_CS_00302 + "L[mm]";
                gfx2.DrawString(LineText ?? "", font9Regular, XBrushes.Black, new XRect(l3, line_Y, l1, line_h), XStringFormats.TopLeft);
                gfx2.DrawString(data?.GripDist_L.ToString() ?? "", font9Regular, XBrushes.Black, new XRect(l4_2, line_Y, l1, line_h), XStringFormats.TopLeft);

                gfx2.DrawLine(xPen1, 70, line_Y + gfx_h, page2.Width.Point - 50, line_Y + gfx_h);//直線を引く
                line_Y += 30;

                string image_path;

                if (data != null)
                {
                    // The resource name is built from the series. For example, series "ABC" gives
                    // "ActLibrary.images.ABC_Finger.png".
                    image_path = "ActLibrary.images." + act_series + "_Finger.png";
                }
                else
	            {
                    image_path = "ActLibrary.images.FLSH_Finger.png";
                }

                using (Stream imageStreamSource = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(image_path))
                {
                    // GetManifestResourceStream returns null when no resource has that name. In
                    // that case the left picture is skipped and layout continues.
                    if (imageStreamSource != null)
                    {
                        var image = XImage.FromStream(imageStreamSource);
                        // The picture is drawn in a 200 × 150 box at x = 70. Its top is 30 points
                        // below the second rule.
                        gfx2.DrawImage(image, 70,  line_Y,200,150);
                    }
                }

                // RtbIGripDist is a WPF bitmap source. It is encoded to PNG bytes so that PdfSharp
                // can load it from a stream as an XImage.
                PngBitmapEncoder encoder = new();
                encoder.Frames.Add(BitmapFrame.Create(data?.RtbIGripDist));

                // メモリストリームにデータを書き出し
                byte[] imageBytes;
                using (var memoryStream = new MemoryStream())
                {
                    encoder.Save(memoryStream);
                    imageBytes = memoryStream.ToArray();
                }

                // メモリストリームからXImageを作成
                using (var ms = new MemoryStream(imageBytes))
                {
                    XImage img = XImage.FromStream(ms);
                    // The bitmap is drawn at the page centre, level with the left picture and the
                    // same size.
                    gfx2.DrawImage(img, w_half, line_Y, 200, 150);
                    
                }

                // The three labels sit 220 points right of the centre, at 45, 65 and 85 points
                // below the images' top edge, so they lie beside the bitmap. Their percentages are
                // fixed text, each in its own colour.
                line_Y += 45;
                LineText = ActLibrary.Properties.Resources.ACTL_CS_00377 + "："+"40%";
                gfx2.DrawString(LineText ?? "", font9Regular, XBrushes.Green, new XRect(w_half + 220, line_Y, 60, line_h), XStringFormats.TopLeft);

                line_Y += 20;
                LineText = ActLibrary.Properties.Resources.ACTL_CS_00378 + "：" + "70%";
                gfx2.DrawString(LineText ?? "", font9Regular, XBrushes.Purple, new XRect(w_half + 220, line_Y, 60, line_h), XStringFormats.TopLeft);

                line_Y += 20;
                LineText = ActLibrary.Properties.Resources.ACTL_CS_00379 + "：" + "100%";
                gfx2.DrawString(LineText ?? "", font9Regular, XBrushes.Blue, new XRect(w_half + 220, line_Y, 60, line_h), XStringFormats.TopLeft);

            }
        }
    }
}
