/*
 * Checks the stopper's strokes, tact time, payload, work weight and work speed, and copies them
 * into the static CalculationForStopper inputs with the mounting direction, controller and option.
 * It then calls initialize_datatable before calc and shows the nested
 * CalculationForStopper.CalcValueForStopper.CalcList in a nine-column grid.
 */
using System.Windows;
using System.Windows.Controls;
using ActLibrary;
using static ACT_Selection.SelectionInput;

namespace ACT_Selection.Stopper
{
    /// <summary>
    /// Stopper_Selection.xaml の相互作用ロジック
    /// </summary>
    public partial class Stopper_Selection : UserControl
    {
        private Common.AppEnvironment env;

        public Stopper_Selection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called by the application after construction and before the screen is shown.
        /// </summary>
        public void Initialize(Common.AppEnvironment env)
        {
            this.env = env;
        }

        //選定開始
        private void CalcStart_Button_Click(object sender, RoutedEventArgs e)
        {
            // 入力チェック（Rod/Table と同じメッセージ）
            if (!CheckStrokes(Stopper_Stroke_Text, Stopper_MotionStroke_CheckBox, Stopper_MotionStroke_Text, out double stroke, out double motionStroke))
            {
                // Each check shows its own message before returning false, so the handler only has
                // to stop.
                return;
            }
            if (!CheckNumber(Stopper_TactTime_Text, false, true, out double time))
            {
                return;
            }
            if (!CheckNumber(Stopper_PayLoad_Text, false, false, out double payload))
            {
                return;
            }
            // Unlike the guide screen, this screen always reads and checks the work weight and
            // speed, and accepts 0 for both.
            if (!CheckNumber(Stopper_WorkWeight_Text, false, false, out double workWeight) ||
                !CheckNumber(Stopper_WorkSpeed_Text, false, false, out double workSpeed))
            {
                return;
            }

            // The stroke was parsed as an integer, so the cast keeps it exactly. The motion stroke
            // is no larger than the stroke and may be a decimal, such as 150.5 against 200.
            CalculationForStopper.StrokeForData = (int)stroke;
            CalculationForStopper.Stroke = motionStroke;
            CalculationForStopper.Time_Position = time;
            CalculationForStopper.PayLoad = payload;
            CalculationForStopper.WorkWeight = workWeight;
            CalculationForStopper.WorkSpeed = workSpeed;
            //取付方向　水平/壁=1 垂直=2
            CalculationForStopper.IDirection = Stopper_RButton_Vertical.IsChecked == true ? 2 : 1;
            //コントローラ　ECMG=1 ECG=2
            CalculationForStopper.IController = Stopper_RButton_ECG.IsChecked == true ? 2 : 1;
            // The first option entry gives 1; no selection (SelectedIndex -1) gives 0.
            CalculationForStopper.IOption = OptionSelect.SelectedIndex + 1;

            //計算を呼び出し
            CalculationForStopper.initialize_datatable();
            CalculationForStopper.calc("Stopper");

            //計算結果をグリッドに反映（列名は Rod/Table と同じ Columns0～）
            ShowCalcList(ProvisionalSelection_Grid, CalculationForStopper.CalcValueForStopper.CalcList, 9);
        }

    }
}
