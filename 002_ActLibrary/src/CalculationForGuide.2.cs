/*
 * Searches embedded CSV tables for actuator configurations that can move a given payload over a
 * given stroke. For each configuration that qualifies, it appends one display row to the shared
 * CalcValueForGuide.CalcList. calc walks combinations of type, motor size, motor direction and
 * lead, and builds two resource names for each one. The stroke table goes through Calc_StrokeSpeed
 * and the payload table through Calc_PayLoadSpeed. SpeedJudge then gates each combination,
 * Calc_Time works out travel times per acceleration column, and TimeComparator picks one row to
 * append. The current combination sits in static string fields, and the last payload table read
 * stays in PayLoadTableData for Calc_Time, so these steps share state and depend on running in
 * this order.
 */
using ActLibrary.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Markup;

namespace ActLibrary
{
    /// <summary>
    /// Every member is static, so all callers share one set of inputs, one current combination and
    /// one result list.
    /// </summary>
    public class CalculationForGuide
    {
        /// <summary>
        /// Integer stroke used both to choose the 050/100/200 tables and as the exact key searched
        /// in the first column of the Stroke_Speed CSV; the double Stroke below is the distance
        /// passed to Calc_Time.
        /// </summary>
        public static int StrokeForData;
        public static double Stroke;
        /// <summary>
        /// Minimum capacity a payload-table cell must reach for its row to become a candidate in
        /// Calc_PayLoadSpeed.
        /// </summary>
        public static double PayLoad;
        /// <summary>
        /// Time limit: a candidate whose total computed time is at or below this value gets judge 0
        /// in Calc_Time.
        /// </summary>
        public static double Time_Position;
        /// <summary>
        /// WorkWeight and WorkSpeed are read only by JudgeImpactLoad, and only when IUse is 2.
        /// </summary>
        public static double WorkWeight;
        public static double WorkSpeed;
        /// <summary>
        /// Stroke thresholds: 50 or less selects the "050" tables; for non-LRX controllers 51 to
        /// 100 selects "100" and longer strokes "200". Example: StrokeForData 75 gives "100" for
        /// GSTG but "200" for GSTL with motor size 20.
        /// </summary>
        static int ShortSrokeForGuide = 50;
        static int ShortSrokeForGuide_Long = 100;
        /// <summary>
        /// A value of 2 adds an impact-load verdict column to each result row; any other value
        /// writes a dash there.
        /// </summary>
        public static int IUse=1;
        /// <summary>
        /// Selector indices into the dictionaries built in calc; 0 or an unlisted value leaves the
        /// matching string field unchanged, so a value from an earlier call can carry over.
        /// </summary>
        public static int IDirection=1;
        public static int IController=1;
        public static int IOption=1;
        /// <summary>
        /// Name segments of the combination being tried; TimeComparator reads them to label its
        /// row, so they must still hold the current combination when it runs.
        /// </summary>
        static string installationDirection = "";
        static string controller = "";
        static string initialType = "";
        static string motorSize = "";
        static string motorDirection = "";
        static string lead = "";
        static string option = "";
        static string stroke = "";

        /// <summary>
        /// Raw cells of the payload CSV read last: row 0 holds column headers and column 0 holds
        /// speed keys. Calc_PayLoadSpeed fills it and Calc_Time reads it again for the same
        /// combination.
        /// </summary>
        static List<List<string>> PayLoadTableData = new List<List<string>>();
        
