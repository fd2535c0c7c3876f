/*
 * Runs a WPF dialog where detailed slider options are picked from nine combo boxes, with the
 * resulting cable model strings shown in three text blocks. The constructor takes three objects.
 * CmbSelectedItems holds the current choices, AttachmentModel holds the cable model strings, and
 * ParentValue holds the read-only context (Act, Option, MotSet, Stroke, Size) that decides which
 * items each list offers. Window_Loaded fills the lists, re-applies the stored choices and tints
 * any combo still unselected pink. The DropDownClosed handlers keep dependent lists in step,
 * rebuild cable model strings through Slider_Selection and clear the tint, and the close button
 * copies every combo text and text block back into CmbSelectedItems and AttachmentModel.
 */
using ACT_Selection.Slider;
using ActLibrary.DetailSelection;
using System.Windows;
using System;
using System.Windows.Controls;
using System.Linq;

namespace ACT_Selection.Slider
{
    /// <summary>
    /// Slider_ECG_A_ModelWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class Slider_ECG_A_ModelWindow : Window
    {
        /// <summary>
        /// 型式変換等の通信内容を統括したモデルクラス
        /// </summary>
        public SubWinCombDataSlider_ECGA CmbSelectedItems { get; set; }
        /// <summary>
        /// Motor, encoder and I/O cable model strings shown in the three text blocks; the close
        /// button overwrites them with whatever the text blocks show, including a "-" placeholder.
        /// </summary>
        public SubWinAttachDataSlider_ECGA AttachmentModel { get; set; }
        /// <summary>
        /// Context read but never written here: Act and Option pick the fitting and rust lists,
        /// MotSet decides whether the fold direction is locked, and Stroke and Size feed the three
        /// Check methods.
        /// </summary>
        public SubWinParentDataSlider_ECGA ParentValue { get; set; }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Slider_ECG_A_ModelWindow(
            SubWinCombDataSlider_ECGA cmbSelectedItems,
            SubWinAttachDataSlider_ECGA attachmentModel,
            SubWinParentDataSlider_ECGA parentValue)
        {
            // InitializeComponent creates the named View_cmb_ and TextBlock_ elements, so it has
            // to run before any of the assignments below touch them.
            InitializeComponent();
            CmbSelectedItems = cmbSelectedItems;
            AttachmentModel = attachmentModel;
            ParentValue = parentValue;

            //parameterをlocalに格納して、必要な所へ渡せるようにする
            View_cmb_MotSetSelect.SelectedItem = CmbSelectedItems.MotSet;
            // Window_Loaded assigns these same SelectedItem values again after it adds the items,
            // because WPF does not keep a SelectedItem that is not in the combo's Items.
            View_cmb_BrakeSelect.SelectedItem = CmbSelectedItems.Brake;
            View_cmb_EncoderSelect.SelectedItem = CmbSelectedItems.Encoder;
            View_cmb_CableSelect.SelectedItem = CmbSelectedItems.Cable;
            View_cmb_IFSelect.SelectedItem = CmbSelectedItems.If;
            View_cmb_DinrailSelect.SelectedItem = CmbSelectedItems.Dinrail;
            View_cmb_IOCableSelect.SelectedItem = CmbSelectedItems.IoCable;
            View_cmb_RustSelect.SelectedItem = CmbSelectedItems.Rust;
            View_cmb_FittingSelect.SelectedItem = CmbSelectedItems.Fitting;

            // These start as the passed-in strings; Window_Loaded swaps an empty string for "-" so
            // a missing cable shows a visible placeholder.
            TextBlock_MotCable.Text = AttachmentModel.MotCableModel;
            TextBlock_EncCable.Text = AttachmentModel.EncCableModel;
            TextBlock_IoCable.Text = AttachmentModel.IoCableModel;
        }
    
        // サブウィンドウ立ち上り時の挙動　☆20240105
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // サブ画面で選択できる条件
            if (!(View_cmb_MotSetSelect.Items.Contains("ストレート(E)") &&
                    View_cmb_MotSetSelect.Items.Contains("右折返し(R)")))
            {
                // This whole fold-direction block is skipped when the list already holds both
                // "ストレート(E)" and "右折返し(R)". A parent choice of "ストレート" yields the single item
                // "ストレート(E)", which is selected and locked so it cannot change.
                if (ParentValue.MotSet == "ストレート")
                {
                    View_cmb_MotSetSelect.Items.Add("ストレート(E)");
                    View_cmb_MotSetSelect.SelectedIndex = 0;
                    View_cmb_MotSetSelect.IsEnabled = false;
                }
                else
                { 
                    // For a folded parent the list stays editable, and the two checks pick the
                    // offered directions: "右折返し(R)" in every branch, "下折返し(D)" only if
                    // CheckMotsetD passes, and "左折返し(L)" only if CheckMotsetL_OptionCG passes.
                    View_cmb_MotSetSelect.IsEnabled = true;
                    // Example: Stroke "40", Size "05", Option "防塵仕様(G)" gives CheckMotsetD false
                    // (40 < 250) and CheckMotsetL_OptionCG false. This branch is taken, so only R
                    // remains and it is selected. With Stroke "300" both checks pass and the last
                    // branch offers R, L and D.
                    if (CheckMotsetD() == false && CheckMotsetL_OptionCG() == false)
                    {
                        if (View_cmb_MotSetSelect.Items.Contains("右折返し(R)") == false)
                        {
                            View_cmb_MotSetSelect.Items.Add("右折返し(R)");
                        }
                        View_cmb_MotSetSelect.Items.Remove("左折返し(L)");
                        View_cmb_MotSetSelect.Items.Remove("下折返し(D)");
                        // Only this branch forces index 0; the other branches leave the choice to
                        // the restore step further down, which re-selects the stored MotSet if it
                        // is still offered.
                        View_cmb_MotSetSelect.SelectedIndex = 0;
                    }
                    else if (CheckMotsetD() == true && CheckMotsetL_OptionCG() == false)
                    {
                        if (View_cmb_MotSetSelect.Items.Contains("右折返し(R)") == false)
                        {
                            View_cmb_MotSetSelect.Items.Add("右折返し(R)");
                        }
                        if (View_cmb_MotSetSelect.Items.Contains("下折返し(D)") == false)
                        {
                            View_cmb_MotSetSelect.Items.Add("下折返し(D)");
                        }
                        // Within each branch, the Contains guards before each Add keep a direction
                        // from appearing twice in the list.
                        View_cmb_MotSetSelect.Items.Remove("左折返し(L)");
                    }
                    else if (CheckMotsetD() == false && CheckMotsetL_OptionCG() == true)
                    {
                        if (View_cmb_MotSetSelect.Items.Contains("右折返し(R)") == false)
                        {
                            View_cmb_MotSetSelect.Items.Add("右折返し(R)");
                        }
                        if (View_cmb_MotSetSelect.Items.Contains("左折返し(L)") == false)
                        {
                            View_cmb_MotSetSelect.Items.Add("左折返し(L)");
                        }
                        View_cmb_MotSetSelect.Items.Remove("下折返し(D)");
                    }
                    else if (CheckMotsetD() == true && CheckMotsetL_OptionCG() == true)
                    {
                        if (View_cmb_MotSetSelect.Items.Contains("右折返し(R)") == false)
                        {
                            View_cmb_MotSetSelect.Items.Add("右折返し(R)");
                        }
                        if (View_cmb_MotSetSelect.Items.Contains("左折返し(L)") == false)
                        {
                            View_cmb_MotSetSelect.Items.Add("左折返し(L)");
                        }
                        if (View_cmb_MotSetSelect.Items.Contains("下折返し(D)") == false)
                        {
                            View_cmb_MotSetSelect.Items.Add("下折返し(D)");
                        }
                    }
                }
            }
            // Each fixed list is added only when its first item is missing, so running this method
            // again does not duplicate the items.
            if (!View_cmb_BrakeSelect.Items.Contains("ブレーキ無し(N)"))
            {
                View_cmb_BrakeSelect.Items.Add("ブレーキ無し(N)");
                View_cmb_BrakeSelect.Items.Add("ブレーキ有り(B)");
            }
            if (!View_cmb_EncoderSelect.Items.Contains("アブソリュートタイプ(B)"))
            {
                View_cmb_EncoderSelect.Items.Add("アブソリュートタイプ(B)");
                View_cmb_EncoderSelect.Items.Add("インクリメンタルタイプ(C)");
            }
            // The cable label chosen here, such as "固定用ケーブル 3m(S03)", is passed whole to
            // CreateModelMotCable and CreateModelEncCable in the cable handler.
            if (!View_cmb_CableSelect.Items.Contains("無し(N00)"))
            {
                View_cmb_CableSelect.Items.Add("無し(N00)");
                View_cmb_CableSelect.Items.Add("固定用ケーブル 1m(S01)");
                View_cmb_CableSelect.Items.Add("固定用ケーブル 3m(S03)");
                View_cmb_CableSelect.Items.Add("固定用ケーブル 5m(S05)");
                View_cmb_CableSelect.Items.Add("固定用ケーブル 10m(S10)");
                View_cmb_CableSelect.Items.Add("可動用ケーブル 1m(R01)");
                View_cmb_CableSelect.Items.Add("可動用ケーブル 3m(R03)");
                View_cmb_CableSelect.Items.Add("可動用ケーブル 5m(R05)");
                View_cmb_CableSelect.Items.Add("可動用ケーブル 10m(R10)");
            }
            if (!View_cmb_IFSelect.Items.Contains("パラレルI/O(NP)"))
            {
                View_cmb_IFSelect.Items.Add("パラレルI/O(NP)");
                View_cmb_IFSelect.Items.Add("IO-Link(LK)");
                View_cmb_IFSelect.Items.Add("CC-Link(CL)");
                View_cmb_IFSelect.Items.Add("EtherCAT(EC)");
                View_cmb_IFSelect.Items.Add("EtherNet/IP(EN)");
            }
            if (!View_cmb_DinrailSelect.Items.Contains("標準取付(A)"))
            {
                View_cmb_DinrailSelect.Items.Add("標準取付(A)");
                View_cmb_DinrailSelect.Items.Add("DINレール取付(D)");
            }
            // Whether this list can be used is decided by the interface handler, which enables it
            // only for "パラレルI/O(NP)".
            if (!View_cmb_IOCableSelect.Items.Contains("無し(00)"))
            {
                View_cmb_IOCableSelect.Items.Add("無し(00)");
                View_cmb_IOCableSelect.Items.Add("2m(02)");
                View_cmb_IOCableSelect.Items.Add("3m(03)");
                View_cmb_IOCableSelect.Items.Add("5m(05)");
                View_cmb_IOCableSelect.Items.Add("10m(10)");
            }
            // The fitting list depends on Act and Option. EBS uses "無し(N)" and "有り(C)", while EJSG
            // uses "無し" and "有り(V)". An Option that matches no case leaves the list as it is.
            if (ParentValue.Act == "EBS")
            {
                switch (ParentValue.Option)
                {
                    // Standard spec allows no fitting, so "有り(C)" is taken out and "無し(N)" is
                    // selected.
                    case "標準仕様":
                        if (!View_cmb_FittingSelect.Items.Contains("無し(N)"))
                        {
                            View_cmb_FittingSelect.Items.Add("無し(N)");
                        }
                        if (View_cmb_FittingSelect.Items.Contains("有り(C)"))
                        {
                            View_cmb_FittingSelect.Items.Remove("有り(C)");
                        }
                        View_cmb_FittingSelect.SelectedIndex = 0;
                        break;
                    // The secondary-battery option offers both items but selects neither, so the
                    // restore step or the pink tint decides what the user sees.
                    case "二次電池仕様(P4)":
                        if (!View_cmb_FittingSelect.Items.Contains("無し(N)"))
                        {
                            View_cmb_FittingSelect.Items.Add("無し(N)");
                        }
                        if (!View_cmb_FittingSelect.Items.Contains("有り(C)"))
                        {
                            View_cmb_FittingSelect.Items.Add("有り(C)");
                        }
                        break;
                }
            }
            else if (ParentValue.Act == "EJSG")
            {
                switch (ParentValue.Option)
                {
                    case "標準仕様":
                    // Standard and food-process specs share one case: "有り(V)" is removed and "無し"
                    // is selected.
                    case "食品製造工程向け(FP1)":
                        if (!View_cmb_FittingSelect.Items.Contains("無し"))
                        {
                            View_cmb_FittingSelect.Items.Add("無し");
                        }
                        if (View_cmb_FittingSelect.Items.Contains("有り(V)"))
                        {
                            View_cmb_FittingSelect.Items.Remove("有り(V)");
                        }
                        View_cmb_FittingSelect.SelectedIndex = 0;
                        break;
                    // Dust-proof and low-dust specs drop "無し", so "有り(V)" becomes the only item
                    // and is selected, which forces the fitting on.
                    case "防塵仕様(G)":
                    case "低発塵仕様(C)":
                        if (View_cmb_FittingSelect.Items.Contains("無し"))
                        {
                            View_cmb_FittingSelect.Items.Remove("無し");
                        }
                        if (!View_cmb_FittingSelect.Items.Contains("有り(V)"))
                        {
                            View_cmb_FittingSelect.Items.Add("有り(V)");
                        }
                        View_cmb_FittingSelect.SelectedIndex = 0;
                        break;
                    case "二次電池仕様(P4)":
                        if (!View_cmb_FittingSelect.Items.Contains("無し"))
                        {
                            View_cmb_FittingSelect.Items.Add("無し");
                        }
                        if (!View_cmb_FittingSelect.Items.Contains("有り(V)"))
                        {
                            View_cmb_FittingSelect.Items.Add("有り(V)");
                        }
                        break;
                }
            }
            // Rust is a real choice only for EBS. With "二次電池仕様(P4)" both "無し(N)" and "有り(U)" are
            // offered; any other EBS option keeps only "無し(N)" and selects it.
            if (ParentValue.Act == "EBS")
            {
                switch (ParentValue.Option)
                {
                    case "二次電池仕様(P4)":
                        if (!View_cmb_RustSelect.Items.Contains("無し(N)"))
                        {
                            View_cmb_RustSelect.Items.Add("無し(N)");
                        }
                        if (!View_cmb_RustSelect.Items.Contains("有り(U)"))
                        {
                            View_cmb_RustSelect.Items.Add("有り(U)");
                        }
                        break;
                    default:
                        if (!View_cmb_RustSelect.Items.Contains("無し(N)"))
                        {
                            View_cmb_RustSelect.Items.Add("無し(N)");
                        }
                        View_cmb_RustSelect.Items.Remove("有り(U)");
                        View_cmb_RustSelect.SelectedIndex = 0;
                        break;
                }
            }
            else if (ParentValue.Act == "EJSG")
            {
                // EJSG, and any Act other than EBS or EJSG, gets a single "-" entry that is
                // selected and disabled.
                View_cmb_RustSelect.Items.Add("-");
                View_cmb_RustSelect.SelectedIndex = 0;
                View_cmb_RustSelect.IsEnabled = false;
            }
            else
            {
                View_cmb_RustSelect.Items.Add("-");
                View_cmb_RustSelect.SelectedIndex = 0;
                View_cmb_RustSelect.IsEnabled=false;
            }

            // 項目追加後にコンボボックスの初期値を表示する
            if (View_cmb_MotSetSelect.Items.Contains(CmbSelectedItems.MotSet))
            {
                // MotSet, Rust and Fitting are restored only when the stored value is still
                // offered. This keeps the SelectedIndex 0 defaults chosen above instead of
                // clearing them with a value the list no longer holds.
                View_cmb_MotSetSelect.SelectedItem = CmbSelectedItems.MotSet;
            }
            // These six are assigned without a check; WPF ignores a stored value that is not in
            // Items, so the combo stays unselected and is tinted pink below.
            View_cmb_BrakeSelect.SelectedItem = CmbSelectedItems.Brake;
            View_cmb_EncoderSelect.SelectedItem = CmbSelectedItems.Encoder;
            View_cmb_CableSelect.SelectedItem = CmbSelectedItems.Cable;
            View_cmb_IFSelect.SelectedItem = CmbSelectedItems.If;
            View_cmb_DinrailSelect.SelectedItem = CmbSelectedItems.Dinrail;
            View_cmb_IOCableSelect.SelectedItem = CmbSelectedItems.IoCable;
            if (View_cmb_RustSelect.Items.Contains(CmbSelectedItems.Rust))
            {
                View_cmb_RustSelect.SelectedItem = CmbSelectedItems.Rust;
            }
            if (View_cmb_FittingSelect.Items.Contains(CmbSelectedItems.Fitting))
            {
                View_cmb_FittingSelect.SelectedItem = CmbSelectedItems.Fitting;
            }

            // ケーブル指定なしの場合
            if (AttachmentModel.MotCableModel == "")
            {
                // The "-" shown here is what the close button writes back into
                // AttachmentModel.MotCableModel; the same holds for the two blocks below.
                TextBlock_MotCable.Text = "-";
            }

            if (AttachmentModel.EncCableModel == "")
            {
                TextBlock_EncCable.Text = "-";
            }

            if (AttachmentModel.IoCableModel == "")
            {
                TextBlock_IoCable.Text = "-";
            }

            //pink background
            Dispatcher.InvokeAsync(new Action(() =>
            {
                // Queued with Dispatcher.InvokeAsync, so these checks run after Window_Loaded
                // returns and see the final selections. Each combo still without a selection gets
                // light pink (RGB 255,182,193), and its DropDownClosed handler turns it white
                // again once something is chosen.
                if (View_cmb_MotSetSelect.SelectedItem == null)
                {
                    View_cmb_MotSetSelect.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_BrakeSelect.SelectedItem == null)
                {
                    View_cmb_BrakeSelect.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_EncoderSelect.SelectedItem == null)
                {
                    View_cmb_EncoderSelect.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_CableSelect.SelectedItem == null)
                {
                    View_cmb_CableSelect.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_IFSelect.SelectedItem == null)
                {
                    View_cmb_IFSelect.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_DinrailSelect.SelectedItem == null)
                {
                    View_cmb_DinrailSelect.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_IOCableSelect.SelectedItem == null)
                {
                    View_cmb_IOCableSelect.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_FittingSelect.SelectedItem == null)
                {
                    View_cmb_FittingSelect.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_RustSelect.SelectedItem == null)
                {
                    View_cmb_RustSelect.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 182, 193));
                }
            }));
        }

        // サブウィンドウのコンボ記載変更 #1 ☆20250117
        private void View_cmb_MotSetSelect_DropDownClosed(object sender, EventArgs e)
        { 
            //選択したらオプション項目 防塵・低発塵の有無で折返し可能位置を変更
            if (ParentValue.Act == "EBS")
            {
                // For EBS, choosing "左折返し(L)" removes "有り(C)" from the fitting list when
                // CheckMotsetL fails, for example Stroke "50" with Size "04". When the check
                // passes, "有り(C)" is added back only for "二次電池仕様(P4)". Any other direction
                // restores "有り(C)" for P4 alone.
                if (View_cmb_MotSetSelect.Text == "左折返し(L)")
                {
                    if (!CheckMotsetL())
                    {
                        View_cmb_FittingSelect.Items.Remove("有り(C)");
                    }else if(ParentValue.Option== "二次電池仕様(P4)")
                    {
                        if (!View_cmb_FittingSelect.Items.Contains("有り(C)"))
                        {
                            View_cmb_FittingSelect.Items.Add("有り(C)");
                        }
                    }
                }
                else
                {
                    if(ParentValue.Option == "二次電池仕様(P4)")
                    {
                        if(!View_cmb_FittingSelect.Items.Contains("有り(C)")){
                            View_cmb_FittingSelect.Items.Add("有り(C)");
                        }
                    }
                }
            }
            else if(ParentValue.Act == "EJSG")
            {
                // EJSG follows the same rule with "有り(V)". Here three options can bring it back:
                // "防塵仕様(G)", "低発塵仕様(C)" and "二次電池仕様(P4)".
                if (View_cmb_MotSetSelect.Text == "左折返し(L)")
                {
                    if (!CheckMotsetL())
                    {
                        View_cmb_FittingSelect.Items.Remove("有り(V)");
                    } else if(ParentValue.Option == "防塵仕様(G)"|| ParentValue.Option == "低発塵仕様(C)"|| ParentValue.Option == "二次電池仕様(P4)")
                    {
                        if (!View_cmb_FittingSelect.Items.Contains("有り(V)"))
                        {
                            View_cmb_FittingSelect.Items.Add("有り(V)");
                        }
                    }
                }
                else if (ParentValue.Option == "防塵仕様(G)" || ParentValue.Option == "低発塵仕様(C)" || ParentValue.Option == "二次電池仕様(P4)")
                {
                    if (!View_cmb_FittingSelect.Items.Contains("有り(V)"))
                    {
                        View_cmb_FittingSelect.Items.Add("有り(V)");
                    }
                }
            }

            //未選択の際の背景変更
            if (View_cmb_MotSetSelect.SelectedItem != null)
            {
                // The tint is cleared only when there is a selection, so closing the drop-down
                // without choosing leaves a pink combo pink.
                View_cmb_MotSetSelect.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White);
            }
        }

        //サブウィンドウのコンボ記載変更 #2 ☆20250117
        private void View_cmb_BrakeSelect_DropDownClosed(object sender, EventArgs e)
        {
            //未選択の際の背景変更
            if (View_cmb_BrakeSelect.SelectedItem != null)
            {
                // Clearing the pink tint only needs a selection in this combo; no other list
                // depends on the brake choice.
                View_cmb_BrakeSelect.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White);
            }
        }

        //サブウィンドウのコンボ記載変更 #3 ☆20250117
        private void View_cmb_EncoderSelect_DropDownClosed(object sender, EventArgs e)
        {
            //未選択の際の背景変更
            if (View_cmb_EncoderSelect.SelectedItem != null)
            {
                // As with brake, only the tint is handled here.
                View_cmb_EncoderSelect.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White);
            }
        }

        //サブウィンドウのコンボ記載変更 #4 ☆20250117
        private void View_cmb_CableSelect_DropDownClosed(object sender, EventArgs e)
        {
            //未選択の際の背景変更
            if (View_cmb_CableSelect.SelectedItem != null)
            {
                // A new Slider_Selection is built on each close. It receives Act, the full cable
                // label and Option, and its two results replace the motor and encoder cable text
                // blocks that the close button later saves.
                View_cmb_CableSelect.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White);

                //ケーブル構成表○○mのとき、動的に型式を表示。
                Slider_Selection ctl = new Slider_Selection();
                TextBlock_MotCable.Text = ctl.CreateModelMotCable(ParentValue.Act, View_cmb_CableSelect.SelectedItem.ToString(), ParentValue.Option);
                TextBlock_EncCable.Text = ctl.CreateModelEncCable(ParentValue.Act, View_cmb_CableSelect.SelectedItem.ToString(), ParentValue.Option);
            }
        }

        // サブウィンドウのコンボ記載変更 #5☆20240105
        private void View_cmb_IFSelect_DropDownClosed(object sender, EventArgs e)
        {
            //未選択の際の背景変更
            if (View_cmb_IFSelect.SelectedItem != null)
            {
                // The I/O cable list is tied to the interface: it is usable only for
                // "パラレルI/O(NP)", and its model string is recomputed from its current Text.
                View_cmb_IFSelect.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White);
            }
            //パラレルI/Oの場合のみI/Oケーブルを選択可
            if (View_cmb_IFSelect.Text == "パラレルI/O(NP)")
            {
                View_cmb_IOCableSelect.IsEnabled = true;

                //IO-Linkケーブル選択有り▼
                Slider_Selection ctl = new Slider_Selection();
                // If the I/O cable combo has no selection yet, its Text is empty and that empty
                // string is what CreateModelIoCable receives.
                TextBlock_IoCable.Text = ctl.CreateModelIoCable(View_cmb_IOCableSelect.Text);
            }
            else
            {
                // For any other interface the I/O cable is forced to "無し(00)", its model string is
                // rebuilt from that value, and the combo is disabled. It is set to white because a
                // value is now present.
                View_cmb_IOCableSelect.SelectedItem = "無し(00)";
                TextBlock_IoCable.Text = new Slider_Selection().CreateModelIoCable((string)View_cmb_IOCableSelect.SelectedItem);
                View_cmb_IOCableSelect.IsEnabled = false;
                View_cmb_IOCableSelect.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White);
            }
        }

        // サブウィンドウのコンボ記載変更 #6☆20251006
        private void View_cmb_DinrailSelect_DropDownClosed(object sender, EventArgs e)
        {
            //未選択の際の背景変更
            if (View_cmb_DinrailSelect.SelectedItem != null)
            {
                // Only the tint is handled; the DIN rail choice affects no other list here.
                View_cmb_DinrailSelect.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White);
            }
        }

        // サブウィンドウのコンボ記載変更 #7☆20240105
        private void View_cmb_IOCableSelect_DropDownClosed(object sender, EventArgs e)
        {
            //未選択の際の背景変更
            if (View_cmb_IOCableSelect.SelectedItem != null)
            {
                // The tint is cleared only with a selection, but the model string below is rebuilt
                // on every close, from an empty Text if nothing is chosen.
                View_cmb_IOCableSelect.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White);
            }
            //IO-Linkケーブル選択有り▼
            Slider_Selection ctl = new Slider_Selection();
            TextBlock_IoCable.Text = ctl.CreateModelIoCable(View_cmb_IOCableSelect.Text);
        }

        // サブウィンドウのコンボ記載変更 #8☆20240105
        private void View_cmb_RustSelect_DropDownClosed(object sender, System.EventArgs e)
        {
            //未選択の際の背景変更
            if (View_cmb_RustSelect.SelectedItem != null)
            {
                // Only the tint is handled; the rust list itself is set up once in Window_Loaded.
                View_cmb_RustSelect.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White);
            }
        }

        //サブウィンドウのコンボ記載変更 #9☆20250117
        private void View_cmb_FittingSelect_DropDownClosed(object sender, EventArgs e)
        {
            // When a fitting ("有り(V)" or "有り(C)") is chosen, R is ensured first. L is then offered
            // only if CheckMotsetL passes and removed otherwise. Ensuring R first guarantees at
            // least one item, so Insert at index 1 cannot go out of range.
            if (View_cmb_FittingSelect.Text == "有り(V)" || View_cmb_FittingSelect.Text == "有り(C)")
            {
                if (!View_cmb_MotSetSelect.Items.Contains("右折返し(R)"))
                {
                    View_cmb_MotSetSelect.Items.Add("右折返し(R)");
                }
                if (!CheckMotsetL())
                {
                    View_cmb_MotSetSelect.Items.Remove("左折返し(L)");
                }else if (!View_cmb_MotSetSelect.Items.Contains("左折返し(L)"))
                {
                    View_cmb_MotSetSelect.Items.Insert(1, "左折返し(L)");
                }
            }
            else
            {
                // Without a fitting, R is put at the front and L at index 1 when missing;
                // Insert(0) runs first so index 1 is valid. "下折返し(D)" is not touched by this
                // handler.
                if(!View_cmb_MotSetSelect.Items.Contains("右折返し(R)"))
                {
                    View_cmb_MotSetSelect.Items.Insert(0, "右折返し(R)");
                }
                if (!View_cmb_MotSetSelect.Items.Contains("左折返し(L)"))
                {
                    View_cmb_MotSetSelect.Items.Insert(1, "左折返し(L)");
                }
            }

            //未選択の際の背景変更
            if (View_cmb_FittingSelect.SelectedItem != null)
            {
                View_cmb_FittingSelect.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White);
            }
        }

        // サブウィンドウ閉じる時の挙動 ☆20250117
        private void BottunSubWindowClose_Click(object sender, RoutedEventArgs e)
        {
            // 型式変換等の通信内容を統括したモデルクラスにコンボ項目を代入
            // コンボ項目は一旦、この段階でインスタンスのパラメータに反映
            CmbSelectedItems.MotSet = View_cmb_MotSetSelect.Text;
            // Values are taken from Text, so a combo left without a selection writes an empty
            // string into its field.
            CmbSelectedItems.Brake = View_cmb_BrakeSelect.Text;
            CmbSelectedItems.Encoder = View_cmb_EncoderSelect.Text;
            CmbSelectedItems.Cable = View_cmb_CableSelect.Text;
            CmbSelectedItems.If = View_cmb_IFSelect.Text;
            CmbSelectedItems.Dinrail = View_cmb_DinrailSelect.Text;
            CmbSelectedItems.IoCable = View_cmb_IOCableSelect.Text;
            CmbSelectedItems.Fitting = View_cmb_FittingSelect.Text;
            CmbSelectedItems.Rust = View_cmb_RustSelect.Text;

            // The text blocks may hold "-" placeholders from Window_Loaded, and those are stored
            // as they are.
            AttachmentModel.MotCableModel = TextBlock_MotCable.Text;
            AttachmentModel.EncCableModel = TextBlock_EncCable.Text;
            AttachmentModel.IoCableModel = TextBlock_IoCable.Text;

            // WPF accepts DialogResult only on a window opened with ShowDialog and throws
            // otherwise; a true result tells that caller the updated objects were confirmed.
            this.DialogResult = true;
            this.Close();
        }

        // サブウィンドウのコンボ記載変更ロジック #1 ☆20250121
        private bool CheckMotsetD()
        {
            // Returns false when Stroke is not an integer or is below 250. Example: "300" gives
            // true, while "249" and "abc" give false; a failed TryParse leaves stroke at 0, which
            // also fails the range test.
            bool check = true;

            //ストロークを数値型へ変換
            if (!int.TryParse(ParentValue.Stroke, out int stroke)){
                check = false;
            }

            //下折返しは250mm未満不可
            if (stroke < 250)
            {
                check = false;
            }
            return check;
        }

        // サブウィンドウのコンボ記載変更 ロジック #2 ☆20250121
        private bool CheckMotsetL()
        {
            // Returns false when Stroke is not an integer, or when it is 50 or less with Size "04"
            // or "05". Example: "50" with "04" gives false, "50" with "06" gives true, and "51"
            // with "04" gives true. The handlers use this version, with no option test, when a
            // direction or fitting is chosen.
            bool check = true;

            //ストロークを数値型へ変換
            if (!int.TryParse(ParentValue.Stroke, out int stroke))
            {
                check = false;
            }

            //左折返しはサイズ04・05の場合50mm以下不可
            if (stroke <= 50)
            {
                if (ParentValue.Size == "04" || ParentValue.Size == "05")
                {
                    check = false;
                }
            }
            return check;
        }

        // サブウィンドウのコンボ記載変更 ロジック #3 ☆20250121
        private bool CheckMotsetL_OptionCG()
        {
            // Same as CheckMotsetL, but the stroke-and-size limit applies only to "防塵仕様(G)" and
            // "低発塵仕様(C)". Example: "30" with "05" gives true for "標準仕様" and false for "低発塵仕様(C)".
            // An unparsable Stroke returns false for any option. Window_Loaded uses it to decide
            // whether to offer L at first.
            bool check = true;

            //ストロークを数値型へ変換
            if (!int.TryParse(ParentValue.Stroke, out int stroke))
            {
                check = false;
            }

            //防塵・低発塵仕様の左折返しはサイズ04・05の場合50mm以下不可
            if (stroke <= 50)
            {
                if (ParentValue.Size == "04" || ParentValue.Size == "05")
                {
                    if (ParentValue.Option == "防塵仕様(G)" || ParentValue.Option == "低発塵仕様(C)")
                    {
                        check = false;
                    }
                }
            }
            return check;
        }
    }
}
