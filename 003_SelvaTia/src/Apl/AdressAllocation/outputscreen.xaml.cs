/*
 * Builds two address allocation tables from the settings in InputScreen.InputData and shows them
 * in two DataGrids: status rows toward the PLC and control rows from it. It also adds CC-Link
 * configuration text when that interface is chosen. AdressAllocationCalc drives the work, and
 * adress_allocation_generator dispatches on controller and interface to one of four row builders.
 * Each builder walks AlloCationInfomation entries and returns running bit offsets that the next
 * call continues from. Each table gets an eight-column header, a temporary sample row, the real
 * rows, then loses the columns adress_allocation_display_columns turns off. The fields cclink_info
 * and inputdata_info keep the last result for the export handlers.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace SelvaTia.Apl.AdressAllocation
{
    /// <summary>
    /// OutputScreen.xaml の相互作用ロジック
    /// </summary>
    public partial class OutputScreen : UserControl
    {
        /// <summary>
        /// Settings of the most recent AdressAllocationCalc run, handed to ExportToFile by both
        /// export handlers. ClearOutputScreenDisplayInformation empties it. It is refilled only on
        /// a run that gets past the ECMG validity check.
        /// </summary>
        private InputDataInfo inputdata_info = new InputDataInfo();
        /// <summary>
        /// CC-Link configuration lines from the last run, shown joined with CRLF and passed to the
        /// exporter. A CC-Link run replaces it with the calculator's new list, and every other
        /// interface clears it, so an export of a non-CC-Link table carries no configuration text.
        /// </summary>
        private List<string> cclink_info = new List<string>();

        #region Initialize

        public OutputScreen()
        {
            InitializeComponent();
            EnableHeaderFromCaption(DataGridStatus);
            EnableHeaderFromCaption(DataGridControl);
            // All result controls start hidden and stay hidden until AdressAllocationCalc
            // finishes. ClearOutputScreenDisplayInformation returns them to this same state.
            TextBlockStatusArea.Visibility = Visibility.Hidden;
            TextBlockControlArea.Visibility = Visibility.Hidden;
            DataGridStatus.Visibility = Visibility.Hidden;
            DataGridControl.Visibility = Visibility.Hidden;
            Border1.Visibility = Visibility.Hidden;
        }

        #endregion
        #region Method

        /// <summary>
        /// 割付表示画面-アドレス割り付け確定も兼ねる
        /// </summary>
        public void AdressAllocationCalc()
        {
            // A fresh flag object is created per run and passed by reference to every builder. All
            // builders in one run therefore see the same ScaleWordFlag and AbbreviationFlag
            // values.
            DisplayModeFlag dm_flag = new DisplayModeFlag();
            string interface_type = InputScreen.InputData.Inputdata_interface;
            string controller_type = InputScreen.InputData.Inputdata_controller;
            int ecmg_sum = InputScreen.InputData.Inputdata_byte;
            // The three CC-Link settings are stored as ints and cast to the CCLinkDefine enums. A
            // C# enum cast performs no range check, so any stored value passes through unchanged
            // to the ECMG calculator and to inputdata_info.
            CCLinkDefine.eCCLK_VERSION ecmg_cclk_ver = (CCLinkDefine.eCCLK_VERSION)InputScreen.InputData.Inputdata_CCLK_Ver;
            CCLinkDefine.eCCLK_SENNYUU ecmg_cclk_occ = (CCLinkDefine.eCCLK_SENNYUU)InputScreen.InputData.Inputdata_CCLK_occupation;
            CCLinkDefine.eCCLK_EX_CYCLICE ecmg_cclk_exc = (CCLinkDefine.eCCLK_EX_CYCLICE)InputScreen.InputData.Inputdata_CCLK_extended_cyclic;
            // One mode string per axis. ECG reads only element 0, while ECMG reads up to 16
            // entries, so the array must be that long unless an empty or "Unused" entry appears
            // earlier.
            string[] axis_operation_mode = InputScreen.InputData.Inputdata_operation_mode;
            string[] user_item_name = InputScreen.InputData.Inputdata_user_name;
            // Start numbers per address kind. CC-Link reads four entries and EtherNet/IP or
            // PROFINET read two; some are scaled to bit counts in adress_allocation_generator
            // before use.
            int[] user_number = InputScreen.InputData.Inputdata_start_user_number;
            dm_flag.ScaleWordFlag = InputScreen.InputData.Inputdata_scale_word_flag;
            dm_flag.AbbreviationFlag = InputScreen.InputData.Inputdata_abbreviation_flag;
            // BitSubdivisionFlag is fixed to false for this screen. Every builder test of the form
            // "am_number == 0 || BitSubdivisionFlag" therefore reduces to whether the entry is
            // shorter than one unit, and each abbreviation test reduces to AbbreviationFlag plus
            // the entry width.
            dm_flag.BitSubdivisionFlag = false;
            // Every user column switch is on, so column visibility below depends only on the
            // controller and interface. The array must have eight entries to match the header's
            // eight columns.
            bool[] output_column_flag = new bool[] { true, true, true, true, true, true, true, true };

            // Only the CC-Link interface produces configuration text. Any other interface clears
            // it, so the text block and the export never carry settings from an earlier CC-Link
            // run.
            if (interface_type == "CC-Link")
            {
                CCLinkConfigurationCalculator cCLinkConfigrationCalculator = new CCLinkConfigurationCalculator();
                // A controller string other than ECG or ECMG matches no case. cclink_info and both
                // text blocks then keep whatever the previous run left in them.
                switch (controller_type)
                {
                    case "ECG":
                        // For ECG the calculator receives only the first axis mode. The results it
                        // leaves in cclk_ver_r, cclk_sennyuu_r and cclk_ex_cyclic_r are then
                        // turned into display lines.
                        cCLinkConfigrationCalculator.EcgCCLinkConfigurationCalculation(axis_operation_mode[0]);
                        cclink_info = cCLinkConfigrationCalculator.CCLinkConfigurationInformationGeneration(cCLinkConfigrationCalculator.cclk_ver_r, cCLinkConfigrationCalculator.cclk_sennyuu_r, cCLinkConfigrationCalculator.cclk_ex_cyclic_r);
                        CCLinkConfigrationHeaderTextBlock.Text = " " + Properties.Resources.AAL_TEXT_6;
                        CCLinkConfigrationTextBlock.Text = string.Join("\r\n", cclink_info);
                        break;

                    case "ECMG":
                        cCLinkConfigrationCalculator.EcmgCCLinkConfigurationCalculation(ecmg_sum, ecmg_cclk_ver, ecmg_cclk_occ, ecmg_cclk_exc);
                        // A false ecmg_error_result rejects the entered byte total and settings.
                        // The user gets a warning, the previous table is cleared, and the method
                        // returns before inputdata_info or any table is touched.
                        if (cCLinkConfigrationCalculator.ecmg_error_result == false)
                        {
                            MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_12, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                            ClearOutputScreenDisplayInformation();
                            return;
                        }
                        // Reads the same result fields as the ECG case, so both controllers
                        // produce their text through the one
                        // CCLinkConfigurationInformationGeneration call.
                        cclink_info = cCLinkConfigrationCalculator.CCLinkConfigurationInformationGeneration(cCLinkConfigrationCalculator.cclk_ver_r, cCLinkConfigrationCalculator.cclk_sennyuu_r, cCLinkConfigrationCalculator.cclk_ex_cyclic_r);
                        CCLinkConfigrationHeaderTextBlock.Text = " " + Properties.Resources.AAL_TEXT_6;
                        CCLinkConfigrationTextBlock.Text = string.Join("\r\n", cclink_info);
                        break;
                }
            }
            else
            {
                cclink_info.Clear();
                CCLinkConfigrationHeaderTextBlock.Text = "";
                CCLinkConfigrationTextBlock.Text = "";
            }

            // Stored before the tables are built, so the exporter sees exactly the settings the
            // grids were made from.
            inputdata_info.Controller = controller_type;
            inputdata_info.Interface = interface_type;
            inputdata_info.OperationMode = axis_operation_mode;
            // The recorded total is the entered byte count plus 16. For example, an entry of 32 is
            // stored as 48.
            inputdata_info.Total_Data_Number = ecmg_sum + 16;
            inputdata_info.CCLK_CCLinkVersion = (int)ecmg_cclk_ver;
            inputdata_info.CCLK_OccupiedStation = (int)ecmg_cclk_occ;
            inputdata_info.CCLK_ExtendedCyclic = (int)ecmg_cclk_exc;
            inputdata_info.User_Name = user_item_name;
            inputdata_info.User_Number = user_number;
            // The flag object itself is stored, not a copy of its values. The exporter therefore
            // reads the same flags the builders used in this run.
            inputdata_info.display_mode_flag = dm_flag;

            var StatusItems_dt = new DataTable();
            var ControlItems_dt = new DataTable();
            // Status and control tables get identical headers from the same inputs. This matters
            // because the removal loop below deletes the same column indices from both tables.
            StatusItems_dt = adress_allocation_generator_hedder(controller_type, interface_type, dm_flag);
            StatusItems_dt.LoadDataRow(adress_allocation_generator_dummy(interface_type, user_item_name, dm_flag).ToArray(), true);
            ControlItems_dt = adress_allocation_generator_hedder(controller_type, interface_type, dm_flag);
            ControlItems_dt.LoadDataRow(adress_allocation_generator_dummy(interface_type, user_item_name, dm_flag).ToArray(), true);
            // One call builds both directions. Item1 holds the status rows and Item2 the control
            // rows; each row is eight strings in header column order, which LoadDataRow maps by
            // position.
            var output_item = adress_allocation_generator(controller_type, interface_type, axis_operation_mode, user_item_name, user_number, dm_flag);
            // The real rows follow the sample row, so after its removal they start at row 0 in
            // builder order. That order is coupler first, then axes, each in entry order.
            foreach (var item in output_item.Item1) { StatusItems_dt.LoadDataRow(item.ToArray(), true); }
            foreach (var item in output_item.Item2) { ControlItems_dt.LoadDataRow(item.ToArray(), true); }
            // Every position is true only when both the interface rule and the all-true user
            // switches allow it. Positions match the eight header columns one to one.
            bool[] display_columns = adress_allocation_display_columns(controller_type, interface_type, dm_flag, output_column_flag);
            // Columns are removed from the last index down, which keeps the indices still to be
            // checked valid. Walking upward would skip the column after each removal. The status
            // table's count serves both tables because both always have the same eight columns.
            for (int i = StatusItems_dt.Columns.Count - 1; i >= 0; i--)
            {
                if (!display_columns[i])
                {
                    StatusItems_dt.Columns.RemoveAt(i);
                    ControlItems_dt.Columns.RemoveAt(i);
                }
            }

            // StoreColumnNameToCaption renames the remaining columns Columns0, Columns1 and so on
            // before binding, keeping the header text in Caption for the AutoGeneratingColumn
            // handler. Numbering runs over the columns left after removal, so it always starts at
            // 0 without gaps.
            DataGridStatus.DataContext = StoreColumnNameToCaption(StatusItems_dt);
            DataGridControl.DataContext = StoreColumnNameToCaption(ControlItems_dt);
            // The ScrollViewer is reached through the grid's first visual child when that child is
            // a Decorator wrapping it, as in the default DataGrid template. If the shape differs,
            // the pattern match fails and the reset is skipped. Returning to top-left keeps a new
            // table from opening at the previous table's scroll position.
            if (VisualTreeHelper.GetChild(DataGridStatus, 0) is Decorator border1 && border1.Child is ScrollViewer scr1)
            {
                scr1.ScrollToTop();
                scr1.ScrollToLeftEnd();
            }
            if (VisualTreeHelper.GetChild(DataGridControl, 0) is Decorator border2 && border2.Child is ScrollViewer scr2)
            {
                scr2.ScrollToTop();
                scr2.ScrollToLeftEnd();
            }
            // The status table is captioned as data arriving at the PLC from the controller, and
            // the control table as data leaving the PLC for it. This matches Item1 and Item2
            // above.
            TextBlockStatusArea.Text = "PLC ⇐ " + inputdata_info.Controller + "(" + Properties.Resources.AAL_TEXT_7 + ")";
            TextBlockControlArea.Text = "PLC ⇒ " + inputdata_info.Controller + "(" + Properties.Resources.AAL_TEXT_8 + ")";
            TextBlockStatusArea.Visibility = Visibility.Visible;
            TextBlockControlArea.Visibility = Visibility.Visible;
            DataGridStatus.Visibility = Visibility.Visible;
            DataGridControl.Visibility = Visibility.Visible;
            Border1.Visibility = Visibility.Visible;
            // Export becomes available once a table has been produced, since the exporter reads
            // the grids as they are shown.
            OutputCsvButton.IsEnabled = true;
            OutputExcelButton.IsEnabled = true;

            // Queued at Loaded priority, which the dispatcher runs after the layout and render
            // triggered by the new DataContext. The sample row has therefore taken part in sizing
            // the columns before it is removed. The grids display these same tables, so the
            // removal appears without rebinding.
            DataGridStatus.Dispatcher.BeginInvoke(new Action(() =>
            {
                StatusItems_dt.Rows.RemoveAt(0);
                ControlItems_dt.Rows.RemoveAt(0);
            }), DispatcherPriority.Loaded);
        }

        /// <summary>
        /// 割付表示画面-アドレス割り付けで表示された割付情報を解除する
        /// </summary>
        public void ClearOutputScreenDisplayInformation()
        {
            // Replacing DataContext detaches both grids from the previous tables before they are
            // hidden. Together with the cleared text and settings, this leaves the screen as the
            // constructor left it.
            DataGridStatus.DataContext = 0;
            DataGridControl.DataContext = 0;
            TextBlockStatusArea.Visibility = Visibility.Hidden;
            TextBlockControlArea.Visibility = Visibility.Hidden;
            DataGridStatus.Visibility = Visibility.Hidden;
            DataGridControl.Visibility = Visibility.Hidden;
            Border1.Visibility = Visibility.Hidden;
            cclink_info.Clear();
            CCLinkConfigrationHeaderTextBlock.Text = "";
            CCLinkConfigrationTextBlock.Text = "";
            // The stored settings are emptied together with the display. They are filled again
            // only by the next AdressAllocationCalc run that passes the ECMG check.
            inputdata_info.Clear();
        }

        /// <summary>
        /// CSV形式で出力
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ExportToCsvFile_Click(object sender, RoutedEventArgs e)
        {
            // The exporter is built from the grids as currently displayed, plus the stored CC-Link
            // lines and settings. Nothing is recalculated, so the file reflects the last
            // AdressAllocationCalc run, after its sample row has been removed.
            var etf = new ExportToFile(DataGridStatus, DataGridControl, cclink_info, inputdata_info);
            etf.ExportToCsvFile();
        }

        /// <summary>
        /// Excel形式で出力
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ExportToExcelFile_Click(object sender, RoutedEventArgs e)
        {
            // Uses the same inputs as the CSV handler, so both formats come from one identical
            // snapshot of grids and settings.
            var etf = new ExportToFile(DataGridStatus, DataGridControl, cclink_info, inputdata_info);
            etf.ExportToExcelFile();
        }

        #region Subroutine

        /// <summary>
        /// 割付表示画面データを作る
        /// </summary>
        /// <param name="controller_type">接続機器選択ボタンの状態</param>
        /// <param name="interface_type">インターフェイス選択コンボボックス設定値</param>
        /// <param name="axis_operation_mode">制御モード初期設定値</param>
        /// <param name="user_name">ユーザ割付設定表示用ユーザアイテム名</param>
        /// <param name="user_number">ユーザ割付設定表示用ユーザアイテム数量</param>
        /// <returns>返却値1:ステータスデータ、返却値2:制御データ</returns>
        private
        (List<List<string>> status_data, List<List<string>> control_data) adress_allocation_generator(
            string controller_type,
            string interface_type,
            string[] axis_operation_mode,
            string[] user_name,
            int[] user_number,
            DisplayModeFlag dm_flag)
        {
            // Each direction keeps a pair of running offsets: start_adress_s and start_adress_d
            // for status, control_adress_s and control_adress_d for control. A builder starts at
            // the offsets passed in and returns where it stopped, and the caller feeds those into
            // the next call of the same direction, so consecutive blocks get consecutive
            // addresses. For CC-Link and EtherCAT, the first offset counts bits of address kinds 0
            // and 1 and the second counts bits of the other kinds. The PIO and EtherNet/IP
            // builders use only the first.
            List<List<string>> status_data = new List<List<string>>();
            List<List<string>> control_data = new List<List<string>>();
            int start_adress_s = 0;
            int start_adress_d = 0;
            int control_adress_s = 0;
            int control_adress_d = 0;
            // Per-kind user base addresses. Each interface fills this array differently before the
            // builders index it by adress_name_type.
            int[] start_user_adress;
            // Unknown controller, interface or mode strings reach default branches that add
            // nothing. The result is then two empty lists, and the grids show only the header once
            // the sample row is removed.
            switch (controller_type)
            {
                case "ECG":
                    // ECG is a single unit: only axis_operation_mode[0] is read, and the unit
                    // column is passed as an empty string.
                    switch (interface_type)
                    {
                        case "PIO":
                            #region PIO

                            // Each mode selects a pair of EcgAlloCationInfomation tables, the _S
                            // list for status and the _C list for control. The two directions both
                            // start from offset 0 and never share an offset.
                            switch (axis_operation_mode[0])
                            {
                                case "PIO(B064)":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item1 = adress_allocation_generator_pio("", start_adress_s,
                                        EcgAlloCationInfomation.ECG_NP_PIO_B064_S);
                                    status_data.AddRange(item1.status);
                                    start_adress_s = item1.start_adress_a;
                                    // The PIO builder always returns 0 as its second offset, so
                                    // start_adress_d stays 0 on this path.
                                    start_adress_d = item1.start_adress_b;

                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item2 = adress_allocation_generator_pio("", control_adress_s,
                                        EcgAlloCationInfomation.ECG_NP_PIO_B064_C);
                                    control_data.AddRange(item2.control);
                                    control_adress_s = item2.start_adress_a;
                                    control_adress_d = item2.start_adress_b;
                                    break;

                                case "PIO(S007)":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item3 = adress_allocation_generator_pio("", start_adress_s,
                                        EcgAlloCationInfomation.ECG_NP_PIO_S007_S);
                                    status_data.AddRange(item3.status);
                                    start_adress_s = item3.start_adress_a;
                                    start_adress_d = item3.start_adress_b;

                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item4 = adress_allocation_generator_pio("", control_adress_s,
                                        EcgAlloCationInfomation.ECG_NP_PIO_S007_C);
                                    control_data.AddRange(item4.control);
                                    control_adress_s = item4.start_adress_a;
                                    control_adress_d = item4.start_adress_b;
                                    break;

                                case "PIO(VW2P)":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item5 = adress_allocation_generator_pio("", start_adress_s,
                                        EcgAlloCationInfomation.ECG_NP_PIO_VW2P_S);
                                    status_data.AddRange(item5.status);
                                    start_adress_s = item5.start_adress_a;
                                    start_adress_d = item5.start_adress_b;

                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item6 = adress_allocation_generator_pio("", control_adress_s,
                                        EcgAlloCationInfomation.ECG_NP_PIO_VW2P_C);
                                    control_data.AddRange(item6.control);
                                    control_adress_s = item6.start_adress_a;
                                    control_adress_d = item6.start_adress_b;
                                    break;

                                case "PIO(VW3P)":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item7 = adress_allocation_generator_pio("", start_adress_s,
                                        EcgAlloCationInfomation.ECG_NP_PIO_VW3P_S);
                                    status_data.AddRange(item7.status);
                                    start_adress_s = item7.start_adress_a;
                                    start_adress_d = item7.start_adress_b;

                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item8 = adress_allocation_generator_pio("", control_adress_s,
                                        EcgAlloCationInfomation.ECG_NP_PIO_VW3P_C);
                                    control_data.AddRange(item8.control);
                                    control_adress_s = item8.start_adress_a;
                                    control_adress_d = item8.start_adress_b;
                                    break;

                                case "PIO(VSGL)":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item9 = adress_allocation_generator_pio("", start_adress_s,
                                        EcgAlloCationInfomation.ECG_NP_PIO_VSGL_S);
                                    status_data.AddRange(item9.status);
                                    start_adress_s = item9.start_adress_a;
                                    start_adress_d = item9.start_adress_b;

                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item10 = adress_allocation_generator_pio("", control_adress_s,
                                        EcgAlloCationInfomation.ECG_NP_PIO_VSGL_C);
                                    control_data.AddRange(item10.control);
                                    control_adress_s = item10.start_adress_a;
                                    control_adress_d = item10.start_adress_b;
                                    break;

                                // A mode not listed here leaves both row lists empty, the same
                                // outcome as an unsupported controller.
                                default:
                                    break;
                            }
                            #endregion
                            break;

                        case "CC-Link":
                            #region CC-Link

                            // CC-Link user bases: entries 0 and 1 are used as entered, and entries
                            // 2 and 3 are multiplied by 16. For the remaining kinds the builder
                            // splits the sum back into word (/16) and bit (%16). For example,
                            // user_number[2] = 5 gives 80, which shows as word 5 bit 0.
                            start_user_adress = new int[] { user_number[0], user_number[1], user_number[2] * 16, user_number[3] * 16 };

                            // Both directions receive the same start_user_adress, so status and
                            // control addresses of the same kind begin at the same user base. Each
                            // direction then advances its own offsets.
                            switch (axis_operation_mode[0])
                            {
                                case "SDP":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item1 = adress_allocation_generator_cclk("", user_name, start_user_adress, start_adress_s, start_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_CCLK_SDP_S);
                                    status_data.AddRange(item1.status);
                                    start_adress_s = item1.start_adress_a;
                                    start_adress_d = item1.start_adress_b;

                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item2 = adress_allocation_generator_cclk("", user_name, start_user_adress, control_adress_s, control_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_CCLK_SDP_C);
                                    control_data.AddRange(item2.control);
                                    control_adress_s = item2.start_adress_a;
                                    control_adress_d = item2.start_adress_b;
                                    break;

                                case "FDP":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item3 = adress_allocation_generator_cclk("", user_name, start_user_adress, start_adress_s, start_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_CCLK_FDP_S);
                                    status_data.AddRange(item3.status);
                                    start_adress_s = item3.start_adress_a;
                                    start_adress_d = item3.start_adress_b;

                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item4 = adress_allocation_generator_cclk("", user_name, start_user_adress, control_adress_s, control_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_CCLK_FDP_C);
                                    control_data.AddRange(item4.control);
                                    control_adress_s = item4.start_adress_a;
                                    control_adress_d = item4.start_adress_b;
                                    break;

                                case "HDP":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item5 = adress_allocation_generator_cclk("", user_name, start_user_adress, start_adress_s, start_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_CCLK_HDP_S);
                                    status_data.AddRange(item5.status);
                                    start_adress_s = item5.start_adress_a;
                                    start_adress_d = item5.start_adress_b;

                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item6 = adress_allocation_generator_cclk("", user_name, start_user_adress, control_adress_s, control_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_CCLK_HDP_C);
                                    control_data.AddRange(item6.control);
                                    control_adress_s = item6.start_adress_a;
                                    control_adress_d = item6.start_adress_b;
                                    break;

                                case "PIO(B064)":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item7 = adress_allocation_generator_cclk("", user_name, start_user_adress, start_adress_s, start_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_CCLK_PIO_B064_S);
                                    status_data.AddRange(item7.status);
                                    start_adress_s = item7.start_adress_a;
                                    start_adress_d = item7.start_adress_b;

                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item8 = adress_allocation_generator_cclk("", user_name, start_user_adress, control_adress_s, control_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_CCLK_PIO_B064_C);
                                    control_data.AddRange(item8.control);
                                    control_adress_s = item8.start_adress_a;
                                    control_adress_d = item8.start_adress_b;
                                    break;

                                case "PIO(S007)":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item9 = adress_allocation_generator_cclk("", user_name, start_user_adress, start_adress_s, start_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_CCLK_PIO_S007_S);
                                    status_data.AddRange(item9.status);
                                    start_adress_s = item9.start_adress_a;
                                    start_adress_d = item9.start_adress_b;

                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item10 = adress_allocation_generator_cclk("", user_name, start_user_adress, control_adress_s, control_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_CCLK_PIO_S007_C);
                                    control_data.AddRange(item10.control);
                                    control_adress_s = item10.start_adress_a;
                                    control_adress_d = item10.start_adress_b;
                                    break;

                                case "PIO(VW2P)":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item11 = adress_allocation_generator_cclk("", user_name, start_user_adress, start_adress_s, start_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_CCLK_PIO_VW2P_S);
                                    status_data.AddRange(item11.status);
                                    start_adress_s = item11.start_adress_a;
                                    start_adress_d = item11.start_adress_b;

                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item12 = adress_allocation_generator_cclk("", user_name, start_user_adress, control_adress_s, control_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_CCLK_PIO_VW2P_C);
                                    control_data.AddRange(item12.control);
                                    control_adress_s = item12.start_adress_a;
                                    control_adress_d = item12.start_adress_b;
                                    break;

                                case "PIO(VW3P)":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item13 = adress_allocation_generator_cclk("", user_name, start_user_adress, start_adress_s, start_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_CCLK_PIO_VW3P_S);
                                    status_data.AddRange(item13.status);
                                    start_adress_s = item13.start_adress_a;
                                    start_adress_d = item13.start_adress_b;

                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item14 = adress_allocation_generator_cclk("", user_name, start_user_adress, control_adress_s, control_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_CCLK_PIO_VW3P_C);
                                    control_data.AddRange(item14.control);
                                    control_adress_s = item14.start_adress_a;
                                    control_adress_d = item14.start_adress_b;
                                    break;

                                case "PIO(VSGL)":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item15 = adress_allocation_generator_cclk("", user_name, start_user_adress, start_adress_s, start_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_CCLK_PIO_VSGL_S);
                                    status_data.AddRange(item15.status);
                                    start_adress_s = item15.start_adress_a;
                                    start_adress_d = item15.start_adress_b;

                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item16 = adress_allocation_generator_cclk("", user_name, start_user_adress, control_adress_s, control_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_CCLK_PIO_VSGL_C);
                                    control_data.AddRange(item16.control);
                                    control_adress_s = item16.start_adress_a;
                                    control_adress_d = item16.start_adress_b;
                                    break;

                                case "HSDP":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item17 = adress_allocation_generator_cclk("", user_name, start_user_adress, start_adress_s, start_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_CCLK_HSDP_S);
                                    status_data.AddRange(item17.status);
                                    start_adress_s = item17.start_adress_a;
                                    start_adress_d = item17.start_adress_b;

                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item18 = adress_allocation_generator_cclk("", user_name, start_user_adress, control_adress_s, control_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_CCLK_HSDP_C);
                                    control_data.AddRange(item18.control);
                                    control_adress_s = item18.start_adress_a;
                                    control_adress_d = item18.start_adress_b;
                                    break;

                                default:
                                    break;
                            }
                            #endregion
                            break;

                        case "EtherCAT":
                            #region EtherCAT

                            // EtherCAT takes no user bases. Addresses come only from the running
                            // offsets, mapped onto 32-bit units by
                            // adress_allocation_generator_ecat.
                            switch (axis_operation_mode[0])
                            {
                                case "SDP":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item1 = adress_allocation_generator_ecat("", start_adress_s, start_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_ECAT_SDP_S);
                                    status_data.AddRange(item1.status);
                                    start_adress_s = item1.start_adress_a;
                                    start_adress_d = item1.start_adress_b;

                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item2 = adress_allocation_generator_ecat("", control_adress_s, control_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_ECAT_SDP_C);
                                    control_data.AddRange(item2.control);
                                    control_adress_s = item2.start_adress_a;
                                    control_adress_d = item2.start_adress_b;
                                    break;

                                case "FDP":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item3 = adress_allocation_generator_ecat("", start_adress_s, start_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_ECAT_FDP_S);
                                    status_data.AddRange(item3.status);
                                    start_adress_s = item3.start_adress_a;
                                    start_adress_d = item3.start_adress_b;

                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item4 = adress_allocation_generator_ecat("", control_adress_s, control_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_ECAT_FDP_C);
                                    control_data.AddRange(item4.control);
                                    control_adress_s = item4.start_adress_a;
                                    control_adress_d = item4.start_adress_b;
                                    break;

                                case "PIO(B064)":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item5 = adress_allocation_generator_ecat("", start_adress_s, start_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_ECAT_PIO_B064_S);
                                    status_data.AddRange(item5.status);
                                    start_adress_s = item5.start_adress_a;
                                    start_adress_d = item5.start_adress_b;

                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item6 = adress_allocation_generator_ecat("", control_adress_s, control_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_ECAT_PIO_B064_C);
                                    control_data.AddRange(item6.control);
                                    control_adress_s = item6.start_adress_a;
                                    control_adress_d = item6.start_adress_b;
                                    break;

                                case "PIO(S007)":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item7 = adress_allocation_generator_ecat("", start_adress_s, start_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_ECAT_PIO_S007_S);
                                    status_data.AddRange(item7.status);
                                    start_adress_s = item7.start_adress_a;
                                    start_adress_d = item7.start_adress_b;

                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item8 = adress_allocation_generator_ecat("", control_adress_s, control_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_ECAT_PIO_S007_C);
                                    control_data.AddRange(item8.control);
                                    control_adress_s = item8.start_adress_a;
                                    control_adress_d = item8.start_adress_b;
                                    break;

                                case "PIO(VW2P)":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item9 = adress_allocation_generator_ecat("", start_adress_s, start_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_ECAT_PIO_VW2P_S);
                                    status_data.AddRange(item9.status);
                                    start_adress_s = item9.start_adress_a;
                                    start_adress_d = item9.start_adress_b;

                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item10 = adress_allocation_generator_ecat("", control_adress_s, control_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_ECAT_PIO_VW2P_C);
                                    control_data.AddRange(item10.control);
                                    control_adress_s = item10.start_adress_a;
                                    control_adress_d = item10.start_adress_b;
                                    break;

                                case "PIO(VW3P)":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item11 = adress_allocation_generator_ecat("", start_adress_s, start_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_ECAT_PIO_VW3P_S);
                                    status_data.AddRange(item11.status);
                                    start_adress_s = item11.start_adress_a;
                                    start_adress_d = item11.start_adress_b;

                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item12 = adress_allocation_generator_ecat("", control_adress_s, control_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_ECAT_PIO_VW3P_C);
                                    control_data.AddRange(item12.control);
                                    control_adress_s = item12.start_adress_a;
                                    control_adress_d = item12.start_adress_b;
                                    break;

                                case "PIO(VSGL)":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item13 = adress_allocation_generator_ecat("", start_adress_s, start_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_ECAT_PIO_VSGL_S);
                                    status_data.AddRange(item13.status);
                                    start_adress_s = item13.start_adress_a;
                                    start_adress_d = item13.start_adress_b;

                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item14 = adress_allocation_generator_ecat("", control_adress_s, control_adress_d, dm_flag,
                                        EcgAlloCationInfomation.ECG_ECAT_PIO_VSGL_C);
                                    control_data.AddRange(item14.control);
                                    control_adress_s = item14.start_adress_a;
                                    control_adress_d = item14.start_adress_b;
                                    break;

                                default:
                                    break;
                            }
                            #endregion
                            break;

                        case "EtherNet/IP":
                            #region EtherNet/IP

                            // EtherNet/IP bases are turned into bit counts: entry 0 counts 16-bit
                            // words and entry 1 counts bytes. For example, user_number = {10, 4}
                            // gives {160, 32}.
                            start_user_adress = new int[] { user_number[0] * 16, user_number[1] * 8 };
                            // Status rows are built first because the control bases computed after
                            // this switch depend on where the status area ends. Only
                            // start_adress_s moves, since this builder has no second offset.
                            switch (axis_operation_mode[0])
                            {
                                case "SDP":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item1 = adress_allocation_generator_enip_pfnt("", user_name, start_user_adress, start_adress_s, dm_flag,
                                        EcgAlloCationInfomation.ECG_ENIP_SDP_S);
                                    status_data.AddRange(item1.status);
                                    start_adress_s = item1.start_adress_a;
                                    break;

                                case "FDP":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item2 = adress_allocation_generator_enip_pfnt("", user_name, start_user_adress, start_adress_s, dm_flag,
                                        EcgAlloCationInfomation.ECG_ENIP_FDP_S);
                                    status_data.AddRange(item2.status);
                                    start_adress_s = item2.start_adress_a;
                                    break;

                                case "PIO(B064)":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item3 = adress_allocation_generator_enip_pfnt("", user_name, start_user_adress, start_adress_s, dm_flag,
                                        EcgAlloCationInfomation.ECG_ENIP_PIO_B064_S);
                                    status_data.AddRange(item3.status);
                                    start_adress_s = item3.start_adress_a;
                                    break;

                                case "PIO(S007)":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item4 = adress_allocation_generator_enip_pfnt("", user_name, start_user_adress, start_adress_s, dm_flag,
                                        EcgAlloCationInfomation.ECG_ENIP_PIO_S007_S);
                                    status_data.AddRange(item4.status);
                                    start_adress_s = item4.start_adress_a;
                                    break;

                                case "PIO(VW2P)":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item5 = adress_allocation_generator_enip_pfnt("", user_name, start_user_adress, start_adress_s, dm_flag,
                                        EcgAlloCationInfomation.ECG_ENIP_PIO_VW2P_S);
                                    status_data.AddRange(item5.status);
                                    start_adress_s = item5.start_adress_a;
                                    break;

                                case "PIO(VW3P)":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item6 = adress_allocation_generator_enip_pfnt("", user_name, start_user_adress, start_adress_s, dm_flag,
                                        EcgAlloCationInfomation.ECG_ENIP_PIO_VW3P_S);
                                    status_data.AddRange(item6.status);
                                    start_adress_s = item6.start_adress_a;
                                    break;

                                case "PIO(VSGL)":
                                    (List<List<string>> status, int start_adress_a, int start_adress_b) item7 = adress_allocation_generator_enip_pfnt("", user_name, start_user_adress, start_adress_s, dm_flag,
                                        EcgAlloCationInfomation.ECG_ENIP_PIO_VSGL_S);
                                    status_data.AddRange(item7.status);
                                    start_adress_s = item7.start_adress_a;
                                    break;

                                default:
                                    break;
                            }
                            // Control addresses follow the status area in the user's address
                            // space: the status end offset is added to both bases. With bases
                            // {160, 32} and a 64-bit status area, control rows start at user bit
                            // 224 in the word notation and 96 in the byte notation. Their own
                            // running offset still starts at 0.
                            start_user_adress = new int[] { user_number[0] * 16 + start_adress_s, user_number[1] * 8 + start_adress_s };
                            switch (axis_operation_mode[0])
                            {
                                // Uses the same mode list as the status switch, so each status
                                // table is paired with its control table. A mode missing here but
                                // present above would leave the control grid empty.
                                case "SDP":
                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item8 = adress_allocation_generator_enip_pfnt("", user_name, start_user_adress, control_adress_s, dm_flag,
                                        EcgAlloCationInfomation.ECG_ENIP_SDP_C);
                                    control_data.AddRange(item8.control);
                                    control_adress_s = item8.start_adress_a;
                                    break;

                                case "FDP":
                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item9 = adress_allocation_generator_enip_pfnt("", user_name, start_user_adress, control_adress_s, dm_flag,
                                        EcgAlloCationInfomation.ECG_ENIP_FDP_C);
                                    control_data.AddRange(item9.control);
                                    control_adress_s = item9.start_adress_a;
                                    break;

                                case "PIO(B064)":
                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item10 = adress_allocation_generator_enip_pfnt("", user_name, start_user_adress, control_adress_s, dm_flag,
                                        EcgAlloCationInfomation.ECG_ENIP_PIO_B064_C);
                                    control_data.AddRange(item10.control);
                                    control_adress_s = item10.start_adress_a;
                                    break;

                                case "PIO(S007)":
                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item11 = adress_allocation_generator_enip_pfnt("", user_name, start_user_adress, control_adress_s, dm_flag,
                                        EcgAlloCationInfomation.ECG_ENIP_PIO_S007_C);
                                    control_data.AddRange(item11.control);
                                    control_adress_s = item11.start_adress_a;
                                    break;

                                case "PIO(VW2P)":
                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item12 = adress_allocation_generator_enip_pfnt("", user_name, start_user_adress, control_adress_s, dm_flag,
                                        EcgAlloCationInfomation.ECG_ENIP_PIO_VW2P_C);
                                    control_data.AddRange(item12.control);
                                    control_adress_s = item12.start_adress_a;
                                    break;

                                case "PIO(VW3P)":
                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item13 = adress_allocation_generator_enip_pfnt("", user_name, start_user_adress, control_adress_s, dm_flag,
                                        EcgAlloCationInfomation.ECG_ENIP_PIO_VW3P_C);
                                    control_data.AddRange(item13.control);
                                    control_adress_s = item13.start_adress_a;
                                    break;

                                case "PIO(VSGL)":
                                    (List<List<string>> control, int start_adress_a, int start_adress_b) item14 = adress_allocation_generator_enip_pfnt("", user_name, start_user_adress, control_adress_s, dm_flag,
                                        EcgAlloCationInfomation.ECG_ENIP_PIO_VSGL_C);
                                    control_data.AddRange(item14.control);
                                    control_adress_s = item14.start_adress_a;
                                    break;

                                default:
                                    break;
                            }
                            #endregion
                            break;

                        default:
                            break;
                    }
                    break;

                // ECMG output is one coupler block followed by one block per axis. The coupler
                // rows use the ECMGC tables with AAL_TEXT_9 in the unit column, and axis i is
                // labelled i + 1.
                case "ECMG":
                    switch (interface_type)
                    {
                        case "CC-Link":
                            #region CC-Link

                            // Same base scaling as the ECG CC-Link case: entries 2 and 3 are word
                            // numbers turned into bit counts.
                            start_user_adress = new int[] { user_number[0], user_number[1], user_number[2] * 16, user_number[3] * 16 };

                            (List<List<string>> status, int start_adress_a, int start_adress_b)item1x = adress_allocation_generator_cclk(Properties.Resources.AAL_TEXT_9, user_name, start_user_adress, start_adress_s, start_adress_d, dm_flag,
                                EcmgAlloCationInfomation.ECMGC_S);
                            status_data.AddRange(item1x.status);
                            start_adress_s = item1x.start_adress_a;
                            start_adress_d = item1x.start_adress_b;

                            (List<List<string>> control, int start_adress_a, int start_adress_b)item2x = adress_allocation_generator_cclk(Properties.Resources.AAL_TEXT_9, user_name, start_user_adress, control_adress_s, control_adress_d, dm_flag,
                                EcmgAlloCationInfomation.ECMGC_C);
                            control_data.AddRange(item2x.control);
                            control_adress_s = item2x.start_adress_a;
                            control_adress_d = item2x.start_adress_b;

                            // Axes are read in order, and scanning stops at the first empty or
                            // "Unused" entry, so an axis configured after a gap is not allocated.
                            // A mode not in the switch adds no rows and does not stop the loop,
                            // but its axis number is still consumed.
                            for (int i = 0; i < 16; i++)
                            {
                                if (axis_operation_mode[i] == "" || axis_operation_mode[i] == "Unused") break;
                                // Each axis starts at the offsets left by the coupler or the
                                // previous axis, so blocks are packed back to back in both
                                // directions. Status and control for one axis are built together
                                // before moving to the next axis.
                                switch (axis_operation_mode[i])
                                {
                                    case "PIO(B064)":
                                        (List<List<string>> status, int start_adress_a, int start_adress_b)item3x = adress_allocation_generator_cclk((i + 1).ToString(), user_name, start_user_adress, start_adress_s, start_adress_d, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_PIO_B064_S);
                                        status_data.AddRange(item3x.status);
                                        start_adress_s = item3x.start_adress_a;
                                        start_adress_d = item3x.start_adress_b;

                                        (List<List<string>> control, int start_adress_a, int start_adress_b)item4x = adress_allocation_generator_cclk((i + 1).ToString(), user_name, start_user_adress, control_adress_s, control_adress_d, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_PIO_B064_C);
                                        control_data.AddRange(item4x.control);
                                        control_adress_s = item4x.start_adress_a;
                                        control_adress_d = item4x.start_adress_b;
                                        break;

                                    case "PIO(S007)":
                                        (List<List<string>> status, int start_adress_a, int start_adress_b)item5x = adress_allocation_generator_cclk((i + 1).ToString(), user_name, start_user_adress, start_adress_s, start_adress_d, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_PIO_S007_S);
                                        status_data.AddRange(item5x.status);
                                        start_adress_s = item5x.start_adress_a;
                                        start_adress_d = item5x.start_adress_b;

                                        (List<List<string>> control, int start_adress_a, int start_adress_b)item6x = adress_allocation_generator_cclk((i + 1).ToString(), user_name, start_user_adress, control_adress_s, control_adress_d, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_PIO_S007_C);
                                        control_data.AddRange(item6x.control);
                                        control_adress_s = item6x.start_adress_a;
                                        control_adress_d = item6x.start_adress_b;
                                        break;

                                    case "SDP":
                                        (List<List<string>> status, int start_adress_a, int start_adress_b)item7x = adress_allocation_generator_cclk((i + 1).ToString(), user_name, start_user_adress, start_adress_s, start_adress_d, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_SDP_S);
                                        status_data.AddRange(item7x.status);
                                        start_adress_s = item7x.start_adress_a;
                                        start_adress_d = item7x.start_adress_b;

                                        (List<List<string>> control, int start_adress_a, int start_adress_b)item8x = adress_allocation_generator_cclk((i + 1).ToString(), user_name, start_user_adress, control_adress_s, control_adress_d, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_SDP_C);
                                        control_data.AddRange(item8x.control);
                                        control_adress_s = item8x.start_adress_a;
                                        control_adress_d = item8x.start_adress_b;
                                        break;

                                    case "HDP":
                                        (List<List<string>> status, int start_adress_a, int start_adress_b)item9x = adress_allocation_generator_cclk((i + 1).ToString(), user_name, start_user_adress, start_adress_s, start_adress_d, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_HDP_S);
                                        status_data.AddRange(item9x.status);
                                        start_adress_s = item9x.start_adress_a;
                                        start_adress_d = item9x.start_adress_b;

                                        (List<List<string>> control, int start_adress_a, int start_adress_b)item10x = adress_allocation_generator_cclk((i + 1).ToString(), user_name, start_user_adress, control_adress_s, control_adress_d, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_HDP_C);
                                        control_data.AddRange(item10x.control);
                                        control_adress_s = item10x.start_adress_a;
                                        control_adress_d = item10x.start_adress_b;
                                        break;

                                    case "FDP":
                                        (List<List<string>> status, int start_adress_a, int start_adress_b)item11x = adress_allocation_generator_cclk((i + 1).ToString(), user_name, start_user_adress, start_adress_s, start_adress_d, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_FDP_S);
                                        status_data.AddRange(item11x.status);
                                        start_adress_s = item11x.start_adress_a;
                                        start_adress_d = item11x.start_adress_b;

                                        (List<List<string>> control, int start_adress_a, int start_adress_b)item12x = adress_allocation_generator_cclk((i + 1).ToString(), user_name, start_user_adress, control_adress_s, control_adress_d, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_FDP_C);
                                        control_data.AddRange(item12x.control);
                                        control_adress_s = item12x.start_adress_a;
                                        control_adress_d = item12x.start_adress_b;
                                        break;

                                    default:
                                        break;
                                }
                            }
                            #endregion
                            break;

                        case "EtherCAT":
                            #region EtherCAT

                            (List<List<string>> status, int start_adress_a, int start_adress_b)item1y = adress_allocation_generator_ecat(Properties.Resources.AAL_TEXT_9, start_adress_s, start_adress_d, dm_flag,
                                EcmgAlloCationInfomation.ECMGC_S);
                            status_data.AddRange(item1y.status);
                            start_adress_s = item1y.start_adress_a;
                            start_adress_d = item1y.start_adress_b;

                            (List<List<string>> control, int start_adress_a, int start_adress_b)item2y = adress_allocation_generator_ecat(Properties.Resources.AAL_TEXT_9, control_adress_s, control_adress_d, dm_flag,
                                EcmgAlloCationInfomation.ECMGC_C);
                            control_data.AddRange(item2y.control);
                            control_adress_s = item2y.start_adress_a;
                            control_adress_d = item2y.start_adress_b;

                            // Same stop rule and packing as the CC-Link loop above, using the
                            // EtherCAT builder, which takes no user bases.
                            for (int i = 0; i < 16; i++)
                            {
                                if (axis_operation_mode[i] == "" || axis_operation_mode[i] == "Unused") break;
                                switch (axis_operation_mode[i])
                                {
                                    case "PIO(B064)":
                                        (List<List<string>> status, int start_adress_a, int start_adress_b)item3y = adress_allocation_generator_ecat((i + 1).ToString(), start_adress_s, start_adress_d, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_PIO_B064_S);
                                        status_data.AddRange(item3y.status);
                                        start_adress_s = item3y.start_adress_a;
                                        start_adress_d = item3y.start_adress_b;

                                        (List<List<string>> control, int start_adress_a, int start_adress_b)item4y = adress_allocation_generator_ecat((i + 1).ToString(), control_adress_s, control_adress_d, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_PIO_B064_C);
                                        control_data.AddRange(item4y.control);
                                        control_adress_s = item4y.start_adress_a;
                                        control_adress_d = item4y.start_adress_b;
                                        break;

                                    case "PIO(S007)":
                                        (List<List<string>> status, int start_adress_a, int start_adress_b)item5y = adress_allocation_generator_ecat((i + 1).ToString(), start_adress_s, start_adress_d, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_PIO_S007_S);
                                        status_data.AddRange(item5y.status);
                                        start_adress_s = item5y.start_adress_a;
                                        start_adress_d = item5y.start_adress_b;

                                        (List<List<string>> control, int start_adress_a, int start_adress_b)item6y = adress_allocation_generator_ecat((i + 1).ToString(), control_adress_s, control_adress_d, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_PIO_S007_C);
                                        control_data.AddRange(item6y.control);
                                        control_adress_s = item6y.start_adress_a;
                                        control_adress_d = item6y.start_adress_b;
                                        break;

                                    case "SDP":
                                        (List<List<string>> status, int start_adress_a, int start_adress_b)item7y = adress_allocation_generator_ecat((i + 1).ToString(), start_adress_s, start_adress_d, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_SDP_S);
                                        status_data.AddRange(item7y.status);
                                        start_adress_s = item7y.start_adress_a;
                                        start_adress_d = item7y.start_adress_b;

                                        (List<List<string>> control, int start_adress_a, int start_adress_b)item8y = adress_allocation_generator_ecat((i + 1).ToString(), control_adress_s, control_adress_d, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_SDP_C);
                                        control_data.AddRange(item8y.control);
                                        control_adress_s = item8y.start_adress_a;
                                        control_adress_d = item8y.start_adress_b;
                                        break;

                                    case "HDP":
                                        (List<List<string>> status, int start_adress_a, int start_adress_b)item9y = adress_allocation_generator_ecat((i + 1).ToString(), start_adress_s, start_adress_d, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_HDP_S);
                                        status_data.AddRange(item9y.status);
                                        start_adress_s = item9y.start_adress_a;
                                        start_adress_d = item9y.start_adress_b;

                                        (List<List<string>> control, int start_adress_a, int start_adress_b)item10y = adress_allocation_generator_ecat((i + 1).ToString(), control_adress_s, control_adress_d, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_HDP_C);
                                        control_data.AddRange(item10y.control);
                                        control_adress_s = item10y.start_adress_a;
                                        control_adress_d = item10y.start_adress_b;
                                        break;

                                    case "FDP":
                                        (List<List<string>> status, int start_adress_a, int start_adress_b)item11y = adress_allocation_generator_ecat((i + 1).ToString(), start_adress_s, start_adress_d, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_FDP_S);
                                        status_data.AddRange(item11y.status);
                                        start_adress_s = item11y.start_adress_a;
                                        start_adress_d = item11y.start_adress_b;

                                        (List<List<string>> control, int start_adress_a, int start_adress_b)item12y = adress_allocation_generator_ecat((i + 1).ToString(), control_adress_s, control_adress_d, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_FDP_C);
                                        control_data.AddRange(item12y.control);
                                        control_adress_s = item12y.start_adress_a;
                                        control_adress_d = item12y.start_adress_b;
                                        break;

                                    default:
                                        break;
                                }
                            }
                            #endregion
                            break;

                        // EtherNet/IP and PROFINET share one ECMG layout. Here all status rows,
                        // coupler and every axis, are built in one loop before any control row,
                        // because the control bases depend on where the whole status area ends.
                        case "EtherNet/IP":
                        case "PROFINET":
                            #region EtherNet/IP,PRFINET

                            // Same scaling as the ECG EtherNet/IP case: 16 bits per word entry and
                            // 8 bits per byte entry.
                            start_user_adress = new int[] { user_number[0] * 16, user_number[1] * 8 };

                            (List<List<string>> status, int start_adress_a, int start_adress_b)item1z = adress_allocation_generator_enip_pfnt(Properties.Resources.AAL_TEXT_9, user_name, start_user_adress, start_adress_s, dm_flag,
                                EcmgAlloCationInfomation.ECMGC_S);
                            status_data.AddRange(item1z.status);
                            start_adress_s = item1z.start_adress_a;

                            // Status loop: stops at the first empty or "Unused" mode, with each
                            // axis continuing from start_adress_s.
                            for (int i = 0; i < 16; i++)
                            {
                                if (axis_operation_mode[i] == "" || axis_operation_mode[i] == "Unused") break;
                                switch (axis_operation_mode[i])
                                {
                                    case "PIO(B064)":
                                        (List<List<string>> status, int start_adress_a, int start_adress_b)item2z = adress_allocation_generator_enip_pfnt((i + 1).ToString(), user_name, start_user_adress, start_adress_s, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_PIO_B064_S);
                                        status_data.AddRange(item2z.status);
                                        start_adress_s = item2z.start_adress_a;
                                        break;

                                    case "PIO(S007)":
                                        (List<List<string>> status, int start_adress_a, int start_adress_b)item3z = adress_allocation_generator_enip_pfnt((i + 1).ToString(), user_name, start_user_adress, start_adress_s, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_PIO_S007_S);
                                        status_data.AddRange(item3z.status);
                                        start_adress_s = item3z.start_adress_a;
                                        break;

                                    case "SDP":
                                        (List<List<string>> status, int start_adress_a, int start_adress_b)item4z = adress_allocation_generator_enip_pfnt((i + 1).ToString(), user_name, start_user_adress, start_adress_s, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_SDP_S);
                                        status_data.AddRange(item4z.status);
                                        start_adress_s = item4z.start_adress_a;
                                        break;

                                    case "HDP":
                                        (List<List<string>> status, int start_adress_a, int start_adress_b)item5z = adress_allocation_generator_enip_pfnt((i + 1).ToString(), user_name, start_user_adress, start_adress_s, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_HDP_S);
                                        status_data.AddRange(item5z.status);
                                        start_adress_s = item5z.start_adress_a;
                                        break;

                                    case "FDP":
                                        (List<List<string>> status, int start_adress_a, int start_adress_b)item6z = adress_allocation_generator_enip_pfnt((i + 1).ToString(), user_name, start_user_adress, start_adress_s, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_FDP_S);
                                        status_data.AddRange(item6z.status);
                                        start_adress_s = item6z.start_adress_a;
                                        break;

                                    default:
                                        break;
                                }
                            }

                            // The offset added here covers the coupler plus all axes. For example,
                            // bases {0, 0} with a 48-bit status area start the control area at
                            // user bit 48 in both notations.
                            start_user_adress = new int[] { user_number[0] * 16 + start_adress_s, user_number[1] * 8 + start_adress_s };

                            (List<List<string>> control, int start_adress_a, int start_adress_b)item7z = adress_allocation_generator_enip_pfnt(Properties.Resources.AAL_TEXT_9, user_name, start_user_adress, control_adress_s, dm_flag,
                                EcmgAlloCationInfomation.ECMGC_C);
                            control_data.AddRange(item7z.control);
                            control_adress_s = item7z.start_adress_a;

                            // Repeats the status loop's walk over the axes, so both directions
                            // list the same axes in the same order.
                            for (int i = 0; i < 16; i++)
                            {
                                if (axis_operation_mode[i] == "" || axis_operation_mode[i] == "Unused") break;
                                switch (axis_operation_mode[i])
                                {
                                    case "PIO(B064)":
                                        (List<List<string>> control, int start_adress_a, int start_adress_b)item8z = adress_allocation_generator_enip_pfnt((i + 1).ToString(), user_name, start_user_adress, control_adress_s, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_PIO_B064_C);
                                        control_data.AddRange(item8z.control);
                                        control_adress_s = item8z.start_adress_a;
                                        break;

                                    case "PIO(S007)":
                                        (List<List<string>> control, int start_adress_a, int start_adress_b)item9z = adress_allocation_generator_enip_pfnt((i + 1).ToString(), user_name, start_user_adress, control_adress_s, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_PIO_S007_C);
                                        control_data.AddRange(item9z.control);
                                        control_adress_s = item9z.start_adress_a;
                                        break;

                                    case "SDP":
                                        (List<List<string>> control, int start_adress_a, int start_adress_b)item10z = adress_allocation_generator_enip_pfnt((i + 1).ToString(), user_name, start_user_adress, control_adress_s, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_SDP_C);
                                        control_data.AddRange(item10z.control);
                                        control_adress_s = item10z.start_adress_a;
                                        break;

                                    case "HDP":
                                        (List<List<string>> control, int start_adress_a, int start_adress_b)item11z = adress_allocation_generator_enip_pfnt((i + 1).ToString(), user_name, start_user_adress, control_adress_s, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_HDP_C);
                                        control_data.AddRange(item11z.control);
                                        control_adress_s = item11z.start_adress_a;
                                        break;

                                    case "FDP":
                                        (List<List<string>> control, int start_adress_a, int start_adress_b)item12z = adress_allocation_generator_enip_pfnt((i + 1).ToString(), user_name, start_user_adress, control_adress_s, dm_flag,
                                            EcmgAlloCationInfomation.ECMGD_FDP_C);
                                        control_data.AddRange(item12z.control);
                                        control_adress_s = item12z.start_adress_a;
                                        break;

                                    default:
                                        break;
                                }
                            }
                            #endregion
                            break;

                        default:
                            break;
                    }
                    break;

                default:
                    break;
            }
            // The caller reads the two lists positionally as Item1 (status) and Item2 (control).
            return (status_data, control_data);
        }

        /// <summary>
        /// アドレス割付シートで表示する列を決める
        /// </summary>
        /// <param name="controller_type">接続機器選択ボタンの状態</param>
        /// <param name="interface_type">インターフェイス選択コンボボックス設定値</param>
        /// <param name="dm_flag">表示モードフラグ</param>
        /// <param name="user_display_columns">ユーザ指定の列表示有無</param>
        /// <returns>列ごとの表示有無</returns>
        private bool[] adress_allocation_display_columns(string controller_type, string interface_type, DisplayModeFlag dm_flag, bool[] user_display_columns)
        {
            // Positions follow the header layout: 0 is the unit column, 1 to 4 are the
            // interface-specific columns, and 5 to 7 are the three common text columns. The unit
            // column shows only for ECMG, whose rows carry a unit label.
            bool[] display_columns = new bool[8];
            display_columns[0] = controller_type == "ECMG";
            switch (interface_type)
            {
                // PIO hides column 1, which the header leaves untitled and the PIO builder fills
                // with an empty string.
                case "PIO":
                    display_columns[1] = false;
                    display_columns[2] = true;
                    display_columns[3] = true;
                    display_columns[4] = true;
                    break;
                // CC-Link hides column 2, the untitled column its builder fills with an empty
                // string.
                case "CC-Link":
                    display_columns[1] = true;
                    display_columns[2] = false;
                    display_columns[3] = true;
                    display_columns[4] = true;
                    break;
                // The EtherCAT builder fills all four interface columns, so none is hidden.
                case "EtherCAT":
                    display_columns[1] = true;
                    display_columns[2] = true;
                    display_columns[3] = true;
                    display_columns[4] = true;
                    break;
                // Exactly one of columns 1 and 2 is shown. The word notation in column 1 shows
                // when ScaleWordFlag is set, and the byte notation in column 2 shows when it is
                // clear.
                case "EtherNet/IP":
                case "PROFINET":
                    display_columns[1] = dm_flag.ScaleWordFlag;
                    display_columns[2] = !dm_flag.ScaleWordFlag;
                    display_columns[3] = true;
                    display_columns[4] = true;
                    break;
                // Unknown interfaces hide all four interface columns, matching the four untitled
                // header columns and the empty sample cells.
                default:
                    display_columns[1] = false;
                    display_columns[2] = false;
                    display_columns[3] = false;
                    display_columns[4] = false;
                    break;
            }
            display_columns[5] = true;
            display_columns[6] = true;
            display_columns[7] = true;
            // A column survives only when both this rule and the caller's switch allow it.
            // user_display_columns needs at least eight entries.
            for (int i = 0; i < display_columns.Length; i++)
            {
                display_columns[i] = display_columns[i] & user_display_columns[i];
            }
            return display_columns;
        }

        #region アドレス割付表示タブへ転送されるDataTableを生成する

        /// <summary>
        /// アドレス割付シート用のヘッダーを作成する
        /// </summary>
        /// <param name="controller_type">接続機器選択ボタンの状態</param>
        /// <param name="interface_type">インターフェイス選択コンボボックス設定値</param>
        /// <param name="dm_flag">表示モードフラグ</param>
        /// <returns>割付表計算結果DataTable</returns>
        private
        DataTable adress_allocation_generator_hedder(string controller_type, string interface_type, DisplayModeFlag dm_flag)
        {
            // Every branch adds exactly eight columns: one unit, four interface-specific, three
            // common. The builders, the sample row and the column removal loop in
            // AdressAllocationCalc all rely on this count and order.
            DataTable dt = new DataTable();
            // Only ECMG gets a unit column title. For ECG the column is untitled and later hidden.
            dt.Columns.Add(controller_type == "ECMG" ? Properties.Resources.AAL_TEXT_10 : "");
            switch (interface_type)
            {
                case "PIO":
                    dt.Columns.Add("");
                    dt.Columns.Add(Properties.Resources.AAL_TEXT_11);
                    dt.Columns.Add(Properties.Resources.AAL_TEXT_12);
                    dt.Columns.Add(Properties.Resources.AAL_TEXT_13);
                    break;
                case "CC-Link":
                    dt.Columns.Add(Properties.Resources.AAL_TEXT_14);
                    dt.Columns.Add("");
                    dt.Columns.Add(Properties.Resources.AAL_TEXT_15);
                    dt.Columns.Add(Properties.Resources.AAL_TEXT_16);
                    break;
                case "EtherCAT":
                    dt.Columns.Add(Properties.Resources.AAL_TEXT_17);
                    dt.Columns.Add(Properties.Resources.AAL_TEXT_18);
                    dt.Columns.Add(Properties.Resources.AAL_TEXT_19);
                    dt.Columns.Add(Properties.Resources.AAL_TEXT_16);
                    break;
                case "EtherNet/IP":
                case "PROFINET":
                    dt.Columns.Add(Properties.Resources.AAL_TEXT_20);
                    dt.Columns.Add(Properties.Resources.AAL_TEXT_21);
                    // The third interface column title follows ScaleWordFlag, the same flag that
                    // sets the builder's unit width to 16 bits when set and 8 when clear.
                    if (dm_flag.ScaleWordFlag)
                    {
                        dt.Columns.Add(Properties.Resources.AAL_TEXT_22);
                    }
                    else
                    {
                        dt.Columns.Add(Properties.Resources.AAL_TEXT_23);
                    }
                    dt.Columns.Add(Properties.Resources.AAL_TEXT_16);
                    break;
                default:
                    dt.Columns.Add("");
                    dt.Columns.Add("");
                    dt.Columns.Add("");
                    dt.Columns.Add("");
                    break;
            }
            dt.Columns.Add(Properties.Resources.AAL_TEXT_24);
            dt.Columns.Add(Properties.Resources.AAL_TEXT_25);
            dt.Columns.Add(Properties.Resources.AAL_TEXT_26);
            return dt;
        }

        /// <summary>
        /// アドレス割付シート用のダミーデータを作成する
        /// </summary>
        /// <param name="interface_type">インターフェイス選択コンボボックス設定値</param>
        /// <param name="user_item_name">ユーザ割付設定表示用ユーザアイテム名</param>
        /// <returns>ダミーデータ</returns>
        private
        List<string> adress_allocation_generator_dummy(string interface_type, string[] user_item_name, DisplayModeFlag dm_flag)
        {
            // Builds one row with the same eight positions as a real row. It is filled with sample
            // text in the longest forms the builders emit for the current flags, such as the "a~b"
            // ranges produced when AbbreviationFlag is set.
            List<string> dummy_item = new List<string>();
            // The application language picks the unit text and the three trailing texts. An
            // unknown language gets English in the unit column but empty strings in the trailing
            // columns.
            string lang = ((App)App.Current).Language;
            switch (lang)
            {
                case "ja":
                    dummy_item.Add("通信");
                    break;

                case "zh-Hans":
                    dummy_item.Add("通信");
                    break;

                case "en":
                    dummy_item.Add("Communication");
                    break;

                default:
                    dummy_item.Add("Communication");
                    break;
            }
            switch (interface_type)
            {
                case "PIO":
                    dummy_item.Add("");
                    dummy_item.Add(Properties.Resources.AAL_ECG_NP_GP_OUT_2);
                    dummy_item.Add("88");
                    dummy_item.Add(Properties.Resources.AAL_TEXT_28 + "88");
                    break;

                case "CC-Link":
                    // With AbbreviationFlag the sample follows the CC-Link builder's grouped range
                    // form. user_item_name.Max() takes the greatest name under the default string
                    // comparer as the prefix.
                    if (dm_flag.AbbreviationFlag)
                    {
                        dummy_item.Add(user_item_name.Max() + "8888@8~" + user_item_name.Max() + "8888@8");
                        dummy_item.Add("");
                        dummy_item.Add("RWw(n+88)8~RWw(n+88)8");
                        dummy_item.Add("88~88");
                        break;
                    }
                    else
                    {
                        dummy_item.Add(user_item_name.Max() + "8888@8");
                        dummy_item.Add("");
                        dummy_item.Add("RWw(n+88)8");
                        dummy_item.Add("88");
                        break;
                    }
                case "EtherCAT":
                    if (dm_flag.AbbreviationFlag)
                    {
                        dummy_item.Add("0x8888");
                        dummy_item.Add("0x88~0x88");
                        dummy_item.Add("output signal 88");
                        dummy_item.Add("88~88");
                        break;
                    }
                    else
                    {
                        dummy_item.Add("0x8888");
                        dummy_item.Add("0x88");
                        dummy_item.Add("output signal 88");
                        dummy_item.Add("88");
                        break;
                    }
                case "EtherNet/IP":
                case "PROFINET":
                    // Both samples index user_item_name[0] and [1], so at least two names are
                    // needed. Each flag combination mirrors the word and byte notations of
                    // adress_allocation_generator_enip_pfnt.
                    if (dm_flag.AbbreviationFlag)
                    {
                        dummy_item.Add(user_item_name[0] + "8888.88~" + user_item_name[0] + "8888.88");
                        dummy_item.Add(user_item_name[1] + "8888.88~" + user_item_name[1] + "8888.88");
                        if (dm_flag.ScaleWordFlag)
                        {
                            dummy_item.Add("88~88");
                            dummy_item.Add("88~88");
                            break;
                        }
                        else
                        {
                            dummy_item.Add("88~88");
                            dummy_item.Add("8~8");
                            break;
                        }
                    }
                    else
                    {
                        if (dm_flag.ScaleWordFlag)
                        {
                            dummy_item.Add(user_item_name[0] + "8888.88");
                            dummy_item.Add(user_item_name[1] + "8888~" + user_item_name[1] + "8888");
                            dummy_item.Add("88");
                            dummy_item.Add("88");
                            break;
                        }
                        else
                        {
                            dummy_item.Add(user_item_name[0] + "8888.88~" + user_item_name[0] + "8888.88");
                            dummy_item.Add(user_item_name[1] + "8888.88");
                            dummy_item.Add("88");
                            dummy_item.Add("8");
                            break;
                        }
                    }
                default:
                    dummy_item.Add("");
                    dummy_item.Add("");
                    dummy_item.Add("");
                    dummy_item.Add("");
                    break;
            }

            // The last three cells fill the three common columns with long sample sentences in the
            // current language.
            switch (lang)
            {
                case "ja":
                    dummy_item.Add("軸リンク状態選択ビット=0：軸番号10 リンク状態 /");
                    dummy_item.Add("ワーニング:負");
                    dummy_item.Add("※ 正常時は移動完了ポイント番号、異常発生時はアラームがセットされます。");
                    break;

                case "zh-Hans":
                    dummy_item.Add("轴链接状态选择位 = 0：轴编号10 链接状态 /");
                    dummy_item.Add("警告：低有效");
                    dummy_item.Add("     数据响应将输出轴选择异常，并无法执行写入和读取。");
                    break;

                case "en":
                    dummy_item.Add("Axis link status selection bit=0 : Link status of axis No. 10 /");
                    dummy_item.Add("Warning:Active Low");
                    dummy_item.Add("※ Set the travel complete point number when normal and the alarm when abnormal.");
                    break;

                default:
                    dummy_item.Add("");
                    dummy_item.Add("");
                    dummy_item.Add("");
                    break;
            }

            return dummy_item;
        }

        /// <summary>
        /// アドレス割付シート用のデータを生成する(機器間I/F:接点 機器:ECG)
        /// </summary>
        /// <param name="unit_string">ユニット名称</param>
        /// <param name="start_adress_s"></param>
        /// <param name="operation_mode_information">軸制御モードを特徴付ける情報</param>
        /// <returns>割付表計算結果DataTable</returns>
        private
        (List<List<string>> item, int start_adress_a, int start_adress_b)
            adress_allocation_generator_pio(string unit_string, int start_adress_s, List<AlloCationInfomation> operation_mode_information)
        {
            // Emits one row per bit, so each entry contributes used_bit rows. Their lookup cells
            // come from NetWorkTemplate.ecg_pio_mark_color and ecg_pio_pin_no, indexed by the
            // entry's adress_name_type and the absolute bit offset, so every offset reached must
            // stay inside those tables' second dimension.
            List<List<string>> item = new List<List<string>>();
            int start_adress_a = start_adress_s;
            foreach (AlloCationInfomation iom in operation_mode_information)
            {
                for (int j = 0; j < iom.used_bit; j++)
                {
                    // The bit label is AAL_TEXT_28 for adress_name_type 0 and AAL_TEXT_27
                    // otherwise, followed by the offset within its group of 16. For example,
                    // offset 18 gets the number 2.
                    item.Add(new List<string>(8)
                        {
                            unit_string,
                            "",
                            NetWorkTemplate.ecg_pio_mark_color[iom.adress_name_type , start_adress_a + j],
                            NetWorkTemplate.ecg_pio_pin_no[iom.adress_name_type , start_adress_a + j],
                            (iom.adress_name_type== 0? Properties.Resources.AAL_TEXT_28 : Properties.Resources.AAL_TEXT_27) + ((start_adress_a + j) % 16).ToString(),
                            iom.item_text,
                            iom.logic_text,
                            iom.value_text
                        });
                }
                // The offset advances by the entry's full width, so the next entry starts right
                // after it.
                start_adress_a += iom.used_bit;
            }
            // The second offset is always 0, because PIO tracks a single offset for all entry
            // kinds.
            return (item, start_adress_a, 0);
        }

        /// <summary>
        /// アドレス割付シート用のデータを生成する(機器間I/F:CC-Link 機器:ECG,ECMG)
        /// </summary>
        /// <param name="unit_string">ユニット名称</param>
        /// <param name="user_item_name">ユーザ割付設定表示用ユーザアイテム名</param>
        /// <param name="start_adress_s"></param>
        /// <param name="operation_mode_information">軸制御モードを特徴付ける情報</param>
        /// <returns>割付表計算結果DataTable</returns>
        private
        (List<List<string>> item, int start_adress_a, int start_adress_b)
            adress_allocation_generator_cclk(string unit_string, string[] user_item_name, int[] start_user_adress, int start_adress_s, int start_adress_d, DisplayModeFlag dm_flag, List<AlloCationInfomation> operation_mode_information)
        {
            // Address kinds 0 and 1 are placed by start_adress_a and listed in hex per bit. Every
            // other kind is placed by start_adress_b and shown as word@bit or as whole words.
            // Entries are laid out in list order, each advancing only the offset of its own kind
            // group, and the returned pair feeds the next block of the same direction.
            List<List<string>> item = new List<List<string>>();
            int start_adress_a = start_adress_s;
            int start_adress_b = start_adress_d;
            foreach (AlloCationInfomation iom in operation_mode_information)
            {
                // Number of whole 16-bit words in the entry: 1 to 15 bits give 0, 16 gives 1, 48
                // gives 3. Only the branch for kinds other than 0 and 1 uses it.
                int am_number = iom.used_bit / 16;
                if (iom.adress_name_type == 0 || iom.adress_name_type == 1)
                {
                    // User address is the base for this kind plus the running offset, printed in
                    // hex. For example, base 16 and offset 5 give 21, shown as the name followed
                    // by 15.
                    int adress_number = start_user_adress[iom.adress_name_type] + start_adress_a;
                    // A multi-bit entry collapses into one row when AbbreviationFlag is set. The
                    // bit column wraps within 16, so start 14 with used_bit 4 shows as 14~1.
                    if (dm_flag.AbbreviationFlag && iom.used_bit > 1 && dm_flag.BitSubdivisionFlag == false)
                    {
                        item.Add(new List<string>(8)
                        {
                            unit_string,
                            user_item_name[iom.adress_name_type] + adress_number.ToString("X") + "~" +user_item_name[iom.adress_name_type] + (adress_number + iom.used_bit - 1).ToString("X"),
                            "",
                            generate_device_no(NetWorkTemplate.cclk_remote_symbol[iom.adress_name_type], start_adress_a) + "~" +generate_device_no(NetWorkTemplate.cclk_remote_symbol[iom.adress_name_type], start_adress_a+ +iom.used_bit - 1),
                            (start_adress_a%16).ToString() +"~" + ((start_adress_a + iom.used_bit - 1) % 16).ToString(),
                            iom.item_text,
                            iom.logic_text,
                            iom.value_text
                        });
                    }
                    else
                    {
                        // Otherwise one row per bit, each with its own hex address, device text
                        // and bit position.
                        for (int j = 0; j < iom.used_bit; j++)
                        {
                            item.Add(new List<string>(8)
                            {
                                unit_string,
                                user_item_name[iom.adress_name_type] + (adress_number + j).ToString("X"),
                                "",
                                generate_device_no(NetWorkTemplate.cclk_remote_symbol[iom.adress_name_type], start_adress_a + j),
                                ((start_adress_a + j) % 16).ToString(),
                                iom.item_text,
                                iom.logic_text,
                                iom.value_text
                            });
                        }
                    }
                    start_adress_a += iom.used_bit;
                }
                else
                {
                    // For these kinds the base already holds a bit count, scaled by 16 in
                    // adress_allocation_generator, so word and bit are recovered with /16 and %16.
                    int adress_number = start_user_adress[iom.adress_name_type] + start_adress_b;
                    // Entries shorter than a word are shown as word@bit in hex. For example,
                    // adress_number 37 gives 2@5.
                    if (am_number == 0 || dm_flag.BitSubdivisionFlag)
                    {
                        if (dm_flag.AbbreviationFlag && iom.used_bit > 1 && dm_flag.BitSubdivisionFlag == false)
                        {
                            item.Add(new List<string>(8)
                            {
                                unit_string,
                                user_item_name[iom.adress_name_type] + (adress_number / 16).ToString("X") +"@" +(adress_number % 16).ToString("X") + "~" + user_item_name[iom.adress_name_type] + ((adress_number + iom.used_bit - 1) / 16).ToString("X") + "@" +  ((adress_number + iom.used_bit - 1) % 16).ToString("X"),
                                "",
                                generate_device_no(NetWorkTemplate.cclk_remote_symbol[iom.adress_name_type], start_adress_b),
                                (start_adress_b % 16 ).ToString() +"~" + ((start_adress_b + iom.used_bit - 1) % 16).ToString(),
                                iom.item_text,
                                iom.logic_text,
                                iom.value_text
                            });
                        }
                        else
                        {
                            for (int j = 0; j < iom.used_bit; j++)
                            {
                                item.Add(new List<string>(8)
                                {
                                    unit_string,
                                    user_item_name[iom.adress_name_type] + ((adress_number + j) / 16).ToString("X") + "@" + ((adress_number + j) % 16).ToString("X"),
                                    "",
                                    generate_device_no(NetWorkTemplate.cclk_remote_symbol[iom.adress_name_type], start_adress_b + j),
                                    ((start_adress_b + j) % 16).ToString(),
                                    iom.item_text,
                                    iom.logic_text,
                                    iom.value_text
                                });
                            }
                        }
                    }
                    else
                    {
                        // Word-sized entries are grouped only when they span more than one word.
                        // adress_number 32 with used_bit 48 gives words 2~4, and the bit column is
                        // "-" because the row covers whole words.
                        if (dm_flag.AbbreviationFlag && am_number > 1)
                        {
                            item.Add(new List<string>(8)
                            {
                                unit_string,
                                user_item_name[iom.adress_name_type] + (adress_number / 16).ToString("X") + "~" + user_item_name[iom.adress_name_type] + ((adress_number + iom.used_bit - 1) / 16).ToString("X"),
                                "",
                                generate_device_no(NetWorkTemplate.cclk_remote_symbol[iom.adress_name_type], start_adress_b) + "~" + generate_device_no(NetWorkTemplate.cclk_remote_symbol[iom.adress_name_type], start_adress_b + iom.used_bit - 1),
                                "-",
                                iom.item_text,
                                iom.logic_text,
                                iom.value_text
                            });
                        }
                        else
                        {
                            // Otherwise one row per whole word, stepping the address by 16 bits
                            // each time, am_number rows in all.
                            for (int j = 0; j < am_number; j++)
                            {
                                item.Add(new List<string>(8)
                                {
                                    unit_string,
                                    user_item_name[iom.adress_name_type] + ((adress_number + j * 16) / 16).ToString("X"),
                                    "",
                                    generate_device_no(NetWorkTemplate.cclk_remote_symbol[iom.adress_name_type], start_adress_b + j * 16),
                                    "-",
                                    iom.item_text,
                                    iom.logic_text,
                                    iom.value_text
                                });
                            }
                        }
                    }
                    // Advances by the full entry width in bits, so the next word-kind entry starts
                    // directly after this one.
                    start_adress_b += iom.used_bit;
                }
            }
            return (item, start_adress_a, start_adress_b);
        }

        /// <summary>
        /// CC-Linkリモートデバイスを生成する
        /// </summary>
        /// <param name="remote_symbol"></param>
        /// <param name="adress_number"></param>
        /// <returns></returns>
        private
        string generate_device_no(string remote_symbol, int adress_number)
        {
            // Builds the device text as the symbol, then "n" or "(n+k)" with k in hex, then one
            // hex digit. For RX and RY the input is a bit offset split into groups of 16, so 200
            // gives (n+C)8. Any other symbol treats the input as bits of 16-bit words grouped 16
            // words at a time, dropping the bit position: 300 is word 18 and gives (n+1)2.
            string device_no;
            if (remote_symbol == "RX" || remote_symbol == "RY")
            {
                int n_number = adress_number / 16;
                int add_number = adress_number % 16;
                if (n_number == 0)
                {
                    device_no = remote_symbol + "n" + add_number.ToString("X");
                }
                else
                {
                    device_no = remote_symbol + "(n+" + n_number.ToString("X") + ")" + add_number.ToString("X");
                }
            }
            else
            {
                // Two divisions by 16: bits to words, then words to groups. Offsets below 256
                // therefore always land in the plain "n" form.
                int n_number = adress_number / 16 / 16;
                int add_number = (adress_number / 16) % 16;
                if (n_number == 0)
                {
                    device_no = remote_symbol + "n" + add_number.ToString("X");
                }
                else
                {
                    device_no = remote_symbol + "(n+" + n_number.ToString("X") + ")" + add_number.ToString("X");
                }
            }
            return device_no;
        }

        /// <summary>
        /// アドレス割付シート用のデータを生成する(機器間I/F:EtherCAT 機器:ECG,ECMG)
        /// </summary>
        /// <param name="unit_string">ユニット名称</param>
        /// <param name="start_adress_s"></param>
        /// <param name="operation_mode_information">軸制御モードを特徴付ける情報</param>
        /// <returns>割付表計算結果DataTable</returns>
        private
        (List<List<string>> item, int start_adress_a, int start_adress_b)
            adress_allocation_generator_ecat(string unit_string, int start_adress_s, int start_adress_d, DisplayModeFlag dm_flag, List<AlloCationInfomation> operation_mode_information)
        {
            // Same structure as the CC-Link builder but on 32-bit units. Kinds 0 and 1 use
            // start_adress_a and the other kinds use start_adress_b. Each row shows the kind's
            // text from NetWorkTemplate.ecat_index and ecat_name, a unit number of offset/32 + 1
            // (two hex digits in one cell, decimal after the name), and the bit within 32. For
            // example, offset 70 gives 0x03, name suffix 3 and bit 6.
            List<List<string>> item = new List<List<string>>();
            int start_adress_a = start_adress_s;
            int start_adress_b = start_adress_d;
            foreach (AlloCationInfomation iom in operation_mode_information)
            {
                // Whole 32-bit units in the entry: 1 to 31 bits give 0, 64 gives 2.
                int am_number = iom.used_bit / 32;
                if (iom.adress_name_type == 0 || iom.adress_name_type == 1)
                {
                    if (am_number == 0 || dm_flag.BitSubdivisionFlag)
                    {
                        // Abbreviated short entries show one row with a bit range. The range wraps
                        // within 32, so start 30 with 4 bits shows 30~1 while the unit cells show
                        // only the first unit.
                        if (dm_flag.AbbreviationFlag && iom.used_bit > 1 && dm_flag.BitSubdivisionFlag == false)
                        {
                            item.Add(new List<string>(8)
                            {
                                unit_string,
                                NetWorkTemplate.ecat_index[iom.adress_name_type],
                                "0x" + (start_adress_a/32+1).ToString("X2"),
                                NetWorkTemplate.ecat_name[iom.adress_name_type] + (start_adress_a/32+1).ToString(),
                                (start_adress_a%32).ToString()+ "~"+ ((start_adress_a + iom.used_bit - 1)% 32).ToString(),
                                iom.item_text,
                                iom.logic_text,
                                iom.value_text
                           });
                        }
                        else
                        {
                            for (int j = 0; j < iom.used_bit; j++)
                            {
                                item.Add(new List<string>(8)
                                {
                                    unit_string,
                                    NetWorkTemplate.ecat_index[iom.adress_name_type],
                                    "0x" + ((start_adress_a + j)/32+1).ToString("X2"),
                                   NetWorkTemplate.ecat_name[iom.adress_name_type] + ((start_adress_a + j)/32+1).ToString(),
                                    ((start_adress_a + j) % 32).ToString(),
                                    iom.item_text,
                                    iom.logic_text,
                                    iom.value_text
                                });
                            }
                        }
                        start_adress_a += iom.used_bit;
                    }
                    else
                    {
                        // Multi-unit entries are grouped when they span more than one unit. The
                        // name cell puts the first name, a tilde and the last name on separate
                        // lines joined by CRLF, so that cell renders three lines tall.
                        if (dm_flag.AbbreviationFlag && am_number > 1)
                        {
                            item.Add(new List<string>(8)
                            {
                                unit_string,
                                NetWorkTemplate.ecat_index[iom.adress_name_type],
                                "0x" + (start_adress_a/32+1).ToString("X2")+ "~0x"+ ((start_adress_a + iom.used_bit - 1)/32+1).ToString("X2"),
                                NetWorkTemplate.ecat_name[iom.adress_name_type] + (start_adress_a/32+1).ToString()+ "\r\n~\r\n"+ NetWorkTemplate.ecat_name[iom.adress_name_type] + ((start_adress_a + iom.used_bit - 1) / 32 + 1).ToString(),
                                "-",
                                iom.item_text,
                                iom.logic_text,
                                iom.value_text
                            });
                        }
                        else
                        {
                            // Otherwise one row per whole 32-bit unit, with "-" as the bit because
                            // each row covers a full unit.
                            for (int j = 0; j < am_number; j++)
                            {
                                item.Add(new List<string>(8)
                                {
                                    unit_string,
                                    NetWorkTemplate.ecat_index[iom.adress_name_type],
                                    "0x" + ((start_adress_a + j * 32) /32 + 1).ToString("X2"),
                                    NetWorkTemplate.ecat_name[iom.adress_name_type] + ((start_adress_a + j * 32)/32+1).ToString(),
                                    "-",
                                    iom.item_text,
                                    iom.logic_text,
                                    iom.value_text
                                });
                            }
                        }
                        start_adress_a += iom.used_bit;
                    }
                }
                else
                {
                    // Same rules as above for the other kinds, but on start_adress_b. Both kind
                    // groups therefore keep independent unit numbering that starts at 0x01.
                    if (am_number == 0 || dm_flag.BitSubdivisionFlag)
                    {
                        if (dm_flag.AbbreviationFlag && iom.used_bit > 1 && dm_flag.BitSubdivisionFlag == false)
                        {
                            item.Add(new List<string>(8)
                            {
                                unit_string,
                                NetWorkTemplate.ecat_index[iom.adress_name_type],
                                "0x" + (start_adress_b/32+1).ToString("X2"),
                                NetWorkTemplate.ecat_name[iom.adress_name_type] + (start_adress_b/32+1).ToString(),
                                (start_adress_b%32).ToString()+ "~"+ ((start_adress_b + iom.used_bit - 1)% 32).ToString(),
                                iom.item_text,
                                iom.logic_text,
                                iom.value_text
                           });
                        }
                        else
                        {
                            for (int j = 0; j < iom.used_bit; j++)
                            {
                                item.Add(new List<string>(8)
                                {
                                    unit_string,
                                    NetWorkTemplate.ecat_index[iom.adress_name_type],
                                    "0x" + ((start_adress_b + j)/32+1).ToString("X2"),
                                   NetWorkTemplate.ecat_name[iom.adress_name_type] + ((start_adress_b + j)/32+1).ToString(),
                                    ((start_adress_b + j) % 32).ToString(),
                                    iom.item_text,
                                    iom.logic_text,
                                    iom.value_text
                                });
                            }
                        }
                        start_adress_b += iom.used_bit;
                    }
                    else
                    {
                        if (dm_flag.AbbreviationFlag && am_number > 1)
                        {
                            item.Add(new List<string>(8)
                            {
                                unit_string,
                                NetWorkTemplate.ecat_index[iom.adress_name_type],
                                "0x" + (start_adress_b/32+1).ToString("X2")+ "~0x"+ ((start_adress_b + iom.used_bit - 1)/32+1).ToString("X2"),
                                NetWorkTemplate.ecat_name[iom.adress_name_type] + (start_adress_b/32+1).ToString()+ "\r\n~\r\n"+ NetWorkTemplate.ecat_name[iom.adress_name_type] + ((start_adress_b+ iom.used_bit - 1) / 32 + 1).ToString(),
                                "-",
                                iom.item_text,
                                iom.logic_text,
                                iom.value_text
                            });
                        }
                        else
                        {
                            for (int j = 0; j < am_number; j++)
                            {
                                item.Add(new List<string>(8)
                                {
                                    unit_string,
                                    NetWorkTemplate.ecat_index[iom.adress_name_type],
                                    "0x" + ((start_adress_b + j * 32) / 32 + 1).ToString("X2"),
                                    NetWorkTemplate.ecat_name[iom.adress_name_type] + ((start_adress_b + j * 32)/32+1).ToString(),
                                    "-",
                                    iom.item_text,
                                    iom.logic_text,
                                    iom.value_text
                                });
                            }
                        }
                        start_adress_b += iom.used_bit;
                    }
                }
            }
            return (item, start_adress_a, start_adress_b);
        }

        /// <summary>
        /// アドレス割付シート用のデータを生成する(機器間I/F:EtherNet/IP・PROFINET 機器:ECG, 制御モードSDP,FDP,PIOのみ)
        /// </summary>
        /// <param name="unit_string">ユニット名称</param>
        /// <param name="user_item_name">ユーザ割付設定表示用ユーザアイテム名</param>
        /// <param name="start_adress_s"></param>
        /// <param name="operation_mode_information">軸制御モードを特徴付ける情報</param>
        /// <returns>割付表計算結果DataTable</returns>
        private
        (List<List<string>> item, int start_adress_a, int start_adress_b)
            adress_allocation_generator_enip_pfnt(string unit_string, string[] user_item_name, int[] start_user_adress, int start_adress, DisplayModeFlag dm_flag, List<AlloCationInfomation> operation_mode_information)
        {
            // Each entry is shown in two user notations at once: column 1 as word (hex) dot bit
            // from base 0, and column 2 as byte dot bit from base 1. A unit number and bit are
            // also given, counted in am_maxnumber-bit units. A single running offset serves every
            // entry kind.
            List<List<string>> item = new List<List<string>>();
            int am_maxnumber;
            // Unit width is 8 bits normally and 16 when ScaleWordFlag is set. It decides both the
            // grouping and the unit and bit columns.
            if (!dm_flag.ScaleWordFlag)
            {
                am_maxnumber = 8;
            }
            else
            {
                am_maxnumber = 16;
            }
            int start_adress_a = start_adress;
            foreach (AlloCationInfomation iom in operation_mode_information)
            {
                // Both bases are bit counts. With bases {160, 32} and offset 5, column 1 reads
                // word A bit 5 and column 2 reads byte 4 bit 5.
                int adress_number0 = start_user_adress[0] + start_adress_a;
                int adress_number1 = start_user_adress[1] + start_adress_a;
                // Whole units in the entry. With 8-bit units, 16 bits give 2; with 16-bit units
                // they give 1.
                int am_number = iom.used_bit / am_maxnumber;
                if (am_number == 0 || dm_flag.BitSubdivisionFlag)
                {
                    // Short entries collapse to one row when abbreviated. The byte cell drops its
                    // bit range when used_bit is exactly 8, showing only the starting byte.
                    if (dm_flag.AbbreviationFlag && iom.used_bit > 1 && dm_flag.BitSubdivisionFlag == false)
                    {
                        item.Add(new List<string>(8)
                        {
                            unit_string,
                            user_item_name[0] + (adress_number0/16).ToString("X") +"."+ (adress_number0%16).ToString() + "~" + user_item_name[0] + ((adress_number0 + iom.used_bit-1)/16).ToString("X") +"."+  ((adress_number0 + iom.used_bit-1)%16).ToString(),
                            user_item_name[1] + (adress_number1/8).ToString() + (iom.used_bit ==8? "" : "."+ (adress_number1%8 ).ToString() + "~" +user_item_name[1] + ((adress_number1 + iom.used_bit-1)/8).ToString() + "." + ((adress_number1 + iom.used_bit-1)%8).ToString()),
                            (start_adress_a/am_maxnumber).ToString(),
                            (start_adress_a%am_maxnumber).ToString() + "~" + ((start_adress_a + iom.used_bit-1)%am_maxnumber).ToString(),
                            iom.item_text,
                            iom.logic_text,
                            iom.value_text
                        });
                    }
                    else
                    {
                        // Otherwise one row per bit. In the word notation the bit is decimal after
                        // a hex word; in the byte notation both parts are decimal.
                        for (int j = 0; j < iom.used_bit; j++)
                        {
                            item.Add(new List<string>(8)
                            {
                                unit_string,
                                user_item_name[0] + ((adress_number0 + j)/16).ToString("X") +"."+ ((adress_number0 + j)%16).ToString(),
                                user_item_name[1] + ((adress_number1 + j)/8).ToString() + "." + ((adress_number1 + j)%8).ToString(),
                                ((start_adress_a + j)/am_maxnumber).ToString(),
                                ((start_adress_a + j)%am_maxnumber).ToString(),
                                iom.item_text,
                                iom.logic_text,
                                iom.value_text
                            });
                        }
                    }
                }
                else
                {
                    // 8-bit unit path. Entries over one byte can be grouped: bases 160 and 32 with
                    // used_bit 32 at offset 0 give words A~B, bytes 4~7 and units 0~3.
                    if (!dm_flag.ScaleWordFlag)
                    {
                        if (dm_flag.AbbreviationFlag && am_number > 1)
                        {
                            item.Add(new List<string>(8)
                            {
                                unit_string,
                                user_item_name[0] + (adress_number0/16).ToString("X") + (iom.used_bit ==16? "" : iom.used_bit ==8? "."+ (adress_number0%16).ToString() + "~" +user_item_name[0] + ((adress_number0 + iom.used_bit-1)/16).ToString("X") +"."+  ((adress_number0 + iom.used_bit-1)%16).ToString() : "~" +user_item_name[0] + ((adress_number0 + iom.used_bit-1)/16).ToString("X")),
                                user_item_name[1] + (adress_number1/8).ToString() + "~" +user_item_name[1] + ((adress_number1 + iom.used_bit-1)/8).ToString(),
                                (start_adress_a/ 8).ToString() + "~" +((start_adress_a + iom.used_bit-1) / 8).ToString(),
                                "-",
                                iom.item_text,
                                iom.logic_text,
                                iom.value_text
                            });
                        }
                        else
                        {
                            // Otherwise one row per byte, with the word cell spanning that byte's
                            // eight bits, e.g. A.0~A.7 and then A.8~A.15.
                            for (int j = 0; j < am_number; j++)
                            {
                                item.Add(new List<string>(8)
                                {
                                    unit_string,
                                    user_item_name[0] + ((adress_number0 + j * 8)/16).ToString("X") +"."+ ((adress_number0 + j * 8)%16).ToString() + "~" + user_item_name[0] + ((adress_number0  + 7 + j * 8)/16).ToString("X") +"."+  ((adress_number0  + 7 + j * 8)%16).ToString(),
                                    user_item_name[1] + ((adress_number1 + j * 8)/8).ToString(),
                                    ((start_adress_a + j * 8)/8).ToString(),
                                    "-",
                                    iom.item_text,
                                    iom.logic_text,
                                    iom.value_text
                                });
                            }
                        }
                    }
                    else
                    {
                        // 16-bit unit path. The grouped form lists word and byte ranges; for
                        // example, bases 160 and 32 with used_bit 32 give words A~B and bytes 4~7.
                        if (dm_flag.AbbreviationFlag && am_number > 1)
                        {
                            item.Add(new List<string>(8)
                            {
                                unit_string,
                                user_item_name[0] + (adress_number0/16).ToString("X") + "~" + user_item_name[0] + ((adress_number0 + iom.used_bit-1)/16).ToString("X"),
                                user_item_name[1] + (adress_number1/8).ToString() + "~" +user_item_name[1] + ((adress_number1 + iom.used_bit-1)/8).ToString(),
                                (start_adress_a/ 16).ToString() + "~" +((start_adress_a + iom.used_bit-1) / 16).ToString(),
                                "-",
                                iom.item_text,
                                iom.logic_text,
                                iom.value_text
                            });
                        }
                        else
                        {
                            // One row per 16-bit word, with the byte cell covering the two bytes
                            // in it. For example, byte base 32 gives 4~5 and then 6~7.
                            for (int j = 0; j < am_number; j++)
                            {
                                item.Add(new List<string>(8)
                                {
                                    unit_string,
                                    user_item_name[0] + ((adress_number0 + j * 16)/16).ToString("X"),
                                    user_item_name[1] + ((adress_number1 + j * 16)/8).ToString() + "~" +user_item_name[1] + ((adress_number1  + 15 + j * 16)/8).ToString(),
                                    ((start_adress_a + j * 16)/16).ToString(),
                                    "-",
                                    iom.item_text,
                                    iom.logic_text,
                                    iom.value_text
                                });
                            }
                        }
                    }
                }
                // The single offset advances by the full entry width whatever the entry's kind.
                start_adress_a += iom.used_bit;
            }
            // The second offset is always 0 for this builder, so callers keep only the first.
            return (item, start_adress_a, 0);
        }

        #endregion アドレス割付シートへ転送されるDataTableを生成する
        #endregion
        #endregion Method
        #region データグリッドヘッダー表示反映

        /// <summary>
        /// DataGridのカラムヘッダーをプロパティのCaptionで表示する
        /// </summary>
        /// <param name="dataGrid">プロパティ変更を適用するDataGrid</param>
        private void EnableHeaderFromCaption(DataGrid dataGrid)
        {
            dataGrid.AutoGeneratingColumn += (s, e) =>
            {
                if (s is DataGrid g
                    && g.ItemsSource is DataView v
                    && v.Table is DataTable t
                    && e.Column is DataGridBoundColumn c)
                {
                    // IndexOf gives -1 for a property name not in the table, and the generated
                    // header is then left as it was.
                    int i = t.Columns.IndexOf(e.PropertyName);
                    if (i >= 0)
                    {
                        c.Header = t.Columns[i].Caption.Replace("_", "__");
                    }
                }
            };
        }

        /// <summary>
        /// 表示するColumnNameを仕掛ける
        /// </summary>
        /// <param name="dt">処理対象のDataTable</param>
        /// <returns>処理後のDataTable</returns>
        private DataTable StoreColumnNameToCaption(DataTable dt)
        {
            // The Select runs only for its side effects; ToArray forces it, and the returned
            // indices are discarded. Caption is copied before the rename because a DataColumn with
            // no caption set reports its ColumnName, which would otherwise read back as the new
            // name.
            var array = Enumerable.Range(0, dt.Columns.Count)
            .Select(i =>
            {
                dt.Columns[i].Caption = dt.Columns[i].ColumnName;  //表示させる文字に変換
                // Names of the form Columns0, Columns1 and so on are distinct within one table and
                // plain enough to serve as binding paths, whatever the header texts contain.
                dt.Columns[i].ColumnName = "Columns" + i.ToString();    //まずは、ユニークな文字であれば良い
                return i;
            })
            .ToArray();
            return dt;
        }
        /// <summary>
        /// 表示するColumnNameを解除する
        /// </summary>
        /// <param name="dt">処理対象のDataTable</param>
        /// <returns>処理後のDataTable</returns>
        private DataTable RestoreColumnNameToCaption(DataTable dt)
        {
            // Reverses the renaming by copying each Caption back to ColumnName. The captions must
            // be distinct, as a DataTable rejects a duplicate column name.
            var array = Enumerable.Range(0, dt.Columns.Count)
            .Select(i =>
            {
                dt.Columns[i].ColumnName = dt.Columns[i].Caption;  //表示させる文字に変換
                return i;
            })
            .ToArray();
            return dt;
        }

        #endregion データグリッドヘッダー表示反映

        /// <summary>
        /// Shift+ホイールでのグリッドの横方向スクロールを可能にする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Either Shift key held turns the wheel into horizontal scrolling. KeyStates is a
            // flags value, so the Down bit is tested by masking.
            if ((Keyboard.GetKeyStates(Key.RightShift) & KeyStates.Down) > 0 || (Keyboard.GetKeyStates(Key.LeftShift) & KeyStates.Down) > 0)
            {
                if (sender is DataGrid)
                {
                    // The ScrollViewer is found inside the grid's first visual child, as in
                    // AdressAllocationCalc. If that child is not a Decorator, the event passes on
                    // unhandled and the grid scrolls vertically as usual.
                    if (VisualTreeHelper.GetChild((DataGrid)sender, 0) is Decorator border)
                    {
                        ScrollViewer scr = border.Child as ScrollViewer;
                        // Positive Delta (wheel up) scrolls one line left and anything else
                        // scrolls one line right, regardless of how large Delta is.
                        if (e.Delta > 0)
                        {
                            scr?.LineLeft();
                        }
                        else
                        {
                            scr?.LineRight();
                        }
                        // Marking the event handled stops the grid from also scrolling vertically
                        // for the same wheel movement.
                        e.Handled = true;
                    }
                }
            }
        }
    }
}
