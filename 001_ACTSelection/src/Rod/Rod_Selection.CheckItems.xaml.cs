/*
 * Part of the rod selection control that checks operating conditions and reports the outcome.
 * CheckItems reads the condition inputs, hands them to one CheckCondition instance for each check,
 * and writes each spec/set/judge triple into a fixed row of dataGrid_Result_Rod. Along the way it
 * colours failing inputs red and renders the moment charts into bitmaps. CreateComment later turns
 * the "NG" rows of that grid into advice text, and ShowOtherChart_Rod_Click reuses the OffsetEBR,
 * OverhungEBR and PayloadSet values that CheckItems stored, so it should run after a check. The
 * remaining handlers manage tab switching, guide-mode row locking and validation of payload grid
 * edits.
 */
using System;
using System.Data.Common;
using System.Linq;
using System.Media;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ActLibrary.DetailSelection;
using OxyPlot;
using OxyPlot.Wpf;

namespace ACT_Selection.Rod
{
    public partial class Rod_Selection : UserControl
    {
        /// <summary>
        /// 各条件の計算と判定
        /// </summary>
        /// <returns></returns>
        private bool CheckItems()
        {
            // accept collects the overall verdict: it is cleared when any check fails and is never
            // set back to true, so one failure makes the whole method return false.
            bool accept = true;
            bool result;
            double press_distance;
            double press_speed;
            // Unparsable text does not stop the checks; the value falls back to a default and both
            // chart flags are cleared so no chart is drawn from a made-up number.
            if (!Double.TryParse(this.View_text_RodCondition_Stroke.Text, out double stroke))
            {
                stroke = 0.0;
                this.draw_payloadchart_flag = false;
                this.draw_speedloadchart_flag = false;
            }
            if (!Double.TryParse(this.View_text_RodCondition_Position.Text, out double position))
            {
                position = 0.0;
                this.draw_payloadchart_flag = false;
                this.draw_speedloadchart_flag = false;
            }

            if (!Double.TryParse(this.View_text_RodCondition_Velocity.Text, out double velocity))
            {
                // Unlike stroke and position, a velocity that cannot be read falls back to 2.0
                // rather than 0.0.
                velocity = 2.0;
                this.draw_payloadchart_flag = false;
                this.draw_speedloadchart_flag = false;
            }

            // Pressing distance and speed are read only in the "押付け動作" mode; in any other mode
            // both are forced to 0.0 and the chart flags are left alone.
            if (this.View_cmb_RodCondition_OpeMethod.Text == "押付け動作")
            {
                if (!Double.TryParse(this.View_text_RodCondition_PressDist.Text, out press_distance))
                {
                    press_distance = 0.0;
                    this.draw_payloadchart_flag = false;
                    this.draw_speedloadchart_flag = false;
                }
                if (!Double.TryParse(this.View_text_RodCondition_PressSpeed.Text, out press_speed))
                {
                    press_speed = 0.0;
                    this.draw_payloadchart_flag = false;
                    this.draw_speedloadchart_flag = false;
                }
            }
            else
            {
                press_distance = 0.0;
                press_speed = 0.0;
            }
            // The combined model key is the model text followed directly by the size text, for
            // example "A" and "10" give "A10".
            string model = this.View_cmb_RodCondition_Model.Text + this.View_cmb_RodCondition_Size.Text;

            // One CheckCondition instance runs every check, and the same argument object is reused
            // for all of them; after each call, its CheckResult* properties hold that check's
            // texts.
            ActLibrary.DetailSelection.CheckCondition checkcondition = new();
            ActLibrary.DetailSelection.CheckCondition.CheckConditionArgumentValue checkConditionArgument
                = new ActLibrary.DetailSelection.CheckCondition.CheckConditionArgumentValue()
                {
                    Payloads = this.dataGrid_Payloads_Rod,
                    ABuff = 0.0,
                    CalcChartLifetime = this.calcChartLifetime,
                    Model = model,
                    Act = this.View_cmb_RodCondition_Model.Text,
                    Size = this.View_cmb_RodCondition_Size.Text,
                    Stroke = stroke,
                    Posture = this.View_cmb_RodConditions_Posture.Text,
                    MoveMethod = this.View_cmb_RodCondition_OpeMethod.Text,
                    Position = position,
                    Velocity = velocity,
                    PressDistance = press_distance,
                    PressSpeed = press_speed,
                    X_speed = this.x_speed,
                    Y_payload = this.y_payload,
                    Speeddata = this.speeddata,
                    Pressdata = this.pressdata
                };
            
            // The result rows are addressed by fixed index: 0 payload, 1 moment, 2 stroke, 3
            // distance, 4 speed, 7 pressing speed and 8 pressing rate. Rows 5 and 6 are not
            // written here but are read by CreateComment.
            result = checkcondition.CheckPayload(
                checkConditionArgument
                );
            this.dataGrid_Result_Rod[0].ResultColumn1 = checkcondition.CheckResultPayloadSpec;
            this.dataGrid_Result_Rod[0].ResultColumn2 = checkcondition.CheckResultPayloadSet;
            this.dataGrid_Result_Rod[0].ResultColumn3 = checkcondition.CheckResultPayloadJudge;
            if (!result) { accept = false; }

            // The stroke check fills row 2 but colours no input field.
            result = checkcondition.CheckStroke(
                checkConditionArgument
                );
            this.dataGrid_Result_Rod[2].ResultColumn1 = checkcondition.CheckResultStrokeSpec;
            this.dataGrid_Result_Rod[2].ResultColumn2 = checkcondition.CheckResultStrokeSet;
            this.dataGrid_Result_Rod[2].ResultColumn3 = checkcondition.CheckResultStrokeJudge;
            if (!result) { accept = false; }

            // When the distance check fails, the fields that make up the distance turn red. In
            // "位置決め動作" mode that is only the position; in any other mode the pressing distance
            // turns red as well.
            result = checkcondition.CheckDistance(
                checkConditionArgument
            );
            this.dataGrid_Result_Rod[3].ResultColumn1 = checkcondition.CheckResultDistSpec;
            this.dataGrid_Result_Rod[3].ResultColumn2 = checkcondition.CheckResultDistSet;
            this.dataGrid_Result_Rod[3].ResultColumn3 = checkcondition.CheckResultDistJudge;

            if (result)
            {
                // Both fields are reset to black on success, so a red mark from an earlier failed
                // run does not linger.
                this.View_text_RodCondition_Position.Foreground = new SolidColorBrush(Colors.Black);
                this.View_text_RodCondition_PressDist.Foreground = new SolidColorBrush(Colors.Black);
            }
            else
            {
                if (this.View_cmb_RodCondition_OpeMethod.Text == "位置決め動作")
                {
                    this.View_text_RodCondition_Position.Foreground = new SolidColorBrush(Colors.Red);
                }
                else
                {
                    this.View_text_RodCondition_Position.Foreground = new SolidColorBrush(Colors.Red);
                    this.View_text_RodCondition_PressDist.Foreground = new SolidColorBrush(Colors.Red);
                }
                accept = false;
            }

            result = checkcondition.CheckSpeed(
                checkConditionArgument
                );
            this.dataGrid_Result_Rod[4].ResultColumn1 = checkcondition.CheckResultSpeedSpec;
            this.dataGrid_Result_Rod[4].ResultColumn2 = checkcondition.CheckResultSpeedSet;
            this.dataGrid_Result_Rod[4].ResultColumn3 = checkcondition.CheckResultSpeedJudge;
            if (result)
            {
                this.View_text_RodCondition_Velocity.Foreground = new SolidColorBrush(Colors.Black);
            }
            else
            {
                this.View_text_RodCondition_Velocity.Foreground = new SolidColorBrush(Colors.Red);
                accept = false;
            }

            // The pressing speed check runs in every mode; in positioning mode it receives the 0.0
            // pressing speed set above.
            result = checkcondition.CheckPressSpeed(
                checkConditionArgument
                );
            this.dataGrid_Result_Rod[7].ResultColumn1 = checkcondition.CheckResultPressSpeedSpec;
            this.dataGrid_Result_Rod[7].ResultColumn2 = checkcondition.CheckResultPressSpeedSet;
            this.dataGrid_Result_Rod[7].ResultColumn3 = checkcondition.CheckResultPressSpeedJudge;
            if (result)
            {
                this.View_text_RodCondition_PressSpeed.Foreground = new SolidColorBrush(Colors.Black);
            }
            else
            {
                this.View_text_RodCondition_PressSpeed.Foreground = new SolidColorBrush(Colors.Red);
                accept = false;
            }

            // The pressing rate row shows "-" in positioning mode. Otherwise CheckPressRate fills
            // row 8, and its verdict is read back from the grid text rather than from a return
            // value.
            if (this.View_cmb_RodCondition_OpeMethod.Text == "位置決め動作")
            {
                this.dataGrid_Result_Rod[8].ResultColumn1 = "-";
                this.dataGrid_Result_Rod[8].ResultColumn2 = "-";
                this.dataGrid_Result_Rod[8].ResultColumn3 = "-";
            }
            else
            {
                this.CheckPressRate();
                if (this.dataGrid_Result_Rod[8].ResultColumn3 == "NG") { accept = false; ;}
            }
            // With the guide box unchecked, the moment check runs and its offset, overhang and
            // payload values are kept on the control, where the chart window and the bitmaps below
            // use them.
            if (this.GuideCheckBox.IsChecked == false)
            {
                result = checkcondition.CheckMomentEBR(
                    checkConditionArgument
                    );
                this.dataGrid_Result_Rod[1].ResultColumn1 = checkcondition.CheckResultMomentSpec;
                this.dataGrid_Result_Rod[1].ResultColumn2 = checkcondition.CheckResultMomentSet;
                this.dataGrid_Result_Rod[1].ResultColumn3 = checkcondition.CheckResultMomentJudge;
                this.OffsetEBR = checkcondition.OffsetEBR;
                this.OverhungEBR = checkcondition.OverhungEBR;
                this.PayloadSet = checkcondition.PayloadSet;

                // Charts are rendered off-screen at a fixed 300×200 pixels. The same size is used
                // for the Border, the drawn rectangle and the bitmap, so the chart fills the image
                // without scaling.
                const int dummyWidth = 300;
                const int dummyHeight = 200;

                // In the "垂直" posture only the offset chart is produced. In every other posture a
                // second chart for the overhang is also rendered, into RtbitmapOverhung.
                if (this.View_cmb_RodConditions_Posture.Text == "垂直")
                {
                    var calc_chart = new CalcChart();
                    calc_chart.CalcChartEBRMomentVertical(checkConditionArgument);
                    OxyPlot.Wpf.PlotView plotView_dummy = calc_chart.CrateChartEBRMoment(calc_chart.x_offset, calc_chart.y_payload_offset, this.OffsetEBR, this.PayloadSet, "オフセット量(X)");
                    // The PlotView is wrapped in a sized Border with a BitmapCache so it has a
                    // fixed layout size to draw from.
                    Border borderForRender_Dummy = new Border
                    {
                        Width = dummyWidth,
                        Height = dummyHeight,
                        Child = plotView_dummy,
                        CacheMode = new BitmapCache()
                    };

                    // // 新しいDrawingVisualを作成
                    DrawingVisual visual_dummy = new DrawingVisual();
                    // The Border's look is copied through a VisualBrush into a DrawingVisual, and
                    // that visual is what gets rendered to the bitmap.
                    using (DrawingContext context_dummy = visual_dummy.RenderOpen())
                    {
                        // Borderの内容を新しいVisualにコピー
                        VisualBrush brush_dummy = new VisualBrush(borderForRender_Dummy);
                        context_dummy.DrawRectangle(brush_dummy, null, new Rect(new Point(), new Size(dummyWidth, dummyHeight)));
                    }

                    // レンダリングターゲットを作成（UIスレッドで実行する必要あり）
                    Dispatcher.Invoke(new Action(() =>
                    {
                        // The bitmap uses 96 DPI, so one bitmap pixel matches one
                        // device-independent unit; 300×200 units give a 300×200 pixel image in
                        // premultiplied BGRA.
                        RenderTargetBitmap rtb_dummy = new RenderTargetBitmap(dummyWidth, dummyHeight, 96, 96, PixelFormats.Pbgra32);
                        rtb_dummy.Render(visual_dummy);
                        this.RtbitmapOffset = rtb_dummy;
                    }), System.Windows.Threading.DispatcherPriority.Render);
                }
                else
                {
                    var calc_chart = new CalcChart();
                    // The horizontal calculation also takes the offset and overhang values
                    // returned by the moment check, so it must run after CheckMomentEBR.
                    calc_chart.CalcChartEBRMomentHorizon(checkConditionArgument, this.OffsetEBR, this.OverhungEBR);
                    OxyPlot.Wpf.PlotView plotView_dummy = calc_chart.CrateChartEBRMoment(calc_chart.x_offset, calc_chart.y_payload_offset, this.OffsetEBR, this.PayloadSet, "オフセット量(X)");
                    Border borderForRender_Dummy = new Border
                    {
                        Width = dummyWidth,
                        Height = dummyHeight,
                        Child = plotView_dummy,
                        CacheMode = new BitmapCache()
                    };

                    // // 新しいDrawingVisualを作成
                    DrawingVisual visual_dummy = new DrawingVisual();
                    using (DrawingContext context_dummy = visual_dummy.RenderOpen())
                    {
                        // Borderの内容を新しいVisualにコピー
                        VisualBrush brush_dummy = new VisualBrush(borderForRender_Dummy);
                        context_dummy.DrawRectangle(brush_dummy, null, new Rect(new Point(), new Size(dummyWidth, dummyHeight)));
                    }

                    // This second chart plots the overhang value against the same x_offset and
                    // y_payload_offset series as the first one.
                    OxyPlot.Wpf.PlotView plotView_dummy2 = calc_chart.CrateChartEBRMoment(calc_chart.x_offset, calc_chart.y_payload_offset, this.OverhungEBR, this.PayloadSet, "張出距離(Z)");
                    Border borderForRender_Dummy2 = new Border
                    {
                        Width = dummyWidth,
                        Height = dummyHeight,
                        Child = plotView_dummy2,
                        CacheMode = new BitmapCache()
                    };
                    DrawingVisual visual_dummy2 = new DrawingVisual();
                    using (DrawingContext context_dummy2 = visual_dummy2.RenderOpen())
                    {
                        // Borderの内容を新しいVisualにコピー
                        VisualBrush brush_dummy2 = new VisualBrush(borderForRender_Dummy2);
                        context_dummy2.DrawRectangle(brush_dummy2, null, new Rect(new Point(), new Size(dummyWidth, dummyHeight)));
                    }

                    // レンダリングターゲットを作成（UIスレッドで実行する必要あり）
                    Dispatcher.Invoke(new Action(() =>
                    {
                        // Both bitmaps are produced inside the same dispatcher call, so the offset
                        // and overhang images are updated together.
                        RenderTargetBitmap rtb_dummy = new RenderTargetBitmap(dummyWidth, dummyHeight, 96, 96, PixelFormats.Pbgra32);
                        rtb_dummy.Render(visual_dummy);
                        this.RtbitmapOffset = rtb_dummy;

                        RenderTargetBitmap rtb_dummy2 = new RenderTargetBitmap(dummyWidth, dummyHeight, 96, 96, PixelFormats.Pbgra32);
                        rtb_dummy2.Render(visual_dummy2);
                        this.RtbitmapOverhung = rtb_dummy2;
                    }), System.Windows.Threading.DispatcherPriority.Render);
                }
            }
            else
            {
                // In guide mode the moment check is skipped and treated as passed. Row 1 shows
                // "-", the offset and overhang are zeroed, and PayloadSet is read from a
                // CheckCondition on which no moment check has run.
                result = true;
                this.dataGrid_Result_Rod[1].ResultColumn1 = "-";
                this.dataGrid_Result_Rod[1].ResultColumn2 = "-";
                this.dataGrid_Result_Rod[1].ResultColumn3 = "-";
                this.OffsetEBR = 0.0;
                this.OverhungEBR = 0.0;
                this.PayloadSet = checkcondition.PayloadSet;
            }

            // At this point result holds the moment outcome, or true in guide mode. It colours
            // columns 2 to 6 of the first four payload grid rows together, red on failure and
            // black otherwise.
            if (result)
            {
                for (int i = 2; i <= 6; i++)
                {
                    for (int j = 0; j <= 3; j++)
                    {

                        // GetCellContent gives a TextBlock for a cell in display mode and a
                        // TextBox for one being edited; the as-casts below handle either, and skip
                        // null or other element types.
                        FrameworkElement element = this.View_dgrd_Condition_Payload.Columns[i].GetCellContent(this.View_dgrd_Condition_Payload.Items[j]);

                        TextBlock? textBlock = element as TextBlock;
                        if (textBlock != null)
                        {
                            textBlock.Foreground = new SolidColorBrush(Colors.Black);

                        }
                        else
                        {
                            TextBox? textBox = element as TextBox;
                            if (textBox != null)
                            {
                                textBox.Foreground = new SolidColorBrush(Colors.Black);
                            }
                        }
                    }
                }
            }
            else
            {
                for (int i = 2; i <= 6; i++)
                {
                    for (int j = 0; j <= 3; j++)
                    {

                        FrameworkElement element = this.View_dgrd_Condition_Payload.Columns[i].GetCellContent(this.View_dgrd_Condition_Payload.Items[j]);

                        TextBlock? textBlock = element as TextBlock;
                        if (textBlock != null)
                        {
                            textBlock.Foreground = new SolidColorBrush(Colors.Red);

                        }
                        else
                        {
                            TextBox? textBox = element as TextBox;
                            if (textBox != null)
                            {
                                textBox.Foreground = new SolidColorBrush(Colors.Red);
                            }
                        }
                    }
                }
                accept = false;
            }
            // These lines only clear the chart flags; nothing in this method sets them back to
            // true, so a flag cleared by bad input above stays cleared.
            if (!checkcondition.DrawPayloadChartFlag) { this.draw_payloadchart_flag = false; }
            if (!checkcondition.DrawSpeedChartFlag) { this.draw_speedloadchart_flag = false; }

            return accept;
        }

