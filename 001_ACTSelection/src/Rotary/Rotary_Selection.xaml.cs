/*
 * Checks the rotation angle, inertia and tact time, and copies them into the static
 * CalculationForRotary inputs with the mounting direction, controller and option. It then calls
 * initialize_datatable before calc and lists CalcValueForRotary.CalcList in a nine-column grid.
 */
using System.Windows;
using System.Windows.Controls;
using ActLibrary;
using static ACT_Selection.SelectionInput;

namespace ACT_Selection.Rotary
{
    /// <summary>
    /// Rotary_Selection.xaml の相互作用ロジック
    /// </summary>
    public partial class Rotary_Selection : UserControl
    {
        private Common.AppEnvironment env;

        public Rotary_Selection()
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
            if (!CheckNumber(Rotary_Stroke_Text, false, true, out double angle) ||
                !CheckNumber(Rotary_Inertia_Text, false, false, out double inertia) ||
                !CheckNumber(Rotary_TactTime_Text, false, true, out double time))
            {
                // The first failing check shows its message and stops the rest; the angle and tact
                // time must be non-zero, while the inertia may be 0.
                return;
            }

            // The calculator takes the angle through its Stroke input.
            CalculationForRotary.Stroke = angle;
            CalculationForRotary.IInertia = inertia;
            CalculationForRotary.Time_Position = time;
            //取付方向　水平/壁=1 垂直=2
            CalculationForRotary.IDirection = Rotary_RButton_Vertical.IsChecked == true ? 2 : 1;
            //コントローラ　ECMG=1 ECG=2
            CalculationForRotary.IController = Rotary_RButton_ECG.IsChecked == true ? 2 : 1;
            // SelectedIndex + 1 maps the first option to 1; no selection (SelectedIndex -1) gives
            // 0.
            CalculationForRotary.IOption = OptionSelect.SelectedIndex + 1;

            //計算を呼び出し
            CalculationForRotary.initialize_datatable();
            CalculationForRotary.calc("Rotary");

            //計算結果をグリッドに反映（列名は Rod/Table と同じ Columns0～）
            ShowCalcList(ProvisionalSelection_Grid, CalcValueForRotary.CalcList, 9);
        }

    }
}
