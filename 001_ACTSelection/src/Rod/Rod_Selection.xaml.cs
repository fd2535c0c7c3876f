/*
 * Code-behind for the rod actuator selection screen. The constructor fills the combo boxes and
 * binds two fixed grids. The start button checks the stroke, travel distance, tact time and
 * payload text, then writes them and the mounting, controller and option choices into static
 * members of ActLibrary's Calculation class. Calculation.initialize_datatable and Calculation.calc
 * then run in that order, and each list in CalcValue.CalcList becomes one row of a nine-column
 * DataTable shown in ProvisionalSelection_Grid. A button column is then rebuilt from a template
 * made in code, so each result row gets a button whose color follows the row's judgement value and
 * whose click goes to DynamicDetailButton_Click.
 */
using System;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ActLibrary;
using OxyPlot;
using OxyPlot.Series;
using OxyPlot.Axes;
using OxyPlot.Wpf;
using ActLibrary.DetailSelection;

namespace ACT_Selection.Rod
{
    /// <summary>
    /// Rod_Selection.xaml の相互作用ロジック
    /// </summary>
    public partial class Rod_Selection : UserControl
    {
        
        /// <summary>
        /// Seventeen fixed integers in ascending order, from 20 to 700, set once when the control
        /// is created.
        /// </summary>
        private readonly List<int> _presetValues = new List<int> { 20, 25, 50, 75, 100, 150, 200, 250, 300, 350, 400, 450, 500, 550, 600, 650, 700 };
        private int Flag;
        private const int Tolerance = 30;  // 許容範囲
        private double OffsetEBR;   //アタッチメントオフセット距離
        private double OverhungEBR; //アタッチメント先端距離
        private double PayloadSet;  //プリセット負荷[kg] 
        private OtherChartWindow subWindowInstance;

        /// <summary>
        /// Nine fixed result rows: ResultColumn0 holds the Japanese label and the three value
        /// columns start as empty strings; the constructor binds this collection to
        /// View_dgrd_result_Rod.
        /// </summary>
        private ObservableCollection<DataGrid_Result> dataGrid_Result_Rod = new ObservableCollection<DataGrid_Result>
        {
            new DataGrid_Result { ResultColumn0 = "可搬質量[kg]", ResultColumn1 = "", ResultColumn2 = "", ResultColumn3 = "" },
            new DataGrid_Result { ResultColumn0 = "許容モーメント荷重[kg]", ResultColumn1 = "", ResultColumn2 = "", ResultColumn3 = "" },
            new DataGrid_Result { ResultColumn0 = "ストローク[mm]", ResultColumn1 = "", ResultColumn2 = "", ResultColumn3 = "" },
            new DataGrid_Result { ResultColumn0 = "動作距離[mm]", ResultColumn1 = "", ResultColumn2 = "", ResultColumn3 = "" },
            new DataGrid_Result { ResultColumn0 = "速度[mm/s]", ResultColumn1 = "", ResultColumn2 = "", ResultColumn3 = "" },
            new DataGrid_Result { ResultColumn0 = "加速度[G]", ResultColumn1 = "", ResultColumn2 = "", ResultColumn3 = "" },
            new DataGrid_Result { ResultColumn0 = "減速度[G]", ResultColumn1 = "", ResultColumn2 = "", ResultColumn3 = "" },
            new DataGrid_Result { ResultColumn0 = "押付け速度[mm/s]", ResultColumn1 = "", ResultColumn2 = "", ResultColumn3 = "" },
            new DataGrid_Result { ResultColumn0 = "押付け率[%]", ResultColumn1 = "", ResultColumn2 = "", ResultColumn3 = "" },
        };

        /// <summary>
        /// Four payload rows: mass, then eccentric distances A, B and C, with Column1 as the
        /// sub-label and Column2 to Column6 starting as null; the constructor binds this collection
        /// to View_dgrd_Condition_Payload.
        /// </summary>
        private ObservableCollection<DataGrid_Payload> dataGrid_Payloads_Rod = new ObservableCollection<DataGrid_Payload>
        {
            new DataGrid_Payload {Column0 = "負荷質量[kg]", Column1 = "", Column2 = null, Column3 = null, Column4 = null, Column5 = null, Column6 = null },
            new DataGrid_Payload {Column0 = "負荷偏心距離[mm]", Column1 = "A", Column2 = null, Column3 = null, Column4 =null, Column5 = null, Column6 = null },
            new DataGrid_Payload {Column0 = "", Column1 = "B", Column2 = null, Column3 = null, Column4 = null, Column5 = null, Column6 = null },
            new DataGrid_Payload {Column0 = "", Column1 = "C", Column2 = null, Column3 = null, Column4 = null, Column5 = null, Column6 = null },
        };

