/*
 * Draws three sections of a detail-selection report onto pages supplied by the caller, using
 * PdfSharp text and line calls: a results table, a load table and a torque breakdown. Each method
 * derives its column x-positions from the page width and starts at a fixed y. It then advances a
 * local lineY, usually by 20 points per row, and draws a thin separator line below most rows. Cell
 * values come from the arrays and strings of one PdfData instance, indexed by DatailSelectFGRC2
 * members, and fall back to empty text or "-" when data or an array is null. All text uses the
 * class fields font12Regular and font9Regular, and the torque method ends by calling
 * CreateRasiLoadTable and CreateInertiaTable with the same page, graphics and data.
 */
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using ActLibrary;

namespace ActLibrary.DetailSelection
{
    public partial class CreatePdf
    {
		/// <summary>
		/// Lays out the table from y = 180: a title, a header row, then seven data rows for
		/// DirConTime, ReduGear, LoadRate, PushForce, AngControl, AngTole and the MoveChart value.
		/// Each row puts its label at x = 70, the Spec value at noColom, the Set value at specColom
		/// and the Judge value at setColom.
		/// </summary>
		private void CreatePdfCalResultFGRC(PdfPage page1, XGraphics gfx1, PdfData? data)
        {
			// Scratch holder reused for each label's resource text just before that label is
			// drawn.
			String strTemp = "";

			// Column x-positions scale with the page width; for a 595-point page, maxXSpec =
			// 297.5, lineX = 148.75, noColom = 247.5, specColom = 372.5 and setColom = 472.5.
			double limX = page1.Width.Point;
			double maxXSpec = limX / 2;
			double lineX = maxXSpec / 2;
			double noColom = maxXSpec - 50;	//項番、機構部
			double specColom = noColom + 125;  //仕様
			double setColom = specColom + 100;	//採用設置
			// In this method this value is used only as the 20-point height of every text
			// rectangle, never as an x-position.
			double judgeColom = 20;
			double lineY;

			//カスタマイズ用
			double lineSpace = 14;


			// One 0.5-point black pen for every separator; separators sit lineSpace (14) points
			// below a row's top, inside the 20-point row step, so they fall between rows.
			XPen pen1 = new XPen(XColors.Black, 0.5);

			//計算結果一覧
			strTemp = Properties.Resources.ACTL_CS_00071;

			lineY = 180;
			gfx1.DrawString(strTemp, font12Regular, XBrushes.Black,
							new XRect(50, lineY, limX, judgeColom), XStringFormats.TopLeft);

			//仕様（型式）
			strTemp = Properties.Resources.ACTL_CS_00054;
			// The header row sits 20 points below the title, and every later row adds 20 to lineY
			// before it is drawn.
			lineY += 20;
			// Header cells use the same x variables as the data cells below, so changing a column
			// variable moves header and values together; the last column is only 40 points wide.
			gfx1.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(70, lineY, lineX, judgeColom), XStringFormats.TopLeft);


			//採用設置（型式）
			strTemp = Properties.Resources.ACTL_CS_00055;

			gfx1.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(noColom, lineY, lineX, judgeColom), XStringFormats.TopLeft);

			//判定
			strTemp = Properties.Resources.ACTL_CS_00056;