        /// <summary>
        /// Builds a flange model string only for the "ロッド側フランジ形(FA)" choice with a non-null size;
        /// for example, size "10" gives "EBR-10-FA". Any other input returns "-".
        /// </summary>
        public string CreateModelFlange(string flange, string size)
        { 
            string flange_model = "-";
            if (flange == "ロッド側フランジ形(FA)")
            {
                if (size is not null)
                {
                    flange_model = "EBR-" + size + "-FA";
                }
            }
                return flange_model;

        }


        /// <summary>
        /// Runs for tab index 0, 1 and 2; other indexes do nothing.
        /// </summary>
        private void SelectionState_TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // タブコントロールでの選択が変更されたときの処理
            if (SelectionState_TabControl.SelectedIndex == 0)
            {
                // モデル選定タブにいる時の処理
                this.subWinCombDataEBR_ECMGA.clear();
                // Leaving for the model tab clears all of the sub-window data sets, one for each
                // pairing of EBR or GSSD2 with ECMGA or ECGA, and empties both comment boxes.
                this.subWinAttachDataEBR_ECMGA.clear();
                this.subWinParentDataEBR_ECMGA.clear();
                this.subWinCombDataEBR_ECGA.clear();
                this.subWinAttachDataEBR_ECGA.clear();
                this.subWinParentDataEBR_ECGA.clear();
                this.subWinCombDataGSSD2_ECMGA.clear();
                this.subWinAttachDataGSSD2_ECMGA.clear();
                this.subWinCombDataGSSD2_ECGA.clear();
                this.subWinAttachDataGSSD2_ECGA.clear();

                // コメント欄を初期化
                this.TextBlock_result_Comment_Rod.Text = "";
                this.TextBlock_Condition_Comment.Text = "";
            }
            else if (SelectionState_TabControl.SelectedIndex == 1)
            {
                // 計算条件タブにいる時の処理

                // ガイド選定用グリッド編集設定
                this.GuideCheckBox.Checked += GuideCheckBox_Checked;
                // The Checked and Unchecked handlers are attached on each visit to tab 1, and
                // editability is then set once straight away to match the current box state.
                this.GuideCheckBox.Unchecked += GuideCheckBox_Unchecked;

                if (GuideCheckBox.IsChecked == true)
                {
                    SetDataGridEditability(false);
                }
                else
                {
                    SetDataGridEditability(true);
                }

                // 選択元がTabControlの場合
                if (e.OriginalSource is TabControl tabControl && tabControl == SelectionState_TabControl)
                {
                    // Setting ItemsSource to null and then back makes the DataGrid rebuild its
                    // rows from dataGrid_Payloads_Rod.
                    View_dgrd_Condition_Payload.ItemsSource = null;
                    View_dgrd_Condition_Payload.ItemsSource = dataGrid_Payloads_Rod;

                }
            }
            else if (SelectionState_TabControl.SelectedIndex == 2)
            {
                // 計算結果タブにいる時の処理
                // ガイド選定モードならグラフボタンを押せないようにする
                if (this.GuideCheckBox.IsChecked == true)
                {
                    // In guide mode no moment values are computed, so the extra chart button is
                    // disabled.
                    this.ShowOtherChart_Rod.IsEnabled = false;
                }
                else
                {
                    this.ShowOtherChart_Rod.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds the advice text from scratch using only the texts already in
        /// dataGrid_Result_Rod, so it should run after CheckItems. The finished text is copied into
        /// both comment boxes.
        /// </summary>
        private void CreateComment()
        {
            // コメント欄のリセット
            this.TextBlock_Condition_Comment.Text = "";
            this.TextBlock_result_Comment_Rod.Text = "";
            // 計算結果からコメントを入力
            if (dataGrid_Result_Rod[2].ResultColumn3 == "NG")
            {
                // ストローク
                this.TextBlock_Condition_Comment.Text += "・ストロークの値が不正です。\n";
            }

            string adjust;

            // Rows whose spec reads "-" are skipped even when judged "NG".
            if (dataGrid_Result_Rod[0].ResultColumn3 == "NG" && dataGrid_Result_Rod[0].ResultColumn1 != "-")
            {
                // 可搬質量
                adjust = dataGrid_Result_Rod[0].ResultColumn1 ?? "";
                // Removing "以下" from the spec text leaves the bare limit, which is then put back
                // into a sentence followed by its unit.
                adjust = adjust.Replace("以下", "");
                this.TextBlock_Condition_Comment.Text += "・可搬質量が上限を超えています。\n\u3000" + adjust + "[kg]以下に設定してください。\n";
            }
            if (dataGrid_Result_Rod[1].ResultColumn3 == "NG" && dataGrid_Result_Rod[1].ResultColumn1 != "-")
            {
                // 許容モーメント
                adjust = dataGrid_Result_Rod[1].ResultColumn1 ?? "";
                adjust = adjust.Replace("以下", "");
                this.TextBlock_Condition_Comment.Text += "・許容モーメント荷重が上限を超えています。\n負荷条件を見直してください。\n";
            }
            if (dataGrid_Result_Rod[3].ResultColumn3 == "NG")
            {
                // 位置決め距離＋押付け距離≦ストローク

                if (!int.TryParse(this.View_text_RodCondition_Stroke.Text, out int stroke)) { stroke = 0; }

                // The stroke is parsed as an integer here, so a text such as "50.5" counts as 0.
                // The distance advice then appears only for whole-number strokes of 50 or more.
                if (stroke >= 50)
                {
                    this.TextBlock_Condition_Comment.Text += "・動作距離が不正です。\n\u3000(位置決め距離)+(押付け距離) ≦" + this.View_text_RodCondition_Stroke.Text + "となるように設定してください。\n";
                }
            }
            if (dataGrid_Result_Rod[4].ResultColumn3 == "NG")
            {
                // 速度範囲の最大値取得
                double maxValue = x_speed.Max();

                // 最小値
                double velocity_min = x_speed[1];

                this.TextBlock_Condition_Comment.Text += "・速度が不正です。\n\u3000" + velocity_min.ToString() + "～" + maxValue.ToString() + "[mm/s]以下に設定してください。\n";
            }
            if (dataGrid_Result_Rod[5].ResultColumn3 == "NG")
            {
                // 加速度
                adjust = dataGrid_Result_Rod[5].ResultColumn1 ?? "";
                adjust = adjust.Replace("以下", "");
                this.TextBlock_Condition_Comment.Text += "・加速度が不正です。\n\u3000" + adjust + "[G]以下に設定してください。\n";
            }
            if (dataGrid_Result_Rod[6].ResultColumn3 == "NG")
            {
                // 減速度
                adjust = dataGrid_Result_Rod[6].ResultColumn1 ?? "";
                adjust = adjust.Replace("以下", "");
                this.TextBlock_Condition_Comment.Text += "・減速度が不正です。\n\u3000" + adjust + "[G]以下に設定してください。\n";
            }
            if (dataGrid_Result_Rod[7].ResultColumn3 == "NG")
            {
                // 押付け速度
                adjust = dataGrid_Result_Rod[7].ResultColumn1 ?? "";
                adjust = adjust.Replace("以下", "");
                this.TextBlock_Condition_Comment.Text += "・押付け速度が不正です。\n\u3000" + adjust + "[mm/s]以下に設定してください。\n";
            }
            if (dataGrid_Result_Rod[8].ResultColumn3 == "NG")
            {
                // 押付け率
                adjust = dataGrid_Result_Rod[8].ResultColumn1 ?? "";
                adjust = adjust.Replace("以下", "");
                this.TextBlock_Condition_Comment.Text += "・押付け率が不正です。\n\u3000" + adjust + "[％]以下に設定してください。\n";
            }
            // model_flag and condition_flag are set outside this method; each false flag adds a
            // fixed line of text.
            if (model_flag == false)
            {
                this.TextBlock_Condition_Comment.Text += "・機種条件をすべて記入してください";
            }
            if (condition_flag == false)
            {
                this.TextBlock_Condition_Comment.Text += "・動作条件に不備があります";
            }
            this.TextBlock_result_Comment_Rod.Text = this.TextBlock_Condition_Comment.Text;
        }

        /// <summary>
        /// Opens a modeless chart window. Its arguments are rebuilt from the current inputs, with
        /// only the fields this window uses, while OffsetEBR, OverhungEBR and PayloadSet come from
        /// the last CheckItems run.
        /// </summary>
        private void ShowOtherChart_Rod_Click(object sender, RoutedEventArgs e)
        {
            if (!double.TryParse(this.View_text_RodCondition_Stroke.Text, out double stroke))
            {
                stroke = 0;
            }

            if (!double.TryParse(this.View_text_RodCondition_Velocity.Text, out double velocity))
            {
                velocity = 2.0;
            }

            string model = this.View_cmb_RodCondition_Model.Text + this.View_cmb_RodCondition_Size.Text;

            ActLibrary.DetailSelection.CheckCondition.CheckConditionArgumentValue checkConditionArgument
                = new ActLibrary.DetailSelection.CheckCondition.CheckConditionArgumentValue()
                {
                    Payloads = this.dataGrid_Payloads_Rod,
                    Model = model,
                    Act = this.View_cmb_RodCondition_Model.Text,
                    Stroke = stroke,
                    Posture = this.View_cmb_RodConditions_Posture.Text,
                    Velocity = velocity,
                    X_speed = this.x_speed,
                    Y_payload = this.y_payload
                };

            subWindowInstance = new OtherChartWindow(checkConditionArgument, OffsetEBR, OverhungEBR, PayloadSet);
            // The owner window makes the chart window open centred over it, and the new window
            // replaces the one held in subWindowInstance.
            subWindowInstance.Owner = Window.GetWindow(this);
            subWindowInstance.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            subWindowInstance.Show();
        }



        private void GuideCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            SetDataGridEditability(false);
        }

        private void GuideCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            SetDataGridEditability(true);
        }

