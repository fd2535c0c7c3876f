/*
 * Runs a WPF dialog in which the user picks the order options for one rod model: ten combo boxes,
 * plus two text blocks that show the motor and encoder cable model strings. The constructor fills
 * the combo item lists by calling Window_Loaded directly. It then restores earlier choices from
 * CmbSelectedItems and AttachmentModel, and any combo still empty afterwards gets a highlight
 * background. Each DropDownClosed handler clears that highlight once a choice exists, and two of
 * them also cascade: the option choice locks or unlocks the accessory combo, and the interface
 * choice locks or unlocks the connector combo. The close button copies every combo's text and both
 * cable strings back into the same objects and sets DialogResult to true.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ACT_Selection.Slider;
using ActLibrary.DetailSelection;

namespace ACT_Selection.Rod
{
    public partial class GSSD2_ECMG_A_ModelWindow : Window
    {
        /// <summary>
        /// Selection strings travel in and out through this object: the constructor reads them into
        /// the combos, and BottunSubWindowClose_Click overwrites them with the combos' Text.
        /// </summary>
        public SubWinCombDataGSSD2_ECMGA CmbSelectedItems { get; set; }
        /// <summary>
        /// Source and destination of the two cable model strings shown in the text blocks; the
        /// cable handler recomputes them, and the close button writes them back.
        /// </summary>
        public SubWinAttachDataGSSD2_ECMGA AttachmentModel { get; set; }
        public SubWinParentDataGSSD2_ECMGA ParentValue { get; set; }

        /// <summary>
        /// Assigning SelectedItem only takes effect when an equal string is already in the combo's
        /// Items, which is why the lists must be built first. A stored value that matches no item
        /// leaves the combo unselected, so the deferred check in Window_Loaded highlights it.
        /// </summary>
        public GSSD2_ECMG_A_ModelWindow(SubWinCombDataGSSD2_ECMGA cmbSelectedItems, SubWinAttachDataGSSD2_ECMGA attachmentModel, SubWinParentDataGSSD2_ECMGA parentValue)
        {
            InitializeComponent();

            CmbSelectedItems = cmbSelectedItems;
            AttachmentModel = attachmentModel;
            ParentValue = parentValue;

            // Restores the earlier choices into the combo boxes. Their item lists are filled first
            // through Window_Loaded, whose guards keep the later Loaded run from adding duplicates.
            Window_Loaded(this, null);
            // The Option combo is restored only after Window_Loaded has run. On that first run the
            // accessory rule saw no option yet, so it unlocked the accessory combo with all three
            // items; the lock for "ロッド先端めねじ" takes hold only on the later Loaded run.
            View_cmb_BrakeSelect_GSSD2.SelectedItem = CmbSelectedItems.Brake;
            View_cmb_EncoderSelect_GSSD2.SelectedItem = CmbSelectedItems.Encoder;
            View_cmb_CableSelect_GSSD2.SelectedItem = CmbSelectedItems.Cable;
            View_cmb_OptionSelect_GSSD2.SelectedItem = CmbSelectedItems.Option;
            View_cmb_FlangeSelect_GSSD2.SelectedItem = CmbSelectedItems.Flange;
            View_cmb_AccessorySelect_GSSD2.SelectedItem = CmbSelectedItems.Accessory;
            View_cmb_EndUnitSelect_GSSD2.SelectedItem = CmbSelectedItems.EndUnit;
            View_cmb_IfSelect_GSSD2.SelectedItem = CmbSelectedItems.If;
            View_cmb_CclkConnectorCableSelect_GSSD2.SelectedItem = CmbSelectedItems.CclkConnector;
            View_cmb_AxisNumSelect_GSSD2.SelectedItem = CmbSelectedItems.AxisNum;

            // The cable strings are shown as stored and are not recomputed here; they change only
            // when the cable drop-down closes with a choice.
            TextBlock_MotCable_GSSD2.Text = AttachmentModel.MotCableModel;
            TextBlock_EncCable_GSSD2.Text = AttachmentModel.EncCableModel;
        }

        /// <summary>
        /// Runs twice: once from the constructor before any selection is restored, and again when
        /// raised as the Loaded handler. Each fixed list is guarded by checking for its first item,
        /// so the second run adds nothing. The accessory list is the exception, because its content
        /// depends on the current option choice.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (!(View_cmb_BrakeSelect_GSSD2.Items.Contains("ブレーキ無し(N)")))
            {
                View_cmb_BrakeSelect_GSSD2.Items.Add("ブレーキ無し(N)");
                View_cmb_BrakeSelect_GSSD2.Items.Add("ブレーキ有り(B)");
            }

            if (!(View_cmb_EncoderSelect_GSSD2.Items.Contains("アブソリュートタイプ(B)")))
            {
                View_cmb_EncoderSelect_GSSD2.Items.Add("アブソリュートタイプ(B)");
                View_cmb_EncoderSelect_GSSD2.Items.Add("インクリメンタルタイプ(C)");
            }

            if (!(View_cmb_CableSelect_GSSD2.Items.Contains("無し(N00)")))
            {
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

            if (!(View_cmb_OptionSelect_GSSD2.Items.Contains("ロッド先端めねじ")))
            {
                View_cmb_OptionSelect_GSSD2.Items.Add("ロッド先端めねじ");
                View_cmb_OptionSelect_GSSD2.Items.Add("ロッド先端おねじ(N)");
            }

            if (!(View_cmb_FlangeSelect_GSSD2.Items.Contains("取付金具無し")))
            {
                View_cmb_FlangeSelect_GSSD2.Items.Add("取付金具無し");
                View_cmb_FlangeSelect_GSSD2.Items.Add("ロッド側フランジ(FA)");
            }

            // SelectedItem is null on the constructor's run, so the else branch is taken then.
            // With "ロッド先端めねじ", the accessory combo is forced to index 0, locked, and stripped of
            // both knuckle items, leaving only "付属品無し". Index 0 is always "付属品無し", because that
            // item is added before either knuckle and is never removed.
            if ((string)View_cmb_OptionSelect_GSSD2.SelectedItem == "ロッド先端めねじ")
            {
                if (!(View_cmb_AccessorySelect_GSSD2.Items.Contains("付属品無し")))
                {
                    View_cmb_AccessorySelect_GSSD2.Items.Add("付属品無し");
                }

                View_cmb_AccessorySelect_GSSD2.SelectedIndex = 0;
                View_cmb_AccessorySelect_GSSD2.IsEnabled = false;
                View_cmb_AccessorySelect_GSSD2.Items.Remove("一山ナックル(I)");
                View_cmb_AccessorySelect_GSSD2.Items.Remove("二山ナックル(Y)");

            }
            else 
            {
                // For any other option, including none, all three accessory items are ensured and
                // the combo is unlocked; the Contains checks keep repeated runs from stacking
                // duplicates.
                if (!(View_cmb_AccessorySelect_GSSD2.Items.Contains("付属品無し")))
                {
                    View_cmb_AccessorySelect_GSSD2.Items.Add("付属品無し");
                }

                if (!(View_cmb_AccessorySelect_GSSD2.Items.Contains("一山ナックル(I)")))
                {
                    View_cmb_AccessorySelect_GSSD2.Items.Add("一山ナックル(I)");
                }
                if (!(View_cmb_AccessorySelect_GSSD2.Items.Contains("二山ナックル(Y)")))
                {
                    View_cmb_AccessorySelect_GSSD2.Items.Add("二山ナックル(Y)");
                }

                View_cmb_AccessorySelect_GSSD2.IsEnabled = true;

            }

            if (!(View_cmb_EndUnitSelect_GSSD2.Items.Contains("添付(標準エンドユニット)(A)")))
            {
                View_cmb_EndUnitSelect_GSSD2.Items.Add("添付(標準エンドユニット)(A)");
                View_cmb_EndUnitSelect_GSSD2.Items.Add("添付なし(N)");
            }

            if (!(View_cmb_IfSelect_GSSD2.Items.Contains("CC-Link(CL)")))
            {
                View_cmb_IfSelect_GSSD2.Items.Add("CC-Link(CL)");
                View_cmb_IfSelect_GSSD2.Items.Add("EtherCAT(EC)");
                View_cmb_IfSelect_GSSD2.Items.Add("EtherNet/IP(EN)");
                View_cmb_IfSelect_GSSD2.Items.Add("PROFINET(EP)");
            }

            if (!(View_cmb_CclkConnectorCableSelect_GSSD2.Items.Contains("無し(NN)")))
            {
                View_cmb_CclkConnectorCableSelect_GSSD2.Items.Add("無し(NN)");
                View_cmb_CclkConnectorCableSelect_GSSD2.Items.Add("CC-Link用通信コネクタ1口(1N)");
                View_cmb_CclkConnectorCableSelect_GSSD2.Items.Add("CC-Link用通信コネクタ2口(2N)");
            }

            if (!(View_cmb_AxisNumSelect_GSSD2.Items.Contains("Aタイプ 1軸(A1)")))
            {
                View_cmb_AxisNumSelect_GSSD2.Items.Add("Aタイプ 1軸(A1)");
                View_cmb_AxisNumSelect_GSSD2.Items.Add("Aタイプ 2軸(A2)");
            }

            // The check is queued rather than run inline. On the constructor's call, the queued
            // work runs after the constructor has finished restoring selections, so only combos
            // still without a choice receive the highlight brush. Queuing it a second time on the
            // Loaded run is harmless, since it only sets backgrounds.
            Dispatcher.InvokeAsync(() =>
            {
                if (View_cmb_BrakeSelect_GSSD2.SelectedItem == null)
                {
                    View_cmb_BrakeSelect_GSSD2.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }

                if (View_cmb_EncoderSelect_GSSD2.SelectedItem == null)
                {
                    View_cmb_EncoderSelect_GSSD2.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }

                if (View_cmb_CableSelect_GSSD2.SelectedItem == null)
                {
                    View_cmb_CableSelect_GSSD2.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }

                if (View_cmb_OptionSelect_GSSD2.SelectedItem == null)
                {
                    View_cmb_OptionSelect_GSSD2.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }

                if (View_cmb_FlangeSelect_GSSD2.SelectedItem == null)
                {
                    View_cmb_FlangeSelect_GSSD2.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }

                if (View_cmb_AccessorySelect_GSSD2.SelectedItem == null)
                {
                    View_cmb_AccessorySelect_GSSD2.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }

                if (View_cmb_EndUnitSelect_GSSD2.SelectedItem == null)
                {
                    View_cmb_EndUnitSelect_GSSD2.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }

                if (View_cmb_IfSelect_GSSD2.SelectedItem == null)
                {
                    View_cmb_IfSelect_GSSD2.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }

                if (View_cmb_CclkConnectorCableSelect_GSSD2.SelectedItem == null)
                {
                    View_cmb_CclkConnectorCableSelect_GSSD2.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }

                if (View_cmb_AxisNumSelect_GSSD2.SelectedItem == null)
                {
                    View_cmb_AxisNumSelect_GSSD2.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }
            });
        }

        /// <summary>
        /// Clears the highlight once the brake combo holds a choice; closing the drop-down with
        /// nothing picked leaves the highlight in place. The other plain DropDownClosed handlers
        /// below apply the same rule to their own combo.
        /// </summary>
        private void View_cmb_BrakeSelect_GSSD2_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_BrakeSelect_GSSD2.SelectedItem != null)
            {
                View_cmb_BrakeSelect_GSSD2.Background = new SolidColorBrush(Colors.White);
            }
        }

        private void View_cmb_EncoderSelect_GSSD2_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_EncoderSelect_GSSD2.SelectedItem != null)
            {
                View_cmb_EncoderSelect_GSSD2.Background = new SolidColorBrush(Colors.White);
            }
        }

        /// <summary>
        /// Besides clearing the highlight, rebuilds the motor and encoder cable model strings from
        /// "GSSD2" and the chosen cable text, passing an empty third argument. The text blocks hold
        /// these values until the close button saves them into AttachmentModel.
        /// </summary>
        private void View_cmb_CableSelect_GSSD2_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_CableSelect_GSSD2.SelectedItem != null)
            {
                View_cmb_CableSelect_GSSD2.Background = new SolidColorBrush(Colors.White);

                Slider_Selection ssl = new Slider_Selection();

                TextBlock_MotCable_GSSD2.Text = ssl.CreateModelMotCable("GSSD2", (string)View_cmb_CableSelect_GSSD2.SelectedItem, "");
                TextBlock_EncCable_GSSD2.Text = ssl.CreateModelEncCable("GSSD2", (string)View_cmb_CableSelect_GSSD2.SelectedItem, "");
            }
        }

        /// <summary>
        /// Clears the highlight first, then reapplies the accessory rule from the option's Text.
        /// Unlike Window_Loaded, the "ロッド先端めねじ" branch here does not remove the knuckle items. It
        /// forces index 0 ("付属品無し"), locks the combo, and clears its highlight, since the forced
        /// value counts as a choice.
        /// </summary>
        private void View_cmb_OptionSelect_GSSD2_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_OptionSelect_GSSD2.SelectedItem != null)
            {
                View_cmb_OptionSelect_GSSD2.Background = new SolidColorBrush(Colors.White);
            }

            if (View_cmb_OptionSelect_GSSD2.Text == "ロッド先端めねじ")
            {
                View_cmb_AccessorySelect_GSSD2.SelectedIndex = 0;
                View_cmb_AccessorySelect_GSSD2.Background = new SolidColorBrush(Colors.White);
                View_cmb_AccessorySelect_GSSD2.IsEnabled = false;
            }
            else 
            {
                // Any other option, or an empty Text, re-adds whichever accessory items are
                // missing and unlocks the combo. For example, the two knuckles removed by an
                // earlier Window_Loaded run come back here.
                if (!(View_cmb_AccessorySelect_GSSD2.Items.Contains("付属品無し")))
                {
                    View_cmb_AccessorySelect_GSSD2.Items.Add("付属品無し");
                }

                if (!(View_cmb_AccessorySelect_GSSD2.Items.Contains("一山ナックル(I)")))
                {
                    View_cmb_AccessorySelect_GSSD2.Items.Add("一山ナックル(I)");
                }

                if (!(View_cmb_AccessorySelect_GSSD2.Items.Contains("二山ナックル(Y)")))
                {
                    View_cmb_AccessorySelect_GSSD2.Items.Add("二山ナックル(Y)");
                }

                View_cmb_AccessorySelect_GSSD2.IsEnabled = true;
            }
        }

        private void View_cmb_FlangeSelect_GSSD2_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_FlangeSelect_GSSD2.SelectedItem != null)
            {
                View_cmb_FlangeSelect_GSSD2.Background = new SolidColorBrush(Colors.White);
            }
        }

        private void View_cmb_AccessorySelect_GSSD2_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_AccessorySelect_GSSD2.SelectedItem != null)
            {
                View_cmb_AccessorySelect_GSSD2.Background = new SolidColorBrush(Colors.White);
            }
        }

        private void View_cmb_EndUnitSelect_GSSD2_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_EndUnitSelect_GSSD2.SelectedItem != null)
            {
                View_cmb_EndUnitSelect_GSSD2.Background = new SolidColorBrush(Colors.White);
            }
        }

        private void View_cmb_IfSelect_GSSD2_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_IfSelect_GSSD2.SelectedItem != null)
            {
                View_cmb_IfSelect_GSSD2.Background = new SolidColorBrush(Colors.White);
            }

            // Text is the display string of the selected item. "CC-Link(CL)" unlocks the connector
            // combo. Any other interface forces "無し(NN)", locks the combo and clears its
            // highlight. An empty Text, meaning no interface chosen yet, leaves the connector
            // combo untouched.
            if (View_cmb_IfSelect_GSSD2.Text == "CC-Link(CL)")
            {
                View_cmb_CclkConnectorCableSelect_GSSD2.IsEnabled = true;
            }
            else if (View_cmb_IfSelect_GSSD2.Text != "")
            {
                View_cmb_CclkConnectorCableSelect_GSSD2.SelectedItem = "無し(NN)";
                View_cmb_CclkConnectorCableSelect_GSSD2.IsEnabled = false;
                View_cmb_CclkConnectorCableSelect_GSSD2.Background = new SolidColorBrush(Colors.White);
            }
        }

        private void View_cmb_CclkConnectorCableSelect_GSSD2_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_CclkConnectorCableSelect_GSSD2.SelectedItem != null)
            {
                View_cmb_CclkConnectorCableSelect_GSSD2.Background = new SolidColorBrush(Colors.White);
            }
        }

        private void View_cmb_AxisNumSelect_GSSD2_DropDownClosed(object sender, EventArgs e)
        {
            if (View_cmb_AxisNumSelect_GSSD2.SelectedItem != null)
            {
                View_cmb_AxisNumSelect_GSSD2.Background = new SolidColorBrush(Colors.White);
            }
        }

        /// <summary>
        /// Writes Text, not SelectedItem, back into CmbSelectedItems, so a combo left without a
        /// choice stores an empty string. When the dialog is reopened with these values, that
        /// string matches no item, and the combo is highlighted again.
        /// </summary>
        private void BottunSubWindowClose_Click(object sender, RoutedEventArgs e)
        {
            CmbSelectedItems.Brake = View_cmb_BrakeSelect_GSSD2.Text;
            CmbSelectedItems.Encoder = View_cmb_EncoderSelect_GSSD2.Text;
            CmbSelectedItems.Cable = View_cmb_CableSelect_GSSD2.Text;
            CmbSelectedItems.Option = View_cmb_OptionSelect_GSSD2.Text;
            CmbSelectedItems.Flange = View_cmb_FlangeSelect_GSSD2.Text;
            CmbSelectedItems.Accessory = View_cmb_AccessorySelect_GSSD2.Text;
            CmbSelectedItems.EndUnit = View_cmb_EndUnitSelect_GSSD2.Text;
            CmbSelectedItems.If = View_cmb_IfSelect_GSSD2.Text;
            CmbSelectedItems.CclkConnector = View_cmb_CclkConnectorCableSelect_GSSD2.Text;
            CmbSelectedItems.AxisNum = View_cmb_AxisNumSelect_GSSD2.Text;

            AttachmentModel.MotCableModel = TextBlock_MotCable_GSSD2.Text;
            AttachmentModel.EncCableModel = TextBlock_EncCable_GSSD2.Text;


            // Setting DialogResult to true tells the caller that CmbSelectedItems and
            // AttachmentModel now hold the dialog's values.
            DialogResult = true;
            this.Close();
        }
    }
}
