/*
 * Draws the item-list table of a PDF page with four columns: item name with unit, spec value, set
 * value and check result. A title and a header row come first. Ten data rows follow, 20 points
 * apart from y 220 to 400, and each row is underlined by a thin rule. Row values come from the
 * Spec, Set and Judge collections of the passed PdfData at fixed indices 1 to 9, plus MoveChart
 * index 7 for the last row. Every read is null-conditional, so a null data object yields empty or
 * dash cells rather than stopping the drawing. The method draws only to the given XGraphics and
 * returns nothing.
 */
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Fonts;
using ActLibrary.Properties;

namespace ActLibrary.DetailSelection
{
    /// <summary>
    /// pdfを作成します
    /// </summary>
    public partial class CreatePdf
    {
        /// <summary>
        /// データを作成する「諸元-設定-チェック結果」テーブルの作成
        /// </summary>
        /// <param name="page2"></param>
        /// <param name="gfx2"></param>
        /// <param name="data"></param>
        private void CreatePdfCalResultTable(PdfPage page2, XGraphics gfx2, PdfData data)
        {
            string str = "";

            // 幅計算
            double width = page2.Width.Point;//ページ全体の幅
            // Column positions derive from half the page width. For a page 595 points wide,
            // restWidth is 297.5, twoColumus 148.75, col2 247.5, col3 372.5 and col4 472.5.
            double restWidth = width / 2;   //余白以外の幅
            double twoColumus = restWidth / 2;//2カラム表示の場合の幅
            double col1_1 = 50;         //項目名 左寄せ
            // col1_2 only feeds col2, so the spec column starts 50 points left of the page centre.
            double col1_2 = restWidth - 50;
            double col2 = col1_2;//諸元
            // The set and result columns sit at fixed offsets of 125 and 100 points after col2,
            // not scaled to page width.
            double col3 = col2 + 125;//設定
            double col4 = col3 + 100; //チェック結果
            double headerHeight = 20;
            // Despite its name, moji_width holds each row's top y coordinate, reassigned before
            // every row; moji_height is the offset below that top where the row's rule is drawn.
            double moji_width;
            double moji_height = 14;

            // company and personal hold the spec-side and set-side force texts for the force row;
            // they are assigned only in its non-dash branch.
            string company;
            string personal;

            // ペン
            XPen pen = new XPen(XColors.Black, 0.5);

            // 項目一覧
            str = Resources.ACTL_CS_00071;
            // The table title sits at x 50 and y 180, left of the indented rows and headers, and
            // is drawn in the larger 12-point font.
            gfx2.DrawString(str, font12Regular, XBrushes.Black, new XRect(col1_1, 180, width, headerHeight), XStringFormats.TopLeft);

            // 項目
            str = Resources.ACTL_CS_00054;
            // Header labels sit at y 200; the item label is indented 20 points, matching the x 70
            // used by the row labels and rules below.
            gfx2.DrawString(str, font9Regular, XBrushes.Black, new XRect(col1_1 + 20, 200, twoColumus, headerHeight), XStringFormats.TopLeft);
            str = Resources.ACTL_CS_00055;
            gfx2.DrawString(str, font9Regular, XBrushes.Black, new XRect(col2, 200, twoColumus, headerHeight), XStringFormats.TopLeft);
            str = Resources.ACTL_CS_00056;
            gfx2.DrawString(str, font9Regular, XBrushes.Black, new XRect(col3, 200, twoColumus, headerHeight), XStringFormats.TopLeft);
            str = Resources.ACTL_CS_00057;
            // The result column is 40 points wide in the header and in every row.
            gfx2.DrawString(str, font9Regular, XBrushes.Black, new XRect(col4, 200, 40, headerHeight), XStringFormats.TopLeft);



            // Each row has the same shape: a label with its unit appended in brackets, then the
            // spec, set and result cells at the current moji_width, then a rule.
            str = Resources.ACTL_CS_00072 + "[mm]";
            moji_width = 220;
            gfx2.DrawString(str, font9Regular, XBrushes.Black, new XRect(col1_1 + 20, moji_width, restWidth, headerHeight), XStringFormats.TopLeft);
            // Index 0 of Spec, Set and Judge is never read; rows use indices 1 to 9. When these
            // collections are non-null, they must hold at least ten entries.
            gfx2.DrawString(data?.Spec?[1].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col2, moji_width, twoColumus, headerHeight), XStringFormats.TopLeft);//諸元
            gfx2.DrawString(data?.Set?[1].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3, moji_width, twoColumus, headerHeight), XStringFormats.TopLeft);//設定
            // Judge entries are used as strings directly, while Spec and Set entries go through
            // ToString; a null data or Judge gives an empty cell.
            gfx2.DrawString(data?.Judge?[1] ?? "", font9Regular, XBrushes.Black, new XRect(col4, moji_width, 40, headerHeight), XStringFormats.TopLeft);//判定

