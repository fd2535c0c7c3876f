/*
 * Exports an address-allocation view to a CSV file or an Excel workbook whose path the user picks
 * in a save dialog. The view is two data grids, status and control, plus a block of settings text.
 * ExportToFile is built with both grids, a list of CC-Link lines and an InputDataInfo, and each
 * export method reads them when it runs. Each grid becomes rows of strings through
 * convert_datagrid_to_list, and generate_information_list builds the settings text from the
 * CC-Link lines and the InputDataInfo. CSV output writes the grids and the settings one after
 * another in one file, while Excel output puts each on its own worksheet. Success, cancellation
 * and caught errors are each reported with a message box.
 */
using ClosedXML.Excel;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using static SelvaTia.Apl.AdressAllocation.CCLinkDefine;

namespace SelvaTia.Apl.AdressAllocation
{
    /// <summary>
    /// Holds three display toggles carried inside InputDataInfo; of these, the export below reads
    /// only ScaleWordFlag, which picks the radio-button line that gets the filled mark.
    /// </summary>
    public class DisplayModeFlag
    {
        /// <summary>
        /// 省略表示モードフラグ
        /// </summary>
        public bool AbbreviationFlag = false;

        /// <summary>
        /// Word単位表示モードフラグ
        /// </summary>
        public bool ScaleWordFlag = true;

        /// <summary>
        /// ビット区分表示モードフラグ
        /// </summary>
        public bool BitSubdivisionFlag = false;

        /// <summary>
        /// クリア
        /// </summary>
        public void Clear()
        {
            // Sets the same values as the field initializers, so a cleared instance matches a
            // newly built one.
            AbbreviationFlag = false;
            ScaleWordFlag = true;
            BitSubdivisionFlag = false;
        }
    }

    /// <summary>
    /// Plain record of the user's controller, interface and protocol choices;
    /// generate_information_list turns it into the settings lines of both exports.
    /// </summary>
    public class InputDataInfo
    {
        // コントローラ
        public string Controller = "";
        // インタフェース
        public string Interface = "";
        // 動作モード
        public string[] OperationMode = new string[16] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        // 入力データ数
        public int Total_Data_Number;
        // CC-Link：バージョン
        public int CCLK_CCLinkVersion;
        // CC-Link：占有局数
        public int CCLK_OccupiedStation;
        // CC-Link：拡張サイクル数
        public int CCLK_ExtendedCyclic;
        // インタフェース：ユーザー名称
        public string[] User_Name = new string[4] { "", "", "", "" };
        // インタフェース：ユーザー番号
        public int[] User_Number = new int[4];

        // 表示モード選択チェックボックス
        public DisplayModeFlag display_mode_flag = new DisplayModeFlag();


        /// <summary>
        /// クリア
        /// </summary>
        public void Clear()
        {
            Controller = "";
            Interface = "";
            // Assigns new arrays instead of blanking the old ones in place, so code still holding
            // the previous OperationMode, User_Name or User_Number array keeps the old contents.
            OperationMode = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            Total_Data_Number = 0;
            // Resetting to 0 matches the None member of each CCLinkDefine enum, which the export
            // prints with the not-set text.
            CCLK_CCLinkVersion = 0;
            CCLK_OccupiedStation = 0;
            CCLK_ExtendedCyclic = 0;
            User_Name = new string[] { "", "", "", "" };
            User_Number = new int[4];
            display_mode_flag.Clear();
        }
    }

    /// <summary>
    /// Fields keep the caller's references, not copies, so edits made to the grids, the CC-Link
    /// list or the info object after construction show up in the next export.
    /// </summary>
    public class ExportToFile
    {
        DataGrid dataGridStatus;
        DataGrid dataGridControl;
        List<string> list_cclink_info;
        InputDataInfo list_inputdata_info;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DataGridStatus">DataGrid</param>
        /// <param name="DataGridControl">DataGrid</param>
        /// <param name="cclink_info">CC-Link情報</param>
        /// <param name="inputdata_info">入力データ情報</param>
        public ExportToFile(DataGrid DataGridStatus, DataGrid DataGridControl, List<string> cclink_info, InputDataInfo inputdata_info)
        {
            dataGridStatus = DataGridStatus;
            dataGridControl = DataGridControl;
            list_cclink_info = cclink_info;
            list_inputdata_info = inputdata_info;
        }

