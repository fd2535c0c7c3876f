/*
 * Draws three bordered, text-centred tables onto a PDF page with PdfSharp: one load table built
 * from the ResiLoadDG entries of a PdfData object, and two tables built from its InetiaDG entries.
 * Each method walks a row-by-column grid, draws a 0.5-wide black border for every cell, and then
 * centres one string inside it. Row 0 holds header texts, mostly resource strings, and each later
 * row takes its data from the entry at index row minus one. Cell positions are fixed page
 * coordinates computed from the row and column index, so the tables sit at y 400, 540 and 680
 * whatever their content. Both methods draw through the caller's XGraphics and use the
 * font9Regular field for all text.
 */
namespace ActLibrary.DetailSelection
{
    public partial class CreatePdf
    {
        /// <summary>
        /// Font shared by every header and data string drawn by both methods here.
        /// </summary>
        private PdfSharp.Drawing.XFont font9Regular;

        /// <summary>
        /// Draws a 5-row by 4-column load table with its top-left corner at (110, 400), each cell
        /// 90 wide and 20 tall, so the grid covers x 110 to 470 and y 400 to 500. Row 0 is the
        /// header, rows 1 to 3 show entries 0 to 2 of data.ResiLoadDG, and row 4 is a totals row
        /// that reads entry 3, so ResiLoadDG needs at least four entries.
        /// </summary>
        private void CreateRasiLoadTable(PdfSharp.Pdf.PdfPage page3, PdfSharp.Drawing.XGraphics gfx3, PdfData data)
        {
            int rowcount = 5;
            int columncount = 4;
            // columhig serves as each cell's width and rowwid as its height in both DrawRectangle
            // and XRect.
            double columhig = 90;
            double rowwid = 20;
            PdfSharp.Drawing.XPen pen = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.5);
            for (int i = 0; i < rowcount; i++)
            {
                for (int j = 0; j < columncount; j++)
                {
                    // Cell origin example: column 2, row 3 gives x = 2*90+110 = 290 and y =
                    // 3*20+400 = 460.
                    double xAxis = j * columhig + 110;
                    double yAxis = i * rowwid + 400;
                    // The border is drawn for every cell before any text, so cells with no data
                    // still appear as empty boxes.
                    gfx3.DrawRectangle(pen, xAxis, yAxis, columhig, rowwid);
                    if (i == 0)
                    {
                        if (j == 0)
                        {
                            // The top-left header cell is blank; the column below it holds the
                            // item names.
                            gfx3.DrawString("", this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                        }
                        else if (j == 1)
                        {
                            gfx3.DrawString(ActLibrary.Properties.Resources.ACTL_CS_00358, this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                        }
                        else if (j == 2)
                        {
                            gfx3.DrawString(ActLibrary.Properties.Resources.ACTL_CS_00077, this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                        }
                        else if (j == 3)
                        {
                            gfx3.DrawString(ActLibrary.Properties.Resources.ACTL_CS_00355, this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                        }
                    }
                    else if (i == rowcount - 1)
                    {
                        // The last row is the totals row: a label in column 0, a dash in columns 1
                        // and 2, and the total in column 3.
                        if (j == 0)
                        {
                            gfx3.DrawString(ActLibrary.Properties.Resources.ACTL_CS_00359, this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                        }
                        else if (j == 3)
                        {
                            // The total comes from entry i-1 = 3 of ResiLoadDG; only a TotalRow
                            // there yields a number, and any other entry leaves the cell blank.
                            if (data.ResiLoadDG[i - 1] is TotalRow dg3)
                            {
                                gfx3.DrawString(dg3.Total.ToString(), this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                            }
                            else
                            {
                                gfx3.DrawString(" ", this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                            }
                        }
                        else
                        {
                            gfx3.DrawString("-", this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                        }
                    }
                    else
                    {
                        // Body rows 1 to 3 map to entries 0 to 2; the as cast yields null for an
                        // entry that is not a ResiLoadItem, every guard below then fails, and the
                        // row stays as empty bordered cells.
                        ResiLoadItem dg3 = data.ResiLoadDG[i - 1] as ResiLoadItem;
                        // Name, ExForce, Dist and ResiLoad fill columns 0 to 3 in that order,
                        // under the header texts of row 0.
                        if (j == 0 && dg3 != null)
                        {
                            gfx3.DrawString(dg3.Name.ToString(), this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                        }
                        if (j == 1 && dg3 != null)
                        {
                            gfx3.DrawString(dg3.ExForce.ToString(), this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                        }
                        if (j == 2 && dg3 != null)
                        {
                            gfx3.DrawString(dg3.Dist.ToString(), this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                        }
                        if (j == 3 && dg3 != null)
                        {
                            gfx3.DrawString(dg3.ResiLoad.ToString(), this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws two tables for data.InetiaDG: an eight-column table at y 540 to 660 and a
        /// six-column table at y 680 to 800. Both have six rows, a header plus five data rows that
        /// read entries 0 to 4, so InetiaDG needs at least five entries. Column 0 numbers the data
        /// rows 1 to 5 in both tables so they line up row for row.
        /// </summary>
        private void CreateInertiaTable(PdfSharp.Pdf.PdfPage page3, PdfSharp.Drawing.XGraphics gfx3, PdfData data)
        {
            int rowcount = 6;
            int columncount = 8;
            // columhig is reassigned for each column below: 30 for the first column, 60 for the
            // middle ones and a wider value for the last.
            double columhig = 30;
            double rowwid = 20;
            double xAxis;
            double yAxis;
            PdfSharp.Drawing.XPen pen = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.5);
            // Header texts are indexed by column, so the list needs one entry per column, eight
            // for this first table.
            var tsuikaList = new System.Collections.Generic.List<string>();
            tsuikaList.Add(" ");
            tsuikaList.Add(ActLibrary.Properties.Resources.ACTL_CS_00364);
            tsuikaList.Add(ActLibrary.Properties.Resources.ACTL_CS_00365);
            // Some headers append a unit in brackets; here the unit is another resource string,
            // while the later ones use literal units.
            tsuikaList.Add(ActLibrary.Properties.Resources.ACTL_CS_00366 + "[" + ActLibrary.Properties.Resources.ACTL_CS_00382 + "]");
            tsuikaList.Add(ActLibrary.Properties.Resources.ACTL_CS_00367);
            tsuikaList.Add(ActLibrary.Properties.Resources.ACTL_CS_00368 + "[mm]");
            tsuikaList.Add(ActLibrary.Properties.Resources.ACTL_CS_00372);
            tsuikaList.Add(ActLibrary.Properties.Resources.ACTL_CS_00369 + "[kg/㎤]");
            for (int i = 0; i < rowcount; i++)
            {
                for (int j = 0; j < columncount; j++)
                {
                    // Column 0 starts at x 110 and is 30 wide, so column 1 starts at 140, the base
                    // the other branches use.
                    if (j == 0)
                    {
                        // Reset on every row because the previous row's last column left columhig
                        // at 70.
                        columhig = 30;
                        xAxis = j * columhig + 110;
                    }
                    else if (j == columncount - 1)
                    {
                        // xAxis must be computed while columhig still holds the 60 left by column
                        // 6: x = 6*60+140 = 500, right where column 6 ends. Setting the width to
                        // 70 first would give 6*70+140 = 560 and leave a gap.
                        xAxis = (j - 1) * columhig + 140;
                        columhig = 70;
                    }
                    else
                    {
                        columhig = 60;
                        // Middle columns: x = (j-1)*60+140, so column 3 starts at 260 and ends at
                        // 320.
                        xAxis = (j - 1) * columhig + 140;
                    }

                    // Rows are 20 tall from y 540, so this table ends at 660, leaving a 20-unit
                    // gap before the second table at 680.
                    yAxis = i * rowwid + 540;
                    gfx3.DrawRectangle(pen, xAxis, yAxis, columhig, rowwid);
                    if (i == 0)
                    {
                        // The header row draws tsuikaList[j] for every column, including the blank
                        // first entry.
                        gfx3.DrawString(tsuikaList[j], this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                    }
                    else
                    {
                        // Data row i reads entry i-1; a null entry leaves every column after the
                        // row number empty.
                        LoadRowAL shafuItem = data.InetiaDG[i - 1];
                        if (j == 0)
                        {
                            // Column 0 shows the 1-based row number, which is drawn even when the
                            // entry is null.
                            gfx3.DrawString(i.ToString(), this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                        }
                        else if (j == 1)
                        {
                            // ShapeIdAL, SolidHollowIdAL and MaterialAL are drawn directly, while
                            // the other fields go through ToString.
                            if (shafuItem != null)
                            {
                                gfx3.DrawString(shafuItem.ShapeIdAL, this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                            }
                        }
                        else if (j == 2)
                        {
                            if (shafuItem != null)
                            {
                                gfx3.DrawString(shafuItem.SolidHollowIdAL, this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                            }
                        }
                        else if (j == 3)
                        {
                            if (shafuItem != null)
                            {
                                gfx3.DrawString(shafuItem.QuantityAL.ToString(), this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                            }
                        }
                        else if (j == 4)
                        {
                            if (shafuItem != null)
                            {
                                gfx3.DrawString(shafuItem.PostureIdAL.ToString(), this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                            }
                        }
                        else if (j == 5)
                        {
                            if (shafuItem != null)
                            {
                                gfx3.DrawString(shafuItem.OffsetAL.ToString(), this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                            }
                        }
                        else if (j == 6)
                        {
                            if (shafuItem != null)
                            {
                                gfx3.DrawString(shafuItem.MaterialAL, this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                            }
                        }
                        else if (j == 7)
                        {
                            if (shafuItem != null)
                            {
                                gfx3.DrawString(shafuItem.DensityAL.ToString(), this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                            }
                        }
                    }
                }
            }

            // The second table keeps rowcount at 6 and reuses the pen and the list; only the
            // column count, header texts and y offset change, and its rows repeat the same
            // InetiaDG entries.
            columncount = 6;
            columhig = 30;
            rowwid = 20;
            // The list is cleared before adding, so tsuikaList holds exactly the six headers that
            // the column index j selects below.
            tsuikaList.Clear();
            tsuikaList.Add(" ");
            tsuikaList.Add("L1[mm]");
            tsuikaList.Add("L2[mm]");
            tsuikaList.Add("L3[mm]");
            tsuikaList.Add(ActLibrary.Properties.Resources.ACTL_CS_00370 + "[kg]");
            tsuikaList.Add(ActLibrary.Properties.Resources.ACTL_CS_00371 + "[kg･m²]");
            for (int i = 0; i < rowcount; i++)
            {
                for (int j = 0; j < columncount; j++)
                {
                    if (j == 0)
                    {
                        // Reset on every row because the previous row's last column left columhig
                        // at 140.
                        columhig = 30;
                        xAxis = j * columhig + 110;
                    }
                    else if (j == columncount - 1)
                    {
                        // Same ordering as in the first table: with columhig still 60 from column
                        // 4, x = 4*60+140 = 380, and then the width of 140 takes the last column
                        // to x 520.
                        xAxis = (j - 1) * columhig + 140;
                        columhig = 140;
                    }
                    else
                    {
                        columhig = 60;
                        xAxis = (j - 1) * columhig + 140;
                    }

                    // The second table starts at y 680 and, with six rows 20 tall, ends at 800.
                    yAxis = i * rowwid + 680;
                    gfx3.DrawRectangle(pen, xAxis, yAxis, columhig, rowwid);
                    if (i == 0)
                    {
                        gfx3.DrawString(tsuikaList[j], this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                    }
                    else
                    {
                        // Each row reads the same entry as the matching row of the first table, so
                        // row 3 here shows the lengths, mass and inertia for the item described in
                        // row 3 above.
                        LoadRowAL shafuItem = data.InetiaDG[i - 1];
                        if (j == 0)
                        {
                            gfx3.DrawString(i.ToString(), this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                        }
                        else if (j == 1)
                        {
                            // L1AL, L2AL, L3AL, MassAL and InertiaAL fill columns 1 to 5 under the
                            // headers added to tsuikaList above.
                            if (shafuItem != null)
                            {
                                gfx3.DrawString(shafuItem.L1AL.ToString(), this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                            }
                        }
                        else if (j == 2)
                        {
                            if (shafuItem != null)
                            {
                                gfx3.DrawString(shafuItem.L2AL.ToString(), this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                            }
                        }
                        else if (j == 3)
                        {
                            if (shafuItem != null)
                            {
                                gfx3.DrawString(shafuItem.L3AL.ToString(), this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                            }
                        }
                        else if (j == 4)
                        {
                            if (shafuItem != null)
                            {
                                gfx3.DrawString(shafuItem.MassAL.ToString(), this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                            }
                        }
                        else if (j == 5)
                        {
                            if (shafuItem != null)
                            {
                                gfx3.DrawString(shafuItem.InertiaAL.ToString(), this.font9Regular, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(xAxis, yAxis, columhig, rowwid), PdfSharp.Drawing.XStringFormats.Center);
                            }
                        }
                    }
                }
            }
        }
    }
}
