/*
 * Runs the detailed rod-actuator check when the judgement button is clicked, and fills the result
 * grid, the speed and payload charts and the model-number boxes of this control. The click handler
 * picks a path builder by series and reads the payload table and the stroke/speed table through
 * CsvReaderBasic. It then passes the tables and the condition fields to one CalcChart, first for
 * the acceleration/deceleration check and then for the speed profile. Four shared flags
 * (model_flag, condition_flag and the two chart flags) start true on each click and are cleared by
 * whichever step fails. The chart flags decide what is drawn. TextColorInit must run first so that
 * only fields found bad in this run end up red.
 */
using ACT_Selection.Slider;
using ActLibrary;
using ActLibrary.DetailSelection;
using OxyPlot;
using OxyPlot.Series;
using OxyPlot.Wpf;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace ACT_Selection.Rod
{
    /// <summary>
    /// Rod_Selection.xaml の相互作用ロジック
    /// </summary>
    public partial class Rod_Selection : UserControl
    {
        /// <summary>
        /// Steps run in a fixed order: read tables, acceleration/deceleration check, movement
        /// check, CheckItems, then drawing and model numbers. Each check runs only while
        /// DataArrange is still true, so the first failing step skips every later calculation.
        /// Drawing, the grid refresh and model-number output still run on every click, whatever the
        /// outcome.
        /// </summary>
        private void BottunDetailJudgement_Rod_Click(object sender, RoutedEventArgs e)
        {
            // ファイル名
            string CsvPath_res_payload;
            string CsvPath_res_speed;

            double Position_d;
            double Velocity_d;
            double Acc_d;
            double Dec_d;
            double PressVelocity_d;
            double PressDistance_d;

            // DataArrange gates the whole chain. After a failure sets it false, nothing later in
            // this method sets it back to true, because each reassignment below happens only
            // inside a block entered while it is true.
            bool DataArrange = false;
            // One CalcChart instance serves both calculations and both charts during this click.
            CalcChart calcChart = new CalcChart();
            TextColorInit();

            // All four flags begin true here and are only cleared below, so a failure that clears
            // one holds for the rest of this click.
            model_flag = true;
            condition_flag = true;
            draw_payloadchart_flag = true;
            draw_speedloadchart_flag = true;

            // Every result row shows "-" until a later step writes a value, so rows for checks
            // that never run in this click do not keep values from an earlier click.
            for (int iii = 0; iii < dataGrid_Result_Rod.Count; iii++)
            {
                dataGrid_Result_Rod[iii].ResultColumn1 = "-";
                dataGrid_Result_Rod[iii].ResultColumn2 = "-";
                dataGrid_Result_Rod[iii].ResultColumn3 = "-";

            }

            if (payloaddata != null) { payloaddata.Clear(); }
            if (speeddata != null) { speeddata.Clear(); }

            // csvファイルを読み込み
            if (View_cmb_RodCondition_Model.Text == "EBR")
            {
                // Any series text other than "EBR" takes the GSSD2 path builder. Argument 0 asks
                // for the payload table and 1 for the stroke/speed table.
                CsvPath_res_payload = CreateCsvPathEBR(0);
                CsvPath_res_speed = CreateCsvPathEBR(1);
            }
            else
            {
                CsvPath_res_payload = CreateCsvPathGSSD2(0);
                CsvPath_res_speed = CreateCsvPathGSSD2(1);
            }

            payloaddata = CsvReaderBasic.ReadCsv(CsvPath_res_payload);
            speeddata = CsvReaderBasic.ReadCsv(CsvPath_res_speed);

            // A null read is replaced with an empty list, so the count test below treats both
            // outcomes alike and later code never sees null.
            if (payloaddata == null) { payloaddata = new List<List<string>>(); }
            if (speeddata == null) { speeddata = new List<List<string>>(); }

            // Both tables need at least one row. If either is empty, no check runs, model_flag is
            // cleared and neither chart is drawn.
            if (payloaddata.Count != 0 && speeddata.Count != 0)
            {
                DataArrange = true;
            }
            else
            {
                DataArrange = false;
                model_flag = false;
                draw_payloadchart_flag = false;
                draw_speedloadchart_flag = false;

            }

            // 片側の加減速度_定格と最大搬送質量以外
            if (DataArrange == true)
            {
                // A non-numeric acceleration or deceleration here stops the payload check and both
                // charts. Because DataArrange becomes false, the movement block below is skipped
                // too, so in this case the field is not recoloured red.
                if (!double.TryParse(View_text_RodConditions_Acc.Text, out Acc_d))
                {
                    DataArrange = false;
                    condition_flag = false;
                    draw_payloadchart_flag = false;
                    draw_speedloadchart_flag = false;
                }
                if (!double.TryParse(View_text_RodConditions_Decc.Text, out Dec_d))
                {
                    DataArrange = false;
                    condition_flag = false;
                    draw_payloadchart_flag = false;
                    draw_speedloadchart_flag = false;
                }
                if (DataArrange == true)
                {
                    // Example: Acc text "0.3" and Dec text "0.3" parse to 0.3 each and go in with
                    // the payload table. The bool that CalcPayloadChart returns becomes the new
                    // gate value.
                    CalcChartArgumentValue calcChartArgumentPayloadValue = new CalcChartArgumentValue
                    {
                        Payloaddata = payloaddata,
                        Acc = Acc_d,
                        Dec = Dec_d
                    };
                    DataArrange = calcChart.CalcPayloadChart(calcChartArgumentPayloadValue);
                    // Rows 5 and 6 of the result grid take spec, set value and judgement for
                    // acceleration and deceleration. They are written whatever CalcPayloadChart
                    // returned, and the grid needs at least seven rows or this indexing throws.
                    dataGrid_Result_Rod[5].ResultColumn1 = calcChart.CheckResultAccSpec;
                    dataGrid_Result_Rod[5].ResultColumn2 = calcChart.CheckResultAccSet;
                    dataGrid_Result_Rod[5].ResultColumn3 = calcChart.CheckResultAccJudge; //判定
                    dataGrid_Result_Rod[6].ResultColumn1 = calcChart.CheckResultDecSpec;
                    dataGrid_Result_Rod[6].ResultColumn2 = calcChart.CheckResultDecSet;
                    dataGrid_Result_Rod[6].ResultColumn3 = calcChart.CheckResultDecJudge;

                    // Only the exact text "OK" counts as a pass. Any other judgement turns the
                    // field red and suppresses both charts, but leaves DataArrange as the
                    // calculation returned it, so the movement check still runs.
                    if (calcChart.CheckResultAccJudge == "OK")
                    {
                        View_text_RodConditions_Acc.Foreground = new SolidColorBrush(Colors.Black);
                    }
                    else
                    {
                        View_text_RodConditions_Acc.Foreground = new SolidColorBrush(Colors.Red);
                        draw_payloadchart_flag = false;
                        draw_speedloadchart_flag = false;
                    }

                    if (calcChart.CheckResultDecJudge == "OK")
                    {
                        View_text_RodConditions_Decc.Foreground = new SolidColorBrush(Colors.Black);
                    }
                    else
                    {
                        View_text_RodConditions_Decc.Foreground = new SolidColorBrush(Colors.Red);
                        draw_payloadchart_flag = false;
                        draw_speedloadchart_flag = false;
                    }
                }
            }

            // 片側の移動体移動条件比較
            if (DataArrange == true)
            {
                // Each field is parsed on its own, so every bad field turns red, not only the
                // first one. These failures suppress the speed chart here; the payload chart is
                // suppressed below when its series are not refreshed in this run.
                if (!double.TryParse(View_text_RodCondition_Position.Text, out Position_d))
                {
                    View_text_RodCondition_Position.Foreground = new SolidColorBrush(Colors.Red);
                    DataArrange = false;
                    condition_flag = false;
                    draw_speedloadchart_flag = false;
                }
                if (!double.TryParse(View_text_RodCondition_Velocity.Text, out Velocity_d))
                {
                    View_text_RodCondition_Velocity.Foreground = new SolidColorBrush(Colors.Red);
                    DataArrange = false;
                    condition_flag = false;
                    draw_speedloadchart_flag = false;
                }
                // Acc and Dec are parsed again because the first parse sits inside a conditional
                // block, so the compiler would not treat Acc_d and Dec_d as assigned for the
                // argument object below. With the same text, this parse gives the same outcome as
                // the earlier one.
                if (!double.TryParse(View_text_RodConditions_Acc.Text, out Acc_d))
                {
                    View_text_RodConditions_Acc.Foreground = new SolidColorBrush(Colors.Red);
                    DataArrange = false;
                    condition_flag = false;
                    draw_speedloadchart_flag = false;
                }
                if (!double.TryParse(View_text_RodConditions_Decc.Text, out Dec_d))
                {
                    View_text_RodConditions_Decc.Foreground = new SolidColorBrush(Colors.Red);
                    DataArrange = false;
                    condition_flag = false;
                    draw_speedloadchart_flag = false;
                }
                // Press distance and press speed are required only for the operation method
                // "押付け動作". Any other method sends zero for both, so both variables hold a value on
                // every path.
                if (View_cmb_RodCondition_OpeMethod.Text == "押付け動作")
                {
                    if (!double.TryParse(View_text_RodCondition_PressDist.Text, out PressDistance_d))
                    {
                        View_text_RodCondition_PressDist.Foreground = new SolidColorBrush(Colors.Red);
                        DataArrange = false;
                        condition_flag = false;
                        draw_speedloadchart_flag = false;
                    }
                    if (!double.TryParse(View_text_RodCondition_PressSpeed.Text, out PressVelocity_d))
                    {
                        View_text_RodCondition_PressSpeed.Foreground = new SolidColorBrush(Colors.Red);
                        DataArrange = false;
                        condition_flag = false;
                        draw_speedloadchart_flag = false;
                    }
                }
                else
                {
                    PressDistance_d = 0;
                    PressVelocity_d = 0;
                }
                if (DataArrange == true)
                {
                    // The operation method goes in as the raw combo text, the same string compared
                    // against above.
                    CalcChartArgumentValue calcChartArgumentSpeedValue = new CalcChartArgumentValue
                    {
                        MoveMethod = View_cmb_RodCondition_OpeMethod.Text,
                        Position = Position_d,
                        Velocity = Velocity_d,
                        Acc = Acc_d,
                        Dec = Dec_d,
                        PressVelocity = PressVelocity_d,
                        PressDistance = PressDistance_d
                    };
                    // The four series and the lifetime value are copied into fields of this class,
                    // which the drawing code below reads.
                    calcChart.CalcSpeedChart(calcChartArgumentSpeedValue);
                    x_speed = calcChart.x_speed;
                    y_payload = calcChart.y_payload;
                    x_time = calcChart.x_time;
                    y_speed = calcChart.y_speed;
                    calcChartLifetime = calcChart.CalcChartLifeTime;
                }
                else
                {
                    draw_payloadchart_flag = false;
                }
            }

            // CheckItems runs only when every earlier step passed, and its result becomes the
            // final gate value.
            if (DataArrange == true)
            {
                DataArrange = CheckItems();
            }

            // Refresh makes the result grid re-read the row objects whose columns were written
            // above.
            View_dgrd_result_Rod.Items.Refresh();

            // Each chart area is cleared and then given exactly one child: the built chart when
            // its flag is true, otherwise an empty PlotView. A run with a cleared flag therefore
            // shows a blank plot instead of the previous chart.
            GridSpeedChart.Children.Clear();
            if (draw_speedloadchart_flag == true)
            {
                // The speed chart is built from the x_time and y_speed fields, not from local
                // values.
                calcChart.CreateSpeedChart(x_time, y_speed);
                // グラフ描画サブ関数
                GridSpeedChart.Children.Add(calcChart.ChartPlotView);
            }
            else
            {
                PlotView GsView = new PlotView();
                GridSpeedChart.Children.Add(GsView);
            }
            // InvalidatePlot(true) tells OxyPlot to redraw the current model with its data
            // updated. The null check skips this when CalcChart holds no model.
            if (calcChart.ChartPlotModel != null)
            {
                calcChart.ChartPlotModel.InvalidatePlot(true);
            }

            GridPayloadChart.Children.Clear();
            if (draw_payloadchart_flag == true)
            {
                // Besides the payload series, the payload chart takes PayloadSet and the raw
                // velocity text, not the parsed Velocity_d.
                calcChart.CreatePayloadChart(x_speed, y_payload, PayloadSet, View_text_RodCondition_Velocity.Text);
                // グラフ描画サブ関数
                GridPayloadChart.Children.Add(calcChart.ChartPlotView);
            }
            else
            {
                PlotView PaView = new PlotView();
                GridPayloadChart.Children.Add(PaView);
            }
            if (calcChart.ChartPlotModel != null)
            {
                calcChart.ChartPlotModel.InvalidatePlot(true);
            }

            CreateComment();

            // The model-number and accessory boxes are blanked before a branch fills them, so a
            // branch that sets only some of them leaves the rest empty. The motor and encoder
            // cable boxes are not blanked here, but every branch below writes them.
            Text_SelectActModel_Rod.Text = string.Empty;
            Text_SelectCtrlModel_1_Rod.Text = string.Empty;
            Text_SelectCtrlModel_2_Rod.Text = string.Empty;
            Text_SelectAccessoryModel1_Rod.Text = string.Empty;
            Text_SelectAccessoryModel2_Rod.Text = string.Empty;
            Text_AccessoryName1.Text = string.Empty;
            Text_AccessoryName2.Text = string.Empty;

            // Model numbers depend on series and controller, and each of the four known pairs
            // reads its own sub-window data object. Any other pair writes "-" to the actuator,
            // controller and both cable boxes.
            if (View_cmb_RodCondition_Model.Text == "EBR")
            {
                // EBRの場合
                if (View_cmb_RodConditions_Ctrl.Text == "ECMG")
                {
                    // アクチュエータのモデル
                    Text_SelectActModel_Rod.Text = CreateFullModelEBR(View_cmb_RodCondition_Model.Text, View_cmb_RodCondition_Size.Text, subWinCombDataEBR_ECMGA.MotSet, subWinCombDataEBR_ECMGA.Flange,
                        View_cmb_RodConditions_Lead.Text, View_text_RodCondition_Stroke.Text, subWinCombDataEBR_ECMGA.Brake, subWinCombDataEBR_ECMGA.Encoder, subWinCombDataEBR_ECMGA.Cable, "", View_cmb_RodConditions_Option.Text);

                    // Cable and controller numbers come from Slider_Selection builders, with the
                    // series passed as the literal text "EBR" or "GSSD2".
                    Slider_Selection slider_Selection = new Slider_Selection();

                    // ケーブルのモデル
                    Text_SelectMotCableModel_Rod.Text = slider_Selection.CreateModelMotCable("EBR", subWinCombDataEBR_ECMGA.Cable, View_cmb_RodConditions_Option.Text);
                    Text_SelectEncCableModel_Rod.Text = slider_Selection.CreateModelEncCable("EBR", subWinCombDataEBR_ECMGA.Cable, View_cmb_RodConditions_Option.Text);

                    // フランジのモデル
                    Text_SelectAccessoryModel1_Rod.Text = CreateModelFlange(subWinCombDataEBR_ECMGA.Flange, View_cmb_RodCondition_Size.Text);

                    // コントローラのモデル
                    Text_SelectCtrlModel_1_Rod.Text = slider_Selection.CreateModelECMG_CModel(subWinCombDataEBR_ECMGA.EndUnit, subWinCombDataEBR_ECMGA.If, subWinCombDataEBR_ECMGA.CclkConnector);
                    Text_SelectCtrlModel_2_Rod.Text = slider_Selection.CreateModelECMG_DModel("A", subWinCombDataEBR_ECMGA.AxisNum);

                    // The name labels tell which part each accessory box shows. For EBR with ECMG,
                    // only the flange is listed, in the first slot.
                    Text_AccessoryName1.Text = "フランジ";
                }
                else if (View_cmb_RodConditions_Ctrl.Text == "ECG")
                {
                    // アクチュエータのモデル
                    Text_SelectActModel_Rod.Text = CreateFullModelEBR(View_cmb_RodCondition_Model.Text, View_cmb_RodCondition_Size.Text, subWinCombDataEBR_ECGA.MotSet, subWinCombDataEBR_ECGA.Flange,
                        View_cmb_RodConditions_Lead.Text, View_text_RodCondition_Stroke.Text, subWinCombDataEBR_ECGA.Brake, subWinCombDataEBR_ECGA.Encoder, subWinCombDataEBR_ECGA.Cable, subWinCombDataEBR_ECGA.Fitting, View_cmb_RodConditions_Option.Text);

                    Slider_Selection slider_Selection = new Slider_Selection();

                    // ケーブルのモデル
                    Text_SelectMotCableModel_Rod.Text = slider_Selection.CreateModelMotCable("EBR", subWinCombDataEBR_ECGA.Cable, View_cmb_RodConditions_Option.Text);
                    Text_SelectEncCableModel_Rod.Text = slider_Selection.CreateModelEncCable("EBR", subWinCombDataEBR_ECGA.Cable, View_cmb_RodConditions_Option.Text);

                    // アクセサリのモデル
                    Text_SelectAccessoryModel1_Rod.Text = slider_Selection.CreateModelIoCable(subWinCombDataEBR_ECGA.IoCable);

                    // FLのモデル
                    Text_SelectAccessoryModel2_Rod.Text = CreateModelFlange(subWinCombDataEBR_ECGA.Flange, View_cmb_RodCondition_Size.Text);

                    // コントローラのモデル
                    Text_SelectCtrlModel_1_Rod.Text = slider_Selection.CreateModelECG("A", subWinCombDataEBR_ECGA.If, subWinCombDataEBR_ECGA.Dinrail, subWinCombDataEBR_ECGA.Cable);

                    Text_AccessoryName1.Text = "I/Oケーブル";
                    Text_AccessoryName2.Text = "フランジ";
                }
                else
                {
                    Text_SelectActModel_Rod.Text = "-";
                    Text_SelectCtrlModel_1_Rod.Text = "-";
                    Text_SelectMotCableModel_Rod.Text = "-";
                    Text_SelectEncCableModel_Rod.Text = "-";
                }
            }
            else if (View_cmb_RodCondition_Model.Text == "GSSD2")
            {
                // GSSD2の場合
                if (View_cmb_RodConditions_Ctrl.Text == "ECMG")
                {
                    // GSSD2 numbers are built from size, lead and stroke plus the sub-window
                    // choices. This ECMG branch fills no accessory box and sets no accessory name.
                    Text_SelectActModel_Rod.Text = CreateFullModelGSSD2(View_cmb_RodCondition_Size.Text, View_cmb_RodConditions_Lead.Text, View_text_RodCondition_Stroke.Text,
                        subWinCombDataGSSD2_ECMGA.Brake, subWinCombDataGSSD2_ECMGA.Encoder, subWinCombDataGSSD2_ECMGA.Cable,
                        subWinCombDataGSSD2_ECMGA.Option, subWinCombDataGSSD2_ECMGA.Flange, subWinCombDataGSSD2_ECMGA.Accessory);

                    Slider_Selection slider_Selection = new Slider_Selection();
                    // ケーブルのモデル
                    Text_SelectMotCableModel_Rod.Text = slider_Selection.CreateModelMotCable("GSSD2", subWinCombDataGSSD2_ECMGA.Cable, View_cmb_RodConditions_Option.Text);
                    Text_SelectEncCableModel_Rod.Text = slider_Selection.CreateModelEncCable("GSSD2", subWinCombDataGSSD2_ECMGA.Cable, View_cmb_RodConditions_Option.Text);

                    // コントローラのモデル
                    Text_SelectCtrlModel_1_Rod.Text = slider_Selection.CreateModelECMG_CModel(subWinCombDataGSSD2_ECMGA.EndUnit, subWinCombDataGSSD2_ECMGA.If, subWinCombDataGSSD2_ECMGA.CclkConnector);
                    Text_SelectCtrlModel_2_Rod.Text = slider_Selection.CreateModelECMG_DModel("A", subWinCombDataGSSD2_ECMGA.AxisNum);
                }
                else if (View_cmb_RodConditions_Ctrl.Text == "ECG")
                {
                    Text_SelectActModel_Rod.Text = CreateFullModelGSSD2(View_cmb_RodCondition_Size.Text, View_cmb_RodConditions_Lead.Text, View_text_RodCondition_Stroke.Text,
                        subWinCombDataGSSD2_ECGA.Brake, subWinCombDataGSSD2_ECGA.Encoder, subWinCombDataGSSD2_ECGA.Cable,
                        subWinCombDataGSSD2_ECGA.Option, subWinCombDataGSSD2_ECGA.Flange, subWinCombDataGSSD2_ECGA.Accessory);

                    Slider_Selection slider_Selection = new Slider_Selection();

                    // ケーブルのモデル
                    Text_SelectMotCableModel_Rod.Text = slider_Selection.CreateModelMotCable("GSSD2", subWinCombDataGSSD2_ECGA.Cable, View_cmb_RodConditions_Option.Text);
                    Text_SelectEncCableModel_Rod.Text = slider_Selection.CreateModelEncCable("GSSD2", subWinCombDataGSSD2_ECGA.Cable, View_cmb_RodConditions_Option.Text);
                    // For GSSD2 with ECG, only the first accessory slot is used, for the I/O
                    // cable, and the second slot stays blank.
                    Text_SelectAccessoryModel1_Rod.Text = slider_Selection.CreateModelIoCable(subWinCombDataGSSD2_ECGA.IOCable);

                    Text_SelectCtrlModel_1_Rod.Text = slider_Selection.CreateModelECG("A", subWinCombDataGSSD2_ECGA.If, subWinCombDataGSSD2_ECGA.Dinrail, subWinCombDataGSSD2_ECGA.Cable);

                    Text_AccessoryName1.Text = "I/Oケーブル";
                }
                else
                {
                    Text_SelectActModel_Rod.Text = "-";
                    Text_SelectCtrlModel_1_Rod.Text = "-";
                    Text_SelectMotCableModel_Rod.Text = "-";
                    Text_SelectEncCableModel_Rod.Text = "-";
                }
            }
            else
            {
                Text_SelectActModel_Rod.Text = "-";
                Text_SelectCtrlModel_1_Rod.Text = "-";
                Text_SelectMotCableModel_Rod.Text = "-";
                Text_SelectEncCableModel_Rod.Text = "-";
            }

            // Switches to tab index 2 after every click, whether or not the checks passed.
            SelectionState_TabControl.SelectedIndex = 2;
        }

        /// <summary>
        /// 色を初期化するメソッド
        /// </summary>
        private void TextColorInit()
        {
            // Every field that the click handler can turn red is reset to black, along with the
            // press-rate field.
            View_text_RodCondition_Velocity.Foreground = new SolidColorBrush(Colors.Black);
            View_text_RodConditions_Acc.Foreground = new SolidColorBrush(Colors.Black);
            View_text_RodConditions_Decc.Foreground = new SolidColorBrush(Colors.Black);
            View_text_RodCondition_Position.Foreground = new SolidColorBrush(Colors.Black);

            View_text_RodCondition_PressSpeed.Foreground = new SolidColorBrush(Colors.Black);
            View_text_RodCondition_PressDist.Foreground = new SolidColorBrush(Colors.Black);
            View_text_RodCondition_PressRate.Foreground = new SolidColorBrush(Colors.Black);

            // Columns 2 to 6 and rows 0 to 3 of the payload condition grid are reset, so the grid
            // needs at least seven columns and four items or the indexing throws. GetCellContent
            // returns null for a row whose content is not generated, and the as casts then skip
            // that cell.
            for (int iii = 2; iii <= 6; iii++)

            {
                for (int jjj = 0; jjj <= 3; jjj++)
                {
                    FrameworkElement cell = View_dgrd_Condition_Payload.Columns[iii].GetCellContent(View_dgrd_Condition_Payload.Items[jjj]);
                    TextBlock tb = cell as TextBlock;
                    if (tb != null)
                    {
                        tb.Foreground = new SolidColorBrush(Colors.Black);

                    }
                    else
                    {
                        TextBox txt = cell as TextBox;
                        if (txt != null)
                        {
                            txt.Foreground = new SolidColorBrush(Colors.Black);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a dotted table name from the EBR condition boxes, one segment at a time. Flag 0
        /// selects the payload table and any other value the stroke/speed table. Example: posture
        /// "垂直", controller "ECMG", size "25", motor set "折返し", lead "6", option "標準仕様" and flag 0
        /// give "ActLibrary.Vertical.ECMG.EBR._25.GL._06.標準_G.PayloadTable.csv".
        /// </summary>
        private string CreateCsvPathEBR(int flag)
        {
            string CsvPath = "ActLibrary.";

            // 取付姿勢
            switch (View_cmb_RodConditions_Posture.Text)
            {
                // "壁掛け" shares the horizontal tables. This switch has no default, so an unknown
                // posture adds no segment at all.
                case "水平":
                case "壁掛け":
                    CsvPath += "Horizontal.";
                    break;
                case "垂直":
                    CsvPath += "Vertical.";
                    break;
            }

            // コントローラ
            CsvPath = CsvPath + View_cmb_RodConditions_Ctrl.Text + ".";

            // シリーズモデル
            CsvPath = CsvPath + View_cmb_RodCondition_Model.Text + ".";

            // サイズ
            CsvPath = CsvPath + "_" + View_cmb_RodCondition_Size.Text + ".";

            // モーターセット
            switch (View_cmb_RodCondition_MotSet.Text)
            {
                // Only "折返し" selects GL; any other motor set, including an empty one, gives GE.
                case "ストレート":
                    CsvPath += "GE.";
                    break;
                case "折返し":
                    CsvPath += "GL.";
                    break;
                default:
                    CsvPath += "GE.";
                    break;
            }

            // リード
            switch (View_cmb_RodConditions_Lead.Text)
            {
                // Leads 2, 5 and 6 are zero-padded to two digits, while 10, 12 and 20 get only the
                // underscore. Any other lead is appended bare, with no underscore.
                case "6":
                case "2":
                case "5":
                    CsvPath = CsvPath + "_0" + View_cmb_RodConditions_Lead.Text + ".";
                    break;
                case "12":
                case "10":
                case "20":
                    CsvPath = CsvPath + "_" + View_cmb_RodConditions_Lead.Text + ".";
                    break;
                default:
                    CsvPath = CsvPath + View_cmb_RodConditions_Lead.Text + ".";
                    break;
            }

            // オプション
            switch (View_cmb_RodConditions_Option.Text)
            {
                // Options map onto two table groups, and an unknown option uses the standard
                // group.
                case "標準仕様":
                case "防塵仕様(G)":
                    CsvPath += "標準_G.";
                    break;
                case "低発塵仕様(C)":
                case "二次電池仕様(P4)":
                case "食品製造工程向け(FP1)":
                    CsvPath += "C_P4_FP1.";
                    break;
                default:
                    CsvPath += "標準_G.";
                    break;
            }

            if (flag == 0)
            {
                CsvPath += "PayloadTable.csv";
            }
            else
            {
                CsvPath += "Stroke_Speed.csv";
            }

            return CsvPath;
        }

        /// <summary>
        /// Builds the GSSD2 table name the same way as the EBR builder, but posture defaults to
        /// Horizontal, the motor set is fixed at GE, and a stroke segment takes the place of the
        /// option segment. Example: posture "水平", controller "ECG", model "GSSD2", size "25", lead
        /// "12", stroke "75" and flag 1 give
        /// "ActLibrary.Horizontal.ECG.GSSD2._25.GE._12._100.Stroke_Speed.csv".
        /// </summary>
        private string CreateCsvPathGSSD2(int flag)
        {
            string CsvPath = "ActLibrary.";

            // 取付姿勢
            switch (View_cmb_RodConditions_Posture.Text)
            {
                case "水平":
                case "壁掛け":
                    CsvPath += "Horizontal.";
                    break;
                case "垂直":
                    CsvPath += "Vertical.";
                    break;
                default:
                    CsvPath += "Horizontal.";
                    break;
            }

            // コントローラ
            CsvPath = CsvPath + View_cmb_RodConditions_Ctrl.Text + ".";

            // シリーズモデル
            CsvPath = CsvPath + View_cmb_RodCondition_Model.Text + ".";

            // サイズ
            CsvPath = CsvPath + "_" + View_cmb_RodCondition_Size.Text + ".";

            // モーターセット
            CsvPath += "GE.";

            // リード
            switch (View_cmb_RodConditions_Lead.Text)
            {
                // Leads 6 and 9 are zero-padded. Every other lead, 12 included, gets only the
                // underscore, so the 12 case and the default give the same result.
                case "6":
                case "9":
                    CsvPath = CsvPath + "_0" + View_cmb_RodConditions_Lead.Text + ".";
                    break;
                case "12":
                    CsvPath = CsvPath + "_" + View_cmb_RodConditions_Lead.Text + ".";
                    break;
                default:
                    CsvPath = CsvPath + "_" + View_cmb_RodConditions_Lead.Text + ".";
                    break;
            }

            // ストローク
            switch (View_text_RodCondition_Stroke.Text)
            {
                // Stroke is matched as exact text: 20, 25 and 50 use the 050 table, and 75 and 100
                // use the 100 table. Anything else, such as "50.0" or text with spaces, falls back
                // to 050.
                case "20":
                case "25":
                case "50":
                    CsvPath += "_050.";
                    break;
                case "75":
                case "100":
                    CsvPath += "_100.";
                    break;
                default:
                    CsvPath += "_050.";
                    break;
            }

            // Any flag other than 0 selects the stroke/speed table, so the click handler's
            // argument 1 is not the only value that reaches it.
            if (flag == 0)
            {
                CsvPath += "PayloadTable.csv";
            }
            else
            {
                CsvPath += "Stroke_Speed.csv";
            }

            return CsvPath;
        }
    }
}