        //負荷質量図グラフ
        private ActLibrary.DetailSelection.SubWinCombDataEBR_ECMGA subWinCombDataEBR_ECMGA = new ActLibrary.DetailSelection.SubWinCombDataEBR_ECMGA();
        /// <summary>
        /// Together with the line above, twelve objects are created with each control, one for each
        /// mix of the Comb, Attach and Parent kinds, the EBR and GSSD2 names and the ECMGA and ECGA
        /// suffixes in their type names.
        /// </summary>
        private ActLibrary.DetailSelection.SubWinAttachDataEBR_ECMGA subWinAttachDataEBR_ECMGA = new ActLibrary.DetailSelection.SubWinAttachDataEBR_ECMGA();
        private ActLibrary.DetailSelection.SubWinParentDataEBR_ECMGA subWinParentDataEBR_ECMGA = new ActLibrary.DetailSelection.SubWinParentDataEBR_ECMGA();
        private ActLibrary.DetailSelection.SubWinCombDataEBR_ECGA subWinCombDataEBR_ECGA = new ActLibrary.DetailSelection.SubWinCombDataEBR_ECGA();
        private ActLibrary.DetailSelection.SubWinAttachDataEBR_ECGA subWinAttachDataEBR_ECGA = new ActLibrary.DetailSelection.SubWinAttachDataEBR_ECGA();
        private ActLibrary.DetailSelection.SubWinParentDataEBR_ECGA subWinParentDataEBR_ECGA = new ActLibrary.DetailSelection.SubWinParentDataEBR_ECGA();
        private ActLibrary.DetailSelection.SubWinCombDataGSSD2_ECMGA subWinCombDataGSSD2_ECMGA = new ActLibrary.DetailSelection.SubWinCombDataGSSD2_ECMGA();
        private ActLibrary.DetailSelection.SubWinAttachDataGSSD2_ECMGA subWinAttachDataGSSD2_ECMGA = new ActLibrary.DetailSelection.SubWinAttachDataGSSD2_ECMGA();
        private ActLibrary.DetailSelection.SubWinParentDataGSSD2_ECMGA subWinParentDataGSSD2_ECMGA = new ActLibrary.DetailSelection.SubWinParentDataGSSD2_ECMGA();
        private ActLibrary.DetailSelection.SubWinCombDataGSSD2_ECGA subWinCombDataGSSD2_ECGA = new ActLibrary.DetailSelection.SubWinCombDataGSSD2_ECGA();
        private ActLibrary.DetailSelection.SubWinAttachDataGSSD2_ECGA subWinAttachDataGSSD2_ECGA = new ActLibrary.DetailSelection.SubWinAttachDataGSSD2_ECGA();
        private ActLibrary.DetailSelection.SubWinParentDataGSSD2_ECGA subWinParentDataGSSD2_ECGA = new ActLibrary.DetailSelection.SubWinParentDataGSSD2_ECGA();

        /// <summary>
        /// These lists are created empty with the control and are instance fields, so their
        /// contents last between runs unless some code clears them.
        /// </summary>
        List<double> x_speed = new List<double>();
        List<double> y_payload = new List<double>();
        List<double> x_time = new List<double>();
        List<double> y_speed = new List<double>();
        List<List<string>> payloaddata = new List<List<string>>();
        List<List<string>> speeddata = new List<List<string>>();
        List<double> calcChartLifetime = new List<double>();
        List<int> pressdata = new List<int>();

