/*
 * A modal sub-window lets the user pick detailed rod actuator options and hands them back to the
 * parent screen. The constructor keeps three objects from the parent: the previous combo
 * selections, the accessory model strings, and parent values such as stroke, size, option and
 * motor setting. The Loaded handler fills each combo box with fixed entries, narrows the
 * motor-direction and fitting lists using those parent values, re-selects the saved entries and
 * highlights any combo left empty. Each DropDownClosed handler clears that highlight once a value
 * is chosen, and some of them rebuild an accessory model string or change another combo's list.
 * The close button writes the combo texts and accessory strings back into the received objects and
 * sets DialogResult to true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Automation;
using System.Windows.Interop;
using DataGrid = System.Windows.Controls.DataGrid;
using ACT_Selection.Slider;
using ACT_Selection.Rod;
using ActLibrary.DetailSelection;

namespace ACT_Selection.Rod
{
    /// <summary>
    /// EBR_ECGAModelWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class EBR_ECG_A_ModelWindow : Window
    {
        //コンボボックス値用定数
        const int NUM_MOTSET_DARK = 0;
        /// <summary>
        /// Index 0 of the fitting list is "無し(N)", the first entry the Loaded handler adds, so
        /// selecting it forces no fitting; NUM_MOTSET_DARK likewise selects the single "ストレート(E)"
        /// entry offered for a straight parent setting.
        /// </summary>
        const int NUM_FITTING_NONE = 0;
        /// <summary>
        /// Index 0 of the IO cable list is "無し(00)", the first IO cable entry added on load; the IF
        /// handler selects it whenever the interface is not parallel I/O.
        /// </summary>
        const int NUM_IOCABLE_NONE = 0;
        /// <summary>
        /// Shared with the caller: the Loaded handler restores the previous picks from it, and the
        /// close button writes the displayed combo texts back into it.
        /// </summary>
        public SubWinCombDataEBR_ECGA CmbSelectedItems { get; set; }
        /// <summary>
        /// Holds the accessory model strings; each one is shown in a TextBlock, may be rebuilt by
        /// the flange, cable, IF or IO cable handler, and is copied back on close.
        /// </summary>
        public SubWinAttachDataEBR_ECGA AttachmentModel { get; set; }
        /// <summary>
        /// Only read in this window; its Stroke, Size, Option and MotSet values decide which
        /// motor-direction and fitting entries are offered.
        /// </summary>
        public SubWinParentDataEBR_ECGA ParentValue { get; set; }

        /// <param name="cmbSelectedItems">親画面の選択内容</param>
        /// <param name="attachmentModel">親画面の付属品</param>
        /// <param name="parentValue">親画面の選択値</param>
        public EBR_ECG_A_ModelWindow(SubWinCombDataEBR_ECGA cmbSelectedItems, SubWinAttachDataEBR_ECGA attachmentModel, SubWinParentDataEBR_ECGA parentValue)
        {
            // The XAML must be loaded before the named combo boxes and TextBlocks below can be
            // accessed.
            InitializeComponent();
            this.CmbSelectedItems = cmbSelectedItems;
            this.AttachmentModel = attachmentModel;
            this.ParentValue = parentValue;

            //選択値の設定
            View_cmb_MotSetSelect_Rod.SelectedItem = CmbSelectedItems.MotSet;
            // The entries are added only in the Loaded handler, which assigns these selections
            // again once the items exist; the IF combo is not set here.
            View_cmb_FlangeSelect_Rod.SelectedItem = CmbSelectedItems.Flange;
            View_cmb_BrakeSelect_Rod.SelectedItem = CmbSelectedItems.Brake;
            View_cmb_EncoderSelect_Rod.SelectedItem = CmbSelectedItems.Encoder;
            View_cmb_CableSelect_Rod.SelectedItem = CmbSelectedItems.Cable;
            View_cmb_FittingSelect_Rod.SelectedItem = CmbSelectedItems.Fitting;
            View_cmb_DinrailSelect_Rod.SelectedItem = CmbSelectedItems.Dinrail;
            View_cmb_IOCableSelect_Rod.SelectedItem = CmbSelectedItems.IoCable;

            // Empty strings are shown as "-" in the loaded handler.
            TextBlock_MotCable_Rod.Text = AttachmentModel.MotCableModel;
            TextBlock_EncCable_Rod.Text = AttachmentModel.EncCableModel;
            TextBlock_Flange_Rod.Text = AttachmentModel.FlangeModel;
            TextBlock_IoCable_Rod.Text = AttachmentModel.IoCableModel;
        }

        /// <summary>
        /// ウィンドウ表示時のコンボボックスアイテム追加処理
        /// </summary>
        /// <param name="sender">イベント発生元のインスタンス</param>
        /// <param name="e">発火元対応情報</param>
        private void EBR_ECGAModelWindow_Loaded(object sender, RoutedEventArgs e)
        {

            //モータ折り返し方向
            if (!View_cmb_MotSetSelect_Rod.Items.Contains("ストレート(E)") || !View_cmb_MotSetSelect_Rod.Items.Contains("右折返し(R)"))
            {

                // On first load neither entry exists, so this block runs. A straight parent
                // setting offers only "ストレート(E)", selects it and locks the combo; any other
                // setting unlocks it and offers the folded directions below.
                if (ParentValue.MotSet == "ストレート")
                {
                    View_cmb_MotSetSelect_Rod.Items.Add("ストレート(E)");
                    View_cmb_MotSetSelect_Rod.SelectedIndex = NUM_MOTSET_DARK;
                    View_cmb_MotSetSelect_Rod.IsEnabled = false;
                }
                else
                {
                    View_cmb_MotSetSelect_Rod.IsEnabled = true;
                    //ストロークによってアイテムを変更
                    if (CheckMotsetD())
                    {
                        // With a numeric stroke of 250 or more, right, left and down are offered;
                        // each Contains check keeps an entry from being added twice.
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
                        // A stroke under 250, or one that is not a number, offers only right and
                        // left, and a down entry left over from earlier is removed.
                        if (!View_cmb_MotSetSelect_Rod.Items.Contains("右折返し(R)"))
                        {
                            View_cmb_MotSetSelect_Rod.Items.Add("右折返し(R)");
                        }
                        if (!View_cmb_MotSetSelect_Rod.Items.Contains("左折返し(L)"))
                        {
                            View_cmb_MotSetSelect_Rod.Items.Add("左折返し(L)");
                        }
                        View_cmb_MotSetSelect_Rod.Items.Remove("下折返し(D)");
                    }

                }


            }

            //フランジタイプ
            if (!View_cmb_FlangeSelect_Rod.Items.Contains("基本形(00)"))
            {
                // Each fixed list below is filled only once, using its first entry as the guard,
                // so a repeated Loaded event does not duplicate items.
                View_cmb_FlangeSelect_Rod.Items.Add("基本形(00)");
                View_cmb_FlangeSelect_Rod.Items.Add("ロッド側フランジ形(FA)");
            }


            //ブレーキ
            if (!View_cmb_BrakeSelect_Rod.Items.Contains("ブレーキ無し(N)"))
            {
                View_cmb_BrakeSelect_Rod.Items.Add("ブレーキ無し(N)");
                View_cmb_BrakeSelect_Rod.Items.Add("ブレーキ有り(B)");
            }

            //エンコーダ
            if (!View_cmb_EncoderSelect_Rod.Items.Contains("アブソリュートタイプ(B)"))
            {
                View_cmb_EncoderSelect_Rod.Items.Add("アブソリュートタイプ(B)");
                View_cmb_EncoderSelect_Rod.Items.Add("インクリメンタルタイプ(C)");
            }

            //ケーブル長さ
            if (!View_cmb_CableSelect_Rod.Items.Contains("無し(N00)"))
            {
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



            //取付金具
            if (ParentValue.Option == "二次電池仕様(P4)")
            {
                // Only the "二次電池仕様(P4)" option offers "有り(C)"; the motor-direction handler can
                // later remove it again for short strokes.
                if (!View_cmb_FittingSelect_Rod.Items.Contains("無し(N)"))
                {
                    View_cmb_FittingSelect_Rod.Items.Add("無し(N)");
                    View_cmb_FittingSelect_Rod.Items.Add("有り(C)");
                }
            }
            //二次電池ではない場合
            else
            {
                // For any other option the list is reduced to "無し(N)".
                if (!View_cmb_FittingSelect_Rod.Items.Contains("無し(N)"))
                {
                    View_cmb_FittingSelect_Rod.Items.Add("無し(N)");
                }
                View_cmb_FittingSelect_Rod.Items.Remove("有り(C)");
                // Forcing index 0 means a saved "有り(C)" fails the Contains check further down, so
                // "無し(N)" remains selected.
                View_cmb_FittingSelect_Rod.SelectedIndex = NUM_FITTING_NONE;
            }


            //I/F
            if (!View_cmb_IFSelect_Rod.Items.Contains("パラレルI/O(NP)"))
            {
                View_cmb_IFSelect_Rod.Items.Add("パラレルI/O(NP)");
                View_cmb_IFSelect_Rod.Items.Add("IO-Link(LK)");
                View_cmb_IFSelect_Rod.Items.Add("CC-Link(CL)");
                View_cmb_IFSelect_Rod.Items.Add("EtherCAT(EC)");
                View_cmb_IFSelect_Rod.Items.Add("EtherNet/IP(EN)");
            }

            //取付オプション
            if (!View_cmb_DinrailSelect_Rod.Items.Contains("標準取付(A)"))
            {
                View_cmb_DinrailSelect_Rod.Items.Add("標準取付(A)");
                View_cmb_DinrailSelect_Rod.Items.Add("DINレール取付(D)");
            }

            //ＩＯケーブル
            if (!View_cmb_IOCableSelect_Rod.Items.Contains("無し(00)"))
            {
                View_cmb_IOCableSelect_Rod.Items.Add("無し(00)");
                View_cmb_IOCableSelect_Rod.Items.Add("2m(02)");
                View_cmb_IOCableSelect_Rod.Items.Add("3m(03)");
                View_cmb_IOCableSelect_Rod.Items.Add("5m(05)");
                View_cmb_IOCableSelect_Rod.Items.Add("10m(10)");
            }

            // 項目追加後にコンボボックスの初期値を表示する
            if (View_cmb_MotSetSelect_Rod.Items.Contains(CmbSelectedItems.MotSet))
            {
                // Motor direction and fitting are restored only if the saved text is still
                // offered; otherwise the current selection is kept, and an empty selection is
                // marked by the highlight below.
                View_cmb_MotSetSelect_Rod.SelectedItem = CmbSelectedItems.MotSet;
            }
            View_cmb_FlangeSelect_Rod.SelectedItem = CmbSelectedItems.Flange;
            View_cmb_BrakeSelect_Rod.SelectedItem = CmbSelectedItems.Brake;
            View_cmb_EncoderSelect_Rod.SelectedItem = CmbSelectedItems.Encoder;
            View_cmb_CableSelect_Rod.SelectedItem = CmbSelectedItems.Cable;
            if (View_cmb_FittingSelect_Rod.Items.Contains(CmbSelectedItems.Fitting))
            {
                View_cmb_FittingSelect_Rod.SelectedItem = CmbSelectedItems.Fitting;
            }
            // The IF combo gets its saved value only here, after its five entries exist.
            View_cmb_IFSelect_Rod.SelectedItem = CmbSelectedItems.If;
            View_cmb_DinrailSelect_Rod.SelectedItem = CmbSelectedItems.Dinrail;
            View_cmb_IOCableSelect_Rod.SelectedItem = CmbSelectedItems.IoCable;

            // Only an exact empty string is replaced; a null accessory string is not turned into
            // "-".
            if (AttachmentModel.MotCableModel == "")
            {
                TextBlock_MotCable_Rod.Text = "-";
            }
            if (AttachmentModel.EncCableModel == "")
            {
                TextBlock_EncCable_Rod.Text = "-";
            }
            if (AttachmentModel.FlangeModel == "")
            {
                TextBlock_Flange_Rod.Text = "-";
            }
            if (AttachmentModel.IoCableModel == "")
            {
                TextBlock_IoCable_Rod.Text = "-";
            }


            // ディスパッチャ経由で背景色の変更を反映する
            this.Dispatcher.InvokeAsync(() =>
            {
                //コンボボックス背景色の初期変更
                if (View_cmb_MotSetSelect_Rod.SelectedItem == null)
                {
                    // The queued callback runs after this handler returns, so it sees the
                    // selections made above; every combo still without a selection gets a fixed
                    // RGB background, which the DropDownClosed handlers reset to white.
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
                if (View_cmb_FittingSelect_Rod.SelectedItem == null)
                {
                    View_cmb_FittingSelect_Rod.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_IFSelect_Rod.SelectedItem == null)
                {
                    View_cmb_IFSelect_Rod.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_DinrailSelect_Rod.SelectedItem == null)
                {
                    View_cmb_DinrailSelect_Rod.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_IOCableSelect_Rod.SelectedItem == null)
                {
                    View_cmb_IOCableSelect_Rod.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }

            });


        }
        /// <summary>
        /// コンボボックスドロップダウンが閉じたときの処理
        /// </summary>
        private void View_cmb_MotSetSelect_Rod_DropDownClosed(object sender, EventArgs e)
        {
            //二次電池仕様
            if (ParentValue.Option == "二次電池仕様(P4)")
            {
                // In P4 mode, choosing right with a stroke that CheckMotsetR rejects removes the
                // fitting "有り(C)", and any other choice puts it back. Example: size "04" with
                // stroke "50" removes it, while stroke "51" keeps it.
                if (View_cmb_MotSetSelect_Rod.Text == "右折返し(R)")
                {

                    if (!CheckMotsetR())
                    {
                        View_cmb_FittingSelect_Rod.Items.Remove("有り(C)");
                    }
                    else if (!View_cmb_FittingSelect_Rod.Items.Contains("有り(C)"))
                    {
                        View_cmb_FittingSelect_Rod.Items.Add("有り(C)");
                    }
                }
                else if (!View_cmb_FittingSelect_Rod.Items.Contains("有り(C)"))
                {
                    View_cmb_FittingSelect_Rod.Items.Add("有り(C)");
                }
            }
            else
            {
                // Outside P4 the fitting "有り(C)" is never offered, whatever direction is chosen.
                View_cmb_FittingSelect_Rod.Items.Remove("有り(C)");
            }



            if (View_cmb_MotSetSelect_Rod.SelectedItem != null)
            {
                // Clears the highlight from the Loaded handler only if a value is actually
                // selected.
                View_cmb_MotSetSelect_Rod.Background = new SolidColorBrush(Colors.White);
            }
        }
        private void View_cmb_FlangeSelect_Rod_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_FlangeSelect_Rod.SelectedItem != null)
            {
                View_cmb_FlangeSelect_Rod.Background = new SolidColorBrush(Colors.White);
            }

            // Runs even if nothing was picked. It builds the flange model from the displayed
            // flange text and the parent size, and the result replaces the text that the close
            // button returns as FlangeModel.
            Rod_Selection rodSelection = new Rod_Selection();
            //フランジの型式作成
            TextBlock_Flange_Rod.Text = rodSelection.CreateModelFlange(View_cmb_FlangeSelect_Rod.Text, ParentValue.Size);

        }
        private void View_cmb_BrakeSelect_Rod_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_BrakeSelect_Rod.SelectedItem != null)
            {
                View_cmb_BrakeSelect_Rod.Background = new SolidColorBrush(Colors.White);

            }
        }
        private void View_cmb_EncoderSelect_Rod_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_EncoderSelect_Rod.SelectedItem != null)
            {
                View_cmb_EncoderSelect_Rod.Background = new SolidColorBrush(Colors.White);

            }
        }
        private void View_cmb_CableSelect_Rod_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_CableSelect_Rod.SelectedItem != null)
            {
                View_cmb_CableSelect_Rod.Background = new SolidColorBrush(Colors.White);

                //ケーブルの型式作成
                Slider_Selection sliderSelection = new Slider_Selection();
                // Both cable model strings come from the same selected item, the fixed series text
                // "EBR" and the parent option; they change only when an item is selected, so
                // closing the drop-down without a pick keeps the old strings.
                TextBlock_MotCable_Rod.Text = sliderSelection.CreateModelMotCable("EBR", (string)View_cmb_CableSelect_Rod.SelectedItem, ParentValue.Option);
                TextBlock_EncCable_Rod.Text = sliderSelection.CreateModelEncCable("EBR", (string)View_cmb_CableSelect_Rod.SelectedItem, ParentValue.Option);
            }


        }
        private void View_cmb_FittingSelect_Rod_DropDownClosed(object sender, EventArgs e)
        {
            //二次電池仕様かつ取付金具が有りの場合
            if (View_cmb_FittingSelect_Rod.Text == "有り(C)")
            {
                // This mirrors the motor-direction handler. Choosing "有り(C)" removes the right
                // direction when CheckMotsetR fails, so right and fitting C cannot both be chosen
                // for a short stroke on size 04 or 05. Left is always offered again.
                if (!View_cmb_MotSetSelect_Rod.Items.Contains("左折返し(L)"))
                {
                    View_cmb_MotSetSelect_Rod.Items.Add("左折返し(L)");
                }
                if (!CheckMotsetR())
                {
                    View_cmb_MotSetSelect_Rod.Items.Remove("右折返し(R)");
                }
                else if (!View_cmb_MotSetSelect_Rod.Items.Contains("右折返し(R)"))
                {
                    View_cmb_MotSetSelect_Rod.Items.Add("右折返し(R)");
                }
            }
            else
            {
                // Without a fitting, right and left are offered again; the down entry is neither
                // added nor removed here.
                if (!View_cmb_MotSetSelect_Rod.Items.Contains("右折返し(R)"))
                {
                    View_cmb_MotSetSelect_Rod.Items.Add("右折返し(R)");
                }
                if (!View_cmb_MotSetSelect_Rod.Items.Contains("左折返し(L)"))
                {
                    View_cmb_MotSetSelect_Rod.Items.Add("左折返し(L)");
                }
            }



            if (View_cmb_FittingSelect_Rod.SelectedItem != null)
            {
                View_cmb_FittingSelect_Rod.Background = new SolidColorBrush(Colors.White);

            }

        }
        private void View_cmb_IFSelect_Rod_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_IFSelect_Rod.SelectedItem != null)
            {
                View_cmb_IFSelect_Rod.Background = new SolidColorBrush(Colors.White);
            }
            // Only parallel I/O uses an IO cable, so its model is rebuilt from the displayed IO
            // cable text and the combo is unlocked.
            if (View_cmb_IFSelect_Rod.Text == "パラレルI/O(NP)")
            {
                Slider_Selection slider_Selection = new Slider_Selection();
                TextBlock_IoCable_Rod.Text = slider_Selection.CreateModelIoCable(View_cmb_IOCableSelect_Rod.Text);
                View_cmb_IOCableSelect_Rod.IsEnabled = true;
            }
            else
            {
                // Other interfaces select "無し(00)", build the model from that entry, lock the
                // combo and clear its highlight because a value is now set.
                View_cmb_IOCableSelect_Rod.SelectedIndex = NUM_IOCABLE_NONE;
                TextBlock_IoCable_Rod.Text = new Slider_Selection().CreateModelIoCable((string)View_cmb_IOCableSelect_Rod.SelectedItem);
                View_cmb_IOCableSelect_Rod.IsEnabled = false;
                View_cmb_IOCableSelect_Rod.Background = new SolidColorBrush(Colors.White);

            }
        }
        private void View_cmb_DinrailSelect_Rod_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_DinrailSelect_Rod.SelectedItem != null)
            {
                View_cmb_DinrailSelect_Rod.Background = new SolidColorBrush(Colors.White);


            }
        }
        private void View_cmb_IOCableSelect_Rod_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_IOCableSelect_Rod.SelectedItem != null)
            {
                View_cmb_IOCableSelect_Rod.Background = new SolidColorBrush(Colors.White);
            }
            //型式作成
            Slider_Selection slider_Selection = new Slider_Selection();
            // Rebuilt on every close of the drop-down, even when nothing new was picked, from the
            // displayed text.
            TextBlock_IoCable_Rod.Text = slider_Selection.CreateModelIoCable(View_cmb_IOCableSelect_Rod.Text);
        }

        /// <summary>
        /// メインウィンドウに値を返して、サブウィンドウを閉じる
        /// </summary>
        /// <param name="sender">イベント発生元のインスタンス</param>
        /// <param name="e">発火元対応情報</param>
        private void BottunSubWindowClose_Click(object sender, RoutedEventArgs e)
        {
            //選択値の返却
            CmbSelectedItems.MotSet = View_cmb_MotSetSelect_Rod.Text;
            // Each value is the combo's displayed Text, so a combo with no selection returns an
            // empty string.
            CmbSelectedItems.Flange = View_cmb_FlangeSelect_Rod.Text;
            CmbSelectedItems.Brake = View_cmb_BrakeSelect_Rod.Text;
            CmbSelectedItems.Encoder = View_cmb_EncoderSelect_Rod.Text;
            CmbSelectedItems.Cable = View_cmb_CableSelect_Rod.Text;
            CmbSelectedItems.Fitting = View_cmb_FittingSelect_Rod.Text;
            CmbSelectedItems.Dinrail = View_cmb_DinrailSelect_Rod.Text;
            CmbSelectedItems.IoCable = View_cmb_IOCableSelect_Rod.Text;

            //付属品に値を返却
            AttachmentModel.MotCableModel = TextBlock_MotCable_Rod.Text;
            // The accessory strings come from the TextBlocks, so a "-" placeholder set on load is
            // returned as "-" unless a handler rebuilt it.
            AttachmentModel.EncCableModel = TextBlock_EncCable_Rod.Text;
            AttachmentModel.FlangeModel = TextBlock_Flange_Rod.Text;
            AttachmentModel.IoCableModel = TextBlock_IoCable_Rod.Text;



            //値の返却
            this.DialogResult = true;

            //サブ画面を閉じる
            this.Close();

        }
        /// <summary>
        /// ストロークによって、一方のみ、ライン折返しタイプの折返し方向を表示するパラメーターを返す
        /// </summary>
        /// <returns>true:両方、false:どちらか</returns>
        private bool CheckMotsetD()
        {
            //ストロークが250mm未満の場合、モータ折返し方向の下方向は非表示
            bool checkResult = true;
            // Returns true only for a numeric stroke of 250 or more: "250" gives true and "249"
            // gives false.
            int stroke;
            if (!int.TryParse(ParentValue.Stroke, out stroke))
            {
                //int変換できない場合
                checkResult = false;
            }

            // A failed parse leaves stroke at 0, which is also below 250, so a non-numeric stroke
            // gives false.
            if (stroke < 250)
            {
                checkResult = false;
            }

            return checkResult;
        }

        /// <summary>
        /// ストロークによって、一方のみ、ライン折返しタイプの折返し方向を表示するパラメーターを返す
        /// </summary>
        /// <returns>true:両方、false:どちらか</returns>
        private bool CheckMotsetR()
        {
            //ストロークが50mm以下の場合、モータ折返し方向の右方向は非表示
            bool checkResult = true;
            // Returns false for a non-numeric stroke, or for a stroke of 50 or less when the
            // parent size is "04" or "05"; size "06" with stroke "30" still returns true.
            int stroke;
            if (!int.TryParse(ParentValue.Stroke, out stroke))
            {
                //int変換できない場合
                checkResult = false;
            }

            if (stroke <= 50)
            {
                // The size check applies only inside the short-stroke branch, so larger strokes
                // pass for every size.
                if (ParentValue.Size == "04" || ParentValue.Size == "05")
                {
                    checkResult = false;
                }
            }

            return checkResult;
        }
    }
}
