/*
 * Searches embedded actuator data tables for every model combination that can meet a requested
 * stroke, payload and target move time, and adds one summary row for each usable combination to
 * the shared list CalcValue.CalcList. Callers set the static inputs (selector indexes, stroke,
 * payload, target time), call initialize_datatable to start a new list, then call calc with
 * "Slider" or "Rod". For each combination, calc builds two resource names. Calc_StrokeSpeed reads
 * the speed allowed for the stroke, and Calc_PayLoadSpeed picks the fastest speed per acceleration
 * column that still carries the payload. SpeedJudge then decides whether both lookups gave usable
 * data, Calc_Time computes the move time per acceleration, and TimeComparator picks one row to
 * report. The current combination lives in static string fields rather than in arguments, so these
 * helpers give matching results only when called in that order from inside calc's loops.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Windows;
using ActLibrary.Properties;

namespace ActLibrary
{
    /// <summary>
    /// Every member is static, and calc keeps its working state in the class fields, so a result
    /// depends on the inputs set just before the call and on values left by earlier calls.
    /// </summary>
    public class Calculation
    {
        /// <summary>
        /// Stroke boundary for GSSD2 tables: a StrokeForData of this value or less selects the
        /// "050" table, and anything above it selects the "100" table. For example, 50 gives "050"
        /// and 60 gives "100"; calc reaches this choice only for strokes up to 100.
        /// </summary>
        private static int ShortSrokeForGSSD2 = 50;

        /// <summary>
        /// Integer stroke used to pick the row in Stroke_Speed.csv and to decide which Rod types
        /// are tried at all. The double Stroke below is the distance Calc_Time actually moves over,
        /// so callers set both.
        /// </summary>
        public static int StrokeForData;

        /// <summary>
        /// Installation direction selector; calc copies only 1 and 2 into installationDirection, so
        /// any other value keeps the string left by the previous call (empty on first use).
        /// </summary>
        public static int IDirection = 1;
        /// <summary>
        /// Controller selector; 1 to 3 update controller, and 3 ("LRX") sends calc to the separate
        /// LRX slider table set.
        /// </summary>
        public static int IController = 1;
        /// <summary>
        /// Option selector 1 to 5. Options 1 and 2 map to the same resource segment, as do 3 to 5,
        /// but the raw number still decides which slider combinations are skipped.
        /// </summary>
        public static int IOption = 1;
        /// <summary>
        /// Resource-name segments resolved from IDirection and IController at the start of calc;
        /// being static, they keep their value between calls when the selector is out of range.
        /// </summary>
        private static string installationDirection = "";
        private static string controller = "";

        /// <summary>
        /// Type of the combination being tried; Calc_StrokeSpeed reads it to choose exact or
        /// at-least stroke matching, and TimeComparator writes it into each result row.
        /// </summary>
        private static string initialType = "";

        /// <summary>
        /// Current motor size, motor direction and lead, rewritten on every inner loop step of calc
        /// and copied by TimeComparator into the result row for that combination.
        /// </summary>
        private static string motorSize = "";
        private static string motorDirection = "";
        private static string lead = "";
        /// <summary>
        /// Option segment of the resource name, used by every type except GSSD2.
        /// </summary>
        private static string option = "";
        /// <summary>
        /// GSSD2 stroke segment ("050" or "100") used in place of option in GSSD2 resource names.
        /// </summary>
        private static string stroke = "";
        /// <summary>
        /// Move distance used by Calc_Time; with accelerations in mm/s² it is read as millimetres.
        /// </summary>
        public static double Stroke = 0;

        /// <summary>
        /// Required payload; a cell of PayloadTable.csv qualifies when its value is greater than or
        /// equal to this.
        /// </summary>
        public static double PayLoad = 0;

        /// <summary>
        /// Target move time; Calc_Time flags a row 0 when its total time is at or below this value
        /// and 1 otherwise.
        /// </summary>
        public static double Time_Position = 0;

        /// <summary>
        /// Last payload table loaded by Calc_PayLoadSpeed. Row 0 is the header with accelerations
        /// from column 1 on; later rows hold a speed in column 0 followed by one payload per
        /// acceleration. Calc_Time reads it again, so it must still hold the same combination's
        /// table when Calc_Time runs.
        /// </summary>
        static List<List<string>> PayLoadTableData = new List<List<string>>();

        /// <summary>
        /// Tries every combination of type, motor size, motor direction and lead for the selected
        /// controller, direction and option, and adds one row to CalcValue.CalcList for each
        /// combination that reaches TimeComparator. Only "Slider", and "Rod" for non-LRX
        /// controllers, produce rows; any other value adds nothing.
        /// </summary>
        public static void calc(string initialtype)
        {
            //マクロファイルの記載に合わせて辞書作成
            Dictionary<int, string> DicInstattionDirection = new Dictionary<int, string>
            {
                {0, "None" },
                {1, "Horizontal" },
                {2, "Vertical" },
            };
            Dictionary<int, string> DicController = new Dictionary<int, string>
            {
                {0, "None" },
                {1, "ECMG" },
                {2, "ECG" },
                {3, "LRX" }
            };
            // Slider types tried for controllers other than LRX.
            Dictionary<int, string> DicInitialTypeSlider = new Dictionary<int, string>
            {
                {0, "None" },
                {1, "EJSG" },
                {2, "EBS" },
            };
            // With two entries, the LRX loop runs once, for "LRXE_BS".
            Dictionary<int, string> DicInitialTypeLRX = new Dictionary<int, string>
            {
                {0, "None" },
                {1, "LRXE_BS" },
            };
            // Rod types; EBR and GSSD2 each have their own stroke rule in the Rod branch.
            Dictionary<int, string> DicInitialType = new Dictionary<int, string>
            {
                {0, "None" },
                {1, "EBR" },
                {2, "GSSD2" }
            };
            // Every dictionary has key 0 = "None" followed by consecutive keys. The loops run from
            // 1 to Count - 1, so "None" is never used, and a gap in the keys would make a lookup
            // throw KeyNotFoundException.
            Dictionary<int, string> DicMotorSize = new Dictionary<int, string>
            {
                {0, "None" },
                {1, "04" },
                {2, "05" },
                {3, "08" },
                {4, "20" },
                {5, "32" },
                {6, "50" }
            };
            Dictionary<int, string> DicMotorDirection = new Dictionary<int, string>
            {
                {0, "None" },
                {1, "GE" },
                {2, "GL" }
            };
            // Leads are tried in key order (06, 12, 02, 05, 10, 20, 09), which is also the order
            // in which rows for one size and direction are added.
            Dictionary<int, string> DicLead = new Dictionary<int, string>
            {
                {0, "None" },
                {1, "06" },
                {2, "12" },
                {3, "02" },
                {4, "05" },
                {5, "10" },
                {6, "20" },
                {7, "09" }
            };
            //GSSD2用ストローク辞書
            Dictionary<int, string> DicGSSD2Stroke = new Dictionary<int, string>
            {
                {0, "None" },
                {1, "050" },
                {2, "100" },
            };
            // Only two distinct option strings exist, so options 1 and 2 read the same files, and
            // so do options 3 to 5.
            Dictionary<int, string> DicOption = new Dictionary<int, string>
            {
                {0, "None" },
                {1, "標準_G" },
                {2, "標準_G" },
                {3, "C_P4_FP1" },
                {4, "C_P4_FP1" },
                {5, "C_P4_FP1" },
            };

            // Stroke-limited speed for the current combination, or 0 when that lookup fails.
            double ExtractionData;
            // Per-acceleration rows [acceleration G, speed, payload] returned by Calc_PayLoadSpeed
            // for the current combination.
            var TemporaryList = new List<List<double>>();
            var ResourceName = "";
            var ResourceName2 = "";

            // There is no default assignment, so values outside 1 to 3 leave controller as the
            // previous call set it.
            switch (IController)
            {
                case 1:
                    controller = DicController[IController];
                    break;
                case 2:
                    controller = DicController[IController];
                    break;
                case 3:
                    controller = DicController[IController];
                    break;
                default:
                    break;
            }

            // Only 1 and 2 are mapped; other values keep the previous installationDirection.
            switch (IDirection)
            {
                case 1:
                    installationDirection = DicInstattionDirection[IDirection];
                    break;
                case 2:
                    installationDirection = DicInstattionDirection[IDirection];
                    break;
                default:
                    break;
            }

            // Values outside 1 to 5 keep the previous option string.
            switch (IOption)
            {
                case 1:
                    option = DicOption[IOption];
                    break;
                case 2:
                    option = DicOption[IOption];
                    break;
                case 3:
                    option = DicOption[IOption];
                    break;
                case 4:
                    option = DicOption[IOption];
                    break;
                case 5:
                    option = DicOption[IOption];
                    break;
                default:
                    break;
            }


            // The LRX controller has its own slider data and no Rod branch, so "Rod" adds nothing
            // here.
            if (controller == "LRX")
            {
                if (initialtype == "Slider")
                {
                    try
                    {
                        for (int j = 1; j < DicInitialTypeLRX.Count(); j++)
                        {
                            initialType = DicInitialTypeLRX[j];

                            for (int k = 1; k < DicMotorSize.Count(); k++)
                            {
                                motorSize = DicMotorSize[k];

                                for (int l = 1; l < DicMotorDirection.Count(); l++)
                                {
                                    motorDirection = DicMotorDirection[l];

                                    for (int m = 1; m < DicLead.Count(); m++)
                                    {
                                        lead = DicLead[m];


                                        //Sliderのとき、上押しと左押しは存在しないためFor分を抜ける
                                        if (IOption == 2 || IOption == 3 || IOption == 4 || IOption == 5)
                                        {
                                            // This break leaves only the lead loop. The size and
                                            // direction loops continue but reach it again on every
                                            // pass, so options 2 to 5 produce no LRX rows.
                                            break;
                                        }

                                        //データ参照場所
                                        ResourceName
                                            = "ActLibrary."
                                            + installationDirection
                                            + "." + controller
                                            + "." + initialType
                                            + "._" + motorSize + "." + motorDirection
                                            + "._" + lead + "." + option
                                            + ".Stroke_Speed.csv";
                                        // Both names share every segment and differ only in the
                                        // file suffix. For example, Horizontal, LRX, LRXE_BS, size
                                        // 04, GE, lead 06 and option 標準_G give
                                        // ActLibrary.Horizontal.LRX.LRXE_BS._04.GE._06.標準_G.PayloadTable.csv.
                                        // The underscore before size and lead matches how manifest
                                        // resource names prefix path segments that start with a
                                        // digit.
                                        ResourceName2
                                            = "ActLibrary."
                                            + installationDirection
                                            + "." + controller
                                            + "." + initialType
                                            + "._" + motorSize + "." + motorDirection
                                            + "._" + lead + "." + option
                                            + ".PayloadTable.csv";


                                        (bool isOk, int result) = Calc_StrokeSpeed(StrokeForData, ResourceName);
                                        // A missing resource or an unreadable file gives isOk
                                        // false, and the combination is skipped. A readable file
                                        // with no matching stroke returns true with speed 0, which
                                        // SpeedJudge later turns away.
                                        if (isOk)
                                        {
                                            ExtractionData = result;
                                        }
                                        else
                                        {
                                            ExtractionData = 0;
                                            // continue moves on to the next lead.
                                            continue;
                                        }

                                        (bool isOkPayLoad, List<List<double>> resultPayLoad) = Calc_PayLoadSpeed(PayLoad, ResourceName2);
                                        // When the payload table cannot be read, nothing is added
                                        // and the loop moves on to the next lead after this block.
                                        if (isOkPayLoad)
                                        {
                                            TemporaryList = resultPayLoad;


                                            // Only code 3 (a nonzero stroke speed and at least one
                                            // acceleration with a nonzero speed) reaches the time
                                            // calculation. continue here targets the enclosing
                                            // lead loop, while break only leaves the switch.
                                            switch (SpeedJudge(ExtractionData, TemporaryList))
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


                                            // Calc_Time uses the double Stroke rather than
                                            // StrokeForData. TimeComparator adds one row for this
                                            // combination to CalcValue.CalcList, and calc does not
                                            // need the returned list.
                                            TimeComparator(Calc_Time(Stroke, ExtractionData, Time_Position, TemporaryList));
                                        }


                                    }
                                }
                            }
                        }
                    }
                    catch (IndexOutOfRangeException ex)
                    {
                        // Only IndexOutOfRangeException is caught here; it ends the whole LRX
                        // slider search for this call, and rows already added stay in the list.
                        MessageBox.Show(Resources.ACTL_CS_00000 + $" {ex.Message}", Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }

            }
            else
            {
                if (initialtype == "Slider")
                {
                    try
                    {
                        // EJSG and then EBS are tried, with the same inner structure as the LRX
                        // branch.
                        for (int j = 1; j < DicInitialTypeSlider.Count(); j++)
                        {
                            initialType = DicInitialTypeSlider[j];

                            for (int k = 1; k < DicMotorSize.Count(); k++)
                            {
                                motorSize = DicMotorSize[k];

                                for (int l = 1; l < DicMotorDirection.Count(); l++)
                                {
                                    motorDirection = DicMotorDirection[l];

                                    for (int m = 1; m < DicLead.Count(); m++)
                                    {
                                        lead = DicLead[m];


                                        //Sliderのとき、上押しと左押しは存在しないためFor分を抜ける
                                        if (initialType == "EBS" && (IOption == 2 || IOption == 3 || IOption == 5))
                                        {
                                            // For EBS with option 2, 3 or 5, the lead loop exits
                                            // at once, so no EBS rows appear for those options.
                                            // EJSG is tried with every option, and EBS is still
                                            // tried with options 1 and 4.
                                            break;
                                        }

                                        //データ参照場所
                                        ResourceName
                                            = "ActLibrary."
                                            + installationDirection
                                            + "." + controller
                                            + "." + initialType
                                            + "._" + motorSize + "." + motorDirection
                                            + "._" + lead + "." + option
                                            + ".Stroke_Speed.csv";
                                        ResourceName2
                                            = "ActLibrary."
                                            + installationDirection
                                            + "." + controller
                                            + "." + initialType
                                            + "._" + motorSize + "." + motorDirection
                                            + "._" + lead + "." + option
                                            + ".PayloadTable.csv";


                                        (bool isOk, int result) = Calc_StrokeSpeed(StrokeForData, ResourceName);
                                        if (isOk)
                                        {
                                            ExtractionData = result;
                                        }
                                        else
                                        {
                                            ExtractionData = 0;
                                            continue;
                                        }

                                        (bool isOkPayLoad, List<List<double>> resultPayLoad) = Calc_PayLoadSpeed(PayLoad, ResourceName2);
                                        if (isOkPayLoad)
                                        {
                                            TemporaryList = resultPayLoad;

                                            // Same gate as the LRX branch: only code 3 goes on to
                                            // the time calculation, and the other codes skip to
                                            // the next lead.
                                            switch(SpeedJudge(ExtractionData, TemporaryList))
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

                                            // Adds one result row for this slider combination.
                                            TimeComparator(Calc_Time(Stroke, ExtractionData, Time_Position, TemporaryList));
                                        }


                                    }
                                }
                            }
                        }
                    }
                    catch (IndexOutOfRangeException ex)
                    {
                        // Ends the non-LRX slider search on an index error, keeping rows already
                        // added.
                        MessageBox.Show(Resources.ACTL_CS_00000 + $" {ex.Message}", Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
                    }

                }
                else if (initialtype == "Rod")
                {
                    // Rod tries EBR and then GSSD2; each type is tried only when its stroke
                    // condition holds.
                    try
                    {
                        // EBRとGSSD2で繰り返し処理する
                        for (int j = 1; j < DicInitialType.Count(); j++)
                        {
                            initialType = DicInitialType[j];

                            if (initialType == "EBR")
                            {

                                // EBR is tried only for strokes of 50 or more, excluding exactly
                                // 75.
                                if ((StrokeForData >= 50) && StrokeForData != 75)
                                {
                                    for (int k = 1; k < DicMotorSize.Count(); k++)
                                    {
                                        motorSize = DicMotorSize[k];

                                        for (int l = 1; l < DicMotorDirection.Count(); l++)
                                        {
                                            motorDirection = DicMotorDirection[l];

                                            for (int m = 1; m < DicLead.Count(); m++)
                                            {
                                                lead = DicLead[m];

                                                //データ参照場所
                                                ResourceName
                                                    = "ActLibrary."
                                                    + installationDirection
                                                    + "." + controller
                                                    + "." + initialType
                                                    + "._" + motorSize + "." + motorDirection
                                                    + "._" + lead + "." + option
                                                    + ".Stroke_Speed.csv";
                                                ResourceName2
                                                    = "ActLibrary."
                                                    + installationDirection
                                                    + "." + controller
                                                    + "." + initialType
                                                    + "._" + motorSize + "." + motorDirection
                                                    + "._" + lead + "." + option
                                                    + ".PayloadTable.csv";


                                                (bool isOk, int result) = Calc_StrokeSpeed(StrokeForData, ResourceName);
                                                // EBR uses at-least matching in Calc_StrokeSpeed, so
                                                // any stroke up to the largest listed one yields a
                                                // speed.
                                                if (isOk)
                                                {
                                                    ExtractionData = result;
                                                }
                                                else
                                                {
                                                    ExtractionData = 0;

                                                    // No readable stroke table, so this lead is skipped.
                                                    continue;
                                                }

                                                (bool isOkPayLoad, List<List<double>> resultPayLoad) = Calc_PayLoadSpeed(PayLoad, ResourceName2);
                                                if (isOkPayLoad)
                                                {
                                                    TemporaryList = resultPayLoad;

                                                    switch (SpeedJudge(ExtractionData, TemporaryList))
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

                                                    // Adds one result row for this EBR combination.
                                                    TimeComparator(Calc_Time(Stroke, ExtractionData, Time_Position, TemporaryList));
                                                }


                                            }
                                        }
                                    }
                                }


                            }
                            else if (initialType == "GSSD2")
                            {
                                // GSSD2 is tried only for strokes up to 100 and not with C_P4_FP1
                                // (options 3 to 5); its files use a stroke segment in place of the
                                // option.
                                if (StrokeForData <= 100 && option != "C_P4_FP1")
                                {
                                    for (int k = 1; k < DicMotorSize.Count(); k++)
                                    {
                                        motorSize = DicMotorSize[k];

                                        for (int l = 1; l < DicMotorDirection.Count(); l++)
                                        {
                                            motorDirection = DicMotorDirection[l];

                                            for (int m = 1; m < DicLead.Count(); m++)
                                            {
                                                lead = DicLead[m];

                                                // For example, StrokeForData 30 or 50 selects "050",
                                                // and 80 or 100 selects "100".
                                                if (StrokeForData <= ShortSrokeForGSSD2)
                                                {
                                                    stroke = DicGSSD2Stroke[1];
                                                    //データ参照場所
                                                    ResourceName
                                                        = "ActLibrary."
                                                        + installationDirection
                                                        + "." + controller
                                                        + "." + initialType
                                                        + "._" + motorSize + "." + motorDirection
                                                        + "._" + lead + "._" + stroke + ".Stroke_Speed.csv";
                                                    ResourceName2
                                                        = "ActLibrary."
                                                        + installationDirection
                                                        + "." + controller
                                                        + "." + initialType
                                                        + "._" + motorSize + "." + motorDirection
                                                        + "._" + lead + "._" + stroke + ".PayloadTable.csv";
                                                }
                                                else
                                                {
                                                    stroke = DicGSSD2Stroke[2];
                                                    //データ参照場所
                                                    ResourceName
                                                        = "ActLibrary."
                                                        + installationDirection
                                                        + "." + controller
                                                        + "." + initialType
                                                        + "._" + motorSize + "." + motorDirection
                                                        + "._" + lead + "._" + stroke + ".Stroke_Speed.csv";
                                                    ResourceName2
                                                        = "ActLibrary."
                                                        + installationDirection
                                                        + "." + controller
                                                        + "." + initialType
                                                        + "._" + motorSize + "." + motorDirection
                                                        + "._" + lead + "._" + stroke + ".PayloadTable.csv";
                                                }



                                                (bool isOk, int result) = Calc_StrokeSpeed(StrokeForData, ResourceName);
                                                // GSSD2 needs an exact stroke match in
                                                // Calc_StrokeSpeed. If the file lists only 50 and
                                                // 100, a stroke of 80 returns speed 0; SpeedJudge
                                                // then returns 0 or 2, and no row is added.
                                                if (isOk)
                                                {
                                                    ExtractionData = result;
                                                }
                                                else
                                                {
                                                    ExtractionData = 0;

                                                    // Missing or unreadable GSSD2 stroke table, so this
                                                    // lead is skipped.
                                                    continue;
                                                }


                                                (bool isOkPayLoad, List<List<double>> resultPayLoad) = Calc_PayLoadSpeed(PayLoad, ResourceName2);
                                                if (isOkPayLoad)
                                                {
                                                    TemporaryList = resultPayLoad;

                                                    switch (SpeedJudge(ExtractionData, TemporaryList))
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

                                                    // Adds one result row for this GSSD2 combination.
                                                    TimeComparator(Calc_Time(Stroke, ExtractionData, Time_Position, TemporaryList));
                                                }



                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (IndexOutOfRangeException ex)
                    {
                        // Ends the Rod search on an index error, keeping rows already added.
                        MessageBox.Show(Resources.ACTL_CS_00000 + $" {ex.Message}", Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
                    }

                }
                else
                {
                    // Any initialtype other than "Slider" or "Rod" adds nothing.
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the speed listed for a stroke in the named Stroke_Speed.csv resource, with isOk
        /// false when the resource is missing or cannot be parsed. GSSD2 needs an exact stroke
        /// match; other types take the first row whose stroke is at least the input.
        /// </summary>
        private static (bool isOk, int result) Calc_StrokeSpeed(int InputStroke, string ResourceName1)
        {
            int resultSpeed = 0;
            try
            {
                // The tables are compiled into this assembly as manifest resources.
                // GetManifestResourceStream returns null when no resource has the name, which is
                // how combinations without data are skipped.
                var asm = Assembly.GetExecutingAssembly();
                using (var stream = asm.GetManifestResourceStream(ResourceName1))
                {
                    if (stream == null)
                    {
                        return (false, resultSpeed);
                    }

                    using (StreamReader reader1 = new StreamReader(stream, Encoding.UTF8))
                    {
                        // Splits on Environment.NewLine, drops empty lines and skips the header
                        // row; each remaining line is read as a stroke in column 0 and a speed in
                        // column 1.
                        var lines = reader1.ReadToEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Skip(1);

                        foreach (var line in lines)
                        {
                            string[] values = line.Split(',');
                            // Reads the static initialType set by calc, not a parameter.
                            if (initialType == "GSSD2")
                            {
                                // Exact match only; a stroke between two listed rows finds
                                // nothing.
                                if (Convert.ToInt32(values[0]) == InputStroke)
                                {
                                    resultSpeed = Convert.ToInt32(values[1]);
                                    break;
                                }
                            }
                            else
                            {
                                // First row in file order whose stroke is at least the input. With
                                // rows 50, 100 and 150 and an input of 80, the speed from the 100
                                // row is returned.
                                if (Convert.ToInt32(values[0]) >= InputStroke)
                                {
                                    resultSpeed = Convert.ToInt32(values[1]);
                                    break;
                                }
                            }
                        }

                        // When no row matches, the result is true with speed 0, not a failure.
                        return (true, resultSpeed);
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, such as a non-numeric cell or a line with fewer than two columns,
                // becomes (false, 0).
                return (false, 0);
            }
        }

        /// <summary>
        /// For each acceleration column of the payload table, keeps the speed rows whose payload is
        /// at least InputPayLoad and picks the one with the highest speed, giving [acceleration,
        /// speed, payload]. When no row qualifies, it gives [acceleration, 0, 0]. The result has
        /// one entry per acceleration column in column order, which Calc_Time relies on.
        /// </summary>
        private static (bool isOk, List<List<double>> result) Calc_PayLoadSpeed(double InputPayLoad, string ResourceName2)
        {
            int columnsIndex1 = 1;
            List<List<double>> speedacc_list = new List<List<double>>();

            // The table is stored in the static field so Calc_Time can read it again; a null
            // result is treated as failure.
            PayLoadTableData = CsvReaderBasic.ReadCsv(ResourceName2);
            if (PayLoadTableData == null)
            {
                return (false, speedacc_list);
            }

            int CsvDataRowCount = 0; // csvの1行目に記載されている加速度の列数
            try
            {
                // Column 0 of the header is not an acceleration, so the count is the number of
                // columns minus one; a header "x,0.3,0.5,0.7" gives 3. If the table has no rows,
                // the count stays 0, and the method returns success with an empty list.
                CsvDataRowCount = PayLoadTableData[0].Count - 1;


            }
            catch (ArgumentOutOfRangeException ex)
            {
                MessageBox.Show(Resources.ACTL_CS_00000 + $" {ex.Message}", Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
            }

            try
            {
                // One pass per acceleration column; i is the CSV column index, starting at 1.
                for (int i = 1; i <= CsvDataRowCount; i++)
                {
                    //　ループ毎にリスト初期化
                    List<List<double>> speed_list = new List<List<double>>();

                    for (int j = 1; j < PayLoadTableData.Count; j++)
                    {
                        List<double> speed = new List<double>();

                        //次のストローク情報がある行が終わり、かつその次のストロークの行が完全に空白の時
                        //for～Breakで該当ストローク以降の行は検索しない
                        if (PayLoadTableData[j].Count < PayLoadTableData[j - 1].Count || PayLoadTableData[j].Count == 0)
                        {
                            // Scanning stops at the first row that is shorter than the row before
                            // it or empty. Rows after it are ignored, so the speed rows must come
                            // first and be complete.
                            break;
                        }

                        //ペイロード値以上のy値が求める速度
                        if (Convert.ToDouble(PayLoadTableData[j][i]) >= InputPayLoad)
                        {

                            //加速度
                            speed.Add(Convert.ToDouble(PayLoadTableData[0][i]));

                            //速度
                            speed.Add(Convert.ToDouble(PayLoadTableData[j][0]));

                            //可搬質量
                            speed.Add(Convert.ToDouble(PayLoadTableData[j][i]));

                            // Kept rows have the layout [acceleration, speed, payload]; rows whose
                            // payload is below the input are skipped.
                            speed_list.Add(speed);
                        }
                    }

                    // Highest speed among the kept rows. LINQ Max with a nullable selector returns
                    // null for an empty sequence, which happens when no speed carries the payload
                    // at this acceleration.
                    var maxValue = speed_list.Max(row => row.Count > columnsIndex1 ? (double?)row[columnsIndex1] : 10);

                    List<double> SpeedAccSet = new List<double>();
                    if (maxValue == null)
                    {
                        // A placeholder with speed and payload 0 keeps one entry per column, so
                        // entry i still lines up with CSV column i + 1 in Calc_Time.
                        SpeedAccSet.Add(Convert.ToDouble(PayLoadTableData[0][i]));
                        SpeedAccSet.Add(0);
                        SpeedAccSet.Add(0);
                    }
                    else
                    {
                        // Takes the first row with the highest speed. With header x,0.3,0.5, rows
                        // 100,5,3 / 200,4,2 / 300,2,1 and payload 2.5, column 0.3 keeps 100 and
                        // 200 and yields [0.3, 200, 4]; column 0.5 keeps only 100 and yields [0.5,
                        // 100, 3].
                        var speedaccsetrow = speed_list.FirstOrDefault(row => row.Count > columnsIndex1 && row[columnsIndex1] == maxValue);
                        if (speedaccsetrow != null)
                        {
                            SpeedAccSet = speedaccsetrow;
                        }
                        else
                        {
                            SpeedAccSet.Add(Convert.ToDouble(PayLoadTableData[0][i]));
                            SpeedAccSet.Add(0);
                            SpeedAccSet.Add(0);
                        }
                    }


                    // One entry is added per acceleration column, in column order.
                    speedacc_list.Add(SpeedAccSet);

                }

                return (true, speedacc_list);
            }
            catch (IndexOutOfRangeException ex)
            {
                MessageBox.Show(Resources.ACTL_CS_00000 + $" {ex.Message}", Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);

                // Returns false with the columns finished so far, and calc skips this combination.
                return (false, speedacc_list);
            }
        }

        /// <summary>
        /// Classifies a combination from its stroke speed and per-acceleration speeds: 2 when both
        /// are zero, 0 when only the stroke speed is zero, 1 when only the payload speeds are all
        /// zero, and 3 when both are present. Only 3 leads calc to compute times.
        /// </summary>
        private static int SpeedJudge(double speeddata, List<List<double>> speedacc_list)
        {
            var columnIndex = 1;
            List<double> time_list = new List<double>();
            // Collects the speed column (index 1) from each entry, ignoring null or short entries.
            time_list = speedacc_list
                        .Where(innerrList => innerrList != null && innerrList.Count > columnIndex)
                        .Select(innerList => innerList[columnIndex])
                        .ToList();


            // Enumerable.All returns true for an empty list, so a table with no acceleration
            // columns counts as all zero.
            if (speeddata == 0)
            {
                if (time_list.All(x => x == 0))
                {
                    return 2;
                }
                else
                {
                    return 0;
                }
            }

            // For example, speeds [0, 200] give 3 with any nonzero stroke speed, while [0, 0] give
            // 1.
            if (time_list.All(x => x == 0))
            {
                return 1;
            }
            else
            {
                return 3;
            }
        }


        /// <summary>
        /// Computes, for each acceleration entry, the speed actually used, the total move time over
        /// InputStroke with a trapezoid or triangle speed profile, a pass flag against
        /// time_position and the payload at that speed. Each result row is [G, speed, total time,
        /// flag, payload], and TimeComparator reads these by position.
        /// </summary>
        private static List<List<double>> Calc_Time(double InputStroke, double ExtractionSpeed, double time_position, List<List<double>> ExtractionSpeedAcc)
        {
            List<List<double>> time_list = new List<List<double>>();
            // acc_speed turns an acceleration in G into mm/s² (1 G is about 9800 mm/s²).
            double extraction_speed = 0, speed_time = 0, acc_speed = 9800, speed_time_decel = 0, acceleration_g = 0, stroke1 = 0;
            double normalization_speed = 0, normalization_acc_speed = 0, normalization_decel_speed = 0;
            double speed = 0, normalization_speed2 = 0;
            int flg = 0;
            double AmountOfExtractionPayLoad = 0;


            int totallength = ExtractionSpeedAcc.Count;

            try
            {
                for (int i = 0; i < totallength; i++)  //速度及び加速度分の繰り返し処理
                {

                    List<double> time_list1 = new List<double>();

                    // The payload starts as the table value and is replaced below when the speed
                    // has to be lowered for a short stroke.
                    AmountOfExtractionPayLoad = ExtractionSpeedAcc[i][2];
                    //加速度(G)
                    acceleration_g = ExtractionSpeedAcc[i][0];

                    //加速度
                    normalization_acc_speed = acceleration_g * acc_speed;
                    //減速度
                    normalization_decel_speed = acceleration_g * acc_speed;


                    //Excelのデータで検索した速度
                    if (ExtractionSpeed <= ExtractionSpeedAcc[i][1])
                    {
                        //mm
                        extraction_speed = ExtractionSpeed;
                    }
                    else
                    {
                        // The speed used is the smaller of the stroke speed and the payload speed;
                        // for example, 400 and 200 give 200.
                        extraction_speed = ExtractionSpeedAcc[i][1];   //データベースからの取得速度
                    }

                    //修正速度
                    normalization_speed2 = Math.Sqrt(2 * normalization_acc_speed * normalization_decel_speed * InputStroke / (normalization_acc_speed + normalization_decel_speed));


                    // normalization_speed2 is the peak speed of a triangular profile over the
                    // stroke, sqrt(2·a·d·L/(a+d)), which for equal a and d is sqrt(a·L). At 0.3 G,
                    // a = 2940 mm/s², and L = 100 gives about 542. When that peak is at or above
                    // the chosen speed, the move can reach the chosen speed, and the speed is
                    // kept.
                    if (normalization_speed2 >= extraction_speed)
                    {
                        //データベースからの取得速度に該当速度
                        normalization_speed = (int)extraction_speed;
                    }
                    else
                    {
                        //データベースからの取得速度に該当速度
                        normalization_speed = (int)normalization_speed2;

                        //該当のデータの検索かつ取得速度以下のデータを検索
                        if (PayLoadTableData != null)
                        {
                            // Looks up the payload again at the lowered speed: the first speed row
                            // at or above it supplies the payload in column i + 1, the column of
                            // this acceleration. If the speed rows end first, the last complete
                            // row is used; if the loop finishes without either, the earlier
                            // payload stays.
                            for (int count = 1; count < PayLoadTableData.Count; count++)
                            {
                                if (PayLoadTableData[count].Count < PayLoadTableData[count - 1].Count || PayLoadTableData[count].Count == 0)
                                {
                                    AmountOfExtractionPayLoad = Convert.ToDouble(PayLoadTableData[count - 1][i + 1]);
                                    break;
                                }
                                if (Convert.ToDouble(PayLoadTableData[count][0]) >= normalization_speed)
                                {
                                    //データベースからの取得速度に該当速度
                                    AmountOfExtractionPayLoad = Convert.ToDouble(PayLoadTableData[count][i + 1]);
                                    break;

                                }
                            }
                        }
                        else
                        {
                            // No table is loaded, so a lowered speed gets payload 0.
                            AmountOfExtractionPayLoad = 0;
                        }

                    }



                    //加速時間
                    speed = normalization_speed / normalization_acc_speed;

                    //減速時間
                    speed_time = normalization_speed / normalization_decel_speed;


                    // Distance covered while accelerating, a·t1²/2, with t1 from the line above.
                    var normalization_acc_speed_pow = normalization_acc_speed * Math.Pow(speed, 2) / 2;

                    // Distance covered while decelerating, from the deceleration time speed_time.
                    var normalization_decel_speed_pow = normalization_acc_speed * Math.Pow(speed_time, 2) / 2;

                    //中速区間
                    stroke1 = (InputStroke - (normalization_acc_speed_pow + normalization_decel_speed_pow)) / normalization_speed;

                    //tact time
                    speed_time_decel = speed + speed_time + stroke1;

                    //tact time目標時間以内判定
                    if (speed_time_decel <= time_position)
                    {
                        // Worked example: 0.3 G, L = 100 and v = 400 give t1 = t2 ≈ 0.136 s and
                        // ramps of about 27.2 mm each. The cruise is (100 − 54.4)/400 ≈ 0.114 s,
                        // for a total of about 0.386 s; with a target of 0.4, the flag is 0.
                        flg = 0;
                    }
                    else
                    {
                        flg = 1;
                    }

                    // Row layout: [G, speed, total time, flag, payload].
                    time_list1.Add(ExtractionSpeedAcc[i][0]);
                    time_list1.Add(normalization_speed);
                    time_list1.Add(speed_time_decel);
                    time_list1.Add(flg);
                    time_list1.Add(AmountOfExtractionPayLoad);

                    time_list.Add(time_list1);
                }
            }
            catch (IndexOutOfRangeException ex)
            {
                // After an exception, the rows built so far are still returned.
                MessageBox.Show(Resources.ACTL_CS_00000 + $" {ex.Message}", Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (DivideByZeroException ex)
            {
                MessageBox.Show(Resources.ACTL_CS_00000 + $" {ex.Message}", Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
            }

            return time_list;
        }

        /// <summary>
        /// Picks one time row for the current combination and adds a display row to
        /// CalcValue.CalcList. With no passing row it takes the shortest time, with one it takes
        /// that row, and with several it takes the passing row with the lowest speed. The display
        /// row is type, size, direction text, lead, time, acceleration, speed, payload and
        /// pass/fail text.
        /// </summary>
        private static List<List<object>> TimeComparator(List<List<double>> time_list)
        {
            var columnsIndex1 = 1;
            var columnsIndex2 = 2;
            var columnsIndex3 = 3;
            int rowIndex = 0;
            // Passing rows are those whose flag column (index 3) is 0, meaning the time is within
            // the target.
            List<List<double>> RemainingData = time_list.Where(innerlist => innerlist.Count > 3 && innerlist[columnsIndex3] == 0).ToList();
            rowIndex = RemainingData.Count;

            var ResultList = new List<List<object>>();

            if (rowIndex == 0)
            {
                // No row passes, so the shortest time is reported. Min with a nullable selector
                // returns null for an empty list, and then only the four identity fields are
                // added.
                var Minvalue = time_list.Min(row => row.Count > columnsIndex2 ? (double?)row[columnsIndex2] : null);
                //3列目の最小値の行を抽出
                List<double> resultrow = Minvalue != null ? time_list.FirstOrDefault(row => row.Count > columnsIndex2 && row[columnsIndex2] == Minvalue) : null;

                var ResultTargetData = new List<object>();
                // LRXE_BS is shown with a hyphen in results.
                if (initialType == "LRXE_BS")
                {
                    string LrxeInitialType = "LRXE-BS";
                    ResultTargetData.Add(LrxeInitialType);
                }
                else
                {
                    ResultTargetData.Add(initialType);
                }
                ResultTargetData.Add(motorSize);
                // The direction is shown as localized text: GE maps to one resource string and the
                // other direction to another.
                if (motorDirection == "GE")
                {
                    ResultTargetData.Add(Resources.ACTL_CS_00003);
                }
                else
                {
                    ResultTargetData.Add(Resources.ACTL_CS_00004);
                }
                ResultTargetData.Add(lead);

                string resultstr = "";
                // resultrowが空かどうかチェック
                if (resultrow != null)
                {
                    // The time is rounded to two decimals through an "F2" string; 0.386 becomes
                    // 0.39 and 0.384 becomes 0.38.
                    resultstr = resultrow[2].ToString("F2");
                    ResultTargetData.Add(Convert.ToDouble(resultstr));
                    ResultTargetData.Add(resultrow[0]);
                    ResultTargetData.Add(resultrow[1]);
                    ResultTargetData.Add(resultrow[4]);
                    // Flag 0 means within the target time.
                    if (resultrow[3] == 0)
                    {
                        ResultTargetData.Add(Resources.ACTL_CS_00005);
                    }
                    else
                    {
                        ResultTargetData.Add(Resources.ACTL_CS_00006);
                    }
                }

                // The shared list keeps growing across combinations and across calc calls until
                // initialize_datatable replaces it.
                CalcValue.CalcList.Add(ResultTargetData);
                return CalcValue.CalcList;
            }
            else if (rowIndex == 1)
            {
                // Exactly one passing row; flattening it gives that row's five values in order.
                var resultList = new List<double>();
                resultList = RemainingData.SelectMany(innerList => innerList).ToList();


                var ResultTargetData = new List<object>();
                if (initialType == "LRXE_BS")
                {
                    string LrxeInitialType = "LRXE-BS";
                    ResultTargetData.Add(LrxeInitialType);
                }
                else
                {
                    ResultTargetData.Add(initialType);
                }
                ResultTargetData.Add(motorSize);
                if (motorDirection == "GE")
                {
                    ResultTargetData.Add(Resources.ACTL_CS_00003);
                }
                else
                {
                    ResultTargetData.Add(Resources.ACTL_CS_00004);
                }

                ResultTargetData.Add(lead);

                string resultstr = "";
                // Same two-decimal rounding as the no-pass case.
                resultstr = resultList[2].ToString("F2");
                ResultTargetData.Add(Convert.ToDouble(resultstr));
                ResultTargetData.Add(resultList[0]);
                ResultTargetData.Add(resultList[1]);
                ResultTargetData.Add(resultList[4]);
                if (resultList[3] == 0)
                {
                    ResultTargetData.Add(Resources.ACTL_CS_00005);
                }
                else
                {
                    ResultTargetData.Add(Resources.ACTL_CS_00006);
                }
                CalcValue.CalcList.Add(ResultTargetData);
                return CalcValue.CalcList;
            }
            else if (rowIndex >= 2)
            {

                //1列目の最小値を持つ行をフィルタリングする
                var Minvalue = RemainingData.Min(row => row.Count > columnsIndex1 ? (double?)row[columnsIndex1] : null);
                // The lowest speed comes from the passing rows, and the row itself is looked up
                // among those rows by speed. The first row with that speed is taken.
                List<double> resultTargetDataList = Minvalue != null ? RemainingData.FirstOrDefault(row => row.Count > columnsIndex1 && row[columnsIndex1] == Minvalue) : null;

                // Identity fields are built the same way in each branch.
                var ResultTargetData = new List<object>();
                if (initialType == "LRXE_BS")
                {
                    string LrxeInitialType = "LRXE-BS";
                    ResultTargetData.Add(LrxeInitialType);
                }
                else
                {
                    ResultTargetData.Add(initialType);
                }
                ResultTargetData.Add(motorSize);
                if (motorDirection == "GE")
                {
                    ResultTargetData.Add(Resources.ACTL_CS_00003);
                }
                else
                {
                    ResultTargetData.Add(Resources.ACTL_CS_00004);
                }
                ResultTargetData.Add(lead);

                if (resultTargetDataList != null)
                {
                    //tact time
                    double speed123 = Math.Ceiling(resultTargetDataList[2] * 100) / 100;
                    // Math.Ceiling rounds up to two decimals, so 0.381 gives 0.39 here, where the
                    // "F2" rounding in the other branches would give 0.38.
                    ResultTargetData.Add(speed123);
                    ResultTargetData.Add(resultTargetDataList[0]);
                    ResultTargetData.Add(resultTargetDataList[1]);
                    ResultTargetData.Add(resultTargetDataList[4]);
                    // Always 0 in this branch, since RemainingData holds only passing rows.
                    if (resultTargetDataList[3] == 0)
                    {
                        ResultTargetData.Add(Resources.ACTL_CS_00005);
                    }
                    else
                    {
                        ResultTargetData.Add(Resources.ACTL_CS_00006);
                    }
                }


                // Adds the lowest-speed passing row for this combination.
                CalcValue.CalcList.Add(ResultTargetData);
                return CalcValue.CalcList;
            }

            return CalcValue.CalcList;
        }

        /// <summary>
        /// Replaces CalcValue.CalcList with an empty list; call it before each new search, or calc
        /// adds to the rows of earlier searches.
        /// </summary>
        public static void initialize_datatable()
        {
            CalcValue.CalcList = new List<List<Object>>();
        }

    }
}
