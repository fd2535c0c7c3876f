using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;

namespace ACT_Selection
{
    /// <summary>
    /// Input checks and result grid shared by the Slider, Guide, Gripper, Rotary and Stopper
    /// screens, with the messages the Rod and Table screens show.
    /// </summary>
    internal static class SelectionInput
    {
        /// <summary>
        /// Checks one input as CalcStart_Button_Click does on Rod and Table: empty, not a number
        /// (not a whole number where integer is set), and 0 where nonZero is set.
        /// </summary>
        internal static bool CheckNumber(TextBox textBox, bool integer, bool nonZero, out double value)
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

        /// <summary>
        /// Checks the stroke (a whole number) and, when its box is ticked, the motor positioning
        /// stroke, which must lie within it; without the box the motion stroke is the stroke.
        /// </summary>
        internal static bool CheckStrokes(TextBox strokeText, CheckBox motionStrokeCheckBox, TextBox motionStrokeText, out double stroke, out double motionStroke)
        {
            motionStroke = 0;
            if (!CheckNumber(strokeText, true, true, out stroke))
            {
                return false;
            }
            motionStroke = stroke;
            if (motionStrokeCheckBox.IsChecked == true)
            {
                if (!CheckNumber(motionStrokeText, false, true, out motionStroke))
                {
                    return false;
                }
                if (motionStroke > stroke)
                {
                    MessageBox.Show("ストローク以内の数値を入力してください", "入力エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Shows a calculator's CalcList in the grid, one row each, in columns Columns0 to
        /// Columns{columns - 1} as Rod and Table name them; a short row leaves its last cells
        /// empty. An empty list gets the Rod and Table message.
        /// </summary>
        internal static void ShowCalcList(DataGrid grid, List<List<object>> calcList, int columns)
        {
            DataTable dt = new DataTable();
            for (int i = 0; i < columns; i++)
            {
                dt.Columns.Add("Columns" + i);
            }
            foreach (List<object> lo in calcList)
            {
                DataRow row = dt.NewRow();
                for (int i = 0; i < lo.Count; i++)
                {
                    row[i] = lo[i];
                }
                dt.Rows.Add(row);
            }
            grid.ItemsSource = dt.DefaultView;

            if (calcList.Count == 0)
            {
                MessageBox.Show("条件を満たすアクチュエータがありません。\nストロークまたは負荷条件を入力し直してください。");
            }
        }
    }
}