			gfx1.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(specColom, lineY, lineX, judgeColom), XStringFormats.TopLeft);

			//警告
			strTemp = Properties.Resources.ACTL_CS_00057;

			gfx1.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(setColom, lineY, 40, judgeColom), XStringFormats.TopLeft);

			//方向転換時間
			strTemp = Properties.Resources.ACTL_CS_00072;
			// Each data row repeats this four-cell pattern, and only the resource label and the
			// DatailSelectFGRC2 index change from row to row.
			lineY += 20;
			gfx1.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(70, lineY, maxXSpec, judgeColom), XStringFormats.TopLeft);

			// If data or Spec is null, the null-conditional chain yields null and the cell shows
			// empty text.
			gfx1.DrawString(data?.Spec?[(int)DatailSelectFGRC2.DirConTime_time].ToString() ?? "", font9Regular, XBrushes.Black,
							new XRect(noColom, lineY, lineX, judgeColom), XStringFormats.TopLeft);

			gfx1.DrawString(data?.Set?[(int)DatailSelectFGRC2.DirConTime_time].ToString() ?? "", font9Regular, XBrushes.Black,
							new XRect(specColom, lineY, lineX, judgeColom), XStringFormats.TopLeft);

			// Judge entries are drawn as they are, without ToString, and fall back to empty text
			// when data or Judge is null.
			gfx1.DrawString(data?.Judge?[(int)DatailSelectFGRC2.DirConTime_time] ?? "", font9Regular, XBrushes.Black,
							new XRect(setColom, lineY, 40, judgeColom), XStringFormats.TopLeft);

			//Gap
			gfx1.DrawLine(pen1, 70, lineY + lineSpace, page1.Width.Point - 50, lineY + lineSpace);

			//減速比
			strTemp = Properties.Resources.ACTL_CS_00012;
			lineY += 20;
			gfx1.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(70, lineY, maxXSpec, judgeColom), XStringFormats.TopLeft);

			gfx1.DrawString(data?.Spec?[(int)DatailSelectFGRC2.ReduGear_speed].ToString() ?? "", font9Regular, XBrushes.Black,
							new XRect(noColom, lineY, lineX, judgeColom), XStringFormats.TopLeft);

			gfx1.DrawString(data?.Set?[(int)DatailSelectFGRC2.ReduGear_speed].ToString() ?? "", font9Regular, XBrushes.Black,
							new XRect(specColom, lineY, lineX, judgeColom), XStringFormats.TopLeft);

			gfx1.DrawString(data?.Judge?[(int)DatailSelectFGRC2.ReduGear_speed] ?? "", font9Regular, XBrushes.Black,
							new XRect(setColom, lineY, 40, judgeColom), XStringFormats.TopLeft);

			// Gap
			gfx1.DrawLine(pen1, 70, lineY + lineSpace, page1.Width.Point - 50, lineY + lineSpace);


			//負荷率
			strTemp = Properties.Resources.ACTL_CS_00073;
			lineY += 20;
			gfx1.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(70, lineY, maxXSpec, judgeColom), XStringFormats.TopLeft);

			gfx1.DrawString(data?.Spec?[(int)DatailSelectFGRC2.LoadRate_speed].ToString() ?? "", font9Regular, XBrushes.Black,
							new XRect(noColom, lineY, lineX, judgeColom), XStringFormats.TopLeft);

			gfx1.DrawString(data?.Set?[(int)DatailSelectFGRC2.LoadRate_speed].ToString() ?? "", font9Regular, XBrushes.Black,
							new XRect(specColom, lineY, lineX, judgeColom), XStringFormats.TopLeft);

			gfx1.DrawString(data?.Judge?[(int)DatailSelectFGRC2.LoadRate_speed] ?? "", font9Regular, XBrushes.Black,
							new XRect(setColom, lineY, 40, judgeColom), XStringFormats.TopLeft);
			//Gap
			gfx1.DrawLine(pen1, 70, lineY + lineSpace, page1.Width.Point - 50, lineY + lineSpace);


			//押付力
			strTemp = Properties.Resources.ACTL_CS_00074;
			// The separator under this row uses a fixed offset of 12 instead of lineSpace, so
			// changing lineSpace does not move it.
			lineY += 20;
			gfx1.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(70, lineY, maxXSpec, judgeColom), XStringFormats.TopLeft);

			gfx1.DrawString(data?.Spec?[(int)DatailSelectFGRC2.PushForce_speed].ToString() ?? "", font9Regular, XBrushes.Black,
							new XRect(noColom, lineY, lineX, judgeColom), XStringFormats.TopLeft);

			gfx1.DrawString(data?.Set?[(int)DatailSelectFGRC2.PushForce_speed].ToString() ?? "", font9Regular, XBrushes.Black,
							new XRect(specColom, lineY, lineX, judgeColom), XStringFormats.TopLeft);

			gfx1.DrawString(data?.Judge?[(int)DatailSelectFGRC2.PushForce_speed] ?? "", font9Regular, XBrushes.Black,
							new XRect(setColom, lineY, 40, judgeColom), XStringFormats.TopLeft);

			//Gap
			gfx1.DrawLine(pen1, 70, lineY + 12, page1.Width.Point - 50, lineY + 12);


			//角度制御方式
			strTemp = Properties.Resources.ACTL_CS_00075;
			lineY += 20;
			gfx1.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(70, lineY, maxXSpec, judgeColom), XStringFormats.TopLeft);

			gfx1.DrawString(data?.Spec?[(int)DatailSelectFGRC2.AngControl_speed].ToString() ?? "", font9Regular, XBrushes.Black,
							new XRect(noColom, lineY, lineX, judgeColom), XStringFormats.TopLeft);

			gfx1.DrawString(data?.Set?[(int)DatailSelectFGRC2.AngControl_speed].ToString() ?? "", font9Regular, XBrushes.Black,
							new XRect(specColom, lineY, lineX, judgeColom), XStringFormats.TopLeft);

			gfx1.DrawString(data?.Judge?[(int)DatailSelectFGRC2.AngControl_speed] ?? "", font9Regular, XBrushes.Black,
							new XRect(setColom, lineY, 40, judgeColom), XStringFormats.TopLeft);

			//Gap
			gfx1.DrawLine(pen1, 70, lineY + lineSpace, page1.Width.Point - 50, lineY + lineSpace);


			//角度許容差
			strTemp = Properties.Resources.ACTL_CS_00076;
			lineY += 20;
			// A Judge value of "-" sends the row to the else branch, which dashes all three value
			// cells; a null data or Judge also compares unequal to "-", so it takes this first
			// branch.
			if (data?.Judge?[(int)DatailSelectFGRC2.AngTole_speed] != "-")
			{
				string strSet;
				// strSet becomes "-" when PressForceSet is "0", empty or null, including when data
				// is null; otherwise it is the PressForceSet text itself.
				if (data?.PressForceSet == "0" || data?.PressForceSet == "")
				{
					strSet = "-";
				}
				else
				{
					// The Set cell below appends strSet directly after the Set text, and string
					// concatenation treats a null operand as empty, so that cell always shows at
					// least strSet.
					strSet = (data?.PressForceSet ?? "-");
				}

				gfx1.DrawString(strTemp, font9Regular, XBrushes.Black,
								new XRect(70, lineY, maxXSpec, judgeColom), XStringFormats.TopLeft);

				gfx1.DrawString(data?.Spec?[(int)DatailSelectFGRC2.AngTole_speed].ToString() ?? "", font9Regular, XBrushes.Black,
								new XRect(noColom, lineY, lineX, judgeColom), XStringFormats.TopLeft);

				//採用設置（型式）
				gfx1.DrawString((data?.Set?[(int)DatailSelectFGRC2.AngTole_speed].ToString() + strSet) ?? "", font9Regular, XBrushes.Black,
								new XRect(specColom, lineY, lineX, judgeColom), XStringFormats.TopLeft);

				gfx1.DrawString(data?.Judge?[(int)DatailSelectFGRC2.AngTole_speed] ?? "", font9Regular, XBrushes.Black,
								new XRect(setColom, lineY, 40, judgeColom), XStringFormats.TopLeft);

				//Gap
				gfx1.DrawLine(pen1, 70, lineY + lineSpace, page1.Width.Point - 50, lineY + lineSpace);
			}
			else
			{
				// Only the label keeps its resource text in this branch; the three value cells
				// show fixed dashes, whatever the arrays hold.
				gfx1.DrawString(strTemp, font9Regular, XBrushes.Black,
								new XRect(70, lineY, maxXSpec, judgeColom), XStringFormats.TopLeft);

				gfx1.DrawString("-", font9Regular, XBrushes.Black,
								new XRect(noColom, lineY, lineX, judgeColom), XStringFormats.TopLeft);

				gfx1.DrawString("-", font9Regular, XBrushes.Black,
								new XRect(specColom, lineY, lineX, judgeColom), XStringFormats.TopLeft);

				gfx1.DrawString("-", font9Regular, XBrushes.Black,
								new XRect(setColom, lineY, 40, judgeColom), XStringFormats.TopLeft);

				//Gap
				gfx1.DrawLine(pen1, 70, lineY + lineSpace, page1.Width.Point - 50, lineY + lineSpace);

			}

			//最大移動時間
			strTemp = Properties.Resources.ACTL_CS_00381 + "[s]";
			// This row fills only the Set column, using element 7 of MoveChart formatted with two
			// decimals (1.234 becomes "1.23"), or "-" when data or MoveChart is null; Spec and
			// Judge are fixed dashes.
			lineY += 20;
			gfx1.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(70, lineY, maxXSpec, judgeColom), XStringFormats.TopLeft);

			gfx1.DrawString("-", font9Regular, XBrushes.Black,
							new XRect(noColom, lineY, lineX, judgeColom), XStringFormats.TopLeft);

			gfx1.DrawString(data?.MoveChart?[7].ToString("F2") ?? "-", font9Regular, XBrushes.Black,
							new XRect(specColom, lineY, lineX, judgeColom), XStringFormats.TopLeft);

			gfx1.DrawString("-", font9Regular, XBrushes.Black,
							new XRect(setColom, lineY, 40, judgeColom), XStringFormats.TopLeft);

			//Gap
			gfx1.DrawLine(pen1, 70, lineY + lineSpace, page1.Width.Point - 50, lineY + lineSpace);
		}

		/// <summary>
		/// Draws a section starting at y = 500: a title built from two resource strings and the
		/// header row. It then draws one four-cell row for MaxRequired_speed and three label/value
		/// pairs for ThrustLoad, RadialLoad and MomentLoad, with a single separator after the last
		/// pair.
		/// </summary>
		private void CreatePdfCalAllowLoadFGRC(PdfPage page2, XGraphics gfx2, PdfData? data)
        {
			String strTemp = "";

			// For a 595-point page this gives noColom = 247.5, specColom = 317.5, setColom = 427.5
			// and judgeColom = 472.5; judgeSpace (20) is both the rectangle height and the row
			// step, and lineSpace (12) is the separator offset.
			double limX = page2.Width.Point;
			double maxXSpec = limX / 2;
			double lineX = maxXSpec / 2;
			double noColom = maxXSpec - 50;     //項番、機構部
			double specColom = noColom + 70;        //仕様
			double setColom = noColom + 180;  //採用設置
			double judgeColom = maxXSpec + 175; //判定
			double judgeSpace = 20;
			double lineSpace = 12;
			double lineY;


			XPen pen1 = new XPen(XColors.Black, 0.5);


			//仕様（型式）
			strTemp = Properties.Resources.ACTL_CS_00032 + " " + Properties.Resources.ACTL_CS_00345;
			// The title joins ACTL_CS_00032, a space and ACTL_CS_00345; the same ACTL_CS_00345
			// text reappears below as the label of the first data row.
			lineY = 500;
			gfx2.DrawString(strTemp, font12Regular, XBrushes.Black,
							new XRect(50, lineY, limX, judgeSpace), XStringFormats.TopLeft);
			strTemp = Properties.Resources.ACTL_CS_00054;
			lineY += 20;
			gfx2.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(70, lineY, lineX, judgeSpace), XStringFormats.TopLeft);


			//採用設置（型式）
			strTemp = Properties.Resources.ACTL_CS_00055;

			gfx2.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(noColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			//判定
			strTemp = Properties.Resources.ACTL_CS_00056;

			gfx2.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(specColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			//警告
			strTemp = Properties.Resources.ACTL_CS_00057;

			gfx2.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(judgeColom, lineY, 40, judgeSpace), XStringFormats.TopLeft);

			// Data row layout: label at x = 70, Spec at noColom, Set at specColom, Judge at
			// judgeColom, which are the same x-positions as the header cells above.
			strTemp = Properties.Resources.ACTL_CS_00345;
			lineY += 20;
			gfx2.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(70, lineY, maxXSpec, judgeSpace), XStringFormats.TopLeft);

			gfx2.DrawString(data?.Spec?[(int)DatailSelectFGRC2.MaxRequired_speed].ToString() ?? "", font9Regular, XBrushes.Black,
							new XRect(noColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			gfx2.DrawString(data?.Set?[(int)DatailSelectFGRC2.MaxRequired_speed].ToString() ?? "", font9Regular, XBrushes.Black,
							new XRect(specColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			gfx2.DrawString(data?.Judge?[(int)DatailSelectFGRC2.MaxRequired_speed] ?? "", font9Regular, XBrushes.Black,
							new XRect(judgeColom, lineY, 40, judgeSpace), XStringFormats.TopLeft);

			// The three load rows leave the first two columns empty: each label goes at specColom
			// and its value at setColom, 110 points to the right.
			strTemp = Properties.Resources.ACTL_CS_00346;
			lineY += 20;
			gfx2.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(specColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);
			// When data is null the whole chain is null and the cell shows empty text; otherwise
			// the property's own ToString result is drawn.
			gfx2.DrawString(data?.ThrustLoad.ToString() ?? "", font9Regular, XBrushes.Black,
							new XRect(setColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			strTemp = Properties.Resources.ACTL_CS_00347;
			lineY += 20;
			gfx2.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(specColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);
			gfx2.DrawString(data?.RadialLoad.ToString() ?? "", font9Regular, XBrushes.Black,
							new XRect(setColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			strTemp = Properties.Resources.ACTL_CS_00348;
			lineY += 20;
			gfx2.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(specColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);
			gfx2.DrawString(data?.MomentLoad.ToString() ?? "", font9Regular, XBrushes.Black,
							new XRect(setColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			//Gap
			gfx2.DrawLine(pen1, 70, lineY + lineSpace, page2.Width.Point - 50, lineY + lineSpace);
		}

		/// <summary>
		/// Draws the torque section from y = 180: the header row, then a total row with the literal
		/// "TS + TR + TA = " before the Set value. Indented rows follow for TS, TR and TA, each
		/// with supporting lines, and the section ends with two chart captions, each followed by a
		/// call that takes the same page, graphics and data.
		/// </summary>
		private void CreatePdfCalTruqueFGRC(PdfPage page3, XGraphics gfx3, PdfData? data)
        {

			String strTemp = "";

			// Same column geometry as the load section above, so both sections line up when their
			// pages have equal width.
			double limX = page3.Width.Point;
			double maxXSpec = limX / 2;
			double lineX = maxXSpec / 2;
			double noColom = maxXSpec - 50;     //項番、機構部
			double specColom = noColom + 70;        //仕様
			double setColom = noColom + 180;  //採用設置
			double judgeColom = maxXSpec + 175; //判定
			double judgeSpace = 20;
			double lineSpace = 12;
			double lineY;


			XPen pen1 = new XPen(XColors.Black, 0.5);


			//トルク
			strTemp = Properties.Resources.ACTL_CS_00032 + " " + Properties.Resources.ACTL_CS_00352;
			lineY = 180;
			gfx3.DrawString(strTemp, font12Regular, XBrushes.Black,
							new XRect(50, lineY, limX, judgeSpace), XStringFormats.TopLeft);
			strTemp = Properties.Resources.ACTL_CS_00054;
			lineY += 20;
			gfx3.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(70, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			//採用設置（型式）
			strTemp = Properties.Resources.ACTL_CS_00055;

			gfx3.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(noColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			//判定
			strTemp = Properties.Resources.ACTL_CS_00056;

			gfx3.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(specColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			//警告
			strTemp = Properties.Resources.ACTL_CS_00057;

			gfx3.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(judgeColom, lineY, 40, judgeSpace), XStringFormats.TopLeft);

			strTemp = Properties.Resources.ACTL_CS_00352;
			lineY += 20;
			gfx3.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(70, lineY, maxXSpec, judgeSpace), XStringFormats.TopLeft);

			gfx3.DrawString(data?.Spec?[(int)DatailSelectFGRC2.RequiredTorque_torque].ToString() ?? "", font9Regular, XBrushes.Black,
							new XRect(noColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			// The formula text is fixed; only the result in the next cell comes from data.
			gfx3.DrawString("TS + TR + TA = ", font9Regular, XBrushes.Black,
							new XRect(specColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			// Set elements are passed straight to DrawString here with an empty-text fallback, so
			// this call relies on them already being text.
			gfx3.DrawString(data?.Set?[(int)DatailSelectFGRC2.RequiredTorque_torque] ?? "", font9Regular, XBrushes.Black,
							new XRect(setColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			gfx3.DrawString(data?.Judge?[(int)DatailSelectFGRC2.RequiredTorque_torque] ?? "", font9Regular, XBrushes.Black,
							new XRect(judgeColom, lineY, 40, judgeSpace), XStringFormats.TopLeft);

			//Gap
			gfx3.DrawLine(pen1, 70, lineY + lineSpace, page3.Width.Point - 50, lineY + lineSpace);

			//定常荷重
			strTemp = Properties.Resources.ACTL_CS_00360 + "[Nm]";
			// Component rows indent their label to x = 90 and show "-" in the Spec and Judge
			// columns, with the symbol at specColom and the value at setColom.
			lineY += judgeSpace;
			gfx3.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(90, lineY, maxXSpec, judgeSpace), XStringFormats.TopLeft);

			gfx3.DrawString("-", font9Regular, XBrushes.Black,
							new XRect(noColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			strTemp = "TS=";
			gfx3.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(specColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			gfx3.DrawString(data?.StatLoad ?? "", font9Regular, XBrushes.Black,
							new XRect(setColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			gfx3.DrawString("-", font9Regular, XBrushes.Black,
							new XRect(judgeColom, lineY, 40, judgeSpace), XStringFormats.TopLeft);

			//必要推力
			strTemp = Properties.Resources.ACTL_CS_00353;
			// NecForce and DistAct are sub-lines under the TS row, with labels at specColom; the
			// separator after them also starts at x = 90, so it spans only the component block.
			lineY += judgeSpace;
			gfx3.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(specColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);
			gfx3.DrawString(data?.NecForce ?? "", font9Regular, XBrushes.Black,
							new XRect(setColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			//移動距離
			strTemp = Properties.Resources.ACTL_CS_00354;
			lineY += judgeSpace;
			gfx3.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(specColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);
			gfx3.DrawString(data?.DistAct ?? "", font9Regular, XBrushes.Black,
							new XRect(setColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			//Gap
			gfx3.DrawLine(pen1, 90, lineY + lineSpace, page3.Width.Point - 50, lineY + lineSpace);

			//必要荷重
			strTemp = Properties.Resources.ACTL_CS_00355 + "[Nm]";
			// The TR row repeats the TS pattern, with ResiLoad as its value.
			lineY += 20;
			gfx3.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(90, lineY, maxXSpec, judgeSpace), XStringFormats.TopLeft);

			gfx3.DrawString("-", font9Regular, XBrushes.Black,
							new XRect(noColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			gfx3.DrawString("TR=", font9Regular, XBrushes.Black,
							new XRect(specColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			gfx3.DrawString(data?.ResiLoad ?? "", font9Regular, XBrushes.Black,
							new XRect(setColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			gfx3.DrawString("-", font9Regular, XBrushes.Black,
							new XRect(judgeColom, lineY, 40, judgeSpace), XStringFormats.TopLeft);

			// string.Format puts "1" into the {0} placeholder of ACTL_CS_00357; the first chart
			// caption below reuses the number 1 and this row's ACTL_CS_00355 label text.
			lineY += judgeSpace;
			gfx3.DrawString(string.Format(Properties.Resources.ACTL_CS_00357, "1"), font9Regular, XBrushes.Black,
							new XRect(specColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			//Gap
			gfx3.DrawLine(pen1, 90, lineY + lineSpace, page3.Width.Point - 50, lineY + lineSpace);

			strTemp = Properties.Resources.ACTL_CS_00363 + "[Nm]";
			// The TA row repeats the same pattern, with InertiaTorque as its value.
			lineY += judgeSpace;
			gfx3.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(90, lineY, maxXSpec, judgeSpace), XStringFormats.TopLeft);

			gfx3.DrawString("-", font9Regular, XBrushes.Black,
							new XRect(noColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			gfx3.DrawString("TA=", font9Regular, XBrushes.Black,
							new XRect(specColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			gfx3.DrawString(data?.InertiaTorque ?? "", font9Regular, XBrushes.Black,
							new XRect(setColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			gfx3.DrawString("-", font9Regular, XBrushes.Black,
							new XRect(judgeColom, lineY, 40, judgeSpace), XStringFormats.TopLeft);

			// Same note with "2", placed after the TA row whose ACTL_CS_00363 text the second
			// chart caption reuses.
			lineY += judgeSpace;
			gfx3.DrawString(string.Format(Properties.Resources.ACTL_CS_00357,"2"), font9Regular, XBrushes.Black,
							new XRect(specColom, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			//Gap
			gfx3.DrawLine(pen1, 90, lineY + lineSpace, page3.Width.Point - 50, lineY + lineSpace);


			//慣性影響チャート
			lineY += judgeSpace;
			// The caption joins ACTL_CS_00373, the number 1 followed by two spaces, and
			// ACTL_CS_00355; CreateRasiLoadTable below receives no y-coordinate, so the position
			// of its output is decided inside that method, not by lineY.
			strTemp = Properties.Resources.ACTL_CS_00373 + "1  " + Properties.Resources.ACTL_CS_00355;
			gfx3.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(90, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			//慣性影響チャート
			CreateRasiLoadTable(page3,gfx3,data);

			// lineY is local and that call cannot change it, so this fixed 140-point step alone
			// sets the gap before the second caption and must grow if the content drawn above
			// becomes taller.
			lineY += 140;
			strTemp = Properties.Resources.ACTL_CS_00373 + "2  " + Properties.Resources.ACTL_CS_00363;
			gfx3.DrawString(strTemp, font9Regular, XBrushes.Black,
							new XRect(90, lineY, lineX, judgeSpace), XStringFormats.TopLeft);

			//慣性影響チャート
			CreateInertiaTable( page3, gfx3, data);

		}
    }
}
