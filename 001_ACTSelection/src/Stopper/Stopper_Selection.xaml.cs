using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using ActLibrary;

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
            if (!CheckNumber(Stopper_Stroke_Text, true, true, out double stroke))
            {
                return;
            }
            double motionStroke = stroke;
            if (Stopper_MotionStroke_CheckBox.IsChecked == true)
            {
                if (!CheckNumber(Stopper_MotionStroke_Text, false, true, out motionStroke))
                {
                    return;
                }
                if (motionStroke > stroke)
                {
                    MessageBox.Show("ストローク以内の数値を入力してください", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
            }
            if (!CheckNumber(Stopper_TactTime_Text, false, true, out double time))
            {
                return;
            }
            if (!CheckNumber(Stopper_PayLoad_Text, false, false, out double payload))
            {
                return;
            }
            if (!CheckNumber(Stopper_WorkWeight_Text, false, false, out double workWeight) ||
                !CheckNumber(Stopper_WorkSpeed_Text, false, false, out double workSpeed))
            {
                return;
            }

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
            CalculationForStopper.IOption = OptionSelect.SelectedIndex + 1;

            //計算を呼び出し
            CalculationForStopper.initialize_datatable();
            CalculationForStopper.calc("Stopper");

            //計算結果をグリッドに反映（列名は Rod/Table と同じ Columns0～）
            DataTable dt = new DataTable();
            for (int i = 0; i < 9; i++)
            {
                dt.Columns.Add("Columns" + i);
            }
            foreach (List<object> lo in CalculationForStopper.CalcValueForStopper.CalcList)
            {
                DataRow row = dt.NewRow();
                for (int i = 0; i < lo.Count; i++)
                {
                    row[i] = lo[i];
                }
                dt.Rows.Add(row);
            }
            ProvisionalSelection_Grid.ItemsSource = dt.DefaultView;

            if (CalculationForStopper.CalcValueForStopper.CalcList.Count == 0)
            {
                MessageBox.Show("条件を満たすアクチュエータがありません。\nストロークまたは負荷条件を入力し直してください。");
            }
        }

        /// <summary>
        /// Checks one input as CalcStart_Button_Click does on Rod and Table: empty, not a number
        /// (not a whole number where integer is set), and 0 where nonZero is set.
        /// </summary>
        private static bool CheckNumber(TextBox textBox, bool integer, bool nonZero, out double value)
        {
            value = 0;
            if (string.IsNullOrWhiteSpace(textBox.Text))
            {
                MessageBox.Show("何も入力されていません。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            int intValue = 0;
            bool parsed = integer ? int.TryParse(textBox.Text, out intValue) : double.TryParse(textBox.Text, out value);
            if (!parsed)
            {
                MessageBox.Show("数値以外のデータが含まれています。", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            if (integer)
            {
                value = intValue;
            }
            if (nonZero && value == 0)
            {
                MessageBox.Show("0以外の数値を入力してください", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            return true;
        }
    }
}
