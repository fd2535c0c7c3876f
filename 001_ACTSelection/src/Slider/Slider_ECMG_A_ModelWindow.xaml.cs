/*
 * Dialog window where the user picks the detailed order options for one slider model and then
 * hands those picks back to the caller. The constructor stores the three data objects it receives.
 * On Loaded, the combo boxes are filled, and the motor-set and fitting lists are narrowed by the
 * parent's stroke, size and option through the three Check methods. The stored selections are then
 * restored, and a queued dispatcher pass tints every combo still left empty pink. Each
 * DropDownClosed handler turns its combo white once something is chosen, and some reshape other
 * lists: motor set and fitting restrict each other, the interface enables or resets the CC-Link
 * connector, and the cable choice recomputes both cable model strings through Slider_Selection.
 * The close button copies every combo's text and both cable strings back into the passed objects
 * and ends the dialog with DialogResult true.
 */
#pragma warning disable IDE0130
#region using ディレクティブ
using System;
using System.Windows;
using System.Windows.Media;
using System.Data.Common;
using ActLibrary;
using ActLibrary.DetailSelection;
#endregion

namespace ACT_Selection.Slider
{
    /// <summary>
    /// Slider_ECMG-A_ModelWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class Slider_ECMG_A_ModelWindow : Window
    {
        #region メンバ変数
        // SubWinCombDataSlider_ECMGAクラスを追加
        public SubWinCombDataSlider_ECMGA CmbSelectedItems { get; set; }

        // SubWinAttachDataSlider_ECMGAクラスを追加
        public SubWinAttachDataSlider_ECMGA AttachmentModel { get; set; }

        // SubWinParentDataSlider_ECMGAクラスを追加
        public SubWinParentDataSlider_ECMGA ParentValue { get; set; }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Slider_ECMG_A_ModelWindow(
            SubWinCombDataSlider_ECMGA cmbSelectedItems,
            SubWinAttachDataSlider_ECMGA attachmentModel,
            SubWinParentDataSlider_ECMGA parentValue)
        {
            // InitializeComponent creates the named controls, so it must run before any of the
            // assignments below touch them.
            InitializeComponent();

            // プロパティ「CmbSelectedItems」に、クラス「SubWinCombDataSlider_ECMGA」のオブジェクト「cmbSelectedItems」を組み込む
            CmbSelectedItems = cmbSelectedItems;

            // プロパティ「AttachmentModel」に、クラス「SubWinAttachDataSlider_ECMGA」のオブジェクト「attachmentModel」を組み込む
            AttachmentModel = attachmentModel;

            // プロパティ「ParentValue」に、クラス「SubWinParentDataSlider_ECMGA」のオブジェクト「parentValue」を組み込む
            ParentValue = parentValue;

            // プロパティが保持する情報を基に選択を行う
            View_cmb_MotSetSelect.SelectedItem = CmbSelectedItems.MotSet;
            // The combo lists are only filled in Window_Loaded, so a value not yet in a combo's
            // Items does not become selected here; Window_Loaded applies the same selections again
            // after adding the items.
            View_cmb_BrakeSelect.SelectedItem = CmbSelectedItems.Brake;
            View_cmb_EncoderSelect.SelectedItem = CmbSelectedItems.Encoder;
            View_cmb_CableSelect.SelectedItem = CmbSelectedItems.Cable;
            View_cmb_EndUnitSelect.SelectedItem = CmbSelectedItems.EndUnit;
            View_cmb_IfSelect.SelectedItem = CmbSelectedItems.If;
            View_cmb_CclkConnectorCableSelect.SelectedItem = CmbSelectedItems.CclkConnector;

            View_cmb_AxisNumSelect.SelectedItem = CmbSelectedItems.AxisNum;
            View_cmb_FittingSelect.SelectedItem = CmbSelectedItems.Fitting;

            // The cable model strings are shown as given; an empty string is replaced by "-" only
            // later, in Window_Loaded.
            TextBlock_MotCable.Text = AttachmentModel.MotCableModel;
            TextBlock_EncCable.Text = AttachmentModel.EncCableModel;
        }
        #endregion

        #region ウィンドウのイベント処理

        #region ウィンドウのロード開始時のイベント
        /// <summary>
        /// ウィンドウのロードを開始した時点で、初回更新処理を実施
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

            // モータセットを変更(ストレートの場合はEのみ、それ以外は条件によりR,L,D)
            if (!View_cmb_MotSetSelect.Items.Contains("ストレート(E)") ||
               !View_cmb_MotSetSelect.Items.Contains("右折返し(R)"))//ストレート(モータ先端側)か
            {
                // A straight motor set offers only the single E entry, selects it and locks the
                // combo, so none of the R, L or D rules below apply.
                if (ParentValue.MotSet == "ストレート")
                {
                    View_cmb_MotSetSelect.Items.Add("ストレート(E)");
                    View_cmb_MotSetSelect.SelectedIndex = 0;
                    View_cmb_MotSetSelect.IsEnabled = false;
                }
                else
                {
                    View_cmb_MotSetSelect.IsEnabled = true;
                    // The two checks pick one of four lists: R is always offered, D only when the
                    // stroke is at least 250, and L unless a short stroke meets size 04/05 with
                    // option G or C. For example, Stroke "300", Size "04" and Option "防塵仕様(G)"
                    // give R, L and D, while Stroke "40", Size "05" and Option "低発塵仕様(C)" give
                    // only R.
                    if (!CheckMotsetD() && !CheckMotsetL_OptionCG())//手配で行えるか
                    {
                        if (!View_cmb_MotSetSelect.Items.Contains("右折返し(R)"))
                        {
                            View_cmb_MotSetSelect.Items.Add("右折返し(R)");
                        }
                        View_cmb_MotSetSelect.Items.Remove("左折返し(L)");
                        View_cmb_MotSetSelect.Items.Remove("下折返し(D)");
                        // Only this R-only branch forces a selection, because R is then the sole
                        // remaining item; the other branches leave the choice to the stored value
                        // or the user.
                        View_cmb_MotSetSelect.SelectedIndex = 0;
                    }
                    else if (CheckMotsetD() && !CheckMotsetL_OptionCG())
                    {
                        // Every add is guarded by Contains, so running this again on an already
                        // filled list never creates duplicates; the removes are harmless when the
                        // item is absent.
                        if (!View_cmb_MotSetSelect.Items.Contains("右折返し(R)"))
                        {
                            View_cmb_MotSetSelect.Items.Add("右折返し(R)");
                        }
                        if (!View_cmb_MotSetSelect.Items.Contains("下折返し(D)"))
                        {
                            View_cmb_MotSetSelect.Items.Add("下折返し(D)");
                        }
                        View_cmb_MotSetSelect.Items.Remove("左折返し(L)");
                    }
                    else if (!CheckMotsetD() && CheckMotsetL_OptionCG())
                    {
                        if (!View_cmb_MotSetSelect.Items.Contains("右折返し(R)"))
                        {
                            View_cmb_MotSetSelect.Items.Add("右折返し(R)");
                        }
                        if (!View_cmb_MotSetSelect.Items.Contains("左折返し(L)"))
                        {
                            View_cmb_MotSetSelect.Items.Add("左折返し(L)");
                        }
                        View_cmb_MotSetSelect.Items.Remove("下折返し(D)");
                    }
                    else if (CheckMotsetD() && CheckMotsetL_OptionCG())
                    {
                        if (!View_cmb_MotSetSelect.Items.Contains("右折返し(R)"))
                        {
                            View_cmb_MotSetSelect.Items.Add("右折返し(R)");
                        }
                        if (!View_cmb_MotSetSelect.Items.Contains("左折返し(L)"))
                        {
                            View_cmb_MotSetSelect.Items.Add("左折返し(L)");
                        }
                        if (!View_cmb_MotSetSelect.Items.Contains("下折返し(D)"))
                        {
                            View_cmb_MotSetSelect.Items.Add("下折返し(D)");
                        }
                    }
                }
            }

            // ブレーキ選択
            if (!View_cmb_BrakeSelect.Items.Contains("ブレーキ無し(N)"))
            {
                // Each fixed list is guarded by a Contains check on its first entry, so a second
                // Loaded event does not append the same items twice.
                View_cmb_BrakeSelect.Items.Add("ブレーキ無し(N)");
                View_cmb_BrakeSelect.Items.Add("ブレーキ有り(B)");
            }

            // エンコーダ選択
            if (!View_cmb_EncoderSelect.Items.Contains("アブソリュートタイプ(B)"))
            {
                View_cmb_EncoderSelect.Items.Add("アブソリュートタイプ(B)");
                View_cmb_EncoderSelect.Items.Add("インクリメンタルタイプ(C)");
            }

            // ケーブル選択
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

            // エンドユニット種別
            if (!View_cmb_EndUnitSelect.Items.Contains("添付(標準エンドユニット)(A)"))
            {
                View_cmb_EndUnitSelect.Items.Add("添付(標準エンドユニット)(A)");
                View_cmb_EndUnitSelect.Items.Add("添付なし(N)");
            }

            // ネットワークオプション
            if (!View_cmb_IfSelect.Items.Contains("CC-Link(CL)"))
            {
                View_cmb_IfSelect.Items.Add("CC-Link(CL)");
                View_cmb_IfSelect.Items.Add("EtherCAT(EC)");
                View_cmb_IfSelect.Items.Add("EtherNet/IP(EN)");
                View_cmb_IfSelect.Items.Add("PROFINET(EP)");
            }

            // CC-Link通信コネクタ・ケーブル種別
            if (!View_cmb_CclkConnectorCableSelect.Items.Contains("無し(NN)"))
            {
                View_cmb_CclkConnectorCableSelect.Items.Add("無し(NN)");
                View_cmb_CclkConnectorCableSelect.Items.Add("CC-Link用通信コネクタ1口(1N)");
                View_cmb_CclkConnectorCableSelect.Items.Add("CC-Link用通信コネクタ2口(2N)");
            }

            // モータ軸数
            if (!View_cmb_AxisNumSelect.Items.Contains("Aタイプ 1軸(A1)"))
            {
                View_cmb_AxisNumSelect.Items.Add("Aタイプ 1軸(A1)");
                View_cmb_AxisNumSelect.Items.Add("Aタイプ 2軸(A2)");
            }

            // オプション
            switch (ParentValue.Option)
            {
                // An option that matches none of these cases leaves the fitting list exactly as it
                // was.
                case "標準仕様":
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

                // For G and C, only "有り(V)" remains, so SelectedIndex 0 selects it; for the
                // standard and FP1 options, only "無し" remains.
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

                //２次電池仕様
                case "二次電池仕様(P4)":
                    // P4 offers both entries and sets no index, so the fitting choice comes only
                    // from the stored value or the user.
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

            // 項目追加後にコンボボックスの初期値を表示する
            if (View_cmb_MotSetSelect.Items.Contains(CmbSelectedItems.MotSet))
            {
                // The motor-set and fitting selections are restored only when the stored text is
                // still in the narrowed list, so a choice that the rules above removed stays
                // unselected and is highlighted below.
                View_cmb_MotSetSelect.SelectedItem = CmbSelectedItems.MotSet;
            }
            // These lists are fixed, so their stored values are assigned without a Contains check;
            // a value missing from the list simply leaves the combo unselected.
            View_cmb_BrakeSelect.SelectedItem = CmbSelectedItems.Brake;
            View_cmb_EncoderSelect.SelectedItem = CmbSelectedItems.Encoder;
            View_cmb_CableSelect.SelectedItem = CmbSelectedItems.Cable;
            View_cmb_EndUnitSelect.SelectedItem = CmbSelectedItems.EndUnit;
            View_cmb_IfSelect.SelectedItem = CmbSelectedItems.If;
            View_cmb_CclkConnectorCableSelect.SelectedItem = CmbSelectedItems.CclkConnector;
            View_cmb_AxisNumSelect.SelectedItem = CmbSelectedItems.AxisNum;
            if (View_cmb_FittingSelect.Items.Contains(CmbSelectedItems.Fitting))
            {
                View_cmb_FittingSelect.SelectedItem = CmbSelectedItems.Fitting;
            }

            // モーターケーブルの文字列が空白だった場合ハイフンを表示
            if (AttachmentModel.MotCableModel == "")
            {
                // The check is against the empty string only; a null model string keeps the text
                // block as the constructor set it.
                TextBlock_MotCable.Text = "-";
            }
            // エンコーダケーブルの文字列が空白だった場合ハイフンを表示
            if (AttachmentModel.EncCableModel == "")
            {
                TextBlock_EncCable.Text = "-";
            }

            // 未選択の項目の背景色をピンクにする
            Dispatcher.InvokeAsync(new Action(() =>
            {

                // モータセットが未選択の場合、background色をピンクにする
                if (View_cmb_MotSetSelect.SelectedItem == null)
                {
                    // The block is queued with Dispatcher.InvokeAsync, so it runs after the
                    // current handler returns and sees the final selections. Each combo with no
                    // selection gets the pink RGB(255,182,193) background, which the matching
                    // DropDownClosed handler resets to white.
                    View_cmb_MotSetSelect.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }

                // ブレーキが未選択の場合、background色をピンクにする
                if (View_cmb_BrakeSelect.SelectedItem == null)
                {
                    View_cmb_BrakeSelect.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }

                // エンコーダが未選択の場合、background色をピンクにする
                if (View_cmb_EncoderSelect.SelectedItem == null)
                {
                    View_cmb_EncoderSelect.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }

                // ケーブルが未選択の場合、background色をピンクにする
                if (View_cmb_CableSelect.SelectedItem == null)
                {
                    View_cmb_CableSelect.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }

                // エンドユニットが未選択の場合、background色をピンクにする
                if (View_cmb_EndUnitSelect.SelectedItem == null)
                {
                    View_cmb_EndUnitSelect.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }

                // インターフェースが未選択の場合、background色をピンクにする
                if (View_cmb_IfSelect.SelectedItem == null)
                {
                    View_cmb_IfSelect.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }

                // コネクタが未選択の場合、background色をピンクにする
                if (View_cmb_CclkConnectorCableSelect.SelectedItem == null)
                {
                    View_cmb_CclkConnectorCableSelect.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }

                // 軸数が未選択の場合、background色をピンクにする
                if (View_cmb_AxisNumSelect.SelectedItem == null)
                {
                    View_cmb_AxisNumSelect.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }

                // 取付方向が未選択の場合、background色をピンクにする
                if (View_cmb_FittingSelect.SelectedItem == null)
                {
                    View_cmb_FittingSelect.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }
            }));
        }
        #endregion
        #region モータセット変更時のイベント処理

        #region コンボボックスの選択が閉じられた時に発生するイベント
        /// <summary>
        /// コンボボックスの選択が閉じられた時に発生するイベント
        /// </summary>
        private void View_cmb_MotSetSelect_DropDownClosed(object sender, EventArgs e)
        {

            // モーターセットが左折返しの時(引きストロークが50以下で、サイズが04か05の時は取付方向「有り」不可)
            if (View_cmb_MotSetSelect.Text == "左折返し(L)")
            {
                // モーターセットが左折返しの場合
                if (!CheckMotsetL())
                {
                    // 左折返しの時に防塵エンクロージャ、低発塵、２次電池のみ
                    View_cmb_FittingSelect.Items.Remove("有り(V)");
                }

                // 仕様が防塵仕様、クリーン仕様、２次電池のみで取付方向が追加されていない時
                else if ((ParentValue.Option == "防塵仕様(G)" ||
                          ParentValue.Option == "低発塵仕様(C)" ||
                          ParentValue.Option == "二次電池仕様(P4)") && !View_cmb_FittingSelect.Items.Contains("有り(V)"))
                {
                    // 取付方向の有無のコンボボックスの中身に「有り」を追加
                    View_cmb_FittingSelect.Items.Add("有り(V)");
                }
            }
            // モータセットが左折返し以外の時
            else
            {
                // 仕様が防塵仕様、クリーン仕様、２次電池のみで取付方向が追加されていない時
                if (ParentValue.Option == "防塵仕様(G)" ||
                    ParentValue.Option == "低発塵仕様(C)" ||
                    ParentValue.Option == "二次電池仕様(P4)")
                {
                    // For G, C and P4 a non-L motor set always allows "有り(V)", which restores the
                    // entry that choosing L may have removed. For G and C that entry is the only
                    // fitting item.
                    if (!View_cmb_FittingSelect.Items.Contains("有り(V)"))
                    {
                        // 取付方向の有無のコンボボックスの中身に「有り」を追加
                        View_cmb_FittingSelect.Items.Add("有り(V)");
                    }
                }
            }

            // モータータイプセットが選択された時
            if (View_cmb_MotSetSelect.SelectedItem != null)
            {
                // Selection is tested after the list changes, so a closed drop-down with nothing
                // picked keeps the pink warning.
                View_cmb_MotSetSelect.Background = new SolidColorBrush(Colors.White);
            }

        }
        #endregion
        #endregion
        #region インターフェース変更時のイベント処理

        #region コンボボックスの選択が閉じられた時に発生するイベント
        /// <summary>
        /// コンボボックスの選択が閉じられた時に発生するイベント
        /// </summary>
        private void View_cmb_IfSelect_DropDownClosed(object sender, EventArgs e)
        {

            // This handler works from the combo's Text, so the connector reacts to the item shown
            // after the drop-down closes.
            if (View_cmb_IfSelect.SelectedItem != null)
            {
                View_cmb_IfSelect.Background = new SolidColorBrush(Colors.White);
            }

            // インターフェースで「CC-Link」を選ぶと、CC-Link通信コネクタ・ケーブル種別が有効
            if (View_cmb_IfSelect.Text == "CC-Link(CL)")
            {
                // Only CC-Link unlocks the connector choice. The connector keeps whatever it held
                // before, so a pink unselected connector stays pink until the user picks one.
                View_cmb_CclkConnectorCableSelect.IsEnabled = true;
            }
            // インターフェースで「その他」を選ぶと、CC-Link通信コネクタ・ケーブル種別は「無し」に戻り、入力不可に戻る
            else if (!(View_cmb_IfSelect.Text == ""))
            {
                // Any non-CC-Link interface forces "無し(NN)", locks the combo and clears its pink
                // warning. An empty Text, meaning nothing is chosen, changes nothing.
                View_cmb_CclkConnectorCableSelect.SelectedItem = "無し(NN)";
                View_cmb_CclkConnectorCableSelect.IsEnabled = false;
                View_cmb_CclkConnectorCableSelect.Background = new SolidColorBrush(Colors.White);
            }
        }
        #endregion
        #endregion
        #region CC-Link通信コネクタ・ケーブル種別変更時のイベント処理

        #region コンボボックスの選択が閉じられた時に発生するイベント
        /// <summary>
        /// コンボボックスの選択が閉じられた時に発生するイベント
        /// </summary>
        private void View_cmb_CclkConnectorCableSelect_DropDownClosed(object sender, EventArgs e)
        {
            // CC-Link通信コネクタ・ケーブル種別が選択された場合
            if (View_cmb_CclkConnectorCableSelect.SelectedItem != null)
            {
                // This handler only clears the pink warning; the connector's value does not affect
                // any other list.
                View_cmb_CclkConnectorCableSelect.Background = new SolidColorBrush(Colors.White);
            }
        }
        #endregion
        #endregion
        #region モータ軸数変更時のイベント処理

        #region コンボボックスの選択が閉じられた時に発生するイベント
        /// <summary>
        /// コンボボックスの選択が閉じられた時に発生するイベント
        /// </summary>
        private void View_cmb_AxisNumSelect_DropDownClosed(object sender, EventArgs e)
        {
            // 軸数が選択された場合
            if (View_cmb_AxisNumSelect.SelectedItem != null)
            {
                // 軸数のtextboxのbackground色を白に変更
                View_cmb_AxisNumSelect.Background = new SolidColorBrush(Colors.White);
            }
        }
        #endregion
        #endregion
        #region エンドユニット種別変更時のイベント処理

        #region コンボボックスの選択が閉じられた時に発生するイベント
        /// <summary>
        /// コンボボックスの選択が閉じられた時に発生するイベント
        /// </summary>
        private void View_cmb_EndUnitSelect_DropDownClosed(object sender, EventArgs e)
        {
            // Like the brake, encoder and axis handlers, this handler only resets the pink
            // background once an item is selected.
            if (View_cmb_EndUnitSelect.SelectedItem != null)
            {
                View_cmb_EndUnitSelect.Background = new SolidColorBrush(Colors.White);
            }
        }
        #endregion
        #endregion
        #region ブレーキタイプ変更時のイベント処理

        #region コンボボックスの選択が閉じられた時に発生するイベント
        /// <summary>
        /// コンボボックスの選択が閉じられた時に発生するイベント
        /// </summary>
        private void View_cmb_BrakeSelect_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_BrakeSelect.SelectedItem != null)
            {
                View_cmb_BrakeSelect.Background = new SolidColorBrush(Colors.White);
            }
        }
        #endregion
        #endregion
        #region エンコーダタイプ変更時のイベント処理

        #region コンボボックスの選択が閉じられた時に発生するイベント
        /// <summary>
        /// コンボボックスの選択が閉じられた時に発生するイベント
        /// </summary>
        private void View_cmb_EncoderSelect_DropDownClosed(object sender, EventArgs e)
        {
            // エンコーダタイプが選択された場合
            if (View_cmb_EncoderSelect.SelectedItem != null)
            {
                View_cmb_EncoderSelect.Background = new SolidColorBrush(Colors.White);
            }
        }
        #endregion
        #endregion
        #region モータケーブル変更時のイベント処理

        #region コンボボックスの選択が閉じられた時に発生するイベント
        /// <summary>
        /// コンボボックスの選択が閉じられた時に発生するイベント
        /// </summary>
        private void View_cmb_CableSelect_DropDownClosed(object sender, EventArgs e)
        {
            // ケーブル種別が選択された場合
            if (View_cmb_CableSelect.SelectedItem != null)
            {
                // A cable choice is the only selection that changes derived data; the two model
                // strings are rebuilt from the parent's Act and Option plus the chosen cable text.
                View_cmb_CableSelect.Background = new SolidColorBrush(Colors.White);

                // モーターケーブルを再出力
                Slider_Selection I_Dll = new Slider_Selection();
                // The returned string is shown unchanged, so any "-" set on Loaded is overwritten
                // by whatever CreateModelMotCable returns.
                TextBlock_MotCable.Text = I_Dll.CreateModelMotCable(
                    ParentValue.Act,
                    View_cmb_CableSelect.SelectedItem.ToString(),
                    ParentValue.Option);

                // The encoder cable model is built from the same three inputs as the motor cable,
                // through a separate call on the same Slider_Selection instance.
                TextBlock_EncCable.Text = I_Dll.CreateModelEncCable(
                    ParentValue.Act,
                    View_cmb_CableSelect.SelectedItem.ToString(),
                    ParentValue.Option);

            }
        }
        #endregion
        #endregion
        #region 取付方向変更時のイベント処理

        #region コンボボックスの選択が閉じられた時に発生するイベント
        /// <summary>
        /// コンボボックスの選択が閉じられた時に発生するイベント
        /// </summary>
        private void View_cmb_FittingSelect_DropDownClosed(object sender, EventArgs e)
        {
            // 取付方向がありの時は条件により左折返しのみ選択不可 (R or L or D)
            if (View_cmb_FittingSelect.Text == "有り(V)")
            {
                //モーターセットの値の有無で選択肢を変更
                if (!View_cmb_MotSetSelect.Items.Contains("右折返し(R)"))
                {
                    // With fitting "有り(V)", R is always kept available; it is appended at the end
                    // here, and the R-first order of the else branch does not apply.
                    View_cmb_MotSetSelect.Items.Add("右折返し(R)");
                }

                // 引きストロークが50で取付のコンボボックス変更
                if (!CheckMotsetL())
                {
                    // A short stroke with size 04/05, or a stroke that does not parse, rules out L
                    // together with fitting, whatever the option.
                    View_cmb_MotSetSelect.Items.Remove("左折返し(L)");
                }
                // 取付方向にありを選択した場合にL追加
                else if (!View_cmb_MotSetSelect.Items.Contains("左折返し(L)"))
                {
                    // Insert(1) is safe because R was ensured just above, so the list holds at
                    // least one item.
                    View_cmb_MotSetSelect.Items.Insert(1, "左折返し(L)");
                }
            }
            // 取付方向がなしの時はリバースを登録
            else
            {
                if (!View_cmb_MotSetSelect.Items.Contains("右折返し(R)"))
                {
                    // Without fitting, R and L are both put back at the front in that order.
                    // Unlike Window_Loaded, this path does not consult CheckMotsetL_OptionCG.
                    View_cmb_MotSetSelect.Items.Insert(0, "右折返し(R)");
                }

                if (!View_cmb_MotSetSelect.Items.Contains("左折返し(L)"))
                {
                    // R was inserted or already present just before this, so index 1 is always
                    // within range.
                    View_cmb_MotSetSelect.Items.Insert(1, "左折返し(L)");
                }
            }
            // The background is reset after the motor-set list has been adjusted, and only when a
            // fitting value is actually chosen.
            if (View_cmb_FittingSelect.SelectedItem != null)
            {
                View_cmb_FittingSelect.Background = new SolidColorBrush(Colors.White);
            }
        }
        #endregion
        #endregion

        #endregion

        #region ボタンクリック時のイベント

        #region サブウィンドウを閉じる
        /// <summary>
        /// サブウィンドウを閉じる
        /// </summary>
        private void BottunSubWindowClose_Click(object sender, RoutedEventArgs e)
        {

            // 選択項目をクラスに格納して親画面に返す
            CmbSelectedItems.MotSet = View_cmb_MotSetSelect.Text;
            // Every value is read from Text, so an unselected combo writes back an empty string,
            // and a locked combo writes back its forced value, such as "無し(NN)".
            CmbSelectedItems.Brake = View_cmb_BrakeSelect.Text;
            CmbSelectedItems.Encoder = View_cmb_EncoderSelect.Text;
            CmbSelectedItems.Cable = View_cmb_CableSelect.Text;
            CmbSelectedItems.EndUnit = View_cmb_EndUnitSelect.Text;
            CmbSelectedItems.If = View_cmb_IfSelect.Text;
            CmbSelectedItems.CclkConnector = View_cmb_CclkConnectorCableSelect.Text;
            CmbSelectedItems.AxisNum = View_cmb_AxisNumSelect.Text;
            CmbSelectedItems.Fitting = View_cmb_FittingSelect.Text;

            // The cable strings are copied as displayed, so a "-" placeholder is returned to the
            // caller instead of an empty string.
            AttachmentModel.MotCableModel = TextBlock_MotCable.Text;
            AttachmentModel.EncCableModel = TextBlock_EncCable.Text;

            // 以下、サブウィンドウのクローズ処理
            DialogResult = true;
            // The caller reads the results from the objects it passed to the constructor. Setting
            // DialogResult only works when the window was opened with ShowDialog.
            Close();
        }

        #endregion
        #region 取付方向、モータセットの変更

        /// <summary>
        /// Returns true only when Stroke parses as an integer of at least 250. For example, "250"
        /// gives true, "249" gives false, and "abc" gives false.
        /// </summary>
        private bool CheckMotsetD()
        {
            // The flag starts true and is only ever cleared, so any failed condition makes the
            // result false.
            bool fittingD = true;

            // stage1_lengthを整数型にパース、error時はfalse
            if (!int.TryParse(ParentValue.Stroke, out int stage1_length))
            {
                fittingD = false;
            }

            // ストロークが250未満の時、このコードブロックを実行
            if (stage1_length < 250)
            {
                // boolをfalseに
                fittingD = false;
            }

            // A failed parse leaves stage1_length at 0, which is also below 250, so the parse
            // check and the range check agree.
            return fittingD;
        }

        /// <summary>
        /// Returns false when Stroke does not parse, or when the stroke is at most 50 and Size is
        /// "04" or "05". For example, "50" with "04" gives false, "51" with "04" gives true, and
        /// "30" with "06" gives true.
        /// </summary>
        private bool CheckMotsetL()
        {
            bool fittingL = true;

            // stage1_lengthを整数型にパース、error時はfalse
            if (!int.TryParse(ParentValue.Stroke, out int stage1_length))
            {
                fittingL = false;
            }

            // ストロークが50以下で、Sizeが04か05の時、このコードブロックを実行
            if (stage1_length <= 50)
            {
                // Size is compared as the exact two-character text, so a value such as "4" does
                // not match.
                if (ParentValue.Size == "04" || ParentValue.Size == "05")
                {
                    // boolをfalseに
                    fittingL = false;
                }
            }

            // The option is not consulted here, unlike in CheckMotsetL_OptionCG; the fitting and
            // motor-set handlers use this stricter rule.
            return fittingL;
        }


        /// <summary>
        /// This is the same stroke and size test as CheckMotsetL, except that L is ruled out for
        /// short small sliders only under option G or C. For example, "30", "04" with "防塵仕様(G)"
        /// gives false, while the same stroke and size with "二次電池仕様(P4)" gives true.
        /// </summary>
        private bool CheckMotsetL_OptionCG()
        {
            bool fittingL_OptionCG = true;   

            //  ストロークを整数型にパース、Errorの場合はfalse
            if (!int.TryParse(ParentValue.Stroke, out int stage1_length))
            {
                fittingL_OptionCG = false;
            }

            // ストロークが50以下で、Sizeが04か05の場合に、このブロックを実行
            if (stage1_length <= 50)
            {
                // ストロークとサイズを満足した状態で、デフォルトの状態がオプションが防塵クリーンの仕様の時にLの選択が不可になる
                if (ParentValue.Size == "04" || ParentValue.Size == "05")
                {
                    // Options other than G and C keep L available here even at a short stroke with
                    // size 04/05.
                    if (ParentValue.Option == "防塵仕様(G)" || ParentValue.Option == "低発塵仕様(C)")
                    {
                        // boolをfalseに
                        fittingL_OptionCG = false;
                    }
                }
            }

            // Only Window_Loaded uses this result, to decide whether L is offered when the
            // motor-set list is first built.
            return fittingL_OptionCG;
        }
        #endregion
        #endregion

    }
}
