/*
 * Backs a modal sub-window where the user picks options for a table-type model from seven
 * drop-down lists and sees a MotEnc cable model derived from the cable choice. The caller passes
 * three data objects to the constructor. Window_Loaded fills the lists, re-applies the incoming
 * selections and highlights any list left without a selection. Each DropDownClosed handler clears
 * that highlight once a value is chosen; the cable list also recomputes the cable model, and the
 * interface list locks the CC-Link connector list unless CC-Link is chosen. The close button
 * copies the visible choices back into the caller's objects and ends the dialog with a true
 * result.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using System.Windows;
using System.Windows.Media;
using ActLibrary.DetailSelection;
using System.Windows.Controls;

namespace ACT_Selection.Table
{
    /// <summary>
    /// FLCR_ECMG_B_ModelWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class FLCR_ECMG_B_ModelWindow : Window
    {
        /// <summary>
        /// Table ModelWindow クラスへのデータ受け渡し
        /// </summary>
        public SubWinCombDataFLCR_ECMGA CmbSelectedItems { set; get; }

        /// <summary>
        /// Table ModelWindow クラスへのデータ受け渡し
        /// </summary>
        public SubWinAttachDataFLCR_ECMGA AttachmentModel { set; get; }

        /// <summary>
        /// Table ModelWindow クラスへのデータ受け渡し
        /// </summary>
        public SubWinParentDataFLCR_ECMGA ParentValue { set; get; }

        /// <summary>
        /// FLCR_ECMG_B_ModelWindowクラスコンストラクタ
        /// </summary>
        /// <param name="cmbSelectedItems">サブ画面からメイン画面へのデータ受け渡し</param>
        /// <param name="attachmentModel">Mot_Encケーブル</param>
        /// <param name="parentValue">メイン画面から受け取るパラメータ</param>
        public FLCR_ECMG_B_ModelWindow(
            SubWinCombDataFLCR_ECMGA cmbSelectedItems,
            SubWinAttachDataFLCR_ECMGA attachmentModel,
            SubWinParentDataFLCR_ECMGA parentValue
        )
        {
            // InitializeComponent must run first because it creates the named combo boxes and text
            // block that the assignments below use; without it those fields are null.
            InitializeComponent();

            // The three arguments are kept by reference, so the close button's writes land in the
            // caller's own objects, which is how the results return to the main window.
            CmbSelectedItems = cmbSelectedItems;
            AttachmentModel = attachmentModel;
            ParentValue = parentValue;

            // Window_Loaded fills each list when it is empty and then assigns these same
            // selections again, so the selection is applied once the items exist.
            View_cmb_BrakeSelect_Table.SelectedItem = CmbSelectedItems.Brake;
            View_cmb_CableOutput_Table.SelectedItem = CmbSelectedItems.CableOutput;
            View_cmb_Cable_Table.SelectedItem = CmbSelectedItems.Cable;
            View_cmb_EndUnitSelect_Table.SelectedItem = CmbSelectedItems.EndUnit;
            View_cmb_IfSelect_Table.SelectedItem = CmbSelectedItems.If;
            View_cmb_CclkConnectorCableSelect_Table.SelectedItem = CmbSelectedItems.CclkConnector;
            View_cmb_AxisNumSelect_Table.SelectedItem = CmbSelectedItems.AxisNum;
            // The cable model is shown as received here; an empty value is replaced with "-" in
            // Window_Loaded.
            TextBlock_MotEncCable_Table.Text = AttachmentModel.MECableModel;
        }



        /// <summary>
        /// サブ画面ロード時の処理
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">WPFアプリケーションルート要素の参照</param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Each list is filled only when it is empty, so a repeated Loaded event does not add
            // duplicate entries. Every entry is a display label ending in a code in parentheses,
            // and selections are matched against these exact strings.
            if (View_cmb_BrakeSelect_Table.Items.Count <= 0)
            {
                View_cmb_BrakeSelect_Table.Items.Add("無し(N)");
                View_cmb_BrakeSelect_Table.Items.Add("有り(B)");
            }
            if (View_cmb_CableOutput_Table.Items.Count <= 0)
            {
                View_cmb_CableOutput_Table.Items.Add("直接取出し左側面(L)");
                View_cmb_CableOutput_Table.Items.Add("直接取出し右側面(R)");
                View_cmb_CableOutput_Table.Items.Add("ケース取出し左側面(A)");
                View_cmb_CableOutput_Table.Items.Add("ケース取出し右側面(B)");
            }
            if (View_cmb_Cable_Table.Items.Count <= 0)
            {
                View_cmb_Cable_Table.Items.Add("無し(N00)");
                View_cmb_Cable_Table.Items.Add("固定用ケーブル 1m(S01)");
                View_cmb_Cable_Table.Items.Add("固定用ケーブル 3m(S03)");
                View_cmb_Cable_Table.Items.Add("固定用ケーブル 5m(S05)");
                View_cmb_Cable_Table.Items.Add("固定用ケーブル 10m(S10)");
                View_cmb_Cable_Table.Items.Add("可動用ケーブル 1m(R01)");
                View_cmb_Cable_Table.Items.Add("可動用ケーブル 3m(R03)");
                View_cmb_Cable_Table.Items.Add("可動用ケーブル 5m(R05)");
                View_cmb_Cable_Table.Items.Add("可動用ケーブル 10m(R10)");
            }
            if (View_cmb_EndUnitSelect_Table.Items.Count <= 0)
            {
                View_cmb_EndUnitSelect_Table.Items.Add("添付(標準エンドユニット)(A)");
                View_cmb_EndUnitSelect_Table.Items.Add("添付なし(N)");
            }
            if (View_cmb_IfSelect_Table.Items.Count <= 0)
            {
                // View_cmb_IfSelect_Table_DropDownClosed compares against these labels; only
                // "CC-Link(CL)" keeps the connector list enabled.
                View_cmb_IfSelect_Table.Items.Add("CC-Link(CL)");
                View_cmb_IfSelect_Table.Items.Add("EtherCAT(EC)");
                View_cmb_IfSelect_Table.Items.Add("EtherNet/IP(EN)");
                View_cmb_IfSelect_Table.Items.Add("PROFINET(EP)");
            }
            if (View_cmb_CclkConnectorCableSelect_Table.Items.Count <= 0)
            {
                // "無し(NN)" is also the value forced when a non-CC-Link interface is chosen, so it
                // must stay in this list for that forced selection to match an item.
                View_cmb_CclkConnectorCableSelect_Table.Items.Add("無し(NN)");
                View_cmb_CclkConnectorCableSelect_Table.Items.Add("CC-Link用通信コネクタ1口(1N)");
                View_cmb_CclkConnectorCableSelect_Table.Items.Add("CC-Link用通信コネクタ2口(2N)");
            }

            if (View_cmb_AxisNumSelect_Table.Items.Count <= 0)
            {
                View_cmb_AxisNumSelect_Table.Items.Add("Bタイプ 1軸(B1)");
                View_cmb_AxisNumSelect_Table.Items.Add("Bタイプ 2軸(B2)");
            }
            // メイン画面から受け取った選択値をリスト作成後に反映
            View_cmb_BrakeSelect_Table.SelectedItem = CmbSelectedItems.Brake;
            // SelectedItem matches by string equality, so a stored value must equal a label
            // exactly, e.g. "有り(B)"; any other text, including an empty string, leaves the list
            // without a selection, and it is highlighted below.
            View_cmb_CableOutput_Table.SelectedItem = CmbSelectedItems.CableOutput;
            View_cmb_Cable_Table.SelectedItem = CmbSelectedItems.Cable;
            View_cmb_EndUnitSelect_Table.SelectedItem = CmbSelectedItems.EndUnit;
            View_cmb_IfSelect_Table.SelectedItem = CmbSelectedItems.If;
            View_cmb_CclkConnectorCableSelect_Table.SelectedItem = CmbSelectedItems.CclkConnector;
            View_cmb_AxisNumSelect_Table.SelectedItem = CmbSelectedItems.AxisNum;
            // Only the empty case is handled; a non-empty model keeps the text the constructor
            // set.
            if (AttachmentModel.MECableModel == "")
            {
                TextBlock_MotEncCable_Table.Text = "-";
            }
            // 未選択の項目を強調表示
            Dispatcher.InvokeAsync(() =>
            {

                // The checks run through the dispatcher queue after Loaded returns, so they see
                // the selections as finally applied. Every list still without a selection gets the
                // same highlight brush, which the DropDownClosed handlers later reset to white.
                if (View_cmb_BrakeSelect_Table.SelectedItem == null)
                {
                    View_cmb_BrakeSelect_Table.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_CableOutput_Table.SelectedItem == null)
                {
                    View_cmb_CableOutput_Table.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_Cable_Table.SelectedItem == null)
                {
                    View_cmb_Cable_Table.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_EndUnitSelect_Table.SelectedItem == null)
                {
                    View_cmb_EndUnitSelect_Table.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_IfSelect_Table.SelectedItem == null)
                {
                    View_cmb_IfSelect_Table.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_CclkConnectorCableSelect_Table.SelectedItem == null)
                {
                    View_cmb_CclkConnectorCableSelect_Table.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }
                if (View_cmb_AxisNumSelect_Table.SelectedItem == null)
                {
                    View_cmb_AxisNumSelect_Table.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }
            });
        }



        /// <summary>
        /// "ブレーキの選択　LA"のプルダウン選択処理
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">WPFアプリケーションルート要素の参照</param>
        private void View_cmb_BrakeSelect_Table_DropDownClosed(object sender, EventArgs e)
        {
            // The highlight is cleared only when the drop-down closes with a selection; closing it
            // with nothing chosen keeps the highlight. The other lists' handlers follow the same
            // rule.
            if (View_cmb_BrakeSelect_Table.SelectedItem != null)
            {
                View_cmb_BrakeSelect_Table.Background = new SolidColorBrush(Colors.White);
            }
        }
        /// <summary>
        /// "ケーブルの取出し方向　PL"のプルダウン選択処理
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">WPFアプリケーションルート要素の参照</param>
        private void View_cmb_CableOutput_Table_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_CableOutput_Table.SelectedItem != null)
            {
                View_cmb_CableOutput_Table.Background = new SolidColorBrush(Colors.White);
            }
        }
        /// <summary>
        /// "アクチュエータケーブル　CB"のプルダウン選択処理
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">WPFアプリケーションルート要素の参照</param>
        private void View_cmb_Cable_Table_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_Cable_Table.SelectedItem != null)
            {
                View_cmb_Cable_Table.Background = new SolidColorBrush(Colors.White);
                // A new Table_Selection is created on each change and given the selected label;
                // the returned MotEnc cable model replaces the displayed text, which the close
                // button later hands back through AttachmentModel.
                Table_Selection tableSelection = new Table_Selection();
                TextBlock_MotEncCable_Table.Text =
                    tableSelection.CreateModelMotEncCable((string)View_cmb_Cable_Table.SelectedItem);
            }
        }
        /// <summary>
        /// "エンドユニットの添付　EU"のプルダウン選択処理
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">WPFアプリケーションルート要素の参照</param>
        private void View_cmb_EndUnitSelect_Table_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_EndUnitSelect_Table.SelectedItem != null)
            {
                View_cmb_EndUnitSelect_Table.Background = new SolidColorBrush(Colors.White);
            }
        }
        /// <summary>
        /// "インタフェースの選択　N"のプルダウン選択処理
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">WPFアプリケーションルート要素の参照</param>
        /// <remarks>インターフェース仕様に応じて”CC-Link用コネクタ・ケーブルの選択 CN”の表示を制御</remarks>
        private void View_cmb_IfSelect_Table_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_IfSelect_Table.SelectedItem != null)
            {
                View_cmb_IfSelect_Table.Background = new SolidColorBrush(Colors.White);
            }
            // Text holds the selected label for this list. Choosing CC-Link re-enables the
            // connector list but keeps whatever value it currently holds, e.g. a "無し(NN)" forced
            // by an earlier interface choice.
            if (View_cmb_IfSelect_Table.Text == "CC-Link(CL)")
            {
                View_cmb_CclkConnectorCableSelect_Table.IsEnabled = true;
            }
            else if (View_cmb_IfSelect_Table.Text != "")
            {
                // Any other interface forces the connector choice to "無し(NN)", locks the list and
                // clears its highlight, since that list no longer needs user input. An empty Text
                // falls through both branches and changes nothing.
                View_cmb_CclkConnectorCableSelect_Table.SelectedItem = "無し(NN)";
                View_cmb_CclkConnectorCableSelect_Table.IsEnabled = false;
                View_cmb_CclkConnectorCableSelect_Table.Background =
                    new SolidColorBrush(Colors.White);
            }
        }
        /// <summary>
        /// "CC-Link用コネクタ・ケーブルの選択 CN"のプルダウン選択処理
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">WPFアプリケーションルート要素の参照</param>
        private void View_cmb_CclkConnectorCableSelect_Table_DropDownClosed(object sender, EventArgs e)
        {

            // A locked connector list cannot be opened, so this handler only runs while CC-Link is
            // the chosen interface or no interface has been chosen yet.
            if (View_cmb_CclkConnectorCableSelect_Table.SelectedItem != null)
            {
                View_cmb_CclkConnectorCableSelect_Table.Background = new SolidColorBrush(Colors.White);
            }
        }
        /// <summary>
        /// "軸数の選択 D"のプルダウン選択処理
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">WPFアプリケーションルート要素の参照</param>
        private void View_cmb_AxisNumSelect_Table_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_AxisNumSelect_Table.SelectedItem != null)
            {
                View_cmb_AxisNumSelect_Table.Background = new SolidColorBrush(Colors.White);
            }
        }



        /// <summary>
        /// サブ画面を閉じるボタンを押下するとサブ画面を閉じる
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">WPFアプリケーションルート要素の参照</param>
        /// <remarks>メイン画面へのデータの受け渡し処理</remarks>
        private void BottunSubWindowClose_Click(object sender, RoutedEventArgs e)
        {
            //SubWinCombDataFLCR_ECMGA
            CmbSelectedItems.Brake = View_cmb_BrakeSelect_Table.Text;
            // The Text of each list is copied, so a list with no selection stores an empty string,
            // which on the next opening matches no item and is highlighted again.
            CmbSelectedItems.CableOutput = View_cmb_CableOutput_Table.Text;
            CmbSelectedItems.Cable = View_cmb_Cable_Table.Text;
            CmbSelectedItems.EndUnit = View_cmb_EndUnitSelect_Table.Text;
            CmbSelectedItems.If = View_cmb_IfSelect_Table.Text;
            CmbSelectedItems.CclkConnector = View_cmb_CclkConnectorCableSelect_Table.Text;
            CmbSelectedItems.AxisNum = View_cmb_AxisNumSelect_Table.Text;
            //SubWinAttachDataFLCR_ECMGA
            AttachmentModel.MECableModel = TextBlock_MotEncCable_Table.Text;

            // Setting DialogResult to true tells a ShowDialog caller the values were accepted.
            // Only this handler writes values back, so closing the window any other way leaves the
            // caller's objects as they were.
            this.DialogResult = true;
            this.Close();
        }

    }
}
