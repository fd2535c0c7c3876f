/*
 * Draws one results table onto an existing PDF page with PdfSharp: a section title, a header row,
 * then seven fixed rows, each holding a label, a Spec value, a Set value and a Judge value. Every
 * row reads the same index from the Spec, Set and Judge collections of the PdfData passed in,
 * covering indexes 2 through 8. The push-force row adds values from PressForceSpec and
 * PressForceSet. The stop-time row is filled from MoveChart instead. Rows sit 20 points apart from
 * y=220 to y=360, and thin lines are drawn under them, so a new row needs its own y value and
 * pushes the later rows down.
 */
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;

namespace ActLibrary.DetailSelection
{
    public partial class CreatePdf
    {
        /// <summary>
        /// Draws text and lines straight onto gfx2 and returns nothing. When data is null, each
        /// cell built with string interpolation comes out empty, while the cells that fall back
        /// with ?? "-" show a dash.
        /// </summary>
        private void CreatePdfCalResultRod(PdfPage page2, XGraphics gfx2, PdfData? data) {
            string strBuff = "";
            // The column positions come from the page width. For a 600-point page: colX1=300,
            // colX2=150, setX=250, judgeX=375, spaceX=475. Labels start at x=70, and each
            // underline stops 50 points short of the right edge.
            double pageX = page2.Width.Point;
            double colX1 = pageX / 2;
            double colX2 = colX1 / 2;
            double setX = colX1 - 50;
            double judgeX = setX + 125;
            double spaceX = judgeX + 100;
            double strLen = 20;
            double posY;
            // Gap from a row's top to its underline; most rows are underlined at posY+14.
            double judgeLinePosY = 14;
            string valueStrSpec; 
            string valueStrSet;
            // Pen with a 0.5-point stroke that every row underline shares.
            var linesPenBlack = new XPen(XColors.Black, 0.5);

            // 計算 項目表示ラベル
            strBuff = Properties.Resources.ACTL_CS_00071;
            gfx2.DrawString(strBuff, font12Regular, XBrushes.Black,
                new XRect(50, 180, pageX, strLen),
                XStringFormats.TopLeft);
            // 項目ラベル
            strBuff = Properties.Resources.ACTL_CS_00054;
            // The header row at y=200 puts its four captions at x=70, setX, judgeX and spaceX, the
            // same x positions the data cells use below, so the values line up under their
            // captions.
            gfx2.DrawString(strBuff, font9Regular, XBrushes.Black,
                new XRect(70, 200, colX2, strLen),
                XStringFormats.TopLeft);
            strBuff = Properties.Resources.ACTL_CS_00055;
            gfx2.DrawString(strBuff, font9Regular, XBrushes.Black,
                new XRect(setX, 200, colX2, strLen),
                XStringFormats.TopLeft);
            strBuff = Properties.Resources.ACTL_CS_00056;
            gfx2.DrawString(strBuff, font9Regular, XBrushes.Black,
                new XRect(judgeX, 200, colX2, strLen),
                XStringFormats.TopLeft);
            strBuff = Properties.Resources.ACTL_CS_00057;
            gfx2.DrawString(strBuff, font9Regular, XBrushes.Black,
                new XRect(spaceX, 200, 40, strLen),
                XStringFormats.TopLeft);

            // ヘッド上下位置(mm)
            strBuff = Properties.Resources.ACTL_CS_00041 + "[mm]";
            // Each row sets posY itself instead of adding to it, so the rows do not depend on the
            // order of the blocks above them.
            posY = 220;
            gfx2.DrawString(strBuff, font9Regular, XBrushes.Black,
               new XRect(70, posY, colX1, strLen),
               XStringFormats.TopLeft);
            // Spec, Set and Judge are read at the same index in one row; for this row that index
            // is 2. If a collection is null, the interpolated text is empty rather than the call
            // failing.
            gfx2.DrawString($"{data?.Spec?[2]}", font9Regular, XBrushes.Black,
               new XRect(setX, posY, colX2, strLen),
               XStringFormats.TopLeft);
            gfx2.DrawString($"{data?.Set?[2]}", font9Regular, XBrushes.Black,
               new XRect(judgeX, posY, colX2, strLen),
               XStringFormats.TopLeft);
            gfx2.DrawString($"{data?.Judge?[2]}", font9Regular, XBrushes.Black,
                new XRect(spaceX, posY, 40, strLen),
                XStringFormats.TopLeft);
            // ラベル下線
            gfx2.DrawLine(linesPenBlack, 70, posY + judgeLinePosY, page2.Width.Point - 50, posY + judgeLinePosY);

            // 上昇位置(mm)
            strBuff = Properties.Resources.ACTL_CS_00072 + "[mm]";
            posY = 240;
            gfx2.DrawString(strBuff, font9Regular, XBrushes.Black,
               new XRect(70, posY, colX1, strLen),
               XStringFormats.TopLeft);
            gfx2.DrawString($"{data?.Spec?[3]}", font9Regular, XBrushes.Black,
               new XRect(setX, posY, colX2, strLen),
               XStringFormats.TopLeft);
            gfx2.DrawString($"{data?.Set?[3]}", font9Regular, XBrushes.Black,
               new XRect(judgeX, posY, colX2, strLen),
               XStringFormats.TopLeft);
            gfx2.DrawString($"{data?.Judge?[3]}", font9Regular, XBrushes.Black,
                new XRect(spaceX, posY, 40, strLen),
                XStringFormats.TopLeft);
            gfx2.DrawLine(linesPenBlack, 70, posY + judgeLinePosY, page2.Width.Point - 50, posY + judgeLinePosY);

            // Row for index 4, shown with an [mm/s] unit suffix.
            strBuff = Properties.Resources.ACTL_CS_00012 + "[mm/s]";
            posY = 260;
            gfx2.DrawString(strBuff, font9Regular, XBrushes.Black,
               new XRect(70, posY, colX1, strLen),
               XStringFormats.TopLeft);
            gfx2.DrawString($"{data?.Spec?[4]}", font9Regular, XBrushes.Black,
               new XRect(setX, posY, colX2, strLen),
               XStringFormats.TopLeft);
            gfx2.DrawString($"{data?.Set?[4]}", font9Regular, XBrushes.Black,
               new XRect(judgeX, posY, colX2, strLen),
               XStringFormats.TopLeft);
            gfx2.DrawString($"{data?.Judge?[4]}", font9Regular, XBrushes.Black,
                new XRect(spaceX, posY, 40, strLen),
                XStringFormats.TopLeft);
            gfx2.DrawLine(linesPenBlack, 70, posY + judgeLinePosY, page2.Width.Point - 50, posY + judgeLinePosY);

            // 負荷加速度（上昇時）(G)
            strBuff = Properties.Resources.ACTL_CS_00073 + "[G]";
            posY = 280;
            gfx2.DrawString(strBuff, font9Regular, XBrushes.Black,
               new XRect(70, posY, colX1, strLen),
               XStringFormats.TopLeft);
            gfx2.DrawString($"{data?.Spec?[5]}", font9Regular, XBrushes.Black,
               new XRect(setX, posY, colX2, strLen),
               XStringFormats.TopLeft);
            gfx2.DrawString($"{data?.Set?[5]}", font9Regular, XBrushes.Black,
               new XRect(judgeX, posY, colX2, strLen),
               XStringFormats.TopLeft);
            gfx2.DrawString($"{data?.Judge?[5]}", font9Regular, XBrushes.Black,
                new XRect(spaceX, posY, 40, strLen),
                XStringFormats.TopLeft);
            gfx2.DrawLine(linesPenBlack, 70, posY + judgeLinePosY, page2.Width.Point - 50, posY + judgeLinePosY);

            // 負荷加速度（下降時）(G)
            strBuff = Properties.Resources.ACTL_CS_00074 + "[G]";
            posY = 300;
            gfx2.DrawString(strBuff, font9Regular, XBrushes.Black,
               new XRect(70, posY, colX1, strLen),
               XStringFormats.TopLeft);
            gfx2.DrawString($"{data?.Spec?[6]}", font9Regular, XBrushes.Black,
               new XRect(setX, posY, colX2, strLen),
               XStringFormats.TopLeft);
            gfx2.DrawString($"{data?.Set?[6]}", font9Regular, XBrushes.Black,
               new XRect(judgeX, posY, colX2, strLen),
               XStringFormats.TopLeft);
            gfx2.DrawString($"{data?.Judge?[6]}", font9Regular, XBrushes.Black,
                new XRect(spaceX, posY, 40, strLen),
                XStringFormats.TopLeft);
            // This row's underline is drawn 12 points below posY instead of judgeLinePosY.
            gfx2.DrawLine(linesPenBlack, 70, posY + 12, page2.Width.Point - 50, posY + 12);

            // Row for index 7, again with an [mm/s] unit.
            strBuff = Properties.Resources.ACTL_CS_00075 + "[mm/s]";
            posY = 320;
            gfx2.DrawString(strBuff, font9Regular, XBrushes.Black,
               new XRect(70, posY, colX1, strLen),
               XStringFormats.TopLeft);
            gfx2.DrawString($"{data?.Spec?[7]}", font9Regular, XBrushes.Black,
               new XRect(setX, posY, colX2, strLen),
               XStringFormats.TopLeft);
            gfx2.DrawString($"{data?.Set?[7]}", font9Regular, XBrushes.Black,
               new XRect(judgeX, posY, colX2, strLen),
               XStringFormats.TopLeft);
            gfx2.DrawString($"{data?.Judge?[7]}", font9Regular, XBrushes.Black,
                new XRect(spaceX, posY, 40, strLen),
                XStringFormats.TopLeft);
            gfx2.DrawLine(linesPenBlack, 70, posY + judgeLinePosY, page2.Width.Point - 50, posY + judgeLinePosY);

            // 押し付け力([N])
            strBuff = Properties.Resources.ACTL_CS_00076 + "[%]([N])";
            // A dash in Judge[8] switches the whole row to dashes. If data or Judge is null, the
            // comparison with "-" is true, so the first branch runs and the press-force values
            // below fall back to "-".
            posY = 340;
            // 空白、0の場合は"-"に置き換え
            if (data?.Judge?[8] != "-")
            {
                // A PressForceSpec of "0", empty or null becomes "-". For example, PressForceSpec
                // "0" gives "-", and "12.5" is kept as it is.
                valueStrSpec =
                    data?.PressForceSpec == "0" || data?.PressForceSpec == ""
                    ? "-"
                    : data?.PressForceSpec ?? "-";
                valueStrSet =
                    data?.PressForceSet == "0" || data?.PressForceSet == ""
                    ? "-"
                    : data?.PressForceSet ?? "-";

                gfx2.DrawString(strBuff, font9Regular, XBrushes.Black,
                   new XRect(70, posY, colX1, strLen),
                   XStringFormats.TopLeft);

                // The Spec cell joins Spec[8] with the force in brackets. With Spec[8]="50" and
                // valueStrSpec="12.5", it reads "50(=12.5[N]" followed by the ACTL_CS_00009
                // resource text and ")".
                gfx2.DrawString($"{data?.Spec?[8]}(={valueStrSpec}[N]{Properties.Resources.ACTL_CS_00009})", font9Regular, XBrushes.Black,
                   new XRect(setX, posY, colX2, strLen),
                   XStringFormats.TopLeft);
                // Set[8] and valueStrSet are joined with no separator. With Set[8]="40" and
                // valueStrSet="-", the cell reads "40-".
                gfx2.DrawString($"{data?.Set?[8]}{valueStrSet}", font9Regular, XBrushes.Black,
                   new XRect(judgeX, posY, colX2, strLen),
                   XStringFormats.TopLeft);
                gfx2.DrawString($"{data?.Judge?[8]}", font9Regular, XBrushes.Black,
                    new XRect(spaceX, posY, 40, strLen),
                    XStringFormats.TopLeft);
                gfx2.DrawLine(linesPenBlack, 70, posY + judgeLinePosY, page2.Width.Point - 50, posY + judgeLinePosY);
            }
            else
            {
                // When Judge[8] is "-", only the label is taken from the data and all three value
                // cells show a dash, though the underline is still drawn.
                gfx2.DrawString(strBuff, font9Regular, XBrushes.Black,
                   new XRect(70, posY, colX1, strLen),
                   XStringFormats.TopLeft);

                gfx2.DrawString("-", font9Regular, XBrushes.Black,
                   new XRect(setX, posY, colX2, strLen),
                   XStringFormats.TopLeft);
                gfx2.DrawString("-", font9Regular, XBrushes.Black,
                   new XRect(judgeX, posY, colX2, strLen),
                   XStringFormats.TopLeft);
                gfx2.DrawString("-", font9Regular, XBrushes.Black,
                    new XRect(spaceX, posY, 40, strLen),
                    XStringFormats.TopLeft);
                gfx2.DrawLine(linesPenBlack, 70, posY + judgeLinePosY, page2.Width.Point - 50, posY + judgeLinePosY);
            }

            // 停止時間(s)
            strBuff = Properties.Resources.ACTL_CS_00381 + "[s]";
            // The stop-time row does not read from Spec, Set or Judge at all.
            posY = 360;
            gfx2.DrawString(strBuff, font9Regular, XBrushes.Black,
               new XRect(70, posY, colX1, strLen),
               XStringFormats.TopLeft);
            // The setX and spaceX cells of this row are always a dash.
            gfx2.DrawString("-", font9Regular, XBrushes.Black,
               new XRect(setX, posY, colX2, strLen),
               XStringFormats.TopLeft);
            // MoveChart[7] is printed with two decimals, so 1.5 shows as "1.50". If data or
            // MoveChart is null, the chain returns null and the cell shows "-".
            gfx2.DrawString(data?.MoveChart?[7].ToString("F2") ?? "-", font9Regular, XBrushes.Black,
               new XRect(judgeX, posY, colX2, strLen),
               XStringFormats.TopLeft);
            gfx2.DrawString("-", font9Regular, XBrushes.Black,
                new XRect(spaceX, posY, 40, strLen),
                XStringFormats.TopLeft);
            // Closing underline for the last row at posY+14, which is y=374.
            gfx2.DrawLine(linesPenBlack, 70, posY + judgeLinePosY, page2.Width.Point - 50, posY + judgeLinePosY);

        }
    }
}
