/*
 * Searches embedded CSV tables for each size and lead of one actuator type, working out a cruise
 * speed, an acceleration and a positioning time, and adds one labelled result row per usable
 * combination to CalcValueForStopper.CalcList. Callers set the static inputs (IController,
 * IDirection, IOption, StrokeForData, Stroke, PayLoad, Time_Position, WorkWeight, WorkSpeed) and
 * then call calc with "Stopper". For each combination calc reads the speed allowed for the stroke,
 * then the fastest speed each acceleration column allows for the payload. SpeedJudge decides
 * whether both values are usable, Calc_Time turns each acceleration into a move time, and
 * TimeComparator picks one entry and appends it. The current combination reaches TimeComparator
 * through static fields, and the parsed payload table passes from Calc_PayLoadSpeed to Calc_Time,
 * so these calls depend on running in that order within one calc call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;

namespace ActLibrary
{
    /// <summary>
    /// All state is static, so there is one set of inputs and one result list per process, and
    /// CalcList keeps growing across calc calls until initialize_datatable replaces it.
    /// </summary>
    public class CalculationForStopper
    {
        /// <summary>
        /// 各種資源檔類
        /// </summary>
        private static string installationDirection = "";
        /// <summary>
        /// Together with installationDirection these hold the segments of the resource name for the
        /// combination being processed; calc writes them, and TimeComparator reads initialType,
        /// motorSize, motorDirection and lead to label each result row.
        /// </summary>
        private static string controller = "";
        private static string initialType = "";
        private static string motorSize = "";
        private static string motorDirection = "";
        private static string lead = "";
        private static string option = "";
        private static string stroke = "";

        /// <summary>
        /// CalcCountメソッドに値を渡すためのフィールド
        /// </summary>
        public static int IUse = 1; //使用かどうかのフラグ

        /// <summary>
        /// IDirection 1 or 2 selects Horizontal or Vertical, and IController 1 or 2 selects ECMG or
        /// ECG; any other value leaves the direction or controller string from an earlier call in
        /// place.
        /// </summary>
        public static int IDirection = 1;
        public static int IController = 1;
        /// <summary>
        /// IOption 1 selects the option segment of the resource name; 2 to 5 make calc skip every
        /// lead, so no rows are produced, and other values keep the earlier option string.
        /// </summary>
        public static int IOption = 1;

        /// <summary>
        /// 表計算用の変数
        /// </summary>
        public static int StrokeForData;

        /// <summary>
        /// Stroke is the travel distance used in the time formula, while the integer StrokeForData
        /// must exactly equal a first-column value of Stroke_Speed.csv.
        /// </summary>
        public static double Stroke;
        /// <summary>
        /// PayLoad is compared with each cell of PayloadTable.csv; only cells greater than or equal
        /// to it count.
        /// </summary>
        public static double PayLoad = 0;

        /// <summary>
        /// A computed time at or below Time_Position is marked 0 (within the limit) by Calc_Time, a
        /// longer one 1.
        /// </summary>
        public static double Time_Position;

        /// <summary>
        /// WorkWeight and WorkSpeed are only passed to JudgeImpactLoad for the last field of each
        /// result row.
        /// </summary>
        public static double WorkWeight;
        public static double WorkSpeed;
        /// <summary>
        /// Parsed PayloadTable.csv of the current combination: row 0 holds the acceleration headers
        /// and column 0 the speeds. Calc_PayLoadSpeed replaces it and Calc_Time reads it
        /// afterwards.
        /// </summary>
        private static List<List<string>> PayLoadTableData = new List<List<string>>();

        /// <summary>
        /// Holds the calculation output; of its fields, only CalcList is written by the methods in
        /// this class.
        /// </summary>
        public static class CalcValueForStopper
        {
            public static string CalcType = "";
            public static string CalcSize = "";
            public static string CalcDirection = "";
            public static string CalcLead = "";
            public static double CalcTime = 0;
            public static double CalcAccDcc = 0;
            public static double CalcSpeed = 0;
            public static int CalcJudge = 0;
            /// <summary>
            /// Each row holds type, size, direction label, lead, time, acceleration, speed,
            /// time-check label and impact-load label, in that order.
            /// </summary>
            public static List<List<object>> CalcList = new List<List<object>>();
        }

        
        /// <summary>
        /// The search runs only when initialtype is "Stopper"; any other value returns without
        /// touching CalcList, although the controller, direction and option fields have already
        /// been updated.
        /// </summary>
        public static void calc(string initialtype)
        {
            Dictionary<int, string> did_controller = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, Properties.Resources.ACTL_CS_00097 },
            };

            Dictionary<int, string> did_installationdirection = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "Horizontal" },
                { 2, "Vertical" },
            };

            Dictionary<int, string> did_controllerCN = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "ECMG" },
                { 2, "ECG" },
            };

            Dictionary<int, string> did_initialType = new Dictionary<int, string>
           {
                { 0, "None" },
                { 1, "GSTK" },
            };

            Dictionary<int, string> did_motorSize = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "20" },
                { 2, "32" },
                { 3, "50" },
            };

            Dictionary<int, string> did_motorDirection = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "GE" },
            };

            Dictionary<int, string> did_lead = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "06" },
                { 2, "09" },
                { 3, "12" },
            };

            Dictionary<int, string> did_option = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "010" },
                { 2, "020" },
                { 3, "030" },
            };

            // Maps IOption to the option folder of the resource name; keys 1 and 2 share one
            // string, as do 3 to 5, but only key 1 is looked up below.
            Dictionary<int, string> did_opption = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "標準_G" },
                { 2, "標準_G" },
                { 3, "C_P4_FP1" },
                { 4, "C_P4_FP1" },
                { 5, "C_P4_FP1" },
            };

            double speed_data;
            List<List<double>> speed_data_list = new List<List<double>>();
            List<List<double>> timelist = new List<List<double>>();
            List<List<object>> calclist = new List<List<object>>();

            string resourceName1 = "";
            string resourceName2 = "";

            switch (IController)
            {
                case 1:
                    controller = did_controllerCN[IController];
                    break;

                case 2:
                    controller = did_controllerCN[IController];
                    break;

                case 0:
                    break;

                default:
                    break;
            }

            switch (IDirection)
            {
                case 1:
                    installationDirection = did_installationdirection[IDirection];
                    break;

                case 2:
                    installationDirection = did_installationdirection[IDirection];
                    break;

                case 0:
                    break;

                default:
                    break;
            }


            switch (IOption)
            {
                case 1:
                    option = did_opption[IOption];
                    break;
                default: break;
            }

            if (initialtype == "Stopper")
            {
                try
                {
                    // Each loop starts at 1 to skip the "None" entry at key 0, and Count()
                    // includes that entry, so the bound stops at the last real key: one type,
                    // three sizes, one direction and three leads, nine combinations in all.
                    for (int initialTypeIndex = 1; initialTypeIndex < did_initialType.Count(); initialTypeIndex++)
                    {
                        initialType = did_initialType[initialTypeIndex];

                        for (int motorSizeIndex = 1; motorSizeIndex < did_motorSize.Count(); motorSizeIndex++)
                        {
                            motorSize = did_motorSize[motorSizeIndex];

                            for (int motorDirectionIndex = 1; motorDirectionIndex < did_motorDirection.Count(); motorDirectionIndex++)
                            {
                                motorDirection = did_motorDirection[motorDirectionIndex];

                                for (int leadIndex = 1; leadIndex < did_lead.Count(); leadIndex++)
                                {
                                    lead = did_lead[leadIndex];

                                    // Options 2 to 5 leave the lead loop at once, so no size
                                    // produces a row.
                                    if (IOption == 2 || IOption == 3 || IOption == 4 || IOption == 5)
                                    {
                                        break;
                                    }
                                    // Example: IDirection 1, IController 1, IOption 1, size 20 and
                                    // lead 06 give
                                    // ActLibrary.Horizontal.ECMG.GSTK._20.GE._06.標準_G.Stroke_Speed.csv;
                                    // the second name differs only in its last part.
                                    resourceName1 = "ActLibrary." + installationDirection + "." + controller + "." + initialType + "._" + motorSize + "." + motorDirection + "._" + lead + "." + option + ".Stroke_Speed.csv";
                                    resourceName2 = "ActLibrary." + installationDirection + "." + controller + "." + initialType + "._" + motorSize + "." + motorDirection + "._" + lead + "." + option + ".PayloadTable.csv";

                                    (bool success, int result) = Calc_StrokeSpeed(StrokeForData, resourceName1);
                                    // A missing or unreadable stroke table skips this lead, while
                                    // a readable table without the stroke still succeeds with
                                    // speed 0.
                                    if (success)
                                    {
                                        speed_data = result;
                                    }
                                    else
                                    {
                                        speed_data = 0;
                                        continue;
                                    }

                                    // The payload lookup runs only after a successful stroke
                                    // lookup and also replaces PayLoadTableData, which Calc_Time
                                    // reads next.
                                    var (success2, result2) = Calc_PayLoadSpeed(PayLoad, resourceName2);

                                    if (success2)
                                    {
                                        speed_data_list = result2;
                                        // Only judge 3 (the stroke speed and at least one payload
                                        // speed are non-zero) produces a result; 0, 1 and 2 leave
                                        // this combination out of CalcList.
                                        int judge = SpeedJudge(speed_data, speed_data_list);
                                        switch (judge)
                                        {
                                            case 0:

                                                break;
                                            case 1:

                                                break;
                                            case 2:

                                                break;
                                            case 3:
                                                timelist = Calc_Time(Stroke, speed_data, Time_Position, speed_data_list);
                                                // TimeComparator appends to the shared CalcList and
                                                // returns it, so calclist refers to that same list.
                                                calclist = TimeComparator(timelist);

                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (IndexOutOfRangeException ex)
                { MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message, Properties.Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error); }
            }
        }

        /// <summary>
        /// ストローク値で調べる
        /// </summary>
        /// <param name="InputStroke"></param>
        /// <returns></returns>
        private static (bool success, int result) Calc_StrokeSpeed(int InputStroke, string ResourceName1)
        {
            // Returns (false, 0) when the resource does not exist or any exception occurs, and
            // (true, speed) otherwise; when no row matches the stroke the speed stays 0 but
            // success is still true.
            int ExtractionSpeed = 0;
            try
            {
                var assembly = Assembly.GetExecutingAssembly();
                using (var stream1 = assembly.GetManifestResourceStream(ResourceName1))
                {
                    if (stream1 == null)
                    {
                        var resouces = assembly.GetManifestResourceNames();
                        return (false, ExtractionSpeed);
                    }
                    else
                    {
                        using (var reader = new System.IO.StreamReader(stream1, Encoding.UTF8))
                        {
                            // Splits on Environment.NewLine, drops empty lines and skips the
                            // header row; each remaining line is stroke,speed with integer values.
                            var lines = reader.ReadToEnd().Split(new[] { Environment.NewLine },
                                StringSplitOptions.RemoveEmptyEntries)
                                .Skip(1);

                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(Properties.Resources.ACTL_CS_00002);
                            foreach (string line in lines)
                            {
                                string[] datas = line.Split(',');
                                // The first row whose stroke equals InputStroke wins; a stroke
                                // between two table rows matches nothing. A cell that is not an
                                // integer throws and is reported as failure by the catch below.
                                if (Convert.ToInt32(datas[0]) == InputStroke)
                                {
                                    ExtractionSpeed = Convert.ToInt32(datas[1]);
                                    break;
                                }
                            }
                            return (true, ExtractionSpeed);
                        }
                    }
                }
            }
            catch (Exception)
            {
                return (false, 0);
            }
        }

        /// <summary>
        /// 可搬質量で調べる
        /// </summary>
        /// <param name="InputPayLoad"></param>
        /// <returns></returns>
        private static (bool success, List<List<double>>) Calc_PayLoadSpeed(double InputPayLoad, string ResourceName2)
        {
            // Builds one entry per acceleration column: [acceleration from the header row, highest
            // speed whose payload cell is at least InputPayLoad, that payload cell].
            int columnsIndex1 = 1;
            List<List<double>> ExtractionSpeedAcc = new List<List<double>>();
            PayLoadTableData = CsvReaderBasic.ReadCsv(ResourceName2);
            // A null table reports failure without showing a message.
            if (PayLoadTableData == null)
            {
                return (false, ExtractionSpeedAcc);
            }
            int rows = 0;
            try
            {
                // Despite its name, rows is the number of acceleration columns after the speed
                // column. An empty table shows a message and leaves it 0, so the method then
                // returns success with an empty list.
                rows = PayLoadTableData[0].Count - 1;
            }
            catch (ArgumentOutOfRangeException ex)
            { MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message, Properties.Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error); }
            List<string> Maxspd = new List<string>();
            try
            {
                for (int column = 1; column <= rows; column++)
                {
                    List<List<double>> ExtractionSpeedtmp = new List<List<double>>();
                    for (int row = 1; row < PayLoadTableData.Count; row++)
                    {
                        List<double> RowList = new List<double>();

                        // Reading stops at the first empty row or a row shorter than the one
                        // before it.
                        if (PayLoadTableData[row].Count < PayLoadTableData[row - 1].Count || PayLoadTableData[row].Count == 0)
                        {
                            break;
                        }
                        // Example: header speed,0.3,0.5 with rows 100,5,3 and 200,4,2 and payload
                        // 3.5: column 0.3 keeps [0.3,100,5] and [0.3,200,4], column 0.5 keeps
                        // nothing.
                        if (Convert.ToDouble(PayLoadTableData[row][column]) >= InputPayLoad)
                        {
                            RowList.Add(Convert.ToDouble(PayLoadTableData[0][column]));
                            RowList.Add(Convert.ToDouble(PayLoadTableData[row][0]));
                            RowList.Add(Convert.ToDouble(PayLoadTableData[row][column]));

                            ExtractionSpeedtmp.Add(RowList);
                        }
                    }
                    // The selector returns double?, so Max over no kept rows yields null and the
                    // else branch adds [acceleration, 0, 0]. In the example column 0.3 yields
                    // [0.3,200,4] and column 0.5 yields [0.5,0,0].
                    double? maxValue = ExtractionSpeedtmp.Max(row => row.Count > columnsIndex1 ? row[columnsIndex1] : (double?)10);
                    List<double> rowWithMaxValue = new List<double>();

                    if (maxValue != null)
                    {
                        rowWithMaxValue = ExtractionSpeedtmp.FirstOrDefault(row => row.Count > columnsIndex1 && row[columnsIndex1] == maxValue);
                    }
                    else
                    {
                        rowWithMaxValue.Add(Convert.ToDouble(PayLoadTableData[0][column]));
                        rowWithMaxValue.Add(0);
                        rowWithMaxValue.Add(0);
                    }
                    // Uses the same zero entry if no row had the maximum speed, so every column
                    // adds exactly one entry.
                    if (rowWithMaxValue == null)
                    {
                        rowWithMaxValue = new List<double>();
                        rowWithMaxValue.Add(Convert.ToDouble(PayLoadTableData[0][column]));
                        rowWithMaxValue.Add(0);
                        rowWithMaxValue.Add(0);
                    }
                    ExtractionSpeedAcc.Add(rowWithMaxValue);
                }
                return (true, ExtractionSpeedAcc);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                // An index error shows a message and reports failure with the entries built so
                // far; a cell that is not a number throws FormatException, which this method does
                // not catch.
                MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message, Properties.Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
                return (false, ExtractionSpeedAcc);
            }
        }

        /// <summary>
        /// Returns 0 when only the payload speeds are non-zero, 1 when only the stroke speed is, 2
        /// when both are zero and 3 when both have a value. A payload list counts as having a value
        /// if any speed is non-zero; an empty list counts as all zero because All is true on an
        /// empty sequence.
        /// </summary>
        private static int SpeedJudge(double speeddata, List<List<double>> speedacc_list)
        {
            int columnIndex = 1;
            // 各内部リストから2番目の要素（インデックス1）を抽出してリニア化
            List<double> flattenedList = new List<double>();

            flattenedList = speedacc_list
                .Where(innerrList => innerrList != null && innerrList.Count > columnIndex) // nullチェックとインデックスチェック
                .Select(innerList => innerList[columnIndex])
                .ToList();

            if (speeddata == 0)
            {
                if (flattenedList.All(x => x == 0)) { return 2; }
                else { return 0; }
            }
            else//抽出パルス数が0以外
            {
                if (flattenedList.All(x => x == 0)) { return 1; }
                else { return 3; }
            }
        }

        /// <summary>
        /// Returns [acceleration, speed, time, check] for each payload entry, where check is 0 when
        /// the time is within time_position and 1 otherwise.
        /// </summary>
        private static List<List<double>> Calc_Time(double InputStroke, double ExtractionSpeed, double time_position, List<List<double>> ExtractionSpeedAcc)
        {
            List<List<double>> ValueList = new List<List<double>>();
            double ExtractionSpeed_Value = 0;
            double Acc = 0;
            double AccTime = 9800; //単位換算用 ms,mm
            double angularAcc = 0;
            double angularDcc = 0;
            double Speed = 0;
            double rpm = 0;
            double angularDccDistance = 0;
            int extractionSpeed = 0;//出力
            double angularAccSum = 0;
            double angularDccSum = 0;
            double conAverageTime = 0;
            double extractionTime = 0;
            int loadCheck1;
            try
            {
                int count = ExtractionSpeedAcc.Count;
                for (int count_index = 0; count_index < count; count_index++)
                {
                    List<double> InnerValueList = new List<double>();

                    Acc = ExtractionSpeedAcc[count_index][0];
                    // Each acceleration value is multiplied by 9800 and used for both acceleration
                    // and deceleration, so the move profile is symmetric.
                    angularAcc = Acc * AccTime;
                    angularDcc = Acc * AccTime;
                    // The cruise limit is the smaller of the stroke-table speed and this column's
                    // payload speed.
                    if (ExtractionSpeed <= ExtractionSpeedAcc[count_index][1])
                    {
                        ExtractionSpeed_Value = ExtractionSpeed;
                    }
                    else
                    {
                        ExtractionSpeed_Value = ExtractionSpeedAcc[count_index][1];
                    }

                    // Peak speed reached by accelerating and then decelerating over the whole
                    // stroke; with equal rates this is sqrt(a*S). Example: Acc 0.3 gives a = 2940,
                    // and a stroke of 100 gives about 542.
                    Speed = Math.Sqrt((2 * angularAcc * angularDcc * InputStroke) / (angularAcc + angularDcc));
                    // If the peak is at least the limit the move cruises at the limit, otherwise
                    // it never reaches it and the peak is used; both are truncated to an int.
                    if (Speed >= ExtractionSpeed_Value)
                    {
                        extractionSpeed = (int)ExtractionSpeed_Value;
                    }
                    else
                    {
                        extractionSpeed = (int)Speed;
                        if ((PayLoadTableData != null))
                        {
                            for (int row = 1; row < PayLoadTableData.Count; row++)
                            {
                                if (PayLoadTableData[row].Count < PayLoadTableData[row - 1].Count || PayLoadTableData[row].Count == 0)
                                {
                                    break;
                                }
                                if (Convert.ToDouble(PayLoadTableData[row][0]) >= extractionSpeed)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    // Acceleration time v/a and deceleration time v/d, the distances covered in
                    // each (rpm holds the acceleration distance), then the cruise time for the
                    // rest of the stroke.
                    angularAccSum = extractionSpeed / angularAcc;
                    angularDccSum = extractionSpeed / angularDcc;
                    rpm = angularAcc * Math.Pow(angularAccSum, 2) / 2;
                    angularDccDistance = angularDcc * Math.Pow(angularDccSum, 2) / 2;
                    conAverageTime = (InputStroke - (rpm + angularDccDistance)) / extractionSpeed;
                    // The three times are summed and rounded up to 0.01. Example: a = 2940, v =
                    // 200, stroke 100: each ramp takes 0.06803 and covers 6.803, cruise is (100 -
                    // 13.605)/200 = 0.43197, total 0.56802, stored as 0.57. A speed of 0 makes the
                    // cruise time infinite in double arithmetic, so that entry is marked 1.
                    extractionTime = Math.Ceiling((angularAccSum + angularDccSum + conAverageTime) * 100) / 100;
                    if (extractionTime <= time_position)
                    {
                        loadCheck1 = 0;
                    }
                    else
                    {
                        loadCheck1 = 1;
                    }
                    InnerValueList.Add(Acc);
                    InnerValueList.Add(extractionSpeed);
                    InnerValueList.Add(extractionTime);
                    InnerValueList.Add(loadCheck1);

                    ValueList.Add(InnerValueList);
                }
            }
            catch (ArgumentOutOfRangeException ex)
            {
                // An index error shows a message and returns the entries finished so far.
                MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message, Properties.Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (DivideByZeroException ex)
            {
                MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message, Properties.Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
            }

            return ValueList;
        }

        /// <summary>
        /// 比較演算処理を行い、最小値を返す
        /// </summary>
        /// <param name="time_List"></param>
        /// <returns></returns>
        private static List<List<object>> TimeComparator(List<List<double>> time_List)
        {
            // Picks one Calc_Time entry and appends a labelled row to CalcList: with no entry
            // inside the time limit it takes the shortest time, with one it takes that entry, and
            // with several it takes the lowest speed.
            int columnsIndex1 = 1;
            int columnsIndex2 = 2;
            int columnsIndex3 = 3;

            int checkLine = 0;
            List<double> supplement = new List<double>();

            // Passing entries are those with check 0 at index 3.
            List<List<double>> ValidLine = time_List.Where(innerlist => innerlist.Count > 3 && innerlist[columnsIndex3] == 0).ToList();
            checkLine = ValidLine.Count();

            if (checkLine == 0)
            {
                // Min over an empty time_List yields null, so the row then holds only the four
                // label fields.
                double? minValue = time_List.Min(row => row.Count > columnsIndex2 ? row[columnsIndex2] : (double?)null);
                List<double> rowWithMinValue = new List<double>();

                if (minValue != null)
                {
                    rowWithMinValue = time_List.FirstOrDefault(row => row.Count > columnsIndex2 && row[columnsIndex2] == minValue);
                }
                else
                {
                    rowWithMinValue = null;
                }

                List<object> ResultSetting = new List<object>();

                // initialType, motorSize, motorDirection and lead are the static fields calc set
                // for the combination being processed.
                ResultSetting.Add(initialType);

                ResultSetting.Add(motorSize);

                // calc iterates only "GE", so with the current tables the first label is the one
                // used.
                if (motorDirection == "GE")
                {
                    ResultSetting.Add(Properties.Resources.ACTL_CS_00003);
                }
                else
                {
                    ResultSetting.Add(Properties.Resources.ACTL_CS_00004);
                }

                ResultSetting.Add(lead);
                string outputtime = "";
                if (rowWithMinValue != null)
                {
                    // Formatting with F2 and parsing back keeps two decimals of the time Calc_Time
                    // already rounded up to 0.01.
                    outputtime = rowWithMinValue[2].ToString("F2");
                    ResultSetting.Add(Convert.ToDouble(outputtime));
                    ResultSetting.Add(rowWithMinValue[0]);
                    ResultSetting.Add(rowWithMinValue[1]);

                    // No entry passed in this branch, so the check at index 3 is 1 and the second
                    // label is added.
                    if (rowWithMinValue[3] == 0)
                    {
                        ResultSetting.Add(Properties.Resources.ACTL_CS_00005);
                    }
                    else
                    {
                        ResultSetting.Add(Properties.Resources.ACTL_CS_00006);
                    }
                    // The last field comes from JudgeImpactLoad on WorkWeight and WorkSpeed and
                    // does not depend on the chosen entry.
                    if (JudgeImpactLoad(motorSize, WorkWeight, WorkSpeed))
                    {
                        ResultSetting.Add(Properties.Resources.ACTL_CS_00005);
                    }
                    else
                    {
                        ResultSetting.Add(Properties.Resources.ACTL_CS_00006);
                    }
                }
                else { outputtime = ""; }

                CalculationForStopper.CalcValueForStopper.CalcList.Add(ResultSetting);
                return CalculationForStopper.CalcValueForStopper.CalcList;
            }
            else if (checkLine == 1)
            {
                // Flattening the single passing entry gives [acceleration, speed, time, check].
                List<double> mixlist = ValidLine.SelectMany(innerList => innerList).ToList();//1行だけのリストをリニア化

                List<object> ResultSetting = new List<object>();

                ResultSetting.Add(initialType);

                ResultSetting.Add(motorSize);

                if (motorDirection == "GE")
                {
                    ResultSetting.Add(Properties.Resources.ACTL_CS_00003);
                }
                else
                {
                    ResultSetting.Add(Properties.Resources.ACTL_CS_00004);
                }

                ResultSetting.Add(lead);
                string outputtime = mixlist[2].ToString("F2");
                ResultSetting.Add(Convert.ToDouble(outputtime));

                ResultSetting.Add(mixlist[0]);
                ResultSetting.Add(mixlist[1]);

                if (mixlist[3] == 0)
                {
                    ResultSetting.Add(Properties.Resources.ACTL_CS_00005);
                }
                else
                {
                    ResultSetting.Add(Properties.Resources.ACTL_CS_00006);
                }
                if (JudgeImpactLoad(motorSize, WorkWeight, WorkSpeed))
                {
                    ResultSetting.Add(Properties.Resources.ACTL_CS_00005);
                }
                else
                {
                    ResultSetting.Add(Properties.Resources.ACTL_CS_00006);
                }

                CalculationForStopper.CalcValueForStopper.CalcList.Add(ResultSetting);
                return CalculationForStopper.CalcValueForStopper.CalcList;
            }
            else if (checkLine >= 2)
            {
                // With several passing entries the lowest speed decides, not the shortest time.
                double? minValueSpeed = ValidLine.Min(row => row.Count > columnsIndex1 ? row[columnsIndex1] : (double?)null);
                List<double> rowWithMinValue = new List<double>();

                if (minValueSpeed != null)
                {
                    // The first passing row with that speed is used.
                    rowWithMinValue = ValidLine.FirstOrDefault(row => row.Count > columnsIndex1 && row[columnsIndex1] == minValueSpeed);
                }
                else
                {
                    rowWithMinValue = null;
                }

                List<object> ResultSetting = new List<object>();

                ResultSetting.Add(initialType);

                ResultSetting.Add(motorSize);

                if (motorDirection == "GE")
                {
                    ResultSetting.Add(Properties.Resources.ACTL_CS_00003);
                }
                else
                {
                    ResultSetting.Add(Properties.Resources.ACTL_CS_00004);
                }

                ResultSetting.Add(lead);
                if (rowWithMinValue != null)
                {
                    // Here the time is added as computed, without the F2 round trip used in the
                    // other branches.
                    ResultSetting.Add(rowWithMinValue[2]);

                    ResultSetting.Add(rowWithMinValue[0]);
                    ResultSetting.Add(rowWithMinValue[1]);

                    if (rowWithMinValue[3] == 0)
                    {
                        ResultSetting.Add(Properties.Resources.ACTL_CS_00005);
                    }
                    else
                    {
                        ResultSetting.Add(Properties.Resources.ACTL_CS_00006);
                    }
                    if (JudgeImpactLoad(motorSize, WorkWeight, WorkSpeed))
                    {
                        ResultSetting.Add(Properties.Resources.ACTL_CS_00005);
                    }
                    else
                    {
                        ResultSetting.Add(Properties.Resources.ACTL_CS_00006);
                    }
                }
                CalculationForStopper.CalcValueForStopper.CalcList.Add(ResultSetting);
                return CalculationForStopper.CalcValueForStopper.CalcList;
            }

            return CalculationForStopper.CalcValueForStopper.CalcList;
        }

        /// <summary>
        /// Replaces CalcList with a new empty list; lists returned earlier by TimeComparator keep
        /// their old rows.
        /// </summary>
        public static void initialize_datatable()
        {
            CalculationForStopper.CalcValueForStopper.CalcList = new List<List<object>>();
        }

        /// <summary>
        /// Returns true when transported_Mass is within the mass limit for the motor size at
        /// transport_Speed, false when it is above the limit or negative.
        /// </summary>
        public static bool JudgeImpactLoad(string motorSize, double transported_Mass, double transport_Speed)
        {
            //速度が0だと負荷率エラーになるため、1に変換
            if (transport_Speed == 0)
            {
                transport_Speed = 1;
            }

            // Each size has a constant limit up to a break speed, a straight line from there to
            // just below 20, a fixed value at 20, and 0 above 20 or for negative speeds. Example:
            // size "20" at speed 18 gives -1.33*18+35.34 = 11.40, so a mass of 10 passes and 12
            // fails.
            double checkNumeric; //キロ単位と判定する境目の負荷率
            switch (motorSize)
            {
                case "20" when Math.Abs(transport_Speed - 20) < 1e-06://20-20
                    checkNumeric = 8.82;
                    break;

                case "20" when transport_Speed > 0 && transport_Speed <= 15.336001://20-15
                    checkNumeric = 15;
                    break;

                // At 15.336 the line gives about 14.94 and near 20 about 8.74, close to the
                // constants on either side.
                case "20" when transport_Speed > 15.336 && transport_Speed < 19.999999://20-15?20
                    checkNumeric = -1.33 * (transport_Speed) + 35.34;
                    break;

                // A speed above 20 or below 0 gives a limit of 0, so only a mass of 0 passes.
                case "20":
                    checkNumeric = 0;
                    break;

                case "32" when Math.Abs(transport_Speed - 20) < 1e-06://32-20
                    checkNumeric = 22.86;
                    break;

                case "32" when transport_Speed > 0 && transport_Speed <= 19.125001://32-15
                    checkNumeric = 25;
                    break;

                case "32" when transport_Speed > 19.125 && transport_Speed < 19.999999://32-15?20
                    checkNumeric = -2.43 * (transport_Speed) + 71.5;
                    break;

                case "32":
                    checkNumeric = 0;
                    break;

                case "50" when Math.Abs(transport_Speed - 20) < 1e-06://50-20
                    checkNumeric = 72;
                    break;

                case "50" when transport_Speed > 0 && transport_Speed <= 18.194001://50-15
                    checkNumeric = 87;
                    break;

                case "50" when transport_Speed > 18.194 && transport_Speed < 19.999999://50-15?20
                    checkNumeric = -8.29 * (transport_Speed) + 237.75;
                    break;

                case "50":
                    checkNumeric = 0;
                    break;

                // An unknown motor size uses a limit of 15.
                default:
                    checkNumeric = 15;
                    break;
            }

            // A mass equal to the limit passes.
            if (transported_Mass > checkNumeric || transported_Mass < 0)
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