        /// <summary>
        /// CSVファイル出力
        /// </summary>
        public void ExportToCsvFile()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // Both export methods set up the dialog the same way apart from filter and extension;
            // the default name appends the local time as yyyyMMdd_HHmmss, so exports made in
            // different seconds get distinct names.
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            saveFileDialog.Title = Properties.Resources.AAL_TEXT_29;
            saveFileDialog.Filter = Properties.Resources.AAL_TEXT_30;
            saveFileDialog.FileName = $"{Properties.Resources.RXT_CS_00005}_{DateTime.Now:yyyyMMdd_HHmmss}.csv";

            // ShowDialog returns a nullable bool; GetValueOrDefault turns a null result into
            // false, which is handled like a cancel.
            bool result = saveFileDialog.ShowDialog().GetValueOrDefault();

            if (result)
            {
                // Writes the sections in order: PLC← title, status grid with its header row, blank
                // line, PLC→ title, control grid, blank line, settings lines. Each goes through
                // the export_csv overload matching its argument type. The writer replaces any
                // existing file, and Encoding.UTF8 makes StreamWriter emit a byte order mark
                // first. Close flushes the text before the completion message appears.
                try
                {
                    // 出力CSVファイルのパス
                    string csv_path = saveFileDialog.FileName;

                    // 書き込むCSVファイルのパスと文字コードを指定
                    StreamWriter csv_sw = new StreamWriter(csv_path, false, Encoding.UTF8);

                    // PLC←コントローラであるという記録を書き込む
                    export_csv(csv_sw, "PLC←" + list_inputdata_info.Controller);

                    // データグリッドのデータを書き込む
                    export_csv(csv_sw, convert_datagrid_to_list(dataGridStatus));

                    // 改行
                    export_csv(csv_sw, "");

                    // PLC→コントローラであるという記録を書き込む
                    export_csv(csv_sw, "PLC→" + list_inputdata_info.Controller);

                    // データグリッドのデータを書き込む
                    export_csv(csv_sw, convert_datagrid_to_list(dataGridControl));

                    // 空行を書き込む
                    export_csv(csv_sw, "");

                    // 情報を出力
                    export_csv(csv_sw, generate_information_list(list_cclink_info, list_inputdata_info));

                    // StreamWriterを閉じる
                    csv_sw.Close();

                    // 完了メッセージを表示
                    System.Windows.MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_13, "RX-Toolbox");
                }
                catch (Exception ex) when (ex is System.IO.IOException || ex is UnauthorizedAccessException)
                {
                    // The filter above catches only IOException and UnauthorizedAccessException;
                    // any other exception type propagates to the caller.
                    System.Windows.MessageBox.Show(ex.Message, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            else
            {
                // Cancelling the dialog shows this notice and writes nothing.
                System.Windows.MessageBox.Show(Properties.Resources.RXT_CS_00006, "RX-Toolbox");
            }
        }

        /// <summary>
        /// Excelファイル出力
        /// </summary>
        public void ExportToExcelFile()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            saveFileDialog.Title = Properties.Resources.AAL_TEXT_29;
            saveFileDialog.Filter = Properties.Resources.AAL_TEXT_31;
            saveFileDialog.FileName = $"{Properties.Resources.RXT_CS_00005}_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";

            bool result = saveFileDialog.ShowDialog().GetValueOrDefault();

            if (result)
            {
                // 出力Excelファイルのパス
                string excel_path = saveFileDialog.FileName;

                FileInfo fileInfo = new FileInfo(excel_path);
                // The workbook gets three sheets in order: status grid, control grid, then
                // Information. Sheet names come from the controller name, and Worksheets.Add
                // rejects a name already in the workbook.
                try
                {
                    // Excelファイルが既に存在する場合は、削除
                    if (fileInfo.Exists)
                    {
                        // An existing file at the chosen path is removed before a new workbook is
                        // saved there; a failed delete goes to the catch below.
                        fileInfo.Delete();
                        // Rebuilds the FileInfo after the delete.
                        fileInfo = new FileInfo(excel_path);
                    }

                    // Excelファイルを生成
                    using (XLWorkbook excel = new XLWorkbook())
                    {
                        // コントローラのステータスを書き込む
                        export_excel(excel, "PLC←" + list_inputdata_info.Controller, convert_datagrid_to_list(dataGridStatus));

                        // コントローラのコントロールを書き込む
                        export_excel(excel, "PLC→" + list_inputdata_info.Controller, convert_datagrid_to_list(dataGridControl));

                        // 情報を書き込む
                        export_excel(excel, "Information", generate_information_list(list_cclink_info, list_inputdata_info));

                        // 保存
                        excel.SaveAs(excel_path);

                        // 完了メッセージを表示
                        System.Windows.MessageBox.Show(Properties.Resources.AAL_MESSAGEBOX_13, "RX-Toolbox");
                    }
                }
                catch (Exception ex)
                {
                    // Catches every exception type, so a failed delete, sheet creation or save
                    // ends in an error message rather than propagating.
                    System.Windows.MessageBox.Show(ex.Message, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            else
            {
                System.Windows.MessageBox.Show(Properties.Resources.RXT_CS_00006, "RX-Toolbox");
            }
        }

        /// <summary>
        /// DataGrid要素をListに変換
        /// </summary>
        /// <param name="dg">DataGrid</param>
        /// <returns>List</returns>
        private List<List<string>> convert_datagrid_to_list(DataGrid dg)
        {
            // Result is row-major: the first row holds the column headers, then comes one row per
            // grid item with one string per column, in the order of dg.Columns.
            List<List<string>> list = new List<List<string>>();

            list.Add(dg.Columns.Select(x => x.Header.ToString()).ToList());
            foreach (var item in dg.Items)
            {
                // OnCopyingCellClipboardContent returns the value the column would put on the
                // clipboard for that item; a null value becomes a null string, which the CSV
                // writer turns into an empty field.
                list.Add(dg.Columns.Select(x => x.OnCopyingCellClipboardContent(item)?.ToString()).ToList());
            }

            return list;
        }

        /// <summary>
        /// 情報リストを生成
        /// </summary>
        /// <param name="cclink_info">CC-Link情報</param>
        /// <param name="inputdata_info">入力データ情報</param>
        /// <returns></returns>
        private List<string> generate_information_list(List<string> cclink_info, InputDataInfo inputdata_info)
        {
            // Builds the settings block as one string per output line: an optional CC-Link
            // section, the tool version and export date, the PLC settings, then interface user
            // entries, with blank strings separating the sections.
            List<string> list = new List<string>();

            // The CC-Link heading and lines are left out when the caller passes an empty list.
            if (cclink_info.Count != 0)
            {
                // CC-Link情報（デバイスリフレッシュ情報）
                list.Add(Properties.Resources.AAL_TEXT_6);
                list.AddRange(cclink_info);
                // 改行
                list.Add("");
            }

            // Reads the informational version of the program's entry assembly; if the entry
            // assembly or the attribute is unavailable, the null-conditional chain yields null and
            // the placeholder below is used.
            var info = Assembly.GetEntryAssembly()?.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion;
            if (info == null)
            {
                info = "*.*.*";
            }

            // RXツールボックス情報
            list.Add(Properties.Resources.AAL_TEXT_32);
            list.Add("RX-Toolbox Ver：" + info.ToString());
            // Records the export date only, as year/month/day, with no time.
            list.Add(Properties.Resources.AAL_TEXT_33 + "：" + DateTime.Now.ToString($"yyyy/MM/dd"));
            // 改行
            list.Add("");

            // PLC情報
            list.Add(Properties.Resources.AAL_TEXT_34);
            list.Add(Properties.Resources.AAL_TEXT_35 + "：" + inputdata_info.Controller);
            list.Add(Properties.Resources.AAL_TEXT_36 + "：" + inputdata_info.Interface);
            // Only ECG and ECMG add operation-mode lines, and ECG exports just the first
            // OperationMode entry; any other controller name adds nothing here.
            switch (inputdata_info.Controller)
            {
                case "ECG":
                    list.Add(Properties.Resources.AAL_TEXTBLOCK_5 + "：" + inputdata_info.OperationMode[0]);
                    break;
                case "ECMG":
                    list.Add(Properties.Resources.AAL_TEXTBLOCK_5);
                    // Reads OperationMode[0] through [15] under labels 1 to 16, so the array must
                    // hold at least 16 entries, as the field initializer and Clear provide.
                    for (int i = 0; i < 16; i++)
                    {
                        list.Add((i + 1) + Properties.Resources.AAL_TEXT_37 + "：" + inputdata_info.OperationMode[i]);
                    }
                    list.Add(Properties.Resources.AAL_TEXTBLOCK_29 + "：" + inputdata_info.Total_Data_Number.ToString() + "byte");
                    // The version, occupied-station and extended-cyclic lines appear only for ECMG
                    // with the CC-Link interface.
                    if (inputdata_info.Interface == "CC-Link")
                    {
                        // Each switch compares the stored int with an enum member's value; for
                        // example, CCLK_CCLinkVersion 2 matches VERSION_2 and prints Ver2.0. A
                        // value outside the enum range matches no case and adds no line.
                        switch (inputdata_info.CCLK_CCLinkVersion)
                        {
                            case (int)eCCLK_VERSION.None:
                                list.Add(Properties.Resources.AAL_TEXT_38 + "：" + Properties.Resources.AAL_TEXT_39);
                                break;
                            case (int)eCCLK_VERSION.VERSION_1:
                                list.Add(Properties.Resources.AAL_TEXT_38 + "：" + "Ver1.1");
                                break;
                            case (int)eCCLK_VERSION.VERSION_2:
                                list.Add(Properties.Resources.AAL_TEXT_38 + "：" + "Ver2.0");
                                break;
                        }
                        switch (inputdata_info.CCLK_OccupiedStation)
                        {
                            case (int)eCCLK_SENNYUU.None:
                                list.Add(Properties.Resources.AAL_TEXT_40 + "：" + Properties.Resources.AAL_TEXT_39);
                                break;
                            case (int)eCCLK_SENNYUU.SENNYUU_1:
                                list.Add(Properties.Resources.AAL_TEXT_40 + "：" + Properties.Resources.AAL_COMBOBOX_5);
                                break;
                            case (int)eCCLK_SENNYUU.SENNYUU_2:
                                list.Add(Properties.Resources.AAL_TEXT_40 + "：" + Properties.Resources.AAL_COMBOBOX_6);
                                break;
                            case (int)eCCLK_SENNYUU.SENNYUU_3:
                                list.Add(Properties.Resources.AAL_TEXT_40 + "：" + Properties.Resources.AAL_COMBOBOX_7);
                                break;
                            case (int)eCCLK_SENNYUU.SENNYUU_4:
                                list.Add(Properties.Resources.AAL_TEXT_40 + "：" + Properties.Resources.AAL_COMBOBOX_8);
                                break;
                        }
                        // Stored values are member positions, not cycle counts: 3 matches
                        // EX_CYCLIC_4, the fourth member.
                        switch (inputdata_info.CCLK_ExtendedCyclic)
                        {
                            case (int)eCCLK_EX_CYCLICE.None:
                                list.Add(Properties.Resources.AAL_TEXT_41 + "：" + Properties.Resources.AAL_TEXT_39);
                                break;
                            case (int)eCCLK_EX_CYCLICE.EX_CYCLIC_1:
                                list.Add(Properties.Resources.AAL_TEXT_41 + "：" + Properties.Resources.AAL_COMBOBOX_1);
                                break;
                            case (int)eCCLK_EX_CYCLICE.EX_CYCLIC_2:
                                list.Add(Properties.Resources.AAL_TEXT_41 + "：" + Properties.Resources.AAL_COMBOBOX_2);
                                break;
                            case (int)eCCLK_EX_CYCLICE.EX_CYCLIC_4:
                                list.Add(Properties.Resources.AAL_TEXT_41 + "：" + Properties.Resources.AAL_COMBOBOX_3);
                                break;
                            case (int)eCCLK_EX_CYCLICE.EX_CYCLIC_8:
                                list.Add(Properties.Resources.AAL_TEXT_41 + "：" + Properties.Resources.AAL_COMBOBOX_4);
                                break;
                        }
                        // After the switch, a second line with the same label shows the stored int
                        // itself, for example 3 for the EX_CYCLIC_4 choice.
                        list.Add(Properties.Resources.AAL_TEXT_41 + "：" + inputdata_info.CCLK_ExtendedCyclic.ToString());
                    }
                    break;
            }

            // インタフェース情報
            switch (inputdata_info.Interface)
            {
                case "CC-Link":
                    // Lists all four user entries, with numbers in uppercase hexadecimal and no
                    // prefix, so 255 prints as FF.
                    list.Add(Properties.Resources.AAL_TEXT_0 + ":" + inputdata_info.User_Name[0] + ", " + inputdata_info.User_Number[0].ToString("X"));
                    list.Add(Properties.Resources.AAL_TEXT_1 + ":" + inputdata_info.User_Name[1] + ", " + inputdata_info.User_Number[1].ToString("X"));
                    list.Add(Properties.Resources.AAL_TEXT_2 + ":" + inputdata_info.User_Name[2] + ", " + inputdata_info.User_Number[2].ToString("X"));
                    list.Add(Properties.Resources.AAL_TEXT_3 + ":" + inputdata_info.User_Name[3] + ", " + inputdata_info.User_Number[3].ToString("X"));
                    break;
                case "EtherNet/IP":
                case "PROFINET":
                    // EtherNet/IP and PROFINET share these lines: the first number prints in hex
                    // and the second in decimal, so 255 gives FF on the first line and 255 on the
                    // second.
                    list.Add(Properties.Resources.AAL_TEXT_4 + "：" + inputdata_info.User_Name[0] + ", " + inputdata_info.User_Number[0].ToString("X"));
                    list.Add(Properties.Resources.AAL_TEXT_5 + "：" + inputdata_info.User_Name[1] + ", " + inputdata_info.User_Number[1].ToString());
                    // These two lines act as a text radio group. When ScaleWordFlag is true, the
                    // first option gets 〇 and the second ●; false swaps them, so exactly one line
                    // carries ●.
                    list.Add((inputdata_info.display_mode_flag.ScaleWordFlag ? "〇" : "●") + " " + Properties.Resources.AAL_RADIOBUTTON_0);
                    list.Add((inputdata_info.display_mode_flag.ScaleWordFlag ? "●" : "〇") + " " + Properties.Resources.AAL_RADIOBUTTON_1);
                    break;
                // PIO adds no interface lines, and an unlisted interface name matches no case and
                // adds nothing.
                case "PIO":
                    break;
            }

            return list;
        }

        // CSVに文字を出力（単方向）
        private void export_csv(StreamWriter csv_sw, string text)
        {
            // Writes one escaped line; an empty string gives a blank line, used between sections.
            csv_sw.WriteLine(character_conversion_for_csv(text));
        }

        // CSVに文字を出力（単方向）
        private void export_csv(StreamWriter csv_sw, List<string> list)
        {
            // Each list entry becomes a line of its own with a single field.
            foreach (var item in list)
            {
                csv_sw.WriteLine(character_conversion_for_csv(item));
            }
        }

        // CSVに文字を出力（双方向）
        private void export_csv(StreamWriter csv_sw, List<List<string>> list)
        {
            foreach (var item in list)
            {
                // Escapes the cells of a row one by one and joins them with commas; a row holding
                // the two cells a,b and c is written as "a,b",c.
                csv_sw.WriteLine(string.Join(",", item.Select(y => character_conversion_for_csv(y))));
            }
        }

        /// <summary>
        /// CSV出力のための文字変換
        /// </summary>
        /// <param name="items">string(文字列)</param>
        /// <returns>string</returns>
        private string character_conversion_for_csv(string items)
        {
            string csv_text;
            // A null cell becomes an empty field.
            if (items == null)
            {
                csv_text = "";
            }
            else
            {
                // CSVに出力するための文字変換
                csv_text = items.Replace("\"", "\"\"");
                // Quotes were doubled just above, and this line wraps the field in quotes if it
                // holds a comma, newline or quote. For example, say "hi" becomes "say ""hi""", and
                // text with none of these is written unchanged.
                csv_text = csv_text.Contains(",") || csv_text.Contains("\n") || csv_text.Contains("\"") ? "\"" + csv_text + "\"" : csv_text;
            }

            return csv_text;
        }

        // Excelに文字を出力（単方向）
        private void export_excel(XLWorkbook excel, string sheet_name, List<string> list)
        {
            // シートを生成
            IXLWorksheet ws = excel.Worksheets.Add(sheet_name);

            // Entry i goes to row i+1 of column 1, because ClosedXML numbers rows and columns from
            // 1.
            foreach (var (v, i) in list.Select((v, i) => (v, i)))
            {
                ws.Cell(i + 1, 1).Value = v?.ToString();
            }
        }

        // Excelに文字を出力（双方向）
        private void export_excel(XLWorkbook excel, string sheet_name, List<List<string>> list)
        {
            // シートを生成
            IXLWorksheet ws = excel.Worksheets.Add(sheet_name);

            // The outer index picks the row and the inner index the column, both shifted by one
            // for ClosedXML's 1-based cells, so the header row lands in row 1.
            foreach (var (x, y) in list.Select((v, i) => (v, i)))
            {
                foreach (var (v, i) in x.Select((v, i) => (v, i)))
                {
                    ws.Cell(y + 1, i + 1).Value = v?.ToString();
                }
            }
        }
    }
}