        /// <summary>
        /// Both bitmaps start as 1×1 pixel, 96 dpi, premultiplied BGRA images, so the fields are
        /// not null from construction onward.
        /// </summary>
        RenderTargetBitmap RtbitmapOffset = new RenderTargetBitmap(1, 1, 96, 96, PixelFormats.Pbgra32);
        RenderTargetBitmap RtbitmapOverhung = new RenderTargetBitmap(1, 1, 96, 96, PixelFormats.Pbgra32);

        //処理速度向上のためのフラグ
        bool model_flag = true;
        bool condition_flag = true;
        bool draw_payloadchart_flag = true;
        bool draw_speedloadchart_flag = true;

        //オプション選択
        private static string _type;
        /// <summary>
        /// Static fields: a value set through one instance of this control is seen by every other
        /// instance.
        /// </summary>
        private static string _size;

        //ラベルに追加で表示する文字列
        private static string _direction;
        private static string _lead;
        private static string _accdec;
        private static string _speed;
        private static double _payload;
        private static string _positioning;

        /// <summary>
        /// These static texts are copied into the input summary text boxes on each calculation run,
        /// as they stand at that moment.
        /// </summary>
        private static string selectedText_CTRL;
        private static string selectedText_POSI;
        private static string selectedText_OPTION;
        private float Press_Max = 0;
        private Common.AppEnvironment env;

        public Rod_Selection()
        {
            // InitializeComponent must run first so the named XAML controls exist before the lines
            // below fill and bind them.
            InitializeComponent();
            EnableHeaderFromCaption(ProvisionalSelection_Grid);
            // OptionSelect gets a single item and selects it, so with this list alone
            // CalcStart_Button_Click sets Calculation.IOption to 1.
            OptionSelect.Items.Add("標準仕様");
            OptionSelect.SelectedIndex = 0;
            
            // The travel-distance option starts off, with its text box and slider disabled, so a
            // run uses the main stroke for Calculation.Stroke.
            Rod_MotionStroke_CheckBox.IsChecked = false;
            Rod_MotionStroke_Text.IsEnabled = false;
            Rod_MotionStroke_Slider.IsEnabled = false;

            View_dgrd_result_Rod.ItemsSource = dataGrid_Result_Rod;
            View_dgrd_Condition_Payload.ItemsSource = dataGrid_Payloads_Rod;
            // After this block the model combo box holds exactly two entries, EBR and GSSD2, in
            // that order.
            View_cmb_RodCondition_Model.Items.Clear();
            View_cmb_RodCondition_Model.Items.Add("EBR");
            View_cmb_RodCondition_Model.Items.Add("GSSD2");
            
            View_cmb_RodCondition_OpeMethod.Items.Clear();
            // Right after Clear the list is empty, so this test passes and the positioning and
            // pressing methods are added in that order.
            if(!View_cmb_RodCondition_OpeMethod.Items.Contains("位置決め動作"))
            {
                View_cmb_RodCondition_OpeMethod.Items.Add("位置決め動作");
                View_cmb_RodCondition_OpeMethod.Items.Add("押付け動作");
            }
            
        }

        /// <summary>
        /// Called by the application after construction and before the screen is shown.
        /// </summary>
        public void Initialize(Common.AppEnvironment env)
        {
            // Keeps the environment reference for later use; env stays null until this method
            // runs.
            this.env = env;
        }

