/*
 * Fills the rod condition view from a chosen result row and checks the rod input boxes. The detail
 * button reads the row's type, size, direction, lead, acceleration and speed columns and rebuilds
 * the condition combo boxes for that type. It then copies stroke, posture, controller, option and
 * payload from the input page and switches the tab control to index 1. Each numeric box saves its
 * text on GotFocus and checks it on LostFocus, putting the saved text back on bad input and
 * turning the text red when it changed while Flag_textcolor is true. The controller radio buttons
 * rebuild the option list, and picking the second option checks the ECG button, so those two
 * handlers call each other.
 */
using Microsoft.Win32;
using OxyPlot.Series;
using OxyPlot;
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;
using System.Text.Json;



namespace ACT_Selection.Rod
{
    /// <summary>
    /// Rod_Selection.xaml の相互作用ロジック
    /// </summary>
    public partial class Rod_Selection : UserControl
    {
        /// <summary>
        /// Loads the condition view from the row behind the clicked button. When the sender is not
        /// a Button bound to a DataRowView, nothing is loaded, but TextColorInit still runs and the
        /// tab still switches.
        /// </summary>
        private void DynamicDetailButton_Click(object sender, RoutedEventArgs e)
        {
            if (sender is Button button && button.DataContext is DataRowView rowView)
            {
                // Every condition field is blanked first so values from the last row do not stay
                // behind. This matters most for a type that matches neither case below, because
                // then nothing refills them. View_cmb_RodCondition_Model is not cleared here.
                View_cmb_RodCondition_Size.SelectedIndex = -1;
                View_cmb_RodCondition_MotSet.SelectedIndex = -1;
                View_cmb_RodConditions_Lead.SelectedIndex = -1;
                View_text_RodCondition_Stroke.Text = string.Empty;
                View_cmb_RodConditions_Option.SelectedIndex = -1;
                View_cmb_RodConditions_Posture.SelectedIndex = -1;
                View_cmb_RodConditions_Ctrl.SelectedIndex = -1;
                View_cmb_RodCondition_OpeMethod.SelectedIndex = -1;
                View_text_RodCondition_Position.Text = string.Empty;
                View_text_RodCondition_Velocity.Text = string.Empty;
                View_text_RodConditions_Acc.Text = string.Empty;
                View_text_RodConditions_Decc.Text = string.Empty;
                View_text_RodCondition_PressDist.Text = string.Empty;
                View_text_RodCondition_PressSpeed.Text = string.Empty;
                View_text_RodCondition_PressRate.Text = string.Empty;
                View_text_RodCondition_PressForce.Text = string.Empty;

                // Columns 2 to 6 of every payload row are cleared. Only row 0's Column2 is
                // refilled further down, from the payload box.
                for (int i = 0; i < dataGrid_Payloads_Rod.Count; i++)
                {
                    dataGrid_Payloads_Rod[i].Column2 = null;
                    dataGrid_Payloads_Rod[i].Column3 = null;
                    dataGrid_Payloads_Rod[i].Column4 = null;
                    dataGrid_Payloads_Rod[i].Column5 = null;
                    dataGrid_Payloads_Rod[i].Column6 = null;
                }

                // The row's columns are read by name: Columns0 is the type, Columns1 the size,
                // Columns2 the direction, Columns3 the lead, Columns5 the acceleration and
                // deceleration, and Columns6 the speed.
                _type = rowView["Columns0"].ToString();


                // Only "EBR" and "GSSD2" rebuild the model-specific lists. With any other type
                // those combos keep their old items and stay unselected from the reset above.
                switch (_type)
                {
                    case "EBR":
                        View_cmb_RodCondition_Model.SelectedIndex = 0;
                        // The size list is rebuilt for each type, so SelectedIndex always refers
                        // to this type's own items. An unknown size code falls back to the first
                        // item.
                        View_cmb_RodCondition_Size.Items.Clear();
                        View_cmb_RodCondition_Size.Items.Add("04");
                        View_cmb_RodCondition_Size.Items.Add("05");
                        View_cmb_RodCondition_Size.Items.Add("08");
                        _size = rowView["Columns1"].ToString();
                        switch (_size)
                        {
                            case "04":
                                View_cmb_RodCondition_Size.SelectedIndex = 0;
                                break;
                            case "05":
                                View_cmb_RodCondition_Size.SelectedIndex = 1;
                                break;
                            case "08":
                                View_cmb_RodCondition_Size.SelectedIndex = 2;
                                break;
                            default:
                                View_cmb_RodCondition_Size.SelectedIndex = 0;
                                break;
                        }
                        View_cmb_RodCondition_MotSet.Items.Clear();
                        View_cmb_RodCondition_MotSet.Items.Add("ストレート");
                        View_cmb_RodCondition_MotSet.Items.Add("折返し");
                        // A direction that matches neither case keeps the motor-setting index at
                        // -1 from the reset above.
                        _direction = rowView["Columns2"].ToString();
                        switch (_direction)
                        {
                            case "ストレート":
                                View_cmb_RodCondition_MotSet.SelectedIndex = 0;
                                break;
                            case "折り返し":
                                View_cmb_RodCondition_MotSet.SelectedIndex = 1;
                                break;
                        }
                        // Row lead codes are two-digit strings, while the list shows plain
                        // numbers. For example, a row lead of "06" on size "04" selects index 0,
                        // whose item is "6".
                        _lead = rowView["Columns3"].ToString();

                        // The lead list depends on the size read from the row. Because the switch
                        // uses the raw _size, an unknown size does not clear the list: it keeps
                        // the previous lead items and selects the first one.
                        switch (_size)
                        {
                            case "04":
                                View_cmb_RodConditions_Lead.Items.Clear();
                                View_cmb_RodConditions_Lead.Items.Add("6");
                                View_cmb_RodConditions_Lead.Items.Add("12");

                                // A lead code that is not in this size's list leaves the lead
                                // index at -1.
                                switch (_lead)
                                {
                                    case "06":
                                        View_cmb_RodConditions_Lead.SelectedIndex = 0;
                                        break;
                                    case "12":
                                        View_cmb_RodConditions_Lead.SelectedIndex = 1;
                                        break;
                                }
                                break;
                            case "05":
                                View_cmb_RodConditions_Lead.Items.Clear();
                                View_cmb_RodConditions_Lead.Items.Add("2");
                                View_cmb_RodConditions_Lead.Items.Add("5");
                                View_cmb_RodConditions_Lead.Items.Add("10");
                                View_cmb_RodConditions_Lead.Items.Add("20");
                                switch (_lead)
                                {
                                    case "02":
                                        View_cmb_RodConditions_Lead.SelectedIndex = 0;
                                        break;
                                    case "05":
                                        View_cmb_RodConditions_Lead.SelectedIndex = 1;
                                        break;
                                    case "10":
                                        View_cmb_RodConditions_Lead.SelectedIndex = 2;
                                        break;
                                    case "20":
                                        View_cmb_RodConditions_Lead.SelectedIndex = 3;
                                        break;
                                }
                                break;
                            case "08":
                                View_cmb_RodConditions_Lead.Items.Clear();
                                View_cmb_RodConditions_Lead.Items.Add("5");
                                View_cmb_RodConditions_Lead.Items.Add("10");
                                View_cmb_RodConditions_Lead.Items.Add("20");
                                switch (_lead)
                                {
                                    case "05":
                                        View_cmb_RodConditions_Lead.SelectedIndex = 0;
                                        break;
                                    case "10":
                                        View_cmb_RodConditions_Lead.SelectedIndex = 1;
                                        break;
                                    case "20":
                                        View_cmb_RodConditions_Lead.SelectedIndex = 2;
                                        break;
                                }
                                break;
                            default:
                                View_cmb_RodConditions_Lead.SelectedIndex = 0;
                                break;
                        }

                        // Stroke and option come from the input page, not the row. For EBR the
                        // option index matches OptionSelect by position, so the two lists must
                        // keep the same order.
                        View_text_RodCondition_Stroke.Text = Rod_Stroke_Text.Text;
                        View_cmb_RodConditions_Option.SelectedIndex = OptionSelect.SelectedIndex;
                        // Posture follows the radio buttons in the order horizontal, wall-mounted,
                        // vertical. If none of them is checked, the index stays at -1 from the
                        // reset.
                        View_cmb_RodConditions_Posture.Items.Clear();
                        View_cmb_RodConditions_Posture.Items.Add("水平");
                        View_cmb_RodConditions_Posture.Items.Add("壁掛け");
                        View_cmb_RodConditions_Posture.Items.Add("垂直");
                        if (Rod_RButton_Horizontal.IsChecked == true)
                        {
                            View_cmb_RodConditions_Posture.SelectedIndex = 0;
                        }
                        else if (Rod_RButton_Wall.IsChecked == true)
                        {
                            View_cmb_RodConditions_Posture.SelectedIndex = 1;
                        }
                        else if (Rod_RButton_Vertical.IsChecked == true)
                        {
                            View_cmb_RodConditions_Posture.SelectedIndex = 2;
                        }
                        // The controller follows the ECMG and ECG radio buttons. With neither
                        // checked, the index stays -1.
                        View_cmb_RodConditions_Ctrl.Items.Clear();
                        View_cmb_RodConditions_Ctrl.Items.Add("ECMG");
                        View_cmb_RodConditions_Ctrl.Items.Add("ECG");
                        if (Rod_RButton_ECMG.IsChecked == true)
                        {
                            View_cmb_RodConditions_Ctrl.SelectedIndex = 0;
                        }

                        else if (Rod_RButton_ECG.IsChecked == true)
                        {
                            View_cmb_RodConditions_Ctrl.SelectedIndex = 1;
                        }
                        break;
                    case "GSSD2":
                        View_cmb_RodCondition_Model.SelectedIndex = 1;
                        View_cmb_RodCondition_Size.Items.Clear();
                        View_cmb_RodCondition_Size.Items.Add("20");
                        View_cmb_RodCondition_Size.Items.Add("32");
                        View_cmb_RodCondition_Size.Items.Add("50");
                        _size = rowView["Columns1"].ToString();
                        switch (_size)
                        {
                            case "20":
                                View_cmb_RodCondition_Size.SelectedIndex = 0;
                                break;
                            case "32":
                                View_cmb_RodCondition_Size.SelectedIndex = 1;
                                break;
                            case "50":
                                View_cmb_RodCondition_Size.SelectedIndex = 2;
                                break;
                            default:
                                View_cmb_RodCondition_Size.SelectedIndex = 0;
                                break;
                        }
                        // GSSD2 offers only the straight motor setting, so the Columns2 direction
                        // is not read for this type.
                        View_cmb_RodCondition_MotSet.Items.Clear();
                        View_cmb_RodCondition_MotSet.Items.Add("ストレート");
                        View_cmb_RodCondition_MotSet.SelectedIndex = 0;
                        // The lead list is built from _size, so the lead column has to be read
                        // before this switch.
                        _lead = rowView["Columns3"].ToString();
                        switch (_size)
                        {
                            case "20":
                                View_cmb_RodConditions_Lead.Items.Clear();
                                View_cmb_RodConditions_Lead.Items.Add("6");
                                View_cmb_RodConditions_Lead.Items.Add("9");
                                switch (_lead)
                                {
                                    case "06":
                                        View_cmb_RodConditions_Lead.SelectedIndex = 0;
                                        break;
                                    case "09":
                                        View_cmb_RodConditions_Lead.SelectedIndex = 1;
                                        break;
                                }
                                break;
                            // Sizes "32" and "50" share the 6 and 12 lead list.
                            case "32":
                            case "50":
                                View_cmb_RodConditions_Lead.Items.Clear();
                                View_cmb_RodConditions_Lead.Items.Add("6");
                                View_cmb_RodConditions_Lead.Items.Add("12");
                                switch (_lead)
                                {
                                    case "06":
                                        View_cmb_RodConditions_Lead.SelectedIndex = 0;
                                        break;
                                    case "12":
                                        View_cmb_RodConditions_Lead.SelectedIndex = 1;
                                        break;
                                }
                                break;
                            default:
                                View_cmb_RodConditions_Lead.SelectedIndex = 0;
                                break;
                        }

                        View_text_RodCondition_Stroke.Text = Rod_Stroke_Text.Text;
                        // GSSD2 always takes the first option, whatever OptionSelect shows.
                        View_cmb_RodConditions_Option.SelectedIndex = 0;
                        View_cmb_RodConditions_Posture.Items.Clear();
                        View_cmb_RodConditions_Posture.Items.Add("水平");
                        View_cmb_RodConditions_Posture.Items.Add("壁掛け");
                        View_cmb_RodConditions_Posture.Items.Add("垂直");
                        if (Rod_RButton_Horizontal.IsChecked == true)
                        {
                            View_cmb_RodConditions_Posture.SelectedIndex = 0;
                        }
                        else if (Rod_RButton_Wall.IsChecked == true)
                        {
                            View_cmb_RodConditions_Posture.SelectedIndex = 1;
                        }
                        else if (Rod_RButton_Vertical.IsChecked == true)
                        {
                            View_cmb_RodConditions_Posture.SelectedIndex = 2;
                        }
                        View_cmb_RodConditions_Ctrl.Items.Clear();
                        View_cmb_RodConditions_Ctrl.Items.Add("ECMG");
                        View_cmb_RodConditions_Ctrl.Items.Add("ECG");
                        if (Rod_RButton_ECMG.IsChecked == true)
                        {
                            View_cmb_RodConditions_Ctrl.SelectedIndex = 0;
                        }

                        else if (Rod_RButton_ECG.IsChecked == true)
                        {
                            View_cmb_RodConditions_Ctrl.SelectedIndex = 1;
                        }
                        break;
                        default:
                        break;
                }

                // The operation method is rebuilt for every type and always starts on positioning,
                // the first item, rather than pressing.
                View_cmb_RodCondition_OpeMethod.Items.Clear();
                View_cmb_RodCondition_OpeMethod.Items.Add("位置決め動作");
                View_cmb_RodCondition_OpeMethod.Items.Add("押付け動作");
                View_cmb_RodCondition_OpeMethod.SelectedIndex = 0;
                // The "!= false" test also treats an indeterminate (null) check state as checked.
                // Then the motion stroke is used as the positioning distance. Otherwise the full
                // stroke is used.
                if (Rod_MotionStroke_CheckBox.IsChecked != false)
                {
                    _positioning = Rod_MotionStroke_Text.Text;
                }
                else
                {
                    _positioning = Rod_Stroke_Text.Text;
                }
                View_text_RodCondition_Position.Text = _positioning;

                _speed = rowView["Columns6"].ToString();
                View_text_RodCondition_Velocity.Text = _speed;

                // One row column fills both acceleration and deceleration.
                _accdec = rowView["Columns5"].ToString();
                View_text_RodConditions_Acc.Text = _accdec;
                View_text_RodConditions_Decc.Text = _accdec;

                // When the payload text does not parse, the payload becomes 0 and does not raise
                // an error. Writing to index 0 needs at least one row in dataGrid_Payloads_Rod.
                if (double.TryParse(Rod_PayLoad_Text.Text, out _payload) == false)
                {
                    _payload = 0;
                }
                dataGrid_Payloads_Rod[0].Column2 = _payload;

                // The guide checkbox note depends on the model's selected item being the string
                // "GSSD2". That model gets a note that a guide must always be included in the
                // design. Other models get a note that choosing the guide makes the load
                // centre-of-gravity input unnecessary.
                if ((string)View_cmb_RodCondition_Model.SelectedItem == "GSSD2")
                {
                    GuideCheckBox.Content = "";
                    GuideCheckBox.Content += "ガイドあり（※GSSD2シリーズは必ずガイドを付けて設計してください。）";
                }
                else
                {
                    GuideCheckBox.Content = "";
                    GuideCheckBox.Content += "ガイドあり（※「ガイドあり」を選択した場合、負荷重心位置の入力は不要です。）";
                }
            }
            // Runs after the condition fields are filled, then shows the condition tab.
            TextColorInit();
            SelectionState_TabControl.SelectedIndex = 1;
        }

