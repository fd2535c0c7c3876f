/*
 * Lets the user pick nine option values for a rod model from combo boxes and shows three derived
 * model strings for the motor cable, encoder cable and flange. The caller passes in three objects:
 * the current combo selections, the derived model strings, and parent values that are only read
 * here (motor mount, stroke, size, option). The constructor and Window_Loaded fill the combo boxes
 * and restore the earlier selections, and any combo still without a selection is tinted. Each
 * DropDownClosed handler clears that tint, and some also recompute derived strings through
 * Rod_Selection or Slider_Selection or lock the connector combo. Only the update button writes the
 * combo texts and text block values back into the passed objects and sets DialogResult to true.
 */
using ACT_Selection.Slider;
using ActLibrary.DetailSelection;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ACT_Selection.Rod
{
    /// <summary>
    /// EBR_ECMG-A_ModelWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class EBR_ECMG_A_ModelWindow : Window
    {
        /// <summary>
        /// Selections held by the caller. They are read to restore the combos and overwritten with
        /// each combo's Text on update, so the caller sees the new values in this same object.
        /// </summary>
        public SubWinCombDataEBR_ECMGA CmbSelectedItems { get; set; }

        /// <summary>
        /// Derived model strings for the motor cable, encoder cable and flange. They are shown in
        /// the three text blocks and replaced with the text block contents on update.
        /// </summary>
        public SubWinAttachDataEBR_ECMGA AttachmentModel { get; set; }

        /// <summary>
        /// Parent values that this dialog only reads: MotSet decides which motor mount choices
        /// appear, Stroke decides whether the D choice is offered, Size feeds the flange model and
        /// Option feeds the cable models.
        /// </summary>
        public SubWinParentDataEBR_ECMGA ParentValue { get; set; }

        /// <summary>
        /// The three objects are kept as passed in, and nothing is written to them until
        /// BottunSubWindowClose_Click runs.
        /// </summary>
        public EBR_ECMG_A_ModelWindow(SubWinCombDataEBR_ECMGA cmbSelectedItems, SubWinAttachDataEBR_ECMGA attachmentModel, SubWinParentDataEBR_ECMGA parentValue)
        {
            InitializeComponent();
            this.CmbSelectedItems = cmbSelectedItems;
            this.AttachmentModel = attachmentModel;
            this.ParentValue = parentValue;

            // コンボボックスの初期値を表示する
            View_cmb_MotSetSelect_Rod.SelectedItem = cmbSelectedItems.MotSet;
            // The combo items are only added in Window_Loaded, which sets these selections again
            // after the lists are filled.
            View_cmb_FlangeSelect_Rod.SelectedItem = CmbSelectedItems.Flange;
            View_cmb_BrakeSelect_Rod.SelectedItem = CmbSelectedItems.Brake;
            View_cmb_EncoderSelect_Rod.SelectedItem = CmbSelectedItems.Encoder;
            View_cmb_CableSelect_Rod.SelectedItem = CmbSelectedItems.Cable;
            View_cmb_EndUnitSelect_Rod.SelectedItem = CmbSelectedItems.EndUnit;
            View_cmb_IfSelect_Rod.SelectedItem = CmbSelectedItems.If;
            View_cmb_CclkConnectorCableSelect_Rod.SelectedItem = CmbSelectedItems.CclkConnector;
            View_cmb_AxisNumSelect_Rod.SelectedItem = CmbSelectedItems.AxisNum;

            // テキストブロックの初期値を表示する
            TextBlock_MotCable_Rod.Text = AttachmentModel.MotCableModel;
            // The stored strings are shown as they are. Window_Loaded later replaces empty strings
            // with a dash.
            TextBlock_EncCable_Rod.Text = AttachmentModel.EncCableModel;
            TextBlock_Flange_Rod.Text = AttachmentModel.FlangeModel;
        }

        /// <summary>
        /// ウィンドウロード時
        /// </summary>
        /// <param name="sender">object型</param>
        /// <param name="e">イベントハンドラ</param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // 選択項目の設定
            if (!(View_cmb_MotSetSelect_Rod.Items.Contains("ストレート(E)") && View_cmb_MotSetSelect_Rod.Items.Contains("右折返し(R)")))
            {
                // The motor mount list is built only while the combo does not hold both the E and
                // the R entries. A straight parent mount offers only the straight choice, selects
                // it and disables the combo so it can't be changed.
                if (this.ParentValue.MotSet == "ストレート")
                {
                    View_cmb_MotSetSelect_Rod.Items.Add("ストレート(E)");
                    View_cmb_MotSetSelect_Rod.SelectedIndex = 0;
                    View_cmb_MotSetSelect_Rod.IsEnabled = false;
                }
                else
                {
                    // Any other parent mount value, including null, gets the folded choices. Right
                    // and left are offered in both branches below.
                    View_cmb_MotSetSelect_Rod.IsEnabled = true;

                    // ストローク250以上のものは「下折り返しモデル」D型
                    if (CheckMotsetD())
                    {
                        // A stroke of 250 or more also adds the D choice. Each Contains check
                        // keeps a repeated run from adding the same entry twice.
                        if (!View_cmb_MotSetSelect_Rod.Items.Contains("右折返し(R)"))
                        {
                            View_cmb_MotSetSelect_Rod.Items.Add("右折返し(R)");
                        }
                        if (!View_cmb_MotSetSelect_Rod.Items.Contains("左折返し(L)"))
                        {
                            View_cmb_MotSetSelect_Rod.Items.Add("左折返し(L)");
                        }
                        if (!View_cmb_MotSetSelect_Rod.Items.Contains("下折返し(D)"))
                        {
                            View_cmb_MotSetSelect_Rod.Items.Add("下折返し(D)");
                        }
                    }
                    else
                    {
                        if (!View_cmb_MotSetSelect_Rod.Items.Contains("右折返し(R)"))
                        {
                            View_cmb_MotSetSelect_Rod.Items.Add("右折返し(R)");
                        }
                        if (!View_cmb_MotSetSelect_Rod.Items.Contains("左折返し(L)"))
                        {
                            View_cmb_MotSetSelect_Rod.Items.Add("左折返し(L)");
                        }
                        // If the stroke is below 250 or can't be parsed, the D choice is removed
                        // in case it is present, so a saved D value can't be restored.
                        View_cmb_MotSetSelect_Rod.Items.Remove("下折返し(D)");
                    }
                }
            }

            // Each remaining list is filled only if its first entry is missing. That entry acts as
            // the marker for the whole list, so each list is built once.
            if (!View_cmb_FlangeSelect_Rod.Items.Contains("基本形(00)"))
            {
                View_cmb_FlangeSelect_Rod.Items.Add("基本形(00)");
                View_cmb_FlangeSelect_Rod.Items.Add("ロッド側フランジ形(FA)");
            }
            if (!View_cmb_BrakeSelect_Rod.Items.Contains("ブレーキ無し(N)"))
            {
                View_cmb_BrakeSelect_Rod.Items.Add("ブレーキ無し(N)");
                View_cmb_BrakeSelect_Rod.Items.Add("ブレーキ有り(B)");
            }
            if (!View_cmb_EncoderSelect_Rod.Items.Contains("アブソリュートタイプ(B)"))
            {
                View_cmb_EncoderSelect_Rod.Items.Add("アブソリュートタイプ(B)");
                View_cmb_EncoderSelect_Rod.Items.Add("インクリメンタルタイプ(C)");
            }
            // アイテムは1回のみ追加する
            if (!View_cmb_CableSelect_Rod.Items.Contains("無し(N00)"))
            {
                // There are nine cable choices: none, four fixed lengths and four movable lengths.
                // The chosen text is later passed to Slider_Selection to build both cable models.
                View_cmb_CableSelect_Rod.Items.Add("無し(N00)");
                View_cmb_CableSelect_Rod.Items.Add("固定用ケーブル 1m(S01)");
                View_cmb_CableSelect_Rod.Items.Add("固定用ケーブル 3m(S03)");
                View_cmb_CableSelect_Rod.Items.Add("固定用ケーブル 5m(S05)");
                View_cmb_CableSelect_Rod.Items.Add("固定用ケーブル 10m(S10)");
                View_cmb_CableSelect_Rod.Items.Add("可動用ケーブル 1m(R01)");
                View_cmb_CableSelect_Rod.Items.Add("可動用ケーブル 3m(R03)");
                View_cmb_CableSelect_Rod.Items.Add("可動用ケーブル 5m(R05)");
                View_cmb_CableSelect_Rod.Items.Add("可動用ケーブル 10m(R10)");
            }
            if (!View_cmb_EndUnitSelect_Rod.Items.Contains("添付(標準エンドユニット)(A)"))
            {
                View_cmb_EndUnitSelect_Rod.Items.Add("添付(標準エンドユニット)(A)");
                View_cmb_EndUnitSelect_Rod.Items.Add("添付なし(N)");
            }
            if (!View_cmb_IfSelect_Rod.Items.Contains("CC-Link(CL)"))
            {
                View_cmb_IfSelect_Rod.Items.Add("CC-Link(CL)");
                View_cmb_IfSelect_Rod.Items.Add("EtherCAT(EC)");
                View_cmb_IfSelect_Rod.Items.Add("EtherNet/IP(EN)");
                View_cmb_IfSelect_Rod.Items.Add("PROFINET(EP)");
            }
            if (!View_cmb_CclkConnectorCableSelect_Rod.Items.Contains("無し(NN)"))
            {
                // This list only matters for CC-Link. The interface handler forces the none entry
                // and disables this combo for any other interface.
                View_cmb_CclkConnectorCableSelect_Rod.Items.Add("無し(NN)");
                View_cmb_CclkConnectorCableSelect_Rod.Items.Add("CC-Link用通信コネクタ1口(1N)");
                View_cmb_CclkConnectorCableSelect_Rod.Items.Add("CC-Link用通信コネクタ2口(2N)");
            }
            if (!View_cmb_AxisNumSelect_Rod.Items.Contains("Aタイプ 1軸(A1)"))
            {
                View_cmb_AxisNumSelect_Rod.Items.Add("Aタイプ 1軸(A1)");
                View_cmb_AxisNumSelect_Rod.Items.Add("Aタイプ 2軸(A2)");
            }

            // 項目追加後にコンボボックスの初期値を表示する
            if (View_cmb_MotSetSelect_Rod.Items.Contains(CmbSelectedItems.MotSet))
            {
                // The saved motor mount is restored only if it is among the choices built above.
                // For example, a saved D choice with a stroke of 200 is not offered, so the combo
                // stays unselected and is tinted below.
                View_cmb_MotSetSelect_Rod.SelectedItem = CmbSelectedItems.MotSet;
            }
            // The other saved values are assigned without a check. A value that is not in the list
            // does not become a selection, so that combo is tinted below.
            View_cmb_FlangeSelect_Rod.SelectedItem = CmbSelectedItems.Flange;
            View_cmb_BrakeSelect_Rod.SelectedItem = CmbSelectedItems.Brake;
            View_cmb_EncoderSelect_Rod.SelectedItem = CmbSelectedItems.Encoder;
            View_cmb_CableSelect_Rod.SelectedItem = CmbSelectedItems.Cable;
            View_cmb_EndUnitSelect_Rod.SelectedItem = CmbSelectedItems.EndUnit;
            View_cmb_IfSelect_Rod.SelectedItem = CmbSelectedItems.If;
            View_cmb_CclkConnectorCableSelect_Rod.SelectedItem = CmbSelectedItems.CclkConnector;
            View_cmb_AxisNumSelect_Rod.SelectedItem = CmbSelectedItems.AxisNum;

            // Empty stored model strings are shown as a dash. If the user changes nothing, that
            // dash is what the update button writes back into AttachmentModel.
            if (this.AttachmentModel.MotCableModel == "")
            {
                TextBlock_MotCable_Rod.Text = "-";
            }
            if (this.AttachmentModel.EncCableModel == "")
            {
                TextBlock_EncCable_Rod.Text = "-";
            }
            if (this.AttachmentModel.FlangeModel == "")
            {
                TextBlock_Flange_Rod.Text = "-";
            }

            // コンボボックスの初期値が未設定の場合、背景色をピンクにする
            this.Dispatcher.InvokeAsync(() =>
            {
                // The dispatcher queues these checks to run after this handler has finished. Each
                // combo that still has no selection gets the highlight background, which the
                // matching DropDownClosed handler later clears.
                if (View_cmb_MotSetSelect_Rod.SelectedItem == null)
                {
                    View_cmb_MotSetSelect_Rod.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_FlangeSelect_Rod.SelectedItem == null)
                {
                    View_cmb_FlangeSelect_Rod.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_BrakeSelect_Rod.SelectedItem == null)
                {
                    View_cmb_BrakeSelect_Rod.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_EncoderSelect_Rod.SelectedItem == null)
                {
                    View_cmb_EncoderSelect_Rod.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_CableSelect_Rod.SelectedItem == null)
                {
                    View_cmb_CableSelect_Rod.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_EndUnitSelect_Rod.SelectedItem == null)
                {
                    View_cmb_EndUnitSelect_Rod.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_IfSelect_Rod.SelectedItem == null)
                {
                    View_cmb_IfSelect_Rod.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_CclkConnectorCableSelect_Rod.SelectedItem == null)
                {
                    View_cmb_CclkConnectorCableSelect_Rod.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_AxisNumSelect_Rod.SelectedItem == null)
                {
                    View_cmb_AxisNumSelect_Rod.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }
            });
        }

        /// <summary>
        /// モータ取付コンボボックスのドロップダウン閉時に発生するイベント
        /// </summary>
        /// <param name="sender">object型</param>
        /// <param name="e">イベントハンドラ</param>
        private void View_cmb_MotSetSelect_Rod_DropDownClosed(object sender, EventArgs e)
        {
            // 選択された値が空白以外の場合、コンボボックスの背景色を通常色に更新する
            if (View_cmb_MotSetSelect_Rod.SelectedItem != null)
            {
                // The tint is cleared only when a value is selected. Closing the list without
                // choosing keeps it.
                View_cmb_MotSetSelect_Rod.Background = new SolidColorBrush(Colors.White);
            }
        }

        /// <summary>
        /// フランジコンボボックスのドロップダウン閉時に発生するイベント
        /// </summary>
        /// <param name="sender">object型</param>
        /// <param name="e">イベントハンドラ</param>
        private void View_cmb_FlangeSelect_Rod_DropDownClosed(object sender, EventArgs e)
        {
            // 選択された値が空白以外の場合、コンボボックスの背景色を通常色に更新する
            if (View_cmb_FlangeSelect_Rod.SelectedItem != null)
            {
                // The tint is cleared only on a selection, but the flange model below is rebuilt
                // on every close.
                View_cmb_FlangeSelect_Rod.Background = new SolidColorBrush(Colors.White);
            }

            // フランジタイプ名を追記
            Rod_Selection flangeSelect = new Rod_Selection();
            // Text and the parent's Size are passed to CreateModelFlange. With no selection, Text
            // is empty, and that empty value is what gets passed.
            TextBlock_Flange_Rod.Text = flangeSelect.CreateModelFlange(View_cmb_FlangeSelect_Rod.Text, ParentValue.Size);
        }

        /// <summary>
        /// ブレーキコンボボックスのドロップダウン閉時に発生するイベント
        /// </summary>
        /// <param name="sender">object型</param>
        /// <param name="e">イベントハンドラ</param>
        private void View_cmb_BrakeSelect_Rod_DropDownClosed(object sender, EventArgs e)
        {
            // 選択された値が空白以外の場合、コンボボックスの背景色を通常色に更新する
            if (View_cmb_BrakeSelect_Rod.SelectedItem != null)
            {
                View_cmb_BrakeSelect_Rod.Background = new SolidColorBrush(Colors.White);
            }
        }

        /// <summary>
        /// エンコーダコンボボックスのドロップダウン閉時に発生するイベント
        /// </summary>
        /// <param name="sender">object型</param>
        /// <param name="e">イベントハンドラ</param>
        private void View_cmb_EncoderSelect_Rod_DropDownClosed(object sender, EventArgs e)
        {
            // 選択された値が空白以外の場合、コンボボックスの背景色を通常色に更新する
            if (View_cmb_EncoderSelect_Rod.SelectedItem != null)
            {
                View_cmb_EncoderSelect_Rod.Background = new SolidColorBrush(Colors.White);
            }
        }

        /// <summary>
        /// モータ用ケーブル及びエンコーダ用ケーブルコンボボックスのドロップダウン閉時に発生するイベント
        /// </summary>
        /// <param name="sender">object型</param>
        /// <param name="e">イベントハンドラ</param>
        private void View_cmb_CableSelect_Rod_DropDownClosed(object sender, EventArgs e)
        {
            // 選択された値が空白以外の場合、コンボボックスの背景色を通常色に更新する
            if (View_cmb_CableSelect_Rod.SelectedItem != null)
            {
                View_cmb_CableSelect_Rod.Background = new SolidColorBrush(Colors.White);

                // モータ用ケーブル、エンコーダ用ケーブルのタイプ名を追記
                Slider_Selection motModelSelect = new Slider_Selection();
                // Adding "" turns the selected item into its string. Both cable models receive the
                // fixed "EBR" argument, this text and the parent's Option, and they are rebuilt
                // only when a cable is selected.
                TextBlock_MotCable_Rod.Text = motModelSelect.CreateModelMotCable("EBR", View_cmb_CableSelect_Rod.SelectedItem + "", ParentValue.Option);
                TextBlock_EncCable_Rod.Text = motModelSelect.CreateModelEncCable("EBR", View_cmb_CableSelect_Rod.SelectedItem + "", ParentValue.Option);
            }
        }

        /// <summary>
        /// エンドユニットコンボボックスのドロップダウン閉時に発生するイベント
        /// </summary>
        /// <param name="sender">object型</param>
        /// <param name="e">イベントハンドラ</param>
        private void View_cmb_EndUnitSelect_Rod_DropDownClosed(object sender, EventArgs e)
        {
            // 選択された値が空白以外の場合、コンボボックスの背景色を通常色に更新する
            if (View_cmb_EndUnitSelect_Rod.SelectedItem != null)
            {
                View_cmb_EndUnitSelect_Rod.Background = new SolidColorBrush(Colors.White);
            }
        }

        /// <summary>
        /// ユーザインターフェースコンボボックスのドロップダウン閉時に発生するイベント
        /// </summary>
        /// <param name="sender">object型</param>
        /// <param name="e">イベントハンドラ</param>
        private void View_cmb_IfSelect_Rod_DropDownClosed(object sender, EventArgs e)
        {
            // 選択された値が空白以外の場合、コンボボックスの背景色を通常色に更新する
            if (View_cmb_IfSelect_Rod.SelectedItem != null)
            {
                // As in the other handlers, the tint is cleared only when a selection exists.
                View_cmb_IfSelect_Rod.Background = new SolidColorBrush(Colors.White);
            }

            // IFがCC-Link(CL)以外の場合、CC-Link用通信コネクタ及びケーブルコンボボックスを選択不可
            if (View_cmb_IfSelect_Rod.Text == "CC-Link(CL)")
            {
                // Only CC-Link enables the connector combo. This check runs only when this
                // dropdown closes, so on load the connector combo's enabled state does not follow
                // the saved interface.
                View_cmb_CclkConnectorCableSelect_Rod.IsEnabled = true;
            }
            else
            {
                // With no interface chosen (empty Text), the connector combo is left as it is. Any
                // other interface forces the none entry, disables the combo and clears its tint,
                // because a forced value no longer needs the prompt.
                if (View_cmb_IfSelect_Rod.Text != "")
                {
                    View_cmb_CclkConnectorCableSelect_Rod.SelectedItem = "無し(NN)";
                    View_cmb_CclkConnectorCableSelect_Rod.IsEnabled = false;
                    View_cmb_CclkConnectorCableSelect_Rod.Background = new SolidColorBrush(Colors.White);
                }
            }
        }

        /// <summary>
        /// CC-Link用通信コネクタ及びケーブルコンボボックスのドロップダウン閉時に発生するイベント
        /// </summary>
        /// <param name="sender">object型</param>
        /// <param name="e">イベントハンドラ</param>
        private void View_cmb_CclkConnectorCableSelect_Rod_DropDownClosed(object sender, EventArgs e)
        {
            // 選択された値が空白以外の場合、コンボボックスの背景色を通常色に更新する
            if (View_cmb_CclkConnectorCableSelect_Rod.SelectedItem != null)
            {
                // Like the other combos, the tint is cleared only when a value is selected.
                View_cmb_CclkConnectorCableSelect_Rod.Background = new SolidColorBrush(Colors.White);
            }
        }

        /// <summary>
        /// 軸数コンボボックスのドロップダウン閉時に発生するイベント
        /// </summary>
        /// <param name="sender">object型</param>
        /// <param name="e">イベントハンドラ</param>
        private void View_cmb_AxisNumSelect_Rod_DropDownClosed(object sender, EventArgs e)
        {
            // 選択された値が空白以外の場合、コンボボックスの背景色を通常色に更新する
            if (View_cmb_AxisNumSelect_Rod.SelectedItem != null)
            {
                // Like the other combos, the tint is cleared only when a value is selected.
                View_cmb_AxisNumSelect_Rod.Background = new SolidColorBrush(Colors.White);
            }
        }

        /// <summary>
        /// 更新ボタンをクリックした際に発生するイベント
        /// </summary>
        /// <param name="sender">object型</param>
        /// <param name="e">イベントハンドラ</param>
        private void BottunSubWindowClose_Click(object sender, RoutedEventArgs e)
        {
            // Text is copied rather than SelectedItem, so a combo without a selection stores an
            // empty string. A disabled straight-mount combo still stores its text.
            this.CmbSelectedItems.MotSet = View_cmb_MotSetSelect_Rod.Text;
            this.CmbSelectedItems.Flange = View_cmb_FlangeSelect_Rod.Text;
            this.CmbSelectedItems.Brake = View_cmb_BrakeSelect_Rod.Text;
            this.CmbSelectedItems.Encoder = View_cmb_EncoderSelect_Rod.Text;
            this.CmbSelectedItems.Cable = View_cmb_CableSelect_Rod.Text;
            this.CmbSelectedItems.EndUnit = View_cmb_EndUnitSelect_Rod.Text;
            this.CmbSelectedItems.If = View_cmb_IfSelect_Rod.Text;
            this.CmbSelectedItems.CclkConnector = View_cmb_CclkConnectorCableSelect_Rod.Text;
            this.CmbSelectedItems.AxisNum = View_cmb_AxisNumSelect_Rod.Text;

            // The text blocks are copied as displayed, including any dash placeholder set in
            // Window_Loaded.
            this.AttachmentModel.MotCableModel = TextBlock_MotCable_Rod.Text;
            this.AttachmentModel.EncCableModel = TextBlock_EncCable_Rod.Text;
            this.AttachmentModel.FlangeModel = TextBlock_Flange_Rod.Text;

            // DialogResult true tells the caller that the passed objects now hold the updated
            // values.
            this.DialogResult = true;
            this.Close();
        }

        /// <summary>
        /// モータ取付Dタイプの判定
        /// </summary>
        /// <returns>bool</returns>
        private bool CheckMotsetD()
        {
            // The flag starts true and either check can clear it. A failed parse leaves
            // activeStroke at 0, which also fails the second check. For example, "250" gives true,
            // "249" gives false, and "abc" or null gives false.
            bool isTypeD = true;
            if (!int.TryParse(this.ParentValue.Stroke, out int activeStroke))
            {
                isTypeD = false;
            }

            // ストローク250未満はD型対象外
            if (activeStroke < 250)
            {
                isTypeD = false;
            }
            return isTypeD;
        }
    }
}
