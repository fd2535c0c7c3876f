/*
 * Reads the gripper stroke, gripping force and tact time, checks them with the shared
 * SelectionInput rules, and copies them into the static CalculationForGripper inputs together with
 * the finger and controller choices. It then runs the calculation and lists the candidates in the
 * provisional selection grid. All inputs are set before initialize_datatable and then calc are
 * called. The grid is filled afterwards from CalcValueForGripper.CalcList.
 */
using System.Windows;
using System.Windows.Controls;
using ActLibrary;
using static ACT_Selection.SelectionInput;
using ActLibrary.Extension;

namespace ACT_Selection.Gripper
{
    /// <summary>
    /// Gripper_Selection.xaml の相互作用ロジック
    /// </summary>
    public partial class Gripper_Selection : UserControl
    {
        private Common.AppEnvironment env;

        public Gripper_Selection()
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
            if (!CheckNumber(Gripper_Stroke_Text, false, true, out double stroke) ||
                !CheckNumber(Gripper_GrippingForce_Text, false, false, out double grippingForce) ||
                !CheckNumber(Gripper_TactTime_Text, false, true, out double time))
            {
                // The checks run left to right and stop at the first failure, so at most one
                // message appears; of the three, only the gripping force may be 0.
                return;
            }

            CalculationForGripper.MoveStroke = stroke;
            CalculationForGripper.IGrippingForce = grippingForce;
            CalculationForGripper.Time_Position = time;
            // 0 は FLSH（コントローラ ECG_AC では FFLD）、0 以外は GCKW
            CalculationForGripper.IFingers = Gripper_RButton_GCKW.IsChecked == true ? 1 : 0;
            if (Gripper_RButton_ECG_SS.IsChecked == true)
            {
                CalculationForGripper.IController = (int)CaseController.ECG_SS;
            }
            else if (Gripper_RButton_ECG_LC.IsChecked == true)
            {
                CalculationForGripper.IController = (int)CaseController.ECG_LC;
            }
            else
            {
                // When neither ECG_SS nor ECG_LC is ticked, the controller falls back to ECG_AC.
                CalculationForGripper.IController = (int)CaseController.ECG_AC;
            }
            // Every gripper calculation started from this screen uses option G.
            CalculationForGripper.IOption = (int)CaseOption.G;

            //計算を呼び出し
            CalculationForGripper.initialize_datatable();
            CalculationForGripper.calc("Gripper");

            //計算結果をグリッドに反映（列名は Rod/Table と同じ Columns0～）
            ShowCalcList(ProvisionalSelection_Grid, CalcValueForGripper.CalcList, 9);
        }

    }
}