        /// <summary>
        /// Saves the stroke text when focus arrives. Rod_StrokeTextBox_LostFocus uses it both to
        /// restore bad input and to detect a change.
        /// </summary>
        private void Rod_StrokeTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            var textBox = sender as TextBox;
            if (textBox == null)
            {
                return;
            }

            pre_stroke_textBox = textBox.Text;
        }



        /// <summary>
        /// Checks the stroke on focus loss. Blank or non-integer text puts back the text saved at
        /// focus. Unlike motion stroke and tact time, zero is allowed here.
        /// </summary>
        private void Rod_StrokeTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            var textBox = sender as TextBox;
            if (textBox == null)
            {
                return;
            }

            string text = textBox.Text;

            // テキストが空白の場合の処理
            if (string.IsNullOrEmpty(text))
            {
                textBox.Text = pre_stroke_textBox;
                MessageBox.Show("空白になっています。数値を入力してください。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // 整数への変換が成功するかどうかを判定
            if (!int.TryParse(text, out int enteredValue))
            {
                textBox.Text = pre_stroke_textBox;
                MessageBox.Show("無効な入力です。数値を入力してください。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // 入力された値が設定値に近いかどうかを判断し、近い場合はalert
            var closestMatch = _presetValues
                .Select(presetValue => new { Preset = presetValue, Difference = Math.Abs(presetValue - enteredValue) })
                .Where(match => match.Difference <= Tolerance)
                .OrderBy(match => match.Difference)
                .FirstOrDefault();

            // With no preset within tolerance, the entered integer is left as typed.
            if (closestMatch != null)
            {
                if (enteredValue != closestMatch.Preset)
                {
                    textBox.Text = closestMatch.Preset.ToString();
                    MessageBox.Show($"入力値 {enteredValue} は、最も近い設定値 {closestMatch.Preset} に自動修正されました。", "値の自動補正");
                }
            }

            // The test uses the text as typed, not the corrected value. So a corrected entry still
            // turns red even when the correction lands on the value saved at focus.
            if (text != pre_stroke_textBox && Flag_textcolor == true)
            {
                textBox.Foreground = Brushes.Red;
            }
        }

        /// <summary>
        /// Saves the motion stroke text for Rod_MotionStrokeTextBox_LostFocus to restore or
        /// compare.
        /// </summary>
        private void Rod_MotionStrokeTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            var textBox = sender as TextBox;
            if (textBox == null)
            {
                return;
            }

            pre_motionstroke_textBox = textBox.Text;
        }
        /// <summary>
        /// Same checks as the stroke box, without preset snapping. It must also be a nonzero
        /// integer, and negative values pass.
        /// </summary>
        private void Rod_MotionStrokeTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            var textBox = sender as TextBox;
            if (textBox == null)
            {
                return;
            }

            string text = textBox.Text;

            // テキストが空白の場合の処理
            if (string.IsNullOrEmpty(text))
            {
                textBox.Text = pre_motionstroke_textBox;
                MessageBox.Show("空白になっています。数値を入力してください。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // 数値に変換できない場合の処理
            if (!int.TryParse(text, out int result))
            {
                textBox.Text = pre_motionstroke_textBox;
                MessageBox.Show("無効な入力です。数値を入力してください。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            if (result == 0)
            {
                textBox.Text = pre_motionstroke_textBox;
                MessageBox.Show("0以外の数値を入力してください。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            //GotFocusとLostFocusの間でテキストが変更されたか判断
            if (text != pre_motionstroke_textBox && Flag_textcolor == true)
            {
                textBox.Foreground = Brushes.Red;
            }
        }

        /// <summary>
        /// Saves the tact time text for Rod_TactTimeTextBox_LostFocus to restore or compare.
        /// </summary>
        private void Rod_TactTimeTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            var textBox = sender as TextBox;
            if (textBox == null)
            {
                return;
            }

            pre_tacttime_textBox = textBox.Text;
        }

        /// <summary>
        /// Tact time takes decimals through double.TryParse. Blank, unparsable or zero input puts
        /// back the saved text.
        /// </summary>
        private void Rod_TactTimeTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            var textBox = sender as TextBox;
            if (textBox == null)
            {
                return;
            }

            string text = textBox.Text;

            // テキストが空白の場合の処理
            if (string.IsNullOrEmpty(text))
            {
                textBox.Text = pre_tacttime_textBox;
                MessageBox.Show("空白になっています。数値を入力してください。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // 数値に変換できない場合の処理
            if (!double.TryParse(text, out double result))
            {
                textBox.Text = pre_tacttime_textBox;
                MessageBox.Show("無効な入力です。数値を入力してください。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // The text has already parsed as a double, so this conversion succeeds. It catches
            // inputs such as "0" or "0.0".
            if (Convert.ToDouble(text) == 0)
            {
                textBox.Text = pre_tacttime_textBox;
                MessageBox.Show("0以外の数値を入力してください。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            //GotFocusとLostFocusの間でテキストが変更されたか判断
            if (text != pre_tacttime_textBox && Flag_textcolor == true)
            {
                textBox.Foreground = Brushes.Red;
            }
        }
        /// <summary>
        /// Saves the payload text for Rod_PayLoadTextBox_LostFocus to restore or compare.
        /// </summary>
        private void Rod_PayLoadTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            var textBox = sender as TextBox;
            if (textBox == null)
            {
                return;
            }

            pre_payload_textBox = textBox.Text;
        }

        /// <summary>
        /// Payload only has to parse as a double. Zero and negative values are accepted, and
        /// DynamicDetailButton_Click later reads the same box and uses 0 when parsing fails.
        /// </summary>
        private void Rod_PayLoadTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            var textBox = sender as TextBox;
            if (textBox == null)
            {
                return;
            }

            string text = textBox.Text;

            // テキストが空白の場合の処理
            if (string.IsNullOrEmpty(text))
            {
                textBox.Text = pre_payload_textBox;
                MessageBox.Show("空白になっています。数値を入力してください。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);

                return;
            }

            // 数値に変換できない場合の処理
            if (!double.TryParse(text, out double result))
            {
                textBox.Text = pre_payload_textBox;
                MessageBox.Show("無効な入力です。数値を入力してください。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }


            //GotFocusとLostFocusの間でテキストが変更されたか判断
            if (text != pre_payload_textBox && Flag_textcolor == true)
            {
                textBox.Foreground = Brushes.Red;
            }
        }

        /// <summary>
        /// Stores the checked positioning button's caption in selectedText_POSI.
        /// </summary>
        private void Rod_RButton_Posissionig_Checked(object sender, RoutedEventArgs e)
        {
            var radioButton = sender as RadioButton;
            if (radioButton != null)
            {
                selectedText_POSI = radioButton.Content.ToString();
            }
        }
        /// <summary>
        /// Keeps OptionSelect in line with the controller. ECG gets standard plus the
        /// secondary-battery (P4) option. ECMG gets only standard, but not on its first check,
        /// because Flag is still not 1 then.
        /// </summary>
        private void Rod_RButton_Controller_Checked(object sender, RoutedEventArgs e)
        {
            var radioButton = sender as RadioButton;
            if (radioButton != null)
            {
                selectedText_CTRL = radioButton.Content.ToString();
            }

            // If the sender is not a RadioButton, selectedText_CTRL keeps its old value, and the
            // list is rebuilt for whichever controller was stored last.
            if (selectedText_CTRL == "多軸、高出力用（ECMG）")
            {
                if (Flag == 1)
                {
                    OptionSelect.Items.Clear();
                    OptionSelect.Items.Add("標準仕様");
                    OptionSelect.SelectedIndex = 0;
                }

                // After the first ECMG check, Flag stays 1. That first check does not rebuild
                // OptionSelect, and every later ECMG check does.
                Flag = 1;
            }
            else if (selectedText_CTRL == "単軸用（ECG）")
            {
                // Clearing the items fires OptionSelect_SelectionChanged with no selected item,
                // and that handler returns early. Setting index 0 fires it again with the standard
                // option.
                OptionSelect.Items.Clear();
                OptionSelect.Items.Add("標準仕様");
                OptionSelect.Items.Add("二次電池仕様（P4）");
                OptionSelect.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Records the chosen option and turns the combo text red when it differs from the last
        /// recorded option while Flag_textcolor is true.
        /// </summary>
        private void OptionSelect_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // コンボボックスの選択が変更されたときの処理
            var comboBox = sender as ComboBox;

            // A null SelectedItem happens while the list is being cleared or rebuilt. Returning
            // early keeps those passes away from the ECG logic below.
            if (comboBox is not null && comboBox.SelectedItem is not null)
            {
                // Items defined in XAML come as ComboBoxItem, so their Content is read. Items
                // added in code are plain strings.
                if (comboBox.SelectedItem is ComboBoxItem selectedItem)
                {
                    selectedText_OPTION = selectedItem.Content.ToString();
                }
                else
                {
                    selectedText_OPTION = comboBox.SelectedItem.ToString();
                }

                if (selectedText_OPTION is not null)
                {
                    if (selectedText_OPTION.ToString() != pre_option_comboBox && Flag_textcolor == true)
                    {
                        comboBox.Foreground = Brushes.Red;
                    }

                    // Updated after the comparison, so each change is compared with the option
                    // chosen just before it.
                    pre_option_comboBox = selectedText_OPTION;
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }

            // Index 1 exists only in the ECG list, so picking it forces the ECG controller.
            // Checking ECG then rebuilds this list and resets it to index 0, re-entering this
            // handler, so index 1 is selected again afterwards.
            if (OptionSelect.SelectedIndex == 1)
            {
                Rod_RButton_ECG.IsChecked = true;
                OptionSelect.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// The motion stroke box and slider can be edited only while the checkbox is checked.
        /// DynamicDetailButton_Click uses the same check state to choose between motion stroke and
        /// full stroke as the positioning distance.
        /// </summary>
        private void Rod_MotionStroke_CheckBox_Click(object sender, RoutedEventArgs e)
        {
            if (Rod_MotionStroke_CheckBox.IsChecked == true)
            {
                Rod_MotionStroke_Text.IsEnabled = true;
                Rod_MotionStroke_Slider.IsEnabled = true;
            }
            else
            {
                Rod_MotionStroke_Text.IsEnabled = false;
                Rod_MotionStroke_Slider.IsEnabled = false;
            }
        }
    }
}
