using Microsoft.Win32;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace ActLibrary.DetailSelection
{
    public partial class CreatePdf
    {
        private XFont font12Regular;

        /// <summary>
        /// Draws the report pages of the product in data and saves the document where the user
        /// chooses. Rod and Table are chosen by ActType (their conditions page, then the result
        /// page); the other products by their series, as the page methods name them. The font
        /// family is mapped by the PDFsharp font resolver that the application installs at start.
        /// </summary>
        public void CreatePdfStart(PdfData data)
        {
            font12Regular = new XFont("NotoSansJP", 12, XFontStyleEx.Regular);
            font9Regular = new XFont("NotoSansJP", 9, XFontStyleEx.Regular);

            PdfDocument document = new PdfDocument();
            if (data.ActType == "ロッドタイプ")
            {
                DrawPage(document, (page, gfx) => CreatePdfSelectConditionRodTable(page, gfx, data));
                DrawPage(document, (page, gfx) => CreatePdfCalResultRod(page, gfx, data));
            }
            else if (data.ActType == "テーブルタイプ")
            {
                DrawPage(document, (page, gfx) => CreatePdfSelectConditionRodTable(page, gfx, data));
                DrawPage(document, (page, gfx) => CreatePdfCalResultTable(page, gfx, data));
            }
            else
            {
                switch (data.ActSeries)
                {
                    case "GCKW":
                    case "FLSH":
                    case "FFLD":
                        // GCKW prints its short result block at y = 600 under the finger section;
                        // the other grippers take a second page for it.
                        DrawPage(document, (page, gfx) =>
                        {
                            CreatePdfSelectConditionGCKW(page, gfx, data);
                            CreatePdfWorkFinger(page, gfx, data);
                            if (data.ActSeries == "GCKW")
                            {
                                CreatePdfWorkResult(page, gfx, data);
                            }
                        });
                        if (data.ActSeries != "GCKW")
                        {
                            DrawPage(document, (page, gfx) => CreatePdfWorkResult(page, gfx, data));
                        }
                        DrawPage(document, (page, gfx) => CreatePdfGripForceResult(page, gfx, data));
                        break;
                    case "FGRC":
                        DrawPage(document, (page, gfx) => CreatePdfSelectConditionFGRC(page, gfx, data));
                        DrawPage(document, (page, gfx) =>
                        {
                            CreatePdfCalResultFGRC(page, gfx, data);
                            CreatePdfCalAllowLoadFGRC(page, gfx, data);
                        });
                        DrawPage(document, (page, gfx) => CreatePdfCalTruqueFGRC(page, gfx, data));
                        DrawPage(document, (page, gfx) => CreatePdfDrawChartFGRC(page, gfx, data));
                        break;
                    case "GSTK":
                        DrawPage(document, (page, gfx) =>
                        {
                            CreatePdfSelectConditionStopper(page, gfx, data);
                            CreatePdfLoadConditionStopper(page, gfx, data);
                        });
                        break;
                    case "GSTG":
                    case "GSTS":
                    case "GSTL":
                    case "LRXG-STG":
                        DrawPage(document, (page, gfx) => CreatePdfLoadConditionGuide(page, gfx, data));
                        break;
                }
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            saveFileDialog.Filter = "PDF (*.pdf)|*.pdf";
            saveFileDialog.FileName = $"{DateTime.Now:yyyyMMdd_HHmmss}.pdf";
            if (saveFileDialog.ShowDialog() == true)
            {
                document.Save(saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Adds an A4 page and draws it through one XGraphics, released before the next page.
        /// </summary>
        private static void DrawPage(PdfDocument document, Action<PdfPage, XGraphics> draw)
        {
            PdfPage page = document.AddPage();
            using XGraphics gfx = XGraphics.FromPdfPage(page);
            draw(page, gfx);
        }
    }
}