        //選定開始
        private void CalcStart_Button_Click(object sender, RoutedEventArgs e)
        {
            //入力項目の全部の未入力チェック
            Rod_Stroke_Text.Foreground = new SolidColorBrush(Colors.Black);
            Rod_MotionStroke_Text.Foreground = new SolidColorBrush(Colors.Black);
            Rod_TactTime_Text.Foreground = new SolidColorBrush(Colors.Black);
            Rod_PayLoad_Text.Foreground = new SolidColorBrush(Colors.Black);
            OptionSelect.Foreground = new SolidColorBrush(Colors.Black);

            // Runs before any of the checks below; an empty or non-numeric stroke gives 0 here and
            // is reported by the message boxes below.
            ActLibrary.Calculation.StrokeForData = short.TryParse(Rod_Stroke_Text.Text, out short strokeForData) ? strokeForData : 0;

            // 入力チェック
            int int_Rod_StrokeInput;
            int int_Rod_MotionStrokeInput;
            int int_Rod_TacTimeInput;
            double double_Rod_TacTimeInput;
            int int_Rod_PayloadInput;
            double double_Rod_PayloadInput;


            //入力チェック&グローバル変数に値コピー
            if (Rod_MotionStroke_CheckBox.IsChecked == false)
            {
                // Reached only when the checkbox is explicitly unchecked; a null IsChecked is not
                // equal to false, so it takes the travel-distance branch.
                if (string.IsNullOrWhiteSpace(Rod_Stroke_Text.Text))
                {
                    MessageBox.Show("何も入力されていません。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                // Only whole numbers pass: "12.5" fails int.TryParse and gets the non-numeric
                // message, while negative values pass this check and the zero check.
                if (int.TryParse(Rod_Stroke_Text.Text, out int_Rod_StrokeInput))
                {
                    if (int_Rod_StrokeInput == 0)
                    {
                        MessageBox.Show("0以外の数値を入力してください", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("数値以外のデータが含まれています。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                // Convert.ToInt16 accepts only -32768 to 32767, so a value such as 40000 that
                // passed int.TryParse throws OverflowException here, and this method does not
                // catch it.
                Calculation.Stroke = Convert.ToInt16(Rod_Stroke_Text.Text);
                InputStroke_Text.Text = Rod_Stroke_Text.Text;
                // In this mode the travel-distance summary is left empty and only the main stroke
                // is shown.
                InputPosissioningStroke_Text.Text = "";
            }
            else
            {
                if (string.IsNullOrWhiteSpace(Rod_MotionStroke_Text.Text))
                {
                    MessageBox.Show("何も入力されていません。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                // 入力された数字がint型の場合
                if (int.TryParse(Rod_MotionStroke_Text.Text, out int_Rod_MotionStrokeInput))
                {
                    if (int_Rod_MotionStrokeInput == 0)
                    {
                        MessageBox.Show("0以外の数値を入力してください", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                    // Compares against the main stroke as parsed above; an empty or non-numeric
                    // stroke counts as 0, so the travel distance is reported as beyond it.
                    if (int_Rod_MotionStrokeInput > strokeForData)
                    {
                        // Example: with stroke "100", a travel of "150" stops here, while "100"
                        // passes because only values strictly greater than the stroke are
                        // rejected.
                        MessageBox.Show("ストローク以内の数値を入力してください", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                }
                // 入力された数字がdouble型の場合
                else if (double.TryParse(Rod_MotionStroke_Text.Text, out double double_Rod_MotionStrokeInput))
                {
                    // Reached only for text that is not a whole number, such as "12.5"; the same
                    // zero and stroke-limit checks are applied to the decimal value.
                    if (double_Rod_MotionStrokeInput == 0)
                    {
                        MessageBox.Show("0以外の数値を入力してください", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                    if (double_Rod_MotionStrokeInput > strokeForData)
                    {
                        MessageBox.Show("ストローク以内の数値を入力してください", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("数値以外のデータが含まれています。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                // The decimal branch above accepts values such as "12.5", which reach
                // Calculation.Stroke as they are.
                Calculation.Stroke = Convert.ToDouble(Rod_MotionStroke_Text.Text);
                // InputStroke_Text shows the main stroke, while Calculation.Stroke now holds the
                // travel distance.
                InputStroke_Text.Text = Rod_Stroke_Text.Text;
                InputPosissioningStroke_Text.Text = Rod_MotionStroke_Text.Text;
            }



            // Tact time accepts whole or decimal text; zero is rejected in either form, but
            // negative values pass.
            if (string.IsNullOrWhiteSpace(Rod_TactTime_Text.Text))
            {
                MessageBox.Show("何も入力されていません。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (int.TryParse(Rod_TactTime_Text.Text, out int_Rod_TacTimeInput))
            {
                if (int_Rod_TacTimeInput == 0)
                {
                    MessageBox.Show("0以外の数値を入力してください", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
            }
            else if (double.TryParse(Rod_TactTime_Text.Text, out double_Rod_TacTimeInput))
            {
                if (double_Rod_TacTimeInput == 0)
                {
                    MessageBox.Show("0以外の数値を入力してください", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
            }
            else
            {
                MessageBox.Show("数値以外のデータが含まれています。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            Calculation.Time_Position = Convert.ToDouble(Rod_TactTime_Text.Text);
                InputTime_Text.Text = Rod_TactTime_Text.Text;
            

            if (string.IsNullOrWhiteSpace(Rod_PayLoad_Text.Text))
            {
                MessageBox.Show("何も入力されていません。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // Accepts whole or decimal text; unlike the other inputs there is no zero check, so
            // "0" reaches Calculation.PayLoad.
            if (!(int.TryParse(Rod_PayLoad_Text.Text, out int_Rod_PayloadInput) || double.TryParse(Rod_PayLoad_Text.Text, out double_Rod_PayloadInput)))
            {
                MessageBox.Show("数値以外のデータが含まれています。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            ActLibrary.Calculation.PayLoad = Convert.ToDouble(Rod_PayLoad_Text.Text);
            InputPayLoad_Text.Text = Rod_PayLoad_Text.Text;
            

            //取付方向　水平/天井=1 壁=1 垂直=2
            if (Rod_RButton_Horizontal.IsChecked == true) {
                // Horizontal and wall mounting both map to 1 and vertical maps to 2; if no button
                // is checked, IDirection keeps the value it already had.
                Calculation.IDirection = 1 ;
            } 
            else if (Rod_RButton_Wall.IsChecked == true) {
                Calculation.IDirection = 1 ;
            } 
            else if (Rod_RButton_Vertical.IsChecked == true) {
                Calculation.IDirection= 2 ;
            }
            // The summary takes selectedText_POSI as it stands; this line does not read the radio
            // buttons.
            InputMountingPosission_Text.Text = selectedText_POSI;

            if (Rod_RButton_ECMG.IsChecked == true)
            {
                // ECMG gives 1 and ECG gives 2; with neither checked, IController is left
                // unchanged.
                Calculation.IController = 1;
            }
            else if (Rod_RButton_ECG.IsChecked == true)
            {
                Calculation.IController = 2;
            }
            InputController_Text.Text = selectedText_CTRL;

            if (OptionSelect.SelectedIndex == 0)
            {
                // Index 0 gives 1 and index 1 gives 4; any other index, including -1 for no
                // selection, leaves IOption unchanged.
                Calculation.IOption= 1 ;
            }
            else if (OptionSelect.SelectedIndex == 1)
            {
                Calculation.IOption= 4;
            }
            InputOption_Text.Text = selectedText_OPTION;

            //計算を呼び出し
            DataTable dt = new DataTable();
            // The template column is created here, but it is filled and added only after the grid
            // is rebound below.
            var templateColumn = new DataGridTemplateColumn();
            // Every Calculation input above is set before initialize_datatable runs, and
            // initialize_datatable runs before calc.
            Calculation.initialize_datatable();

            //グリッド情報をクリア
            var columnToRemove = ProvisionalSelection_Grid.Columns.FirstOrDefault(c => c.Header.ToString() == "次のページへ");
            // The button column from the previous run is removed before recalculating, so repeated
            // clicks do not stack button columns.
            if (columnToRemove != null)
            {
                ProvisionalSelection_Grid.Columns.Remove(columnToRemove);
            }
            // The loop below reads CalcValue.CalcList only after this call returns.
            Calculation.calc(initialTiype);

            //計算結果の項目列を自動で作成する　入力データによって変わる可能性があるため
            dt.Columns.Add("機種");
            dt.Columns.Add("サイズ");
            dt.Columns.Add("モータ取付方向");
            dt.Columns.Add("ねじリード[mm]");
            dt.Columns.Add("位置決め時間[s]");
            dt.Columns.Add("加減速度[G]");
            dt.Columns.Add("速度[mm/s]");
            dt.Columns.Add("可搬質量[kg]");
            dt.Columns.Add("判定");


            
            try
            {
                //計算結果をグリッドに反映
                foreach (List<object> lo in CalcValue.CalcList)
                {
                    DataRow row = dt.NewRow();
                    // A list with more than nine items makes row[9] throw
                    // IndexOutOfRangeException; the catch then shows a message, rows added before
                    // it stay in the table, and later lists are skipped.
                    for (int i2 = 0; i2 < lo.Count; i2++)
                    {
                        row[i2] = lo[i2];
                    }
                    dt.Rows.Add(row);
                }

            }
            catch (IndexOutOfRangeException ex)
            {
                // IndexOutOfRangeExceptionをキャッチし、Message プロパティを使用して情報表示
                System.Windows.MessageBox.Show("予期せぬエラーが発生しました: " + ex.Message, "エラー", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            

            ProvisionalSelection_Grid.DataContext = StoreColumnNameToCaption(dt);
            ProvisionalSelection_Grid.ItemsSource = dt.DefaultView;

            // 新しい列を追加
            if (ProvisionalSelection_Grid.Columns.Any(c => c.Header.ToString() == "次のページへ"))
            {
                MessageBox.Show("「Column1」列はすでに存在します。", "情報", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            templateColumn.Header = "次のページへ";
            templateColumn.CellTemplate = CreateButtonCellTemplate();
            ProvisionalSelection_Grid.Columns.Add(templateColumn);
            // Set only when the grid rebuild reaches this point; the early returns above leave the
            // flag as it was.
            Flag_textcolor = true;

            // Check if CalcList has any elements
            if (CalcValue.CalcList.Count == 0)
            {
                MessageBox.Show("条件を満たすアクチュエータがありません。\nストロークまたは負荷条件を入力し直してください。");
            }
        }

        /// <summary>
        /// Builds the button column's cell template in code; WPF creates one button from it for
        /// each row, so each button's bindings resolve against that row's data.
        /// </summary>
        private DataTemplate CreateButtonCellTemplate()
        {
            DataTemplate template = new DataTemplate();

            FrameworkElementFactory buttonElement
                = new FrameworkElementFactory(typeof(Button));
            // A Binding with only Source set gives every button the same fixed caption.
            buttonElement.SetBinding(
                Button.ContentProperty,
                new Binding() { Source = "詳細選定へ ▶" });
            // An empty Binding passes the row's own data context, a DataRowView of dt.DefaultView,
            // as CommandParameter.
            buttonElement.SetBinding(
                Button.CommandParameterProperty,
                new Binding());

            // Buttonのスタイリング
            buttonElement.SetValue(Button.MarginProperty, new Thickness(1));
            buttonElement.SetValue(Button.HeightProperty, 30.0);
            buttonElement.SetValue(Button.WidthProperty, 85.0);
            buttonElement.SetValue(Button.BorderBrushProperty, new SolidColorBrush(Colors.Black));
            buttonElement.SetValue(Button.ForegroundProperty, new SolidColorBrush(Colors.White));
            buttonElement.SetValue(Button.FontSizeProperty, 13.0);


            // The black background is set in the style, not with SetValue, because a local value
            // would outrank the style's triggers and keep every button black.
            Style buttonStyle = new Style(typeof(Button));
            buttonStyle.Setters.Add(new Setter(Button.BackgroundProperty, Brushes.Black));


            // データバインディングを判定列の値に専用
            DataTrigger okTrigger = new DataTrigger
            {
                Binding = new Binding("Columns8"),
                Value = "OK"
            };
            // When the row's Columns8 value is exactly "OK" the background becomes #FF009B64; any
            // value other than OK or NG keeps the black default.
            okTrigger.Setters.Add(new Setter(Button.BackgroundProperty, (SolidColorBrush)new BrushConverter().ConvertFromString("#FF009B64")));
            buttonStyle.Triggers.Add(okTrigger);

            DataTrigger ngTrigger = new DataTrigger
            {
                Binding = new Binding("Columns8"),
                Value = "NG"
            };
            // "NG" gives #FFFF0000; both triggers compare the bound value with the string exactly.
            ngTrigger.Setters.Add(new Setter(Button.BackgroundProperty, (SolidColorBrush)new BrushConverter().ConvertFromString("#FFFF0000")));
            buttonStyle.Triggers.Add(ngTrigger);

            buttonElement.SetValue(Button.StyleProperty, buttonStyle);

            // ButtonのClickイベントにハンドラを登録
            buttonElement.AddHandler(Button.ClickEvent, new RoutedEventHandler(DynamicDetailButton_Click));
            // The button is the template's whole visual tree, so each generated button carries the
            // styling and the click handler added just above.
            template.VisualTree = buttonElement;

            return template;
        }
    }
}
