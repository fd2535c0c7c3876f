/*
 * Searches actuator combinations for a requested stroke, payload and positioning time, and records
 * one summary row per combination in CalcValueForTable.CalcList. calc builds embedded-resource
 * names for each type, motor size and lead from the direction, controller and option selections.
 * It reads a stroke-to-speed table with Calc_StrokeSpeed and a payload table with
 * Calc_PayLoadSpeed, and drops the combination when a lookup fails or SpeedJudge reports a missing
 * speed. Calc_Time turns each table column into a move time with accelerate, cruise and decelerate
 * phases, and TimeComparator picks one of those rows and appends it. Calc_PayLoadSpeed leaves the
 * parsed table in the static PayLoadTableData, which Calc_Time reads again, so the two must run in
 * that order for the same combination.
 */
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows;

namespace ActLibrary
{
    public class CalculationForTable
    {
        /********
         * クラス
         * 入力：型式ごとのストローク速度、可搬ごとのストローク速度
         * 出力：計算結果(ストローク、可搬)

         * メソッド
         * public calc():
         * 計算関数,計算要求があった時に呼ばれる
         *  1.Calc_StrokeSpeed(ストロークごとの速度を取得)
         *  2.Calc_PayLoadSpeed(可搬ごとの速度を取得)
         *  3.SpeedJudge(速度の有無を判定)
         *  4.Calc_Time(時間を計算)
         *  5.TimeComparator(結果を出力)
         * **/
        #region storse&payload relationcomparation
        // here initializing the searching range
        public static int StrokeForData = 0;
        /// <summary>
        /// Stroke distance given to Calc_Time. It is separate from StrokeForData, which only
        /// selects the resource folder and the stroke-speed row.
        /// </summary>
        public static double Stroke = 0;

        /// <summary>
        /// Threshold for the folder choice: StrokeForData up to 100 uses the _100 tables and
        /// anything larger uses the _125 tables, e.g. 100 gives _100 and 101 gives _125.
        /// </summary>
        static int ShortSrokeForTable = 100;

        /// <summary>
        /// Parsed payload table from the most recent Calc_PayLoadSpeed call, with row 0 as the
        /// header. Calc_Time reads it again to look up a value when the stroke limits the speed.
        /// </summary>
        static List<List<string>> PayLoadTableData=new List<List<string>>();

        /// <summary>
        /// Compared against each cell of a payload-table column to pick one row per column.
        /// </summary>
        public static double PayLoad = 0;

        /// <summary>
        /// Required positioning time. A computed move time at or below it is marked as meeting the
        /// requirement.
        /// </summary>
        public static double Time_Position = 0;

        /// <summary>
        /// Selection indices: 1 or 2 map to a name through calc's lookup tables. Any other value
        /// leaves the name set earlier, which starts as an empty string and would leave that
        /// segment of the resource name empty.
        /// </summary>
        public static int IDirection = 1;

        public static int IController = 1;

        public static int IOption = 1;

        /// <summary>
        /// Name parts of the resource names, filled by calc. initialType, motorSize and lead also
        /// become the first three entries of each output row.
        /// </summary>
        static string installationDirection = "";

        static string controller = "";

        static string initialType = "";

        static string motorSize = "";

        static string lead = "";

        static string option = "";

