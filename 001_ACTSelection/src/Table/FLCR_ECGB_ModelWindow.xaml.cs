/*
 * Shows a modal sub-window where the user picks options for a table-type model in seven combo
 * boxes and sees two derived cable model strings. The constructor receives three objects: the
 * saved combo choices, the derived cable models, and a parent value whose Option string decides
 * which cable-output and fitting entries exist. Window_Loaded fills the lists, restores the saved
 * choices and, in a deferred step, tints any box still without a selection pink. Each
 * DropDownClosed handler clears that tint once a choice exists, and some also recompute a model
 * string. The close button writes every combo text and both model strings back into the first two
 * objects.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ACT_Selection.Table;
using ACT_Selection.Slider;
using ActLibrary.DetailSelection;

namespace ACT_Selection.Table
{
    /// <summary>
    /// FLCR_ECG_B_ModelWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class FLCR_ECG_B_ModelWindow : Window
    {
        /// <summary>
        /// The arguments are stored in the properties at the end of the class. The close button
        /// later writes into CmbSelectedItems and AttachmentModel, and Window_Loaded reads
        /// ParentValue.Option.
        /// </summary>
        public FLCR_ECG_B_ModelWindow(SubWinCombDataFLCR_ECGA cmbSelectedItems, SubWinAttachDataFLCR_ECGA attachmentModel, SubWinParentDataFLCR_ECGA parentValue)
        {
            InitializeComponent();

            CmbSelectedItems = cmbSelectedItems;
            AttachmentModel = attachmentModel;
            ParentValue = parentValue;

            // These assignments run before Window_Loaded fills the combo boxes. At this point the
            // Items collections are still empty, so the saved values do not match any item here;
            // Window_Loaded applies them again once the items exist.
            View_cmb_BrakeSelect_Table.SelectedItem = CmbSelectedItems.Brake;
            View_cmb_CableOutput_Table.SelectedItem = CmbSelectedItems.CableOutput;
            View_cmb_Cable_Table.SelectedItem = CmbSelectedItems.Cable;
            View_cmb_Fitting_Table.SelectedItem = CmbSelectedItems.Fitting;
            View_cmb_IFSelect_Table.SelectedItem = CmbSelectedItems.If;
            View_cmb_DinrailSelect_Table.SelectedItem = CmbSelectedItems.Dinrail;
            View_cmb_IOCableSelect_Table.SelectedItem = CmbSelectedItems.IoCable;

            // Model strings are shown as given here. Window_Loaded replaces an empty one with "-".
            TextBlock_MotEncCable_Table.Text = AttachmentModel.MECableModel;
            TextBlock_IOCable_Table.Text = AttachmentModel.IoCableModel;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Each list is filled only while it is empty, so a repeated Loaded event does not
            // append duplicate entries.
            if (View_cmb_BrakeSelect_Table.Items.Count <= 0)
            {
                View_cmb_BrakeSelect_Table.Items.Add("無し(N)");
                View_cmb_BrakeSelect_Table.Items.Add("有り(B)");
            }

            if (View_cmb_CableOutput_Table.Items.Count <= 0)
            {
                // The Option string picks the cable-output entries: "二次電池仕様(P4)" offers the two
                // direct-exit entries, and "標準仕様" adds the two case-exit entries. Any other value
                // leaves this list empty, so its saved choice cannot match and the box is tinted
                // pink below.
                if (ParentValue.Option == "二次電池仕様(P4)")
                {
                    View_cmb_CableOutput_Table.Items.Add("直接取出し左側面(L)");
                    View_cmb_CableOutput_Table.Items.Add("直接取出し右側面(R)");
                }
                else if(ParentValue.Option == "標準仕様")
                {
                    View_cmb_CableOutput_Table.Items.Add("直接取出し左側面(L)");
                    View_cmb_CableOutput_Table.Items.Add("直接取出し右側面(R)");
                    View_cmb_CableOutput_Table.Items.Add("ケース取出し左側面(A)");
                    View_cmb_CableOutput_Table.Items.Add("ケース取出し右側面(B)");
                }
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

            // Fitting sets its own selection here instead of in the restore block further down.
            // Under P4 the saved choice is restored, while under 標準仕様 the single entry "無し" is
            // selected whatever was saved. With any other Option the list stays empty and
            // unselected.
            if (ParentValue.Option == "二次電池仕様(P4)")
            {
                if (View_cmb_Fitting_Table.Items.Count <= 0)
                {
                    View_cmb_Fitting_Table.Items.Add("無し");
                    View_cmb_Fitting_Table.Items.Add("有り(V)");
                    View_cmb_Fitting_Table.SelectedItem = CmbSelectedItems.Fitting;
                }
            }
            else if (ParentValue.Option == "標準仕様")
            {
                if (View_cmb_Fitting_Table.Items.Count <= 0)
                {
                    View_cmb_Fitting_Table.Items.Add("無し");
                    View_cmb_Fitting_Table.SelectedIndex = 0;
                }
            }

            if (View_cmb_IFSelect_Table.Items.Count <= 0)
            {
                View_cmb_IFSelect_Table.Items.Add("パラレルI/O(NP)");
                View_cmb_IFSelect_Table.Items.Add("IO-Link(LK)");
                View_cmb_IFSelect_Table.Items.Add("CC-Link(CL)");
                View_cmb_IFSelect_Table.Items.Add("EtherCAT(EC)");
                View_cmb_IFSelect_Table.Items.Add("EtherNet/IP(EN)");
            }

            if (View_cmb_DinrailSelect_Table.Items.Count <= 0)
            {
                View_cmb_DinrailSelect_Table.Items.Add("標準取付(A)");
                View_cmb_DinrailSelect_Table.Items.Add("DINレール取付(D)");
            }

            if (View_cmb_IOCableSelect_Table.Items.Count <= 0)
            {
                View_cmb_IOCableSelect_Table.Items.Add("無し(00)");
                View_cmb_IOCableSelect_Table.Items.Add("2m(02)");
                View_cmb_IOCableSelect_Table.Items.Add("3m(03)");
                View_cmb_IOCableSelect_Table.Items.Add("5m(05)");
                View_cmb_IOCableSelect_Table.Items.Add("10m(10)");
            }

            // The saved choices are applied now that the lists hold their items.
            View_cmb_BrakeSelect_Table.SelectedItem = CmbSelectedItems.Brake;
            View_cmb_CableOutput_Table.SelectedItem = CmbSelectedItems.CableOutput;
            View_cmb_Cable_Table.SelectedItem = CmbSelectedItems.Cable;
            View_cmb_IFSelect_Table.SelectedItem = CmbSelectedItems.If;
            View_cmb_DinrailSelect_Table.SelectedItem = CmbSelectedItems.Dinrail;
            View_cmb_IOCableSelect_Table.SelectedItem = CmbSelectedItems.IoCable;

            // An empty model string is shown as "-". Because the close button copies the text
            // block back, closing without reopening the related boxes stores "-" rather than the
            // empty string.
            if (AttachmentModel.MECableModel == "")
            {
                TextBlock_MotEncCable_Table.Text = "-";
            }

            if (AttachmentModel.IoCableModel == "")
            {
                TextBlock_IOCable_Table.Text = "-";
            }

            // InvokeAsync queues the check on the window's dispatcher, so it runs after this
            // handler returns and sees the selections made above. A box whose saved value matched
            // none of its items has a null selection and is tinted pink (RGB 255,182,193).
            this.Dispatcher.InvokeAsync(() =>
            {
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

                if (View_cmb_Fitting_Table.SelectedItem == null)
                {
                    View_cmb_Fitting_Table.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }

                if (View_cmb_IFSelect_Table.SelectedItem == null)
                {
                    View_cmb_IFSelect_Table.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }

                if (View_cmb_DinrailSelect_Table.SelectedItem == null)
                {
                    View_cmb_DinrailSelect_Table.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }

                if (View_cmb_IOCableSelect_Table.SelectedItem == null)
                {
                    View_cmb_IOCableSelect_Table.Background = new SolidColorBrush(Color.FromRgb(255, 182, 193));
                }
            });
        }

        private void View_cmb_BrakeSelect_Table_DropDownClosed(object sender, System.EventArgs e)
        {
            // The pink tint is cleared only once a value is chosen; closing the list without a
            // pick keeps it.
            if (View_cmb_BrakeSelect_Table.SelectedItem != null)
            {
                View_cmb_BrakeSelect_Table.Background = new SolidColorBrush(Colors.White);
            }
        }

        private void View_cmb_CableOutput_Table_DropDownClosed(object sender, System.EventArgs e)
        {
            if (View_cmb_CableOutput_Table.SelectedItem != null)
            {
                View_cmb_CableOutput_Table.Background = new SolidColorBrush(Colors.White);
            }
        }

        private void View_cmb_Cable_Table_DropDownClosed(object sender, System.EventArgs e)
        {
            if (View_cmb_Cable_Table.SelectedItem != null)
            {
                View_cmb_Cable_Table.Background = new SolidColorBrush(Colors.White);
                // TextBlock_MotEncCable_Table is refreshed from CreateModelMotEncCable each time
                // this list closes with a selection. That method receives the full displayed
                // entry, such as "可動用ケーブル 3m(R03)".
                Table_Selection TableSlectionCmd = new Table_Selection();
                TextBlock_MotEncCable_Table.Text = TableSlectionCmd.CreateModelMotEncCable((string)View_cmb_Cable_Table.SelectedItem);
            }
        }

        private void View_cmb_Fitting_Table_DropDownClosed(object sender, System.EventArgs e)
        {
            if (View_cmb_Fitting_Table.SelectedItem != null)
            {
                View_cmb_Fitting_Table.Background = new SolidColorBrush(Colors.White);
            }
        }

        /* IF */
        private void View_cmb_IFSelect_DropDownClosed(object sender, System.EventArgs e)
        {
            if (View_cmb_IFSelect_Table.SelectedItem != null)
            {
                View_cmb_IFSelect_Table.Background = new SolidColorBrush(Colors.White);
            }

            // Only parallel I/O keeps the IO cable box usable. For any other interface, for
            // example "EtherCAT(EC)", or an empty IF box, the IO cable box is forced to index 0
            // ("無し(00)"), disabled, and set to white because it now has a selection. Comparing
            // Text works because the box shows the selected entry's string.
            if(View_cmb_IFSelect_Table.Text == "パラレルI/O(NP)")
            {
                View_cmb_IOCableSelect_Table.IsEnabled = true;
            }
            else
            {
                View_cmb_IOCableSelect_Table.SelectedIndex = 0;
                View_cmb_IOCableSelect_Table.IsEnabled = false;
                View_cmb_IOCableSelect_Table.Background = new SolidColorBrush(Colors.White);
            }

            // This runs after the reset above, so the IO cable model is built from the value the
            // IO cable box now shows, whether or not the interface changed.
            Slider_Selection SliderSlectionCmd = new Slider_Selection();
            TextBlock_IOCable_Table.Text = SliderSlectionCmd.CreateModelIoCable(View_cmb_IOCableSelect_Table.Text);
        }

        private void View_cmb_DinrailSelect_DropDownClosed(object sender, System.EventArgs e)
        {
            if (View_cmb_DinrailSelect_Table.SelectedItem != null)
            {
                View_cmb_DinrailSelect_Table.Background = new SolidColorBrush(Colors.White);
            }
        }

        private void View_cmb_IOCableSelect_DropDownClosed(object sender, System.EventArgs e)
        {
            if (View_cmb_IOCableSelect_Table.SelectedItem != null)
            {
                View_cmb_IOCableSelect_Table.Background = new SolidColorBrush(Colors.White);
            }

            // Same recomputation as in the IF handler, here after the user picks a cable length
            // directly.
            Slider_Selection SliderSlectionCmd = new Slider_Selection();
            TextBlock_IOCable_Table.Text = SliderSlectionCmd.CreateModelIoCable(View_cmb_IOCableSelect_Table.Text);
        }

        private void BottunSubWindowClose_Click(object sender, RoutedEventArgs e)
        {
            // Text is copied rather than SelectedItem, so a box with no selection stores an empty
            // string.
            CmbSelectedItems.Brake = View_cmb_BrakeSelect_Table.Text;
            CmbSelectedItems.CableOutput = View_cmb_CableOutput_Table.Text;

            CmbSelectedItems.Cable = View_cmb_Cable_Table.Text;
            CmbSelectedItems.Fitting = View_cmb_Fitting_Table.Text;
            CmbSelectedItems.If = View_cmb_IFSelect_Table.Text;
            CmbSelectedItems.Dinrail = View_cmb_DinrailSelect_Table.Text;
            CmbSelectedItems.IoCable = View_cmb_IOCableSelect_Table.Text;
            AttachmentModel.MECableModel = TextBlock_MotEncCable_Table.Text;
            AttachmentModel.IoCableModel = TextBlock_IOCable_Table.Text;

            // Setting DialogResult makes the caller's ShowDialog return true. WPF allows this only
            // when the window was opened with ShowDialog.
            DialogResult = true;
            Close();
        }

        /// <summary>
        /// Only this window can replace these two objects. Callers read the results through them
        /// after the dialog returns.
        /// </summary>
        public SubWinCombDataFLCR_ECGA CmbSelectedItems { get; private set; }
        public SubWinAttachDataFLCR_ECGA AttachmentModel { get; private set; }
        /// <summary>
        /// In the shown code, ParentValue is only read, in Window_Loaded, for its Option string.
        /// </summary>
        public SubWinParentDataFLCR_ECGA ParentValue { get; set; }
    }
}
