/*
 * Runs the slider's provisional selection and, for a chosen candidate row, its order-code dialog.
 * CalcStart_Button_Click checks the inputs and fills the static Calculation inputs. It also
 * records stroke, option and controller in _stroke, _option and _controller, then shows
 * CalcValue.CalcList in the grid. SelectFullModel_Button_Click later reads those recorded values
 * with the clicked row and opens the ECMG or ECG dialog on data objects the screen keeps between
 * clicks. It turns the dialog's choices into order codes with the Slider_Selection builders, so a
 * calculation must run before the button opens any dialog.
 */
using System.Data;
using System.Windows;
using System.Windows.Controls;
using ActLibrary;
using static ACT_Selection.SelectionInput;
using ActLibrary.DetailSelection;

namespace ACT_Selection.Slider
{
    /// <summary>
    /// Slider_Selection.xaml の相互作用ロジック（仮選定と形番選定）
    /// </summary>
    public partial class Slider_Selection : UserControl
    {
        //形番選定画面とやり取りするデータ（コントローラ毎）
        private SubWinCombDataSlider_ECMGA subWinCombDataSlider_ECMGA = new SubWinCombDataSlider_ECMGA();
        private SubWinAttachDataSlider_ECMGA subWinAttachDataSlider_ECMGA = new SubWinAttachDataSlider_ECMGA();
        /// <summary>
        /// The parent object remembers which candidate (act, size, stroke, option, motor set) the
        /// comb and attach choices were made for; the button handler compares it with each clicked
        /// row.
        /// </summary>
        private SubWinParentDataSlider_ECMGA subWinParentDataSlider_ECMGA = new SubWinParentDataSlider_ECMGA();
        private SubWinCombDataSlider_ECGA subWinCombDataSlider_ECGA = new SubWinCombDataSlider_ECGA();
        private SubWinAttachDataSlider_ECGA subWinAttachDataSlider_ECGA = new SubWinAttachDataSlider_ECGA();
        private SubWinParentDataSlider_ECGA subWinParentDataSlider_ECGA = new SubWinParentDataSlider_ECGA();

        /// <summary>
        /// Stroke, option and controller of the last calculation: the candidate rows belong to
        /// them, so the model dialogs get these and not what the inputs hold now.
        /// </summary>
        private string _stroke = "";
        /// <summary>
        /// _option keeps the option's item text, which the cable builders compare with 二次電池仕様(P4)
        /// to decide whether to append -P4.
        /// </summary>
        private string _option = "";
        /// <summary>
        /// A value of 1 opens the ECMG dialog and 2 the ECG dialog; 3 (LRX) and the initial 0 open
        /// none.
        /// </summary>
        private int _controller;

        //選定開始
        private void CalcStart_Button_Click(object sender, RoutedEventArgs e)
        {
            // 入力チェック（Rod/Table と同じメッセージ）
            if (!CheckStrokes(Slider_Stroke_Text, Slider_MotionStroke_CheckBox, Slider_MotionStroke_Text, out double stroke, out double motionStroke))
            {
                return;
            }
            if (!CheckNumber(Slider_TactTime_Text, false, true, out double time))
            {
                return;
            }
            if (!CheckNumber(Slider_PayLoad_Text, false, false, out double payload))
            {
                return;
            }

            Calculation.StrokeForData = (int)stroke;
            Calculation.Stroke = motionStroke;
            Calculation.Time_Position = time;
            Calculation.PayLoad = payload;
            //取付方向　水平/壁=1 垂直=2
            Calculation.IDirection = Slider_RButton_Vertical.IsChecked == true ? 2 : 1;
            //コントローラ　ECMG=1 ECG=2 LRX=3
            Calculation.IController = Slider_RButton_LRX.IsChecked == true ? 3 : Slider_RButton_ECG.IsChecked == true ? 2 : 1;
            //オプション　標準=1 G=2 C=3 P4=4 FP1=5
            Calculation.IOption = OptionSelect.SelectedIndex + 1;
            // A stroke of 300 is kept as "300", the text later compared with the parent data's
            // Stroke.
            _stroke = Calculation.StrokeForData.ToString();
            _option = (string)OptionSelect.SelectedItem;
            _controller = Calculation.IController;

            //計算を呼び出し
            Calculation.initialize_datatable();
            Calculation.calc("Slider");

            //計算結果をグリッドに反映（列名は Rod/Table と同じ Columns0～）
            ShowCalcList(ProvisionalSelection_Grid, CalcValue.CalcList, 9);
        }

