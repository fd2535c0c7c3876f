using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using ActLibrary;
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
                CalculationForGripper.IController = (int)CaseController.ECG_AC;
            }
            CalculationForGripper.IOption = (int)CaseOption.G;

            //計算を呼び出し
            CalculationForGripper.initialize_datatable();
            CalculationForGripper.calc("Gripper");

            //計算結果をグリッドに反映（列名は Rod/Table と同じ Columns0～）
            DataTable dt = new DataTable();
            for (int i = 0; i < 9; i++)
            {
                dt.Columns.Add("Columns" + i);
            }
            foreach (List<object> lo in CalcValueForGripper.CalcList)
            {
                DataRow row = dt.NewRow();
                for (int i = 0; i < lo.Count; i++)
                {
                    row[i] = lo[i];
                }
                dt.Rows.Add(row);
            }
            ProvisionalSelection_Grid.ItemsSource = dt.DefaultView;

            if (CalcValueForGripper.CalcList.Count == 0)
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