        static string stroke = "";
        #endregion
        /// <summary>
        /// Only the argument "Table" runs the search; any other value just updates the direction,
        /// controller and option names. Each evaluated combination appends a row to
        /// CalcValueForTable.CalcList without clearing earlier rows.
        /// </summary>
        public static void calc(string initialtype)
        {
            #region method
            // Index-to-name tables. The selected name becomes one dot-separated segment of the
            // resource names built below.
            Dictionary<int, string> diccomboBoxinstallationDirection = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "Horizontal" },
                { 2, "Vertical" }
            };
            Dictionary<int, string> diccomboBoxcontroller = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "ECMG" },
                { 2, "ECG" }
            };

            // Only key 1 follows the None entry, so the type loop below runs once, with FLCR.
            Dictionary<int, string> diccomboBoxinitaialtype = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "FLCR" }
            };



            // Six sizes and seven leads give 42 combinations per search, each with its own pair of
            // resource files. The loops start at key 1 and stop at Count-1, so keys must run
            // without gaps.
            Dictionary<int, string> diccomboBoxmotorsize = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "04" },
                { 2, "05"},
                { 3, "08"},
                { 4, "16" },
                { 5, "20" },
                { 6, "25" },
            };
            Dictionary<int, string> diccomboBoxlead2 = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "06" },
                { 2, "12" },
                { 3, "02" },
                { 4, "05" },
                { 5, "10" },
                { 6, "20" },
                { 7, "08" },

            };

            // The acquisition of the LM stroke
            Dictionary<int, string> diccomboBoxstroke = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "100" },
                { 2, "125" },
            };

            // Keys are listed out of order, but lookups are by key, so IOption 1 and 2 map as
            // written.
            Dictionary<int, string> diccomboBoxinitialOption = new Dictionary<int, string>
            {
                { 0, "None" },
                { 2, "C_P4_FP1" },
                { 1, "標準"},

            };



            // Holds the speed read from the stroke table for the current combination; Calc_Time
            // later caps it per column.
            double slope;
            // save all the speed between a certain payload range
            // Payloadspeedoutputlist=[[axe1paylaodspeed axe2payloadspeed axe3payload]]
            List<List<double>> PayLoadspeedoutputlist = new List<List<double>>();




            // Stroke-speed resource name and payload-table resource name, rebuilt for every
            // combination.
            string datapath1 = "";
            string datapath2 = "";
            #endregion


            // here to decide different options for the path rule
            #region 
            switch (IController)
            {
                // Cases 1 and 2 do the same lookup. The switch only keeps other values, including
                // 0, from changing the name.
                case 1:
                    controller = diccomboBoxcontroller[IController];
                    break;
                case 2:
                    controller = diccomboBoxcontroller[IController];
                    break;
                default:
                    break;
            }

            switch (IDirection)
            {
                case 1:
                    installationDirection = diccomboBoxinstallationDirection[IDirection];
                    break;
                case 2:
                    installationDirection = diccomboBoxinstallationDirection[IDirection];
                    break;
                default:
                    break;
            }
            switch (IOption)
            {
                case 1:
                    option = diccomboBoxinitialOption[IOption];
                    break;
                case 2:
                    option = diccomboBoxinitialOption[IOption];
                    break;
                default:
                    break;
            }
            #endregion

            // according to the motor size,leadlength and stroke, enumerate the all the combination to find the right path 
            #region Calulate

            //CalcValueForTable.CalcList is used for output

            if (initialtype == "Table")
            {
                // Only IndexOutOfRangeException is caught here. It shows a message box and ends
                // the whole search, so combinations after the failing one are not evaluated.
                try
                {
                    for (int indexinitaialType = 1; indexinitaialType < diccomboBoxinitaialtype.Count(); indexinitaialType++)
                    {
                        // it is changble, if you want to add different initaail types,eg.FSA XXX
                        initialType = diccomboBoxinitaialtype[indexinitaialType];
                        for (int indexmotorsize = 1; indexmotorsize < diccomboBoxmotorsize.Count(); indexmotorsize++)
                        {
                            motorSize = diccomboBoxmotorsize[indexmotorsize];
                            for (int index_lead = 1; index_lead < diccomboBoxlead2.Count(); index_lead++)
                            {
                                lead = diccomboBoxlead2[index_lead];
                                // based on the stroke and type to found the path
                                if (StrokeForData <= ShortSrokeForTable)
                                {
                                    // Both branches build the same pattern and differ only in the
                                    // stroke segment.
                                    stroke = diccomboBoxstroke[1];

                                    // Example: Horizontal, ECMG, FLCR, size 04, lead 06,
                                    // StrokeForData 80 and option C_P4_FP1 give
                                    // ActLibrary.Horizontal.ECMG.FLCR._04._06._100.C_P4_FP1.Stroke_Speed.csv.
                                    // The payload table name differs only in its last part.
                                    datapath1 = $"ActLibrary.{installationDirection}.{controller}.{initialType}._{motorSize}._{lead}._{stroke}.{option}.Stroke_Speed.csv";

                                    datapath2 = $"ActLibrary.{installationDirection}.{controller}.{initialType}._{motorSize}._{lead}._{stroke}.{option}.PayloadTable.csv";
                                }
                                else
                                {

                                    stroke = diccomboBoxstroke[2];

                                    datapath1 = $"ActLibrary.{installationDirection}.{controller}.{initialType}._{motorSize}._{lead}._{stroke}.{option}.Stroke_Speed.csv";

                                    datapath2 = $"ActLibrary.{installationDirection}.{controller}.{initialType}._{motorSize}._{lead}._{stroke}.{option}.PayloadTable.csv";
                                }


                                // A missing or unreadable stroke table skips the combination
                                // without any message.
                                var outputvalue_Stroke = Calc_StrokeSpeed(StrokeForData, datapath1);
                                if (outputvalue_Stroke.Item1)

                                {
                                    slope = outputvalue_Stroke.Item2;
                                }

                                else
                                {
                                    slope = 0;
                                    // error handling
                                    continue;

                                }

                                // Must run before Calc_Time, because it refreshes the static
                                // PayLoadTableData that Calc_Time reads.
                                var ouputValue_Payload = Calc_PayLoadSpeed(PayLoad, datapath2);
                                if (ouputValue_Payload.Item1)

                                {
                                    PayLoadspeedoutputlist = ouputValue_Payload.Item2;


                                    // return 0:ストローク速度がない
                                    // return 1:可搬速度がない
                                    // return 2:どちらの速度もない
                                    // return 3:正常範囲
                                    switch (SpeedJudge(slope, PayLoadspeedoutputlist))
                                    {
                                        // Any result other than 3 skips the combination before a
                                        // time is calculated.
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

                                    // compare the time of different type both time_position and speed
                                    TimeComparator(Calc_Time(Stroke, slope, Time_Position, PayLoadspeedoutputlist));
                                }

                                else
                                {
                                    continue;
                                }


                            }
                        }
                    }
                }
                catch (IndexOutOfRangeException ex)
                {
                    // Handle the exception
                    MessageBox.Show(ActLibrary.Properties.Resources.ACTL_CS_00000 + " " + ex.Message, ActLibrary.Properties.Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }


            #endregion
        }
        #region calkulate function



        // 01 calculate the speed of the stroke and make a list containing the required date 
        static (bool, int) Calc_StrokeSpeed(int InputStroke, string ResourceName1)
        {
            // Stays 0 when no row reaches the requested stroke. The call then still succeeds with
            // speed 0, which SpeedJudge treats as a missing stroke speed.
            int speedTable = 0;

            try
            {
                // The name is looked up in the executing assembly, so the table must be embedded
                // there under exactly the built name.
                using (Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourceName1))
                {
                    if (resourceStream == null)
                    {
                        return (false, speedTable); // return the tuple and 0 if the resource is not found
                    }
                    else
                    {
                        using (StreamReader reader = new StreamReader(resourceStream, Encoding.UTF8))
                        {
                            // Splits on the platform newline, drops blank lines and skips the
                            // header row.
                            var data = reader.ReadToEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Skip(1);
                            StringBuilder output = new StringBuilder();
                            output.AppendLine(ActLibrary.Properties.Resources.ACTL_CS_00002);

                            foreach (string value in data)
                            {
                                var cutValue = value.Split(',');

                                // Returns the speed of the first row, in file order, whose stroke
                                // is at least the input. With rows 50,300 / 100,500 / 150,600 and
                                // input 80, the result is 500.
                                if (Convert.ToInt32(cutValue[0]) >= InputStroke)
                                {
                                    speedTable = Convert.ToInt32(cutValue[1]);
                                    break;
                                }
                            }

                            return (true, speedTable); // return the tuple and the result if everything goes well
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // Any exception, such as a cell that is not an integer, ends here with (false, 0),
            // which calc treats like a missing file.
            return (false, 0); // return the tuple and nothing if an exception occurs
        }


        // get the main value according to the payloadlist
        // including axe whose ID is 1,2 and 3.
        // based on the axe result to calculate
        static (Boolean, List<List<double>>) Calc_PayLoadSpeed(double InputPayLoad, string ResourceName2)
        {

            // Gets one entry per processed column: the column's header value, the column-0 value
            // of the chosen row, and the chosen cell. Calc_Time uses element 0 times 9800 as
            // acceleration, element 1 as a speed cap and element 2 as the reported value.
            List<List<double>> outputvariablelist = new List<List<double>>();


            // Stored in the static field rather than a local, so Calc_Time can read the same table
            // afterwards.
            PayLoadTableData = CsvReaderBasic.ReadCsv(ResourceName2);
            if (PayLoadTableData == null)
            {
                return (false, outputvariablelist);
            }

            int numbersOfaxe=0;

            try 
            {
                // Counts the data columns after column 0. An empty table throws here, shows a
                // message and leaves 0, so no column is processed and an empty list comes back as
                // success. SpeedJudge then sees no speeds and calc skips the combination.
                numbersOfaxe = PayLoadTableData[0].Count - 1;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                // Handle the exception
                MessageBox.Show(ActLibrary.Properties.Resources.ACTL_CS_00000 + " " + ex.Message, ActLibrary.Properties.Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
            }




            {
                // looping all columns included id and speed column，if there are three columns

                try
                {
                    // Columns are processed in order, so result entry i belongs to column i+1,
                    // which Calc_Time relies on.
                    for (int col = 1; col <= numbersOfaxe; col++) // start from the 2nd column
                    {
                        foreach (var reverseCount in PayLoadTableData[col])
                        {
                            reverseCount.Count();
                        }

                        // looping all rows included a target row and a default row,if there are 30 rows ,means 0-29 including header.
                        for (int row = 1; row < PayLoadTableData.Count; row++) // start from the 2nd row
                        {


                            // Rows are walked from the top until a cell falls below the payload,
                            // and the row before it is chosen.
                            List<double> interimOutputSpeedList = new List<double>();
                            // when extracting the value containing the header,row 0: 
                            if (PayLoadTableData[row].Count < PayLoadTableData[row - 1].Count || PayLoadTableData[row].Count == 0)
                            {
                                // A row shorter than the one before it, or an empty row, is taken
                                // as the end of the data, and the last full row is chosen.
                                interimOutputSpeedList.Add(Convert.ToDouble(PayLoadTableData[0][col]));
                                interimOutputSpeedList.Add(Convert.ToDouble(PayLoadTableData[row - 1][0]));
                                interimOutputSpeedList.Add(Convert.ToDouble(PayLoadTableData[row - 1][col]));
                                outputvariablelist.Add(interimOutputSpeedList);
                                break;
                            }
                            else
                                if (Convert.ToDouble(PayLoadTableData[row][col]) < InputPayLoad)

                            {

                                // The first data row already falls short of the payload, so this
                                // column gets speed 0 and value 0. Example with cells 10, 8, 5:
                                // payload 12 gives zeros, and payload 7 stops at 5 and chooses the
                                // row holding 8.
                                if (row == 1)
                                {
                                    // set the default speed zero if there is no
                                    interimOutputSpeedList.Add(Convert.ToDouble(PayLoadTableData[0][col]));
                                    interimOutputSpeedList.Add(0);
                                    interimOutputSpeedList.Add(0);
                                    outputvariablelist.Add(interimOutputSpeedList);
                                    break;
                                }
                                else
                                {
                                    // axe ID:
                                    interimOutputSpeedList.Add(Convert.ToDouble(PayLoadTableData[0][col]));
                                    // payload:
                                    interimOutputSpeedList.Add(Convert.ToDouble(PayLoadTableData[row - 1][0]));
                                    // speed:
                                    interimOutputSpeedList.Add(Convert.ToDouble(PayLoadTableData[row - 1][col]));

                                    outputvariablelist.Add(interimOutputSpeedList);
                                    break;
                                }



                            }
                        }
                        // every row of this column is at least the payload: the last row is the chosen one
                        if (outputvariablelist.Count < col && PayLoadTableData.Count > 1)
                        {
                            // Each column adds at most one entry, so a count below col means no
                            // row fell short. Example: payload 3 with cells 10, 8, 5 takes the
                            // last row.
                            int lastRow = PayLoadTableData.Count - 1;
                            outputvariablelist.Add(new List<double> { Convert.ToDouble(PayLoadTableData[0][col]), Convert.ToDouble(PayLoadTableData[lastRow][0]), Convert.ToDouble(PayLoadTableData[lastRow][col]) });
                        }
                    }
                    // Success is returned even when a column produced no entry, as with a table
                    // that has only a header row.
                    return (true, outputvariablelist);
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    // Handle the exception
                    MessageBox.Show(ActLibrary.Properties.Resources.ACTL_CS_00000 + " " + ex.Message, ActLibrary.Properties.Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
                    // The partial list comes back with false, and calc skips the combination.
                    return (false, outputvariablelist);
                }

            }

        }

        /// <summary>
        /// Collects element 1 of each entry, the column-0 speed of the chosen row. It returns 2
        /// when both that and speeddata, the stroke speed, are zero, 0 when only speeddata is zero,
        /// 1 when only the collected speeds are all zero, and otherwise 3. An empty list counts as
        /// all zero because All is true on an empty sequence.
        /// </summary>
        static int SpeedJudge(Double speeddata, List<List<double>> speedacc_list)
        {


            // Specify the index of the desired column
            int columnIndex = 1;
            List<double> slist = new List<double>();
            slist = speedacc_list.Where(innerrList => innerrList != null && innerrList.Count > columnIndex).Select(innerList => innerList[columnIndex]).ToList();


            if (speeddata == 0)

            {
                if (slist.All(x => x == 0))
                {
                    // there is no speed at all
                    return 2;
                }
                else
                {
                    // there is no stroke speed
                    return 0;
                }

            }
            else
            {
                if (slist.All(x => x == 0))
                {
                    // there is no payload speed
                    return 1;
                }
                else
                {
                    return 3;
                }
            }


        }
        // step 03 calculate the time for each type of LM
        // about the input,InputStroke :the customers input,eg./100mm/ 
        // the ExtractionSpeed is also one factor to determinate the time, meaninig while the distance is the same, the higher the speed is, the less time it takes.
        // the third parameter time_position is the required positioning time
        static List<List<double>> Calc_Time(double InputStroke, double ExtractionSpeed, double time_position, List<List<double>> ExtractionSpeedAcc)
        {
            // Produces one row per input entry: acceleration factor, speed used, total time, 0 or
            // 1 for within or over time_position, and reported value. TimeComparator reads these
            // positions.
            List<List<double>> outputList = new List<List<double>>();

            double correctedspeed = 0;
            double detectionspeed;
            // Gravity in mm/s², which turns a header value into an acceleration. A header value of
            // 0.3 becomes 2940, with strokes in mm.
            double gravity = 9800;
            double accelerationForgo;
            double accelerationForBack;
            double accelerationForLAP = 0;
            double L1 = 0;
            double L2 = 0;
            double L3 = 0;
            double totalTime = 0;
            int speedJudge;
            int timeJudge;
            double accelerationForBum = 0;

            // Entries are processed in order, and i+1 below is the payload-table column that
            // produced entry i.
            int count = ExtractionSpeedAcc.Count;
            try
            {
                for (int i = 0; i < count; i++)
                {
                    List<double> interimlist = new List<double>();
                    // Starts as the cell chosen by Calc_PayLoadSpeed and is replaced only when the
                    // stroke limits the speed.
                    accelerationForBum = ExtractionSpeedAcc[i][2];

                    detectionspeed = ExtractionSpeedAcc[i][0];
                    // Acceleration and deceleration use the same value, so the profile is
                    // symmetric and the reachable peak reduces to sqrt(a·S).
                    accelerationForgo = detectionspeed * gravity;
                    accelerationForBack = detectionspeed * gravity;

                    // The speed selected is not greater than the speed given by the sheet, and the sheet requires speed to be set equal to the upper limit on the speed； otherwise, remain the orignal one.
                    if (ExtractionSpeed <= ExtractionSpeedAcc[i][1])
                    {
                        correctedspeed = ExtractionSpeed;

                    }
                    else
                    {
                        // The value given by the table is not more than the selected speed
                        correctedspeed = ExtractionSpeedAcc[i][1];
                    }
                    // the highest speed that can be reached within the stroke
                    double limitime = Math.Sqrt(2 * accelerationForgo * accelerationForBack * InputStroke / (accelerationForgo + accelerationForBack));

                    // Cause there is no constant speed, a judgment is made
                    if (limitime >= correctedspeed)
                    {
                        // The speed is truncated to an integer, e.g. 400.7 becomes 400. For a =
                        // 2940 and S = 100, the peak is about 542, so a capped speed of 400 is
                        // kept.
                        speedJudge = (int)correctedspeed;

                    }
                    else
                    {
                        // When the stroke is too short to reach the speed, the move becomes
                        // accelerate-then-decelerate at the truncated peak, and the reported value
                        // is looked up again for that lower speed.
                        speedJudge = (int)limitime;
                        
                        if (PayLoadTableData!=null)
                        {
                            // Finds the first row whose column-0 speed is at least the peak and
                            // takes its cell in this entry's column. At the end of the data the
                            // last full row is used, and if no row matches, the earlier value
                            // stays.
                            for (int j = 1; j < PayLoadTableData.Count; j++)
                            {
                                if (PayLoadTableData[j].Count < PayLoadTableData[j - 1].Count || PayLoadTableData[j].Count == 0)
                                {
                                    accelerationForBum = Convert.ToDouble(PayLoadTableData[j - 1][i+1]);

                                    break;
                                }
                                if (Convert.ToDouble(PayLoadTableData[j][0]) >= speedJudge)
                                {
                                    accelerationForBum = Convert.ToDouble(PayLoadTableData[j][i+1]);
                                    break;
                                }

                            }

                        }

                        else
                        {
                            accelerationForBum = 0;

                        }
                       

                    }

                   

                    // L1 and L2 are the acceleration and deceleration times; L3 and L4 are their
                    // distances, each v²/2a.
                    L1 = speedJudge / accelerationForgo;
                    L2 = speedJudge / accelerationForBack;
                    L3 = accelerationForgo * Math.Pow(L1, 2) / 2;
                    var L4 = accelerationForBack * Math.Pow(L2, 2) / 2;
                    // Cruise time at constant speed for the rest of the stroke; it is near zero
                    // when the stroke set the peak. Example: a = 2940, v = 400, S = 100 gives L1 =
                    // L2 ≈ 0.136 s, L3 = L4 ≈ 27.2, cruise (100 − 54.4)/400 ≈ 0.114 s, and a total
                    // of about 0.386 s.
                    accelerationForLAP = (InputStroke - (L3 + L4)) / speedJudge;
                    totalTime = L1 + L2 + accelerationForLAP;
                    // A total equal to time_position still counts as met.
                    if (totalTime <= time_position)
                    {
                        // capacity included
                        timeJudge = 0;

                    }
                    else
                    {
                        // capacity is not enough
                        timeJudge = 1;
                    }
                    interimlist.Add(detectionspeed);
                    interimlist.Add(speedJudge);
                    interimlist.Add(totalTime);
                    interimlist.Add(timeJudge);

                    interimlist.Add(accelerationForBum);
                    outputList.Add(interimlist);

                }


            }
            catch (ArgumentOutOfRangeException ex)
            {
                // Handle the exception
                MessageBox.Show(ActLibrary.Properties.Resources.ACTL_CS_00000 + " " + ex.Message, ActLibrary.Properties.Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (DivideByZeroException ex)
            {
                // Handle the exception
                MessageBox.Show(ActLibrary.Properties.Resources.ACTL_CS_00000 + " " + ex.Message, ActLibrary.Properties.Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
            }

            // Rows built before an exception are still returned, so the list can be shorter than
            // the input.
            return outputList;
        }
        // step04 output final value 
        static List<List<object>> TimeComparator(List<List<double>> time_list)
        {


            // Specify the index of the columns for spped and total time

            int columnsIndex1 = 1;
            // Column positions in the rows from Calc_Time: 1 is speed, 2 is total time and 3 is
            // the time judgement.
            int columnsIndex2 = 2;
            int columnsIndex3 = 3;
            // Counts the rows that meet the positioning time; this count decides which of three
            // rules picks the output row.
            int filteredListCount = 0;
            List<double> innerlist3 = new List<double>();



            // fitered with a position time judgment that is within the required time
            List<List<double>> filteredList = time_list.Where(innerlist => innerlist.Count > 3 && innerlist[columnsIndex3] == 0).ToList();

            // count the lenght
            filteredListCount = filteredList.Count;




             // case 1,there is no result within the required time

            if (filteredListCount == 0)
            {
                // When no row meets the time, the fastest total time among all rows is chosen. On
                // an empty list the nullable Min gives null, and the output row then holds only
                // type, size and lead.
                double? MinValue = time_list.Min(row => row.Count > columnsIndex2 ? (double?)row[columnsIndex2] : null);

                if (MinValue.HasValue)
                {
                    // Ties go to the first row with that time.
                    innerlist3 = time_list.FirstOrDefault(row => row.Count > columnsIndex2 && row[columnsIndex2] == MinValue.Value);
                }
                else
                {
                    innerlist3 = null;
                }

                // Output layout: type, motor size, lead, total time rounded to two decimals,
                // acceleration factor, speed, reported value, then a result text.
                List<object> outputlist = new List<object>
                {
                    initialType,
                    motorSize,
                    lead
                };

                string totaltime = "";

                if (innerlist3 != null)
                {
                    // Rounding goes through text with format F2 and back, so 0.38606 is stored as
                    // 0.39; both conversions use the current culture.
                    totaltime = innerlist3[2].ToString("F2");
                    outputlist.Add(Convert.ToDouble(totaltime));
                    outputlist.Add(innerlist3[0]);
                    outputlist.Add(innerlist3[1]);
                    outputlist.Add(innerlist3[4]);
                    // Rows from Calc_Time always have five elements, so here the chosen row failed
                    // the time and the ACTL_CS_00006 text is added.
                    if (innerlist3[3] == 0)
                    {
                        outputlist.Add(ActLibrary.Properties.Resources.ACTL_CS_00005);
                    }
                    else
                    {
                        outputlist.Add(ActLibrary.Properties.Resources.ACTL_CS_00006);
                    }
                }

                // A row is appended even when no row was chosen.
                CalcValueForTable.CalcList.Add(outputlist);

                return CalcValueForTable.CalcList;

            }
            // case 2:has result
            else
                if (filteredListCount == 1)
            {

                // Expands the processed array and adds the pending value to the output
                List<double> filteredlist = filteredList.SelectMany(innerList => innerList).ToList();
                // When exactly one row meets the time, it is used as is, so its result text is
                // ACTL_CS_00005.
                List<object> mylist2 = new List<object>
                        {
                            initialType,
                            motorSize,
                            lead
                        };
                string moretime = filteredlist[2].ToString("F2");
                // directly printout the result

                mylist2.Add(Convert.ToDouble(moretime));
                mylist2.Add(filteredlist[0]);
                mylist2.Add(filteredlist[1]);
                mylist2.Add(filteredlist[4]);



                // incorrect or correct conominaiton 

                if (filteredlist[3] == 0)
                {
                    mylist2.Add(ActLibrary.Properties.Resources.ACTL_CS_00005);
                }
                else
                {
                    mylist2.Add(ActLibrary.Properties.Resources.ACTL_CS_00006);
                }
                CalcValueForTable.CalcList.Add(mylist2);

                return CalcValueForTable.CalcList;


            }
            else
                if (filteredListCount >= 2)
            {
                // When several rows meet the time, the one with the lowest speed among them is
                // chosen (the first on ties), not the fastest time.
                double? MinValueSpeed = filteredList.Min(row => row.Count > columnsIndex1 ? (double?)row[columnsIndex1] : null);

                if (MinValueSpeed.HasValue)
                {
                    // The lowest speed is searched in filteredList, so only a row within the
                    // required time can be chosen.
                    innerlist3 = filteredList.FirstOrDefault(row => row.Count > columnsIndex1 && row[columnsIndex1] == MinValueSpeed.Value);
                }
                else
                {
                    innerlist3 = null;
                }


                List<object> finaloutlist = new List<object>
                {
                    initialType,
                    motorSize,
                    lead
                };

                string totaltime = "";

                if (innerlist3 != null)
                {
                    totaltime = innerlist3[2].ToString("F2");

                    finaloutlist.Add(Convert.ToDouble(totaltime));
                    finaloutlist.Add(innerlist3[0]);
                    finaloutlist.Add(innerlist3[1]);
                    finaloutlist.Add(innerlist3[4]);
                    if (innerlist3[3] == 0)
                    {
                        finaloutlist.Add(ActLibrary.Properties.Resources.ACTL_CS_00005);
                    }
                    else
                    {
                        finaloutlist.Add(ActLibrary.Properties.Resources.ACTL_CS_00006);
                    }
                }
                else
                {
                    totaltime = "";

                }


                // CalcList keeps growing across calls; each search adds at most one row per
                // combination.
                CalcValueForTable.CalcList.Add(finaloutlist);

                return CalcValueForTable.CalcList;




            }
            return CalcValueForTable.CalcList; 
        }
        #endregion
        /// <summary>
        /// Call before calc to start a new result set. It replaces the list object rather than
        /// clearing it, so references to the old list keep their rows.
        /// </summary>
        public static void initialize_datatable()
        {
            CalcValueForTable.CalcList = new List<List<object>>(); ;
        }


    }
}
