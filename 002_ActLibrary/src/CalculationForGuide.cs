/*
 * Searches every frame, motor size, mounting direction and lead combination of a guide actuator
 * and records the best travel time for each one, using the inputs held in the public static
 * fields. calc builds embedded CSV resource names from the index fields and the stroke. It reads
 * the stroke-to-speed table through Calc_StrokeSpeed and the payload table through
 * Calc_PayLoadSpeed. When SpeedJudge returns 3, it passes Calc_Time's rows, one per acceleration,
 * to TimeComparator, which appends one display row to CalcValueForGuide.CalcList. The loop writes
 * the current combination into private static strings that TimeComparator reads, and
 * Calc_PayLoadSpeed leaves the parsed table in a static field that Calc_Time reads, so that call
 * order must hold within each combination. Rows build up across calc calls until
 * initialize_datatable runs.
 */
using System;

// References
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection.Emit;
using System.Reflection;
using System.Text;
using System.Windows;

namespace ActLibrary
{
    public class CalculationForGuide
    {
        // 入力値
        public static int StrokeForData;
        /// <summary>
        /// Stroke is the move length that Calc_Time uses. StrokeForData is a separate integer,
        /// matched exactly against the first column of the stroke-speed CSV and used to choose the
        /// 050/100/200 table. Nothing here keeps the two fields in step.
        /// </summary>
        public static double Stroke;
        /// <summary>
        /// Minimum payload that a table cell must reach in Calc_PayLoadSpeed for that speed and
        /// acceleration to count.
        /// </summary>
        public static double PayLoad;
        /// <summary>
        /// Time limit compared with each computed move time. A time equal to or below it gets flag
        /// 0, which TimeComparator treats as within the limit.
        /// </summary>
        public static double Time_Position;
        /// <summary>
        /// WorkWeight and WorkSpeed are read only when IUse is 2, when TimeComparator passes them
        /// to JudgeImpactLoad.
        /// </summary>
        public static double WorkWeight;
        public static double WorkSpeed;

        // -- Fix --
        static private int ShortSrokeForGuide = 50;
        /// <summary>
        /// StrokeForData up to 50 picks the "050" tables. For guide frames, up to 100 picks "100"
        /// and anything larger picks "200". The LRX frame uses only the first threshold.
        /// </summary>
        static private int ShortSrokeForGuide_Long = 100;

        // 相対パス
        // ActLibrary.ACT.Controller.InitialType._Motercapacity.Motordirection._lead._stroke.OP.CSVfilename
        // ActLibrary.ACT.LRX.LRXG.STG._20.GE._12._50.0.Stroke_Speed.csv
        // ActLibrary.ACT.LRX.LRXG.STG._20.GE._12._50.0.PayloadTable.csv

        // 定数定義
        public static int IUse = 1;
        /// <summary>
        /// These fields are keys into the lookup dictionaries built in calc. IUse is separate: a
        /// value of 2 makes TimeComparator add the impact-load verdict, and any other value writes
        /// a dash instead.
        /// </summary>
        public static int IDirection = 1;
        public static int IController = 1;
        public static int IOption = 1;

        // コントローラ設置方向(IDirection)
        private static string installationDirection = "";

        // コントローラ(IController)
        private static string controller = "";

        // 架台種類(IInitialType)
        private static string initialType = "";

        // 電動機容量(IMotorSize)
        private static string motorSize = "";

        // 電動機励磁方向(IMotorDirection)
        private static string motorDirection = "";

        // リード(ILead)
        private static string lead = "";

        // オプション(IOption)
        private static string option = "";

        // ストローク(IStroke)
        private static string stroke = "";

