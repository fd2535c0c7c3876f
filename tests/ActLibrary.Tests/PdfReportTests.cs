/*
 * Renders a table-type report through CreatePdf.CreatePdfStart into a temporary file and checks
 * that it has two pages. Fonts come from a local resolver that maps every family to the NotoSansJP
 * file beside the test program. The output file is chosen through SaveFileDialog.Choice, and the
 * file is deleted afterwards even if the check fails.
 */
using System.Collections.ObjectModel;
using ActLibrary.DetailSelection;
using Microsoft.Win32;
using PdfSharp.Fonts;
using PdfSharp.Pdf.IO;
using Xunit;

namespace ActLibrary.Tests
{
    public class PdfReportTests
    {
        // As the application's resolver: every family is NotoSansJP, read from Fonts/ beside the program.
        private class FontResolver : IFontResolver
        {
            /// <summary>
            /// familyName is ignored, and only the bold and italic flags pass through; GetFont
            /// returns the one Regular file whatever face name is asked for.
            /// </summary>
            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic) =>
                new FontResolverInfo("NotoSansJP", isBold, isItalic);

            public byte[] GetFont(string faceName) =>
                File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "Fonts", "NotoSansJP-Regular.ttf"));
        }

        [Fact]
        public void TableReportHasTheConditionsPageAndTheResultPage()
        {
            // ??= keeps any resolver already installed in PdfSharp's process-wide font settings.
            GlobalFontSettings.FontResolver ??= new FontResolver();
            // A GUID name keeps repeated or parallel runs from writing to the same file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            // CreatePdfStart then writes to this path, which the test opens below.
            SaveFileDialog.Choice = path;

            // The fields Table_Selection hands over for an ECMG FLCR 16 (ten result rows).
            List<string> results = Enumerable.Range(0, 10).Select(i => "-").ToList();
            new CreatePdf().CreatePdfStart(new PdfData
            {
                ActType = "テーブルタイプ", ActSeries = "FLCRシリーズ", ActSize = "16", Motset = "ストレート",
                Lead = "02", Stroke = "100", PressForceSet = "", PressForceSpec = "0", Encoder = "インクリメンタル",
                Option = "標準仕様", Posture = "水平", ActModel = "FLCR-16-02-100", CtrlModel1 = "ECMG-C-ACLNN",
                CtrlModel2 = "ECMG-D-A1", Acc = "0.3", Dec = "0.3", OpeMethod = "位置決め動作",
                DataGridPayloads = new ObservableCollection<DataGrid_Payload>
                {
                    new DataGrid_Payload { Column0 = "負荷質量[kg]", Column1 = "", Column2 = 2 },
                    new DataGrid_Payload { Column0 = "負荷偏心距離[mm]", Column1 = "A", Column2 = 10 },
                },
                Judge = results, Spec = results, Set = results,
                MoveChart = Enumerable.Repeat(1.0, 8).ToList()
            });

            try
            {
                // Import mode opens the file only to read its pages.
                using var document = PdfReader.Open(path, PdfDocumentOpenMode.Import);
                Assert.Equal(2, document.PageCount);
            }
            finally
            {
                // Runs even when the assertion fails, so no temporary file is left behind.
                File.Delete(path);
            }
        }
    }
}