        /// <summary>
        /// Only rows 1 to 3 are locked or unlocked; row 0 and any rows after 3 keep their state.
        /// </summary>
        private void SetDataGridEditability(bool allowEdit)
        {
            // 現在のアイテム数を取得
            int itemsCount = View_dgrd_Condition_Payload.Items.Count;

            // 各行に対して編集可否を設定
            for (int i = 0; i < itemsCount; i++)
            {
                // ContainerFromIndex returns null for rows whose container has not been generated
                // yet, for example under virtualization; such rows are skipped and keep their
                // previous state.
                DataGridRow row = (DataGridRow)View_dgrd_Condition_Payload.ItemContainerGenerator.ContainerFromIndex(i);

                // 行が存在する場合
                if (row != null)
                {
                    if ((1 <= i) && (i <= 3))
                    {
                        row.IsEnabled = allowEdit;
                    }
                }
            }
        }

        /// <summary>
        /// Checks committed text edits by row. Row 0 must be a non-negative number, and rows 1 to 3
        /// any real number. An empty string is accepted in both cases, and other rows are not
        /// checked.
        /// </summary>
        private void View_dgrd_Condition_Payload_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            // セルの編集が終わった時の処理
            if (e.EditAction == DataGridEditAction.Commit)
            {
                if (e.EditingElement is TextBox textBox)
                {
                    string stringvalue = textBox.Text;
                    int rowIndex = e.Row.GetIndex();

                    if (rowIndex == 0)
                    {
                        // For example, "-1" is rejected in row 0 but accepted in row 2, and "abc"
                        // is rejected in both.
                        if ((!Double.TryParse(stringvalue, out double value) || (value < 0)) && (stringvalue != ""))
                        {
                            // A rejected value shows a warning and the cell edit is cancelled, so
                            // the cell returns to its value from before the edit.
                            MessageBox.Show("0以上の正の数を入力してください", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                            (sender as DataGrid)?.CancelEdit(DataGridEditingUnit.Cell);
                        }
                    }
                    else if ((rowIndex >= 1) && (rowIndex <= 3))
                    {
                        if (!Double.TryParse(stringvalue, out double value) && (stringvalue != ""))
                        {
                            MessageBox.Show("実数を入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                            (sender as DataGrid)?.CancelEdit(DataGridEditingUnit.Cell);
                        }
                    }
                }
            }
        }

    }
}