        /// <summary>
        /// Runs the search only when initialtype is "Guide"; any other value returns with nothing
        /// appended. LRX uses a one-entry type list and two stroke levels; other controllers use
        /// three types and three stroke levels.
        /// </summary>
        public static void calc(string initialtype)
        {
            // Index 0 of each table is a "None" placeholder; the loops start at 1, so it is never
            // used as a name segment.
            Dictionary<int, string> dicIDirection = new Dictionary<int, string>();
            dicIDirection.Add(0, "None");
            dicIDirection.Add(1, Resources.ACTL_CS_00115);
            dicIDirection.Add(2, Resources.ACTL_CS_00097);

            Dictionary<int, string> dicControllingtype = new Dictionary<int, string>();
            dicControllingtype.Add(0, "None");
            dicControllingtype.Add(1, "Horizontal");
            dicControllingtype.Add(2, "Vertical");

            Dictionary<int, string> dicDrivetype = new Dictionary<int, string>();
            dicDrivetype.Add(0, "None");
            dicDrivetype.Add(1, "ECMG");
            dicDrivetype.Add(2, "ECG");
            dicDrivetype.Add(3, "LRX");

            Dictionary<int, string> dicInitialtype = new Dictionary<int, string>();
            dicInitialtype.Add(0, "None");
            dicInitialtype.Add(1, "GSTG");
            dicInitialtype.Add(2, "GSTS");
            dicInitialtype.Add(3, "GSTL");

            Dictionary<int, string> dicInitialtypeForLRX = new Dictionary<int, string>();
            dicInitialtypeForLRX.Add(0, "None");
            dicInitialtypeForLRX.Add(1, "LRXG_STG");

            Dictionary<int, string> dicMoterSize = new Dictionary<int, string>();
            dicMoterSize.Add(0, "None");
            dicMoterSize.Add(1, "20");
            dicMoterSize.Add(2, "32");
            dicMoterSize.Add(3, "50");

            Dictionary<int, string> dicMoterDirection = new Dictionary<int, string>();
            dicMoterDirection.Add(0, "None");
            dicMoterDirection.Add(1, "GE");
            dicMoterDirection.Add(2, "GL");

            Dictionary<int, string> dicLead = new Dictionary<int, string>();
            dicLead.Add(0, "None");
            dicLead.Add(1, "06");
            dicLead.Add(2, "09");
            dicLead.Add(3, "12");

            Dictionary<int, string> dicStroke = new Dictionary<int, string>();
            dicStroke.Add(0, "None");
            dicStroke.Add(1, "050");
            dicStroke.Add(2, "100");
            dicStroke.Add(3, "200");

            Dictionary<int, string> dicOption = new Dictionary<int, string>();
            dicOption.Add(0, "None");
            dicOption.Add(1, "標準_G");
            dicOption.Add(2, "標準_G");
            dicOption.Add(3, "C_P4_FP1");
            dicOption.Add(4, "C_P4_FP1");
            dicOption.Add(5, "C_P4_FP1");


            double StrokeSpeedReturn;
            List<List<double>> PayLoadRetrun_List = new List<List<double>>();
            string capartionalstrokespeed = "";
            string capartionalpayload = "";

            // Each case copies the dictionary value; case 0 and unlisted values leave controller
            // as it was.
            switch (IController)
            {
                case 1:
                    controller = dicDrivetype[IController];
                    break;
                case 2:
                    controller = dicDrivetype[IController];
                    break;
                case 3:
                    controller = dicDrivetype[IController];
                    break;
                case 0:
                    break;
            }

            switch (IDirection)
            {
                case 1:
                    installationDirection = dicControllingtype[IDirection];
                    break;
                case 2:
                    installationDirection = dicControllingtype[IDirection];
                    break;
                case 0:
                    break;
            }

            switch (IOption)
            {
                case 1:
                    option = dicOption[IOption];
                    break;
                case 2:
                    option = dicOption[IOption];
                    break;
                case 3:
                    option = dicOption[IOption];
                    break;
                case 4:
                    option = dicOption[IOption];
                    break;
                case 5:
                    option = dicOption[IOption];
                    break;
                case 0:
                    break;
            }

            // The branch follows the controller name resolved above, so for LRX the type segment
            // comes from the LRX-only table.
            if (controller == "LRX")
            {
                if (initialtype == "Guide")
                {
                    try
                    {
                        // Each loop runs from 1 to Count()-1, covering every non-"None" entry;
                        // here the type loop runs once.
                        for (int i = 1; i < dicInitialtypeForLRX.Count(); i++)
                        {
                            initialType = dicInitialtypeForLRX[i];
                            for (int j = 1; j < dicMoterSize.Count(); j++)
                            {
                                motorSize = dicMoterSize[j];
                                for (int k = 1; k < dicMoterDirection.Count(); k++)
                                {
                                    motorDirection = dicMoterDirection[k];
                                    for (int l = 1; l < dicLead.Count(); l++)
                                    {
                                        lead = dicLead[l];

                                        // Options 2 to 5 break out of the lead loop before any
                                        // lookup, so for them no combination is tried and nothing
                                        // is appended.
                                        if (IOption == 2 || IOption == 3 || IOption == 4 || IOption == 5)
                                        {
                                            break;
                                        }
                                        // LRX has two stroke levels only: 50 or less uses "050",
                                        // and anything longer uses "100".
                                        if (StrokeForData <= ShortSrokeForGuide)
                                        {
                                            stroke = dicStroke[1];
                                            // The name joins direction, controller, type, size,
                                            // direction code, lead, stroke and option with dots,
                                            // putting an underscore before the numeric parts. For
                                            // example, Horizontal, ECMG, GSTG, 20, GE, 06, 050
                                            // gives
                                            // ActLibrary.Horizontal.ECMG.GSTG._20.GE._06._050.
                                            // followed by the option and the file suffix.
                                            capartionalstrokespeed = "ActLibrary." + installationDirection + "." + controller + "." + initialType + "._" + motorSize + "." + motorDirection + "._" + lead + "._" + stroke + "." + option + ".Stroke_Speed.csv";
                                            capartionalpayload = "ActLibrary." + installationDirection + "." + controller + "." + initialType + "._" + motorSize + "." + motorDirection + "._" + lead + "._" + stroke + "." + option + ".PayloadTable.csv";
                                        }
                                        else
                                        {
                                            stroke = dicStroke[2];
                                            capartionalstrokespeed = "ActLibrary." + installationDirection + "." + controller + "." + initialType + "._" + motorSize + "." + motorDirection + "._" + lead + "._" + stroke + "." + option + ".Stroke_Speed.csv";
                                            capartionalpayload = "ActLibrary." + installationDirection + "." + controller + "." + initialType + "._" + motorSize + "." + motorDirection + "._" + lead + "._" + stroke + "." + option + ".PayloadTable.csv";
                                        }
                                        
                                        (bool status, int result) = Calc_StrokeSpeed(StrokeForData, capartionalstrokespeed);
                                        // A missing or unreadable stroke table skips this
                                        // combination. A table with no row for the stroke still
                                        // reports success with speed 0, which SpeedJudge then does
                                        // not pass.
                                        if (status)
                                        {
                                            StrokeSpeedReturn = result;
                                        }
                                        else
                                        {
                                            StrokeSpeedReturn = 0;
                                            continue;
                                        }
                                        
                                        (bool status_2, List<List<double>> payloadspeedreturn_list) = Calc_PayLoadSpeed(PayLoad, capartionalpayload);
                                        // A failed payload read skips the combination with no
                                        // message from here.
                                        if (status_2)
                                        {
                                            PayLoadRetrun_List = payloadspeedreturn_list;

                                            // Only verdict 3 (nonzero stroke speed and at least
                                            // one nonzero payload speed) goes on to timing. The
                                            // continue in cases 0 to 2 and the break after case 3
                                            // both lead to the next lead value.
                                            switch (SpeedJudge(StrokeSpeedReturn, PayLoadRetrun_List))
                                            {
                                                case 0:
                                                    continue;
                                                case 1:
                                                    continue;
                                                case 2:
                                                    continue;
                                                case 3:

                                                    // TimeComparator appends its row to
                                                    // CalcValueForGuide.CalcList itself, so its return
                                                    // value is discarded.
                                                    _ = TimeComparator(Calc_Time(Stroke, StrokeSpeedReturn, Time_Position, PayLoadRetrun_List));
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
                        // Only IndexOutOfRangeException is caught; it ends the whole search, not
                        // just the current combination, and rows already appended stay.
                        MessageBox.Show(Resources.ACTL_CS_00000 + " " + ex.Message, Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
            }
            else
            {
                if (initialtype == "Guide")
                {

                    try
                    {
                        // Same nested walk as the LRX branch, but over the three non-LRX types.
                        for (int i = 1; i < dicInitialtype.Count(); i++)
                        {
                            initialType = dicInitialtype[i];
                            for (int j = 1; j < dicMoterSize.Count(); j++)
                            {
                                motorSize = dicMoterSize[j];
                                for (int k = 1; k < dicMoterDirection.Count(); k++)
                                {
                                    motorDirection = dicMoterDirection[k];
                                    for (int l = 1; l < dicLead.Count(); l++)
                                    {
                                        lead = dicLead[l];

                                        if (IOption == 2 || IOption == 3 || IOption == 4 || IOption == 5)
                                        {
                                            break;
                                        }
                                        // Three stroke levels here: 50 or less, 51 to 100, and
                                        // above 100.
                                        if (StrokeForData <= ShortSrokeForGuide)
                                        {
                                            stroke = dicStroke[1];
                                            capartionalstrokespeed = "ActLibrary." + installationDirection + "." + controller + "." + initialType + "._" + motorSize + "." + motorDirection + "._" + lead + "._" + stroke + "." + option + ".Stroke_Speed.csv";
                                            capartionalpayload = "ActLibrary." + installationDirection + "." + controller + "." + initialType + "._" + motorSize + "." + motorDirection + "._" + lead + "._" + stroke + "." + option + ".PayloadTable.csv";
                                        }
                                        else if (StrokeForData > ShortSrokeForGuide && StrokeForData <= ShortSrokeForGuide_Long)
                                        {
                                            // GSTL with motor size 20 goes straight to the "200"
                                            // tables for strokes 51 to 100; every other type and
                                            // size pair uses "100" there.
                                            if (initialType == "GSTL" && motorSize == "20")
                                            {
                                                stroke = dicStroke[3];
                                            }
                                            else
                                            {
                                                stroke = dicStroke[2];
                                            }

                                            capartionalstrokespeed = "ActLibrary." + installationDirection + "." + controller + "." + initialType + "._" + motorSize + "." + motorDirection + "._" + lead + "._" + stroke + "." + option + ".Stroke_Speed.csv";
                                            capartionalpayload = "ActLibrary." + installationDirection + "." + controller + "." + initialType + "._" + motorSize + "." + motorDirection + "._" + lead + "._" + stroke + "." + option + ".PayloadTable.csv";
                                        }
                                        else
                                        {
                                            stroke = dicStroke[3];
                                            capartionalstrokespeed = "ActLibrary." + installationDirection + "." + controller + "." + initialType + "._" + motorSize + "." + motorDirection + "._" + lead + "._" + stroke + "." + option + ".Stroke_Speed.csv";
                                            capartionalpayload = "ActLibrary." + installationDirection + "." + controller + "." + initialType + "._" + motorSize + "." + motorDirection + "._" + lead + "._" + stroke + "." + option + ".PayloadTable.csv";
                                        }

                                        (bool status, int result) = Calc_StrokeSpeed(StrokeForData, capartionalstrokespeed);
                                        // As in the LRX branch, a failed stroke lookup skips the
                                        // combination, while a missing row passes on speed 0.
                                        if (status)
                                        {
                                            StrokeSpeedReturn = result;
                                        }
                                        else
                                        {
                                            StrokeSpeedReturn = 0;
                                            continue;
                                        }
                                        
                                        (bool status_2, List<List<double>> payloadspeedreturn_list) = Calc_PayLoadSpeed(PayLoad, capartionalpayload);


                                        // A failed payload read skips the combination with no
                                        // message from here.
                                        if (status_2)
                                        {
                                            PayLoadRetrun_List = payloadspeedreturn_list;

                                            // Verdicts 0 to 2 move on to the next lead; only 3
                                            // leads to timing.
                                            switch (SpeedJudge(StrokeSpeedReturn, PayLoadRetrun_List))
                                            {
                                                case 0:
                                                    continue;
                                                case 1:
                                                    continue;
                                                case 2:
                                                    continue;
                                                case 3:

                                                    // The returned list is discarded; the appended row
                                                    // lives in CalcValueForGuide.CalcList.
                                                    _ = TimeComparator(Calc_Time(Stroke, StrokeSpeedReturn, Time_Position, PayLoadRetrun_List));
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
                        // Ends the whole non-LRX search on the first IndexOutOfRangeException.
                        MessageBox.Show(Resources.ACTL_CS_00000 + " " + ex.Message, Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
            }
        }
        
        /// Calculation for speed due to stroke
        private static (bool, int) Calc_StrokeSpeed(int InputStroke, string ResourceName1)
        {
            // Reads the embedded CSV, skips its header row, and returns the second column of the
            // first row whose first column equals InputStroke. Example: rows "50,400" and
            // "100,350" with stroke 50 give (true, 400). No matching row gives (true, 0); a
            // missing resource or any read or parse exception gives (false, 0).
            int StrokeSpeedReturn=0;
            try
            {
                var assembly = System.Reflection.Assembly.GetExecutingAssembly();
                // The name must match a manifest resource name exactly; a null stream means there
                // is no such resource.
                using (Stream resource = assembly.GetManifestResourceStream(ResourceName1))
                {
                    if (resource == null)
                    {
                        var rc = assembly.GetManifestResourceNames();
                        return (false, StrokeSpeedReturn);
                    }
                    using (StreamReader reader = new StreamReader(resource, Encoding.UTF8))
                    {
                        // Lines are split on Environment.NewLine with empty entries removed, so
                        // the table's line breaks must match the platform's. Skip(1) drops the
                        // header row.
                        var dedecalred_dim = reader.ReadToEnd().Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Skip(1);
                        StringBuilder stringBuilder = new StringBuilder();

                        stringBuilder.AppendLine(Resources.ACTL_CS_00002);
                        foreach (string stringValue in dedecalred_dim)
                        {

                            string[] values = stringValue.Split(',');
                            // Only exact matches count, so stroke 75 in a table with rows 50 and
                            // 100 returns (true, 0). A non-integer cell makes Convert.ToInt32
                            // throw, which the outer catch turns into (false, 0).
                            if (Convert.ToInt32(values[0]) == InputStroke)
                            {
                                StrokeSpeedReturn = Convert.ToInt32(values[1]);
                                // The first matching row wins.
                                break;
                            }
                        }
                        
                    }
                }
                return (true,StrokeSpeedReturn);
            }
            catch (Exception)
            {
                return (false,0);
            }
        }

        /// Calculation for payloadspeed due to payload

        private static (bool, List<List<double>>) Calc_PayLoadSpeed(double InputPayLoad,string ResourceName2)
        {
            // For each data column of the payload CSV, this collects the rows whose cell is at
            // least InputPayLoad and keeps the one with the highest speed key. It returns [header,
            // speed, cell] per column, or [header, 0, 0] when no row qualifies. Example: header
            // 0.3, rows (100, 5) and (200, 3), payload 4: only speed 100 qualifies, giving [0.3,
            // 100, 5].
            const int columnsIndex1 = 1;
            List<List<double>> PayLoadSpeedReturn = new List<List<double>>();

            // Kept in the static field so Calc_Time can reread the same table for the weight
            // lookup.
            PayLoadTableData = CsvReaderBasic.ReadCsv(ResourceName2);
            if (PayLoadTableData == null)
            {
                return (false, PayLoadSpeedReturn);
            }

            int maxCount = 0;
            try
            {
                // Number of columns after the key column; if the table has no rows, the message is
                // shown and maxCount stays 0, so the result is (true, empty list).
                maxCount = PayLoadTableData[0].Count - 1;
            }
            catch(ArgumentOutOfRangeException ex)
            {
                MessageBox.Show(Resources.ACTL_CS_00000 + " " + ex.Message, Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
            }

            List<string> stock_time_list_1 = new List<string>();

            try
            {

                for (int i = 1; i <= maxCount; i++)
                {
                    List<List<double>> PayLoadSpeedTable_List = new List<List<double>>();
                    foreach (string item in PayLoadTableData[i])
                    {
                        item.Count();
                    }

                    // Rows are read until one is shorter than the row before it or empty, which
                    // marks the end of the usable table.
                    for (int j = 1; j < PayLoadTableData.Count; j++)

                    {
                        List<double> PayLoadList = new List<double>();
                        if (PayLoadTableData[j].Count < PayLoadTableData[j - 1].Count || PayLoadTableData[j].Count == 0)
                        {
                            break;
                        }
                        // Each candidate stores header value, speed key and capacity in that
                        // order; SpeedJudge and Calc_Time index them as 0, 1 and 2.
                        if (Convert.ToDouble(PayLoadTableData[j][i]) >= InputPayLoad)
                        {
                            PayLoadList.Add(Convert.ToDouble(PayLoadTableData[0][i]));
                            PayLoadList.Add(Convert.ToDouble(PayLoadTableData[j][0]));
                            PayLoadList.Add(Convert.ToDouble(PayLoadTableData[j][i]));
                            PayLoadSpeedTable_List.Add(PayLoadList);
                        }
                    }
                    // Every candidate has three entries, so this is the highest qualifying speed;
                    // Max over nullable values returns null when there are no candidates.
                    var maxValue = PayLoadSpeedTable_List.Max(row => row.Count > columnsIndex1 ? row[columnsIndex1] : (double?)10);
                    List<double> outerList = new List<double>();


                    // No qualifying row still yields an entry with speed and capacity 0, so the
                    // result has one entry per data column.
                    if (maxValue == null)
                    {
                        outerList.Add(Convert.ToDouble(PayLoadTableData[0][i]));
                        outerList.Add(0);
                        outerList.Add(0);
                    }
                    else
                    {
                        // Ties on the highest speed go to the first row in file order.
                        var targetRow = PayLoadSpeedTable_List.FirstOrDefault(row => row.Count > columnsIndex1 && row[columnsIndex1] == maxValue);
                        if (targetRow != null)
                        {
                            outerList = targetRow;
                        }
                        else
                        {
                            outerList.Add(Convert.ToDouble(PayLoadTableData[0][i]));
                            outerList.Add(0);
                            outerList.Add(0);
                        }
                    }

                    PayLoadSpeedReturn.Add(outerList);
                }

                return (true, PayLoadSpeedReturn);



            }
            catch (IndexOutOfRangeException ex)
            {
                // Reports the error and returns failure, which makes calc skip this combination.
                MessageBox.Show(Resources.ACTL_CS_00000 + " " + ex.Message, Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
                return (false, PayLoadSpeedReturn);
            }
        }

        /// <summary>
        /// Codes: 0 means stroke speed 0 with some payload speed nonzero; 1 means nonzero stroke
        /// speed with every payload speed 0; 2 means both are zero; 3 means both are nonzero.
        /// Entries without a column 1 are ignored, and an empty list counts as all zero because All
        /// returns true for it.
        /// </summary>
        private static int SpeedJudge(double speeddata, List<List<double>> speedacc_list)
        {
            const int columnIndex = 1;

            List<double> speedList = new List<double>();

            speedList = speedacc_list
                         .Where(innerrList => innerrList != null && innerrList.Count > columnIndex)
                         .Select(innerList => innerList[columnIndex])
                         .ToList();

            if (speeddata == 0)
            {
                if (speedList.All(x => x == 0))
                {
                    return 2;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                if (speedList.All(x => x == 0))
                {
                    return 1;
                }
                else
                {
                    return 3;
                }
            }

        }

        /// Calculation for each item required for table tab
        static List<List<double>> Calc_Time(double InputStroke, double ExtractionSpeed, double time_position, List<List<double>> ExtractionSpeedAcc)
        {
            // For each column entry, this models an accelerate, cruise and decelerate move over
            // InputStroke. It returns [header value, speed used, total time, judge, payload
            // weight]. Both rates equal the header value times 9800. Example: header 0.5, stroke
            // 100, speeds 300 and 400: a = 4900, peak sqrt(4900*100) = 700 >= 300, count 300,
            // ramps cover 300²/4900 ≈ 18.37, cruise (100-18.37)/300 ≈ 0.272, total ≈ 0.395.
            List<List<double>> TimeReturn = new List<List<double>>();
            double calculated_speed = 0;
            double calculated_position = 0;
            double Const_Acc = 9800;
            double Acceleration = 0;
            double Deceleration = 0;
            double Intermidiate_1 = 0;
            int count = 0;
            double Time_1 = 0;
            double Time_2 = 0;
            double Time_3 = 0;
            double Time_4 = 0;
            int judge_time = 0;
            double PayLoadWeight = 0;

            int PayLoadSpeedTableCount = ExtractionSpeedAcc.Count();
            try
            {
                for (int i = 0; i < PayLoadSpeedTableCount; i++)
                {
                    List<double> TimeReturn_tmp = new List<double>();
                    // The default payload weight is this column's capacity; it is replaced only
                    // when the move never reaches the speed cap.
                    PayLoadWeight = ExtractionSpeedAcc[i][2];

                    calculated_position = ExtractionSpeedAcc[i][0];
                    Acceleration = calculated_position * Const_Acc;
                    Deceleration = calculated_position * Const_Acc;
                    // The speed used is the lower of the stroke-table speed and this column's
                    // payload speed.
                    if (ExtractionSpeed <= ExtractionSpeedAcc[i][1])
                    {
                        calculated_speed = ExtractionSpeed;
                    }
                    else
                    {
                        calculated_speed = ExtractionSpeedAcc[i][1];
                    }
                    // Peak speed reached if the move is pure acceleration then deceleration; with
                    // equal rates this is sqrt(a*L).
                    Intermidiate_1 = Math.Sqrt(2 * Acceleration * Deceleration * InputStroke / (Acceleration + Deceleration));
                    // If the peak reaches the cap, the move cruises at the cap. Otherwise the
                    // truncated peak becomes the speed, e.g. 383.4 becomes 383.
                    if (Intermidiate_1 >= calculated_speed)
                    {
                        count = (int)calculated_speed;
                    }
                    else
                    {
                        count = (int)Intermidiate_1;
                        // At the lower peak the capacity is looked up again: the first row whose
                        // speed key is at least count, or the last usable row if the table ends
                        // first. The cell is read from column i+1 because column 0 holds the keys.
                        if (PayLoadTableData != null)
                        {
                            for (int j = 1; j < PayLoadTableData.Count; j++)
                            {
                                if (PayLoadTableData[j].Count < PayLoadTableData[j - 1].Count||PayLoadTableData[j].Count==0)
                                {
                                    PayLoadWeight = Convert.ToDouble(PayLoadTableData[j - 1][i+1]);
                                    break;
                                }
                                if (Convert.ToDouble(PayLoadTableData[j][0]) >= count)
                                {

                                    PayLoadWeight = Convert.ToDouble(PayLoadTableData[j][i+ 1]);
                                    break;
                                }
                            }
                        }
                         else
                        {
                            PayLoadWeight = 0;
                        }
                    }
                    // With count 0 both ramps take 0 and the cruise division below yields infinity
                    // (NaN for a zero stroke), so the time test fails and judge becomes 1.
                    Time_1 = count / Acceleration;
                    Time_2 = count / Deceleration;
                    Intermidiate_1 = Acceleration * Math.Pow(Time_1, 2) / 2;
                    Intermidiate_1 += Deceleration * Math.Pow(Time_2, 2) / 2;
                    // When count is the peak, the ramps already cover nearly the whole stroke, so
                    // only the truncation remainder cruises: a = 2940, stroke 50, count 383 leaves
                    // about 0.1 to cover.
                    Time_3 = (InputStroke - Intermidiate_1) / count;
                    Time_4 = Time_1 + Time_2 + Time_3;
                    // Equal to the limit still passes with judge 0.
                    if (Time_4 <= time_position)
                    {
                        judge_time = 0;
                    }
                    else
                    {
                        judge_time = 1;
                    }


                    // This order is what TimeComparator reads by index: 0 header, 1 speed, 2 time,
                    // 3 judge, 4 weight.
                    TimeReturn_tmp.Add(calculated_position);
                    TimeReturn_tmp.Add(count);
                    TimeReturn_tmp.Add(Time_4);
                    TimeReturn_tmp.Add(judge_time);
                    TimeReturn_tmp.Add(PayLoadWeight);

                    TimeReturn.Add(TimeReturn_tmp);

                }
            

            }
            catch (IndexOutOfRangeException ex)
            {
                // Either exception stops the loop; entries computed before it are still returned.
                MessageBox.Show(Resources.ACTL_CS_00000 + " " + ex.Message, Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (DivideByZeroException ex)
            {
                MessageBox.Show(Resources.ACTL_CS_00000 + " " + ex.Message, Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            return TimeReturn;


        }
        /// <summary>
        /// Sorting time candidates for drawing table
        /// </summary>

        static List<List<object>> TimeComparator(List<List<double>> time_list)
        {
            // Picks one candidate from the time list and appends a display row to
            // CalcValueForGuide.CalcList: type, motor size, direction text, lead, time, header
            // value, speed, payload weight, time verdict and impact verdict. With no passing row
            // it shows the one with the shortest total time; with exactly one passing row, that
            // row.
            const int columnsIndex1 = 1;
            const int columnsIndex2 = 2;
            const int columnsIndex3 = 3;
            int judge_count = 0;
            List<double> bufTime = new List<double>();

            // Passing rows are those whose judge at index 3 is 0.
            List<List<double>> bufTime_t = time_list.Where(innerlist => innerlist.Count > 3 && innerlist[columnsIndex3] == 0).ToList();
            judge_count = bufTime_t.Count;
            if (judge_count == 0)
            {


                // Min over nullable values returns null only for an empty list; ties go to the
                // first row.
                var minValue = time_list.Min(row => row.Count > columnsIndex2 ? row[columnsIndex2] : (double?)null);

                List<double> MinTime = new List<double>();

                if (minValue != null)
                {
                    MinTime = time_list.FirstOrDefault(row => row.Count > columnsIndex2 && row[columnsIndex2] == minValue);

                }
                else
                {
                    MinTime = null;
                }


                List<object> wk_dr = new List<object>();


                // The displayed type name uses a hyphen in place of the underscore.
                if (initialType == "LRXG_STG")
                {
                    string dispInitionalType = "LRXG-STG";
                    wk_dr.Add(dispInitionalType);
                }
                else
                {
                    wk_dr.Add(initialType);
                }
                wk_dr.Add(motorSize);
                // GE maps to one direction label; any other code, including GL, maps to the other.
                if (motorDirection == "GE")
                {
                    wk_dr.Add(Resources.ACTL_CS_00003);
                }
                else
                {
                    wk_dr.Add(Resources.ACTL_CS_00004);

                }
                wk_dr.Add(lead);

                string rountrip_time = "";
                if (MinTime != null)
                {

                    // F2 rounds to two places and the string is parsed back to a number, e.g.
                    // 0.3945 becomes 0.39; both conversions use the current culture.
                    rountrip_time = MinTime[2].ToString("F2");
                    wk_dr.Add(Convert.ToDouble(rountrip_time));
                    wk_dr.Add(MinTime[0]);
                    wk_dr.Add(MinTime[1]);
                    wk_dr.Add(MinTime[4]);
                    if (MinTime[3] == 0)
                    {
                        wk_dr.Add(Resources.ACTL_CS_00005);
                    }
                    else
                    {
                        wk_dr.Add(Resources.ACTL_CS_00006);
                    }
                    // The impact verdict depends only on motor size and the shared work values,
                    // not on the chosen candidate.
                    if (IUse == 2)
                    {
                        if (JudgeImpactLoad(motorSize, WorkWeight, WorkSpeed))
                        {
                            wk_dr.Add(Resources.ACTL_CS_00005);
                        }
                        else
                        {
                            wk_dr.Add(Resources.ACTL_CS_00006);
                        }
                    }
                    else
                    {
                        wk_dr.Add("-");
                    }


                }
                else
                {
                    // With an empty time list the row holds only the four configuration fields,
                    // but it is still appended.
                    rountrip_time = "";
                }

                CalcValueForGuide.CalcList.Add(wk_dr);    //Add the calculation result to calcValue class
                return CalcValueForGuide.CalcList;
            }
            else if (judge_count == 1)
            {
                // Flattening the single passing row gives its five values in Calc_Time's order.
                List<double> wk_double_list = bufTime_t.SelectMany(innerList => innerList).ToList();
                List<object> wk_dr = new List<object>();

                if (initialType == "LRXG_STG")
                {
                    string dispInitionalType = "LRXG-STG";
                    wk_dr.Add(dispInitionalType);
                }
                else
                {
                    wk_dr.Add(initialType);
                }
                wk_dr.Add(motorSize);
                if (motorDirection == "GE")
                {
                    wk_dr.Add(Resources.ACTL_CS_00003);
                }
                else
                {
                    wk_dr.Add(Resources.ACTL_CS_00004);
                }
                wk_dr.Add(lead);


                // Same round-to-two-places step as in the no-pass branch.
                string sixptime = wk_double_list[2].ToString("F2");

                wk_dr.Add(Convert.ToDouble(sixptime));
                wk_dr.Add(wk_double_list[0]);
                wk_dr.Add(wk_double_list[1]);
                wk_dr.Add(wk_double_list[4]);
                if (wk_double_list[3] == 0)
                {
                    wk_dr.Add(Resources.ACTL_CS_00005);
                }
                else
                {
                    wk_dr.Add(Resources.ACTL_CS_00006);
                }
                if (IUse == 2)
                {
                    if (JudgeImpactLoad(motorSize, WorkWeight, WorkSpeed))
                    {
                        wk_dr.Add(Resources.ACTL_CS_00005);
                    }
                    else
                    {
                        wk_dr.Add(Resources.ACTL_CS_00006);
                    }
                }
                else
                {
                    wk_dr.Add("-");
                }
                CalcValueForGuide.CalcList.Add(wk_dr);
                return CalcValueForGuide.CalcList;
            }
            else if (judge_count >= 2)
            {

                // Among passing rows, prefers the slowest speed. The matching row is then searched
                // in the passing rows, and the first row with that speed is taken.
                var minValueSpeed = bufTime_t.Min(row => row.Count > columnsIndex1 ? row[columnsIndex1] : (double?)null);

                List<double> MinSpeedTime = new List<double>();

                if (minValueSpeed != null)
                {
                    MinSpeedTime = bufTime_t.FirstOrDefault(row => row.Count > columnsIndex1 && row[columnsIndex1] == minValueSpeed);

                }
                else
                {
                    MinSpeedTime = null;
                }

                List<object> wk_dr = new List<object>();

                if (initialType == "LRXG_STG")
                {
                    string dispInitionalType = "LRXG-STG";
                    wk_dr.Add(dispInitionalType);
                }
                else
                {
                    wk_dr.Add(initialType);
                }
                wk_dr.Add(motorSize);
                if (motorDirection == "GE")
                {
                    wk_dr.Add(Resources.ACTL_CS_00003);
                }
                else
                {
                    wk_dr.Add(Resources.ACTL_CS_00004);
                }
                wk_dr.Add(lead);


                if (MinSpeedTime != null)
                {
                    // This branch rounds up instead: 0.3945 becomes 0.40, where the other branches
                    // would show 0.39.
                    var ceoTime = Math.Ceiling(MinSpeedTime[2] * 100) / 100;
                    wk_dr.Add((object)(ceoTime));
                    wk_dr.Add(MinSpeedTime[0]);
                    wk_dr.Add(MinSpeedTime[1]);
                    wk_dr.Add(MinSpeedTime[4]);
                    if (MinSpeedTime[3] == 0)
                    {
                        wk_dr.Add(Resources.ACTL_CS_00005);
                    }
                    else
                    {
                        wk_dr.Add(Resources.ACTL_CS_00006);
                    }
                    if (IUse == 2)
                    {
                        if (JudgeImpactLoad(motorSize, WorkWeight, WorkSpeed))
                        {
                            wk_dr.Add(Resources.ACTL_CS_00005);
                        }
                        else
                        {
                            wk_dr.Add(Resources.ACTL_CS_00006);
                        }
                    }
                    else
                    {
                        wk_dr.Add("‐");
                    }

                }
                // The row is appended even when no minimum was found, in which case it carries
                // only the configuration fields.
                CalcValueForGuide.CalcList.Add(wk_dr);
                return CalcValueForGuide.CalcList;

            }
            else
            {
                return CalcValueForGuide.CalcList;
            }
        }

        /// <summary>
        /// Replaces the shared result list with a new empty one; TimeComparator only appends, so
        /// without this call rows from earlier searches remain.
        /// </summary>
        public static void initialize_datatable()
        {
            CalcValueForGuide.CalcList = new List<List<object>>();

        }
        //Comparison of impact power and load
        public static bool JudgeImpactLoad(string motersize, double transported_Quantity, double transport_Speed)
        {

            // Returns true when the transported quantity is within the limit for the motor size;
            // unknown sizes use the size-20 constants. Example: size 32 at speed 30 gives 0.5 and
            // a limit of 3.84*20/(0.25*9.8) ≈ 31.3, so a quantity of 20 passes.
            double possibleTransportQ;
            double possibleTransportQ_200;
            double judging;
            double speed;

            if (transport_Speed != 0)
            {
                // Divides by 60 to turn a per-minute speed into a per-second one. A speed of 0 stays
                // 0 and takes the fixed limit.
                speed = transport_Speed / 60;
            }
            else
            {
                speed = 0;
            }

            switch (motersize)
            {
                case "20":
                    possibleTransportQ = 50;
                    possibleTransportQ_200 = 1.35;
                    break;
                case "32":
                    possibleTransportQ = 140.3;
                    possibleTransportQ_200 = 3.84;
                    break;
                case "50":
                    possibleTransportQ = 419.4;
                    possibleTransportQ_200 = 11.53;
                    break;
                default:
                    possibleTransportQ = 50;
                    possibleTransportQ_200 = 1.35;
                    break;


            }

            // Speeds below 0.25, including 0 and negative inputs, use the fixed limit, so the
            // formula below never divides by zero.
            if (speed < 0.25)
            {
                judging = possibleTransportQ;
            }
            else
            {
                judging = possibleTransportQ_200 * 2 * 10 / (speed * speed * 9.8);
            }

            // A quantity equal to the limit passes.
            if (transported_Quantity > judging)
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