        /// <summary>
        /// Opens the model dialog of the calculation's controller for the clicked EBS or EJSG row
        /// and shows the order codes built from what it hands back, as
        /// Rod_Selection.BottunSelectFullModel_Rod_Click does. Earlier dialog choices are kept
        /// while the same candidate is opened again and dropped for another one.
        /// </summary>
        private void SelectFullModel_Button_Click(object sender, RoutedEventArgs e)
        {
            // The button sits in a grid row whose DataContext is that row's DataRowView; any other
            // sender is ignored.
            if (!(sender is Button button && button.DataContext is DataRowView rowView))
            {
                return;
            }
            string act = rowView["Columns0"].ToString();
            string size = rowView["Columns1"].ToString();
            string motSet = rowView["Columns2"].ToString();
            // Clicks on rows of any other series do nothing.
            if (act != "EBS" && act != "EJSG")
            {
                return;
            }

            if (_controller == 1)
            {
                // Any difference from the candidate opened last clears the stored choices, so a
                // new calculation with stroke 400 instead of 300 clears them even for the same
                // series and size. Reopening the same row keeps them.
                if (subWinParentDataSlider_ECMGA.Act != act || subWinParentDataSlider_ECMGA.Size != size || subWinParentDataSlider_ECMGA.Stroke != _stroke
                    || subWinParentDataSlider_ECMGA.Option != _option || subWinParentDataSlider_ECMGA.MotSet != motSet)
                {
                    subWinCombDataSlider_ECMGA.clear();
                    subWinAttachDataSlider_ECMGA.clear();
                }
                // The parent data is updated after the comparison, so the next click is compared
                // against this candidate.
                subWinParentDataSlider_ECMGA.Act = act;
                subWinParentDataSlider_ECMGA.Size = size;
                subWinParentDataSlider_ECMGA.Stroke = _stroke;
                subWinParentDataSlider_ECMGA.Option = _option;
                subWinParentDataSlider_ECMGA.MotSet = motSet;
                // The dialog gets these same objects, and the code below reads its choices back
                // from subWinCombDataSlider_ECMGA.
                var dialog = new Slider_ECMG_A_ModelWindow(subWinCombDataSlider_ECMGA, subWinAttachDataSlider_ECMGA, subWinParentDataSlider_ECMGA);
                dialog.Owner = Window.GetWindow(this);
                dialog.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                // Only an accepted dialog updates the order-code boxes; a cancelled one leaves the
                // previously shown codes in place.
                if (dialog.ShowDialog() == true)
                {
                    // Each field is the code inside its item's closing brackets, e.g.
                    // 添付(標準エンドユニット)(A) with CC-Link(CL) starts ECMG-C-ACL; an unchosen field
                    // becomes *.
                    Text_SelectCtrlModel_1_Slider.Text = CreateModelECMG_CModel(subWinCombDataSlider_ECMGA.EndUnit, subWinCombDataSlider_ECMGA.If, subWinCombDataSlider_ECMGA.CclkConnector);
                    // Passing type A means a missing axis choice still prints ECMG-D-A*, while
                    // Aタイプ 2軸(A2) gives ECMG-D-A2.
                    Text_SelectCtrlModel_2_Slider.Text = CreateModelECMG_DModel("A", subWinCombDataSlider_ECMGA.AxisNum);
                    // Both cables use the chosen cable item; 固定用ケーブル 3m(S03) with the P4 option
                    // gives EA-CBLM4-S03-P4 and EA-CBLE4-S03-P4.
                    Text_SelectMotCableModel_Slider.Text = CreateModelMotCable(act, subWinCombDataSlider_ECMGA.Cable, _option);
                    Text_SelectEncCableModel_Slider.Text = CreateModelEncCable(act, subWinCombDataSlider_ECMGA.Cable, _option);
                    Text_SelectIoCableModel_Slider.Text = "-";
                }
            }
            else if (_controller == 2)
            {
                // This branch applies the same keep-or-clear rule as the ECMG branch, using the
                // ECG objects.
                if (subWinParentDataSlider_ECGA.Act != act || subWinParentDataSlider_ECGA.Size != size || subWinParentDataSlider_ECGA.Stroke != _stroke
                    || subWinParentDataSlider_ECGA.Option != _option || subWinParentDataSlider_ECGA.MotSet != motSet)
                {
                    subWinCombDataSlider_ECGA.clear();
                    subWinAttachDataSlider_ECGA.clear();
                }
                subWinParentDataSlider_ECGA.Act = act;
                subWinParentDataSlider_ECGA.Size = size;
                subWinParentDataSlider_ECGA.Stroke = _stroke;
                subWinParentDataSlider_ECGA.Option = _option;
                subWinParentDataSlider_ECGA.MotSet = motSet;
                var dialog = new Slider_ECG_A_ModelWindow(subWinCombDataSlider_ECGA, subWinAttachDataSlider_ECGA, subWinParentDataSlider_ECGA);
                dialog.Owner = Window.GetWindow(this);
                dialog.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                if (dialog.ShowDialog() == true)
                {
                    // ECG はコントローラ 1 台、I/O ケーブルは ECG のみ
                    Text_SelectCtrlModel_1_Slider.Text = CreateModelECG("A", subWinCombDataSlider_ECGA.If, subWinCombDataSlider_ECGA.Dinrail, subWinCombDataSlider_ECGA.Cable);
                    Text_SelectCtrlModel_2_Slider.Text = "-";
                    Text_SelectMotCableModel_Slider.Text = CreateModelMotCable(act, subWinCombDataSlider_ECGA.Cable, _option);
                    Text_SelectEncCableModel_Slider.Text = CreateModelEncCable(act, subWinCombDataSlider_ECGA.Cable, _option);
                    // An I/O cable of 3m(03) gives EA-CBLIO-03; 無し(00) or no choice gives -.
                    Text_SelectIoCableModel_Slider.Text = CreateModelIoCable(subWinCombDataSlider_ECGA.IoCable);
                }
            }
        }

    }
}