        // メインの計算メソッド
        public static void calc(string initialtype)
        {
            // --- 定数定義 ---
            Dictionary<int, string> load_type = new Dictionary<int, string>()
            {
                { 0, "None" },
                { 1, Properties.Resources.ACTL_CS_00115 },
                { 2, Properties.Resources.ACTL_CS_00097 }
            };

            Dictionary<int, string> setting_direction = new Dictionary<int, string>()
            {
                { 0, "None" },
                { 1, "Horizontal" },
                { 2, "Vertical" }
            };

            Dictionary<int, string> controller_list = new Dictionary<int, string>()
            {
                { 0, "None" },
                { 1, "ECMG" },
                { 2, "ECG" },
                { 3, "LRX" }
            };

            // 1
            Dictionary<int, string> initial_type_guide = new Dictionary<int, string>()
            {
                { 0, "None" },
                { 1, "GSTG" },
                { 2, "GSTS" },
                { 3, "GSTL" }
            };

            // 1
            Dictionary<int, string> initial_type_conveyor = new Dictionary<int, string>()
            {
                { 0, "None" },
                { 1, "LRXG_STG" }
            };

            // 1
            Dictionary<int, string> motor_size = new Dictionary<int, string>()
            {
                { 0, "None" },
                { 1, "20" },
                { 2, "32" },
                { 3, "50" }
            };

            // 1
            Dictionary<int, string> motor_direction = new Dictionary<int, string>()
            {
                { 0, "None" },
                { 1, "GE" },
                { 2, "GL" }
            };

            // 1
            Dictionary<int, string> lead_guide = new Dictionary<int, string>()
            {
                { 0, "None" },
                { 1, "06" },
                { 2, "09" },
                { 3, "12" }
            };

            // 1
            Dictionary<int, string> stroke_guide = new Dictionary<int, string>()
            {
                { 0, "None" },
                { 1, "050" },
                { 2, "100" },
                { 3, "200" }
            };

            // Keys 1 and 2 map to the same name, as do keys 3 to 5. The name becomes the last
            // folder segment of both resource paths.
            Dictionary<int, string> option_list = new Dictionary<int, string>()
            {
                { 0, "None" },
                { 1, "標準_G" },
                { 2, "標準_G" },
                { 3, "C_P4_FP1" },
                { 4, "C_P4_FP1" },
                { 5, "C_P4_FP1" }
            };

            // Holds the speed found for the current combination. A failed lookup sets it to 0 and
            // skips the rest of that combination.
            double extraction_speed;            // 抽出速度
            List<List<double>> extraction_speed_acc_list= new List<List<double>>();        // 抽出速度・加速度・減速度を格納するリスト
            List<List<object>> extraction_speed_acc = new List<List<object>>();

            string extraction_filepath1 = "";    // パス
            string extraction_filepath2 = "";    // パス

            // Values 1 to 3 copy the name. 0, or any value without a case, leaves controller as an
            // earlier call set it, and the LRX test below depends on that kept value.
            switch (IController)
            {
                case 1:
                    controller = controller_list[IController];
                    break;
                case 2:
                    controller = controller_list[IController];
                    break;
                case 3:
                    controller = controller_list[IController];
                    break;
                case 0:
                    break;
            }

            switch (IDirection)
            {
                case 1:
                    installationDirection = setting_direction[IDirection];
                    break;
                case 2:
                    installationDirection = setting_direction[IDirection];
                    break;
                case 0:
                    break;
            }

            // As with the controller, IOption 0 or an unmatched value keeps the option name from a
            // previous call.
            switch (IOption)
            {
                case 1:
                    option = option_list[IOption];
                    break;
                case 2:
                    option = option_list[IOption];
                    break;
                case 3:
                    option = option_list[IOption];
                    break;
                case 4:
                    option = option_list[IOption];
                    break;
                case 5:
                    option = option_list[IOption];
                    break;
                case 0:
                    break;
            }


            // LRXコントローラの場合
            if (controller == "LRX")
            {
                // Only the "Guide" argument is handled. Any other value returns without adding
                // rows.
                if (initialtype == "Guide")
                {
                    // --- 各リソースの計算 ---
                    try
                    {
                        // 計算ループ
                        // 架台[LRXG_STG] - 容量[20, 32, 50] - 向き[GE, GL] - リード[06, 09, 12] - ストローク[StrokeForData]
                        for (int i = 1; i < initial_type_conveyor.Count(); i++)
                        {
                            initialType = initial_type_conveyor[i];
                            // Each loop starts at key 1 to skip "None" and stops before Count(),
                            // which includes key 0. For example, motor_size has four entries, so j
                            // takes 1, 2 and 3.
                            for (int j = 1; j < motor_size.Count(); j++)
                            {
                                motorSize = motor_size[j];
                                for (int k = 1; k < motor_direction.Count(); k++)
                                {
                                    motorDirection = motor_direction[k];
                                    for (int l = 1; l < lead_guide.Count(); l++)
                                    {
                                        lead = lead_guide[l];
                                        // For IOption 2 to 5 this leaves the lead loop on its
                                        // first pass, so no table lookup runs for any combination
                                        // and calc adds no rows.
                                        if (IOption == 2 || IOption == 3 || IOption == 4 || IOption == 5)
                                        {
                                            break;
                                        }
                                        // The LRX frame has only two table sizes: StrokeForData up
                                        // to 50 uses "050", and anything larger uses "100".
                                        if (StrokeForData <= ShortSrokeForGuide)
                                        {
                                            stroke = stroke_guide[1];
                                            // Example: Horizontal, LRX, LRXG_STG, 20, GE, lead 06,
                                            // stroke 050 and option 標準_G give
                                            // "ActLibrary.Horizontal.LRX.LRXG_STG._20.GE._06._050.標準_G.Stroke_Speed.csv".
                                            // The PayloadTable path differs only in its file name.
                                            extraction_filepath1 = "ActLibrary." + installationDirection + "." + controller + "." + initialType
                                                                + "._" + motorSize + "." + motorDirection + "._" + lead + "._" + stroke + "."
                                                                + option + ".Stroke_Speed.csv";
                                            extraction_filepath2 = "ActLibrary." + installationDirection + "." + controller + "." + initialType
                                                                + "._" + motorSize + "." + motorDirection + "._" + lead + "._" + stroke + "."
                                                                + option + ".PayloadTable.csv";
                                        }
                                        else
                                        {
                                            stroke = stroke_guide[2];
                                            extraction_filepath1 = "ActLibrary." + installationDirection + "." + controller + "." + initialType
                                                                + "._" + motorSize + "." + motorDirection + "._" + lead + "._" + stroke + "."
                                                                + option + ".Stroke_Speed.csv";
                                            extraction_filepath2 = "ActLibrary." + installationDirection + "." + controller + "." + initialType
                                                                + "._" + motorSize + "." + motorDirection + "._" + lead + "._" + stroke + "."
                                                                + option + ".PayloadTable.csv";
                                        }

                                        // ストローク→速度計算
                                        var (result, extraction_speed_res) = Calc_StrokeSpeed(StrokeForData, extraction_filepath1);
                                        // A missing resource or an unparsable CSV skips this
                                        // combination. A stroke with no matching row still returns
                                        // true with speed 0, which SpeedJudge then keeps from
                                        // producing a row.
                                        if (result)
                                        {
                                            extraction_speed = extraction_speed_res;
                                        }
                                        else
                                        {
                                            extraction_speed = 0;
                                            continue;
                                        }

                                        // ペイロード(可搬重量)→速度計算
                                        var (result2, extraction_speed_acc_list_res) = Calc_PayLoadSpeed(PayLoad, extraction_filepath2);
                                        // If the payload table cannot be read, or indexing fails
                                        // inside it, the combination is skipped without a message
                                        // here.
                                        if (result2)
                                        {
                                            extraction_speed_acc_list = extraction_speed_acc_list_res;
                                            var speedjudge = SpeedJudge(extraction_speed, extraction_speed_acc_list);
                                            // Only code 3 (a non-zero stroke speed and at least
                                            // one non-zero speed in the payload rows) produces a
                                            // result row. Codes 0 to 2 add nothing for this
                                            // combination.
                                            switch (speedjudge)
                                            {
                                                case 0:
                                                    break;
                                                case 1:
                                                    break;
                                                case 2:
                                                    break;
                                                case 3:
                                                    // The list TimeComparator returns is ignored here.
                                                    // Its effect is the row it appends to the shared
                                                    // CalcValueForGuide.CalcList.
                                                    TimeComparator(Calc_Time(Stroke, extraction_speed, Time_Position, extraction_speed_acc_list));
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (IndexOutOfRangeException ex)
                    {
                        // The try wraps the whole loop nest, so an IndexOutOfRangeException stops
                        // all remaining combinations, not just the current one. Other exception
                        // types propagate to the caller.
                        MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message,
                            Properties.Resources.ACTL_CS_00001, 
                            MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
            }
            else
            {
                // Any controller name other than LRX takes the guide-frame path. That includes an
                // empty name when IController has never matched a case.
                if (initialtype == "Guide")
                {
                    // --- 各リソースの計算 ---
                    try
                    {
                        // 計算ループ
                        // 架台[GSTG, GSTS, GSTL] - 容量[20, 32, 50] - 向き[GE, GL] - リード[06, 09, 12] - ストローク[StrokeForData]
                        for (int i = 1; i < initial_type_guide.Count(); i++)
                        {
                            initialType = initial_type_guide[i];
                            for (int j = 1; j < motor_size.Count(); j++)
                            {
                                motorSize = motor_size[j];
                                for (int k = 1; k < motor_direction.Count(); k++)
                                {
                                    motorDirection = motor_direction[k];
                                    for (int l = 1; l < lead_guide.Count(); l++)
                                    {
                                        lead = lead_guide[l];
                                        if(IOption == 2 || IOption == 3 || IOption == 4 || IOption == 5)
                                        {
                                            break;
                                        }
                                        // Example: StrokeForData 30 uses "050". 80 uses "100",
                                        // except GSTL with motor size 20, which uses "200". 150
                                        // uses "200".
                                        if (StrokeForData <= ShortSrokeForGuide)
                                        {
                                            stroke = stroke_guide[1];
                                            extraction_filepath1 = "ActLibrary." + installationDirection + "." + controller + "." + initialType
                                                                + "._" + motorSize + "." + motorDirection + "._" + lead + "._" + stroke + "."
                                                                + option + ".Stroke_Speed.csv";
                                            extraction_filepath2 = "ActLibrary." + installationDirection + "." + controller + "." + initialType
                                                                + "._" + motorSize + "." + motorDirection + "._" + lead + "._" + stroke + "."
                                                                + option + ".PayloadTable.csv";
                                        }
                                        else if (StrokeForData > ShortSrokeForGuide && StrokeForData <= ShortSrokeForGuide_Long)
                                        {
                                            // This test reads the initialType and motorSize fields
                                            // set by the enclosing loops, so it applies only on
                                            // the GSTL and 20 passes.
                                            if (initialType == "GSTL" && motorSize == "20")
                                            {
                                                stroke = stroke_guide[3];
                                            }
                                            else
                                            {
                                                stroke = stroke_guide[2];
                                            }
                                            extraction_filepath1 = "ActLibrary." + installationDirection + "." + controller + "." + initialType
                                                                + "._" + motorSize + "." + motorDirection + "._" + lead + "._" + stroke + "."
                                                                + option + ".Stroke_Speed.csv";
                                            extraction_filepath2 = "ActLibrary." + installationDirection + "." + controller + "." + initialType
                                                                + "._" + motorSize + "." + motorDirection + "._" + lead + "._" + stroke + "."
                                                                + option + ".PayloadTable.csv";
                                        }
                                        else
                                        {
                                            stroke = stroke_guide[3];
                                            extraction_filepath1 = "ActLibrary." + installationDirection + "." + controller + "." + initialType
                                                                + "._" + motorSize + "." + motorDirection + "._" + lead + "._" + stroke + "."
                                                                + option + ".Stroke_Speed.csv";
                                            extraction_filepath2 = "ActLibrary." + installationDirection + "." + controller + "." + initialType
                                                                + "._" + motorSize + "." + motorDirection + "._" + lead + "._" + stroke + "."
                                                                + option + ".PayloadTable.csv";
                                        }

                                        // ストローク→速度計算
                                        var (result, extraction_speed_res) = Calc_StrokeSpeed(StrokeForData, extraction_filepath1);
                                        // The same skip rules as in the LRX branch apply: a failed
                                        // speed lookup or payload read, or a judge code other than
                                        // 3, adds no row.
                                        if (result)
                                        {
                                            extraction_speed = extraction_speed_res;
                                        }
                                        else
                                        {
                                            extraction_speed = 0;
                                            continue;
                                        }

                                        // ペイロード(可搬重量)→速度計算
                                        var (result2, extraction_speed_acc_list_res) = Calc_PayLoadSpeed(PayLoad, extraction_filepath2);
                                        if (result2)
                                        {
                                            extraction_speed_acc_list = extraction_speed_acc_list_res;
                                            var speedjudge = SpeedJudge(extraction_speed, extraction_speed_acc_list);
                                            switch (speedjudge)
                                            {
                                                case 0:
                                                    break;
                                                case 1:
                                                    break;
                                                case 2:
                                                    break;
                                                case 3:
                                                    TimeComparator(Calc_Time(Stroke, extraction_speed, Time_Position, extraction_speed_acc_list));
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (IndexOutOfRangeException ex)
                    {
                        MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message,
                            Properties.Resources.ACTL_CS_00001, 
                            MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
            }
        } // -- end calc -- 

        /// <summary>
        /// CSVファイルからストローク→速度を計算するメソッド
        /// </summary>
        /// <param name="InputStroke"></param>
        /// <param name="ResourceName1"></param>
        /// <returns>A value tuple containing a boolean indicating success and an integer result.</returns>
        private static (bool, int) Calc_StrokeSpeed(int InputStroke, string ResourceName1)
        {
            // Stays 0 when no line matches, and the method then still reports success.
            int result = 0;

            try
            {
                // 現在実行中のアセンブリを取得
                var asm = Assembly.GetExecutingAssembly();
                // 埋め込まれたCSVリソースストリームを取得
                using (Stream stream = asm.GetManifestResourceStream(ResourceName1))
                {
                    // An unknown resource name returns false. The list of available names is read
                    // but not returned.
                    if (stream == null)
                    {
                        var names = asm.GetManifestResourceNames();
                        return (false, result);
                    }

                    // StreamReaderを使用してCSVを読み込む
                    using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                    {
                        // ヘッダー行をスキップ
                        var csvLines = reader.ReadToEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)
                                                        .Skip(1);

                        StringBuilder result_print = new StringBuilder();
                        result_print.AppendLine(Properties.Resources.ACTL_CS_00002);
                        
                        // Lines come from splitting the whole text on Environment.NewLine, with
                        // empty lines dropped and the header skipped. The first column is parsed
                        // as an integer and compared exactly, and the first match wins. Example:
                        // InputStroke 80 and a line "80,500" give (true, 500). A non-integer field
                        // throws, and the catch turns that into (false, 0).
                        foreach (var line in csvLines)
                        {
                            var values = line.Split(',');
                            // StrokeとExtraction Speedが一致する場合は取り出して終了
                            if (Convert.ToInt32(values[0]) == InputStroke)
                            {
                                result = Convert.ToInt32(values[1]);
                                break;
                            }
                        }
                        // Also reached when nothing matched, so (true, 0) means the stroke is not
                        // listed.
                        return (true, result);
                    }
                }
            }
            catch (Exception)
            {
                return (false, 0);
            }
        }

        /// <summary>
        /// CSVファイルからペイロード→速度・加速度を計算するメソッド
        /// </summary>
        /// <param name="InputPayLoad"></param>
        /// <param name="ResourceName2"></param>
        /// <returns></returns>
        private static List<List<string>> PayLoadTableData = new List<List<string>>();
        /// <summary>
        /// For each column after the first, finds the fastest row whose cell still carries the
        /// requested payload. It returns one triple per column, in column order: {header value,
        /// row's column-0 value, cell}. Calc_Time treats these as acceleration factor, speed cap
        /// and payload, and maps its entry j back to table column j+1.
        /// </summary>
        private static (bool, List<List<double>>) Calc_PayLoadSpeed(double InputPayLoad, string ResourceName2)
        {
            int columnsIndex1 = 1;
            List<List<double>> result = new List<List<double>>();

            // 可搬重量データCSV読み込み
            PayLoadTableData = CsvReaderBasic.ReadCsv(ResourceName2);

            // The parsed table stays in the static field after this call. Calc_Time reads it for
            // its payload re-lookup, so it reflects the file read most recently.
            if (PayLoadTableData == null)
            {
                return (false, result);
            }

            Int32 gyosuu = new Int32();
            try
            {
                // gyosuu counts the header cells after column 0; a five-cell header gives columns
                // 1 to 4. An empty table throws here, the message is shown, gyosuu stays 0, and
                // the method returns true with an empty list.
                gyosuu = PayLoadTableData[0].Count() - 1;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message,
                    Properties.Resources.ACTL_CS_00001, 
                    MessageBoxButton.OK, MessageBoxImage.Error);
            }

            // 取り出し用としてリストを宣言
            List<string> PayLoadRow = new List<string>();

            // 取り出し計算
            try
            {
                for (int i = 1; i <= gyosuu; i++)
                {
                    // 速度と加速度を取り出す用のリスト(forの中では初期化させる)
                    List<List<double>> result_local = new List<List<double>>();

                    for (int PayLoadIndex = 1; PayLoadIndex < PayLoadTableData.Count; PayLoadIndex++)
                    {
                        //  0: {速度, ペイロード, 加速度,減速度, 意味無し }
                        //  1: {0, 0, 0, 0, 0 }
                        //  2: {24, 0, 0.02, 0.04, 0.06 }
                        //  3: {30, 0, 0.03, 0.05, 0.08 }

                        // 条件に合致したときだけ取り出す用に内部リストを宣言(初期化)
                        List<double> speed_acc_temp = new List<double>();

                        // Reading stops at the first row that is empty or shorter than the row
                        // before it, so blank or shorter trailing lines end the table. Row 1 is
                        // compared with the header row.
                        if (PayLoadTableData[PayLoadIndex].Count < PayLoadTableData[PayLoadIndex - 1].Count || PayLoadTableData[PayLoadIndex].Count == 0)
                        {
                            break;
                        }
                        // A cell qualifies when its payload is at least InputPayLoad, including an
                        // exact match.
                        if (Convert.ToDouble(PayLoadTableData[PayLoadIndex][i]) >= InputPayLoad)
                        {
                            speed_acc_temp.Add(Convert.ToDouble(PayLoadTableData[0][i]));       // 速度列数(i)
                            speed_acc_temp.Add(Convert.ToDouble(PayLoadTableData[PayLoadIndex][0]));    // ペイロード行
                            speed_acc_temp.Add(Convert.ToDouble(PayLoadTableData[PayLoadIndex][i]));    // ペイロードの値が入っている行
                            result_local.Add(speed_acc_temp);
                        }
                    }
                    // 1列目(リストのインデックス番号)を全行参照して一番大きい値を抽出する
                    double? maxValue = result_local.Max(row => row.Count > columnsIndex1 ? (double?)row[columnsIndex1] : 10);
                    List<double> resultListRow = new List<double>();
                    // result_localのリストが空ならば
                    if (maxValue == null)
                    {
                        // No row carries the payload, so the column reports speed 0 and payload 0.
                        // SpeedJudge counts such columns as zero.
                        resultListRow.Add(Convert.ToDouble(PayLoadTableData[0][i]));
                        resultListRow.Add(0);
                        resultListRow.Add(0);
                    }
                    else
                    {
                        // When several rows share the maximum speed, the first one in table order
                        // is taken.
                        var resultlocalforresultListRow = result_local.FirstOrDefault(row => row.Count > columnsIndex1 && row[columnsIndex1] == maxValue.Value);
                        if (resultlocalforresultListRow != null)
                        {
                            resultListRow = resultlocalforresultListRow;
                        }
                        else
                        {
                            resultListRow.Add(Convert.ToDouble(PayLoadTableData[0][i]));
                            resultListRow.Add(0);
                            resultListRow.Add(0);
                        }
                    }
                    result.Add(resultListRow);
                }
                return (true, result);
            }
            catch (IndexOutOfRangeException ex) 
            {
                // Returns false with the columns gathered so far, and calc then skips the
                // combination.
                MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message,
                    Properties.Resources.ACTL_CS_00001, 
                    MessageBoxButton.OK, MessageBoxImage.Error);
                return (false, result);
            }
        }

        /// <summary>
        /// 与えられたquery2次元リストから速度を探すメソッド
        /// </summary>
        /// <param name="speeddata">決まった速度</param>
        /// <param name="speedacc_list">速度・加速度が入ったリスト</param>
        /// <returns>速度が0で加減速度値あり(0), 速度の値があって加減速度値が0(1), 速度・加速度ともに0(2), 速度の値があって加減速度値もある(3)</returns>
        private static int SpeedJudge(double speeddata, List<List<double>> speedacc_list)
        {
            // Collects index 1 of each row, which is the speed Calc_PayLoadSpeed found per column.
            // An empty list counts as all zero, because All is true on an empty sequence. Example:
            // speeddata 500 with speeds {0, 200} returns 3, and with {0, 0} returns 1.
            int columnIndex = 1;
            List<double> AccSpeedList = new List<double>();
            AccSpeedList = speedacc_list
                .Where(innerrList => innerrList != null && innerrList.Count > columnIndex)
                // 加速度・減速度の合計値リスト
                .Select(innerList => innerList[columnIndex])
                .ToList(); 

            // A zero speeddata comes from Calc_StrokeSpeed finding no matching stroke. It never
            // yields 3, so no time is calculated.
            if (speeddata == 0)
            {
                if (AccSpeedList.All(x => x == 0))
                {
                    return 2;
                }
                return 0;
            }

            if (AccSpeedList.All(x => x == 0))
            {
                return 1;
            }
            return 3;
        }

        /// <summary>
        /// 時間(決まった抽出速度、ストローク、
        /// utility.calc_Time()の速度、加速度、減速度の中から選択)の計算
        /// </summary>
        /// <param name="InputStroke">ストローク</param>
        /// <param name="ExtractionSpeed">CSVファイルから抽出できた速度</param>
        /// <param name="time_position">制限時間</param>
        /// <param name="ExtractionSpeedAcc">CSVファイルから抽出できた速度と加速度のリスト</param>
        /// <returns>さまざまな値の入ったリスト(ベース)</returns>
        private static List<List<double>> Calc_Time(double InputStroke, double ExtractionSpeed, double time_position, List<List<double>> ExtractionSpeedAcc)
        {
            // Builds one row per entry of ExtractionSpeedAcc, in the order {acceleration factor,
            // speed used, total time, limit flag, payload}. TimeComparator reads these rows by
            // position.
            List<List<double>> result = new List<List<double>>();
            double speed = 0;
            // Multiplies the table's acceleration factor, so a factor of 0.3 gives a = d = 2940.
            // Acceleration and deceleration always use the same factor here.
            const double g = 9800;
            double ka = 0;
            double kd = 0;
            double Speed_minVal = 0;
            Int32 index = 0;
            double a = 0;
            double d = 0;
            double time1 = 0;
            double time2 = 0;
            double time3 = 0;
            double time = 0;
            double pamurata = 0;

            Int32 i;
            int numberOfElements = ExtractionSpeedAcc.Count;
            try
            {
                for (int j = 0; j < numberOfElements; j++)
                {
                    List<double> result_local = new List<double>();
                    // Starts with the payload found for the capped speed. It is replaced below
                    // only when the stroke is too short to reach that speed.
                    pamurata = ExtractionSpeedAcc[j][2];

                    // 加速度
                    ka = ExtractionSpeedAcc[j][0];

                    // 減速度は加速度の値をそのまま代入する
                    kd = ExtractionSpeedAcc[j][0];

                    // 加速度 = 加速度 × 重力加速度因数9800
                    a = ka * g;

                    // 減速度 = 減速度 × 重力加速度因数9800
                    d = kd * g;

                    // 引数として渡された速度がExtractionSpeedAccの取得した速度以下ならば
                    if (ExtractionSpeed <= ExtractionSpeedAcc[j][1])
                    {
                        // その速度を使用する
                        Speed_minVal = ExtractionSpeed;
                    }
                    else
                    {
                        // そうでないなら設定できるもっとも大きい速度を使用する
                        Speed_minVal = ExtractionSpeedAcc[j][1];
                    }

                    // This is the peak speed when the move accelerates at a and decelerates at d
                    // over the whole stroke with no constant-speed phase; with a equal to d it is
                    // sqrt(a·L). Example: a = 2940 and L = 100 give sqrt(294000), about 542.2.
                    speed = (2 * a * d * InputStroke / (a + d));
                    speed = Math.Sqrt(speed);

                    // If that peak reaches the capped speed, the profile has a constant-speed
                    // phase at the cap. Otherwise the move is triangular at the truncated peak,
                    // which needs a new payload lookup at that lower speed.
                    if(speed >= Speed_minVal)
                    {
                        // The cast truncates. Example: a cap of 400 against a peak of 542.2 gives
                        // index 400.
                        index = (Int32)(Speed_minVal);
                    }
                    else
                    {
                        index = (Int32)speed;
                        if (PayLoadTableData != null)
                        {
                            // Finds the first row whose column 0 is at least index and reads
                            // column j+1, the column that produced entry j. If an empty or short
                            // row comes first, the row before it is used. If neither happens,
                            // pamurata keeps its earlier value.
                            for (i = 1; i < PayLoadTableData.Count; i++)
                            {
                                // PayLoadTableData[i]が空白行なら1つ前の値を使ってループを抜ける
                                if(PayLoadTableData[i].Count < PayLoadTableData[i - 1].Count || PayLoadTableData[i].Count == 0)
                                {
                                    pamurata = Convert.ToDouble(PayLoadTableData[i - 1][j + 1]);

                                    break;
                                }
                                if (Convert.ToDouble(PayLoadTableData[i][0]) >= index)
                                {
                                    pamurata = Convert.ToDouble(PayLoadTableData[i][j + 1]);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            pamurata = 0;
                        }
                    }

                    // 加速時間	+	一定速度時間	+	減速時間	=	動作時間
                    time1 = index / a;   //mm/s
                    time2 = index / d;   //mm/s
                    // time3 is the distance left after both ramps, divided by the constant speed.
                    // Example: a = d = 2940, index 400 and stroke 100 give time1 = time2 ≈ 0.1361
                    // s, each ramp covering about 27.2, so time3 = (100 − 54.4) / 400 ≈ 0.114 and
                    // time ≈ 0.386 s. In the triangular case the ramps cover nearly the whole
                    // stroke, and time3 only makes up the truncation.
                    time3 = (InputStroke - (a * Math.Pow(time1, 2) / 2 + d * Math.Pow(time2, 2) / 2)) / index;
                    time = time1 + time2 + time3;

                    // 制限時間[s]と抽出できた[time]値を比較して時間内かどうかを判定
                    Int32 time_result;
                    // 0 marks a time at or under the limit and 1 a time over it. TimeComparator
                    // filters on this value.
                    if (time <= time_position)
                    {
                        time_result = 0;
                    }
                    else
                    {
                        time_result = 1;
                    }

                    // TimeComparator relies on this order: 0 factor, 1 speed, 2 time, 3 flag, 4
                    // payload.
                    result_local.Add(ka);
                    result_local.Add(index);
                    result_local.Add(time);
                    result_local.Add(time_result);
                    result_local.Add(pamurata);
                    result.Add(result_local);
                }
            }
            catch (IndexOutOfRangeException ex)
            {
                // On either caught exception, the rows built before the failure are still
                // returned.
                MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message,
                    Properties.Resources.ACTL_CS_00001, 
                    MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (DivideByZeroException ex)
            {
                MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message,
                    Properties.Resources.ACTL_CS_00001, 
                    MessageBoxButton.OK, MessageBoxImage.Error);
            }
            return result;
        }
        /// <summary>
        /// Calc_Time()メソッドから受け取ったすべての可能性を計かして最も良いパラメータを探す
        /// </summary>
        /// <param name="time_list">2次元リスト</param>
        static private List<List<object>> TimeComparator(List<List<double>> time_list)
        {
            // Picks one row of Calc_Time's list for the current combination and appends a display
            // row to the shared list. The row holds frame name, motor size, direction text and
            // lead, then time, acceleration factor, speed, payload, limit verdict and impact
            // verdict. The identifying values come from the static fields set by calc's loops.
            int columnsIndex1 = 1;  // 速度のインデックス
            int columnsIndex2 = 2;  // 時間のインデックス
            int columnsIndex3 = 3;  // 制限時間内判定値のインデックス
            Int32 stub = 0;

            List<double> TimeJudgeList = new List<double>();

            // Calc_Time()で算出された時間リストから制限時間内の行を抽出
            List<List<double>> LessTimeForData = time_list.Where(innerlist => innerlist.Count > 3 && innerlist[columnsIndex3] == 0).ToList();
            
            // 上のCalc_Time()の制限時間内判定が制限時間内(0)これに一致する値の数をカウント
            stub = LessTimeForData.Count;

            // When no row meets the limit, the row with the shortest time is shown, the first one
            // on ties. An empty time_list gives a null minimum and a display row with only the
            // four identifying entries.
            if (stub == 0)
            {
                // 配列内の時間の値の中から最小値を探して結果をdoubleで代入
                double? minValue = time_list.Min(row => row.Count > columnsIndex2 ? (double?)row[columnsIndex2] : null);
                
                // 探した結果が存在するか
                bool foundMinValue = minValue.HasValue;

                // 条件にマッチした行(配列)を代入
                List<double> minRow;
                if (minValue.HasValue) 
                { 
                    minRow = time_list.FirstOrDefault(row => row.Count > columnsIndex2 && row[columnsIndex2] == minValue.Value);
                }
                else
                {
                    minRow = null;
                }

                List<object> TimeList = new List<object>();
                // The frame name LRXG_STG is shown with a hyphen instead of the underscore used in
                // resource paths.
                if (initialType == "LRXG_STG")
                {
                    string initialTypeWrite = "LRXG-STG";
                    TimeList.Add(initialTypeWrite);
                }
                else
                {
                    TimeList.Add(initialType);
                }
                TimeList.Add(motorSize);
                if (motorDirection == "GE")
                {
                    TimeList.Add(Properties.Resources.ACTL_CS_00003);
                }
                else
                {
                    TimeList.Add(Properties.Resources.ACTL_CS_00004);
                }
                TimeList.Add(lead);

                string TimeListRow = "";
                //キーアイテム(KeyItem)
                if (minRow != null)
                {
                    // F2 formatting rounds to two decimals, so 0.386 shows as 0.39 and 0.381 as
                    // 0.38.
                    TimeListRow = minRow[2].ToString("F2");
                    TimeList.Add(Convert.ToDouble(TimeListRow));
                    TimeList.Add(minRow[0]);
                    TimeList.Add(minRow[1]);
                    TimeList.Add(minRow[4]);
                    // No row met the limit, so for rows from Calc_Time this flag is 1 and the
                    // over-limit text is added.
                    if (minRow[3] == 0)
                    {
                        TimeList.Add(Properties.Resources.ACTL_CS_00005);
                    }
                    else
                    {
                        TimeList.Add(Properties.Resources.ACTL_CS_00006);
                    }

                    // The impact verdict reuses the same two texts as the time verdict.
                    if (IUse == 2)
                    {
                        if (JudgeImpactLoad(motorSize, WorkWeight, WorkSpeed))
                        {
                            TimeList.Add(Properties.Resources.ACTL_CS_00005);
                        }
                        else
                        {
                            TimeList.Add(Properties.Resources.ACTL_CS_00006);
                        }
                    }
                    else
                    {
                        TimeList.Add("-");
                    }
                }
                else
                {
                    TimeListRow = "";
                }
            

                // The shared list is returned by reference, so rows from every combination and
                // every calc call stay together.
                CalcValueForGuide.CalcList.Add(TimeList);

                return CalcValueForGuide.CalcList;
            }
            else if (stub == 1)
            {
                // With exactly one row within the limit, flattening yields just its five values in
                // row order.
                List<double> TimeJudgeRow = LessTimeForData.SelectMany(innerList => innerList).ToList();
                List<object> TimeList = new List<object>();
                if (initialType == "LRXG_STG")
                {
                    string initialTypeWrite = "LRXG-STG";
                    TimeList.Add(initialTypeWrite);
                }
                else
                {
                    TimeList.Add(initialType);
                }
                TimeList.Add(motorSize);
                if (motorDirection == "GE")
                {
                    TimeList.Add(Properties.Resources.ACTL_CS_00003);
                }
                else
                {
                    TimeList.Add(Properties.Resources.ACTL_CS_00004);
                }
                TimeList.Add(lead);

                string TimeListRow = TimeJudgeRow[2].ToString("F2");
                TimeList.Add(Convert.ToDouble(TimeListRow));
                TimeList.Add(TimeJudgeRow[0]);
                TimeList.Add(TimeJudgeRow[1]);
                TimeList.Add(TimeJudgeRow[4]);
                if (TimeJudgeRow[3] == 0) 
                {
                    TimeList.Add(Properties.Resources.ACTL_CS_00005);
                }
                else
                {
                    TimeList.Add(Properties.Resources.ACTL_CS_00006);
                }
                if (IUse == 2)
                {
                    if (JudgeImpactLoad(motorSize, WorkWeight, WorkSpeed))
                    {
                        TimeList.Add(Properties.Resources.ACTL_CS_00005);

                    }
                    else
                    {
                        TimeList.Add(Properties.Resources.ACTL_CS_00006);
                    }
                }
                else
                {
                    TimeList.Add("-");
                }


                CalcValueForGuide.CalcList.Add(TimeList);

                return CalcValueForGuide.CalcList;
            }
            else if (stub >= 2)
            {
                List<double> TimeJudgeRow = new List<double>();

                // With two or more rows within the limit, the slowest speed among them wins, the
                // first one on ties. Example: rows at speeds 300 and 400 both within the limit
                // give the 300 row.
                double? minValueSpeed = LessTimeForData.Min(row => row.Count > columnsIndex1 ? (double?)row[columnsIndex1] : null);
                bool foundMinValue = minValueSpeed.HasValue;

                if (minValueSpeed.HasValue)
                {
                    TimeJudgeRow = LessTimeForData.FirstOrDefault(row => row.Count > columnsIndex1 && row[columnsIndex1] == minValueSpeed.Value);
                }
                else
                {
                    TimeJudgeRow = null;
                }
                
                List<object> TimeList = new List<object>();
                if (initialType == "LRXG_STG")
                {
                    string initialTypeWrite = "LRXG-STG";
                    TimeList.Add(initialTypeWrite);
                }
                else
                {
                    TimeList.Add(initialType);
                }
                TimeList.Add(motorSize);
                if (motorDirection == "GE")
                {
                    TimeList.Add(Properties.Resources.ACTL_CS_00003);
                }
                else
                {
                    TimeList.Add(Properties.Resources.ACTL_CS_00004);
                }
                TimeList.Add(lead);

                if (TimeJudgeRow != null)
                {
                    // Rounds up to hundredths instead of using F2 rounding, so 0.381 shows as 0.39
                    // here but as 0.38 in the other branches.
                    double result = Math.Ceiling(TimeJudgeRow[2] * 100) / 100;
                    TimeList.Add(result);
                    TimeList.Add(TimeJudgeRow[0]);
                    TimeList.Add(TimeJudgeRow[1]);
                    TimeList.Add(TimeJudgeRow[4]);
                    if (TimeJudgeRow[3] == 0) 
                    {
                        TimeList.Add(Properties.Resources.ACTL_CS_00005);

                    }
                    else
                    {
                        TimeList.Add(Properties.Resources.ACTL_CS_00006);
                    }
                    if (IUse == 2)
                    {
                        if (JudgeImpactLoad(motorSize, WorkWeight, WorkSpeed))
                        {
                            TimeList.Add(Properties.Resources.ACTL_CS_00005);
                        }
                        else
                        {
                            TimeList.Add(Properties.Resources.ACTL_CS_00006);
                        }
                    }
                    else
                    {
                        TimeList.Add("‐");
                    }
                }

                CalcValueForGuide.CalcList.Add(TimeList);
                return CalcValueForGuide.CalcList;
            }

            return CalcValueForGuide.CalcList;
        }

        /// <summary>
        /// 計算リストの初期化
        /// </summary>
        public static void initialize_datatable()
        {
            // Replaces the list instead of clearing it, so a caller still holding the list
            // returned earlier keeps the old rows.
            CalcValueForGuide.CalcList = new List<List<object>>();
        }

        /// <summary>
        /// 20A～50Aそれぞれの限界イナーシャ[kg/m2]と適用イナーシャ[kg/m2]との比
        /// </summary>
        static public bool JudgeImpactLoad(string motersize, double transported_Quantity, double transport_Speed)
        {
            double CsImpactLoad;
            double IntL;
            double IntP;
            double TransportSpeed;

            // Speed is divided by 60, from per-minute to per-second. A speed of 0 stays 0 and takes
            // the fixed limit below, so the formula never divides by zero.
            if (transport_Speed != 0)
            {
                TransportSpeed = transport_Speed / 60;
            }
            else
            {
                TransportSpeed = 0;
            };


            // Each size selects a fixed limit IntL and a coefficient IntP. Any other string falls
            // back to the "20" values.
            switch (motersize)
            {
                case "20":
                    IntL = 50.0;
                    IntP = 1.35;
                    break;

                case "32":
                    IntL = 140.3;
                    IntP = 3.84;
                    break;

                case "50":
                    IntL = 419.4;
                    IntP = 11.53;
                    break;

                default:
                    IntL = 50.0;
                    IntP = 1.35;
                    break;
            }

            // Below 0.25 the fixed limit applies; from 0.25 upward the limit falls with the square
            // of speed. Example: "32" at transport_Speed 60 gives 1.0 and a limit of 3.84 × 20 /
            // 9.8 ≈ 7.84.
            if (TransportSpeed < 0.25)
            {
                CsImpactLoad = IntL;
            }
            else
            {
                CsImpactLoad = IntP * 2 * 10 / (TransportSpeed * TransportSpeed * 9.8);
            }

            // A quantity equal to the limit still returns true. With the "32" example, 5 returns
            // true and 10 returns false.
            if (transported_Quantity > CsImpactLoad)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
