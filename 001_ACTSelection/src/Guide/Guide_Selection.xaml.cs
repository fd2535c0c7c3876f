/*
 * Checks the guide's stroke, motion stroke, tact time and payload, and also the work weight and
 * speed when impact load is ticked. It then fills the static CalculationForGuide inputs, runs
 * initialize_datatable and calc in that order, and shows CalcValueForGuide.CalcList in a
 * ten-column grid. Each failed check has already shown its own message, so the handler only
 * returns.
 */
using System.Windows;
using System.Windows.Controls;
using ActLibrary;
using static ACT_Selection.SelectionInput;

namespace ACT_Selection.Guide1
{
    /// <summary>
    /// Guide_Selection.xaml の相互作用ロジック
    /// </summary>
    public partial class Guide_Selection : UserControl
    {
        private Common.AppEnvironment env;

        public Guide_Selection()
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
            if (!CheckStrokes(Guide_Stroke_Text, Guide_MotionStroke_CheckBox, Guide_MotionStroke_Text, out double stroke, out double motionStroke))
            {
                return;
            }
            if (!CheckNumber(Guide_TactTime_Text, false, true, out double time))
            {
                return;
            }
            if (!CheckNumber(Guide_PayLoad_Text, false, false, out double payload))
            {
                return;
            }
            // 搬送質量・速度は衝撃荷重判定（IUse=2）のときだけ計算に使われる
            double workWeight = 0;
            double workSpeed = 0;
            // When the box is unticked, the weight and speed are neither read nor checked and
            // reach the calculator as 0.
            if (Guide_Impact_CheckBox.IsChecked == true)
            {
                if (!CheckNumber(Guide_WorkWeight_Text, false, false, out workWeight) ||
                    !CheckNumber(Guide_WorkSpeed_Text, false, false, out workSpeed))
                {
                    return;
                }
            }

            // The stroke came from an integer parse, so this cast keeps it exactly. The motion
            // stroke goes to Stroke; it may be a decimal no larger than the stroke, e.g. 250.5
            // against 300.
            CalculationForGuide.StrokeForData = (int)stroke;
            CalculationForGuide.Stroke = motionStroke;
            CalculationForGuide.Time_Position = time;
            CalculationForGuide.PayLoad = payload;
            CalculationForGuide.WorkWeight = workWeight;
            CalculationForGuide.WorkSpeed = workSpeed;
            CalculationForGuide.IUse = Guide_Impact_CheckBox.IsChecked == true ? 2 : 1;
            //取付方向　水平/壁=1 垂直=2
            CalculationForGuide.IDirection = Guide_RButton_Vertical.IsChecked == true ? 2 : 1;
            //コントローラ　ECMG=1 ECG=2 LRX=3
            CalculationForGuide.IController = Guide_RButton_LRX.IsChecked == true ? 3 : Guide_RButton_ECG.IsChecked == true ? 2 : 1;
            // The first list entry gives 1; with nothing selected, SelectedIndex is -1 and the
            // option becomes 0.
            CalculationForGuide.IOption = OptionSelect.SelectedIndex + 1;

            //計算を呼び出し
            CalculationForGuide.initialize_datatable();
            CalculationForGuide.calc("Guide");

            //計算結果をグリッドに反映（列名は Rod/Table と同じ Columns0～）
            ShowCalcList(ProvisionalSelection_Grid, CalcValueForGuide.CalcList, 10);
        }

    }
}
