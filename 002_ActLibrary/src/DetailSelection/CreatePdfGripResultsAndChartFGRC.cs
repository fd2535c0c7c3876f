/*
 * Draws result sections of a report onto PdfSharp pages that the caller supplies. Labels come from
 * the localized Properties.Resources strings, and values come from a PdfData object.
 * CreatePdfWorkResult lays out a grip table from the Spec, Set and Judge arrays at indices 7 to
 * 11. For any series other than "GCKW" it adds a moment table and four embedded images. The two
 * chart methods encode WPF bitmaps from PdfData to PNG in memory and place them on the page. Each
 * method starts from its own fixed y and moves a local cursor down, sharing only the class-level
 * fonts font12Regular and font9Regular.
 */
using System.IO;
using System.Linq;
using System.Windows.Media.Imaging;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace ActLibrary.DetailSelection
{
    public partial class CreatePdf
    {      
        /// <summary>
        /// Fills a result table on page3 with one row per 20 points. The label is at x=70, Spec is
        /// in column1, a unit label is in column2, Set is in column3, and Judge is at quadMargin.
        /// Spec, Set and Judge are indexed directly: they must have at least 8 entries, or 12 when
        /// the moment section is drawn, unless the array itself is null. ActSeries is read from
        /// data before any null check.
        /// </summary>
        private void CreatePdfWorkResult(PdfPage page3, XGraphics gfx3, PdfData data)
        {
            string strData;
            // All positions are derived from the page width. For a page 595 points wide:
            // halfPageWidth=297.5, quadWidth=148.75, column1=197.5, column2=267.5, column3=427.5
            // and quadMargin=472.5.
            double pageWidth = page3.Width.Point;
            double halfPageWidth = page3.Width.Point / 2;
            double quadWidth = halfPageWidth / 2;
            double column1 = halfPageWidth - 100;
            double column2 = column1 + 70;
            double column3 = column2 + 160;
            double quadMargin = halfPageWidth + 175;
            double rectHeight = 20;
            double yTemp = 180;
            double lineMargin = 14;
            string? ActSeries = data.ActSeries;
            XPen linePen = new XPen(XColors.Black, 0.5);

            // GCKW output draws only the short grip section, starting at y=600. It runs title 600,
            // header 620, force row 640, then rows at 660, 680 and 700, with its closing line at
            // 714. Other series start at 180, which leaves room below for the moment section.
            if (ActSeries == "GCKW")
            {
                yTemp = 600;
            }
            else
            {
                yTemp = 180;
            }

            strData = Properties.Resources.ACTL_CS_00032 + "  " + Properties.Resources.ACTL_CS_00333;
            // The title rectangle spans the full page width from x=50. With TopLeft alignment only
            // its top-left corner fixes where the text lands.
            gfx3.DrawString(strData, font12Regular, XBrushes.Black, new XRect(50, yTemp, pageWidth, rectHeight), XStringFormats.TopLeft);
            strData = Properties.Resources.ACTL_CS_00054;

            // Column header row: one resource string each above the label, Spec, Set and Judge
            // columns. Judge gets a narrow 40-point box.
            yTemp += 20;
            gfx3.DrawString(strData, font9Regular, XBrushes.Black, new XRect(70, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);
            strData = Properties.Resources.ACTL_CS_00055;

            gfx3.DrawString(strData, font9Regular, XBrushes.Black, new XRect(column1, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);
            strData = Properties.Resources.ACTL_CS_00056;

            gfx3.DrawString(strData, font9Regular, XBrushes.Black, new XRect(column2, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);
            strData = Properties.Resources.ACTL_CS_00057;

            gfx3.DrawString(strData, font9Regular, XBrushes.Black, new XRect(quadMargin, yTemp, 40, rectHeight), XStringFormats.TopLeft);

            strData = Properties.Resources.ACTL_CS_00333;

            yTemp += 20;
            gfx3.DrawString(strData, font9Regular, XBrushes.Black, new XRect(70, yTemp, halfPageWidth, rectHeight), XStringFormats.TopLeft);
            // Index 7 holds the grip-force row. A null data, Spec, Set or Judge prints an empty
            // string instead, but an array that is too short still throws.
            gfx3.DrawString(data?.Spec?[7].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(column1, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);           
            strData = Properties.Resources.ACTL_CS_00342 + "[N]";
            gfx3.DrawString(strData ?? "", font9Regular, XBrushes.Black, new XRect(column2, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);            
            gfx3.DrawString(data?.Set?[7].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(column3, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);
            gfx3.DrawString(data?.Judge?[7] ?? "", font9Regular, XBrushes.Black, new XRect(quadMargin, yTemp, 40, rectHeight), XStringFormats.TopLeft);
            
            // The next three rows have no Spec or Judge entry. They put only a caption in column2
            // and a string value from PdfData in column3, with "" when the value is null.
            yTemp += 20;
            strData = Properties.Resources.ACTL_CS_00334;
            gfx3.DrawString(strData ?? "", font9Regular, XBrushes.Black, new XRect(column2, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);           
            gfx3.DrawString(data?.NumOfFinger ?? "", font9Regular, XBrushes.Black, new XRect(column3, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);

            yTemp += 20;
            strData = Properties.Resources.ACTL_CS_00335 + "[kg]";
            gfx3.DrawString(strData ?? "", font9Regular, XBrushes.Black, new XRect(column2, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);            
            gfx3.DrawString(data?.WorkMass ?? "", font9Regular, XBrushes.Black, new XRect(column3, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);
            
            yTemp += 20;
            strData = Properties.Resources.ACTL_CS_00336;
            gfx3.DrawString(strData ?? "", font9Regular, XBrushes.Black, new XRect(column2, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);            
            gfx3.DrawString(data?.ConvFactor ?? "", font9Regular, XBrushes.Black, new XRect(column3, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);            
            // The separator sits lineMargin (14) points below the row's top edge, so it falls
            // inside the 20-point row. It runs from x=70 to 50 points short of the right page
            // edge.
            gfx3.DrawLine(linePen, 70, yTemp + lineMargin, page3.Width.Point - 50, yTemp + lineMargin);

            // Everything below is skipped for GCKW. Only that series draws the table above at the
            // lower start of 600.
            if (ActSeries != "GCKW")
            {
                // The 40-point step leaves a blank row between the closing line of the grip table
                // and the moment title.
                yTemp += 40;
                strData = Properties.Resources.ACTL_CS_00032 + "  " + Properties.Resources.ACTL_CS_00331;
                gfx3.DrawString(strData, font12Regular, XBrushes.Black, new XRect(50, yTemp, pageWidth, rectHeight), XStringFormats.TopLeft);
                // The moment table repeats the same four column headers, so its columns line up
                // with the grip table.
                strData = Properties.Resources.ACTL_CS_00054;

                yTemp += 20;
                gfx3.DrawString(strData, font9Regular, XBrushes.Black, new XRect(70, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);
                strData = Properties.Resources.ACTL_CS_00055;

                gfx3.DrawString(strData, font9Regular, XBrushes.Black, new XRect(column1, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);
                strData = Properties.Resources.ACTL_CS_00056;

                gfx3.DrawString(strData, font9Regular, XBrushes.Black, new XRect(column2, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);
                strData = Properties.Resources.ACTL_CS_00057;

                gfx3.DrawString(strData, font9Regular, XBrushes.Black, new XRect(quadMargin, yTemp, 40, rectHeight), XStringFormats.TopLeft);

                // Index 8 row. The same resource string is the row label at x=70 and, with "[N]"
                // appended, the unit caption in column2.
                strData = Properties.Resources.ACTL_CS_00337;
                yTemp += 20;
                gfx3.DrawString(strData, font9Regular, XBrushes.Black, new XRect(70, yTemp, halfPageWidth, rectHeight), XStringFormats.TopLeft);
                gfx3.DrawString(data?.Spec?[8].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(column1, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);
                gfx3.DrawString(strData + "[N]", font9Regular, XBrushes.Black, new XRect(column2, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);                
                gfx3.DrawString(data?.Set?[8].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(column3, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);
                gfx3.DrawString(data?.Judge?[8] ?? "", font9Regular, XBrushes.Black, new XRect(quadMargin, yTemp, 40, rectHeight), XStringFormats.TopLeft);
                // This line closes the index 8 row on its own. Each of the three blocks that
                // follow closes only after its W and L detail rows.
                gfx3.DrawLine(linePen, 70, yTemp + lineMargin, page3.Width.Point - 50, yTemp + lineMargin);
                
                // Indices 9, 10 and 11 each form a block of three rows. The first row is the index
                // row with "[Nm]". The second is a load row (MPW1, MRW2 or MYW3 with "[N]"). The
                // third is a distance row (MPDist, MRDist or MYDist with "[mm]").
                strData = Properties.Resources.ACTL_CS_00338;
                yTemp += 20;
                gfx3.DrawString(strData, font9Regular, XBrushes.Black, new XRect(70, yTemp, halfPageWidth, rectHeight), XStringFormats.TopLeft);                
                gfx3.DrawString(data?.Spec?[9].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(column1, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);                
                gfx3.DrawString(strData + "[Nm]", font9Regular, XBrushes.Black, new XRect(column2, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);
                gfx3.DrawString(data?.Set?[9].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(column3, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);
                gfx3.DrawString(data?.Judge?[9] ?? "", font9Regular, XBrushes.Black, new XRect(quadMargin, yTemp, 40, rectHeight), XStringFormats.TopLeft);

                yTemp += 20;
                strData = Properties.Resources.ACTL_CS_00305 + "W1";
                gfx3.DrawString(strData + "[N]", font9Regular, XBrushes.Black, new XRect(column2, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);                
                gfx3.DrawString(data?.MPW1 ?? "", font9Regular, XBrushes.Black, new XRect(column3, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);

                yTemp += 20;
                strData = Properties.Resources.ACTL_CS_00306 + "L";
                gfx3.DrawString(strData + "[mm]", font9Regular, XBrushes.Black, new XRect(column2, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);                
                gfx3.DrawString(data?.MPDist ?? "", font9Regular, XBrushes.Black, new XRect(column3, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);
                gfx3.DrawLine(linePen, 70, yTemp + lineMargin, page3.Width.Point - 50, yTemp + lineMargin);

                strData = Properties.Resources.ACTL_CS_00339;
                yTemp += 20;
                gfx3.DrawString(strData, font9Regular, XBrushes.Black, new XRect(70, yTemp, halfPageWidth, rectHeight), XStringFormats.TopLeft);                
                gfx3.DrawString(data?.Spec?[10].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(column1, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);                
                gfx3.DrawString(strData + "[Nm]", font9Regular, XBrushes.Black, new XRect(column2, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);
                gfx3.DrawString(data?.Set?[10].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(column3, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);
                gfx3.DrawString(data?.Judge?[10] ?? "", font9Regular, XBrushes.Black, new XRect(quadMargin, yTemp, 40, rectHeight), XStringFormats.TopLeft);

                yTemp += 20;
                strData = Properties.Resources.ACTL_CS_00307 + "W2";
                gfx3.DrawString(strData + "[N]", font9Regular, XBrushes.Black, new XRect(column2, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);                
                gfx3.DrawString(data?.MRW2 ?? "", font9Regular, XBrushes.Black, new XRect(column3, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);

                yTemp += 20;
                // The distance caption reuses ACTL_CS_00306 + "L" in all three blocks. Only the
                // PdfData field read in column3 changes.
                strData = Properties.Resources.ACTL_CS_00306 + "L";
                gfx3.DrawString(strData + "[mm]", font9Regular, XBrushes.Black, new XRect(column2, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);                
                gfx3.DrawString(data?.MRDist ?? "", font9Regular, XBrushes.Black, new XRect(column3, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);
                gfx3.DrawLine(linePen, 70, yTemp + lineMargin, page3.Width.Point - 50, yTemp + lineMargin);

                strData = Properties.Resources.ACTL_CS_00340;
                yTemp += 20;
                gfx3.DrawString(strData, font9Regular, XBrushes.Black, new XRect(70, yTemp, halfPageWidth, rectHeight), XStringFormats.TopLeft);
                gfx3.DrawString(data?.Spec?[11].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(column1, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);                
                gfx3.DrawString(strData + "[Nm]", font9Regular, XBrushes.Black, new XRect(column2, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);
                gfx3.DrawString(data?.Set?[11].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(column3, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);
                gfx3.DrawString(data?.Judge?[11] ?? "", font9Regular, XBrushes.Black, new XRect(quadMargin, yTemp, 40, rectHeight), XStringFormats.TopLeft);

                yTemp += 20;
                strData = Properties.Resources.ACTL_CS_00308 + "W3";
                gfx3.DrawString(strData + "[N]", font9Regular, XBrushes.Black, new XRect(column2, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);                
                gfx3.DrawString(data?.MYW3 ?? "", font9Regular, XBrushes.Black, new XRect(column3, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);

                yTemp += 20;
                strData = Properties.Resources.ACTL_CS_00306 + "L";
                gfx3.DrawString(strData + "[mm]", font9Regular, XBrushes.Black, new XRect(column2, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);                
                gfx3.DrawString(data?.MYDist ?? "", font9Regular, XBrushes.Black, new XRect(column3, yTemp, quadWidth, rectHeight), XStringFormats.TopLeft);
                gfx3.DrawLine(linePen, 70, yTemp + lineMargin, page3.Width.Point - 50, yTemp + lineMargin);

                // Four images, each 120 by 169 points, sit in one row 30 points below the last
                // separator. Their left edges are at x = 70, 190, 310 and 430.
                double imageWidth = 120;
                double imageHeight = 169;
                double imagemargin = 70;
                yTemp = yTemp + 30;
                string image1 = "", image2 = "", image3 = "", image4 = "";
                // Embedded resource names follow "ActLibrary.images." + series + suffix, so a
                // series needs all four PNGs compiled into this assembly. When data is null, the
                // FLSH file names are used instead.
                if (data != null)
                {
                    image1 = "ActLibrary.images." + ActSeries + "_LateralLoadImage.png";
                    image2 = "ActLibrary.images." + ActSeries + "_MPImage.png";
                    image3 = "ActLibrary.images." + ActSeries + "_MRImage.png";
                    image4 = "ActLibrary.images." + ActSeries + "_MYImage.png";
                }
                else
                {
                    image1 = "ActLibrary.images.FLSH_LateralLoadImage.png";
                    image2 = "ActLibrary.images.FLSH_MPImage.png";
                    image3 = "ActLibrary.images.FLSH_MRImage.png";
                    image4 = "ActLibrary.images.FLSH_MYImage.png";
                }
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                // GetManifestResourceStream returns null for an unknown resource name, so a
                // missing image is simply not drawn. The using block disposes the stream after
                // drawing.
                using (var imageStream = assembly.GetManifestResourceStream(image1))
                {
                    if (imageStream != null)
                    {
                        XImage image = XImage.FromStream(imageStream);
                        gfx3.DrawImage(image, imagemargin, yTemp, imageWidth, imageHeight);
                    }
                }
                // The x offset advances whether or not the previous image was found. A missing
                // image leaves its slot blank rather than shifting the others left.
                imagemargin += imageWidth;
                using (var imageStream = assembly.GetManifestResourceStream(image2))
                {
                    if (imageStream != null)
                    {
                        XImage image = XImage.FromStream(imageStream);
                        gfx3.DrawImage(image, imagemargin, yTemp, imageWidth, imageHeight);
                    }
                }
                imagemargin += imageWidth;
                using (var imageStream = assembly.GetManifestResourceStream(image3))
                {
                    if (imageStream != null)
                    {
                        XImage image = XImage.FromStream(imageStream);
                        gfx3.DrawImage(image, imagemargin, yTemp, imageWidth, imageHeight);
                    }
                }
                imagemargin += imageWidth;
                using (var imageStream = assembly.GetManifestResourceStream(image4))
                {
                    if (imageStream != null)
                    {
                        XImage image = XImage.FromStream(imageStream);
                        gfx3.DrawImage(image, imagemargin, yTemp, imageWidth, imageHeight);
                    }
                }
              

            }
        }
        /// <summary>
        /// Draws the grip-force chart title at y=640 and the press-force bitmap below it at
        /// (quadWidth, 660), sized 200 by 150 points. On a 595-point page the image starts at
        /// x=148.75. Its band, 640 to 810, lies below the 180 to 640 band used by
        /// CreatePdfDrawChartFGRC, so both can share one page without overlapping.
        /// </summary>
        private void CreatePdfGripForceResult(PdfPage page4, XGraphics gfx4, PdfData data)
        {
            string strData;                        
            double pageWidth = page4.Width.Point;
            double quadWidth = (page4.Width.Point / 2) / 2;
            double rectHeight = 20;
            double yTemp = 640;
            string? ActSeries = data.ActSeries;
            XPen linePen = new XPen(XColors.Black, 0.5);

            strData = Properties.Resources.ACTL_CS_00032 + "  " + Properties.Resources.ACTL_CS_00326;
            gfx4.DrawString(strData, font12Regular, XBrushes.Black, new XRect(50, yTemp, pageWidth, rectHeight), XStringFormats.TopLeft);
            yTemp += 20;

            // data.RtbPressForce is wrapped as a single frame and encoded to PNG, because
            // PdfSharp's XImage is built here from an encoded stream rather than from a WPF
            // bitmap. A null data throws at this point.
            PngBitmapEncoder encoder = new System.Windows.Media.Imaging.PngBitmapEncoder();
            encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(data.RtbPressForce));

            byte[] imageBytes;
            // The PNG bytes are copied into an array first. A second stream built from that array
            // starts at position 0, whereas the stream just written to is left positioned at its
            // end.
            using (MemoryStream ms = new MemoryStream())
            {
                encoder.Save(ms);
                imageBytes = ms.ToArray();
            }
            using (MemoryStream ms = new MemoryStream(imageBytes))
            {
                XImage xImage = XImage.FromStream(ms);
                // Both branches use the same position and size, so the series currently has no
                // effect on this image.
                if (ActSeries == "GCKW")
                {
                    gfx4.DrawImage(xImage, quadWidth, yTemp, 200, 150);
                }
                else
                {
                    gfx4.DrawImage(xImage, quadWidth, yTemp, 200, 150);
                }
            }
        }

        /// <summary>
        /// Draws two titled charts, each 320 by 200 points, at x = quadWidth. The inertia chart
        /// takes title y=180 and image y=200. The torque chart takes title y=420 and image y=440,
        /// so together they fill 180 to 640 on page4.
        /// </summary>
        private void CreatePdfDrawChartFGRC(PdfPage page4, XGraphics gfx4, PdfData data)
        {
            double pageWidth = page4.Width.Point;
            double quadWidth = (page4.Width.Point / 2) / 2;
            string strData;

            double yTemp = 180;
            strData = Properties.Resources.ACTL_CS_00361;
            gfx4.DrawString(strData, font12Regular, XBrushes.Black, new XRect(50, yTemp, pageWidth, 20), XStringFormats.TopLeft);
            yTemp += 20;

            // Same PNG round trip as in CreatePdfGripForceResult, applied to data.RtbInertiaFGRC:
            // encode into one memory stream, then read the bytes back through a fresh stream.
            PngBitmapEncoder encoder = new System.Windows.Media.Imaging.PngBitmapEncoder();
            encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(data.RtbInertiaFGRC));

            byte[] imageBytes;
            using (MemoryStream ms = new MemoryStream())
            {
                encoder.Save(ms);
                imageBytes = ms.ToArray();
            }
            using (MemoryStream ms = new MemoryStream(imageBytes))
            {
                XImage xImage = XImage.FromStream(ms);
                gfx4.DrawImage(xImage, quadWidth, yTemp, 320, 200);
            }

            // The step of 220 is the 200-point chart height plus a 20-point gap before the next
            // title.
            yTemp = yTemp + 220;
            strData = Properties.Resources.ACTL_CS_00362;
            gfx4.DrawString(strData, font12Regular, XBrushes.Black, new XRect(50, yTemp, pageWidth, 20), XStringFormats.TopLeft);
            yTemp += 20;
            // A fresh encoder is created because a WPF BitmapEncoder can be saved only once.
            // Reusing the first one would throw on the second Save.
            encoder = new System.Windows.Media.Imaging.PngBitmapEncoder();
            encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(data.RtbTorqueFGRC));
            using (MemoryStream ms = new MemoryStream())
            {
                encoder.Save(ms);
                // The imageBytes array from the first chart is overwritten here. The first chart
                // is already drawn, so nothing else still needs those bytes.
                imageBytes = ms.ToArray();
            }
            using (MemoryStream ms = new MemoryStream(imageBytes))
            {
                XImage xImage = XImage.FromStream(ms);
                gfx4.DrawImage(xImage, quadWidth, yTemp, 320, 200);
            }
        }
    }
}
