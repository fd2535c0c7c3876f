/*
 * Collects a controller choice (ECG or ECMG), an interface, operation modes and grid start numbers
 * on a WPF input screen, and copies them into the static InputData holder when Data_Storage is
 * called. Choosing a controller refills the interface list and resets everything through
 * init_Status. Choosing an interface fills the mode selectors and seeds the active naming grid
 * with default initials and numbers. For ECMG, the bulk/individual radio buttons, the axis-count
 * box and sixteen per-axis combo boxes feed shared byte fields, which Bulk_ByteCalc or
 * Indv_ByteCalc total and ECMG_limitover colors. Grid edits are checked when they end and reverted
 * to the value captured when editing began.
 */
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using static SelvaTia.Apl.AdressAllocation.InputScreen;


namespace SelvaTia.Apl.AdressAllocation
{
    /// <summary>
    /// InputScreen.xaml の相互作用ロジック
    /// </summary>
    public partial class InputScreen : UserControl
    {
        #region 入力データ変数
        //[Window]ECG or ECMG
        List<ControllerSelect> ControllerSelects = new List<ControllerSelect>();

        //[Window]PIO or CC-Link or EtherCAT or ETHERNET/IP
        List<InterfaceSelect> InterfaceSelects = new List<InterfaceSelect>();

        /// <summary>
        /// Property shown by every combo box fed from the Id/Name item lists below. It must stay
        /// equal to the Name property of those item classes for their text to bind.
        /// </summary>
        private const string DISPLAY_MEMBER_PATH = "Name";

        //[ECMG]ECMG動作モード　使用バイト数
        private int ECMG_Mode_Byte;
        /// <summary>
        /// Byte count of the mode chosen in the bulk selector. It is copied from the shared
        /// ECMG_Mode_Byte right after Byte_Bulk_Obtain, and Bulk_ByteCalc multiplies it by the axis
        /// count. It stays 0 until a bulk mode is picked, so the bulk total is then just
        /// ECMG_Com_Byte.
        /// </summary>
        private int ECMG_Bulk_Mode_Byte;
        /// <summary>
        /// Fixed amount added to both the bulk and the individual total. It is kept out of
        /// ECMG_D_SUM_Byte, which is the figure Data_Storage stores.
        /// </summary>
        private int ECMG_Com_Byte = 16;

        /// <summary>
        /// Individual-mode total: the sum of all sixteen ECMG_Axis_Mode_Byte slots plus
        /// ECMG_Com_Byte. Indv_ByteCalc rebuilds it after every per-axis selection change, and
        /// ECMG_limitover compares it with limit_Byte.
        /// </summary>
        private int ECMG_Indiv_SUM_Byte;
        /// <summary>
        /// Bulk-mode total: ECMG_Bulk_Mode_Byte times Number_of_Axes plus ECMG_Com_Byte. For
        /// example, SDP (8 bytes) on 3 axes gives 8 × 3 + 16 = 40.
        /// </summary>
        private int ECMG_Bulk_SUM_Byte;

        //[ECMG]軸ごとのバイト数
        private int[] ECMG_Axis_Mode_Byte = new int[16];

        //[ECMG]軸数
        private int Number_of_Axes = 1;
        /// <summary>
        /// Last axis count accepted by CheckIntValue. Number_of_Axis_LostFocus writes it back into
        /// the text box when new input fails. CheckIntValue also restores Number_of_Axes from it on
        /// a parse or range failure.
        /// </summary>
        private int save_axis = 1;

        //[ECMG]最大制限バイト
        private int limit_Byte = 272;

        //[ECMG]判定なし時の最大バイト数
        private int ECMG_D_SUM_Byte;

        //[ECMG]個別操作モードセレクター
        private ComboBox[] mulMode = new ComboBox[16];

        //[ECMG]同時操作モードセレクター
        private ComboBox bulkMode = new ComboBox();

        //[ECMG]同時操作モードリストボックス
        private List<ECMG_Mode_BulkSettings> bulkSettings = new List<ECMG_Mode_BulkSettings>();

        //[ECMG]個別操作モードリストボックス
        private List<ECMG_Mode_IndivisualSettings> indivisualSettings = new List<ECMG_Mode_IndivisualSettings>();


        //[CCLK]リストボックス
        private List<CCLink_Ver> ccLink_Ver = new List<CCLink_Ver>();
        /// <summary>
        /// These lists back the extended-cyclic and occupied-station selectors. As with ccLink_Ver,
        /// Data_Storage copies the selected entry's Id (0 to 4) into InputData, not its displayed
        /// text.
        /// </summary>
        private List<CCLink_Cyclic> ccLink_Cyclic = new List<CCLink_Cyclic>();
        private List<CCLink_Number_of_episodes> ccLink_Number_of_episodes = new List<CCLink_Number_of_episodes>();

        //[ECG]ECG表示用
        ObservableCollection<ECG_Items> ECG_list_observable = new ObservableCollection<ECG_Items>();

        //[ECG]前セル保持用
        int ECMG_pre_columnIndex = 0;
        int ECMG_pre_rowIndex = 0;
        /// <summary>
        /// Column recorded by ECG_named_DataGrid_BeginningEdit; while it is non-null,
        /// ECG_named_DataGrid_CellEditEnding validates by this column's index. ECG_pre_save_cell
        /// holds the cell text from before editing, and a rejected edit is put back to it.
        /// </summary>
        DataGridColumn ECG_editedColumn = null;
        string ECG_pre_save_cell = null;

        //[ECMG]ECMG表示用
        ObservableCollection<ECMG_Items> ECMG_list_observable = new ObservableCollection<ECMG_Items>();

        //[ECMG]前セル保持用
        int ECG_pre_columnIndex = 0;
        int ECG_pre_rowIndex = 0;
        /// <summary>
        /// ECMG counterpart of the fields above. It is set by ECMG_named_DataGrid_BeginningEdit and
        /// read by ECMG_named_DataGrid_CellEditEnding.
        /// </summary>
        DataGridColumn ECMG_editedColumn = null;
        string ECMG_pre_save_cell = null;

        /// <summary>
        /// Last text seen in the Number (column 2) and Initial (column 1) cells of each grid. The
        /// CellEditEnding handlers store it even when they rejected the edit. The branch of those
        /// handlers that runs without a recorded column validates these strings rather than the
        /// live cell text.
        /// </summary>
        string ECMG_pre_hexString = "";
        string ECMG_pre_alphabetString = "";
        string ECG_pre_hexString = "";
        string ECG_pre_alphabetString = "";

        /// <summary>
        /// Makes RadioButton_Checked return without doing anything on its first call after
        /// construction. It is cleared on that first call, so every later call runs normally.
        /// </summary>
        bool first_start = true;


        /// <summary>
        /// Three members with ordinals 0 to 2, the same range as the Ids in ccLink_Ver.
        /// Data_Storage stores the selected Id in InputData.Inputdata_CCLK_Ver as a plain int.
        /// </summary>
        public enum Input_CCLK_Version
        {
            None,
            VERSION_1,
            VERSION_2
        }
        /// <summary>
        /// Five members with ordinals 0 to 4, matching the Id range of ccLink_Number_of_episodes.
        /// Data_Storage puts the selected Id into InputData.Inputdata_CCLK_occupation.
        /// </summary>
        public enum Input_CCLK_Occupied_stations
        {
            None,
            SENNYUU_1,
            SENNYUU_2,
            SENNYUU_3,
            SENNYUU_4
        }
        /// <summary>
        /// Five members with ordinals 0 to 4, matching the Id range of ccLink_Cyclic. Data_Storage
        /// puts the selected Id into InputData.Inputdata_CCLK_extended_cyclic.
        /// </summary>
        public enum Input_CCLK_Extended_cyclic
        {
            None,
            EX_CYCLIC_1,
            EX_CYCLIC_2,
            EX_CYCLIC_4,
            EX_CYCLIC_8
        }

        /// <summary>
        /// Static holder shared by every InputScreen instance and by other code in the program.
        /// Data_Storage writes its fields step by step while checking input. On a false return,
        /// fields written before the failing check already hold their new values.
        /// </summary>
        public static class InputData
        {
            //入力データ変数
            public static string Inputdata_controller = "";
            public static string Inputdata_interface = "";
            /// <summary>
            /// ECMG byte count without ECMG_Com_Byte, taken from ECMG_D_SUM_Byte when Data_Storage
            /// succeeds for ECMG.
            /// </summary>
            public static int Inputdata_byte = 0;
            /// <summary>
            /// Sixteen slots, one per ECMG axis. An ECG store puts its mode in slot 0 and blanks
            /// the rest with Array.Fill. An ECMG store writes each axis's selected Name, such as
            /// "Unused" for axes above the axis count.
            /// </summary>
            public static string[] Inputdata_operation_mode = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            /// <summary>
            /// Replaced as a whole in Data_Storage by the Initial column of the active grid. Its
            /// length therefore becomes the grid's row count: 4 for CC-Link, 2 for EtherNet/IP, 0
            /// when the grid is emptied.
            /// </summary>
            public static string[] Inputdata_user_name = new string[] { "", "", "", "" };
            /// <summary>
            /// Four slots filled by row position from the grid's Number column. Rows whose count is
            /// below four leave the remaining slots with earlier values. Hexadecimal "100" is
            /// stored as 256.
            /// </summary>
            public static int[] Inputdata_start_user_number = new int[4];
            public static bool[] Inputdata_user_display_columns_flag = new bool[] { true, true, true, true, true, true, true, true };

            public static int Inputdata_CCLK_Ver;
            public static int Inputdata_CCLK_occupation;
            public static int Inputdata_CCLK_extended_cyclic;

            /// <summary>
            /// True only when the interface is EtherNet/IP (or PROFINET for ECMG) and the word
            /// radio button is checked. Every other store writes false.
            /// </summary>
            public static bool Inputdata_scale_word_flag;
            public static bool Inputdata_abbreviation_flag;
        }
        #endregion