            // The rule runs from x 70 to 50 points before the right page edge at y 234, 14 points
            // below the row top, so it falls under the text and above the next row at 240.
            gfx2.DrawLine(pen, col1_1 + 20, moji_width + moji_height, page2.Width.Point - 50, moji_width + moji_height);


            str = Resources.ACTL_CS_00012 + "[mm/s]";
            moji_width = 240;
            gfx2.DrawString(str, font9Regular, XBrushes.Black, new XRect(col1_1 + 20, moji_width, restWidth, headerHeight), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Spec?[2].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col2, moji_width, twoColumus, headerHeight), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Set?[2].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3, moji_width, twoColumus, headerHeight), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Judge?[2] ?? "", font9Regular, XBrushes.Black, new XRect(col4, moji_width, 40, headerHeight), XStringFormats.TopLeft);

            gfx2.DrawLine(pen, col1_1 + 20, moji_width + moji_height, page2.Width.Point - 50, moji_width + moji_height);


            str = Resources.ACTL_CS_00073 + "[G]";
            moji_width = 260;
            gfx2.DrawString(str, font9Regular, XBrushes.Black, new XRect(col1_1 + 20, moji_width, restWidth, headerHeight), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Spec?[3].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col2, moji_width, twoColumus, headerHeight), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Set?[3].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3, moji_width, twoColumus, headerHeight), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Judge?[3] ?? "", font9Regular, XBrushes.Black, new XRect(col4, moji_width, 40, headerHeight), XStringFormats.TopLeft);

            gfx2.DrawLine(pen, col1_1 + 20, moji_width + moji_height, page2.Width.Point - 50, moji_width + moji_height);

            

            str = Resources.ACTL_CS_00074 + "[G]";
            moji_width = 280;
            gfx2.DrawString(str, font9Regular, XBrushes.Black, new XRect(col1_1 + 20, moji_width, restWidth, headerHeight), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Spec?[4].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col2, moji_width, twoColumus, headerHeight), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Set?[4].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3, moji_width, twoColumus, headerHeight), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Judge?[4] ?? "", font9Regular, XBrushes.Black, new XRect(col4, moji_width, 40, headerHeight), XStringFormats.TopLeft);

            gfx2.DrawLine(pen, col1_1 + 20, moji_width + moji_height, page2.Width.Point - 50, moji_width + moji_height);


            str = Resources.ACTL_CS_00075 + "[mm/s]";
            moji_width = 300;
            gfx2.DrawString(str, font9Regular, XBrushes.Black, new XRect(col1_1 + 20, moji_width, restWidth, headerHeight), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Spec?[5].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col2, moji_width, twoColumus, headerHeight), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Set?[5].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3, moji_width, twoColumus, headerHeight), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Judge?[5] ?? "", font9Regular, XBrushes.Black, new XRect(col4, moji_width, 40, headerHeight), XStringFormats.TopLeft);

            gfx2.DrawLine(pen, col1_1 + 20, moji_width + moji_height, page2.Width.Point - 50, moji_width + moji_height);


            // The force row is the only row whose content depends on the result cell, and its unit
            // label reads percent with newtons in parentheses.
            str = Resources.ACTL_CS_00076 + "[%]([N])";
            moji_width = 320;
            // A null data or Judge makes this comparison true, so the detailed branch runs and
            // prints empty spec and set values with dash force texts.
            if (data?.Judge?[6] != "-")
            {
                // A PressForceSpec of "0" or empty is shown as "-"; the same rule applies to
                // PressForceSet below.
                if (data?.PressForceSpec == "0" || data?.PressForceSpec == "")
                {
                    company = "-";
                }
                else {
                    // The ?? catches a null PressForceSpec, which passes both equality tests
                    // above, so null also ends up as "-".
                    company = data?.PressForceSpec ?? "-";
                }
                if (data?.PressForceSet == "0" || data?.PressForceSet == "")
                {
                    personal = "-";
                }
                else
                {
                    personal = data?.PressForceSet ?? "-";
                }

                gfx2.DrawString(str, font9Regular, XBrushes.Black, new XRect(col1_1 + 20, moji_width, restWidth, headerHeight), XStringFormats.TopLeft);
                // The spec cell joins the percentage and the force in newtons with a resource
                // suffix; for example, Spec[6] of 80 with PressForceSpec "500" reads "80(=500[N]"
                // followed by the suffix and ")". A null Spec[6] adds nothing to the string.
                gfx2.DrawString(data?.Spec?[6].ToString() + "(=" + company + "[N]" + Resources.ACTL_CS_00009 + ")", font9Regular, XBrushes.Black, new XRect(col2, moji_width, twoColumus, headerHeight), XStringFormats.TopLeft);//諸元（認定＋個別）
                // Set[6] and the set-side force are joined with no separator, so the result reads
                // as one run of text.
                gfx2.DrawString(data?.Set?[6].ToString() + personal, font9Regular, XBrushes.Black, new XRect(col3, moji_width, twoColumus, headerHeight), XStringFormats.TopLeft);//設定
                gfx2.DrawString(data?.Judge?[6] ?? "", font9Regular, XBrushes.Black, new XRect(col4, moji_width, 40, headerHeight), XStringFormats.TopLeft);//判定

                gfx2.DrawLine(pen, col1_1 + 20, moji_width + moji_height, page2.Width.Point - 50, moji_width + moji_height);

            }
            else
            {
                // When the result is exactly "-", the row keeps its label but shows dashes in all
                // three value cells, ignoring any stored spec, set or force values.
                gfx2.DrawString(str, font9Regular, XBrushes.Black, new XRect(col1_1 + 20, moji_width, restWidth, headerHeight), XStringFormats.TopLeft);
                gfx2.DrawString("-", font9Regular, XBrushes.Black, new XRect(col2, moji_width, twoColumus, headerHeight), XStringFormats.TopLeft);//諸元
                gfx2.DrawString("-", font9Regular, XBrushes.Black, new XRect(col3, moji_width, twoColumus, headerHeight), XStringFormats.TopLeft);//設定
                gfx2.DrawString("-", font9Regular, XBrushes.Black, new XRect(col4, moji_width, 40, headerHeight), XStringFormats.TopLeft);//判定

                gfx2.DrawLine(pen, col1_1 + 20, moji_width + moji_height, page2.Width.Point - 50, moji_width + moji_height);
            }

            // From here the rows resume the plain pattern at y 340, 360 and 380, using indices 7,
            // 8 and 9 in that order.
            str = Resources.ACTL_CS_00077 + "[mm]";
            moji_width = 340;
            gfx2.DrawString(str, font9Regular, XBrushes.Black, new XRect(col1_1 + 20, moji_width, restWidth, headerHeight), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Spec?[7].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col2, moji_width, twoColumus, headerHeight), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Set?[7].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3, moji_width, twoColumus, headerHeight), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Judge?[7] ?? "", font9Regular, XBrushes.Black, new XRect(col4, moji_width, 40, headerHeight), XStringFormats.TopLeft);

            gfx2.DrawLine(pen, col1_1 + 20, moji_width + moji_height, page2.Width.Point - 50, moji_width + moji_height);


            str = Resources.ACTL_CS_00080 + "[Nm]";
            moji_width = 360;
            gfx2.DrawString(str, font9Regular, XBrushes.Black, new XRect(col1_1 + 20, moji_width, restWidth, headerHeight), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Spec?[8].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col2, moji_width, twoColumus, headerHeight), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Set?[8].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3, moji_width, twoColumus, headerHeight), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Judge?[8] ?? "", font9Regular, XBrushes.Black, new XRect(col4, moji_width, 40, headerHeight), XStringFormats.TopLeft);

            gfx2.DrawLine(pen, col1_1 + 20, moji_width + moji_height, page2.Width.Point - 50, moji_width + moji_height);


            str = Resources.ACTL_CS_00078 + "[km]";
            moji_width = 380;
            gfx2.DrawString(str, font9Regular, XBrushes.Black, new XRect(col1_1 + 20, moji_width, restWidth, headerHeight), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Spec?[9].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col2, moji_width, twoColumus, headerHeight), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Set?[9].ToString() ?? "", font9Regular, XBrushes.Black, new XRect(col3, moji_width, twoColumus, headerHeight), XStringFormats.TopLeft);
            gfx2.DrawString(data?.Judge?[9] ?? "", font9Regular, XBrushes.Black, new XRect(col4, moji_width, 40, headerHeight), XStringFormats.TopLeft);

            gfx2.DrawLine(pen, col1_1 + 20, moji_width + moji_height, page2.Width.Point - 50, moji_width + moji_height);


            // The last row has no spec or result value; both cells are always drawn as "-".
            str = Resources.ACTL_CS_00381 + "[s]";
            moji_width = 400;
            gfx2.DrawString(str, font9Regular, XBrushes.Black, new XRect(col1_1 + 20, moji_width, restWidth, headerHeight), XStringFormats.TopLeft);
            gfx2.DrawString("-", font9Regular, XBrushes.Black, new XRect(col2, moji_width, twoColumus, headerHeight), XStringFormats.TopLeft);//諸元
            // The set value is MoveChart entry 7 formatted with two decimals, so 1.234 prints as
            // "1.23"; the current culture chooses the decimal separator, and a null data or
            // MoveChart gives "-".
            gfx2.DrawString(data?.MoveChart?[7].ToString("F2") ?? "-", font9Regular, XBrushes.Black, new XRect(col3, moji_width, twoColumus, headerHeight), XStringFormats.TopLeft);//設定
            gfx2.DrawString("-", font9Regular, XBrushes.Black, new XRect(col4, moji_width, 40, headerHeight), XStringFormats.TopLeft);//判定

            // This final rule at y 414 closes the table; nothing further is drawn below it by this
            // method.
            gfx2.DrawLine(pen, col1_1 + 20, moji_width + moji_height, page2.Width.Point - 50, moji_width + moji_height);
        }

    }
}
