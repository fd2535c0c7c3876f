/*
 * Searches each motor size and lead of each table type for configurations that can move a given
 * payload over a given stroke, and appends one row per combination that passes the speed checks to
 * CalcValueForTable.CalcList. calc builds embedded CSV resource names from the selector fields and
 * the current combination. It reads the top speed for the stroke with Calc_StrokeSpeed and the
 * speed and payload limits per acceleration with Calc_PayLoadSpeed. SpeedJudge drops combinations
 * with no usable speed, Calc_Time turns each acceleration into a move time, and TimeComparator
 * stores one row. State passes through static fields: the current type, size and lead strings and
 * PayLoadTableData are written early in each iteration and read by the later steps, so these calls
 * must run in that order and not concurrently.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using ActLibrary.Properties;

namespace ActLibrary
{
    public class CalculationForTable
    {
        /// <summary>
        /// Stroke threshold for file selection: a StrokeForData of 100 or less reads the _100
        /// resource set, anything larger the _125 set.
        /// </summary>
        private static int ShortSrokeForTable = 100;

        /// <summary>
        /// Selectors read by calc: 1 or 2 map through the local dictionaries to direction,
        /// controller and option names. StrokeForData is the integer stroke used both for the
        /// resource choice and for the stroke-speed lookup.
        /// </summary>
        public static int IDirection = 1,
            IController = 1,
            IOption = 1,
            StrokeForData;

        /// <summary>
        /// Stroke is the distance fed to Calc_Time, PayLoad the load compared against the payload
        /// table, and Time_Position the limit a row's total time must not exceed to get okng 0.
        /// </summary>
        public static double Stroke, PayLoad, Time_Position;
        private static string installationDirection = "", controller = "";
        /// <summary>
        /// Current loop values, written by calc for each combination and copied by TimeComparator
        /// into the first three cells of each result row.
        /// </summary>
        private static string initialType = "", motorSize = "", lead = "", option = "", stroke = "";

        /// <summary>
        /// Last table read by Calc_PayLoadSpeed; Calc_Time reads it again to re-look up the payload
        /// for a triangular move, so both calls must belong to the same combination.
        /// </summary>
        private static
            List<List<string>>
            PayLoadTableData = new List<List<string>>();

        /// <summary>
        /// Only the initialtype "Table" does anything beyond setting the direction, controller and
        /// option strings. Results are appended to CalcValueForTable.CalcList and never cleared
        /// here, so callers reset it with initialize_datatable between runs. A combination is
        /// skipped without a message when its stroke-speed resource is missing or unreadable, when
        /// its payload table is missing, or when SpeedJudge returns anything but 3.
        /// </summary>
        public static void calc(string initialtype)
        {
            var installationDirectionInitial = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "Horizontal" },
                { 2, "Vertical" }
            };
            var controllerInitial = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "ECMG" },
                { 2, "ECG" }
            };
            var initialTypeInitial = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "EJSG" },
                { 2, "EBS" }
            };
            var motorConnectorPositionInitial = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "EBR" },
                { 2, "GSSD2" }
            };
            var tableTypeInitial = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "FLCR" }
            };
            var motorSizeInitial = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "04" },
                { 2, "05" },
                { 3, "08" },
                { 4, "16" },
                { 5, "20" },
                { 6, "25" }
            };
            var motorTypeInitial = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "GE" },
                { 2, "GL" }
            };
            var leadInitial = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "06" },
                { 2, "12" },
                { 3, "02" },
                { 4, "05" },
                { 5, "10" },
                { 6, "20" },
                { 7, "08" }
            };
            var strokeInitial = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "100" },
                { 2, "125" }
            };
            var optionInitial = new Dictionary<int, string>
            {
                { 0, "None" },
                { 2, "C_P4_FP1" },
                { 1, "標準" }
            };

            double ExtractionSpeed;
            var Payload_SpeedAcc = new List<List<double>>();
            var ResourceName1 = "";
            var ResourceName2 = "";

            // In these three switches both cases do the same lookup; a selector outside 1 and 2
            // keeps the string from the previous call, or empty on the first, and that value flows
            // into the resource names.
            switch (IController)
            {
                case 1:
                    controller = controllerInitial[IController];
                    break;
                case 2:
                    controller = controllerInitial[IController];
                    break;
            }

            switch (IDirection)
            {
                case 1:
                    installationDirection = installationDirectionInitial[IDirection];
                    break;
                case 2:
                    installationDirection = installationDirectionInitial[IDirection];
                    break;
            }

            switch (IOption)
            {
                case 1:
                    option = optionInitial[IOption];
                    break;
                case 2:
                    option = optionInitial[IOption];
                    break;
            }

            if (initialtype == "Table")
                try
                {
                    // Loops start at 1 to skip the None key and stop below Count, covering one
                    // table type, six motor sizes and seven leads: 42 combinations.
                    for (var ii = 1; ii < tableTypeInitial.Count(); ii++)
                    {
                        initialType = tableTypeInitial[ii];
                        for (var m = 1; m < motorSizeInitial.Count(); m++)
                        {
                            motorSize = motorSizeInitial[m];
                            for (var l = 1; l < leadInitial.Count(); l++)
                            {
                                lead = leadInitial[l];
                                if (StrokeForData <= ShortSrokeForTable)
                                {
                                    stroke = strokeInitial[1];
                                    // With direction, controller and option all 1, size 04 and
                                    // lead 06 this gives
                                    // ActLibrary.Horizontal.ECMG.FLCR._04._06._100.標準.Stroke_Speed.csv;
                                    // every segment must match an embedded resource name or the
                                    // lookup returns null.
                                    ResourceName1 = "ActLibrary."
                                                    + installationDirection + "." + controller + "." + initialType
                                                    + "._" + motorSize + "._" + lead + "._" + stroke + "."
                                                    + option
                                                    + ".Stroke_Speed.csv";
                                    ResourceName2 = "ActLibrary."
                                                    + installationDirection + "." + controller + "." + initialType
                                                    + "._" + motorSize + "._" + lead + "._" + stroke + "."
                                                    + option
                                                    + ".PayloadTable.csv";
                                }
                                else
                                {
                                    stroke = strokeInitial[2];
                                    ResourceName1 = "ActLibrary."
                                                    + installationDirection + "." + controller + "." + initialType
                                                    + "._" + motorSize + "._" + lead + "._" + stroke + "."
                                                    + option
                                                    + ".Stroke_Speed.csv";
                                    ResourceName2 = "ActLibrary."
                                                    + installationDirection + "." + controller + "." + initialType
                                                    + "._" + motorSize + "._" + lead + "._" + stroke + "."
                                                    + option
                                                    + ".PayloadTable.csv";
                                }

                                // The stroke-speed lookup uses the integer StrokeForData, while
                                // Calc_Time later uses the double Stroke; a failed read moves on
                                // to the next lead.
                                var (isOk, value) = Calc_StrokeSpeed(StrokeForData, ResourceName1);
                                if (isOk)
                                    ExtractionSpeed = value;
                                else
                                {
                                    ExtractionSpeed = 0;
                                    continue;
                                }

                                var (isSuccess, outcome) = Calc_PayLoadSpeed(PayLoad, ResourceName2);
                                if (isSuccess)
                                {
                                    Payload_SpeedAcc = outcome;

                                    // Inside the switch, continue moves on to the next lead and
                                    // break only leaves the switch, so only case 3, a nonzero
                                    // stroke speed with at least one nonzero allowed speed,
                                    // reaches the time calculation.
                                    switch (SpeedJudge(ExtractionSpeed, Payload_SpeedAcc))
                                    {
                                        case 0:
                                            continue;
                                        case 1:
                                            continue;
                                        case 2:
                                            continue;
                                        case 3:
                                            break;
                                        default:
                                            continue;
                                    }

                                    // TimeComparator appends one row for this combination; its
                                    // returned list is not used here.
                                    TimeComparator(
                                        Calc_Time(Stroke, ExtractionSpeed, Time_Position,
                                            Payload_SpeedAcc));
                                }
                            }
                        }
                    }
                }
                catch (IndexOutOfRangeException err)
                {
                    // Catching here ends the whole search; rows already appended stay in CalcList.
                    MessageBox.Show(Resources.ACTL_CS_00000 + " " + err.Message, Resources.ACTL_CS_00001,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                }
        }

        /// <summary>
        /// Scans the embedded CSV top to bottom and returns column 1 of the first data row whose
        /// column 0 is at least InputStroke. A missing resource or any parse exception gives
        /// (false, 0); a stroke beyond every row gives (true, 0), which SpeedJudge treats as a zero
        /// speed.
        /// </summary>
        private static (bool, int) Calc_StrokeSpeed(int InputStroke, string ResourceName1)
        {
            var extractionSpeed = 0;

            try
            {
                using var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourceName1);
                if (stream == null)
                    return (false, extractionSpeed);

                using StreamReader sr = new(stream, Encoding.UTF8);

                // Lines split on Environment.NewLine, blank lines are dropped, and the first line
                // is skipped as a header.
                var csvData = sr.ReadToEnd()
                    .Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)
                    .Skip(1);

                foreach (var line in csvData)
                {
                    var values = line.Split(',');
                    // For example, rows 100,500 and 200,400 with an InputStroke of 150 give 400;
                    // an InputStroke of 100 gives 500.
                    if (Convert.ToInt32(values[0]) >= InputStroke)
                    {
                        extractionSpeed = Convert.ToInt32(values[1]);
                        break;
                    }
                }

                return (true, extractionSpeed);
            }
            catch (Exception)
            {
                return (false, 0);
            }
        }

        /// <summary>
        /// In the table, row 0 holds acceleration values from column 1 on, and column 0 of later
        /// rows holds speeds. Each cell is the payload allowed at that speed and acceleration. For
        /// each acceleration column k, the result gets [acceleration, speed, payload] from the last
        /// row whose payload is still at least InputPayLoad; a column that never drops below
        /// InputPayLoad gives its last row.
        /// </summary>
        private static
            (bool, List<List<double>>)
            Calc_PayLoadSpeed(double InputPayLoad, string ResourceName2)
        {
            var ret = new List<List<double>>();
            // Stored in the static field so Calc_Time can reread the same table.
            PayLoadTableData = CsvReaderBasic.ReadCsv(ResourceName2);

            if (PayLoadTableData == null)
            {
                return (false, ret);
            }

            int j = 0;
            try
            {
                // j is the number of acceleration columns. If row 0 is missing, j stays 0, no
                // column is scanned and the method returns true with an empty list, which
                // SpeedJudge then rejects.
                j = PayLoadTableData[0].Count - 1;
            }
            catch (ArgumentOutOfRangeException err)
            {
                MessageBox.Show(Resources.ACTL_CS_00000 + " " + err.Message, Resources.ACTL_CS_00001,
                    MessageBoxButton.OK, MessageBoxImage.Error);
            }

            try
            {
                for (var k = 1; k <= j; k++)
                {
                    // l runs one past the last row so the end check below can fire; that check
                    // tests l == Count first, keeping the later indexing in range.
                    for (var l = 1; l <= PayLoadTableData.Count; l++)
                    {
                        var Payload_Temporary = new List<double>();
                        // The table ends after its last row, or at a row shorter than the one above
                        // or empty, so the previous row is taken as the fastest allowed.
                        if (l == PayLoadTableData.Count || PayLoadTableData[l].Count < PayLoadTableData[l - 1].Count ||
                            PayLoadTableData[l].Count == 0)
                        {
                            Payload_Temporary.Add(Convert.ToDouble(PayLoadTableData[0][k]));
                            Payload_Temporary.Add(Convert.ToDouble(PayLoadTableData[l - 1][0]));
                            Payload_Temporary.Add(Convert.ToDouble(PayLoadTableData[l - 1][k]));
                            ret.Add(Payload_Temporary);

                            break;
                        }

                        // For example, with speeds 100, 200, 300 and payloads 10, 8, 5 in one
                        // column, an InputPayLoad of 7 stops at the third row and gives
                        // [acceleration, 200, 8].
                        if (Convert.ToDouble(PayLoadTableData[l][k]) < InputPayLoad)
                        {
                            // If even the first speed row cannot carry the load, the column gets
                            // speed 0 and payload 0.
                            if (l == 1)
                            {
                                Payload_Temporary.Add(Convert.ToDouble(PayLoadTableData[0][k]));
                                Payload_Temporary.Add(0);
                                Payload_Temporary.Add(0);
                                ret.Add(Payload_Temporary);
                            }
                            else
                            {
                                Payload_Temporary.Add(Convert.ToDouble(PayLoadTableData[0][k]));
                                Payload_Temporary.Add(Convert.ToDouble(PayLoadTableData[l - 1][0]));
                                Payload_Temporary.Add(Convert.ToDouble(PayLoadTableData[l - 1][k]));
                                ret.Add(Payload_Temporary);
                            }


                            break;
                        }
                    }
                }

                return (true, ret);
            }
            catch (ArgumentOutOfRangeException err)
            {
                MessageBox.Show(Resources.ACTL_CS_00000 + " " + err.Message, Resources.ACTL_CS_00001,
                    MessageBoxButton.OK, MessageBoxImage.Error);
                return (false, ret);
            }
        }

        /// <summary>
        /// Reads the allowed speed (index 1) of each acceleration row and returns 0 when the stroke
        /// speed is zero but some allowed speed is not, 1 when the stroke speed is nonzero but
        /// every allowed speed is zero, 2 when both are zero, and 3 otherwise. An empty list counts
        /// as all zero, since All is true on no elements.
        /// </summary>
        private static int SpeedJudge(double speeddata, List<List<double>> speedacc_list)
        {
            var columnIndex = 1;

            var speed_list = new List<double>();

            speed_list = speedacc_list
                .Where(innerrList => innerrList != null && innerrList.Count > columnIndex)
                .Select(innerList => innerList[columnIndex]).ToList();

            if (speeddata == 0)
            {
                if (speed_list.All(x => x == 0))
                {
                    return 2;
                }

                return 0;
            }

            if (speed_list.All(x => x == 0))
            {
                return 1;
            }

            return 3;
        }

        /// <summary>
        /// Builds one row per acceleration row as [acceleration, speed used, total time, okng,
        /// payload]. Acceleration and deceleration use equal rates, so the move is trapezoidal,
        /// cruising at the lower of the stroke speed and the allowed speed, or triangular when the
        /// stroke is too short to reach it. An ArgumentOutOfRangeException stops the loop and
        /// returns the rows built so far.
        /// </summary>
        private static List<List<double>> Calc_Time(double InputStroke, double ExtractionSpeed, double time_position,
            List<List<double>> ExtractionSpeedAcc)
        {
            var retVal = new List<List<double>>();
            double LimitedSpeed = 0;
            double Acc = 0;
            double MotorRotationNumber = 9800;
            double Amari_ha = 0;
            double Amari_Diff = 0;
            double LimitSpeed_2 = 0;
            var flg = 0;
            var Acc_Time = 0.0;
            var Const_Time = 0.0;
            var Diff_Time = 0.0;
            var Acc_Distance = 0.0;
            var Diff_Distance = 0.0;
            double TotalTime = 0;
            var ExtractionSpeedAcc_Count = ExtractionSpeedAcc.Count;
            double Payload_2 = 0;

            try
            {
                for (var i = 0; i < ExtractionSpeedAcc_Count; i++)
                {
                    var Temporary = new List<double>();

                    Payload_2 = ExtractionSpeedAcc[i][2];
                    Acc = ExtractionSpeedAcc[i][0];
                    // Both rates are the acceleration value times 9800, so LimitSpeed_2 and
                    // Amari_Diff are equal.
                    LimitSpeed_2 = Acc * MotorRotationNumber;
                    Amari_Diff = Acc * MotorRotationNumber;

                    if (ExtractionSpeed <= ExtractionSpeedAcc[i][1])
                        LimitedSpeed = ExtractionSpeed;
                    else
                        LimitedSpeed = ExtractionSpeedAcc[i][1];

                    // Peak speed of a triangle over the whole stroke; with equal rates a it
                    // reduces to sqrt(a × InputStroke). For Acc 0.3, a is 2940 and a stroke of 100
                    // gives about 542.2.
                    Amari_ha = Math.Sqrt(2 * LimitSpeed_2 * Amari_Diff * InputStroke / (LimitSpeed_2 + Amari_Diff));


                    // With that peak and a limited speed of 500, flg is 500; with a limit of 600
                    // it is 542, the int cast dropping the fraction.
                    if (Amari_ha >= LimitedSpeed)
                    {
                        flg = (int)LimitedSpeed;
                    }
                    else
                    {
                        flg = (int)Amari_ha;

                        // A triangular move peaks lower, so the payload is looked up again in
                        // column i + 1: the first row whose speed is at least flg, or the row
                        // before a shorter or empty row. This relies on row i coming from column i
                        // + 1, as Calc_PayLoadSpeed builds it; with no match Payload_2 keeps its
                        // earlier value.
                        if (PayLoadTableData != null)
                            for (var j = 1; j < PayLoadTableData.Count; j++)
                            {
                                if (PayLoadTableData[j].Count < PayLoadTableData[j - 1].Count ||
                                    PayLoadTableData[j].Count == 0)
                                {
                                    Payload_2 = Convert.ToDouble(PayLoadTableData[j - 1][i + 1]);
                                    break;
                                }

                                if (Convert.ToDouble(PayLoadTableData[j][0]) >= flg)
                                {
                                    Payload_2 = Convert.ToDouble(PayLoadTableData[j][i + 1]);
                                    break;
                                }
                            }
                        else
                            Payload_2 = 0;
                    }

                    // Time to reach flg and to stop from it, then each distance as rate × t² / 2;
                    // the rest of the stroke is covered at flg.
                    Acc_Time = flg / LimitSpeed_2;
                    Diff_Time = flg / Amari_Diff;

                    Acc_Distance = LimitSpeed_2 * Math.Pow(Acc_Time, 2) / 2;
                    Diff_Distance = LimitSpeed_2 * Math.Pow(Diff_Time, 2) / 2;
                    // Continuing the example: each phase takes 500 / 2940 ≈ 0.1701 and covers ≈
                    // 42.52, Const_Time = (100 − 85.03) / 500 ≈ 0.0299, TotalTime ≈ 0.370. For a
                    // triangular move flg² / a is at most the stroke, so Const_Time is only the
                    // remainder left by truncation.
                    Const_Time = (InputStroke - (Acc_Distance + Diff_Distance)) / flg;

                    TotalTime = Acc_Time + Diff_Time + Const_Time;
                    int okng;
                    if (TotalTime <= time_position)
                        okng = 0;
                    else
                        okng = 1;

                    Temporary.Add(Acc);
                    Temporary.Add(flg);
                    Temporary.Add(TotalTime);
                    Temporary.Add(okng);
                    Temporary.Add(Payload_2);
                    retVal.Add(Temporary);
                }
            }
            catch (ArgumentOutOfRangeException err)
            {
                MessageBox.Show(Resources.ACTL_CS_00000 + " " + err.Message, Resources.ACTL_CS_00001,
                    MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (DivideByZeroException err)
            {
                MessageBox.Show(Resources.ACTL_CS_00000 + " " + err.Message, Resources.ACTL_CS_00001,
                    MessageBoxButton.OK, MessageBoxImage.Error);
            }

            return retVal;
        }

        /// <summary>
        /// Chooses one row of time_list by how many have okng 0: with none, the row with the
        /// smallest total time; with one, that row; with two or more, the one with the lowest
        /// speed. It appends it to CalcList with the time rounded to two decimals and returns the
        /// shared CalcList itself.
        /// </summary>
        private static
            List<List<object>>
            TimeComparator(List<List<double>> time_list)
        {
            var columnsIndex1 = 1;
            var columnsIndex2 = 2;
            var columnsIndex3 = 3;
            var okgood = 0;

            // Rows with four cells or fewer are ignored here; Calc_Time builds five per row.
            var List_ok = time_list
                .Where(innerlist => innerlist.Count > 3 && innerlist[columnsIndex3] == 0).ToList();

            okgood = List_ok.Count;

            if (okgood == 0)
            {
                // Min over a nullable selector gives null for an empty list, so an empty time_list
                // leaves correspondingRow null and the appended row holds only the three name
                // strings.
                var minValue = time_list.Min(row => row.Count > columnsIndex2 ? (double?)row[columnsIndex2] : null);

                List<double>? correspondingRow = new();

                if (minValue.HasValue)
                {
                    correspondingRow = time_list.FirstOrDefault(row => row.Count > columnsIndex2 && row[columnsIndex2] == minValue.Value);
                }
                else
                {
                    correspondingRow = null;
                }

                var CalcValueAdd = new List<object>();
                CalcValueAdd.Add(initialType);
                CalcValueAdd.Add(motorSize);
                CalcValueAdd.Add(lead);
                var str = "";

                if (correspondingRow != null)
                {
                    // Rounds through ToString("F2") and back, using the current culture both ways,
                    // so 0.37007 becomes 0.37.
                    str = correspondingRow[2].ToString("F2");
                    CalcValueAdd.Add(Convert.ToDouble(str));
                    CalcValueAdd.Add(correspondingRow[0]);
                    CalcValueAdd.Add(correspondingRow[1]);
                    CalcValueAdd.Add(correspondingRow[4]);

                    if (correspondingRow[3] == 0)
                        CalcValueAdd.Add(Resources.ACTL_CS_00005);
                    else
                        CalcValueAdd.Add(Resources.ACTL_CS_00006);
                }

                CalcValueForTable.CalcList.Add(CalcValueAdd);

                return CalcValueForTable.CalcList;
            }

            if (okgood == 1)
            {
                var Data_okng_L = List_ok
                    .SelectMany(innerList => innerList)
                    .ToList();

                var CalcValueAdd_timeoutonly = new List<object>();
                CalcValueAdd_timeoutonly.Add(initialType);
                CalcValueAdd_timeoutonly.Add(motorSize);
                CalcValueAdd_timeoutonly.Add(lead);

                var str = Data_okng_L[2].ToString("F2");
                CalcValueAdd_timeoutonly.Add(Convert.ToDouble(str));
                CalcValueAdd_timeoutonly.Add(Data_okng_L[0]);
                CalcValueAdd_timeoutonly.Add(Data_okng_L[1]);
                CalcValueAdd_timeoutonly.Add(Data_okng_L[4]);

                if (Data_okng_L[3] == 0)
                    CalcValueAdd_timeoutonly.Add(Resources.ACTL_CS_00005);
                else
                    CalcValueAdd_timeoutonly.Add(Resources.ACTL_CS_00006);

                CalcValueForTable.CalcList.Add(CalcValueAdd_timeoutonly);
                return CalcValueForTable.CalcList;
            }

            if (okgood >= 2)
            {
                // Among rows within time, the lowest speed in column 1 wins; FirstOrDefault keeps
                // the earliest row on a tie.
                var minValueSpeed = List_ok.Min(row => row.Count > columnsIndex1 ? (double?)row[columnsIndex1] : null);

                List<double>? correspondingRow = new();

                if (minValueSpeed.HasValue)
                {
                    correspondingRow = List_ok.FirstOrDefault(row => row.Count > columnsIndex1 && row[columnsIndex1] == minValueSpeed.Value);
                }
                else
                {
                    correspondingRow = null;
                }

                var CalcValueAdd_timeoutover = new List<object>();
                CalcValueAdd_timeoutover.Add(initialType);
                CalcValueAdd_timeoutover.Add(motorSize);
                CalcValueAdd_timeoutover.Add(lead);

                var str = "";
                if (correspondingRow != null)
                {
                    str = correspondingRow[2].ToString("F2");
                    CalcValueAdd_timeoutover.Add(Convert.ToDouble(str));
                    CalcValueAdd_timeoutover.Add(correspondingRow[0]);
                    CalcValueAdd_timeoutover.Add(correspondingRow[1]);
                    CalcValueAdd_timeoutover.Add(correspondingRow[4]);

                    if (correspondingRow[3] == 0)
                        CalcValueAdd_timeoutover.Add(Resources.ACTL_CS_00005);
                    else
                        CalcValueAdd_timeoutover.Add(Resources.ACTL_CS_00006);
                }

                CalcValueForTable.CalcList.Add(CalcValueAdd_timeoutover);
                return CalcValueForTable.CalcList;
            }

            return CalcValueForTable.CalcList;
        }

        /// <summary>
        /// calc only appends, so call this before each run to drop rows from earlier searches; any
        /// caller still holding the old list keeps its contents.
        /// </summary>
        public static void initialize_datatable()
        {
            CalcValueForTable.CalcList = new List<List<object>>();
        }
    }
}
