/*
 * Validates the rod actuator's operating-condition inputs for Rod_Selection and derives
 * press-force results from them. Lost-focus handlers parse each text box, colour it red or black
 * and show a warning on bad input; the stroke handler also enforces model- and size-specific
 * stroke limits. Selection handlers and the stroke handler end by calling CheckConditionCompleted,
 * which enables MoveGroupbox and PayloadGroupbox once every required input has a value. A valid
 * press rate triggers CheckPressRate, which builds a model key, finds its row in an embedded CSV
 * table, fills the shared pressdata list and Press_Max, and writes the allowed range, the entered
 * rate and OK/NG into row 8 of dataGrid_Result_Rod.
 */
using ActLibrary;
using ActLibrary.DetailSelection;
using Microsoft.VisualBasic;
using OxyPlot;
using OxyPlot.Series;
using System.Data.Common;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ACT_Selection.Rod
{
    /// <summary>
    /// Rod_Selection.xaml の相互作用ロジック
    /// </summary>
    public partial class Rod_Selection : UserControl
    {
        /// <summary>
        /// Validates the stroke when its box loses focus and collects the verdict in bool_Check,
        /// which decides the final colour. Both supported models share the same two-stage parse.
        /// For "1.5", double.TryParse succeeds but int.TryParse fails, so the positive-integer
        /// message is shown. For "abc", the first parse fails and the half-width-digits message is
        /// shown instead.
        /// </summary>
        private void View_text_RodCondition_Stroke_LostFocus(object sender, RoutedEventArgs e)
        {
            string str_Type = View_cmb_RodCondition_Model.Text;
            string str_Size = (string)View_cmb_RodCondition_Size.SelectedItem;
            bool bool_Check = true;
            double dbl_Stroke;
            if ((string)View_cmb_RodCondition_Model.SelectedItem == "EBR")
            {
                if (double.TryParse(View_text_RodCondition_Stroke.Text, out dbl_Stroke))
                {
                    int int_Stroke;
                    if (int.TryParse(View_text_RodCondition_Stroke.Text, out int_Stroke))
                    {
                        // Only sizes 04, 05 and 08 have a range check. Any other size passes
                        // straight to the rounding step with no limit applied.
                        switch (str_Size)
                        {
                            case "04":
                            case "05":
                                if (int_Stroke > 400 || int_Stroke < 50)
                                {
                                    MessageBox.Show("有効ストロークは50mm～400mmです", "RX-Toolbox");
                                    bool_Check = false;
                                }
                                break;
                            case "08":
                                if (int_Stroke > 700 || int_Stroke < 50)
                                {
                                    MessageBox.Show("有効ストロークは50mm～700mmです", "RX-Toolbox");
                                    bool_Check = false;
                                }
                                break;
                        }
                        // Rounds down to a multiple of 50 and writes the result back, e.g. 275
                        // becomes 250. The rounding also runs after a range warning, so 430 with
                        // size 04 becomes 400 while bool_Check stays false and the box stays red.
                        // C# remainder keeps the dividend's sign, so -120 becomes -100.
                        int_Stroke = int_Stroke - (int_Stroke % 50);
                        View_text_RodCondition_Stroke.Text = int_Stroke.ToString();
                    }
                    else
                    {
                        if (View_text_RodCondition_Stroke.Text != "")
                        {
                            View_text_RodCondition_Stroke.Foreground = new SolidColorBrush(Colors.Red);
                            MessageBox.Show("正の整数で入力してください。", "RX-Toolbox");
                        }
                        bool_Check = false;
                    }
                }
                else
                {
                    // An empty box raises no warning here, and bool_Check stays true, so the final
                    // colour is black.
                    if (View_text_RodCondition_Stroke.Text != "")
                    {
                        MessageBox.Show("半角数字で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                        bool_Check = false;
                    }
                    else
                    {
                        View_text_RodCondition_Stroke.Foreground = new SolidColorBrush(Colors.Black);
                    }
                }
            }
            else if ((string)View_cmb_RodCondition_Model.SelectedItem == "GSSD2")
            {
                if (double.TryParse(View_text_RodCondition_Stroke.Text, out dbl_Stroke))
                {
                    int int_Stroke;
                    if (int.TryParse(View_text_RodCondition_Stroke.Text, out int_Stroke))
                    {
                        // GSSD2 strokes must be one of a fixed set and are not rounded. Size "20"
                        // allows 20, 50, 75 or 100, and sizes "32" and "50" allow 25, 50, 75 or
                        // 100. For example, 60 with size 32 shows the warning and turns the box
                        // red.
                        if (View_cmb_RodCondition_Size.Text == "20")
                        {
                            switch (int_Stroke)
                            {
                                case 20:
                                case 50:
                                case 75:
                                case 100:
                                    break;
                                default:
                                    MessageBox.Show("有効ストロークは20mm , 50mm , 75mm , 100mmです", "RX-Toolbox");
                                    bool_Check = false;
                                    break;
                            }
                        }
                        else if (View_cmb_RodCondition_Size.Text == "32" || View_cmb_RodCondition_Size.Text == "50")
                        {
                            switch (int_Stroke)
                            {
                                case 25:
                                case 50:
                                case 75:
                                case 100:
                                    break;
                                default:
                                    MessageBox.Show("有効ストロークは25mm , 50mm , 75mm , 100mmです", "RX-Toolbox");
                                    bool_Check = false;
                                    break;
                            }
                        }
                        else
                        {
                            // A size other than 20, 32 or 50, including no size at all, marks the
                            // stroke invalid without a message.
                            bool_Check = false;
                        }
                    }
                    else
                    {
                        if (View_text_RodCondition_Stroke.Text != "")
                        {
                            View_text_RodCondition_Stroke.Foreground = new SolidColorBrush(Colors.Red);
                            MessageBox.Show("正の整数で入力してください。", "RX-Toolbox");
                        }
                        bool_Check = false;
                    }
                }
                else
                {
                    if (View_text_RodCondition_Stroke.Text != "")
                    {
                        MessageBox.Show("半角数字で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                        bool_Check = false;
                    }
                    else
                    {
                        View_text_RodCondition_Stroke.Foreground = new SolidColorBrush(Colors.Black);
                    }
                }
            }
            else
            {
                // Any model other than EBR or GSSD2 always leaves the stroke box red.
                bool_Check = false;
            }
            // This final colour assignment overrides the colours set in the branches above, so
            // bool_Check alone decides the result.
            if (!bool_Check)
            {
                View_text_RodCondition_Stroke.Foreground = new SolidColorBrush(Colors.Red);
            }
            else
            {
                View_text_RodCondition_Stroke.Foreground = new SolidColorBrush(Colors.Black);
            }
            // Runs whatever the verdict; CheckConditionCompleted only tests that the stroke text
            // is non-empty, so an invalid stroke still counts as filled.
            CheckConditionCompleted();
        }

        private void View_cmb_RodCondition_Option_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The standard option restores both controller choices: ECMG goes back to index 0 and
            // ECG to the end. The Contains checks keep repeated selections from adding duplicates.
            if ((string)View_cmb_RodConditions_Option.SelectedItem == "標準仕様")
            {
                View_cmb_RodConditions_Ctrl.IsEnabled = true;
                if (!View_cmb_RodConditions_Ctrl.Items.Contains("ECMG"))
                    View_cmb_RodConditions_Ctrl.Items.Insert(0, "ECMG");
                if (!View_cmb_RodConditions_Ctrl.Items.Contains("ECG"))
                    View_cmb_RodConditions_Ctrl.Items.Add("ECG");
            }
            else if ((string)View_cmb_RodConditions_Option.SelectedItem == "二次電池仕様(P4)")
            {
                View_cmb_RodConditions_Ctrl.IsEnabled = true;
                if (View_cmb_RodConditions_Ctrl.Items.Contains("ECMG"))
                {
                    // Removing ECMG while it is selected changes the selection, which would raise
                    // the controller SelectionChanged event. The handler is detached around the
                    // removal and reattached afterwards.
                    View_cmb_RodConditions_Ctrl.SelectionChanged -= View_cmb_RodCondition_Ctrl_SelectionChanged;
                    View_cmb_RodConditions_Ctrl.Items.Remove("ECMG");
                    View_cmb_RodConditions_Ctrl.SelectionChanged += View_cmb_RodCondition_Ctrl_SelectionChanged;
                }
                    
                if (!View_cmb_RodConditions_Ctrl.Items.Contains("ECG"))
                    View_cmb_RodConditions_Ctrl.Items.Add("ECG");

                // After the list changes, the first remaining controller entry is selected, so the
                // controller never stays empty for this option.
                View_cmb_RodConditions_Ctrl.SelectedIndex = 0;
            }
            else
            {
                // Other options only disable the controller box. Its current selection is kept, so
                // CheckConditionCompleted still sees it as chosen.
                View_cmb_RodConditions_Ctrl.IsEnabled = false;
            }
            CheckConditionCompleted();
        }

        private void View_cmb_RodCondition_Posture_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            string resourceName;
            // Maps the posture text to an embedded image name. Any unlisted or null posture falls
            // back to the horizontal image.
            switch ((string)View_cmb_RodConditions_Posture.SelectedItem)
            {
                case "水平":
                    resourceName = "ActLibrary.images.Horizontally_Rod.png";
                    break;
                case "垂直":
                    resourceName = "ActLibrary.images.Vertically_Rod.png";
                    break;
                case "壁掛け":
                    resourceName = "ActLibrary.images.Wall-mouted_Rod.png";
                    break;
                default:
                    resourceName = "ActLibrary.images.Horizontally_Rod.png";
                    break;
            }
            // The image is read from the assembly that defines Calculation. If no resource has
            // that name, the stream is null and the previous image stays shown.
            using (var stream = typeof(Calculation).Assembly.GetManifestResourceStream(resourceName))
            {
                if (stream != null)
                {
                    var image = new BitmapImage();
                    // The image is built from a stream that is disposed when this block ends, so
                    // OnLoad makes BitmapImage read the data during EndInit.
                    image.BeginInit();
                    image.CacheOption = BitmapCacheOption.OnLoad;
                    image.StreamSource = stream;
                    image.EndInit();
                    PostureImage.Source = image;
                }
            }
            CheckConditionCompleted();
        }

        private void View_cmb_RodCondition_Ctrl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CheckConditionCompleted();
        }

        /// <summary>
        /// Enables the follow-on group boxes only when the size, posture, lead, motor set,
        /// controller and option all have a selection and the stroke text is non-empty. It only
        /// ever sets IsEnabled to true; clearing an input later does not disable the boxes again.
        /// </summary>
        private void CheckConditionCompleted()
        {
            bool boolCheck = true;
            if (View_cmb_RodCondition_Size.SelectedItem == null)
            {
                boolCheck = false;
            }
            if (View_cmb_RodConditions_Posture.SelectedItem == null)
            {
                boolCheck = false;
            }
            if (View_cmb_RodConditions_Lead.SelectedItem == null)
            {
                boolCheck = false;
            }
            if (View_text_RodCondition_Stroke.Text == "")
            {
                boolCheck = false;
            }
            if (View_cmb_RodCondition_MotSet.SelectedItem == null)
            {
                boolCheck = false;
            }
            if (View_cmb_RodConditions_Ctrl.SelectedItem == null)
            {
                boolCheck = false;
            }
            if (View_cmb_RodConditions_Option.SelectedItem == null)
            {
                boolCheck = false;
            }
            if (boolCheck)
            {
                MoveGroupbox.IsEnabled = true;
                PayloadGroupbox.IsEnabled = true;
            }
        }

        /// <summary>
        /// Accepts any non-negative number, decimals included. A negative value or non-numeric text
        /// turns the box red with a warning, and an empty box is left black.
        /// </summary>
        private void View_text_RodCondition_Position_LostFocus(object sender, RoutedEventArgs e)
        {
            double dbl_Temp;
            if (double.TryParse(View_text_RodCondition_Position.Text, out dbl_Temp))
            {
                if (dbl_Temp < 0)
                {
                    View_text_RodCondition_Position.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("正の数で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_RodCondition_Position.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            else
            {
                if (View_text_RodCondition_Position.Text != "")
                {
                    View_text_RodCondition_Position.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("半角数字で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_RodCondition_Position.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
        }

        private void View_text_RodCondition_Velocity_LostFocus(object sender, RoutedEventArgs e)
        {
            uint uint_Temp;
            double dbl_Temp;
            if (double.TryParse(View_text_RodCondition_Velocity.Text, out dbl_Temp))
            {
                // Velocity must also parse as uint. "2.5" and "-3" both pass the double parse but
                // fail this one, so they get the positive-integer warning.
                if (uint.TryParse(View_text_RodCondition_Velocity.Text, out uint_Temp))
                {
                    View_text_RodCondition_Velocity.Foreground = new SolidColorBrush(Colors.Black);
                }
                else
                {
                    View_text_RodCondition_Velocity.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("正の整数で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            else
            {
                if (View_text_RodCondition_Velocity.Text != "")
                {
                    View_text_RodCondition_Velocity.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("半角数字で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_RodCondition_Velocity.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
        }
        
        /// <summary>
        /// Same rule as the position box: any non-negative number is accepted, and empty text is
        /// not an error.
        /// </summary>
        private void View_text_RodConditions_Acc_LostFocus(object sender, RoutedEventArgs e)
        {
            double dbl_Temp;
            if (double.TryParse(View_text_RodConditions_Acc.Text, out dbl_Temp))
            {
                if (dbl_Temp < 0)
                {
                    View_text_RodConditions_Acc.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("正の数で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_RodConditions_Acc.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            else
            {
                if (View_text_RodConditions_Acc.Text != "")
                {
                    View_text_RodConditions_Acc.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("半角数字で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_RodConditions_Acc.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
        }

        /// <summary>
        /// Same rule as acceleration: any non-negative number is accepted.
        /// </summary>
        private void View_text_RodConditions_Decc_LostFocus(object sender, RoutedEventArgs e)
        {
            double dbl_Temp;
            if (double.TryParse(View_text_RodConditions_Decc.Text, out dbl_Temp))
            {
                if(dbl_Temp < 0)
                {
                    View_text_RodConditions_Decc.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("正の数で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_RodConditions_Decc.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            else
            {
                if (View_text_RodConditions_Decc.Text != "")
                {
                    View_text_RodConditions_Decc.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("半角数字で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_RodConditions_Decc.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
        }

        /// <summary>
        /// Any number is accepted here, negative values included; only non-numeric, non-empty text
        /// is flagged.
        /// </summary>
        private void View_text_RodCondition_PressDist_LostFocus(object sender, RoutedEventArgs e)
        {
            double dbl_Temp;
            if (double.TryParse(View_text_RodCondition_PressDist.Text, out dbl_Temp))
            {
                View_text_RodCondition_PressDist.Foreground = new SolidColorBrush(Colors.Black);
            }
            else
            {
                if (View_text_RodCondition_PressDist.Text != "")
                {
                    View_text_RodCondition_PressDist.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("半角数字で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_RodCondition_PressDist.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
        }

        /// <summary>
        /// Same rule as velocity: the press speed must be a non-negative integer.
        /// </summary>
        private void View_text_RodCondition_PressSpeed_LostFocus(object sender, RoutedEventArgs e)
        {
            uint uint_Temp;
            double dbl_Temp;
            if (double.TryParse(View_text_RodCondition_PressSpeed.Text, out dbl_Temp))
            {
                if (uint.TryParse(View_text_RodCondition_PressSpeed.Text, out uint_Temp))
                {
                    View_text_RodCondition_PressSpeed.Foreground = new SolidColorBrush(Colors.Black);
                }
                else
                {
                    View_text_RodCondition_PressSpeed.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("正の整数で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            else
            {
                if (View_text_RodCondition_PressSpeed.Text != "")
                {
                    View_text_RodCondition_PressSpeed.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("半角数字で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_RodCondition_PressSpeed.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
        }

        private void View_text_RodCondition_PressRate_LostFocus(object sender, RoutedEventArgs e)
        {
            uint uint_Temp;
            double dbl_Temp;
            if (double.TryParse(View_text_RodCondition_PressRate.Text, out dbl_Temp))
            {
                // Only a value that parses as uint triggers CheckPressRate. For any other input,
                // the earlier PressForce text and row 8 results are left as they were.
                if (uint.TryParse(View_text_RodCondition_PressRate.Text, out uint_Temp))
                {
                    View_text_RodCondition_PressRate.Foreground = new SolidColorBrush(Colors.Black);
                    CheckPressRate();
                }
                else
                {
                    View_text_RodCondition_PressRate.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("正の整数で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            else
            {
                if (View_text_RodCondition_PressRate.Text != "")
                {
                    View_text_RodCondition_PressRate.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("半角数字で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_RodCondition_PressRate.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
        }

        /// <summary>
        /// Looks up the pressing limits for the current model and checks the entered rate (a
        /// percentage) against them. It needs the model, size, motor set and lead already selected,
        /// because those build the lookup key.
        /// </summary>
        private void CheckPressRate()
        {
            float press_Force = 0;
            float press_Temp = 0;
            float press_Min = 0;

            // The parse result is ignored. The caller has already checked that the text is an
            // unsigned integer, so press_Per holds that value.
            float.TryParse(View_text_RodCondition_PressRate.Text, out float press_Per);
            List<List<string>> pressdt = new List<List<string>>();
            // Reads the model's embedded table, e.g. model "EBR" gives
            // "ActLibrary.Pressure.EBR.Pressure.csv".
            pressdt = CsvReaderBasic.ReadCsv("ActLibrary.Pressure." + View_cmb_RodCondition_Model.Text + ".Pressure.csv");
            string pressClass;
            // Any model text other than EBR uses the GSSD2 key format.
            if (View_cmb_RodCondition_Model.Text == "EBR")
            {
                pressClass = CreateModelPressure_EBR();
            }
            else
            {
                pressClass = CreateModelPressure_GSSD2();
            }
            int pressNum = -1;
            if (pressdt != null)
            {
                for (int i = 0; i < pressdt.Count; i++)
                {
                    // Column 0 holds the key. The first matching row is used, and later duplicates
                    // are ignored.
                    if (pressdt[i][0] == pressClass)
                    {
                        pressNum = i;
                        break;
                    }
                }
                if (pressNum < 0)
                {
                    MessageBox.Show("型番が見つかりません", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    // pressdata is rebuilt on every lookup, with a leading 0 so that each list
                    // index matches its CSV column. int.Parse throws if a cell in the row is not
                    // an integer.
                    pressdata.Clear();
                    pressdata.Add(0);
                    for (int i = 1; i < pressdt[pressNum].Count; i++)
                    {
                        pressdata.Add(int.Parse(pressdt[pressNum][i]));
                    }
                    // Column 1 is stored in the shared Press_Max, column 2 is the lower rate bound
                    // press_Temp, and column 3 is the upper bound press_Min. The row must have at
                    // least three data columns, or the indexing throws.
                    Press_Max = pressdata[1];
                    press_Temp = pressdata[2];
                    press_Min = pressdata[3];
                }
            }
            else
            {
                MessageBox.Show("型番が見つかりません", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
            }

            // The bounds are inclusive. With bounds 20 and 70, a rate of 50 and Press_Max 400, the
            // force is 50 × 400 / 100 = 200, shown as "(=200[N])" with OK. If no row was found,
            // both bounds stay 0, so only a rate of 0 passes, and Press_Max keeps its earlier
            // value.
            if (press_Temp <= press_Per && press_Per <= press_Min)
            {
                press_Force = press_Per * Press_Max / 100;
                View_text_RodCondition_PressForce.Text = "(=" + press_Force.ToString() + "[N])";
                View_text_RodCondition_PressRate.Foreground = new SolidColorBrush(Colors.Black);
                dataGrid_Result_Rod[8].ResultColumn3 = "OK";
            }
            else
            {
                View_text_RodCondition_PressRate.Foreground = new SolidColorBrush(Colors.Red);
                View_text_RodCondition_PressForce.Text = "";
                dataGrid_Result_Rod[8].ResultColumn3 = "NG";
            }

            // Row 8 always gets the range text, e.g. "20～70", and the entered rate, whether or not
            // the lookup succeeded.
            dataGrid_Result_Rod[8].ResultColumn1 = Convert.ToInt32(press_Temp).ToString() + "～" + Convert.ToInt32(press_Min).ToString();
            dataGrid_Result_Rod[8].ResultColumn2 = View_text_RodCondition_PressRate.Text;
        }

        /// <summary>
        /// Builds the EBR table key as model, size, motor code, "-" and a two-digit lead. For
        /// example, size 04, ストレート and lead 6 give "EBR-04GE-06", while 折返し gives GL instead of GE.
        /// Unknown motor sets fall back to GE, and unknown leads fall back to "06".
        /// </summary>
        private string CreateModelPressure_EBR()
        {
            string pressdt = $"{View_cmb_RodCondition_Model.Text}-";
            pressdt += View_cmb_RodCondition_Size.Text;
            switch (View_cmb_RodCondition_MotSet.Text)
            {
                case "ストレート":
                    pressdt += "GE";
                    break;
                case "折返し":
                    pressdt += "GL";
                    break;
                default:
                    pressdt += "GE";
                    break;
            }
            pressdt += "-";
            switch (View_cmb_RodConditions_Lead.Text)
            {
                case "6":
                    pressdt += "06";
                    break;
                case "12":
                    pressdt += "12";
                    break;
                case "2":
                    pressdt += "02";
                    break;
                case "5":
                    pressdt += "05";
                    break;
                case "10":
                    pressdt += "10";
                    break;
                case "20":
                    pressdt += "20";
                    break;
                default:
                    pressdt += "06";
                    break;
            }
            return pressdt;
        }
        /// <summary>
        /// Builds the GSSD2 key with a fixed GE code and pads a one-character lead with a zero. For
        /// example, size 32 with lead 5 gives "GSSD2-32GE-05". An empty lead or one longer than two
        /// characters gives "*", which is unlikely to match any row.
        /// </summary>
        private string CreateModelPressure_GSSD2()
        {
            string pressdt = $"{View_cmb_RodCondition_Model.Text}-";
            pressdt += View_cmb_RodCondition_Size.Text;
            pressdt += "GE-";
            if (View_cmb_RodConditions_Lead.Text.Length == 1)
            {
                pressdt = pressdt + "0" + View_cmb_RodConditions_Lead.Text;
            }
            else if (View_cmb_RodConditions_Lead.Text.Length == 2)
            {
                pressdt += View_cmb_RodConditions_Lead.Text;
            }
            else
            {
                pressdt += "*";
            }
            return pressdt;
        }

        private void BottunRodConditionBack_Click(object sender, RoutedEventArgs e)
        {
            // Returns to the tab at index 1 of the selection tab control.
            SelectionState_TabControl.SelectedIndex = 1;
        }

        /// <summary>
        /// Opens the product page for the chosen model in the default handler. UseShellExecute must
        /// be true for a web address to open this way on .NET Core and later, where it defaults to
        /// false.
        /// </summary>
        private void GotoWebPage_Rod_Click(object sender, RoutedEventArgs e)
        {
            string Baseurl = "https://www.maker.example/kiki/jp/";
            string Type_str = View_cmb_RodCondition_Model.Text;
            string Option_str = View_cmb_RodConditions_Option.Text;


            if (Type_str == "EBR")
            {
                // An EBR with an option other than the two listed keeps the general base page. Any
                // model other than EBR or GSSD2 also opens the base page.
                switch(Option_str)
                {
                    case "標準仕様":
                        Baseurl = "https://www.maker.example/kiki/jp/product/detail/915/EBR-M%E3%83%BBEBR-G?t=list&cid=101&sid=0";
                        break;
                    case "二次電池仕様(P4)":
                        Baseurl = "https://www.maker.example/kiki/jp/product/detail/1002/EBR-G-P4?t=list&cid=101&sid=167";
                        break;
                }
            }
            if (Type_str == "GSSD2")
            {
                Baseurl = "https://www.maker.example/kiki/jp/product/detail/1053/GSSD2?t=list&cid=101&sid=0";
            }
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
            {
                FileName = Baseurl,
                UseShellExecute = true
            });
            
        }
    }
}
