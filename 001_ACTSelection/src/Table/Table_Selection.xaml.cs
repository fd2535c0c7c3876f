/*
 * Drives a three-tab actuator selection page: tab 0 takes stroke, tact time, payload, mounting and
 * controller, tab 1 takes detailed model and motion conditions, and tab 2 shows judgments, charts
 * and model strings. CalcStart_Button_Click validates tab 0 into CalculationForTable, runs its
 * calculation and lists the result rows with a button on each. That button copies size, lead,
 * speed and acceleration into tab 1. BottunDetailJudgement_Table_Click reads CSV resources, runs
 * CalcChart and CheckCondition, fills the ten-row result grid and draws both charts. Static fields
 * keep earlier inputs so that later edits turn red.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using ActLibrary;
using ActLibrary.DetailSelection;
using ACT_Selection.Slider;
namespace ACT_Selection.Table
{
    /// <summary>
    /// Interaction logic for Table_Selection.xaml
    /// </summary>
    public partial class Table_Selection
    {
        /// <summary>
        /// Ten fixed rows of the result grid, written by position elsewhere: 0 payload, 1 travel
        /// distance, 2 speed, 3 acceleration, 4 deceleration, 5 press speed, 6 press rate, 7
        /// eccentric distance, 8 static moment, 9 guide life. ResultColumn1 holds the spec,
        /// ResultColumn2 the set value and ResultColumn3 the OK/NG judgment. Inserting or
        /// reordering rows therefore breaks CheckItems, CheckPressRate and CreateComment, which all
        /// use these indices.
        /// </summary>
        ObservableCollection<DataGrid_Result> dataGrid_Result_Table = new ObservableCollection<DataGrid_Result>
        {
            new DataGrid_Result
                {ResultColumn0="可搬質量[kg]", ResultColumn1 = "", ResultColumn2 = "", ResultColumn3 = "" },
            new DataGrid_Result
                {ResultColumn0="動作距離[mm]",ResultColumn1 = "", ResultColumn2 = "", ResultColumn3 = "" },
            new DataGrid_Result
                {ResultColumn0="速度[mm/s]",ResultColumn1 = "", ResultColumn2 = "", ResultColumn3 = "" },
            new DataGrid_Result
                {ResultColumn0="加速度[G]",ResultColumn1 = "", ResultColumn2 = "", ResultColumn3 = "" },
            new DataGrid_Result
                {ResultColumn0="減速度[G]",ResultColumn1 = "", ResultColumn2 = "", ResultColumn3 = "" },            
            new DataGrid_Result
                {ResultColumn0="押付け速度[mm/s]",ResultColumn1 = "", ResultColumn2 = "", ResultColumn3 = "" },
            new DataGrid_Result
                {ResultColumn0="押付け率[%]",ResultColumn1 = "", ResultColumn2 = "", ResultColumn3 = "" },
            new DataGrid_Result
                {ResultColumn0="偏心距離[mm]",ResultColumn1 = "", ResultColumn2 = "", ResultColumn3 = "" },
            new DataGrid_Result
                {ResultColumn0="静的モーメント",ResultColumn1 = "", ResultColumn2 = "", ResultColumn3 = "" },
            new DataGrid_Result
                {ResultColumn0="ガイド寿命[km]",ResultColumn1 = "", ResultColumn2 = "", ResultColumn3 = "" }
        };

        /// <summary>
        /// Load condition rows: row 0 is the load mass and rows 1 to 3 are the A, B and C eccentric
        /// distances. Column2 to Column6 hold one value per load and start null. The reset code
        /// nulls them again, and the provisional-row button writes the payload into Column2 of row
        /// 0. CellEditEnding validates by these row indices, and TextColorInit walks exactly these
        /// four rows and five columns.
        /// </summary>
        ObservableCollection<DataGrid_Payload> dataGrid_Payloads_Table = new ObservableCollection<DataGrid_Payload>
        {
            new DataGrid_Payload
            {Column0="負荷質量[kg]",Column1 = "", Column2 = null, Column3 = null, Column4 = null, Column5 = null , Column6 = null},
            new DataGrid_Payload
            {Column0="負荷偏心距離[mm]",Column1 = "A", Column2 = null, Column3 = null, Column4 = null, Column5 = null , Column6 = null},
            new DataGrid_Payload
            {Column0="",Column1 = "B", Column2 = null, Column3 = null, Column4 = null, Column5 = null , Column6 = null },
            new DataGrid_Payload
            {Column0="",Column1 = "C", Column2 = null, Column3 = null, Column4 = null, Column5 = null , Column6 = null }
        };

        /// <summary>
        /// Formula selector handed to CalculationForTable.calc for the provisional calculation.
        /// </summary>
        private static string initialTiype = "Table";

        /// <summary>
        /// Text captured when a field gains focus or a combo changes. The matching LostFocus or
        /// SelectionChanged handler compares against it to decide whether to mark the field red.
        /// Because these fields are static, every instance of the page shares them.
        /// </summary>
        private static string pre_stroke_textBox = "";
        private static string pre_motionstroke_textBox = "";
        private static string pre_tacttime_textBox = "";
        private static string pre_payload_textBox = "";
        private static string pre_option_comboBox = "";
        /// <summary>
        /// Stays false until a provisional calculation has listed its results. After that, changing
        /// a tab 0 input paints it red to show that the listed results no longer match.
        /// CalcStart_Button_Click paints the fields black again before it recalculates.
        /// </summary>
        private static bool Flag_textcolor = false;

        /// <summary>
        /// Values taken from the clicked provisional row (size, lead, acceleration, speed), plus
        /// the payload and positioning stroke copied into tab 1.
        /// </summary>
        private static string _size;
        private static string _lead;
        private static string _accdec;
        private static string _speed;
        private static double _payload;
        private static string _positioning;
        // ModelCondition --------
        private int Flag = 0;
        // ----------------------

        private static string selectedStrokeItem = null;
        private static string selectedMotionStrokeItem = null;

        /// <summary>
        /// Display text of the chosen posture, controller, option and stroke. The radio and combo
        /// handlers capture it, and CalcStart_Button_Click echoes it into the tab 0 summary fields.
        /// </summary>
        private static string selectedText_CTRL = null;
        private static string selectedText_POSI = null;
        private static string selectedText_OPTION = null;
        private static string selectedText_Stroke = null;
        /// <summary>
        /// Set only by Initialize.
        /// </summary>
        private Common.AppEnvironment env;


        /// <summary>
        /// Chart series copied from CalcChart after CalcSpeedChart. CheckItems passes x_speed and
        /// y_payload to CheckCondition, and CreateComment reads x_speed for the allowed speed
        /// range, so both must be filled before those run.
        /// </summary>
        private List<double> x_speed = new List<double>();
        private List<double> y_payload = new List<double>();
        private List<double> x_time = new List<double>();
        private List<double> y_speed = new List<double>();
        /// <summary>
        /// Rows of the payload and stroke-speed CSV resources, reloaded on every detailed judgment.
        /// An unreadable resource leaves an empty list, which marks the model conditions as
        /// incomplete.
        /// </summary>
        private List<List<string>> payloaddata = new List<List<string>>();
        private List<List<string>> speeddata = new List<List<string>>();

        /// <summary>
        /// Lifetime series from CalcChart, passed to CheckCondition and exported to the PDF as the
        /// motion chart.
        /// </summary>
        private List<double> calcChartLifetime = new List<double>();

        /// <summary>
        /// Row of the press CSV with a dummy 0 in front, so index 1 is the maximum thrust, 2 the
        /// minimum rate and 3 the maximum rate, matching the CSV column numbers. Press_Max keeps
        /// the thrust for the press force and for the PDF spec.
        /// </summary>
        private List<int> pressdata = new List<int>();
        private float Press_Max;

        /// <summary>
        /// Selections of the full-model dialogs, one set per controller. The dialogs receive these
        /// objects, and on OK the combination and attachment objects are replaced with the dialog's
        /// results. Selecting tab 0 clears all of them.
        /// </summary>
        private SubWinCombDataFLCR_ECMGA subWinCombDataFLCR_ECMGA = new SubWinCombDataFLCR_ECMGA();
        private SubWinAttachDataFLCR_ECMGA subWinAttachDataFLCR_ECMGA = new SubWinAttachDataFLCR_ECMGA();
        private SubWinParentDataFLCR_ECMGA subWinParentDataFLCR_ECMGA = new SubWinParentDataFLCR_ECMGA();
        private SubWinCombDataFLCR_ECGA subWinCombDataFLCR_ECGA = new SubWinCombDataFLCR_ECGA();
        private SubWinAttachDataFLCR_ECGA subWinAttachDataFLCR_ECGA = new SubWinAttachDataFLCR_ECGA();
        private SubWinParentDataFLCR_ECGA subWinParentDataFLCR_ECGA = new SubWinParentDataFLCR_ECGA();


        /// <summary>
        /// Payload set value returned by CheckCondition.CheckPayload and passed to
        /// CreatePayloadChart when the payload chart is drawn.
        /// </summary>
        private double PayloadSet;

        /// <summary>
        /// Reset to true at the start of each detailed judgment and lowered as checks fail.
        /// model_flag and condition_flag add the closing lines in CreateComment. The two draw flags
        /// decide whether each chart is drawn or replaced with an empty plot.
        /// </summary>
        private bool model_flag = true;
        private bool condition_flag = true;
        private bool draw_payloadchart_flag = true;
        private bool draw_speedloadchart_flag = true;



        /// <summary>
        /// Fills the fixed combo lists, binds both grids and sets the starting selections. The
        /// stroke combo gets its items before SelectedIndex is set, so
        /// Table_Stroke_Combo_SelectionChanged finds a selection when it runs for this change. With
        /// Flag still 0, it leaves OptionSelect untouched and sets Flag to 1.
        /// </summary>
        public Table_Selection()
        {
            InitializeComponent();
            this.EnableHeaderFromCaption(ProvisionalSelection_Grid);
            // Stroke choices for tab 0. All are whole numbers, which the stroke checks in
            // CalcStart_Button_Click and Table_Stroke_Combo_SelectionChanged parse.
            Table_Stroke_Combo.Items.Add("50");
            Table_Stroke_Combo.Items.Add("75");
            Table_Stroke_Combo.Items.Add("100");
            Table_Stroke_Combo.Items.Add("125");
            Table_Stroke_Combo.Items.Add("150");
            Table_Stroke_Combo.Items.Add("200");
            // Only two options. CalcStart_Button_Click maps index 0 and index 1 to option codes,
            // and the stroke handler rebuilds this list.
            OptionSelect.Items.Add("標準仕様");
            OptionSelect.Items.Add("二次電池仕様（P4）");

            Table_Stroke_Combo.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Black);
            Table_MotionStroke_Text.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Black);
            Table_TactTime_Text.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Black);
            Table_PayLoad_Text.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Black);
            OptionSelect.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Black);

            // The model is fixed to FLCR and locked. CreateCsvPathFLCR and the CSV lookups build
            // resource names from its text.
            View_cmb_TableCondition_Model.Items.Add("FLCR");
            View_cmb_TableCondition_Model.SelectedIndex = 0;
            View_cmb_TableCondition_Model.IsEnabled = false;
            // Sizes in the order 16, 20, 25, which the size switch in DynamicDetailButton_Click
            // turns into indices.
            View_cmb_TableCondition_Size.Items.Add("16");
            View_cmb_TableCondition_Size.Items.Add("20");
            View_cmb_TableCondition_Size.Items.Add("25");

            // ----------------------

            OptionSelect.SelectedIndex = 0;
            // Motion stroke input stays disabled until the check box is ticked;
            // Table_MotionStroke_CheckBox_Click toggles both controls.
            Table_MotionStroke_CheckBox.IsChecked = false;
            Table_Stroke_Combo.SelectedIndex = 0;
            Table_MotionStroke_Text.IsEnabled = false;
            Table_MotionStroke_Slider.IsEnabled = false;

            // The grids are bound to the field collections themselves. Later writes to their row
            // objects therefore show after a refresh or rebind, and no new collection is ever
            // assigned.
            View_dgrd_result_Table.ItemsSource = dataGrid_Result_Table;
            View_dgrd_Condition_Payload.ItemsSource = dataGrid_Payloads_Table;

            // After the clear, the Contains test is true, so both operation methods are added
            // exactly once.
            View_cmb_TableCondition_OpeMethod.Items.Clear();
            if (!View_cmb_TableCondition_OpeMethod.Items.Contains("位置決め動作"))
            {
                View_cmb_TableCondition_OpeMethod.Items.Add("位置決め動作");
                View_cmb_TableCondition_OpeMethod.Items.Add("押付け動作");
            }
        }

        /// <summary>
        /// Called by the application after construction and before the screen is shown.
        /// </summary>
        public void Initialize(Common.AppEnvironment env)
        {
            this.env = env;
        }

        // 計算開始ﾎﾞﾀﾝｸﾞﾘｯｸ
        private void CalcStart_Button_Click(object sender, RoutedEventArgs e)
        {
            // Paints all tab 0 inputs black, which clears the red change markers left from the
            // previous calculation.
            Table_Stroke_Combo.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Black);
            Table_MotionStroke_Text.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Black);
            Table_TactTime_Text.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Black);
            Table_PayLoad_Text.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Black);
            OptionSelect.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Black);

            // Codes passed to the calculation. Horizontal and wall both map to 1, so the tentative
            // formulas treat them alike. Option index 0 maps to 1 (標準) and 1 (P4) to 2 (C_P4_FP1).
            int intHorizontal = 1;                      // 水平
            int intWall = 1;                            // 壁掛
            int intVertical = 2;                        // 垂直
            int intECMG = 1;                            // (1)ECMG(更新前)
            int intECG = 2;                             // (2)ECG(更新後)
            int intUndecidedOption = 1;                 // 特になし
            int intSpecialOption = 2;                   // 特殊オプションについて
            int intDoubleCable = 2;                     // ダブルコネクタ仕様
            int intSecondaryBattery_F = 2;              // 二次電池仕様(フランジ付)
            int intSecondaryBattery_N = 2;              // 二次電池仕様(フランジなし)


            // ストロークコンボボックス更新
            object itemSelect = Table_Stroke_Combo.SelectedItem;

            // モータ位置決めストローク
            if (Table_MotionStroke_CheckBox.IsChecked == false)     // チェックなしの場合 -> テキストボックスは有効(入力は不可) スライダーは無効
            {
                // Without a motion stroke, both StrokeForData and Stroke come from the combo; for
                // example, "100" sets both to 100. A null selection or a non-integer item stops
                // the calculation with a message.
                if (itemSelect != null)    // 選択されているか確認
                {
                    // StrokeForData always takes the combo stroke. Stroke, set later, may take the
                    // motion stroke instead.
                    selectedStrokeItem = itemSelect.ToString();

                    if (int.TryParse(selectedStrokeItem, out int num))    // 数字以外のデータが含まれていないか...
                    {
                        // 選択されているアイテムを整数型に変換する
                        CalculationForTable.StrokeForData = System.Convert.ToInt16(selectedStrokeItem);//2023/06/28追加
                    }
                    else    // エラーが発生した_数字以外のデータが含まれていた場合
                    {
                        MessageBox.Show("数値以外のデータが含まれています。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                }
                else      // 何も選択されていない場合
                {
                    MessageBox.Show("何も入力されていません。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // 選択されているアイテムを整数型に変換する
                CalculationForTable.Stroke = System.Convert.ToInt16(selectedStrokeItem);

                // The summary shows the combo stroke and leaves the positioning stroke blank,
                // because the full stroke is used.
                InputStroke_Text.Text = selectedStrokeItem;
                InputPosissioningStroke_Text.Text = "";
            }
            else        //  左記にチェックあり
            {
                // モータ位置決めストローク テキストボックス　空欄
                if (String.IsNullOrWhiteSpace(Table_MotionStroke_Text.Text))
                {
                    MessageBox.Show("何も入力されていません。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // With a motion stroke, StrokeForData still comes from the combo while Stroke
                // comes from the text box, so both inputs must pass their checks first.
                if (itemSelect != null)    // 選択されているか確認
                {
                    selectedStrokeItem = itemSelect.ToString();
                    if (int.TryParse(selectedStrokeItem, out int num))    // 数字以外のデータが含まれていないか...
                    {
                        // 選択されているアイテムを整数型に変換する
                        CalculationForTable.StrokeForData = System.Convert.ToInt16(selectedStrokeItem);//2023/06/28追加
                    }
                    else    // エラーが発生した_数字以外のデータが含まれていた場合
                    {
                        MessageBox.Show("数値以外のデータが含まれています。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                }
                else      // 何も選択されていない場合
                {
                    MessageBox.Show("何も入力されていません。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // モータ位置決めストローク テキストボックス 整数判定
                if (int.TryParse(Table_MotionStroke_Text.Text, out int intResult))      // 整数の場合
                {
                    // Integer input is tried first, then decimal. Either way, zero and values
                    // larger than the combo stroke are refused; with stroke 100, "120" is refused
                    // while "62.5" passes the decimal branch.
                    if (intResult == 0)         // 入力値 = 0
                    {
                        MessageBox.Show("0以外の数値を入力してください", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                    // The comparison uses the combo stroke, so with stroke 75 an entry of 80 is
                    // refused.
                    if (intResult > System.Convert.ToInt16(selectedStrokeItem))   // 入力値 > ストローク
                    {
                        MessageBox.Show("ストローク以内の数値を入力してください", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }

                }else if (double.TryParse(Table_MotionStroke_Text.Text, out double doubleResult))// 整数でない場合
                {
                    if (doubleResult == 0)         // 入力値 = 0
                    {
                        MessageBox.Show("0以外の数値を入力してください", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                    // Decimal entries are compared as doubles. The value stored later goes through
                    // Convert.ToInt16, which rounds half to even, so 62.5 becomes 62 and 63.5
                    // becomes 64.
                    if (doubleResult > System.Convert.ToDouble(selectedStrokeItem))   // 入力値 > ストローク
                    {
                        MessageBox.Show("ストローク以内の数値を入力してください", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                }
                else        // エラーが発生した_数字以外のデータが含まれていた場合
                {
                    MessageBox.Show("数値以外のデータが含まれています。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                // 選択されているアイテムを整数型に変換する
                CalculationForTable.Stroke = System.Convert.ToInt16(System.Convert.ToDouble(Table_MotionStroke_Text.Text));

                // The summary shows both the combo stroke and the motion stroke text as typed.
                InputStroke_Text.Text = selectedStrokeItem;
                InputPosissioningStroke_Text.Text = Table_MotionStroke_Text.Text;
            }

            //タクトタイム
            if (string.IsNullOrWhiteSpace(Table_TactTime_Text.Text))
            {
                MessageBox.Show("何も入力されていません。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Warning); return;
            }
            // Tact time must be non-blank, numeric and non-zero. "0" is refused in the integer
            // branch and "0.0" in the decimal branch.
            if (int.TryParse(Table_TactTime_Text.Text, out int num2))      // 整数
            {
                if (num2 == 0)         // 入力値 = 0
                {
                    MessageBox.Show("0以外の数値を入力してください", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
            }
            else if (double.TryParse(Table_TactTime_Text.Text, out double num3)) { 
                if (num3 == 0)         // 入力値 = 0
                {
                    MessageBox.Show("0以外の数値を入力してください", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
            }
            else        // エラーが発生した_数字以外のデータが含まれていた場合
            {
                MessageBox.Show("数値以外のデータが含まれています。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // 型変換
            CalculationForTable.Time_Position = System.Convert.ToDouble(Table_TactTime_Text.Text);

            // Time_Position receives the value as a double, while the summary repeats the text as
            // typed.
            InputTime_Text.Text = Table_TactTime_Text.Text;

            // 可搬質量
            if (String.IsNullOrWhiteSpace(Table_PayLoad_Text.Text))
            {

                MessageBox.Show("何も入力されていません。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // The payload only has to parse as a number; unlike tact time, zero passes here.
            if (!int.TryParse(Table_PayLoad_Text.Text, out int num5) && !double.TryParse(Table_PayLoad_Text.Text, out double num4))   // エラーが発生した_数字以外のデータが含まれていた場合
            {
                MessageBox.Show("数値以外のデータが含まれています。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }


            // 型変換
            CalculationForTable.PayLoad = System.Convert.ToDouble(Table_PayLoad_Text.Text);

            InputPayLoad_Text.Text = Table_PayLoad_Text.Text;

            // Horizontal and wall both give code 1. If no mounting button is checked, IDirection
            // is left as it was.
            if (Table_RButton_Horizontal.IsChecked == true)
            {
                CalculationForTable.IDirection = intHorizontal;
            }
            else if (Table_RButton_Wall.IsChecked == true)
            {
                CalculationForTable.IDirection = intWall;
            }
            else if (Table_RButton_Vertical.IsChecked == true)
            {
                CalculationForTable.IDirection = intVertical;
            }

            // Shows the label captured by Table_RButton_Posissionig_Checked rather than anything
            // read from the buttons here.
            InputMountingPosission_Text.Text = selectedText_POSI;

            // ECMG gives code 1 and ECG gives code 2. With neither checked, IController is left as
            // it was.
            if (Table_RButton_ECMG.IsChecked == true)
            {
                CalculationForTable.IController = intECMG;
            }
            else if (Table_RButton_ECG.IsChecked == true)
            {
                CalculationForTable.IController = intECG;
            }

            // Shows the controller label captured by Table_RButton_Controller_Checked.
            InputController_Text.Text = selectedText_CTRL;

            // OptionSelect holds at most two entries, so only indices 0 and 1 occur.
            if (OptionSelect.SelectedIndex == 0)        // 特になし
            {
                CalculationForTable.IOption = intUndecidedOption;
            }
            else if (OptionSelect.SelectedIndex == 1)   // 特殊オプションについて
            {
                CalculationForTable.IOption = intSpecialOption;
            }
            else if (OptionSelect.SelectedIndex == 2)   // ダブルコネクタ仕様
            {
                CalculationForTable.IOption = intDoubleCable;
            }
            else if (OptionSelect.SelectedIndex == 3)   // 二次電池仕様(フランジ付)
            {
                CalculationForTable.IOption = intSecondaryBattery_F;
            }
            else if (OptionSelect.SelectedIndex == 4)   // 二次電池仕様(フランジなし)
            {
                CalculationForTable.IOption = intSecondaryBattery_N;
            }

            // Shows the option label captured by OptionSelect_SelectionChanged.
            InputOption_Text.Text = selectedText_OPTION;

            // すべての入力が終了した場合
            DataTable table = new DataTable();
            // A new table and a new button column are built on each click. The previous button
            // column is removed below so the grid does not collect copies.
            DataGridTemplateColumn button = new DataGridTemplateColumn();//追加▲

            // Clears the calculator's tables before calc fills CalcValueForTable.CalcList again.
            CalculationForTable.initialize_datatable();

            // 「次のページへ」列が存在するか確認する
            var existingColumn = ProvisionalSelection_Grid.Columns.FirstOrDefault(c => c.Header.ToString() == "次のページへ");//追加▲

            // 存在する場合は削除する
            if (existingColumn != null)
            {
                // Removing the old button column before the new ItemsSource is set leaves one
                // button column after the new one is added.
                ProvisionalSelection_Grid.Columns.Remove(existingColumn);
            }

            //?　計算式選択 (flg_entry)
            var flg_func = initialTiype;    //2021/01/22 Table の場合 "Table"

            // 仮選定計算式
            CalculationForTable.calc(flg_func);

            //データをテーブルに追加
            table.Columns.Add("機種");
            // The eight columns are added in this order, and after StoreColumnNameToCaption they
            // are bound as Columns0 to Columns7. The button style reads Columns7, and
            // DynamicDetailButton_Click reads Columns1, Columns2, Columns4 and Columns5, so
            // inserting a column shifts every one of those.
            table.Columns.Add("サイズ");
            table.Columns.Add("ねじリード[mm]");
            table.Columns.Add("位置決め時間[s]");
            table.Columns.Add("加減速度[G]");
            table.Columns.Add("速度[mm/s]");
            table.Columns.Add("可搬質量[kg]");
            table.Columns.Add("判定");
            try
            {
                //?　表の各数値を追加
                // 中に入っている数字の数だけ行を作成し、テーブルに表示
                foreach (List<object> Row in CalcValueForTable.CalcList)
                {
                    // Each result list is copied by position into a new row. A list longer than
                    // eight items makes the row indexer throw IndexOutOfRangeException, which the
                    // catch reports. Rows added before the failure stay in the table.
                    DataRow tablerow = table.NewRow();
                    for (int i = 0; i < Row.Count; i++)
                    {
                        tablerow[i] = Row[i];
                    }
                    table.Rows.Add(tablerow);
                }
            }
            catch (IndexOutOfRangeException ex)
            {
                // 例外に対する処理をここに記述
                MessageBox.Show("予期せぬエラーが発生しました: " + ex.Message, "エラー", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            int row_count = table.Rows.Count;
            int column_count = table.Columns.Count;
            ProvisionalSelection_Grid.DataContext = (StoreColumnNameToCaption(table));
            ProvisionalSelection_Grid.ItemsSource = table.DefaultView;

            // Guards against a second button column; the removal above normally leaves none.
            if (ProvisionalSelection_Grid.Columns.Any(c => c.Header.ToString() == "次のページへ"))//追加▲
            {
                MessageBox.Show("「Column1」列はすでに存在します。", "情報", MessageBoxButton.OK, MessageBoxImage.Information);//追加▲
                return;
            }
            button.Header = "次のページへ";//?　右端のボタンの表記
            // Buttons come from CreateButtonCellTemplate, whose colors follow each row's judgment
            // cell.
            button.CellTemplate = CreateButtonCellTemplate();
            ProvisionalSelection_Grid.Columns.Add(button);
            // From now on, the input handlers paint changed tab 0 inputs red.
            Flag_textcolor = true;

            // With no candidate rows, the grid shows only headers and a message asks for different
            // stroke or load conditions.
            if (CalcValueForTable.CalcList.Count == 0)
            {
                MessageBox.Show("条件を満たすアクチュエータがありません。\nストロークまたは負荷条件を入力し直してください。");
            }
        }

        // 右側の「次のページへ」表示
        private DataTemplate CreateButtonCellTemplate()
        {
            // Builds the button cell in code. The label comes from a fixed string source, the
            // background follows the row's judgment column, and Click goes to
            // DynamicDetailButton_Click.
            DataTemplate cellTemplate = new DataTemplate();//追加▲

            FrameworkElementFactory buttonFactory = new FrameworkElementFactory(typeof(Button));
            buttonFactory.SetBinding(ContentControl.ContentProperty, new Binding
            {
                Source = "詳細選定へ" + " ▶"
            });
            // A Binding with no path binds to the cell's data context, which is the row's
            // DataRowView.
            buttonFactory.SetBinding(ButtonBase.CommandParameterProperty, new Binding()); // CommandParameterにデータの行を設定
            buttonFactory.SetValue(Button.MarginProperty, new Thickness(1)); // ボタンのマージンを設定
            buttonFactory.SetValue(HeightProperty, (double)30);
            buttonFactory.SetValue(WidthProperty, (double)85);
            buttonFactory.SetValue(BorderBrushProperty, new SolidColorBrush(Colors.Black));
            buttonFactory.SetValue(ForegroundProperty, new SolidColorBrush(Colors.White));
            buttonFactory.SetValue(FontSizeProperty, (double)13);

            // The style's default background is black. The triggers below override it only when
            // the judgment cell reads exactly OK or NG, so any other value keeps the black button.
            Style buttonStyle = new Style(typeof(Button));

            // デフォルトのBackground
            buttonStyle.Setters.Add(new Setter(BackgroundProperty, Brushes.Black));

            // Columns7 is the renamed judgment column, so this trigger depends on the column order
            // set in CalcStart_Button_Click.
            DataTrigger okTrigger = new DataTrigger
            {
                Binding = new Binding("Columns7"),
                Value = "OK"
            };
            okTrigger.Setters.Add(new Setter(BackgroundProperty, (SolidColorBrush)new BrushConverter().ConvertFromString("#FF009B64")));
            buttonStyle.Triggers.Add(okTrigger);

            DataTrigger ngTrigger = new DataTrigger
            {
                Binding = new Binding("Columns7"),
                Value = "NG"
            };
            ngTrigger.Setters.Add(new Setter(BackgroundProperty, (SolidColorBrush)new BrushConverter().ConvertFromString("#FFFF0000")));
            buttonStyle.Triggers.Add(ngTrigger);

            // スタイルをボタンに関連付ける
            buttonFactory.SetValue(StyleProperty, buttonStyle);            
            
            // AddHandler attaches the click to every button the template creates. The handler
            // reads the row from the button's DataContext, not from the command parameter.
            buttonFactory.AddHandler(Button.ClickEvent, new RoutedEventHandler(DynamicDetailButton_Click));
            cellTemplate.VisualTree = buttonFactory;

            return cellTemplate;
        }

        // Gridの「次のページへ」ボタンを押したときの処理
        private void DynamicDetailButton_Click(object sender, RoutedEventArgs e)
        {
            // ボタンのイベントが発生した場合の処理
            Button clickedButton = sender as Button;

            // Everything inside runs only for a button whose data context is a DataRowView.
            // TextColorInit and the tab switch after this block run either way.
            if (clickedButton != null)
            {
                var dataRow = clickedButton.DataContext as DataRowView;

                if (dataRow != null)
                {
                    // 選択したアイテムに対して機種条件を全てリセットする

                    View_cmb_TableConditions_Lead.SelectedIndex = -1;
                    // Clears every tab 1 selection and text first, so nothing from an earlier row
                    // or a skipped provisional stage carries into the new conditions.
                    View_cmb_TableCondition_Stroke.SelectedIndex = -1;
                    View_cmb_TableConditions_Option.SelectedIndex = -1;
                    View_cmb_TableConditions_Posture.SelectedIndex = -1;
                    View_cmb_TableConditions_Ctrl.SelectedIndex = -1;
                    View_cmb_TableCondition_OpeMethod.SelectedIndex = -1;

                    View_text_TableCondition_Position.Text = string.Empty;
                    View_text_TableCondition_Velocity.Text = string.Empty;
                    View_text_TableConditions_Acc.Text = string.Empty;
                    View_text_TableConditions_Decc.Text = string.Empty;
                    View_text_TableCondition_PressDist.Text = string.Empty;
                    View_text_TableCondition_PressSpeed.Text = string.Empty;
                    View_text_TableCondition_PressRate.Text = string.Empty;
                    View_text_TableCondition_PressForce.Text = string.Empty;
                    // All four payload rows lose their load values; only the first load of row 0
                    // is filled again below.
                    for (int i = 0; i < dataGrid_Payloads_Table.Count; i++)
                    {
                        dataGrid_Payloads_Table[i].Column2 = null;
                        dataGrid_Payloads_Table[i].Column3 = null;
                        dataGrid_Payloads_Table[i].Column4 = null;
                        dataGrid_Payloads_Table[i].Column5 = null;
                        dataGrid_Payloads_Table[i].Column6 = null;
                    }

                    // Model index 0 is the single FLCR entry.
                    View_cmb_TableCondition_Model.SelectedIndex = 0;
                    // Size text maps to the order of the size list: "16" to 0, "20" to 1, "25" to
                    // 2, and any other text to 0. Size is set before lead because the size
                    // handler, when it runs for this change, rebuilds the lead list that the next
                    // switch indexes into.
                    _size = dataRow["Columns1"].ToString();
                    switch (_size)
                    {
                        case "16":
                            View_cmb_TableCondition_Size.SelectedIndex = 0;
                            break;
                        case "20":
                            View_cmb_TableCondition_Size.SelectedIndex = 1;
                            break;
                        case "25":
                            View_cmb_TableCondition_Size.SelectedIndex = 2;
                            break;
                        default:
                            View_cmb_TableCondition_Size.SelectedIndex = 0;
                            break;
                    }
                    View_cmb_TableCondition_MotSet.SelectedIndex = 0;

                    // Lead text from the row maps by position in the lead list. Each size offers
                    // two leads (2 and 8 for sizes 16 and 20, 2 and 6 for size 25), so "06" and
                    // "08" both mean the second entry; for size 25, "06" selects index 1, which is
                    // "6".
                    _lead = dataRow["Columns2"].ToString();
                    switch (_lead)
                    {
                        case "02":
                            View_cmb_TableConditions_Lead.SelectedIndex = 0;
                            break;
                        case "06":
                            View_cmb_TableConditions_Lead.SelectedIndex = 1;
                            break;
                        case "08":
                            View_cmb_TableConditions_Lead.SelectedIndex = 1;
                            break;
                        default:
                            View_cmb_TableConditions_Lead.SelectedIndex = 0;
                            break;
                    }

                    // Stroke is set by text, so it selects the matching entry when the size has
                    // put that stroke in the list.
                    View_cmb_TableCondition_Stroke.Text = selectedStrokeItem;
                    // Both option lists start with the standard entry followed by the P4 entry, so
                    // the tab 0 index carries over unchanged.
                    View_cmb_TableConditions_Option.SelectedIndex = OptionSelect.SelectedIndex;

                    // Posture indices follow the list order 水平, 壁掛け, 垂直 filled by the size
                    // handler.
                    if (Table_RButton_Horizontal.IsChecked == true)
                    {
                        View_cmb_TableConditions_Posture.SelectedIndex = 0;
                    }
                    else if (Table_RButton_Wall.IsChecked == true)
                    {
                        View_cmb_TableConditions_Posture.SelectedIndex = 1;
                    }
                    else if (Table_RButton_Vertical.IsChecked == true)
                    {
                        View_cmb_TableConditions_Posture.SelectedIndex = 2;
                    }

                    // Controller indices follow the list order ECMG, ECG.
                    if (Table_RButton_ECMG.IsChecked == true)
                    {
                        View_cmb_TableConditions_Ctrl.SelectedIndex = 0;
                    }
                    else if (Table_RButton_ECG.IsChecked == true)
                    {
                        View_cmb_TableConditions_Ctrl.SelectedIndex = 1;
                    }

                    // The operation method list is rebuilt and set to positioning, so the press
                    // inputs start out unused.
                    View_cmb_TableCondition_OpeMethod.Items.Clear();
                    View_cmb_TableCondition_OpeMethod.Items.Add("位置決め動作");
                    View_cmb_TableCondition_OpeMethod.Items.Add("押付け動作");
                    View_cmb_TableCondition_OpeMethod.SelectedIndex = 0;

                    // The position defaults to the full stroke unless a motion stroke was entered;
                    // for example, stroke 100 with motion stroke 60 fills in 60.
                    if (Table_MotionStroke_CheckBox.IsChecked == false)
                    {
                        _positioning = selectedStrokeItem;
                    }
                    else
                    {
                        _positioning = Table_MotionStroke_Text.Text;
                    }
                    View_text_TableCondition_Position.Text = _positioning;

                    // Speed comes from Columns5 and acceleration from Columns4. The single
                    // acceleration value fills both the acceleration and deceleration fields.
                    _speed = dataRow["Columns5"].ToString();
                    View_text_TableCondition_Velocity.Text = _speed;

                    _accdec = dataRow["Columns4"].ToString();
                    View_text_TableConditions_Acc.Text = _accdec;
                    View_text_TableConditions_Decc.Text = _accdec;

                    // TextBoxの入力値が数値かどうかを判定し、数値の場合はPaloadに設定
                    if (double.TryParse(Table_PayLoad_Text.Text, out double result))
                    {
                        _payload = result;
                    }
                    else
                    {
                        _payload = 0;
                    }
                    // Unparsable payload text became 0 above rather than blocking the transfer.
                    // The value lands in the first load column of the mass row.
                    dataGrid_Payloads_Table[0].Column2 = _payload;
                }
            }

             // Clears any red text left in tab 1 before the tab is shown.
             TextColorInit();

            SelectionState_TabControl.SelectedIndex = 1;

        }
        /// <summary>
        /// Narrows OptionSelect by stroke: up to 100 mm both the standard and P4 options are
        /// offered, and above 100 only the standard one. Flag skips the rebuild on the first call,
        /// which comes from the constructor's initial selection. For example, choosing 125 leaves
        /// only 標準仕様, and going back to 75 rebuilds both entries and selects index 0.
        /// </summary>
        private void Table_Stroke_Combo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Convert.ToUInt16 needs a selected item whose text is a whole number; every stroke
            // item added in the constructor is one.
            if (System.Convert.ToUInt16(Table_Stroke_Combo.SelectedItem.ToString()) <= 100)     //  ストローク100mm以下
            {
                if (Flag == 1)
                {
                    OptionSelect.Items.Clear();
                    OptionSelect.Items.Add("標準仕様");
                    OptionSelect.Items.Add("二次電池仕様（P4）");
                    OptionSelect.SelectedIndex = 0;
                }
                Flag = 1;
            }
            else                                                                                // ストローク100mm以上
            {
                OptionSelect.Items.Clear();
                OptionSelect.Items.Add("標準仕様");
                OptionSelect.SelectedIndex = 0;
            }

            var comboBox = sender as ComboBox;
            if (comboBox != null && comboBox.SelectedItem != null)
            {
                // Items were added as plain strings, so the ComboBoxItem cast yields null and the
                // text comes from ToString.
                var selectedItem = comboBox.SelectedItem as ComboBoxItem;
                if(selectedItem != null)
                { 
                selectedText_Stroke =  selectedItem.Content.ToString();
                }else
                {
                selectedText_Stroke = comboBox.SelectedItem.ToString();
                }
                if (selectedText_Stroke != null)
                {
                    // The combo turns red only after a calculation and only when the stroke
                    // differs from the last one seen. The stored value is updated either way.
                    if (selectedText_Stroke.ToString() != pre_stroke_textBox && Flag_textcolor == true)
                    {
                        comboBox.Foreground = Brushes.Red;
                    }
                    pre_stroke_textBox = selectedText_Stroke;
                }
            }
            else
            {
                MessageBox.Show("空白になっています。数値を入力してください。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Saves the text present when editing starts, so LostFocus can restore it or detect a
        /// change.
        /// </summary>
        private void Table_MotionStrokeTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox textBox;
            textBox = sender as TextBox;
            if (textBox == null) return;

            pre_motionstroke_textBox = textBox.Text;
        }
        /// <summary>
        /// Restores the saved text and warns when the motion stroke is blank, not an integer, or
        /// zero. Only whole numbers pass here, so "12.5" is put back to the earlier text.
        /// </summary>
        private void Table_MotionStrokeTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox textBox;
            textBox = sender as TextBox;
            if (textBox == null)
            {
                return;
            }

            string curr = textBox.Text;

            //何も書かれていないか
            if (String.IsNullOrEmpty(curr))
            {
                // The saved text goes back before the message, so the box does not stay blank.
                textBox.Text = pre_motionstroke_textBox;
                MessageBox.Show("空白になっています。数値を入力してください。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            //数値が入っているか
            if (int.TryParse(curr, out int num) == false)
            {
                textBox.Text = pre_motionstroke_textBox;
                MessageBox.Show("無効な入力です。数値を入力してください。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // The integer was already parsed above, so the parsed value is checked here.
            if (num == 0)
            {
                textBox.Text = pre_motionstroke_textBox;
                MessageBox.Show("0以外の数値を入力してください。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // A valid change turns the box red once results exist; a valid unchanged value keeps
            // its color.
            if (curr != pre_motionstroke_textBox && Flag_textcolor == true)
            {
                textBox.Foreground = Brushes.Red;
            }
        }

        private void Table_TactTimeTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox textBox;
            textBox = sender as TextBox;
            if (textBox == null) return;

            pre_tacttime_textBox = textBox.Text;
        }
        /// <summary>
        /// Uses the same restore-and-warn pattern as the motion stroke but accepts decimals. "0.0"
        /// parses to 0 and is put back.
        /// </summary>
        private void Table_TactTimeTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox textBox;
            textBox = sender as TextBox;
            if (textBox == null)
            {
                return;
            }

            string curr = textBox.Text;

            //何も書かれていないか
            if (String.IsNullOrEmpty(curr))
            {
                textBox.Text = pre_tacttime_textBox;
                MessageBox.Show("空白になっています。数値を入力してください。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            //数値が入っているか
            if (double.TryParse(curr, out double num) == false)
            {
                textBox.Text = pre_tacttime_textBox;
                MessageBox.Show("無効な入力です。数値を入力してください。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            if (num == 0)
            {
                textBox.Text = pre_tacttime_textBox;
                MessageBox.Show("0以外の数値を入力してください。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            if (curr != pre_tacttime_textBox && Flag_textcolor == true)
            {
                textBox.Foreground = Brushes.Red;
            }
        }

        private void Table_PayLoadTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox textBox;
            textBox = sender as TextBox;
            if (textBox == null) return;

            pre_payload_textBox = textBox.Text;
        }
        /// <summary>
        /// Blank or non-numeric payload text is put back to the saved value; zero is not checked
        /// here.
        /// </summary>
        private void Table_PayLoadTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox textBox;
            textBox = sender as TextBox;
            if (textBox == null)
            {
                return;
            }

            string curr = textBox.Text;

            //何も書かれていないか
            if (String.IsNullOrEmpty(curr))
            {
                textBox.Text = pre_payload_textBox;
                MessageBox.Show("空白になっています。数値を入力してください。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            //数値が入っているか
            if (double.TryParse(curr, out double num) == false)
            {
                textBox.Text = pre_payload_textBox;
                MessageBox.Show("無効な入力です。数値を入力してください。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            if (curr != pre_payload_textBox && Flag_textcolor == true)
            {
                textBox.Foreground = Brushes.Red;
            }
        }

        /// <summary>
        /// Stores the checked button's label for the tab 0 summary. It does not set the direction
        /// code, which CalcStart_Button_Click reads from the buttons.
        /// </summary>
        private void Table_RButton_Posissionig_Checked(object sender, RoutedEventArgs e)
        {
            // Get the selected posture name from the name of the clicked radioButton
            var radioButton = sender as RadioButton;
            if (radioButton != null)
            {
                selectedText_POSI = radioButton.Content.ToString();
            }
        }

        /// <summary>
        /// Stores the controller label for the summary field.
        /// </summary>
        private void Table_RButton_Controller_Checked(object sender, RoutedEventArgs e)
        {
            // Get the selected controller name from the name of the clicked radioButton
            var radioButton = sender as RadioButton;
            if (radioButton != null)
            {
                selectedText_CTRL = radioButton.Content.ToString();
            }
        }

        /// <summary>
        /// Tracks the option label for the summary and marks the combo red when it changes after a
        /// calculation, in the same way as the stroke combo.
        /// </summary>
        private void OptionSelect_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (comboBox != null && comboBox.SelectedItem != null)
            {
                var selectedItem = comboBox.SelectedItem as ComboBoxItem;
                if (selectedItem != null)
                {
                    selectedText_OPTION = selectedItem.Content.ToString();
                }
                else
                {
                    selectedText_OPTION = comboBox.SelectedItem.ToString();
                }
                if (selectedText_OPTION != null)
                {
                    if (selectedText_OPTION.ToString() != pre_option_comboBox && Flag_textcolor == true)
                    {
                        comboBox.Foreground = Brushes.Red;
                    }
                    pre_option_comboBox = selectedText_OPTION;
                }
            }
        }



        private void Stroke_Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
        }

        /// <summary>
        /// Ticking the box allows a motion stroke to be typed. Unticking disables the controls but
        /// keeps their text, which CalcStart_Button_Click then ignores.
        /// </summary>
        private void Table_MotionStroke_CheckBox_Click(object sender, RoutedEventArgs e)
        {
            if(Table_MotionStroke_CheckBox.IsChecked == true)
            {
                Table_MotionStroke_Text.IsEnabled = true;
                Table_MotionStroke_Slider.IsEnabled = true;
            }
            else
            {
                Table_MotionStroke_Text.IsEnabled = false;
                Table_MotionStroke_Slider.IsEnabled = false;
            }
        }

        private void MotionStroke_Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
        }

        private void TactTime_Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
        }

        private void PayLoad_Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
        }
        /// <summary>
        /// Hooks column auto-generation so each bound column's header is its DataTable caption.
        /// Template columns, and columns whose names are not in the bound table, are left as they
        /// are.
        /// </summary>
        private void EnableHeaderFromCaption(DataGrid dataGrid)
        {
            dataGrid.AutoGeneratingColumn += (s, e) =>
            {
                // DataGridBoundColumn 以外（DataGridTemplateColumn）の場合は何もしない
                if (!(e.Column is DataGridBoundColumn column))
                {
                    return;
                }

                // 参照するプロパティ（BindingPath）がデータソースのTableに含まれているか
                if (!(s is DataGrid currentDataGrid) || !(currentDataGrid.ItemsSource is DataView dataView))
                {
                    return;
                }
                var bindingPath = e.PropertyName;
                if (!dataView.Table.Columns.Contains(bindingPath))
                {
                    return;
                }

                // 参照するプロパティの Caption プロパティ（キャプション、なければ空文字列）を取得
                var caption = dataView.Table.Columns[bindingPath].Caption ?? string.Empty;
                // Column headers treat a single underscore as an access-key marker and hide it, so
                // each underscore is doubled; a caption "a_b" is then shown as a_b.
                column.Header = caption.Replace("_", "__");
            };
        }

        /// <summary>
        /// Moves each column name into its caption and renames the column to Columns plus its
        /// index, so column 4 becomes Columns4 with its old name kept as the caption. Names such as
        /// 速度[mm/s] contain brackets that a binding path reads as an indexer, and the plain names
        /// avoid that. ToArray forces the deferred Select to run; without it, no column would be
        /// renamed.
        /// </summary>
        private DataTable StoreColumnNameToCaption(DataTable dt)
        {
            var columnIndices = Enumerable
                .Range(0, dt.Columns.Count)
                .Select(i =>
                {
                    // The caption is written before the rename so the original name is still there
                    // to copy.
                    dt.Columns[i].Caption = dt.Columns[i].ColumnName;
                    dt.Columns[i].ColumnName = "Columns" + i;
                    return i;
                })
                .ToArray();
            return dt;
        }

        /// <summary>
        /// Reverses the renaming by copying each caption back to the column name. As in the forward
        /// step, ToArray is what makes the Select run. Column names must stay unique within a
        /// table, so two equal captions would make the rename throw.
        /// </summary>
        private DataTable RestoreColumnNameToCaption(DataTable dt)
        {
            var columnIndices = Enumerable
                .Range(0, dt.Columns.Count)
                .Select(i =>
                {
                    dt.Columns[i].ColumnName = dt.Columns[i].Caption;
                    return i;
                })
                .ToArray();
            return dt;
        }

        // ----------------------------------------
        // モデル条件選定
        // ----------------------------------------
        private void SkipTempSlect_Button_Click(object sender, RoutedEventArgs e)
        {
            // Skips the provisional stage. The tab switch comes first, then all tab 1 lists and
            // inputs are reset to a blank state.
            SelectionState_TabControl.SelectedIndex = 1;
            TextColorInit();

            // The model list is rebuilt with its single entry and locked, as in the constructor.
            View_cmb_TableCondition_Model.Items.Clear();
            View_cmb_TableCondition_Model.Items.Add("FLCR");
            View_cmb_TableCondition_Model.SelectedIndex = 0;
            View_cmb_TableCondition_Model.IsEnabled = false;
            // The size list is refilled with no selection, so the lead, stroke and other lists
            // stay as they are until a size is chosen and its handler fills them.
            View_cmb_TableCondition_Size.Items.Clear();
            View_cmb_TableCondition_Size.Items.Add("16");
            View_cmb_TableCondition_Size.Items.Add("20");
            View_cmb_TableCondition_Size.Items.Add("25");

            // Motor setting has one fixed entry and stays locked.
            View_cmb_TableCondition_MotSet.Items.Clear();
            View_cmb_TableCondition_MotSet.Items.Add("ストレート");
            View_cmb_TableCondition_MotSet.SelectedIndex = 0;
            View_cmb_TableCondition_MotSet.IsEnabled = false;

            // Every remaining condition is cleared so tab 1 starts empty.
            View_cmb_TableConditions_Lead.SelectedIndex = -1;
            View_cmb_TableCondition_Stroke.SelectedIndex = -1;
            View_cmb_TableConditions_Option.SelectedIndex = -1;
            View_cmb_TableConditions_Posture.SelectedIndex = -1;
            View_cmb_TableConditions_Ctrl.SelectedIndex = -1;
            View_cmb_TableCondition_OpeMethod.SelectedIndex = -1;

            View_text_TableCondition_Position.Text = string.Empty;
            View_text_TableCondition_Velocity.Text = string.Empty;
            View_text_TableConditions_Acc.Text = string.Empty;
            View_text_TableConditions_Decc.Text = string.Empty;
            View_text_TableCondition_PressDist.Text = string.Empty;
            View_text_TableCondition_PressSpeed.Text = string.Empty;
            View_text_TableCondition_PressRate.Text = string.Empty;
            View_text_TableCondition_PressForce.Text = string.Empty;
            // Payload values of all four rows are cleared, including any mass carried over from a
            // provisional row.
            for (int i = 0; i < dataGrid_Payloads_Table.Count; i++)
            {
                dataGrid_Payloads_Table[i].Column2 = null;
                dataGrid_Payloads_Table[i].Column3 = null;
                dataGrid_Payloads_Table[i].Column4 = null;
                dataGrid_Payloads_Table[i].Column5 = null;
                dataGrid_Payloads_Table[i].Column6 = null;
            }

            // With no size selected, the else branch locks every condition combo except size and
            // disables the motion and payload groups. CheckConditionCompleted enables the groups
            // again once all selections exist.
            if (View_cmb_TableCondition_Model.Text != "" && View_cmb_TableCondition_Size.Text != "")
            {
                EnableModelCondition(1);
                MoveGroupbox.IsEnabled = true;
                PayloadGroupbox.IsEnabled = true;
            }
            else
            {
                EnableModelCondition(0);

                View_cmb_TableCondition_Size.IsEnabled = true;
                MoveGroupbox.IsEnabled = false;
                PayloadGroupbox.IsEnabled = false;
            }
        }

        private void BottunTempSelectBack_Click(object sender, RoutedEventArgs e)
        {
            // Returning to tab 0 triggers the tab handler, which clears the full-model dialog data
            // and the comments.
            SelectionState_TabControl.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs on every size change. It enables the condition combos, fills the lead list for the
        /// size and adjusts the stroke list. It then fills the option, posture and controller lists
        /// if they are still empty, ensures both operation methods exist, and rechecks
        /// completeness.
        /// </summary>
        private void View_cmb_TableCondition_Size_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            EnableModelCondition(1);
            View_cmb_TableCondition_MotSet.Items.Add("ストレート");
            View_cmb_TableCondition_MotSet.SelectedIndex = 0;
            View_cmb_TableCondition_MotSet.IsEnabled = false;

            // The lead list is rebuilt on each size change, which also drops the previous lead
            // selection. Sizes 16 and 20 offer 2 and 8, and size 25 offers 2 and 6.
            if ((string)View_cmb_TableCondition_Size.SelectedItem == "16")
            {
                View_cmb_TableConditions_Lead.Items.Clear();
                View_cmb_TableConditions_Lead.Items.Add("2");
                View_cmb_TableConditions_Lead.Items.Add("8");
            }
            else if ((string)View_cmb_TableCondition_Size.SelectedItem == "20")
            {
                View_cmb_TableConditions_Lead.Items.Clear();
                View_cmb_TableConditions_Lead.Items.Add("2");
                View_cmb_TableConditions_Lead.Items.Add("8");
            }
            else if ((string)View_cmb_TableCondition_Size.SelectedItem == "25")
            {
                View_cmb_TableConditions_Lead.Items.Clear();
                View_cmb_TableConditions_Lead.Items.Add("2");
                View_cmb_TableConditions_Lead.Items.Add("6");
            }

            // The stroke list keeps its current entries and only adds missing ones, so a selected
            // stroke survives a size change. Size 16 stops at 150 and removes 200, while sizes 20
            // and 25 go up to 200. Re-added entries go to the end of the list.
            if ((string)View_cmb_TableCondition_Size.SelectedItem == "16")
            {
                if (!View_cmb_TableCondition_Stroke.Items.Contains("50"))
                {
                    View_cmb_TableCondition_Stroke.Items.Add("50");
                }
                if (!View_cmb_TableCondition_Stroke.Items.Contains("75"))
                {
                    View_cmb_TableCondition_Stroke.Items.Add("75");
                }
                if (!View_cmb_TableCondition_Stroke.Items.Contains("100"))
                {
                    View_cmb_TableCondition_Stroke.Items.Add("100");
                }
                if (!View_cmb_TableCondition_Stroke.Items.Contains("125"))
                {
                    View_cmb_TableCondition_Stroke.Items.Add("125");
                }
                if (!View_cmb_TableCondition_Stroke.Items.Contains("150"))
                {
                    View_cmb_TableCondition_Stroke.Items.Add("150");
                }
                if (View_cmb_TableCondition_Stroke.Items.Contains("200"))
                {
                    View_cmb_TableCondition_Stroke.Items.Remove("200");
                }
            }
            else if ((string)View_cmb_TableCondition_Size.SelectedItem == "20")
            {
                if (!View_cmb_TableCondition_Stroke.Items.Contains("50"))
                {
                    View_cmb_TableCondition_Stroke.Items.Add("50");
                }
                if (!View_cmb_TableCondition_Stroke.Items.Contains("75"))
                {
                    View_cmb_TableCondition_Stroke.Items.Add("75");
                }
                if (!View_cmb_TableCondition_Stroke.Items.Contains("100"))
                {
                    View_cmb_TableCondition_Stroke.Items.Add("100");
                }
                if (!View_cmb_TableCondition_Stroke.Items.Contains("125"))
                {
                    View_cmb_TableCondition_Stroke.Items.Add("125");
                }
                if (!View_cmb_TableCondition_Stroke.Items.Contains("150"))
                {
                    View_cmb_TableCondition_Stroke.Items.Add("150");
                }
                if (!View_cmb_TableCondition_Stroke.Items.Contains("200"))
                {
                    View_cmb_TableCondition_Stroke.Items.Add("200");
                }
            }
            else if ((string)View_cmb_TableCondition_Size.SelectedItem == "25")
            {
                if (!View_cmb_TableCondition_Stroke.Items.Contains("50"))
                {
                    View_cmb_TableCondition_Stroke.Items.Add("50");
                }
                if (!View_cmb_TableCondition_Stroke.Items.Contains("75"))
                {
                    View_cmb_TableCondition_Stroke.Items.Add("75");
                }
                if (!View_cmb_TableCondition_Stroke.Items.Contains("100"))
                {
                    View_cmb_TableCondition_Stroke.Items.Add("100");
                }
                if (!View_cmb_TableCondition_Stroke.Items.Contains("125"))
                {
                    View_cmb_TableCondition_Stroke.Items.Add("125");
                }
                if (!View_cmb_TableCondition_Stroke.Items.Contains("150"))
                {
                    View_cmb_TableCondition_Stroke.Items.Add("150");
                }
                if (!View_cmb_TableCondition_Stroke.Items.Contains("200"))
                {
                    View_cmb_TableCondition_Stroke.Items.Add("200");
                }
            }

            // These lists are filled only while empty, so later removals and insertions by the
            // controller and option handlers are kept.
            if (View_cmb_TableConditions_Option.Items.Count <= 0)
            {
                // Standard then P4, the same order as OptionSelect, which
                // DynamicDetailButton_Click relies on when it copies the index.
                View_cmb_TableConditions_Option.Items.Add("標準仕様");
                View_cmb_TableConditions_Option.Items.Add("二次電池仕様(P4)");
            }
            if (View_cmb_TableConditions_Posture.Items.Count <= 0)
            {
                // The order 水平, 壁掛け, 垂直 matches the indices set by DynamicDetailButton_Click.
                View_cmb_TableConditions_Posture.Items.Add("水平");
                View_cmb_TableConditions_Posture.Items.Add("壁掛け");
                View_cmb_TableConditions_Posture.Items.Add("垂直");
            }
            if (View_cmb_TableConditions_Ctrl.Items.Count <= 0)
            {
                // The order ECMG, ECG matches the indices set by DynamicDetailButton_Click. The
                // option and controller handlers later remove or reinsert these entries.
                View_cmb_TableConditions_Ctrl.Items.Add("ECMG");
                View_cmb_TableConditions_Ctrl.Items.Add("ECG");
            }

            // Each method is added only if missing, since the constructor or the row button may
            // already have added both.
            if (!View_cmb_TableCondition_OpeMethod.Items.Contains("位置決め動作"))
            {
                View_cmb_TableCondition_OpeMethod.Items.Add("位置決め動作");
            }
            if (!View_cmb_TableCondition_OpeMethod.Items.Contains("押付け動作"))
            {
                View_cmb_TableCondition_OpeMethod.Items.Add("押付け動作");
            }

            // Enables the motion and payload groups once every required combo has a selection.
            CheckConditionCompleted();
        }

        private void View_cmb_TableCondition_Lead_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A lead change only needs the completeness check.
            CheckConditionCompleted();
        }

        /// <summary>
        /// Rebuilds the option list for the new stroke with the option handler detached, so
        /// clearing the list does not run that handler against an empty selection. Up to 100 mm
        /// both options return and the previous index is restored. Above 100, or for unparsable
        /// text, only the standard option remains and is selected.
        /// </summary>
        private void View_cmb_TableCondition_Stroke_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int val;
            // Read before the list is cleared, because Clear resets SelectedIndex to -1.
            int ind = View_cmb_TableConditions_Option.SelectedIndex;
            if (int.TryParse((string)View_cmb_TableCondition_Stroke.SelectedItem, out val))
            {
                if (val <= 100)
                {
                    View_cmb_TableConditions_Option.SelectionChanged -= View_cmb_TableCondition_Option_SelectionChanged;
                    View_cmb_TableConditions_Option.Items.Clear();
                    View_cmb_TableConditions_Option.SelectionChanged += View_cmb_TableCondition_Option_SelectionChanged;

                    View_cmb_TableConditions_Option.Items.Add("標準仕様");
                    View_cmb_TableConditions_Option.Items.Add("二次電池仕様(P4)");
                    // Assigned after the handler is reattached, so the option handler runs for the
                    // restored choice. A previous index of -1 leaves nothing selected.
                    View_cmb_TableConditions_Option.SelectedIndex = ind;
                }
                else if (val > 100)
                {
                    View_cmb_TableConditions_Option.SelectionChanged -= View_cmb_TableCondition_Option_SelectionChanged;
                    View_cmb_TableConditions_Option.Items.Clear();
                    View_cmb_TableConditions_Option.SelectionChanged += View_cmb_TableCondition_Option_SelectionChanged;

                    View_cmb_TableConditions_Option.Items.Add("標準仕様");
                    View_cmb_TableConditions_Option.SelectedIndex = 0;
                }
            }
            else
            {
                View_cmb_TableConditions_Option.SelectionChanged -= View_cmb_TableCondition_Option_SelectionChanged;
                View_cmb_TableConditions_Option.Items.Clear();
                View_cmb_TableConditions_Option.SelectionChanged += View_cmb_TableCondition_Option_SelectionChanged;

                View_cmb_TableConditions_Option.Items.Add("標準仕様");
                View_cmb_TableConditions_Option.SelectedIndex = 0;
            }
            CheckConditionCompleted();
        }

        /// <summary>
        /// Keeps the controller and stroke lists consistent with the option. The standard option
        /// restores ECMG at the front and ECG at the end, and adds the long strokes for the size if
        /// 125 is missing. The P4 option removes ECMG, selects the first remaining controller, and
        /// removes strokes 125, 150 and 200.
        /// </summary>
        private void View_cmb_TableCondition_Option_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if ((string)View_cmb_TableConditions_Option.SelectedItem == "標準仕様")
            {
                if (!View_cmb_TableConditions_Ctrl.Items.Contains("ECMG"))
                {
                    // Insert at 0 puts ECMG back first, the position that
                    // DynamicDetailButton_Click's controller index expects.
                    View_cmb_TableConditions_Ctrl.Items.Insert(0, "ECMG");
                }
                if (!View_cmb_TableConditions_Ctrl.Items.Contains("ECG"))
                {
                    View_cmb_TableConditions_Ctrl.Items.Add("ECG");
                }
                // 125 is the marker for whether the long strokes were removed. They are added back
                // together: 125 and 150 for size 16, and 125, 150 and 200 for sizes 20 and 25.
                if (!View_cmb_TableCondition_Stroke.Items.Contains("125"))
                {
                    if ((string)View_cmb_TableCondition_Size.SelectedItem == "16")
                    {
                        View_cmb_TableCondition_Stroke.Items.Add("125");
                        View_cmb_TableCondition_Stroke.Items.Add("150");
                    }
                    else if ((string)View_cmb_TableCondition_Size.SelectedItem == "20")
                    {
                        View_cmb_TableCondition_Stroke.Items.Add("125");
                        View_cmb_TableCondition_Stroke.Items.Add("150");
                        View_cmb_TableCondition_Stroke.Items.Add("200");
                    }
                    else if ((string)View_cmb_TableCondition_Size.SelectedItem == "25")
                    {
                        View_cmb_TableCondition_Stroke.Items.Add("125");
                        View_cmb_TableCondition_Stroke.Items.Add("150");
                        View_cmb_TableCondition_Stroke.Items.Add("200");
                    }
                }


            }
            else if ((string)View_cmb_TableConditions_Option.SelectedItem == "二次電池仕様(P4)")
            {
                if (View_cmb_TableConditions_Ctrl.Items.Contains("ECMG"))
                {
                    // The controller handler is detached while ECMG is removed, so the removal
                    // does not run it; index 0 then selects ECG.
                    View_cmb_TableConditions_Ctrl.SelectionChanged -= View_cmb_TableCondition_Ctrl_SelectionChanged;
                    View_cmb_TableConditions_Ctrl.Items.Remove("ECMG");
                    View_cmb_TableConditions_Ctrl.SelectionChanged += View_cmb_TableCondition_Ctrl_SelectionChanged;
                    View_cmb_TableConditions_Ctrl.SelectedIndex = 0;
                }
                // The stroke handler is detached during these removals because it rebuilds the
                // option list, which would re-enter this handler.
                View_cmb_TableCondition_Stroke.SelectionChanged -= View_cmb_TableCondition_Stroke_SelectionChanged;
                if (View_cmb_TableCondition_Stroke.Items.Contains("125"))
                {
                    View_cmb_TableCondition_Stroke.Items.Remove("125");
                }
                if (View_cmb_TableCondition_Stroke.Items.Contains("150"))
                {
                    View_cmb_TableCondition_Stroke.Items.Remove("150");
                }
                if (View_cmb_TableCondition_Stroke.Items.Contains("200"))
                {
                    View_cmb_TableCondition_Stroke.Items.Remove("200");
                }
                View_cmb_TableCondition_Stroke.SelectionChanged += View_cmb_TableCondition_Stroke_SelectionChanged;
            }
            CheckConditionCompleted();
        }

        /// <summary>
        /// Shows the posture picture from resources embedded in the assembly that defines
        /// Calculation. The image is chosen by the selected text (horizontal, vertical or
        /// wall-mounted), with horizontal for anything else.
        /// </summary>
        private void View_cmb_TableCondition_Posture_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            string tmp, ResourceName;
            tmp = (string)View_cmb_TableConditions_Posture.SelectedItem;
            switch (tmp)
            {
                case "水平":
                    ResourceName = "ActLibrary.images.Horizontally_FLCR.png";
                    break;
                case "垂直":
                    ResourceName = "ActLibrary.images.Vertically_FLCR.png";
                    break;
                case "壁掛け":
                    ResourceName = "ActLibrary.images.Wall-mounted_FLCR.png";
                    break;
                default:
                    ResourceName = "ActLibrary.images.Horizontally_FLCR.png";
                    break;
            }

            using (var resourceStream = (typeof(Calculation).Assembly).GetManifestResourceStream(ResourceName))
            {
                // A missing resource gives a null stream, and the previous image stays in place.
                if (resourceStream != null)
                {
                    var imageSource = new System.Windows.Media.Imaging.BitmapImage();
                    imageSource.BeginInit();
                    // The stream is disposed when the using block ends, so OnLoad makes
                    // BitmapImage decode during EndInit and the image stays usable afterwards.
                    imageSource.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
                    imageSource.StreamSource = resourceStream;
                    imageSource.EndInit();

                    PostureImage.Source = imageSource;
                }
            }
            CheckConditionCompleted();
        }

        /// <summary>
        /// Choosing ECMG drops the P4 option, with the option handler detached so the removal does
        /// not run it. Choosing ECG adds P4 back at the end if it is absent.
        /// </summary>
        private void View_cmb_TableCondition_Ctrl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if ((string)View_cmb_TableConditions_Ctrl.SelectedItem == "ECMG")       // 対応コントローラにECMGが選択された
            {
                if (View_cmb_TableConditions_Option.Items.Contains("二次電池仕様(P4)"))     // オプションに二次電池があり
                {
                    View_cmb_TableConditions_Option.SelectionChanged -= View_cmb_TableCondition_Option_SelectionChanged;
                    View_cmb_TableConditions_Option.Items.Remove("二次電池仕様(P4)");       // 二次電池を消す
                    View_cmb_TableConditions_Option.SelectionChanged += View_cmb_TableCondition_Option_SelectionChanged;
                }

            }
            else if ((string)View_cmb_TableConditions_Ctrl.SelectedItem == "ECG")   // 対応コントローラにECGが選択された
            {
                if (!View_cmb_TableConditions_Option.Items.Contains("二次電池仕様(P4)"))    // オプションに二次電池がなければ
                {
                    // Added after 標準仕様, so P4 keeps index 1.
                    View_cmb_TableConditions_Option.Items.Add("二次電池仕様(P4)");          // 二次電池を入れる
                }
            }
            CheckConditionCompleted();
        }

        /// <summary>
        /// Only recolors the box. Blank text is black, while non-numeric text or a negative number
        /// turns red with a warning. The text itself is never reverted;
        /// BottunDetailJudgement_Table_Click parses it again.
        /// </summary>
        private void View_text_TableCondition_Position_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!double.TryParse(View_text_TableCondition_Position.Text, out double result))
            {
                if (View_text_TableCondition_Position.Text != "")
                {
                    View_text_TableCondition_Position.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("半角数字で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_TableCondition_Position.Foreground = new SolidColorBrush(Colors.Black);
                }

            }
            else
            {
                if (result < 0)
                {
                    View_text_TableCondition_Position.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("正の数で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_TableCondition_Position.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
        }

        /// <summary>
        /// Velocity must be a non-negative whole number. "12.5" parses as a double but fails uint,
        /// so it turns red.
        /// </summary>
        private void View_text_TableCondition_Velocity_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!double.TryParse(View_text_TableCondition_Velocity.Text, out double result))
            {
                if (View_text_TableCondition_Velocity.Text != "")
                {
                    View_text_TableCondition_Velocity.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("半角数字で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_TableCondition_Velocity.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            else
            {
                if (!uint.TryParse(View_text_TableCondition_Velocity.Text, out _))
                {
                    View_text_TableCondition_Velocity.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("正の整数で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_TableCondition_Velocity.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
        }

        /// <summary>
        /// Acceleration accepts decimals; only non-numeric text or a negative value turns red.
        /// </summary>
        private void View_text_TableConditions_Acc_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!double.TryParse(View_text_TableConditions_Acc.Text, out double result))
            {
                if (View_text_TableConditions_Acc.Text != "")
                {
                    View_text_TableConditions_Acc.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("半角数字で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_TableConditions_Acc.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            else
            {
                if (result < 0)
                {
                    View_text_TableConditions_Acc.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("正の数で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_TableConditions_Acc.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
        }

        /// <summary>
        /// Deceleration follows the same rule as acceleration.
        /// </summary>
        private void View_text_TableConditions_Decc_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!double.TryParse(View_text_TableConditions_Decc.Text, out double result))
            {
                if (View_text_TableConditions_Decc.Text != "")
                {
                    View_text_TableConditions_Decc.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("半角数字で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_TableConditions_Decc.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            else
            {
                if (result < 0)
                {
                    View_text_TableConditions_Decc.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("正の数で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_TableConditions_Decc.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
        }

        /// <summary>
        /// Press distance is only checked for being numeric; any number, negative included, is
        /// shown black.
        /// </summary>
        private void View_text_TableCondition_PressDist_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!double.TryParse(View_text_TableCondition_PressDist.Text, out double result))
            {
                if (View_text_TableCondition_PressDist.Text != "")
                {
                    View_text_TableCondition_PressDist.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("半角数字で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_TableCondition_PressDist.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            else
            {
                View_text_TableCondition_PressDist.Foreground = new SolidColorBrush(Colors.Black);
            }
        }

        /// <summary>
        /// Press speed must be a non-negative whole number, like velocity.
        /// </summary>
        private void View_text_TableCondition_PressSpeed_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!double.TryParse(View_text_TableCondition_PressSpeed.Text, out double result))
            {
                if (View_text_TableCondition_PressSpeed.Text != "")
                {
                    View_text_TableCondition_PressSpeed.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("半角数字で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_TableCondition_PressSpeed.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            else
            {
                if (!uint.TryParse(View_text_TableCondition_PressSpeed.Text, out _))
                {
                    View_text_TableCondition_PressSpeed.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("正の整数で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_TableCondition_PressSpeed.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
        }

        /// <summary>
        /// A valid whole-number press rate is also checked against the model's allowed range
        /// through CheckPressRate.
        /// </summary>
        private void View_text_TableCondition_PressRate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!double.TryParse(View_text_TableCondition_PressRate.Text, out double result))
            {
                if (View_text_TableCondition_PressRate.Text != "")
                {
                    View_text_TableCondition_PressRate.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("半角数字で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_TableCondition_PressRate.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            else
            {
                if (!uint.TryParse(View_text_TableCondition_PressRate.Text, out _))
                {
                    View_text_TableCondition_PressRate.Foreground = new SolidColorBrush(Colors.Red);
                    MessageBox.Show("正の整数で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    View_text_TableCondition_PressRate.Foreground = new SolidColorBrush(Colors.Black);
                    CheckPressRate();
                }
            }
        }

        /// <summary>
        /// Looks up the press limits of the current model in an embedded CSV and judges the entered
        /// press rate against them. It writes the spec range, set value and OK/NG into result row
        /// 6. The CSV row is found by comparing its first cell with CreateModelPressure_FLCR, for
        /// example "FLCR-20G08".
        /// </summary>
        private void CheckPressRate()
        {
            float thrust = 0;
            float min_rate = 0;
            float max_rate = 0;
            string s;
            List<List<string>> data = new List<List<string>>();

            // The resource name is built from the model text, so FLCR reads
            // ActLibrary.Pressure.FLCR.Pressure.csv.
            data = CsvReaderBasic.ReadCsv("ActLibrary.Pressure." + View_cmb_TableCondition_Model.Text + ".Pressure.csv");

            s = CreateModelPressure_FLCR();

            int index = -1;
            if (data != null)
            {
                for (int i = 0; i < data.Count; i++)
                {
                    // The key must match the first cell exactly, padding included.
                    if (data[i][0] == s)
                    {
                        index = i;
                        break;
                    }
                }

                // If no row matches the model key, a warning is shown and the range stays 0.
                if (index == -1)
                {
                    MessageBox.Show("型番が見つかりません", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    // pressdata is rebuilt on each lookup. int.Parse throws if any cell after the
                    // key is not a whole number.
                    pressdata.Clear();
                    pressdata.Add(0);   //ダミー
                    for (int i = 1; i < data[index].Count; i++)
                    {
                        pressdata.Add(int.Parse(data[index][i]));
                    }
                    // Press_Max keeps its earlier value when no row matches, since it is set only
                    // here.
                    Press_Max = pressdata[1];
                    min_rate = pressdata[2];
                    max_rate = pressdata[3];
                }
            }
            else
            {
                MessageBox.Show("型番が見つかりません", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
            }

            // The rate text is parsed again as a float because CheckItems also calls this method.
            if (float.TryParse(View_text_TableCondition_PressRate.Text, out float val))
            {
                if (min_rate <= val && val <= max_rate)
                {
                    // Press force is the rate's share of the maximum thrust: rate 50 with a
                    // maximum of 200 gives 50 * 200 / 100 = 100, shown as (=100[N]).
                    thrust = val * Press_Max / 100;
                    View_text_TableCondition_PressForce.Text = "(=" + thrust.ToString() + "[N])";
                    View_text_TableCondition_PressRate.Foreground = new SolidColorBrush(Colors.Black);
                    dataGrid_Result_Table[6].ResultColumn3 = "OK";
                }
                else
                {
                    // An out-of-range rate clears the force display and is judged NG.
                    View_text_TableCondition_PressRate.Foreground = new SolidColorBrush(Colors.Red);
                    View_text_TableCondition_PressForce.Text = "";
                    dataGrid_Result_Table[6].ResultColumn3 = "NG";
                }
                // The limits are shown as whole numbers joined by ～, for example 30～70; the set
                // column repeats the rate text.
                dataGrid_Result_Table[6].ResultColumn1 = System.Convert.ToInt32(min_rate).ToString() + "～" + System.Convert.ToInt32(max_rate).ToString();
                dataGrid_Result_Table[6].ResultColumn2 = View_text_TableCondition_PressRate.Text;
            }
            else
            {
                View_text_TableCondition_PressRate.Foreground = new SolidColorBrush(Colors.Red);
                MessageBox.Show("半角数字で入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Builds the press CSV key from the size and a lead padded to two digits: size 20 and lead
        /// 8 give FLCR-20G08.
        /// </summary>
        private string CreateModelPressure_FLCR()
        {
            string model = "FLCR-";
            model += View_cmb_TableCondition_Size.Text;
            model += "G";
            if (View_cmb_TableConditions_Lead.Text.Length == 1)
            {
                model += ("0" + View_cmb_TableConditions_Lead.Text);
            }

            return model;
        }

        /// <summary>
        /// Only the value 1 enables the seven model-condition combos; any other value disables
        /// them.
        /// </summary>
        private void EnableModelCondition(int enable)
        {
            if (enable == 1)
            {
                View_cmb_TableCondition_Size.IsEnabled = true;
                View_cmb_TableConditions_Posture.IsEnabled = true;
                View_cmb_TableConditions_Lead.IsEnabled = true;
                View_cmb_TableCondition_Stroke.IsEnabled = true;
                View_cmb_TableCondition_MotSet.IsEnabled = true;
                View_cmb_TableConditions_Ctrl.IsEnabled = true;
                View_cmb_TableConditions_Option.IsEnabled = true;
            }
            else
            {
                View_cmb_TableCondition_Size.IsEnabled = false;
                View_cmb_TableConditions_Posture.IsEnabled = false;
                View_cmb_TableConditions_Lead.IsEnabled = false;
                View_cmb_TableCondition_Stroke.IsEnabled = false;
                View_cmb_TableCondition_MotSet.IsEnabled = false;
                View_cmb_TableConditions_Ctrl.IsEnabled = false;
                View_cmb_TableConditions_Option.IsEnabled = false;
            }
        }

        /// <summary>
        /// Enables the motion and payload groups when all seven condition combos have a selection.
        /// It never disables them, so the groups stay enabled after a selection is cleared. The
        /// operation method is not part of this check.
        /// </summary>
        private void CheckConditionCompleted()
        {
            bool enable = true;

            if (View_cmb_TableCondition_Size.SelectedItem == null)
            {
                enable = false;
            }
            if (View_cmb_TableCondition_MotSet.SelectedItem == null)
            {
                enable = false;
            }
            if (View_cmb_TableConditions_Lead.SelectedItem == null)
            {
                enable = false;
            }
            if (View_cmb_TableCondition_Stroke.SelectedItem == null)
            {
                enable = false;
            }
            if (View_cmb_TableConditions_Option.SelectedItem == null)
            {
                enable = false;
            }
            if (View_cmb_TableConditions_Posture.SelectedItem == null)
            {
                enable = false;
            }
            if (View_cmb_TableConditions_Ctrl.SelectedItem == null)
            {
                enable = false;
            }

            if (enable)
            {
                MoveGroupbox.IsEnabled = true;
                PayloadGroupbox.IsEnabled = true;
            }
        }

        /// <summary>
        /// Runs the detailed judgment. It resets flags and result rows, loads the payload and
        /// stroke-speed CSVs, checks acceleration and deceleration with CalcPayloadChart, and
        /// builds the speed profile with CalcSpeedChart. CheckItems runs only if every earlier step
        /// succeeded. The method then redraws the charts, writes comments and model strings, and
        /// opens tab 2. ret carries success from step to step, so a failure skips the later
        /// calculations but the result screen is still shown.
        /// </summary>
        private void BottunDetailJudgement_Table_Click(object sender, RoutedEventArgs e)
        {
            double position = 0;
            double velocity = 0;
            double acc = 0;
            double dec = 0;
            double pressVelocity = 0;
            double pressDistance = 0;
            bool ret = false;
            CalcChart calcChart = new CalcChart();
            TextColorInit();

            model_flag = true;
            condition_flag = true;
            draw_payloadchart_flag = true;
            draw_speedloadchart_flag = true;

            // Every result cell starts as "-", so a row whose check is skipped shows a dash and
            // raises no comment in CreateComment.
            for (int i = 0; i < dataGrid_Result_Table.Count; i++)
            {
                dataGrid_Result_Table[i].ResultColumn1 = "-";
                dataGrid_Result_Table[i].ResultColumn2 = "-";
                dataGrid_Result_Table[i].ResultColumn3 = "-";
            }


            // Both lists are cleared and then replaced by fresh reads, so no rows from an earlier
            // condition set remain.
            if (payloaddata != null)
            {
                payloaddata.Clear();
            }

            if (speeddata != null)
            {
                speeddata.Clear();
            }

            string payloadCsvPath;
            // Both files share the prefix from CreateCsvPathFLCR. For example, wall mounting, ECG,
            // size 20, lead 8, stroke 150 and the standard option give
            // ActLibrary.Horizontal.ECG.FLCR._20._08._125.標準.PayloadTable.csv.
            payloadCsvPath = CreateCsvPathFLCR() + "PayloadTable.csv";

            string speedCsvPath;
            speedCsvPath = CreateCsvPathFLCR() + "Stroke_Speed.csv";

            // A null read becomes an empty list, so the count test below handles missing resources
            // and later code does not see null.
            payloaddata = CsvReaderBasic.ReadCsv(payloadCsvPath) ?? new List<List<string>>();
            speeddata = CsvReaderBasic.ReadCsv(speedCsvPath) ?? new List<List<string>>();

            // Both CSVs must have rows; otherwise the model conditions are reported as incomplete
            // and neither chart is drawn.
            if (payloaddata.Count != 0 && speeddata.Count != 0)
            {
                ret = true;
            }
            else
            {
                ret = false;
                model_flag = false;
                draw_payloadchart_flag = false;
                draw_speedloadchart_flag = false;
            }

            if (ret == true)
            {
                // Acceleration and deceleration are parsed here for the payload chart and again
                // below for the speed chart. A failure stops both charts and marks the conditions
                // as incomplete.
                if (!double.TryParse(View_text_TableConditions_Acc.Text, out acc))
                {
                    View_text_TableConditions_Acc.Foreground = new SolidColorBrush(Colors.Red);
                    ret = false;
                    condition_flag = false;
                    draw_payloadchart_flag = false;
                    draw_speedloadchart_flag = false;
                }
                if (!double.TryParse(View_text_TableConditions_Decc.Text, out dec))
                {
                    View_text_TableConditions_Decc.Foreground = new SolidColorBrush(Colors.Red);
                    ret = false;
                    condition_flag = false;
                    draw_payloadchart_flag = false;
                    draw_speedloadchart_flag = false;
                }
                if (ret == true)
                {
                    // The payload chart check gets 0.1 as the lowest acceleration and
                    // deceleration. Its spec, set value and judgment go to result rows 3 and 4.
                    CalcChartArgumentValue SelfArgVal = new CalcChartArgumentValue
                    {
                        Payloaddata = this.payloaddata,
                        Acc = acc,
                        AccMin = 0.1,
                        Dec = dec,
                        DecMin = 0.1
                    };

                    ret = calcChart.CalcPayloadChart(SelfArgVal);
                    dataGrid_Result_Table[3].ResultColumn1 = calcChart.CheckResultAccSpec;
                    dataGrid_Result_Table[3].ResultColumn2 = calcChart.CheckResultAccSet;
                    dataGrid_Result_Table[3].ResultColumn3 = calcChart.CheckResultAccJudge;
                    dataGrid_Result_Table[4].ResultColumn1 = calcChart.CheckResultDecSpec;
                    dataGrid_Result_Table[4].ResultColumn2 = calcChart.CheckResultDecSet;
                    dataGrid_Result_Table[4].ResultColumn3 = calcChart.CheckResultDecJudge;
                    // An NG judgment colors the input red and suppresses both charts, but only ret
                    // from CalcPayloadChart decides whether the later steps run.
                    if (calcChart.CheckResultAccJudge == "OK")
                    {
                        View_text_TableConditions_Acc.Foreground = new SolidColorBrush(Colors.Black);
                    }
                    else
                    {
                        View_text_TableConditions_Acc.Foreground = new SolidColorBrush(Colors.Red);
                        draw_payloadchart_flag = false;
                        draw_speedloadchart_flag = false;
                    }
                    if (calcChart.CheckResultDecJudge == "OK")
                    {
                        View_text_TableConditions_Decc.Foreground = new SolidColorBrush(Colors.Black);
                    }
                    else
                    {
                        View_text_TableConditions_Decc.Foreground = new SolidColorBrush(Colors.Red);
                        draw_payloadchart_flag = false;
                        draw_speedloadchart_flag = false;
                    }
                }

            }

            if (ret == true)
            {
                // Position and velocity are parsed only here. TryParse leaves 0 on failure and the
                // calculation below still runs, but ret stays false, so CheckItems is skipped.
                if (!double.TryParse(View_text_TableCondition_Position.Text, out position))
                {
                    View_text_TableCondition_Position.Foreground = new SolidColorBrush(Colors.Red);
                    ret = false;
                    condition_flag = false;
                    draw_speedloadchart_flag = false;
                }
                if (!double.TryParse(View_text_TableCondition_Velocity.Text, out velocity))
                {
                    View_text_TableCondition_Velocity.Foreground = new SolidColorBrush(Colors.Red);
                    ret = false;
                    condition_flag = false;
                    draw_speedloadchart_flag = false;
                }
                if (!double.TryParse(View_text_TableConditions_Acc.Text, out acc))
                {
                    View_text_TableConditions_Acc.Foreground = new SolidColorBrush(Colors.Red);
                    ret = false;
                    condition_flag = false;
                    draw_speedloadchart_flag = false;

                }
                if (!double.TryParse(View_text_TableConditions_Decc.Text, out dec))
                {
                    View_text_TableConditions_Decc.Foreground = new SolidColorBrush(Colors.Red);
                    ret = false;
                    condition_flag = false;
                    draw_speedloadchart_flag = false;

                }

                // Press distance and speed are read only for 押付け動作; for positioning they are 0.
                if (View_cmb_TableCondition_OpeMethod.Text == "押付け動作")
                {
                    if (!double.TryParse(View_text_TableCondition_PressDist.Text, out pressDistance))
                    {
                        View_text_TableCondition_PressDist.Foreground = new SolidColorBrush(Colors.Red);
                        ret = false;
                        condition_flag = false;
                        draw_speedloadchart_flag = false;
                    }
                    if (!double.TryParse(View_text_TableCondition_PressSpeed.Text, out pressVelocity))
                    {
                        View_text_TableCondition_PressSpeed.Foreground = new SolidColorBrush(Colors.Red);
                        ret = false;
                        condition_flag = false;
                        draw_speedloadchart_flag = false;
                    }
                }
                else
                {
                    pressDistance = 0;
                    pressVelocity = 0;
                }

                CalcChartArgumentValue SelfArgVal = new CalcChartArgumentValue
                {
                    MoveMethod = View_cmb_TableCondition_OpeMethod.Text,
                    Position = position,
                    Velocity = velocity,
                    Acc = acc,
                    Dec = dec,
                    PressVelocity = pressVelocity,
                    PressDistance = pressDistance
                };

                // 計算および描画処理
                calcChart.CalcSpeedChart(SelfArgVal);
                // Copying the series to fields lets CheckItems and CreateComment read them.
                this.x_speed = calcChart.x_speed;
                this.y_payload = calcChart.y_payload;
                this.x_time = calcChart.x_time;
                this.y_speed = calcChart.y_speed;
                this.calcChartLifetime = calcChart.CalcChartLifeTime;
            }
            if (ret == true)
            {
                // CheckItems writes result rows 0 to 2 and 5 to 9, and it may still lower the draw
                // flags.
                ret = this.CheckItems();
            }

            // Refreshes the result grid so the rewritten row values are displayed.
            View_dgrd_result_Table.Items.Refresh();


            // グラフ追加
            GridSpeedChart.Children.Clear();
            // When drawing is suppressed, an empty PlotView takes the chart's place, so the grid
            // does not keep the previous run's chart.
            if (draw_speedloadchart_flag == true)
            {
                // Plots speed over time from the series computed above.
                calcChart.CreateSpeedChart(x_time, y_speed);
                GridSpeedChart.Children.Add(calcChart.ChartPlotView);
            }
            else
            {
                OxyPlot.Wpf.PlotView chart = new OxyPlot.Wpf.PlotView();
                GridSpeedChart.Children.Add(chart);
            }
            if (calcChart.ChartPlotModel != null)
            {
                // 再描画
                calcChart.ChartPlotModel.InvalidatePlot(true);
            }

            GridPayloadChart.Children.Clear();
            if (draw_payloadchart_flag == true)
            {
                // The payload chart receives the speed and payload series, the PayloadSet from
                // CheckItems, and the velocity text.
                calcChart.CreatePayloadChart(x_speed, y_payload, PayloadSet, View_text_TableCondition_Velocity.Text);
                GridPayloadChart.Children.Add(calcChart.ChartPlotView);
            }
            else
            {
                OxyPlot.Wpf.PlotView chart = new OxyPlot.Wpf.PlotView();
                GridPayloadChart.Children.Add(chart);
            }
            if (calcChart.ChartPlotModel != null)
            {
                // 再描画
                calcChart.ChartPlotModel.InvalidatePlot(true);
            }

            // Comments are built from the result rows, so this call must come after CheckItems and
            // the payload chart check.
            CreateComment();

            // The model strings are cleared and rebuilt from the current conditions and the last
            // full-model dialog choices; the I/O cable lines are filled only for ECG.
            Text_SelectActModel_Table.Text = string.Empty;
            Text_SelectCtrlModel_1_Table.Text = string.Empty;
            Text_SelectCtrlModel_2_Table.Text = string.Empty;
            Text_IoCable_Name_Table.Text = string.Empty;
            Text_SelectIoCableModel_Table.Text = string.Empty;
            if (View_cmb_TableConditions_Ctrl.Text == "ECMG")
            {
                // ECMG model strings pass no fitting and no option, so CreateFullModelFLCR adds
                // neither suffix. The controller models come from Slider_Selection.
                Text_SelectActModel_Table.Text = CreateFullModelFLCR(View_cmb_TableCondition_Size.Text, View_cmb_TableConditions_Lead.Text, View_cmb_TableCondition_Stroke.Text, subWinCombDataFLCR_ECMGA.Brake, subWinCombDataFLCR_ECMGA.CableOutput, subWinCombDataFLCR_ECMGA.Cable, "", "");
                Slider_Selection slid = new Slider_Selection();
                Text_SelectCtrlModel_1_Table.Text = slid.CreateModelECMG_CModel(subWinCombDataFLCR_ECMGA.EndUnit, subWinCombDataFLCR_ECMGA.If, subWinCombDataFLCR_ECMGA.CclkConnector);
                Text_SelectCtrlModel_2_Table.Text = slid.CreateModelECMG_DModel("B", subWinCombDataFLCR_ECMGA.AxisNum);
                Text_SelectMotEncCableModel_Table.Text = CreateModelMotEncCable(subWinCombDataFLCR_ECMGA.Cable);
            }
            else
            {
                // Any controller other than ECMG takes this path, which adds the fitting and
                // option suffixes and an I/O cable model.
                Text_SelectActModel_Table.Text = CreateFullModelFLCR(View_cmb_TableCondition_Size.Text, View_cmb_TableConditions_Lead.Text, View_cmb_TableCondition_Stroke.Text, subWinCombDataFLCR_ECGA.Brake, subWinCombDataFLCR_ECGA.CableOutput, subWinCombDataFLCR_ECGA.Cable, subWinCombDataFLCR_ECGA.Fitting, View_cmb_TableConditions_Option.Text);
                Slider_Selection slid = new Slider_Selection();
                Text_SelectCtrlModel_1_Table.Text = slid.CreateModelECG("B", subWinCombDataFLCR_ECGA.If, subWinCombDataFLCR_ECGA.Dinrail, subWinCombDataFLCR_ECGA.Cable);
                Text_SelectMotEncCableModel_Table.Text = CreateModelMotEncCable(subWinCombDataFLCR_ECGA.Cable);
                Text_IoCable_Name_Table.Text = "I/Oケーブル";
                Text_SelectIoCableModel_Table.Text = slid.CreateModelIoCable(subWinCombDataFLCR_ECGA.IoCable);
            }

            SelectionState_TabControl.SelectedIndex = 2;
        }

        /// <summary>
        /// Paints the seven tab 1 inputs and every load cell black. GetCellContent returns null for
        /// cells that are not currently generated, and those cells are skipped.
        /// </summary>
        private void TextColorInit()
        {
            View_text_TableCondition_Velocity.Foreground = new SolidColorBrush(Colors.Black);
            View_text_TableConditions_Acc.Foreground = new SolidColorBrush(Colors.Black);
            View_text_TableConditions_Decc.Foreground = new SolidColorBrush(Colors.Black);
            View_text_TableCondition_Position.Foreground = new SolidColorBrush(Colors.Black);
            View_text_TableCondition_PressSpeed.Foreground = new SolidColorBrush(Colors.Black);
            View_text_TableCondition_PressDist.Foreground = new SolidColorBrush(Colors.Black);
            View_text_TableCondition_PressRate.Foreground = new SolidColorBrush(Colors.Black);

            // Columns 2 to 6 of the payload grid hold the five load values, and items 0 to 3 are
            // its four rows; this loop assumes that layout.
            for (int j = 2; j <= 6; j++)
            {
                for (int i = 0; i <= 3; i++)
                {
                    var cellContent = View_dgrd_Condition_Payload.Columns[j].GetCellContent(View_dgrd_Condition_Payload.Items[i]);
                    if (cellContent is TextBlock textBlock)
                    {
                        textBlock.Foreground = new SolidColorBrush(Colors.Black);
                    }
                    else if (cellContent is TextBox textBox)
                    {
                        textBox.Foreground = new SolidColorBrush(Colors.Black);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the CSV resource prefix from the conditions. Wall mounting shares the horizontal
        /// data. Strokes 50 to 100 use the _100 set and strokes 125 to 200 the _125 set, and any
        /// option other than 標準仕様 uses P4. An unknown posture or stroke adds no segment.
        /// </summary>
        private string CreateCsvPathFLCR()
        {
            string path = "ActLibrary.";
            switch (View_cmb_TableConditions_Posture.Text)
            {
                 case "水平":
                 case "壁掛け":
                   path += "Horizontal.";
                    break;
                case "垂直":
                    path += "Vertical.";
                    break;
            }

            // Controller, model, size and lead follow in that order, each ended by a dot; the lead
            // gets _0 in front, so lead 2 gives _02.
            path += View_cmb_TableConditions_Ctrl.Text + ".";
            path += View_cmb_TableCondition_Model.Text + ".";
            path += "_" + View_cmb_TableCondition_Size.Text + ".";
            path += "_0" + View_cmb_TableConditions_Lead.Text + ".";

            switch (View_cmb_TableCondition_Stroke.Text)
            {
                case "50":
                case "75":
                case "100":
                    path += "_100.";
                    break;
                case "125":
                case "150":
                case "200":
                    path += "_125.";
                    break;
            }

            if (View_cmb_TableConditions_Option.Text == "標準仕様")
            {
                path += "標準.";
            }
            else
            {
                path += "P4.";
            }

            return path;
        }

        // ---------------------------------
        // チェック配列呼び出し
        // ---------------------------------
        private bool CheckItems()
        {
            // Runs every CheckCondition check with one shared argument object and copies each
            // result into its result row. It returns false if any check fails, but every check
            // still runs so all rows and colors are filled.
            bool ret = true;

            // 計算用配列
            string modelName_lif;
            double A_buff;
            // Fixed value passed to the checks as StrokeBuff.
            double StrokeBuff = 50;
            int checkDec = 0;
            int checkAcc = 0;

            // Lifetime key, for example FLCR-16G02050.
            modelName_lif = CreateModelLifetime_FLCR();
            // Size picks the ABuff passed to the checks: 13.5 for 16, 15 for 20, 20 for 25, and
            // 13.5 otherwise.
            switch (View_cmb_TableCondition_Size.Text)
            {
                case "16":
                    A_buff = 13.5;
                    break;
                case "20":
                    A_buff = 15;
                    break;
                case "25":
                    A_buff = 20;
                    break;
                default:
                    A_buff = 13.5;
                    break;
            }
            double Stroke, Position, Lead, Velocity, Acc, Decc;
            // Unparsable values get fallbacks so the checks can still run, and each fallback also
            // suppresses both charts.
            if (!double.TryParse(View_cmb_TableCondition_Stroke.Text, out Stroke))
            {
                Stroke = 0;
                draw_payloadchart_flag = false;
                draw_speedloadchart_flag = false;
            }
            if (!double.TryParse(View_text_TableCondition_Position.Text, out Position))
            {
                Position = 0;
                draw_payloadchart_flag = false;
                draw_speedloadchart_flag = false;
            }
            if (!double.TryParse(View_cmb_TableConditions_Lead.Text, out Lead))
            {
                Lead = 2;
                draw_payloadchart_flag = false;
                draw_speedloadchart_flag = false;
            }
            if (!double.TryParse(View_text_TableCondition_Velocity.Text, out Velocity))
            {
                Velocity = 2;
                draw_payloadchart_flag = false;
                draw_speedloadchart_flag = false;
            }
            if (!double.TryParse(View_text_TableConditions_Acc.Text, out Acc))
            {
                Acc = 0.1;
                draw_payloadchart_flag = false;
                draw_speedloadchart_flag = false;
            }
            if (!double.TryParse(View_text_TableConditions_Decc.Text, out Decc))
            {
                Decc = 0.1;
                draw_payloadchart_flag = false;
                draw_speedloadchart_flag = false;
            }
            double pressDistance, pressSpeed;
            // Press values are read only for 押付け動作 and are 0 for positioning.
            if (View_cmb_TableCondition_OpeMethod.Text == "押付け動作")
            {
                if (!double.TryParse(View_text_TableCondition_PressDist.Text, out pressDistance))
                {
                    pressDistance = 0;
                    draw_payloadchart_flag = false;
                    draw_speedloadchart_flag = false;
                }
                if (!double.TryParse(View_text_TableCondition_PressSpeed.Text, out pressSpeed))
                {
                    pressSpeed = 0;
                    draw_payloadchart_flag = false;
                    draw_speedloadchart_flag = false;
                }
            }
            else
            {
                pressDistance = 0;
                pressSpeed = 0;
            }


            double Payload;
            // ------------------------
            // チェックメソッド呼び出し
            // ------------------------
            CheckCondition calcCheck = new CheckCondition();
            // The payload grid is passed as the live collection, so the checks read the values
            // currently in the cells.
            CheckCondition.CheckConditionArgumentValue SelfArgVal = new CheckCondition.CheckConditionArgumentValue
            {
                Payloads = dataGrid_Payloads_Table,
                ABuff = A_buff,
                CalcChartLifetime = calcChartLifetime,
                Model = modelName_lif,
                Act = View_cmb_TableCondition_Model.Text,
                Size = View_cmb_TableCondition_Size.Text,
                Stroke = Stroke,
                StrokeBuff = StrokeBuff,
                Lead = Lead,
                Posture = View_cmb_TableConditions_Posture.Text,
                MoveMethod = View_cmb_TableCondition_OpeMethod.Text,
                Position = Position,
                Velocity = Velocity,
                Acc = Acc,
                Decc = Decc,
                PressDistance = pressDistance,
                PressSpeed = pressSpeed,
                X_speed = x_speed,
                Y_payload = y_payload,
                Speeddata = speeddata,
                Pressdata = pressdata
            };

            // PayloadSet is kept on the page for the payload chart that is drawn after this method
            // returns.
            bool ret_Payload = calcCheck.CheckPayload(SelfArgVal);
            dataGrid_Result_Table[0].ResultColumn1 = calcCheck.CheckResultPayloadSpec;
            dataGrid_Result_Table[0].ResultColumn2 = calcCheck.CheckResultPayloadSet;
            dataGrid_Result_Table[0].ResultColumn3 = calcCheck.CheckResultPayloadJudge;
            Payload = calcCheck.PayloadSet;
            this.PayloadSet = calcCheck.PayloadSet;
            if (!ret_Payload)
            {
                ret = false;
            }
            bool ret_Dist = calcCheck.CheckDistance(SelfArgVal);
            dataGrid_Result_Table[1].ResultColumn1 = calcCheck.CheckResultDistSpec;
            dataGrid_Result_Table[1].ResultColumn2 = calcCheck.CheckResultDistSet;
            dataGrid_Result_Table[1].ResultColumn3 = calcCheck.CheckResultDistJudge;
            if (ret_Dist)
            {
                View_text_TableCondition_Position.Foreground = new SolidColorBrush(Colors.Black);
                View_text_TableCondition_PressDist.Foreground = new SolidColorBrush(Colors.Black);
            }
            else
            {
                // For pressing, an NG distance marks both the position and press distance inputs,
                // since the travel covers both.
                if (View_cmb_TableCondition_OpeMethod.Text == "位置決め動作")
                {
                    View_text_TableCondition_Position.Foreground = new SolidColorBrush(Colors.Red);
                }
                else
                {
                    View_text_TableCondition_Position.Foreground = new SolidColorBrush(Colors.Red);
                    View_text_TableCondition_PressDist.Foreground = new SolidColorBrush(Colors.Red);
                }
                ret = false;
            }

            bool ret_Speed = calcCheck.CheckSpeed(SelfArgVal);
            dataGrid_Result_Table[2].ResultColumn1 = calcCheck.CheckResultSpeedSpec;
            dataGrid_Result_Table[2].ResultColumn2 = calcCheck.CheckResultSpeedSet;
            dataGrid_Result_Table[2].ResultColumn3 = calcCheck.CheckResultSpeedJudge;
            if (ret_Speed)
            {
                View_text_TableCondition_Velocity.Foreground = new SolidColorBrush(Colors.Black);
            }
            else
            {
                View_text_TableCondition_Velocity.Foreground = new SolidColorBrush(Colors.Red);
                ret = false;
            }

            bool ret_PressSpeed = calcCheck.CheckPressSpeed(SelfArgVal);
            dataGrid_Result_Table[5].ResultColumn1 = calcCheck.CheckResultPressSpeedSpec;
            dataGrid_Result_Table[5].ResultColumn2 = calcCheck.CheckResultPressSpeedSet;
            dataGrid_Result_Table[5].ResultColumn3 = calcCheck.CheckResultPressSpeedJudge;
            if (ret_PressSpeed)
            {
                View_text_TableCondition_PressSpeed.Foreground = new SolidColorBrush(Colors.Black);
            }
            else
            {
                View_text_TableCondition_PressSpeed.Foreground = new SolidColorBrush(Colors.Red);
                ret = false;
            }

            // Row 6 applies only to pressing; positioning shows dashes.
            if (View_cmb_TableCondition_OpeMethod.Text == "位置決め動作")
            {
                dataGrid_Result_Table[6].ResultColumn1 = "-";
                dataGrid_Result_Table[6].ResultColumn2 = "-";
                dataGrid_Result_Table[6].ResultColumn3 = "-";
            }
            else
            {
                // Repeats the press-rate check so row 6 matches the current inputs. That method
                // shows a warning if the model key is not found in the press CSV.
                CheckPressRate();
                // The NG judgment written by CheckPressRate fails the whole check.
                if (dataGrid_Result_Table[6].ResultColumn3 == "NG")
                {
                    ret = false;
                }
            }

            // CheckMoment fills rows 7 to 9. The moment set value is rounded to two decimals and
            // the guide life to one, with unparsable text becoming 0; for example, 12.346 is shown
            // as 12.35.
            calcCheck.CheckMoment(SelfArgVal);
            dataGrid_Result_Table[7].ResultColumn1 = calcCheck.CheckResultABCLengthSpec;
            dataGrid_Result_Table[7].ResultColumn2 = calcCheck.CheckResultABCLengthSet;
            dataGrid_Result_Table[7].ResultColumn3 = calcCheck.CheckResultABCLengthJudge;
            if (!double.TryParse(calcCheck.CheckResultMomentSet, out double momentResult))
            {
                momentResult = 0;
            }
            momentResult = System.Math.Round(momentResult, 2);
            dataGrid_Result_Table[8].ResultColumn1 = calcCheck.CheckResultMomentSpec;
            dataGrid_Result_Table[8].ResultColumn2 = momentResult.ToString();
            dataGrid_Result_Table[8].ResultColumn3 = calcCheck.CheckResultMomentJudge;
            if (!double.TryParse(calcCheck.CheckResultGuideLifetimeSet, out double guideLifetimeResult))
            {
                guideLifetimeResult = 0;
            }
            guideLifetimeResult = System.Math.Round(guideLifetimeResult, 1);
            dataGrid_Result_Table[9].ResultColumn1 = calcCheck.CheckResultGuideLifetimeSpec;
            dataGrid_Result_Table[9].ResultColumn2 = guideLifetimeResult.ToString();
            dataGrid_Result_Table[9].ResultColumn3 = calcCheck.CheckResultGuideLifetimeJudge;

            // All load cells turn black only when the eccentric distance, moment and guide life
            // are all OK. Otherwise all of them turn red and the method reports failure.
            if (calcCheck.CheckResultABCLengthJudge == "OK" &&
                calcCheck.CheckResultMomentJudge == "OK" &&
                calcCheck.CheckResultGuideLifetimeJudge == "OK")
            {
                for (int j = 2; j <= 6; j++)
                {
                    for (int i = 0; i <= 3; i++)
                    {
                        var cellContent = View_dgrd_Condition_Payload.Columns[j].GetCellContent(View_dgrd_Condition_Payload.Items[i]);
                        if (cellContent is TextBlock textBlock)
                        {
                            textBlock.Foreground = new SolidColorBrush(Colors.Black);
                        }
                        else if (cellContent is TextBox textBox)
                        {
                            textBox.Foreground = new SolidColorBrush(Colors.Black);
                        }
                    }
                }
            }
            else
            {
                for (int j = 2; j <= 6; j++)
                {
                    for (int i = 0; i <= 3; i++)
                    {
                        var cellContent = View_dgrd_Condition_Payload.Columns[j].GetCellContent(View_dgrd_Condition_Payload.Items[i]);
                        if (cellContent is TextBlock textBlock)
                        {
                            textBlock.Foreground = new SolidColorBrush(Colors.Red);
                        }
                        else if (cellContent is TextBox textBox)
                        {
                            textBox.Foreground = new SolidColorBrush(Colors.Red);
                        }
                    }
                }
                ret = false;
            }

            // The checks can also suppress either chart, in addition to the flags lowered for
            // parse failures.
            if (calcCheck.DrawPayloadChartFlag == false)
            {
                draw_payloadchart_flag = false;
            }
            if (calcCheck.DrawSpeedChartFlag == false)
            {
                draw_speedloadchart_flag = false;
            }

            return ret;
        }

        private void CreateComment()
        {
            // 結果の画面のコメントをクリア
            TextBlock_Condition_Comment.Text = string.Empty;
            TextBlock_result_Comment_Table.Text = string.Empty;

            // Each NG row adds a bullet line. Spec texts lose 以下 before being put into the
            // sentence, so a spec of 5以下 yields 5[kg]以下に設定してください.
            string text;
            // 可搬質量(負荷質量)からのコメント
            if (dataGrid_Result_Table[0].ResultColumn3 == "NG" && dataGrid_Result_Table[0].ResultColumn1 != "-")
            {
                // The payload line also requires a real spec, so a dash spec adds nothing.
                text = dataGrid_Result_Table[0].ResultColumn1 ?? "";
                text = text.Replace("以下", "");
                TextBlock_Condition_Comment.Text += "・可搬質量が上限を超えています。\n　" + text + "[kg]以下に設定してください。\n";
            }
            // 動作距離からのコメント
            if (dataGrid_Result_Table[1].ResultColumn3 == "NG")
            {
                // The distance limit quoted is the selected stroke.
                TextBlock_Condition_Comment.Text += "・動作距離が不正です。\n　(位置決め距離)+(押付け距離) ≦" + View_cmb_TableCondition_Stroke.Text + "となるように設定してください。\n";
            }
            // 速度からのコメント
            if (dataGrid_Result_Table[2].ResultColumn3 == "NG")
            {
                // The allowed speed range comes from the speed chart series: its largest value and
                // the element at index 1.
                double max = this.x_speed.Max();
                double min = this.x_speed[1];
                TextBlock_Condition_Comment.Text += "・速度が不正です。\n　" + min.ToString() + "～" + max.ToString() + "[mm/s]に設定してください。\n";
            }
            // 加速度からのコメント
            if (dataGrid_Result_Table[3].ResultColumn3 == "NG")
            {
                text = dataGrid_Result_Table[3].ResultColumn1 ?? "";
                text = text.Replace("以下", "");
                TextBlock_Condition_Comment.Text += "・加速度が不正です。\n　" + text + "[G]以下に設定してください。\n";
            }
            // 減速度からのコメント
            if (dataGrid_Result_Table[4].ResultColumn3 == "NG")
            {
                text = dataGrid_Result_Table[4].ResultColumn1 ?? "";
                text = text.Replace("以下", "");
                TextBlock_Condition_Comment.Text += "・減速度が不正です。\n　" + text + "[G]以下に設定してください。\n";
            }
            // 押付け速度からのコメント
            if (dataGrid_Result_Table[5].ResultColumn3 == "NG")
            {
                text = dataGrid_Result_Table[5].ResultColumn1 ?? "";
                text = text.Replace("以下", "");
                TextBlock_Condition_Comment.Text += "・押付け速度が不正です。\n　" + text + "[mm/s]以下に設定してください。\n";
            }
            // 押付け率からのコメント
            if (dataGrid_Result_Table[6].ResultColumn3 == "NG")
            {
                text = dataGrid_Result_Table[6].ResultColumn1 ?? "";
                text = text.Replace("以下", "");
                TextBlock_Condition_Comment.Text += "・押付け率が不正です。\n　" + text + "[％]以下に設定してください。\n";
            }
            // 負荷重心位置からのコメント
            if (dataGrid_Result_Table[7].ResultColumn3 == "NG")
            {
                // The spec text is used after 以下 is removed, and the message points to the load
                // center position.
                text = dataGrid_Result_Table[7].ResultColumn1 ?? "";
                text = text.Replace("以下", "");
                TextBlock_Condition_Comment.Text += "・モーメントが上限を超えています。\n　負荷重心位置を" + text + "[mm]に設定してください。\n";
            }
            // 静モーメントからのコメント
            if (dataGrid_Result_Table[8].ResultColumn3 == "NG")
            {
                TextBlock_Condition_Comment.Text += "・静的モーメントが上限を超えています。\n　負荷重量および負荷重心位置を見直してください。\n";
            }
            // ガイド寿命からのコメント
            if (dataGrid_Result_Table[9].ResultColumn3 == "NG")
            {
                TextBlock_Condition_Comment.Text += "・ガイド寿命が上限を超えています。\n　負荷重量および負荷重心位置を見直してください。\n";
            }
            // モデル条件からのコメント
            if (model_flag == false)
            {
                // The two closing lines come from the flags set in
                // BottunDetailJudgement_Table_Click, not from the result rows.
                TextBlock_Condition_Comment.Text += "・機種条件をすべて記入してください";
            }
            // 動作条件からのコメント
            if (condition_flag == false)
            {
                TextBlock_Condition_Comment.Text += "・動作条件に不備があります";
            }

            // The same text appears on both the condition screen and the result screen.
            TextBlock_result_Comment_Table.Text = TextBlock_Condition_Comment.Text;
        }


        /// <summary>
        /// Builds the lifetime key from the model, size, G, the lead with a single 0 in front, and
        /// then 050 for stroke 50 or 075 for any other stroke. For example, FLCR, size 16, lead 2
        /// and stroke 200 give FLCR-16G02075.
        /// </summary>
        private string CreateModelLifetime_FLCR()
        {
            string model = (string)View_cmb_TableCondition_Model.Text;
            model += "-";
            model += (string)View_cmb_TableCondition_Size.Text;
            model += "G";
            model += "0";
            model += (string)View_cmb_TableConditions_Lead.Text;
            if ((string)View_cmb_TableCondition_Stroke.Text == "50")
            {
                model += "050";
            }
            else
            {
                model += "075";
            }
            return model;
        }

        private void BottunTableConditionBack_Click(object sender, RoutedEventArgs e)
        {
            SelectionState_TabControl.SelectedIndex = 1;
        }


        /// <summary>
        /// Opens the full-model dialog for the selected controller with the stored data objects. On
        /// OK, the combination and attachment results replace the stored ones and the model strings
        /// are rebuilt as in the detailed judgment. On cancel nothing changes.
        /// </summary>
        private void BottunSelectFullModel_Table_Click(object sender, RoutedEventArgs e)
        {
            // ダイヤログの表示
            if ((string)View_cmb_TableConditions_Ctrl.SelectedItem == "ECMG")
            {
                var subWindow = new FLCR_ECMG_B_ModelWindow(subWinCombDataFLCR_ECMGA, subWinAttachDataFLCR_ECMGA, subWinParentDataFLCR_ECMGA)
                {
                    Owner = Window.GetWindow(this),
                    WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner
                };

                // Only an OK result replaces the stored data; the parent data object is passed in
                // again each time as it is.
                if (subWindow.ShowDialog() == true)
                {
                    subWinCombDataFLCR_ECMGA = subWindow.CmbSelectedItems;
                    subWinAttachDataFLCR_ECMGA = subWindow.AttachmentModel;

                    Text_SelectActModel_Table.Text = CreateFullModelFLCR(View_cmb_TableCondition_Size.Text, View_cmb_TableConditions_Lead.Text, View_cmb_TableCondition_Stroke.Text, subWinCombDataFLCR_ECMGA.Brake, subWinCombDataFLCR_ECMGA.CableOutput, subWinCombDataFLCR_ECMGA.Cable, "", "");
                    Slider_Selection slid = new Slider_Selection();
                    Text_SelectCtrlModel_1_Table.Text = slid.CreateModelECMG_CModel(subWinCombDataFLCR_ECMGA.EndUnit, subWinCombDataFLCR_ECMGA.If, subWinCombDataFLCR_ECMGA.CclkConnector);
                    Text_SelectCtrlModel_2_Table.Text = slid.CreateModelECMG_DModel("B", subWinCombDataFLCR_ECMGA.AxisNum);
                    Text_SelectMotEncCableModel_Table.Text = CreateModelMotEncCable(subWinCombDataFLCR_ECMGA.Cable);
                }
            }
            else if ((string)View_cmb_TableConditions_Ctrl.SelectedItem == "ECG")
            {
                // The ECG dialog is told the current option before it opens.
                subWinParentDataFLCR_ECGA.Option = View_cmb_TableConditions_Option.Text;

                var subWindow = new FLCR_ECG_B_ModelWindow(subWinCombDataFLCR_ECGA, subWinAttachDataFLCR_ECGA, subWinParentDataFLCR_ECGA)
                {
                    Owner = Window.GetWindow(this),
                    WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner
                };

                if (subWindow.ShowDialog() == true)
                {
                    subWinCombDataFLCR_ECGA = subWindow.CmbSelectedItems;
                    subWinAttachDataFLCR_ECGA = subWindow.AttachmentModel;

                    Text_SelectActModel_Table.Text = CreateFullModelFLCR(View_cmb_TableCondition_Size.Text, View_cmb_TableConditions_Lead.Text, View_cmb_TableCondition_Stroke.Text, subWinCombDataFLCR_ECGA.Brake, subWinCombDataFLCR_ECGA.CableOutput, subWinCombDataFLCR_ECGA.Cable, subWinCombDataFLCR_ECGA.Fitting, View_cmb_TableConditions_Option.Text);
                    Slider_Selection slid = new Slider_Selection();
                    Text_SelectCtrlModel_1_Table.Text = slid.CreateModelECG("B", subWinCombDataFLCR_ECGA.If, subWinCombDataFLCR_ECGA.Dinrail, subWinCombDataFLCR_ECGA.Cable);
                    Text_SelectMotEncCableModel_Table.Text = CreateModelMotEncCable(subWinCombDataFLCR_ECGA.Cable);
                    Text_IoCable_Name_Table.Text = "I/Oケーブル";
                    Text_SelectIoCableModel_Table.Text = slid.CreateModelIoCable(subWinCombDataFLCR_ECGA.IoCable);
                }
            }
        }

        /// <summary>
        /// Assembles the full actuator model from condition texts and dialog labels, using * for a
        /// missing part. Labels end in a code in parentheses, which is cut out by position: brake
        /// and cable output take the character before the last, cable the three before the last.
        /// For example, size 20, lead 8, stroke 75, brake 無し(N), an output ending (D) and cable
        /// 無し(N00) give FLCR-20G08075NCN-DN00.
        /// </summary>
        public string CreateFullModelFLCR(string size, string lead, string stroke, string brake, string cableOut, string cable, string fitting, string option)
        {
            string FullModel = "FLCR-";

            // サイズ
            if (size != "" && size != null)
            {
                FullModel += size;
            }
            else
            {
                FullModel += "*";
            }

            // リード
            FullModel += "G";
            // The lead gets a leading 0, so 2 becomes 02.
            if (lead != "" && lead != null)
            {
                FullModel += ("0" + lead);
            }
            else
            {
                FullModel += "*";
            }

            // ストローク
            if (stroke != "" && stroke != null)
            {
                // Strokes shorter than three characters are padded, so 75 becomes 075 while 100
                // stays 100.
                if (stroke.Length<3) 
                {
                    FullModel += ("0"+stroke);
                }
                else
                {
                    FullModel+= stroke;
                }
            }
            else
            {
                FullModel += "*";
            }

            // ブレーキ
            if (brake != "" && brake != null && brake.Length > 2)
            {
                FullModel += brake[(brake.Length - 2)];
            }
            else
            {
                FullModel += "*";
            }

            // ケーブル取り出し・ケーブル長さ
            FullModel += "CN-";
            // With the P4 option, the two case side outputs become *. Otherwise, as for the
            // standard option, a label longer than two characters contributes its code letter, and
            // a shorter label adds nothing.
            if (option == "二次電池仕様(P4)")
            {
                if(cableOut == "ケース取出し左側面(A)" || cableOut =="ケース取出し右側面(B)")
                {
                    FullModel += "*";
                }else if (cableOut != "" && cableOut != null && cableOut.Length > 2)
                {
                    FullModel += cableOut[((cableOut.Count()) - 2)];
                }
            }
            else if (cableOut != "" && cableOut != null && cableOut.Length > 2)
            {
                FullModel += cableOut[((cableOut.Count()) - 2)];
            }

            // A cable label longer than four characters contributes its three-character code;
            // otherwise * is added.
            if (cable != "" && cable != null && cable.Length > 4)
            {
                FullModel += cable.Substring(cable.Count() - 4, 3);
            }
            else
            {
                FullModel += "*";
            }

            // 付属品フィッティング
            if (fitting == "有り(V)")
            {
                // Only the label 有り(V) adds a fitting suffix, -V.
                FullModel += "-" + fitting[fitting.Count() - 2];
            }

            // オプション
            if (option == "二次電池仕様(P4)")
            {
                // The P4 option adds -P4, cut from the label's last three characters.
                FullModel += "-" + option.Substring(option.Count() - 3, 2);
            }

            return FullModel;
        }

        /// <summary>
        /// Builds the motor/encoder cable model from the cable label's three-character code; for
        /// example, a label ending (X05) gives EA-CBLME4-X05. 無し(N00), blank and short labels give
        /// -.
        /// </summary>
        public string CreateModelMotEncCable(string cable)
        {
            string CreateModelMotEncCable;
            if (cable != "無し(N00)" && cable != "" && cable.Length > 4)
            {
                CreateModelMotEncCable = "EA-CBLME4-";
                CreateModelMotEncCable += cable.Substring(cable.Length - 4, 3);
            }
            else
            {
                CreateModelMotEncCable = "-";
            }
            return CreateModelMotEncCable;
        }
        /// <summary>
        /// 画面を遷移した際、それまで入力した情報を削除する
        /// </summary>
        private void SelectionState_TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            // SelectionChanged is a bubbling routed event, so changes in combo boxes placed inside
            // the tab control also reach this handler. While tab 0 is selected, any such event
            // clears the dialog data and comments, not only the tab switch itself.
            if(SelectionState_TabControl.SelectedIndex == 0)
            {

                // Resetting all dialog data means the full model must be chosen again after a new
                // provisional selection.
                subWinCombDataFLCR_ECMGA.clear();
                subWinAttachDataFLCR_ECMGA.clear();
                subWinCombDataFLCR_ECGA.clear();
                subWinAttachDataFLCR_ECGA.clear();
                subWinParentDataFLCR_ECGA.clear();

                TextBlock_result_Comment_Table.Text = string.Empty;
                TextBlock_Condition_Comment.Text = string.Empty;

            }
            else if (SelectionState_TabControl.SelectedIndex == 1)
            {
                // Only the tab control's own selection change rebinds the payload grid; bubbled
                // combo changes on tab 1 are ignored.
                TabControl o = e.OriginalSource as TabControl;
                if (o != null && o == this.SelectionState_TabControl)
                {
                    // バインディング再確立
                    View_dgrd_Condition_Payload.ItemsSource = null;
                    View_dgrd_Condition_Payload.ItemsSource = this.dataGrid_Payloads_Table;
                }
            }
        }

        /// <summary>
        /// 各行の配色を設定
        /// </summary>
        private void View_dgrd_result_Table_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Colors the judgment cell of each loaded row, OK blue and NG red, while other values
            // leave the color unchanged. The lookup is queued on the dispatcher because the row's
            // cells are not yet generated during LoadingRow.
            DataGridRow row = e.Row;
            var item = (DataGrid_Result)row.Item;
            // 現在の行が完全に読み込まれた後の切り替わり完了後のイベントを登録
            Dispatcher.InvokeAsync(() =>
            {
                // Column 3 is the judgment column, and the cast assumes the cell content is a
                // TextBlock.
                TextBlock itemContent = (TextBlock)View_dgrd_result_Table.Columns[3].GetCellContent(row);
                // 判定列を取得し、値に応じて文字色を設定
                if (itemContent != null && item.ResultColumn3 == "OK")
                {
                    itemContent.Foreground = new SolidColorBrush(Colors.Blue);
                }
                if (itemContent != null && item.ResultColumn3 == "NG")
                {
                    itemContent.Foreground = new SolidColorBrush(Colors.Red);
                }
            });
        }

        private void CreatePdf_Table_Click(object sender, RoutedEventArgs e)
        {
            List<object> KeepArr = new List<object>();
            List<string> ResultJudge = new List<string>();
            List<string> ResultSpec = new List<string>();
            List<string> ResultSet = new List<string>();
            string brake, cable, ctrl1, ctrl2, cableOut;

            // Collects the spec, set value and judgment of all ten rows, replacing null with -.
            for (int i = 0; i < dataGrid_Result_Table.Count; i++)
            {
                ResultSpec.Add(dataGrid_Result_Table[i].ResultColumn1 ?? "-");
                ResultSet.Add(dataGrid_Result_Table[i].ResultColumn2 ?? "-");
                ResultJudge.Add(dataGrid_Result_Table[i].ResultColumn3 ?? "-");
            }

            // Brake, cable and output come from the dialog data of the selected controller; ECG
            // has no second controller model.
            if (View_cmb_TableConditions_Ctrl.Text == "ECMG")
            {
                brake = subWinCombDataFLCR_ECMGA.Brake;
                cable = subWinCombDataFLCR_ECMGA.Cable;
                ctrl1 = Text_SelectCtrlModel_1_Table.Text;
                ctrl2 = Text_SelectCtrlModel_2_Table.Text;
                cableOut = subWinCombDataFLCR_ECMGA.CableOutput;
            }
            else
            {
                brake = subWinCombDataFLCR_ECGA.Brake;
                cable = subWinCombDataFLCR_ECGA.Cable;
                ctrl1 = Text_SelectCtrlModel_1_Table.Text;
                ctrl2 = "";
                cableOut = subWinCombDataFLCR_ECGA.CableOutput;
            }

            CreatePdf createPdf = new CreatePdf();
            // PressForceSpec is the last Press_Max found by CheckPressRate, and PressForceSet is
            // the displayed force text.
            PdfData pdfData = new PdfData()
            {
                ActType = "テーブルタイプ",
                ActSeries = View_cmb_TableCondition_Model.Text + "シリーズ",
                ActSize = View_cmb_TableCondition_Size.Text,
                Motset = View_cmb_TableCondition_MotSet.Text,
                Lead = View_cmb_TableConditions_Lead.Text,
                Stroke = View_cmb_TableCondition_Stroke.Text,
                PressForceSet = View_text_TableCondition_PressForce.Text,
                PressForceSpec = Press_Max.ToString(),
                Brake = brake,
                Encoder = "インクリメンタル",
                Cable = cable,
                Option = View_cmb_TableConditions_Option.Text,
                Posture = View_cmb_TableConditions_Posture.Text,
                CableOutput = cableOut,
                ActModel = Text_SelectActModel_Table.Text,
                CtrlModel1 = ctrl1,
                CtrlModel2 = ctrl2,
                Acc = View_text_TableConditions_Acc.Text,
                Dec = View_text_TableConditions_Decc.Text,
                OpeMethod = View_cmb_TableCondition_OpeMethod.Text,
                DataGridPayloads = dataGrid_Payloads_Table,
                Judge = ResultJudge,
                Spec = ResultSpec,
                Set = ResultSet,
                MoveChart = this.calcChartLifetime
            };
            createPdf.CreatePdfStart(pdfData);
        }

        private void GotoWebPage_Table_Click(object sender, RoutedEventArgs e)
        {
            // Opens a product page chosen by the option, or a general page for any other option
            // text. UseShellExecute lets the shell open the address in the default browser.
            string url = "https://www.vendor.example/kiki/jp/";
            string option = View_cmb_TableConditions_Option.Text;
            if (option == "標準仕様")
            {
                url = "https://www.vendor.example/kiki/jp/product/detail/910/FLCR?t=list&cid=185&sid=0";
            }
            else if(option == "二次電池仕様(P4)")
            {
                url = "https://www.vendor.example/kiki/jp/product/detail/1065/FLCR-G-P4?t=list&cid=185&sid=167";
            }

            Process.Start(new ProcessStartInfo
            {
                FileName = url,
                UseShellExecute = true
            });
        }

        /// <summary>
        /// Validates a committed load cell by row. Row 0 accepts blank or a number of zero or more,
        /// and rows 1 to 3 accept blank or any number. An invalid entry shows a warning and
        /// CancelEdit reverts the cell, so "-3" is refused as a mass but kept as an A distance.
        /// </summary>
        private void View_dgrd_Condition_Payload_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            
            //e.EditAction状態が変わったという事実をキャッチしているだけ（編集状態の確定時に来る）
            if (e.EditAction == DataGridEditAction.Commit)
            {
                //編集中にチェックを行うとバグるから
                //終了時に稼働させる

                //入力が書かれているテキストボックスを読み取る
                TextBox editedElement = e.EditingElement as TextBox;
                // Only text-box editors are checked; other editing elements pass through.
                if(editedElement != null)
                {
                    //入力が書かれているテキストボックスから入力を読み取り
                    //string型で入力内容を得ることができる
                    string input = editedElement.Text;
                    //現在編集してるアイテムの行を特定する
                    int row = e.Row.GetIndex();

                    // Row 0 is the load mass; blank is allowed so that a load can be left empty.
                    if (row == 0)
                    {
                        //負荷質量は0以上の数値しか取れないことを適応

                        double tmp;

                        //正の数または空白のにしか反応しない

                        if((double.TryParse(input,out tmp) == false || tmp<0)&&input !="")
                        {

                                //警告が出る
                                MessageBox.Show("0以上の正の数を入力してください","RX-Toolbox",MessageBoxButton.OK,MessageBoxImage.Warning);

                            //入力をキャンセル
                            DataGrid dataGrid = sender as DataGrid;
                            if(dataGrid !=null)
                            {
                                // CancelEdit on the cell undoes this edit and leaves the previous
                                // value in the bound row.
                                dataGrid.CancelEdit(DataGridEditingUnit.Cell);
                            }

                        }

                    }
                    else if (1 <= row && row <= 3)
                    {
                        //負荷偏心距離A,B,Cは実数　不正な時にはキャンセル
                        double tmp;
                        // Eccentric distances may be negative or zero; only non-numeric text is
                        // refused.
                        if (double.TryParse(input,out tmp) == false && input !="") 
                        {

                            //警告が出る
                            MessageBox.Show("実数を入力してください。", "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);

                            DataGrid dataGrid = sender as DataGrid;
                            if (dataGrid != null)
                            {
                                dataGrid.CancelEdit(DataGridEditingUnit.Cell);
                            }
                        }
                    }

                }
            }
            
        }
    }
}
