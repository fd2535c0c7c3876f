/*
 * A WPF dialog for choosing the options of a GSSD2 model. It receives three objects from its
 * caller: the current combo selections, the accessory model strings and parent values. It fills
 * nine option combo boxes, restores the caller's selections and marks any combo still empty in
 * pink. Each DropDownClosed handler clears that combo's mark, and some handlers also recompute
 * dependent values through Slider_Selection: the cable, option and I/F handlers, and the I/O cable
 * handler. The close button copies every combo's text and the three cable model strings back into
 * the caller's objects and sets DialogResult to true.
 */
using ACT_Selection.Slider;
using ActLibrary.DetailSelection;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ACT_Selection.Rod
{
    public partial class GSSD2_ECG_A_ModelWindow : Window
    {
        #region プロパティ
        // メインウインドウのコンボ選択値
        public SubWinCombDataGSSD2_ECGA CmbSelectedItems { get; set; }

        // 付属品選択値
        public SubWinAttachDataGSSD2_ECGA AttachmentModel { get; set; }

        // サブウインドウの親ウインドウクラスの値 
        public SubWinParentDataGSSD2_ECGA ParentValue { get; set; }

        #endregion
        /// <summary>
        /// Order matters here: the items must exist before SelectedItem is assigned, so
        /// Window_Loaded is called directly before any selection is restored.
        /// </summary>
        public GSSD2_ECG_A_ModelWindow(SubWinCombDataGSSD2_ECGA cmbSelectedItems, SubWinAttachDataGSSD2_ECGA attachmentModel, SubWinParentDataGSSD2_ECGA parentValue)
        {
            InitializeComponent();

            // The window keeps these references rather than copies of their fields, and writes the
            // user's choices back into them on close.
            CmbSelectedItems = cmbSelectedItems;

            AttachmentModel = attachmentModel;

            ParentValue = parentValue;

            // Fill the combo box lists first so the selections below can find their items.
            Window_Loaded(this, null);

            // サブウインドウのコンボ値を反映
            View_cmb_BrakeSelect_GSSD2.SelectedItem = CmbSelectedItems.Brake;
            // The combo box lists are filled by the Window_Loaded call above, so this selection
            // is applied after the lists exist.
            View_cmb_EncoderSelect_GSSD2.SelectedItem = CmbSelectedItems.Encoder;
            // Each value is a display string such as "無し(N00)"; a string that matches none of the
            // combo's items leaves that combo unselected, so the deferred check in Window_Loaded
            // paints it pink.
            View_cmb_CableSelect_GSSD2.SelectedItem = CmbSelectedItems.Cable;
            View_cmb_OptionSelect_GSSD2.SelectedItem = CmbSelectedItems.Option;
            View_cmb_FlangeSelect_GSSD2.SelectedItem = CmbSelectedItems.Flange;
            View_cmb_AccessorySelect_GSSD2.SelectedItem = CmbSelectedItems.Accessory;
            View_cmb_IFSelect_GSSD2.SelectedItem = CmbSelectedItems.If;
            View_cmb_DinrailSelect_GSSD2.SelectedItem = CmbSelectedItems.Dinrail;
            View_cmb_IOCableSelect_GSSD2.SelectedItem = CmbSelectedItems.IOCable;
            // サブウインドウの付属品値を反映
            TextBlock_MotCable_GSSD2.Text = AttachmentModel.MotCableModel;
            // The cable model texts are shown as the caller passed them; they are only recomputed
            // when the user closes the cable, I/F or I/O cable drop-down.
            TextBlock_EncCable_GSSD2.Text = AttachmentModel.EncCableModel;
            TextBlock_IoCable_GSSD2.Text = AttachmentModel.IoCableModel;
        }
        /// <summary>
        /// 初期ロード時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // ブレーキコンボボックスにデータを格納
            if (!View_cmb_BrakeSelect_GSSD2.Items.Contains("ブレーキ無し(N)"))
            {
                // Each block is guarded by a Contains check on its first item, so calling
                // Window_Loaded more than once never adds duplicate entries.
                View_cmb_BrakeSelect_GSSD2.Items.Add("ブレーキ無し(N)");
                View_cmb_BrakeSelect_GSSD2.Items.Add("ブレーキ有り(B)");
            }

            // エンコーダコンボボックスにデータを格納
            if (!View_cmb_EncoderSelect_GSSD2.Items.Contains("アブソリュートタイプ(B)"))
            {
                View_cmb_EncoderSelect_GSSD2.Items.Add("アブソリュートタイプ(B)");
                View_cmb_EncoderSelect_GSSD2.Items.Add("インクリメンタルタイプ(C)");
            }

            // ケーブルコンボボックスにデータを格納
            if (!View_cmb_CableSelect_GSSD2.Items.Contains("無し(N00)"))
            {
                // These strings are passed as they are to Slider_Selection.CreateModelMotCable and
                // CreateModelEncCable in the cable handler, so editing one changes the input those
                // methods receive.
                View_cmb_CableSelect_GSSD2.Items.Add("無し(N00)");
                View_cmb_CableSelect_GSSD2.Items.Add("固定用ケーブル 1m(S01)");
                View_cmb_CableSelect_GSSD2.Items.Add("固定用ケーブル 3m(S03)");
                View_cmb_CableSelect_GSSD2.Items.Add("固定用ケーブル 5m(S05)");
                View_cmb_CableSelect_GSSD2.Items.Add("固定用ケーブル 10m(S10)");
                View_cmb_CableSelect_GSSD2.Items.Add("可動用ケーブル 1m(R01)");
                View_cmb_CableSelect_GSSD2.Items.Add("可動用ケーブル 3m(R03)");
                View_cmb_CableSelect_GSSD2.Items.Add("可動用ケーブル 5m(R05)");
                View_cmb_CableSelect_GSSD2.Items.Add("可動用ケーブル 10m(R10)");
            }

            // オプションコンボボックスにデータを格納
            if (!View_cmb_OptionSelect_GSSD2.Items.Contains("ロッド先端めねじ"))
            {
                // The exact text "ロッド先端めねじ" is compared here, in the accessory branch below and in
                // the option handler, so all three must stay identical.
                View_cmb_OptionSelect_GSSD2.Items.Add("ロッド先端めねじ");
                View_cmb_OptionSelect_GSSD2.Items.Add("ロッド先端おねじ(N)");
            }

            // 取付金具コンボボックスにデータを格納
            if (!View_cmb_FlangeSelect_GSSD2.Items.Contains("取付金具無し"))
            {
                View_cmb_FlangeSelect_GSSD2.Items.Add("取付金具無し");
                View_cmb_FlangeSelect_GSSD2.Items.Add("ロッド側フランジ(FA)");
            }

            // ロッド先端めねじを選択時
            if ((string)View_cmb_OptionSelect_GSSD2.SelectedItem == "ロッド先端めねじ")
            {
                // When the constructor calls this method, the option combo has no selection yet,
                // so the else branch runs and all three accessory items are offered and enabled.
                if (!View_cmb_AccessorySelect_GSSD2.Items.Contains("付属品無し"))
                {
                    View_cmb_AccessorySelect_GSSD2.Items.Add("付属品無し");
                }

                // Index 0 is "付属品無し", because that item is always added before either knuckle
                // item, in this method and in the option handler.
                View_cmb_AccessorySelect_GSSD2.SelectedIndex = 0;
                View_cmb_AccessorySelect_GSSD2.IsEnabled = false;
                // With the rod-end female-thread option only "付属品無し" may remain, so both knuckle
                // entries are taken out; Remove ignores an item that is absent.
                View_cmb_AccessorySelect_GSSD2.Items.Remove("一山ナックル(I)");
                View_cmb_AccessorySelect_GSSD2.Items.Remove("二山ナックル(Y)");
            }
            // ロッド先端めねじを未選択時
            else
            {
                // Each accessory item is checked on its own, so a list that was reduced to "付属品無し"
                // gets both knuckles back without duplicating anything.
                if (!View_cmb_AccessorySelect_GSSD2.Items.Contains("付属品無し"))
                {
                    View_cmb_AccessorySelect_GSSD2.Items.Add("付属品無し");
                }
                if (!View_cmb_AccessorySelect_GSSD2.Items.Contains("一山ナックル(I)"))
                {
                    View_cmb_AccessorySelect_GSSD2.Items.Add("一山ナックル(I)");
                }
                if (!View_cmb_AccessorySelect_GSSD2.Items.Contains("二山ナックル(Y)"))
                {
                    View_cmb_AccessorySelect_GSSD2.Items.Add("二山ナックル(Y)");
                }
                View_cmb_AccessorySelect_GSSD2.IsEnabled = true;
            }

            // I/Fコンボボックスにデータを格納
            if (!View_cmb_IFSelect_GSSD2.Items.Contains("パラレルI/O(NP)"))
            {
                // "パラレルI/O(NP)" is the only entry the I/F handler treats as parallel, which
                // enables the I/O cable choice; every other interface forces the I/O cable to
                // index 0.
                View_cmb_IFSelect_GSSD2.Items.Add("パラレルI/O(NP)");
                View_cmb_IFSelect_GSSD2.Items.Add("IO-Link(LK)");
                View_cmb_IFSelect_GSSD2.Items.Add("CC-Link(CL)");
                View_cmb_IFSelect_GSSD2.Items.Add("EtherCAT(EC)");
                View_cmb_IFSelect_GSSD2.Items.Add("EtherNet/IP(EN)");
            }

            // DINレールコンボボックスのデータ干渉回避
            if (!View_cmb_DinrailSelect_GSSD2.Items.Contains("標準取付(A)"))
            {
                View_cmb_DinrailSelect_GSSD2.Items.Add("標準取付(A)");
                View_cmb_DinrailSelect_GSSD2.Items.Add("DINレール取付(D)");
            }

            // IOケーブルコンボボックスのデータ干渉回避
            if (!View_cmb_IOCableSelect_GSSD2.Items.Contains("無し(00)"))
            {
                // Index 0, "無し(00)", is the value the I/F handler forces when a non-parallel
                // interface is chosen.
                View_cmb_IOCableSelect_GSSD2.Items.Add("無し(00)");
                View_cmb_IOCableSelect_GSSD2.Items.Add("2m(02)");
                View_cmb_IOCableSelect_GSSD2.Items.Add("3m(03)");
                View_cmb_IOCableSelect_GSSD2.Items.Add("5m(05)");
                View_cmb_IOCableSelect_GSSD2.Items.Add("10m(10)");
            }

            // UIの更新処理が終了した時点で処理を開始
            this.Dispatcher.InvokeAsync(() =>
            {
                // モデルのブレーキが未選択ならば
                if (View_cmb_BrakeSelect_GSSD2.SelectedItem == null)
                {
                    // This runs through Dispatcher.InvokeAsync, after the constructor has restored
                    // the selections, so only combos still empty at that point get the pink (255,
                    // 182, 193) background.
                    View_cmb_BrakeSelect_GSSD2.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 182, 193));
                }

                // モデルのエンコーダが未選択ならば
                if (View_cmb_EncoderSelect_GSSD2.SelectedItem == null)
                {
                    View_cmb_EncoderSelect_GSSD2.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 182, 193));
                }

                // モデルのケーブルが未選択ならば
                if (View_cmb_CableSelect_GSSD2.SelectedItem == null)
                {
                    View_cmb_CableSelect_GSSD2.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 182, 193));
                }

                // モデルのオプションが未選択ならば
                if (View_cmb_OptionSelect_GSSD2.SelectedItem == null)
                {
                    View_cmb_OptionSelect_GSSD2.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 182, 193));
                }

                // モデルの取付金具が未選択ならば
                if (View_cmb_FlangeSelect_GSSD2.SelectedItem == null)
                {
                    View_cmb_FlangeSelect_GSSD2.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 182, 193));
                }

                // モデルの付属品が未選択ならば
                if (View_cmb_AccessorySelect_GSSD2.SelectedItem == null)
                {
                    // The accessory combo is normally filled, since this method adds at least
                    // "付属品無し"; it is marked only if the restored accessory string matched no item.
                    View_cmb_AccessorySelect_GSSD2.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 182, 193));
                }

                // モデルのI/Fが未選択ならば
                if (View_cmb_IFSelect_GSSD2.SelectedItem == null)
                {
                    View_cmb_IFSelect_GSSD2.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 182, 193));
                }

                // モデルのDINレールが未選択ならば
                if (View_cmb_DinrailSelect_GSSD2.SelectedItem == null)
                {
                    View_cmb_DinrailSelect_GSSD2.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 182, 193));
                }

                // モデルのI/Oケーブルが未選択ならば
                if (View_cmb_IOCableSelect_GSSD2.SelectedItem == null)
                {
                    View_cmb_IOCableSelect_GSSD2.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 182, 193));
                }
            });
        }

        /// <summary>
        /// ブレーキ選択のイベントハンドラー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_cmb_BrakeSelect_GSSD2_DropDownClosed(object sender, EventArgs e)
        {
            // ブレーキ選択がNullでなければ
            if (View_cmb_BrakeSelect_GSSD2.SelectedItem != null)
            {
                // The pink mark is cleared only here, when the drop-down closes with a selection;
                // a selection set in code does not clear it.
                View_cmb_BrakeSelect_GSSD2.Background = new SolidColorBrush(System.Windows.Media.Colors.White);
            }
        }

        /// <summary>
        /// エンコーダ選択のイベントハンドラー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_cmb_EncoderSelect_GSSD2_DropDownClosed(object sender, EventArgs e)
        {
            // エンコーダ選択がNullでなければ
            if (View_cmb_EncoderSelect_GSSD2.SelectedItem != null)
            {
                View_cmb_EncoderSelect_GSSD2.Background = new SolidColorBrush(System.Windows.Media.Colors.White);
            }
        }

        /// <summary>
        /// ケーブル選択のイベントハンドラー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_cmb_CableSelect_GSSD2_DropDownClosed(object sender, EventArgs e)
        {
            // ケーブル選択がNullでなければ
            if (View_cmb_CableSelect_GSSD2.SelectedItem != null)
            {
                View_cmb_CableSelect_GSSD2.Background = new SolidColorBrush(System.Windows.Media.Colors.White);
                // Both cable models come from the same selected cable string with the fixed series
                // "GSSD2" and an empty third argument; a new Slider_Selection is created on each
                // close.
                Slider_Selection slider_Selection = new Slider_Selection();
                TextBlock_MotCable_GSSD2.Text = slider_Selection.CreateModelMotCable("GSSD2", (string)View_cmb_CableSelect_GSSD2.SelectedItem, "");
                TextBlock_EncCable_GSSD2.Text = slider_Selection.CreateModelEncCable("GSSD2", (string)View_cmb_CableSelect_GSSD2.SelectedItem, "");
            }
        }

        /// <summary>
        /// オプション選択のイベントハンドラー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_cmb_OptionSelect_GSSD2_DropDownClosed(object sender, EventArgs e)
        {
            // オプション選択がNullでなければ
            if (View_cmb_OptionSelect_GSSD2.SelectedItem != null)
            {
                View_cmb_OptionSelect_GSSD2.Background = new SolidColorBrush(System.Windows.Media.Colors.White);
            }

            // ロッド先端めねじを選択時
            if (View_cmb_OptionSelect_GSSD2.Text == "ロッド先端めねじ")
            {
                // The knuckle items are not removed here; the accessory is reset to "付属品無し" at
                // index 0, cleared of its mark and locked so it cannot be changed while the female
                // thread is chosen.
                View_cmb_AccessorySelect_GSSD2.SelectedIndex = 0;
                View_cmb_AccessorySelect_GSSD2.Background = new SolidColorBrush(System.Windows.Media.Colors.White);
                View_cmb_AccessorySelect_GSSD2.IsEnabled = false;
            }
            // ロッド先端めねじを未選択時
            else
            {
                // This restores any accessory items that Window_Loaded removed for the
                // female-thread option, then unlocks the combo.
                if (!View_cmb_AccessorySelect_GSSD2.Items.Contains("付属品無し"))
                {
                    View_cmb_AccessorySelect_GSSD2.Items.Add("付属品無し");
                }
                if (!View_cmb_AccessorySelect_GSSD2.Items.Contains("一山ナックル(I)"))
                {
                    View_cmb_AccessorySelect_GSSD2.Items.Add("一山ナックル(I)");
                }
                if (!View_cmb_AccessorySelect_GSSD2.Items.Contains("二山ナックル(Y)"))
                {
                    View_cmb_AccessorySelect_GSSD2.Items.Add("二山ナックル(Y)");
                }
                View_cmb_AccessorySelect_GSSD2.IsEnabled = true;
            }
        }

        /// <summary>
        /// 取付金具選択のイベントハンドラー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_cmb_FlangeSelect_GSSD2_DropDownClosed(object sender, EventArgs e)
        {
            // 取付金具選択がNullでなければ
            if (View_cmb_FlangeSelect_GSSD2.SelectedItem != null)
            {
                View_cmb_FlangeSelect_GSSD2.Background = new SolidColorBrush(System.Windows.Media.Colors.White);
            }
        }

        /// <summary>
        /// 付属品選択のイベントハンドラー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_cmb_AccessorySelect_GSSD2_DropDownClosed(object sender, EventArgs e)
        {
            // 付属品選択がNullでなければ
            if (View_cmb_AccessorySelect_GSSD2.SelectedItem != null)
            {
                View_cmb_AccessorySelect_GSSD2.Background = new SolidColorBrush(System.Windows.Media.Colors.White);
            }
        }

        /// <summary>
        /// I/F選択のイベントハンドラー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_cmb_IFSelect_GSSD2_DropDownClosed(object sender, EventArgs e)
        {
            // 選択したモデルがNUllでなければ
            if (View_cmb_IFSelect_GSSD2.SelectedItem != null)
            {
                View_cmb_IFSelect_GSSD2.Background = new SolidColorBrush(System.Windows.Media.Colors.White);
            }

            // 選択したモデルがパラレルならばケーブルの値を更新
            if (View_cmb_IFSelect_GSSD2.Text == "パラレルI/O(NP)")
            {
                // The I/O cable model is rebuilt from whatever I/O cable text is currently shown,
                // which may be empty if none has been chosen yet.
                Slider_Selection slider_Selection = new Slider_Selection();
                TextBlock_IoCable_GSSD2.Text = slider_Selection.CreateModelIoCable(View_cmb_IOCableSelect_GSSD2.Text);

                View_cmb_IOCableSelect_GSSD2.IsEnabled = true;
            }
            // パラレルでなければ
            else
            {
                // Selecting index 0 forces "無し(00)"; the cable model is recomputed from it, and
                // the combo is locked and cleared of its mark so it cannot be left highlighted
                // while disabled.
                View_cmb_IOCableSelect_GSSD2.SelectedIndex = 0;
                TextBlock_IoCable_GSSD2.Text = new Slider_Selection().CreateModelIoCable((string)View_cmb_IOCableSelect_GSSD2.SelectedItem);
                View_cmb_IOCableSelect_GSSD2.IsEnabled = false;
                View_cmb_IOCableSelect_GSSD2.Background = new SolidColorBrush(System.Windows.Media.Colors.White);
            }
        }

        /// <summary>
        /// DINレール選択のイベントハンドラー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_cmb_DinrailSelect_GSSD2_DropDownClosed(object sender, EventArgs e)
        {
            // 選択したモデルがNUllでなければ
            if (View_cmb_DinrailSelect_GSSD2.SelectedItem != null)
            {
                View_cmb_DinrailSelect_GSSD2.Background = new SolidColorBrush(System.Windows.Media.Colors.White);
            }
        }

        /// <summary>
        /// I/Oケーブル選択のイベントハンドラー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_cmb_IOCableSelect_GSSD2_DropDownClosed(object sender, EventArgs e)
        {
            // 選択したモデルがNUllでなければ
            if (View_cmb_IOCableSelect_GSSD2.SelectedItem != null)
            {
                View_cmb_IOCableSelect_GSSD2.Background = new SolidColorBrush(System.Windows.Media.Colors.White);
            }
            // This runs even without a selection, in which case ComboBox.Text is an empty string
            // and the method receives "".
            Slider_Selection slider_Selection = new Slider_Selection();
            TextBlock_IoCable_GSSD2.Text = slider_Selection.CreateModelIoCable(View_cmb_IOCableSelect_GSSD2.Text);
        }

        /// <summary>
        /// サブウインドウクローズ時にサブウインドウで選択した値をメインにコピー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BottunSubWindowClose_Click(object sender, RoutedEventArgs e)
        {
            // サブウインドウのコンボ値を確認しメインウインドウに値を反映          
            CmbSelectedItems.Brake = View_cmb_BrakeSelect_GSSD2.Text;
            // Text is used rather than SelectedItem, so a combo with no selection writes an empty
            // string back to the caller.
            CmbSelectedItems.Encoder = View_cmb_EncoderSelect_GSSD2.Text;
            CmbSelectedItems.Cable = View_cmb_CableSelect_GSSD2.Text;
            CmbSelectedItems.Option = View_cmb_OptionSelect_GSSD2.Text;
            CmbSelectedItems.Flange = View_cmb_FlangeSelect_GSSD2.Text;
            CmbSelectedItems.Accessory = View_cmb_AccessorySelect_GSSD2.Text;
            CmbSelectedItems.If = View_cmb_IFSelect_GSSD2.Text;
            CmbSelectedItems.Dinrail = View_cmb_DinrailSelect_GSSD2.Text;
            CmbSelectedItems.IOCable = View_cmb_IOCableSelect_GSSD2.Text;

            // サブウインドウの付属品値を確認しメインウインドウに値を反映
            AttachmentModel.MotCableModel = TextBlock_MotCable_GSSD2.Text;
            // These read the TextBlocks, so they hold either the values passed in or the latest
            // ones recomputed by the handlers.
            AttachmentModel.EncCableModel = TextBlock_EncCable_GSSD2.Text;
            AttachmentModel.IoCableModel = TextBlock_IoCable_GSSD2.Text;

            // Setting DialogResult to true tells a caller that used ShowDialog that the values
            // were written back; the window is then closed.
            this.DialogResult = true;
            this.Close();
        }
    }
}