        #region ControllerSelect
        /// <summary>
        /// ControllerSelect定義
        /// </summary>
        public class ControllerSelect
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }
        /// <summary>
        /// InterfaceSelect定義
        /// </summary>
        public class InterfaceSelect
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }
        #endregion

        #region ECMG
        /// <summary>
        /// ECMGBulk定義
        /// </summary>
        public class ECMG_Mode_BulkSettings
        {
            public int Id { get; set; }
            public string Name { get; set; }

            public int ECMG_BulkSettings_OperationMode_Byte { get; set; }


        }
        /// <summary>
        /// ECMGIndivisual定義
        /// </summary>
        public class ECMG_Mode_IndivisualSettings
        {
            /// <summary>
            /// Per-axis mode option. The constructor's list puts "Unused" at position 0, so each
            /// mode sits one position higher here than in the bulk selector.
            /// </summary>
            public int Id { get; set; }
            public string Name { get; set; }

            public int ECMG_IndivisualSettings_OperationMode_Byte { get; set; }
            /// <summary>
            /// In the constructor's list, both flags are false only for the "Unused" entry.
            /// </summary>
            public bool IsEnabled { get; set; }
            public bool IsTabStop { get; set; }
        }
        #endregion ECMG

        #region CCLink
        /// <summary>
        /// CCLINK_ver定義
        /// </summary>
        public class CCLink_Ver
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }
        /// <summary>
        /// CCLNK_cyclic定義
        /// </summary>
        public class CCLink_Cyclic
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }
        /// <summary>
        /// CCLNK_number_of_episodes定義
        /// </summary>
        public class CCLink_Number_of_episodes
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }
        /// <summary>
        /// CCLNK_startPoint定義
        /// </summary>
        public class CCLink_startPoint
        {
            public uint ID { get; set; }
            public string Register_Name { get; set; }
            public string Device_Name { get; set; }
            public string Character_Named { get; set; }
            public string Numeral_Named { get; set; }
        }
        #endregion CCLink
        #region DataGridItems

        /// <summary>
        /// ECG_DataGridItems定義
        /// </summary>
        public class ECG_Items
        {
            public string Name { get; set; }
            public string Initial { get; set; }
            public string Number { get; set; }

            /// <summary>
            /// Row of the ECG naming grid. The grid's columns are handled by position: column 0 is
            /// made read-only by the interface handler, and columns 1 and 2 are checked as letters
            /// and as numbers when an edit ends. Data_Storage reads Initial and Number.
            /// </summary>
            public ECG_Items(string name, string initial, string number)
            {
                Name = name;
                Initial = initial;
                Number = number;
            }
        }

        /// <summary>
        /// ECMG_DataGridItems定義
        /// </summary>
        public class ECMG_Items
        {
            public string Name { get; set; }
            public string Initial { get; set; }
            public string Number { get; set; }

            /// <summary>
            /// Same shape as ECG_Items, used by the ECMG grid so the two grids keep separate
            /// collections and separate edit state.
            /// </summary>
            public ECMG_Items(string name, string initial, string number)
            {
                Name = name;
                Initial = initial;
                Number = number;
            }
        }

        #endregion DataGridItems


        /// <summary>
        /// Builds the screen. It collects the sixteen per-axis combo boxes into mulMode and fills
        /// every selector. It then seeds each grid with one blank row and applies init_Status last.
        /// All sixteen axis boxes share the single indivisualSettings list instance.
        /// </summary>
        public InputScreen()
        {
            InitializeComponent();

            //ECMG 同時操作モード
            bulkMode = View_cmb_ECMG_OperationMode_BulkSetting;

            //ECMG 個別操作モード
            mulMode[0] = View_cmb_ECMG_1Axis_OperationMode;
            // Slot n holds the combo box for axis n + 1. The spreading loops rely on this order:
            // slots below Number_of_Axes are active axes, and the rest are set to "Unused".
            mulMode[1] = View_cmb_ECMG_2Axis_OperationMode;
            mulMode[2] = View_cmb_ECMG_3Axis_OperationMode;
            mulMode[3] = View_cmb_ECMG_4Axis_OperationMode;
            mulMode[4] = View_cmb_ECMG_5Axis_OperationMode;
            mulMode[5] = View_cmb_ECMG_6Axis_OperationMode;
            mulMode[6] = View_cmb_ECMG_7Axis_OperationMode;
            mulMode[7] = View_cmb_ECMG_8Axis_OperationMode;
            mulMode[8] = View_cmb_ECMG_9Axis_OperationMode;
            mulMode[9] = View_cmb_ECMG_10Axis_OperationMode;
            mulMode[10] = View_cmb_ECMG_11Axis_OperationMode;
            mulMode[11] = View_cmb_ECMG_12Axis_OperationMode;
            mulMode[12] = View_cmb_ECMG_13Axis_OperationMode;
            mulMode[13] = View_cmb_ECMG_14Axis_OperationMode;
            mulMode[14] = View_cmb_ECMG_15Axis_OperationMode;
            mulMode[15] = View_cmb_ECMG_16Axis_OperationMode;

            // These two strings are compared literally in the selection handlers and in
            // Data_Storage. A change here needs the same change in those comparisons.
            View_ControllerSellect.Items.Add("ECG");
            View_ControllerSellect.Items.Add("ECMG");
            #region ECMG Settings
            //ECMG 同時操作モード　リスト
            View_cmb_ECMG_OperationMode_BulkSetting.Items.Add("PIO(B064)");
            // Bulk positions 0 to 4 map to 4, 4, 8, 16 and 24 bytes in Byte_Bulk_Obtain, and to
            // indivisualSettings positions 1 to 5. The order of these Add calls must stay in step
            // with both.
            View_cmb_ECMG_OperationMode_BulkSetting.Items.Add("PIO(S007)");
            View_cmb_ECMG_OperationMode_BulkSetting.Items.Add("SDP");
            View_cmb_ECMG_OperationMode_BulkSetting.Items.Add("HDP");
            View_cmb_ECMG_OperationMode_BulkSetting.Items.Add("FDP");


            //ECMG ECMGIndivisualSettings Setting
            //未使用 ~ FDPリストに格納
            indivisualSettings.Add(new ECMG_Mode_IndivisualSettings() { Id = 0, Name = "Unused", ECMG_IndivisualSettings_OperationMode_Byte = 0, IsEnabled = false, IsTabStop = false });
            // These byte values mirror Byte_Obtain's switch. The per-axis handlers get their byte
            // count from that switch, by list position.
            indivisualSettings.Add(new ECMG_Mode_IndivisualSettings() { Id = 1, Name = "PIO(B064)", ECMG_IndivisualSettings_OperationMode_Byte = 4, IsEnabled = true, IsTabStop = true });
            indivisualSettings.Add(new ECMG_Mode_IndivisualSettings() { Id = 2, Name = "PIO(S007)", ECMG_IndivisualSettings_OperationMode_Byte = 4, IsEnabled = true, IsTabStop = true });
            indivisualSettings.Add(new ECMG_Mode_IndivisualSettings() { Id = 3, Name = "SDP", ECMG_IndivisualSettings_OperationMode_Byte = 8, IsEnabled = true, IsTabStop = true });
            indivisualSettings.Add(new ECMG_Mode_IndivisualSettings() { Id = 4, Name = "HDP", ECMG_IndivisualSettings_OperationMode_Byte = 16, IsEnabled = true, IsTabStop = true });
            indivisualSettings.Add(new ECMG_Mode_IndivisualSettings() { Id = 5, Name = "FDP", ECMG_IndivisualSettings_OperationMode_Byte = 24, IsEnabled = true, IsTabStop = true });
            //ECMGIndivisualSettings　1~16個別操作モードのコンボボックス名に格納
            for (ushort i = 0; i <= 15; i++)
            {
                // Every axis box is bound to the same list with DisplayMemberPath "Name". Each
                // box's SelectedItem is therefore an ECMG_Mode_IndivisualSettings, which
                // Data_Storage casts back to read its Name.
                mulMode[i].ItemsSource = indivisualSettings;
                mulMode[i].DisplayMemberPath = DISPLAY_MEMBER_PATH;
            }
            #endregion ECMG

            #region CCLDINK
            //CCLINK_Ver
            ccLink_Ver.Add(new CCLink_Ver() { Id = 0, Name = Properties.Resources.AAL_COMBOBOX_0 });
            // Each entry's Id equals its list position, and Data_Storage stores that Id rather
            // than the text. Position 0 shows a resource text and is preselected.
            ccLink_Ver.Add(new CCLink_Ver() { Id = 1, Name = "1.10" });
            ccLink_Ver.Add(new CCLink_Ver() { Id = 2, Name = "2.00" });
            Version_Selection.ItemsSource = ccLink_Ver;
            Version_Selection.DisplayMemberPath = DISPLAY_MEMBER_PATH;
            Version_Selection.SelectedIndex = 0;

            //CCLINK_cyclic
            ccLink_Cyclic.Add(new CCLink_Cyclic() { Id = 0, Name = Properties.Resources.AAL_COMBOBOX_0 });
            ccLink_Cyclic.Add(new CCLink_Cyclic() { Id = 1, Name = Properties.Resources.AAL_COMBOBOX_1 });
            ccLink_Cyclic.Add(new CCLink_Cyclic() { Id = 2, Name = Properties.Resources.AAL_COMBOBOX_2 });
            ccLink_Cyclic.Add(new CCLink_Cyclic() { Id = 3, Name = Properties.Resources.AAL_COMBOBOX_3 });
            ccLink_Cyclic.Add(new CCLink_Cyclic() { Id = 4, Name = Properties.Resources.AAL_COMBOBOX_4 });
            // Extended-cyclic entries use resource texts AAL_COMBOBOX_0 to _4 in order, with Ids 0
            // to 4. Position 0 is preselected.
            Extended_cyclic.ItemsSource = ccLink_Cyclic;
            Extended_cyclic.DisplayMemberPath = DISPLAY_MEMBER_PATH;
            Extended_cyclic.SelectedIndex = 0;

            //CCLINK_number_of_episodes
            ccLink_Number_of_episodes.Add(new CCLink_Number_of_episodes() { Id = 0, Name = Properties.Resources.AAL_COMBOBOX_0 });
            ccLink_Number_of_episodes.Add(new CCLink_Number_of_episodes() { Id = 1, Name = Properties.Resources.AAL_COMBOBOX_5 });
            ccLink_Number_of_episodes.Add(new CCLink_Number_of_episodes() { Id = 2, Name = Properties.Resources.AAL_COMBOBOX_6 });
            ccLink_Number_of_episodes.Add(new CCLink_Number_of_episodes() { Id = 3, Name = Properties.Resources.AAL_COMBOBOX_7 });
            ccLink_Number_of_episodes.Add(new CCLink_Number_of_episodes() { Id = 4, Name = Properties.Resources.AAL_COMBOBOX_8 });
            // Occupied-station entries use AAL_COMBOBOX_0 and then _5 to _8, with Ids 0 to 4.
            // init_Status does not reset any of the three CC-Link selectors.
            Number_of_occupied_stations.ItemsSource = ccLink_Number_of_episodes;
            Number_of_occupied_stations.DisplayMemberPath = DISPLAY_MEMBER_PATH;
            Number_of_occupied_stations.SelectedIndex = 0;
            #endregion CCLink

            #region DataGrid
            // Each grid starts with a single blank row. The interface handler clears it and adds
            // default rows once an interface is chosen.
            ECG_named_DataGrid.ItemsSource = ECG_list_observable;
            ECG_list_observable.Add(new ECG_Items("", "", ""));

            ECMG_named_DataGrid.ItemsSource = ECMG_list_observable;
            ECMG_list_observable.Add(new ECMG_Items("", "", ""));
            #endregion DataGrid

            // init_Status loops over all sixteen mulMode slots, so it must run after the array has
            // been filled above.
            init_Status();
        }

        /// <summary>
        /// 入力画面初期状態
        /// </summary>
        private void init_Status()
        {
            // Returns the screen to its starting state. The interface selector and tab control are
            // disabled, the ECG panels and grids hidden, and one axis set in bulk mode with no
            // bulk mode chosen. All sixteen axis boxes are cleared to -1. It runs from the
            // constructor and on every controller change.
            View_InterfaceSellect.IsEnabled = false;

            View_cmb_ECG_OperationMode_Selct.IsEnabled = false;
            View_ECG_OperationMode.Visibility = Visibility.Hidden;

            View_cmb_ECG_PIO_OperationMode_Selct.IsEnabled = false;
            View_ECG_PIO_OperationMode.Visibility = Visibility.Hidden;

            ECG_ByteWord_Radio.Visibility = Visibility.Hidden;
            ECG_named_DataGrid.Visibility = Visibility.Hidden;

            // Resets both the field and the text box to 1, while save_axis keeps its last accepted
            // value.
            Number_of_Axes = 1;
            View_Number_of_Axis.Text = Number_of_Axes.ToString();
            Bulk.IsChecked = true;
            Indivisual.IsChecked = false;

            // With no bulk mode selected, RadioButton_Checked and Number_of_Axis_LostFocus clear
            // the active axes to -1 instead of copying a mode onto them.
            View_cmb_ECMG_OperationMode_BulkSetting.SelectedIndex = -1;
            View_indivisualSettings.IsEnabled = false;

            for (ushort i = 0; i <= 15; i++)
            {
                // Index -1 means no selection. When a per-axis handler reads it, Byte_Obtain's
                // default case gives 0 bytes.
                mulMode[i].SelectedIndex = -1;
            }

            CCLink_detailsetting.Visibility = Visibility.Collapsed;

            ECMG_ByteWord_Radio.Visibility = Visibility.Hidden;
            ECMG_named_DataGrid.Visibility = Visibility.Hidden;

            // The tab control stays disabled until the interface handler finds columns in the
            // active grid and enables it.
            Apl_Input_TabControl.IsEnabled = false;
        }

        /// <summary>
        /// Refills the interface list for the chosen controller and selects tab page 0 for ECG or
        /// page 1 for ECMG. Clearing Items drops the previous interface choice. init_Status then
        /// resets the ECG and ECMG inputs so earlier choices do not carry over, and only then is
        /// the interface selector enabled.
        /// </summary>
        private void View_ControllerSellect_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if ((string)View_ControllerSellect.SelectedItem == "ECG")
            {
                View_InterfaceSellect.Items.Clear();
                View_InterfaceSellect.Items.Add("PIO");
                View_InterfaceSellect.Items.Add("CC-Link");
                View_InterfaceSellect.Items.Add("EtherCAT");
                View_InterfaceSellect.Items.Add("EtherNet/IP");
                Apl_Input_TabControl.SelectedIndex = 0;

            }
            else if ((string)View_ControllerSellect.SelectedItem == "ECMG")
            {
                View_InterfaceSellect.Items.Clear();
                View_InterfaceSellect.Items.Add("CC-Link");
                View_InterfaceSellect.Items.Add("EtherCAT");
                View_InterfaceSellect.Items.Add("EtherNet/IP");
                // The ECMG list has no PIO entry. The ECMG branches of the interface handler,
                // CellEditEnding and Data_Storage treat PROFINET the same as EtherNet/IP.
                View_InterfaceSellect.Items.Add("PROFINET");
                Apl_Input_TabControl.SelectedIndex = 1;
            }

            init_Status();

            View_InterfaceSellect.IsEnabled = true;

        }

        /// <summary>
        /// Rebuilds the mode choices and the naming grid for the chosen interface. The controller
        /// string decides which grid is touched. Defaults are X/100, Y/200, D/300, D/400 for
        /// CC-Link and W/100, B/300 for EtherNet/IP. Data_Storage later parses those Number strings
        /// by row.
        /// </summary>
        private void View_InterfaceSellect_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if ((string)View_ControllerSellect.SelectedItem == "ECG")
            {

                //ECG -> PIO / CC-Link / EtherNet/IPのとき
                if ((string)View_InterfaceSellect.SelectedItem == "PIO")
                {
                    // PIO shows the dedicated PIO sub-mode selector and collapses the general one.
                    // It also empties the grid, so Data_Storage then writes an empty
                    // Inputdata_user_name and leaves Inputdata_start_user_number unchanged.
                    View_ECG_OperationMode.Visibility = Visibility.Collapsed;
                    View_ECG_PIO_OperationMode.Visibility = Visibility.Visible;

                    // Both selectors are cleared on every interface change, so a mode picked for
                    // another interface cannot stay selected.
                    View_cmb_ECG_OperationMode_Selct.Items.Clear();
                    View_cmb_ECG_PIO_OperationMode_Selct.Items.Clear();
                    View_cmb_ECG_PIO_OperationMode_Selct.Items.Add("B064");
                    View_cmb_ECG_PIO_OperationMode_Selct.Items.Add("S007");
                    View_cmb_ECG_PIO_OperationMode_Selct.Items.Add("VW2P");
                    View_cmb_ECG_PIO_OperationMode_Selct.Items.Add("VW3P");
                    View_cmb_ECG_PIO_OperationMode_Selct.Items.Add("VSGL");

                    ECG_list_observable.Clear();
                    ECG_named_DataGrid.Visibility = Visibility.Hidden;
                    ECG_ByteWord_Radio.Visibility = Visibility.Hidden;
                }
                else if ((string)View_InterfaceSellect.SelectedItem == "CC-Link")
                {
                    View_ECG_OperationMode.Visibility = Visibility.Visible;
                    View_ECG_PIO_OperationMode.Visibility = Visibility.Collapsed;

                    View_cmb_ECG_OperationMode_Selct.Items.Clear();
                    View_cmb_ECG_PIO_OperationMode_Selct.Items.Clear();
                    View_cmb_ECG_OperationMode_Selct.Items.Add("PIO");
                    View_cmb_ECG_OperationMode_Selct.Items.Add("SDP");
                    View_cmb_ECG_OperationMode_Selct.Items.Add("FDP");
                    View_cmb_ECG_OperationMode_Selct.Items.Add("HSDP");
                    View_cmb_ECG_OperationMode_Selct.Items.Add("HDP");

                    ECG_named_DataGrid.Visibility = Visibility.Visible;
                    ECG_list_observable.Clear();
                    ECG_named_DataGrid.ItemsSource = ECG_list_observable;
                    // Row order matters. Data_Storage fills Inputdata_start_user_number by row
                    // position, and on EtherNet/IP both it and CellEditEnding treat row 1 as
                    // decimal.
                    ECG_list_observable.Add(new ECG_Items(Properties.Resources.AAL_TEXT_0, "X", "100"));
                    ECG_list_observable.Add(new ECG_Items(Properties.Resources.AAL_TEXT_1, "Y", "200"));
                    ECG_list_observable.Add(new ECG_Items(Properties.Resources.AAL_TEXT_2, "D", "300"));
                    ECG_list_observable.Add(new ECG_Items(Properties.Resources.AAL_TEXT_3, "D", "400"));

                    ECG_ByteWord_Radio.Visibility = Visibility.Hidden;
                }
                else if ((string)View_InterfaceSellect.SelectedItem == "EtherNet/IP")
                {
                    View_ECG_PIO_OperationMode.Visibility = Visibility.Collapsed;
                    View_ECG_OperationMode.Visibility = Visibility.Visible;

                    View_cmb_ECG_OperationMode_Selct.Items.Clear();
                    View_cmb_ECG_PIO_OperationMode_Selct.Items.Clear();
                    View_cmb_ECG_OperationMode_Selct.Items.Add("PIO");
                    View_cmb_ECG_OperationMode_Selct.Items.Add("SDP");
                    View_cmb_ECG_OperationMode_Selct.Items.Add("FDP");

                    ECG_named_DataGrid.Visibility = Visibility.Visible;
                    ECG_list_observable.Clear();
                    ECG_named_DataGrid.ItemsSource = ECG_list_observable;
                    // On EtherNet/IP, row 0 (W/100) is hexadecimal and row 1 (B/300) is decimal in
                    // the range 0 to 9999, both when editing and in Data_Storage. The defaults are
                    // stored as 256 and 300.
                    ECG_list_observable.Add(new ECG_Items(Properties.Resources.AAL_TEXT_4, "W", "100"));
                    ECG_list_observable.Add(new ECG_Items(Properties.Resources.AAL_TEXT_5, "B", "300"));

                    ECG_ByteWord_Radio.Visibility = Visibility.Visible;
                }
                else
                {
                    // Any other ECG interface, which from this list is EtherCAT or no selection,
                    // gets the short mode list. The grid is emptied and hidden.
                    View_ECG_PIO_OperationMode.Visibility = Visibility.Collapsed;
                    View_ECG_OperationMode.Visibility = Visibility.Visible;

                    View_cmb_ECG_OperationMode_Selct.Items.Clear();
                    View_cmb_ECG_PIO_OperationMode_Selct.Items.Clear();
                    View_cmb_ECG_OperationMode_Selct.Items.Add("PIO");
                    View_cmb_ECG_OperationMode_Selct.Items.Add("SDP");
                    View_cmb_ECG_OperationMode_Selct.Items.Add("FDP");

                    ECG_list_observable.Clear();
                    ECG_named_DataGrid.Visibility = Visibility.Hidden;
                    ECG_ByteWord_Radio.Visibility = Visibility.Hidden;

                }
                // When the grid has produced no columns yet, the method returns here. The tab
                // control and both ECG selectors then stay disabled. Otherwise column 0 is locked
                // against editing.
                if (ECG_named_DataGrid.Columns.Count > 0)
                {
                    ECG_named_DataGrid.Columns[0].IsReadOnly = true;
                }
                else
                {
                    return;
                }
            }
            else
            {
                //ECMG -> CC-Link / EtherNet/IPのとき
                if ((string)View_InterfaceSellect.SelectedItem == "CC-Link")
                {
                    // Besides the four default rows, CC-Link shows the detail panel with the
                    // version, extended-cyclic and occupied-station selectors. Data_Storage reads
                    // those selectors for ECMG whatever the interface, so while hidden they keep
                    // whatever was last chosen.
                    ECMG_named_DataGrid.Visibility = Visibility.Visible;
                    ECMG_list_observable.Clear();
                    ECMG_named_DataGrid.ItemsSource = ECMG_list_observable;
                    ECMG_list_observable.Add(new ECMG_Items(Properties.Resources.AAL_TEXT_0, "X", "100"));
                    ECMG_list_observable.Add(new ECMG_Items(Properties.Resources.AAL_TEXT_1, "Y", "200"));
                    ECMG_list_observable.Add(new ECMG_Items(Properties.Resources.AAL_TEXT_2, "D", "300"));
                    ECMG_list_observable.Add(new ECMG_Items(Properties.Resources.AAL_TEXT_3, "D", "400"));

                    CCLink_detailsetting.Visibility = Visibility.Visible;
                    ECMG_ByteWord_Radio.Visibility = Visibility.Hidden;
                }
                else if ((string)View_InterfaceSellect.SelectedItem == "EtherNet/IP" || (string)View_InterfaceSellect.SelectedItem == "PROFINET")
                {
                    ECMG_named_DataGrid.Visibility = Visibility.Visible;
                    ECMG_list_observable.Clear();
                    ECMG_named_DataGrid.ItemsSource = ECMG_list_observable;
                    ECMG_list_observable.Add(new ECMG_Items(Properties.Resources.AAL_TEXT_4, "W", "100"));
                    ECMG_list_observable.Add(new ECMG_Items(Properties.Resources.AAL_TEXT_5, "B", "300"));

                    CCLink_detailsetting.Visibility = Visibility.Collapsed;
                    ECMG_ByteWord_Radio.Visibility = Visibility.Visible;
                }
                else
                {
                    // EtherCAT or no selection: the grid is emptied and hidden, so Data_Storage
                    // reads no initials or start numbers from it.
                    ECMG_list_observable.Clear();
                    ECMG_named_DataGrid.Visibility = Visibility.Hidden;
                    CCLink_detailsetting.Visibility = Visibility.Collapsed;
                    ECMG_ByteWord_Radio.Visibility = Visibility.Hidden;


                }
                if (ECMG_named_DataGrid.Columns.Count > 0)
                {
                    ECMG_named_DataGrid.Columns[0].IsReadOnly = true;
                }
                else
                {
                    return;
                }
            }
            // Reached only when the active grid has columns. Both ECG mode selectors are enabled
            // here on the ECMG path as well.
            Apl_Input_TabControl.IsEnabled = true;

            View_cmb_ECG_OperationMode_Selct.IsEnabled = true;
            View_cmb_ECG_PIO_OperationMode_Selct.IsEnabled = true;
        }



        /// <summary>
        /// Shows the PIO sub-mode selector when the general mode is PIO, or when the interface
        /// itself is PIO, and refills it with five sub-modes. Any other mode collapses it.
        /// Refilling drops a previous sub-mode choice, so Data_Storage refuses to store until one
        /// is picked again.
        /// </summary>
        private void View_cmb_ECG_OperationMode_Selct_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if ((string)View_cmb_ECG_OperationMode_Selct.SelectedItem == "PIO" || (string)View_InterfaceSellect.SelectedItem == "PIO")
            {
                View_ECG_PIO_OperationMode.Visibility = Visibility.Visible;

                View_cmb_ECG_PIO_OperationMode_Selct.Items.Clear();
                View_cmb_ECG_PIO_OperationMode_Selct.Items.Add("B064");
                View_cmb_ECG_PIO_OperationMode_Selct.Items.Add("S007");
                View_cmb_ECG_PIO_OperationMode_Selct.Items.Add("VW2P");
                View_cmb_ECG_PIO_OperationMode_Selct.Items.Add("VW3P");
                View_cmb_ECG_PIO_OperationMode_Selct.Items.Add("VSGL");
            }
            else
            {
                View_ECG_PIO_OperationMode.Visibility = Visibility.Collapsed;
            }
        }


        #region ECMGセレクター動作
        /// <summary>
        /// 同時操作/個別操作ボタン動作
        /// </summary>
        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            // Serves both the bulk and the individual button, branching on Bulk.IsChecked rather
            // than on the sender. The first call after construction is skipped. A null check state
            // on either button also ends the call with nothing changed.
            if (first_start)
            {
                first_start = false;
                return;
            }

            if (Bulk.IsChecked == null)
            {
                return;
            }
            if (Indivisual.IsChecked == null)
            {
                return;
            }

            // Local array holding the same sixteen controls in the same axis order as the mulMode
            // field.
            ComboBox[] mulMode = { View_cmb_ECMG_1Axis_OperationMode, View_cmb_ECMG_2Axis_OperationMode, View_cmb_ECMG_3Axis_OperationMode, View_cmb_ECMG_4Axis_OperationMode, View_cmb_ECMG_5Axis_OperationMode, View_cmb_ECMG_6Axis_OperationMode, View_cmb_ECMG_7Axis_OperationMode, View_cmb_ECMG_8Axis_OperationMode, View_cmb_ECMG_9Axis_OperationMode, View_cmb_ECMG_10Axis_OperationMode, View_cmb_ECMG_11Axis_OperationMode, View_cmb_ECMG_12Axis_OperationMode, View_cmb_ECMG_13Axis_OperationMode, View_cmb_ECMG_14Axis_OperationMode, View_cmb_ECMG_15Axis_OperationMode, View_cmb_ECMG_16Axis_OperationMode };


            if (Bulk.IsChecked == true)
            {
                // Under ECMG a Yes/No prompt comes first, because the loops below overwrite every
                // axis selection. Answering No flips the buttons back to individual and returns
                // before anything else changes.
                if (View_ControllerSellect.SelectedItem.ToString() == "ECMG")
                {
                    var res = MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_0,
                    "RX-Toolbox",
                    MessageBoxButton.YesNo,
                    MessageBoxImage.Warning);
                    if (res == MessageBoxResult.No)
                    {
                        Bulk.IsChecked = false;
                        Indivisual.IsChecked = true;
                        return;
                    }
                }

                // Shows the bulk total from the last Bulk_ByteCalc run without recalculating it,
                // and colors it against limit_Byte.
                View_indivisualSettings.IsEnabled = false;
                Sum_ByteSize.Text = ECMG_Bulk_SUM_Byte.ToString();
                ECMG_limitover(Bulk.IsChecked);


                // An empty axis box stops here with a warning. The bulk selector keeps whatever
                // enabled state it had.
                if (View_Number_of_Axis.Text == "" || View_Number_of_Axis.Text == null)
                {
                    MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_1, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                else
                {
                    View_cmb_ECMG_OperationMode_BulkSetting.IsEnabled = true;

                    if (View_cmb_ECMG_OperationMode_BulkSetting.SelectedItem == null)    //プルダウン未選択のとき
                    {
                        // With no bulk mode picked, active axes are cleared to -1 and the rest set
                        // to index 0 ("Unused"), which makes their byte counts 0.
                        for (int i = 0; i < Number_of_Axes; i++)
                        {
                            mulMode[i].SelectedIndex = -1;
                        }
                        for (int i = Number_of_Axes; i < 16; i++)
                        {
                            mulMode[i].SelectedIndex = 0;
                        }
                    }
                    else    //プルダウン選択済みのとき
                    {
                        // Bulk position + 1 is the matching indivisualSettings position: bulk
                        // index 2 (SDP) selects axis index 3 (SDP, 8 bytes). With 3 axes, axes 1
                        // to 3 get SDP and axes 4 to 16 get "Unused".
                        int Selected_BulkMode_Num = View_cmb_ECMG_OperationMode_BulkSetting.SelectedIndex;

                        for (int i = 0; i < Number_of_Axes; i++)
                        {
                            mulMode[i].SelectedIndex = (Selected_BulkMode_Num + 1);
                        }
                        for (int i = Number_of_Axes; i < 16; i++)
                        {
                            mulMode[i].SelectedIndex = 0;
                        }
                    }

                    View_Number_of_Axis.IsEnabled = true;
                }
            }
            else
            {
                // Individual mode shows the stored individual total and disables the bulk
                // selector. Each active axis keeps its current selection.
                View_indivisualSettings.IsEnabled = true;
                Sum_ByteSize.Text = ECMG_Indiv_SUM_Byte.ToString();
                ECMG_limitover(Bulk.IsChecked);
                View_cmb_ECMG_OperationMode_BulkSetting.IsEnabled = false;
                View_Number_of_Axis.IsEnabled = true;

                if (View_Number_of_Axis.Text == "" || View_Number_of_Axis.Text == null)
                {
                    MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_1, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                else
                {
                    // Active axes are enabled. Axes beyond the count are forced to "Unused" and
                    // disabled, so Data_Storage finds a valid item in each of them.
                    for (int i = 0; i < Number_of_Axes; i++)
                    {
                        mulMode[i].IsEnabled = true;
                    }
                    for (int i = Number_of_Axes; i < 16; i++)
                    {
                        mulMode[i].SelectedIndex = 0;
                        mulMode[i].IsEnabled = false;
                    }
                }
            }
        }

        private void View_Number_of_Axis_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {

        }

        /// <summary>
        /// Validates the axis count when the box loses focus. If the value is a whole number from 1
        /// to 16, selections are spread again over the axes. On failure the text goes back to
        /// save_axis and nothing else changes; on success CheckIntValue has already set
        /// Number_of_Axes.
        /// </summary>
        private void Number_of_Axis_LostFocus(object sender, RoutedEventArgs e)
        {
            var numPox = sender as TextBox;
            if (false == CheckIntValue(sender, 1, 16, 0))
            {
                if (numPox != null)
                {
                    numPox.Text = save_axis.ToString();
                }
                return;

            }
            // The bulk total is recomputed and shown in bulk mode only. The individual total is
            // refreshed by the SelectionChanged handlers that fire when the loops below change
            // axis selections.
            if (Bulk.IsChecked == true)
            {
                // Runs after CheckIntValue so the product uses the new axis count: SDP on 3 axes
                // gives 40, and then on 5 axes gives 8 × 5 + 16 = 56.
                Bulk_ByteCalc();
                Sum_ByteSize.Text = ECMG_Bulk_SUM_Byte.ToString();
                ECMG_limitover(Bulk.IsChecked);
            }

            // save_axis is set only after CheckIntValue accepted this same text, so it always
            // holds a value from 1 to 16.
            if (numPox != null && !string.IsNullOrWhiteSpace(numPox.Text))
            {
                save_axis = Convert.ToInt32(numPox.Text);
            }

            ComboBox[] mulMode = { View_cmb_ECMG_1Axis_OperationMode, View_cmb_ECMG_2Axis_OperationMode, View_cmb_ECMG_3Axis_OperationMode, View_cmb_ECMG_4Axis_OperationMode, View_cmb_ECMG_5Axis_OperationMode, View_cmb_ECMG_6Axis_OperationMode, View_cmb_ECMG_7Axis_OperationMode, View_cmb_ECMG_8Axis_OperationMode, View_cmb_ECMG_9Axis_OperationMode, View_cmb_ECMG_10Axis_OperationMode, View_cmb_ECMG_11Axis_OperationMode, View_cmb_ECMG_12Axis_OperationMode, View_cmb_ECMG_13Axis_OperationMode, View_cmb_ECMG_14Axis_OperationMode, View_cmb_ECMG_15Axis_OperationMode, View_cmb_ECMG_16Axis_OperationMode };

            // Bulk mode reapplies the bulk mode to the new set of active axes, as
            // RadioButton_Checked does. Lowering the count from 5 to 3 sets axes 4 and 5 to
            // "Unused".
            if (Bulk.IsChecked == true)
            {
                if (View_cmb_ECMG_OperationMode_BulkSetting.SelectedItem == null)    //プルダウン未選択のとき
                {
                    for (int i = 0; i < Number_of_Axes; i++)
                    {
                        mulMode[i].SelectedIndex = -1;
                    }
                    for (int i = Number_of_Axes; i < 16; i++)
                    {
                        mulMode[i].SelectedIndex = 0;
                    }
                }
                else    //プルダウン選択済みのとき
                {
                    int Selected_BulkMode_Num = View_cmb_ECMG_OperationMode_BulkSetting.SelectedIndex;

                    for (int i = 0; i < Number_of_Axes; i++)
                    {
                        mulMode[i].SelectedIndex = (Selected_BulkMode_Num + 1);
                    }
                    for (int i = Number_of_Axes; i < 16; i++)
                    {
                        mulMode[i].SelectedIndex = 0;
                    }
                }
            }
            else
            {
                if (View_Number_of_Axis.Text == "" || View_Number_of_Axis.Text == null)
                {
                    MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_1, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                else
                {
                    // In individual mode, active axes that show "Unused" (index 0), such as axes
                    // just brought into range, are cleared to -1 so a mode must be picked. Other
                    // choices on active axes stay as they are.
                    for (int i = 0; i < Number_of_Axes; i++)
                    {
                        mulMode[i].IsEnabled = true;
                        if (mulMode[i].SelectedIndex == 0)
                        {
                            mulMode[i].SelectedIndex = -1;
                        }
                    }
                    for (int i = Number_of_Axes; i < 16; i++)
                    {
                        mulMode[i].SelectedIndex = 0;
                        mulMode[i].IsEnabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Returns true only when sender is exactly a TextBox, not a subclass, holding an unsigned
        /// integer from minVal to maxVal. On success Number_of_Axes takes that value. Empty text
        /// and parse or range failures each show their own warning.
        /// </summary>
        private bool CheckIntValue(object sender, int minVal, int maxVal, int i)
        {

            if (typeof(TextBox) != sender.GetType())
            {
                return false;
            }

            var _textBox = sender as TextBox;
            if (_textBox == null || string.IsNullOrEmpty(_textBox.Text))
            {
                MessageBox.Show(Properties.Resources.RXT_CS_00007, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);

                return false;
            }

            uint _input;
            // uint.TryParse rejects negative text such as "-2" as well as non-digits. "0" and "17"
            // parse but fail the range check for 1 to 16.
            if (!uint.TryParse(_textBox.Text, out _input)
                || _input < minVal || maxVal < _input)
            {
                MessageBox.Show(Properties.Resources.RXT_CS_00008, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);

                // Only the parse/range failure restores Number_of_Axes from save_axis. The
                // empty-text path returns without touching it.
                Number_of_Axes = save_axis;
                return false;

            }
            _textBox.Tag = _textBox.Text;

            if (_textBox.Tag == null)
            {
                _textBox.Text = "";
            }
            else
            {
                _textBox.Text = _textBox.Tag.ToString();
            }

            // The text here is the same text that just passed the uint parse and the range check,
            // so this conversion gives a value from minVal to maxVal.
            Number_of_Axes = Convert.ToInt32(_textBox.Text);

            return true;
        }

        /// <summary>
        /// 同時操作モード動作
        /// </summary>
        private void View_cmb_ECMG_OperationMode_BulkSetting_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Applies the chosen bulk mode to every active axis, sets the rest to "Unused", then
            // recomputes and colors the bulk total. Without an axis count it only warns.
            if (View_Number_of_Axis.Text == null || View_Number_of_Axis.Text == "")
            {
                MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_1, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            else
            {

                ECMG_Mode_BulkSettings b = new ECMG_Mode_BulkSettings();

                ComboBox[] mulMode = { View_cmb_ECMG_1Axis_OperationMode, View_cmb_ECMG_2Axis_OperationMode, View_cmb_ECMG_3Axis_OperationMode, View_cmb_ECMG_4Axis_OperationMode, View_cmb_ECMG_5Axis_OperationMode, View_cmb_ECMG_6Axis_OperationMode, View_cmb_ECMG_7Axis_OperationMode, View_cmb_ECMG_8Axis_OperationMode, View_cmb_ECMG_9Axis_OperationMode, View_cmb_ECMG_10Axis_OperationMode, View_cmb_ECMG_11Axis_OperationMode, View_cmb_ECMG_12Axis_OperationMode, View_cmb_ECMG_13Axis_OperationMode, View_cmb_ECMG_14Axis_OperationMode, View_cmb_ECMG_15Axis_OperationMode, View_cmb_ECMG_16Axis_OperationMode };
                // SelectedIndex is -1 when the selector is cleared, as init_Status does. Active
                // axes then get index 0 ("Unused"), and Byte_Bulk_Obtain's default gives 0 bytes.
                int Selected_BulkMode_Num = View_cmb_ECMG_OperationMode_BulkSetting.SelectedIndex;

                for (int i = 0; i < Number_of_Axes; i++)
                {
                    mulMode[i].SelectedIndex = (Selected_BulkMode_Num + 1);
                }
                for (int i = Number_of_Axes; i < 16; i++)
                {
                    mulMode[i].SelectedIndex = 0;
                }
                // Byte_Bulk_Obtain writes the shared ECMG_Mode_Byte field; it is kept in
                // ECMG_Bulk_Mode_Byte, which Bulk_ByteCalc reads. This order must stay.
                Byte_Bulk_Obtain(Selected_BulkMode_Num);
                ECMG_Bulk_Mode_Byte = ECMG_Mode_Byte;
                Bulk_ByteCalc();
                Sum_ByteSize.Text = ECMG_Bulk_SUM_Byte.ToString();
                ECMG_limitover(Bulk.IsChecked);
            }
        }
        /// <summary>
        /// Colors the total red when the stored total for the current mode is above limit_Byte
        /// (272), and black otherwise. It compares the total field, not the text box: 280 turns red
        /// and 272 stays black. A null check state leaves the color unchanged.
        /// </summary>
        private void ECMG_limitover(bool? bulk_indiv_check)
        {
            if (bulk_indiv_check != null)
            {
                if (bulk_indiv_check == true)
                {
                    if (ECMG_Bulk_SUM_Byte > limit_Byte)
                    {
                        Sum_ByteSize.Foreground = new SolidColorBrush(Colors.Red);
                    }
                    else
                    {
                        Sum_ByteSize.Foreground = new SolidColorBrush(Colors.Black);
                    }
                }
                else
                {
                    if (ECMG_Indiv_SUM_Byte > limit_Byte)
                    {
                        Sum_ByteSize.Foreground = new SolidColorBrush(Colors.Red);
                    }
                    else
                    {
                        Sum_ByteSize.Foreground = new SolidColorBrush(Colors.Black);
                    }

                }
            }
        }

        //1~16AXIS用、1AXIS設定セレクター動作
        private void View_cmb_ECMG_1Axis_OperationMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ECMG_Mode_IndivisualSettings i = new ECMG_Mode_IndivisualSettings();
            // Axis 1 handler; the fifteen handlers below differ only in the combo box, the array
            // slot and the label. Byte_Obtain writes the shared ECMG_Mode_Byte, which is copied at
            // once into this axis's slot. The individual total is then rebuilt from all sixteen
            // slots: FDP on axis 1 and HDP on axis 2 give 24 + 16 + 16 = 56.
            int selected_index = View_cmb_ECMG_1Axis_OperationMode.SelectedIndex;
            Byte_Obtain(selected_index);

            ECMG_Axis_Mode_Byte[0] = ECMG_Mode_Byte;
            Axis1_Operation_Byte.Text = ECMG_Axis_Mode_Byte[0].ToString();
            Indv_ByteCalc();
            Sum_ByteSize.Text = ECMG_Indiv_SUM_Byte.ToString();
            ECMG_limitover(Bulk.IsChecked);
        }
        //2AXIS用
        private void View_cmb_ECMG_2Axis_OperationMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ECMG_Mode_IndivisualSettings i = new ECMG_Mode_IndivisualSettings();
            int selected_index = View_cmb_ECMG_2Axis_OperationMode.SelectedIndex;
            Byte_Obtain(selected_index);

            ECMG_Axis_Mode_Byte[1] = ECMG_Mode_Byte;
            Axis2_Operation_Byte.Text = ECMG_Axis_Mode_Byte[1].ToString();
            Indv_ByteCalc();
            Sum_ByteSize.Text = ECMG_Indiv_SUM_Byte.ToString();
            ECMG_limitover(Bulk.IsChecked);
        }
        //3AXIS用
        private void View_cmb_ECMG_3Axis_OperationMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ECMG_Mode_IndivisualSettings i = new ECMG_Mode_IndivisualSettings();
            int selected_index = View_cmb_ECMG_3Axis_OperationMode.SelectedIndex;
            Byte_Obtain(selected_index);

            ECMG_Axis_Mode_Byte[2] = ECMG_Mode_Byte;
            Axis3_Operation_Byte.Text = ECMG_Axis_Mode_Byte[2].ToString();
            Indv_ByteCalc();
            Sum_ByteSize.Text = ECMG_Indiv_SUM_Byte.ToString();
            ECMG_limitover(Bulk.IsChecked);
        }
        //4AXIS用
        private void View_cmb_ECMG_4Axis_OperationMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ECMG_Mode_IndivisualSettings i = new ECMG_Mode_IndivisualSettings();
            int selected_index = View_cmb_ECMG_4Axis_OperationMode.SelectedIndex;
            Byte_Obtain(selected_index);

            ECMG_Axis_Mode_Byte[3] = ECMG_Mode_Byte;
            Axis4_Operation_Byte.Text = ECMG_Axis_Mode_Byte[3].ToString();
            Indv_ByteCalc();
            Sum_ByteSize.Text = ECMG_Indiv_SUM_Byte.ToString();
            ECMG_limitover(Bulk.IsChecked);
        }
        //5AXIS用
        private void View_cmb_ECMG_5Axis_OperationMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ECMG_Mode_IndivisualSettings i = new ECMG_Mode_IndivisualSettings();
            int selected_index = View_cmb_ECMG_5Axis_OperationMode.SelectedIndex;
            Byte_Obtain(selected_index);

            ECMG_Axis_Mode_Byte[4] = ECMG_Mode_Byte;
            Axis5_Operation_Byte.Text = ECMG_Axis_Mode_Byte[4].ToString();
            Indv_ByteCalc();
            Sum_ByteSize.Text = ECMG_Indiv_SUM_Byte.ToString();
            ECMG_limitover(Bulk.IsChecked);
        }
        //6AXIS用
        private void View_cmb_ECMG_6Axis_OperationMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ECMG_Mode_IndivisualSettings i = new ECMG_Mode_IndivisualSettings();
            int selected_index = View_cmb_ECMG_6Axis_OperationMode.SelectedIndex;
            Byte_Obtain(selected_index);

            ECMG_Axis_Mode_Byte[5] = ECMG_Mode_Byte;
            Axis6_Operation_Byte.Text = ECMG_Axis_Mode_Byte[5].ToString();
            Indv_ByteCalc();
            Sum_ByteSize.Text = ECMG_Indiv_SUM_Byte.ToString();
            ECMG_limitover(Bulk.IsChecked);
        }
        //7AXIS用
        private void View_cmb_ECMG_7Axis_OperationMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ECMG_Mode_IndivisualSettings i = new ECMG_Mode_IndivisualSettings();
            int selected_index = View_cmb_ECMG_7Axis_OperationMode.SelectedIndex;
            Byte_Obtain(selected_index);

            ECMG_Axis_Mode_Byte[6] = ECMG_Mode_Byte;
            Axis7_Operation_Byte.Text = ECMG_Axis_Mode_Byte[6].ToString();
            Indv_ByteCalc();
            Sum_ByteSize.Text = ECMG_Indiv_SUM_Byte.ToString();
            ECMG_limitover(Bulk.IsChecked);
        }
        //8AXIS用
        private void View_cmb_ECMG_8Axis_OperationMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ECMG_Mode_IndivisualSettings i = new ECMG_Mode_IndivisualSettings();
            int selected_index = View_cmb_ECMG_8Axis_OperationMode.SelectedIndex;
            Byte_Obtain(selected_index);

            ECMG_Axis_Mode_Byte[7] = ECMG_Mode_Byte;
            Axis8_Operation_Byte.Text = ECMG_Axis_Mode_Byte[7].ToString();
            Indv_ByteCalc();
            Sum_ByteSize.Text = ECMG_Indiv_SUM_Byte.ToString();
            ECMG_limitover(Bulk.IsChecked);
        }
        //9AXIS用
        private void View_cmb_ECMG_9Axis_OperationMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ECMG_Mode_IndivisualSettings i = new ECMG_Mode_IndivisualSettings();
            int selected_index = View_cmb_ECMG_9Axis_OperationMode.SelectedIndex;
            Byte_Obtain(selected_index);

            ECMG_Axis_Mode_Byte[8] = ECMG_Mode_Byte;
            Axis9_Operation_Byte.Text = ECMG_Axis_Mode_Byte[8].ToString();
            Indv_ByteCalc();
            Sum_ByteSize.Text = ECMG_Indiv_SUM_Byte.ToString();
            ECMG_limitover(Bulk.IsChecked);
        }
        //10AXIS用
        private void View_cmb_ECMG_10Axis_OperationMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ECMG_Mode_IndivisualSettings i = new ECMG_Mode_IndivisualSettings();
            int selected_index = View_cmb_ECMG_10Axis_OperationMode.SelectedIndex;
            Byte_Obtain(selected_index);

            ECMG_Axis_Mode_Byte[9] = ECMG_Mode_Byte;
            Axis10_Operation_Byte.Text = ECMG_Axis_Mode_Byte[9].ToString();
            Indv_ByteCalc();
            Sum_ByteSize.Text = ECMG_Indiv_SUM_Byte.ToString();
            ECMG_limitover(Bulk.IsChecked);
        }
        //11AXIS用
        private void View_cmb_ECMG_11Axis_OperationMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ECMG_Mode_IndivisualSettings i = new ECMG_Mode_IndivisualSettings();
            int selected_index = View_cmb_ECMG_11Axis_OperationMode.SelectedIndex;
            Byte_Obtain(selected_index);

            ECMG_Axis_Mode_Byte[10] = ECMG_Mode_Byte;
            Axis11_Operation_Byte.Text = ECMG_Axis_Mode_Byte[10].ToString();
            Indv_ByteCalc();
            Sum_ByteSize.Text = ECMG_Indiv_SUM_Byte.ToString();
            ECMG_limitover(Bulk.IsChecked);
        }
        //12AXIS用
        private void View_cmb_ECMG_12Axis_OperationMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ECMG_Mode_IndivisualSettings i = new ECMG_Mode_IndivisualSettings();
            int selected_index = View_cmb_ECMG_12Axis_OperationMode.SelectedIndex;
            Byte_Obtain(selected_index);

            ECMG_Axis_Mode_Byte[11] = ECMG_Mode_Byte;
            Axis12_Operation_Byte.Text = ECMG_Axis_Mode_Byte[11].ToString();
            Indv_ByteCalc();
            Sum_ByteSize.Text = ECMG_Indiv_SUM_Byte.ToString();
            ECMG_limitover(Bulk.IsChecked);
        }
        //13AXIS用
        private void View_cmb_ECMG_13Axis_OperationMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ECMG_Mode_IndivisualSettings i = new ECMG_Mode_IndivisualSettings();
            int selected_index = View_cmb_ECMG_13Axis_OperationMode.SelectedIndex;
            Byte_Obtain(selected_index);

            ECMG_Axis_Mode_Byte[12] = ECMG_Mode_Byte;
            Axis13_Operation_Byte.Text = ECMG_Axis_Mode_Byte[12].ToString();
            Indv_ByteCalc();
            Sum_ByteSize.Text = ECMG_Indiv_SUM_Byte.ToString();
            ECMG_limitover(Bulk.IsChecked);
        }
        //14AXIS用
        private void View_cmb_ECMG_14Axis_OperationMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ECMG_Mode_IndivisualSettings i = new ECMG_Mode_IndivisualSettings();
            int selected_index = View_cmb_ECMG_14Axis_OperationMode.SelectedIndex;
            Byte_Obtain(selected_index);

            ECMG_Axis_Mode_Byte[13] = ECMG_Mode_Byte;
            Axis14_Operation_Byte.Text = ECMG_Axis_Mode_Byte[13].ToString();
            Indv_ByteCalc();
            Sum_ByteSize.Text = ECMG_Indiv_SUM_Byte.ToString();
            ECMG_limitover(Bulk.IsChecked);
        }
        //15AXIS用
        private void View_cmb_ECMG_15Axis_OperationMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ECMG_Mode_IndivisualSettings i = new ECMG_Mode_IndivisualSettings();
            int selected_index = View_cmb_ECMG_15Axis_OperationMode.SelectedIndex;
            Byte_Obtain(selected_index);

            ECMG_Axis_Mode_Byte[14] = ECMG_Mode_Byte;
            Axis15_Operation_Byte.Text = ECMG_Axis_Mode_Byte[14].ToString();
            Indv_ByteCalc();
            Sum_ByteSize.Text = ECMG_Indiv_SUM_Byte.ToString();
            ECMG_limitover(Bulk.IsChecked);
        }
        //16AXIS用
        private void View_cmb_ECMG_16Axis_OperationMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ECMG_Mode_IndivisualSettings i = new ECMG_Mode_IndivisualSettings();
            int selected_index = View_cmb_ECMG_16Axis_OperationMode.SelectedIndex;
            Byte_Obtain(selected_index);

            // Slot 15 is the last slot of ECMG_Axis_Mode_Byte. Indv_ByteCalc sums all sixteen
            // slots, so axes above the count contribute only what their "Unused" selection gives,
            // which is 0.
            ECMG_Axis_Mode_Byte[15] = ECMG_Mode_Byte;
            Axis16_Operation_Byte.Text = ECMG_Axis_Mode_Byte[15].ToString();
            Indv_ByteCalc();
            Sum_ByteSize.Text = ECMG_Indiv_SUM_Byte.ToString();
            ECMG_limitover(Bulk.IsChecked);
        }
        #endregion ECMGセレクター動作

        #region DataGrid

        //ECGセル編集開始時
        private void ECG_named_DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Records the column being edited and the cell's value before the edit. The value is
            // read by reflection from the row's property named by the column's SortMemberPath, so
            // a column sorted on Number in the W/100 row gives "100". A missing property or a null
            // value is saved as an empty string.
            ECG_editedColumn = e.Column;
            var currentCell = ECG_named_DataGrid.CurrentCell;

            var cellContent = currentCell.Column.GetCellContent(currentCell.Item);
            var parent = cellContent.Parent;

            var cellValue = currentCell.Item.GetType().GetProperty(currentCell.Column.SortMemberPath)?.GetValue(currentCell.Item);
            ECG_pre_save_cell = cellValue?.ToString() ?? string.Empty;

        }

        //ECMGセル編集開始時
        private void ECMG_named_DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Same capture for the ECMG grid, into ECMG_editedColumn and ECMG_pre_save_cell.
            ECMG_editedColumn = e.Column;
            var currentCell = ECMG_named_DataGrid.CurrentCell;

            var cellContent = currentCell.Column.GetCellContent(currentCell.Item);
            var parent = cellContent.Parent;

            var cellValue = currentCell.Item.GetType().GetProperty(currentCell.Column.SortMemberPath)?.GetValue(currentCell.Item);
            ECMG_pre_save_cell = cellValue?.ToString() ?? string.Empty;
        }


        //ECGセル編集終了時
        private void ECG_named_DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {

            // Validates an ECG grid edit before it commits. On rejection it writes
            // ECG_pre_save_cell back into the editing TextBox, so the old value is what commits.
            // The first branch runs when BeginningEdit recorded a column; the else branch covers
            // ECG_editedColumn being null.
            if (ECG_named_DataGrid.SelectedCells.Count > 0)
            {
                if (ECG_editedColumn != null)
                {
                    var parent = e.EditingElement?.Parent;

                    var dataGridCell = e.EditingElement?.Parent as DataGridCell;
                    // When the editing element is not directly inside a DataGridCell, the handler
                    // returns without any check.
                    if (dataGridCell == null)
                    {
                        return;
                    }

                    var column = ECG_editedColumn;
                    // IndexOf gives -1 when the recorded column is no longer in the grid. That
                    // value matches neither the Initial nor the Number check.
                    int columnIndex = ECG_named_DataGrid.Columns.IndexOf(column);
                    var row = e.Row;
                    int rowIndex = row.GetIndex();

                    var textBox = e.EditingElement as TextBox;
                    // Empty text falls to the else below, which warns and restores the saved
                    // value, so neither column can be committed blank.
                    if (textBox != null && !string.IsNullOrEmpty(textBox.Text))
                    {
                        if (columnIndex == 1)
                        {

                            string tmpECG_pre_alphabetString = ((TextBox)e.EditingElement).Text;
                            // Initials must be one to five ASCII letters: "D" and "AbcDE" pass,
                            // while "X1" and "ABCDEF" are refused.
                            if (!Regex.IsMatch(tmpECG_pre_alphabetString, "^[a-zA-Z]{1,5}$"))
                            {
                                MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_2, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                                ((TextBox)e.EditingElement).Text = ECG_pre_save_cell;
                            }
                            // Stored whether or not the check passed, for the else branch of later
                            // calls.
                            ECG_pre_alphabetString = tmpECG_pre_alphabetString;

                        }
                        if (columnIndex == 2)
                        {
                            string tmpECG_pre_hexString = ((TextBox)e.EditingElement).Text;
                            if ((string)View_InterfaceSellect.SelectedItem == "EtherNet/IP")
                            {
                                // On EtherNet/IP, row 1 is decimal: "300" passes, "12345" parses
                                // as a ushort but is over 9999, and "1A" does not parse. Every
                                // other Number cell must be a hexadecimal ushort, so "FFFF" passes
                                // and "10000" (65536) fails.
                                if (rowIndex == 1) //共通入力I/O変数開始No.はIP使用時10進数
                                {
                                    if (ushort.TryParse(tmpECG_pre_hexString, out var result))
                                    {
                                        if (result < 0 || 9999 < result)
                                        {
                                            MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_3, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                                            ((TextBox)e.EditingElement).Text = ECG_pre_save_cell;
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_3, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                                        ((TextBox)e.EditingElement).Text = ECG_pre_save_cell;
                                    }
                                }
                                else if (ushort.TryParse(tmpECG_pre_hexString, System.Globalization.NumberStyles.HexNumber, null, out var result))
                                {
                                    //不要
                                }
                                else
                                {
                                    MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_4, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                                    ((TextBox)e.EditingElement).Text = ECG_pre_save_cell;
                                }
                            }
                            else if (ushort.TryParse(tmpECG_pre_hexString, System.Globalization.NumberStyles.HexNumber, null, out var result))
                            {
                                //不要
                            }
                            else
                            {
                                MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_4, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                                ((TextBox)e.EditingElement).Text = ECG_pre_save_cell;
                            }
                            ECG_pre_hexString = tmpECG_pre_hexString;
                        }

                    }
                    else
                    {
                        // Empty text is refused for every column, and the saved value is put back.
                        MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_5, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                        ((TextBox)e.EditingElement).Text = ECG_pre_save_cell;
                    }


                    // Kept so that the else branch can check later edits by the column and row of
                    // this one.
                    ECG_pre_columnIndex = columnIndex;
                    ECG_pre_rowIndex = rowIndex;
                    return;
                }
                else
                {
                    // Without a recorded column, the live text is checked only for emptiness. The
                    // letter and number checks run on ECG_pre_alphabetString and
                    // ECG_pre_hexString, using the column and row kept from the previous edit.
                    if (!string.IsNullOrEmpty(((TextBox)e.EditingElement).Text))
                    {
                        if (ECG_pre_columnIndex == 1)
                        {
                            if (!Regex.IsMatch(ECG_pre_alphabetString, "^[a-zA-Z]{1,5}$"))
                            {
                                MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_2, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                                ((TextBox)e.EditingElement).Text = ECG_pre_save_cell;
                            }
                        }
                        if (ECG_pre_columnIndex == 2)
                        {
                            string tmpECG_pre_hexString = ((TextBox)e.EditingElement).Text;
                            if ((string)View_InterfaceSellect.SelectedItem == "EtherNet/IP")
                            {
                                if (ECG_pre_rowIndex == 1)
                                {
                                    // ECG_pre_hexString here is the text kept from the previous
                                    // edit. The current text is only stored into it at the end of
                                    // this block.
                                    if (ushort.TryParse(ECG_pre_hexString, out var result))
                                    {
                                        if (result < 0 || 9999 < result)
                                        {
                                            MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_3, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                                            ((TextBox)e.EditingElement).Text = ECG_pre_save_cell;
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_3, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                                        ((TextBox)e.EditingElement).Text = ECG_pre_save_cell;
                                    }

                                }
                                else
                                {
                                    if (ushort.TryParse(ECG_pre_hexString, System.Globalization.NumberStyles.HexNumber, null, out var result))
                                    {
                                        //不要
                                    }
                                    else
                                    {
                                        MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_4, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                                        ((TextBox)e.EditingElement).Text = ECG_pre_save_cell;
                                    }
                                }
                            }
                            else
                            {
                                if (ushort.TryParse(ECG_pre_hexString, System.Globalization.NumberStyles.HexNumber, null, out var result))
                                {
                                    //不要
                                }
                                else
                                {
                                    MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_4, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                                    ((TextBox)e.EditingElement).Text = ECG_pre_save_cell;
                                }
                            }
                            ECG_pre_hexString = tmpECG_pre_hexString;
                        }

                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_5, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                        ((TextBox)e.EditingElement).Text = ECG_pre_save_cell;
                    }

                }
            }
        }
        //ECMGセル編集終了時
        private void ECMG_named_DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            // Same checks as the ECG grid handler, with PROFINET handled like EtherNet/IP for the
            // decimal row 1, and with ECMG_pre_save_cell as the value put back on rejection.
            if (ECMG_named_DataGrid.SelectedCells.Count > 0)
            {
                var currentCell = ECMG_named_DataGrid.CurrentCell;
                var column = currentCell.Column;

                if (ECMG_editedColumn != null)
                {
                    var parent = e.EditingElement?.Parent;

                    var dataGridCell = e.EditingElement?.Parent as DataGridCell;
                    if (dataGridCell == null)
                    {
                        return;
                    }

                    var column1 = ECMG_editedColumn;
                    int columnIndex = ECMG_named_DataGrid.Columns.IndexOf(column1);
                    var row = e.Row;
                    int rowIndex = row.GetIndex();

                    if (!string.IsNullOrEmpty(((TextBox)e.EditingElement).Text))
                    {
                        if (columnIndex == 1)
                        {

                            string tmpECMG_pre_alphabetString = ((TextBox)e.EditingElement).Text;
                            if (!Regex.IsMatch(tmpECMG_pre_alphabetString, "^[a-zA-Z]{1,5}$"))
                            {
                                MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_2, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                                ((TextBox)e.EditingElement).Text = ECMG_pre_save_cell;
                            }
                            ECMG_pre_alphabetString = tmpECMG_pre_alphabetString;
                        }
                        if (columnIndex == 2)
                        {
                            string tmpECMG_pre_hexString = ((TextBox)e.EditingElement).Text;
                            // PROFINET is grouped with EtherNet/IP because the interface handler
                            // gives the ECMG grid the same W/B rows for both.
                            if ((string)View_InterfaceSellect.SelectedItem == "EtherNet/IP" || (string)View_InterfaceSellect.SelectedItem == "PROFINET")
                            {
                                if (rowIndex == 1)
                                {
                                    if (ushort.TryParse(tmpECMG_pre_hexString, out var result))
                                    {
                                        if (result < 0 || 9999 < result)
                                        {
                                            MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_3, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                                            ((TextBox)e.EditingElement).Text = ECMG_pre_save_cell;
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_3, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                                        ((TextBox)e.EditingElement).Text = ECMG_pre_save_cell;
                                    }
                                }
                                else if (ushort.TryParse(tmpECMG_pre_hexString, System.Globalization.NumberStyles.HexNumber, null, out var result))
                                {
                                    //不要
                                }
                                else
                                {
                                    MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_4, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                                    ((TextBox)e.EditingElement).Text = ECMG_pre_save_cell;
                                }
                            }
                            else if (ushort.TryParse(tmpECMG_pre_hexString, System.Globalization.NumberStyles.HexNumber, null, out var result))
                            {
                                //不要
                            }
                            else
                            {
                                MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_4, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                                ((TextBox)e.EditingElement).Text = ECMG_pre_save_cell;
                            }
                            // Stored even when rejected, as in the ECG handler, for the branch
                            // that runs without a recorded column.
                            ECMG_pre_hexString = tmpECMG_pre_hexString;
                        }
                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_5, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                        ((TextBox)e.EditingElement).Text = ECMG_pre_save_cell;
                    }

                    ECMG_pre_columnIndex = columnIndex;
                    ECMG_pre_rowIndex = rowIndex;
                    return;
                }
                else
                {
                    if (!string.IsNullOrEmpty(((TextBox)e.EditingElement).Text))
                    {
                        if (ECMG_pre_columnIndex == 1)
                        {
                            // This checks the previous edit's initials, not the text now in the
                            // cell.
                            if (!Regex.IsMatch(ECMG_pre_alphabetString, "^[a-zA-Z]{1,5}$"))
                            {
                                MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_2, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                                ((TextBox)e.EditingElement).Text = ECMG_pre_save_cell;
                            }
                        }
                        if (ECMG_pre_columnIndex == 2)
                        {
                            string tmpECMG_pre_hexString = ((TextBox)e.EditingElement).Text;
                            if ((string)View_InterfaceSellect.SelectedItem == "EtherNet/IP" || (string)View_InterfaceSellect.SelectedItem == "PROFINET")
                            {
                                if (ECMG_pre_rowIndex == 1)
                                {
                                    // As in the ECG handler, the decimal check here reads the
                                    // number kept from the previous edit, and row 1 refers to that
                                    // edit's row.
                                    if (ushort.TryParse(ECMG_pre_hexString, out var result))
                                    {
                                        if (result < 0 || 9999 < result)
                                        {
                                            MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_3, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                                            ((TextBox)e.EditingElement).Text = ECMG_pre_save_cell;
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_3, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                                        ((TextBox)e.EditingElement).Text = ECMG_pre_save_cell;
                                    }

                                }
                                else
                                {
                                    if (ushort.TryParse(ECMG_pre_hexString, System.Globalization.NumberStyles.HexNumber, null, out var result))
                                    {
                                        //不要
                                    }
                                    else
                                    {
                                        MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_4, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                                        ((TextBox)e.EditingElement).Text = ECMG_pre_save_cell;
                                    }
                                }
                            }
                            else
                            {
                                if (ushort.TryParse(ECMG_pre_hexString, System.Globalization.NumberStyles.HexNumber, null, out var result))
                                {
                                    //不要
                                }
                                else
                                {
                                    MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_4, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                                    ((TextBox)e.EditingElement).Text = ECMG_pre_save_cell;
                                }
                            }
                            ECMG_pre_hexString = tmpECMG_pre_hexString;
                        }

                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_5, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                        ((TextBox)e.EditingElement).Text = ECMG_pre_save_cell;
                    }

                }
            }
        }

        #endregion DataGrid

        /// <summary>
        /// ECMG一括バイト計算
        /// </summary>
        #region バイト数計算
        void Byte_Bulk_Obtain(int modeIndex)
        {
            // Maps a bulk-selector position to a per-axis byte count in ECMG_Mode_Byte: 0 and 1
            // give 4, 2 gives 8, 3 gives 16 and 4 gives 24, while -1 or any other value gives 0.
            // It returns nothing, so callers must copy ECMG_Mode_Byte before another call
            // overwrites it.
            switch (modeIndex)
            {
                case 0: // PIO(B064)
                    ECMG_Mode_Byte = 4;
                    break;
                case 1: // PIO(S007)
                    ECMG_Mode_Byte = 4;
                    break;
                case 2: // SDP
                    ECMG_Mode_Byte = 8;
                    break;
                case 3: // HDP
                    ECMG_Mode_Byte = 16;
                    break;
                case 4: // FDP
                    ECMG_Mode_Byte = 24;
                    break;
                default:
                    ECMG_Mode_Byte = 0; // エラーハンドリング
                    break;
            }
        }
        /// <summary>
        /// ECMG個別バイト計算
        /// </summary>
        void Byte_Obtain(int modeIndex)
        {
            // Same mapping shifted up by one position for indivisualSettings. Position 0
            // ("Unused") and unknown values such as -1 give 0 bytes, and the shared ECMG_Mode_Byte
            // field is written as in Byte_Bulk_Obtain.
            switch (modeIndex)
            {
                case 0: // 0
                    ECMG_Mode_Byte = 0;
                    break;
                case 1: // PIO(B064)
                    ECMG_Mode_Byte = 4;
                    break;
                case 2: // PIO(S007)
                    ECMG_Mode_Byte = 4;
                    break;
                case 3: // SDP
                    ECMG_Mode_Byte = 8;
                    break;
                case 4: // HDP
                    ECMG_Mode_Byte = 16;
                    break;
                case 5: // FDP
                    ECMG_Mode_Byte = 24;
                    break;
                default:
                    ECMG_Mode_Byte = 0; // エラーハンドリング
                    break;
            }
        }

        /// <summary>
        /// ECMG一斉設定計算
        /// </summary>
        private void Bulk_ByteCalc()
        {
            // With an axis count outside 1 to 16 the total stays 0 and ECMG_D_SUM_Byte is not
            // updated. HDP on 16 axes gives 256, then 272 with ECMG_Com_Byte, exactly limit_Byte,
            // so it shows black. FDP on 16 axes gives 384 and 400, shown red.
            ECMG_Bulk_SUM_Byte = 0;
            if (Number_of_Axes >= 1 && Number_of_Axes <= 16)
            {
                ECMG_Bulk_SUM_Byte = ECMG_Bulk_Mode_Byte * Number_of_Axes;
            }
            else
            {
                return;
            }
            ECMG_D_SUM_Byte = ECMG_Bulk_SUM_Byte;
            ECMG_Bulk_SUM_Byte += ECMG_Com_Byte;
        }
        /// <summary>
        /// ECMG個別設定計算
        /// </summary>
        private void Indv_ByteCalc()
        {
            // Sums all sixteen slots regardless of Number_of_Axes. ECMG_D_SUM_Byte gets the raw
            // sum, and the total adds ECMG_Com_Byte. Whichever of the two calculations ran last
            // decides the value Data_Storage stores.
            ECMG_Indiv_SUM_Byte = 0;
            for (int i = 0; i <= 15; i++) // 1~16軸の使用バイト数の合計を計算する
            {
                ECMG_Indiv_SUM_Byte += ECMG_Axis_Mode_Byte[i];
            }
            ECMG_D_SUM_Byte = ECMG_Indiv_SUM_Byte;
            ECMG_Indiv_SUM_Byte += ECMG_Com_Byte;
        }

        private void Byte_Word_RadioButton_Checked(object sender, RoutedEventArgs e)
        {

        }



        #endregion バイト数計算

        #region Calc/Input
        /// <summary>
        /// Checks the inputs in screen order and copies them into InputData, returning false after
        /// a warning at the first problem. ECG needs a mode (plus a PIO sub-mode where PIO applies)
        /// and parseable start numbers. ECMG needs a non-zero byte sum within limit_Byte, an item
        /// on all sixteen axis boxes and parseable start numbers.
        /// </summary>
        public bool Data_Storage()
        {
            if (View_ControllerSellect.SelectedItem == null)
            {
                MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_6, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            else
            {
                // SelectedItem is one of the two strings added in the constructor, so ToString
                // returns that same text.
                InputData.Inputdata_controller = View_ControllerSellect.SelectedItem.ToString() ?? string.Empty;
            }

            if (View_InterfaceSellect.SelectedItem == null)
            {
                MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_7, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            else
            {
                InputData.Inputdata_interface = View_InterfaceSellect.SelectedItem.ToString() ?? string.Empty;
            }

            if (View_ControllerSellect.SelectedItem.ToString() == "ECG")
            {

                // With the PIO interface, only the PIO sub-mode selector counts. The result goes
                // into slot 0 as "PIO(sub-mode)", and the other fifteen slots are blanked. Any
                // sub-mode not matched above is stored as VSGL.
                if ((string)View_InterfaceSellect.SelectedItem == "PIO")
                {
                    if (View_cmb_ECG_PIO_OperationMode_Selct.SelectedItem == null)
                    {
                        MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_8, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                    else
                    {
                        if ((string)View_cmb_ECG_PIO_OperationMode_Selct.SelectedItem == "B064")
                        {
                            // Array.Fill blanks all sixteen slots first, so modes from an earlier
                            // ECMG store cannot stay in slots 1 to 15.
                            Array.Fill(InputData.Inputdata_operation_mode, "");
                            InputData.Inputdata_operation_mode[0] = "PIO(B064)";
                        }
                        else if ((string)View_cmb_ECG_PIO_OperationMode_Selct.SelectedItem == "S007")
                        {
                            Array.Fill(InputData.Inputdata_operation_mode, "");
                            InputData.Inputdata_operation_mode[0] = "PIO(S007)";
                        }
                        else if ((string)View_cmb_ECG_PIO_OperationMode_Selct.SelectedItem == "VW2P")
                        {
                            Array.Fill(InputData.Inputdata_operation_mode, "");
                            InputData.Inputdata_operation_mode[0] = "PIO(VW2P)";
                        }
                        else if ((string)View_cmb_ECG_PIO_OperationMode_Selct.SelectedItem == "VW3P")
                        {
                            Array.Fill(InputData.Inputdata_operation_mode, "");
                            InputData.Inputdata_operation_mode[0] = "PIO(VW3P)";
                        }
                        else
                        {
                            Array.Fill(InputData.Inputdata_operation_mode, "");
                            InputData.Inputdata_operation_mode[0] = "PIO(VSGL)";
                        }
                    }
                }
                else
                {
                    // On other ECG interfaces, the general mode PIO also needs a sub-mode. Any
                    // other mode is stored as its own text.
                    if ((string)View_cmb_ECG_OperationMode_Selct.SelectedItem == "PIO")
                    {
                        if (View_cmb_ECG_PIO_OperationMode_Selct.SelectedItem == null)
                        {
                            MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_8, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                        else
                        {
                            if ((string)View_cmb_ECG_PIO_OperationMode_Selct.SelectedItem == "B064")
                            {
                                Array.Fill(InputData.Inputdata_operation_mode, "");
                                InputData.Inputdata_operation_mode[0] = "PIO(B064)";
                            }
                            else if ((string)View_cmb_ECG_PIO_OperationMode_Selct.SelectedItem == "S007")
                            {
                                Array.Fill(InputData.Inputdata_operation_mode, "");
                                InputData.Inputdata_operation_mode[0] = "PIO(S007)";
                            }
                            else if ((string)View_cmb_ECG_PIO_OperationMode_Selct.SelectedItem == "VW2P")
                            {
                                Array.Fill(InputData.Inputdata_operation_mode, "");
                                InputData.Inputdata_operation_mode[0] = "PIO(VW2P)";
                            }
                            else if ((string)View_cmb_ECG_PIO_OperationMode_Selct.SelectedItem == "VW3P")
                            {
                                Array.Fill(InputData.Inputdata_operation_mode, "");
                                InputData.Inputdata_operation_mode[0] = "PIO(VW3P)";
                            }
                            else
                            {
                                Array.Fill(InputData.Inputdata_operation_mode, "");
                                InputData.Inputdata_operation_mode[0] = "PIO(VSGL)";
                            }
                        }
                    }
                    else
                    {
                        if (View_cmb_ECG_OperationMode_Selct.SelectedItem == null)
                        {
                            MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_8, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                        else
                        {
                            Array.Fill(InputData.Inputdata_operation_mode, "");
                            // SelectedItem is one of the strings added in the interface handler,
                            // for example "HSDP" on CC-Link.
                            InputData.Inputdata_operation_mode[0] = (string)View_cmb_ECG_OperationMode_Selct.SelectedItem;
                        }
                    }
                }

                InputData.Inputdata_user_name = ECG_list_observable.Select(item => item.Initial).ToArray();
                // Initials are copied as a whole array, while numbers are parsed one per row into
                // Inputdata_start_user_number by position. An empty grid leaves the numbers
                // untouched.
                string[] ECG_displayNumbers = ECG_list_observable.Select(item => item.Number).ToArray();
                for (int i = 0; i < ECG_displayNumbers.Length; i++)
                {
                    try
                    {
                        // EtherNet/IP reads row 0 as hexadecimal and later rows as decimal,
                        // mirroring the grid check. Every other interface reads all rows as
                        // hexadecimal, so CC-Link's "200" becomes 512.
                        if (View_InterfaceSellect.SelectedItem.ToString() == "EtherNet/IP")
                        {
                            if (i == 0)
                            {
                                InputData.Inputdata_start_user_number[i] = Convert.ToInt32(ECG_displayNumbers[i], 16);
                            }
                            else
                            {
                                InputData.Inputdata_start_user_number[i] = Convert.ToInt32(ECG_displayNumbers[i], 10);
                            }
                        }
                        else
                        {
                            InputData.Inputdata_start_user_number[i] = Convert.ToInt32(ECG_displayNumbers[i], 16);
                        }
                    }
                    catch (System.FormatException e)
                    {
                        // A FormatException, such as from "G1" read as hexadecimal, ends storage
                        // with a warning. Slots parsed before the failing row keep their new
                        // values.
                        MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_9, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                }
                if (View_InterfaceSellect.SelectedItem.ToString() == "EtherNet/IP")
                {
                    if (ECG_Word_Check_radio.IsChecked == true)
                    {
                        // The word flag comes from the ECG radio button only on EtherNet/IP, the
                        // one ECG interface that shows it.
                        InputData.Inputdata_scale_word_flag = true;
                    }
                    else
                    {
                        InputData.Inputdata_scale_word_flag = false;
                    }
                }
                else
                {
                    InputData.Inputdata_scale_word_flag = false;
                }


            }
            else //ECMGのとき
            {
                // ECMG_D_SUM_Byte is the raw sum left by the last Bulk_ByteCalc or Indv_ByteCalc
                // run. A value of 0 means no axis contributes bytes, for example when no mode has
                // been picked yet, and it gets the same warning as a missing mode.
                if (ECMG_D_SUM_Byte == 0)
                {
                    MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_8, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
                else if (Convert.ToInt32(Sum_ByteSize.Text) > limit_Byte)        //最大制限バイトを超過したとき
                {
                    MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_10, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
                else
                {
                    // The stored byte count leaves out ECMG_Com_Byte, whereas the limit check just
                    // above compared the displayed total, which includes it.
                    InputData.Inputdata_byte = ECMG_D_SUM_Byte;
                    // All sixteen slots are blanked first. The loop below then overwrites each one
                    // or returns early, leaving the remaining slots blank.
                    Array.Fill(InputData.Inputdata_operation_mode, "");


                    ComboBox[] mulMode = { View_cmb_ECMG_1Axis_OperationMode, View_cmb_ECMG_2Axis_OperationMode,
                            View_cmb_ECMG_3Axis_OperationMode, View_cmb_ECMG_4Axis_OperationMode,
                            View_cmb_ECMG_5Axis_OperationMode, View_cmb_ECMG_6Axis_OperationMode,
                            View_cmb_ECMG_7Axis_OperationMode, View_cmb_ECMG_8Axis_OperationMode,
                            View_cmb_ECMG_9Axis_OperationMode, View_cmb_ECMG_10Axis_OperationMode,
                            View_cmb_ECMG_11Axis_OperationMode, View_cmb_ECMG_12Axis_OperationMode,
                            View_cmb_ECMG_13Axis_OperationMode, View_cmb_ECMG_14Axis_OperationMode,
                            View_cmb_ECMG_15Axis_OperationMode, View_cmb_ECMG_16Axis_OperationMode };



                    for (int i = 0; i < 16; i++)
                    {
                        // Every one of the sixteen boxes must hold an item. Axes above the count
                        // hold "Unused" and pass, while an active axis still at -1 stops storage.
                        // The stored value is the item's Name, for example "SDP".
                        ECMG_Mode_IndivisualSettings? selectedItem = mulMode[i].SelectedItem as ECMG_Mode_IndivisualSettings;

                        // 選択項目が null の場合
                        if (selectedItem == null)
                        {
                            MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_11, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                        InputData.Inputdata_operation_mode[i] = selectedItem.Name;
                    }

                    //CCLink_Ver一時保管
                    var selectedCCLINK_VER = Version_Selection.SelectedItem as CCLink_Ver;
                    // CC-Link settings are stored by Id whatever the interface. With no selection,
                    // the earlier InputData value is kept.
                    if (selectedCCLINK_VER != null)
                    {
                        InputData.Inputdata_CCLK_Ver = selectedCCLINK_VER.Id;
                    }


                    //CCLink_cyclic一時保管
                    var selectedCCLINK_cyclic = Extended_cyclic.SelectedItem as CCLink_Cyclic;
                    if (selectedCCLINK_cyclic != null)
                    {
                        InputData.Inputdata_CCLK_extended_cyclic = selectedCCLINK_cyclic.Id;
                    }

                    //CCLink_NOOE一時保管
                    var selectedCCLINK_NOOE = Number_of_occupied_stations.SelectedItem as CCLink_Number_of_episodes;
                    if (selectedCCLINK_NOOE != null)
                    {
                        InputData.Inputdata_CCLK_occupation = selectedCCLINK_NOOE.Id;
                    }

                    //DataGrid
                    InputData.Inputdata_user_name = ECMG_list_observable.Select(item => item.Initial).ToArray();
                    // Same row-by-row parsing as the ECG branch, with PROFINET treated like
                    // EtherNet/IP. An empty grid, as with EtherCAT, leaves
                    // Inputdata_start_user_number untouched.
                    string[] ECMG_displayNumbers = ECMG_list_observable.Select(item => item.Number).ToArray();

                    for (int i = 0; i < ECMG_displayNumbers.Length; i++)
                    {
                        try
                        {
                            if (View_InterfaceSellect.SelectedItem.ToString() == "EtherNet/IP" || View_InterfaceSellect.SelectedItem.ToString() == "PROFINET")
                            {
                                if (i == 0)
                                {
                                    InputData.Inputdata_start_user_number[i] = Convert.ToInt32(ECMG_displayNumbers[i], 16);
                                }
                                else
                                {
                                    InputData.Inputdata_start_user_number[i] = Convert.ToInt32(ECMG_displayNumbers[i], 10);
                                }
                            }
                            else
                            {
                                InputData.Inputdata_start_user_number[i] = Convert.ToInt32(ECMG_displayNumbers[i], 16);
                            }
                        }
                        catch (System.FormatException e)
                        {
                            MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_9, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                    }
                    if (View_InterfaceSellect.SelectedItem.ToString() == "EtherNet/IP" || View_InterfaceSellect.SelectedItem.ToString() == "PROFINET")
                    {
                        // The ECMG word radio button counts only for EtherNet/IP and PROFINET, the
                        // interfaces that show it.
                        if (ECMG_Word_Check_radio.IsChecked == true)
                        {
                            InputData.Inputdata_scale_word_flag = true;
                        }
                        else
                        {
                            InputData.Inputdata_scale_word_flag = false;
                        }
                    }
                    else
                    {
                        InputData.Inputdata_scale_word_flag = false;
                    }
                }
            }
            // Reached only when every check for the chosen controller has passed.
            return true;
        }
        #endregion Input
        private void Input_Word_CheckBox_Checked(object sender, RoutedEventArgs e)
        {

        }
        /// <summary>
        /// Forwards wheel scrolling to the nearest ScrollViewer found by walking up from the
        /// sender's parent, so a scroll viewer inside the sender is never the target. The offset
        /// moves by Delta / 3 in integer division, 40 for a Delta of 120, upward for positive
        /// Delta. Handled is set only when a viewer is found; otherwise the event is left alone.
        /// </summary>
        private void InputScreenDataGrid_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            var element = sender as UIElement;
            while (element != null)
            {
                element = VisualTreeHelper.GetParent(element) as UIElement;
                if (element is ScrollViewer scrollViewer)
                {
                    scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - e.Delta / 3);
                    e.Handled = true;
                    break;
                }
            }
        }
    }
}
