using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Reflection;
using System.IO;
using System.Text;

namespace ActLibrary
{
    /// <summary>
    /// This class is used for calculating the stroke and speed.
    /// </summary>
    public class Calculation
    {
        /// <summary>
        /// Variable for preservation of stroke in order to hand over to the argument of data acquisition method.
        /// </summary>
        public static int StrokeForData = 0;

        /// <summary>
        /// This variable is used for transferring the stroke input from the GUI.
        /// </summary>
        public static double Stroke = 0;

        /// <summary>
        /// This variable is used for transferring the payload input from the GUI.
        /// </summary>
        public static double PayLoad = 0;

        /// <summary>
        /// This variable is used for transferring the time input from the GUI.
        /// </summary>
        public static double Time_Position = 0;

        /// <summary>
        /// This is the highest stroke served by the "050" GSSD2 tables. Longer strokes up to 100
        /// use the "100" tables.
        /// </summary>
        private static int ShortSrokeForGSSD2 = 50;

        // The value holding each index selection of installation direction and options is transferred to a resource directory.--
        /// <summary>
        /// Directional integer variable.
        /// </summary>
        public static int IDirection = 1;

        /// <summary>
        /// Controller selection integer variable.
        /// </summary>
        public static int IController = 1;
        /// <summary>
        /// Option integer variable.
        /// </summary>
        public static int IOption = 1;
        // --ここまで

        // Member variables for resource directory-- // Member variables for resource directory---
        private static string installationDirection = "";
        /// <summary>
        /// These fields carry the current configuration between calc and the helper methods.
        /// Calc_StrokeSpeed reads initialType, and TimeComparator reads initialType, motorSize,
        /// motorDirection and lead. Each calc call overwrites them, so calls must not overlap.
        /// </summary>
        private static string controller = "";
        private static string initialType = "";
        private static string motorSize = "";
        private static string motorDirection = "";
        private static string lead = "";
        private static string option = "";
        //変数の宣言-- // Declaration of variables---
        private static string stroke = "";
        /// <summary>
        /// Holds the payload table from the latest Calc_PayLoadSpeed call. Calc_Time reads it
        /// again, so no other table may be loaded between the two calls.
        /// </summary>
        private static List<List<string>> PayLoadTableData = new List<List<string>>();

        /// <summary>
        /// This is the main method of this class. All other methods are called from this method.
        /// </summary>
        /// <param name="initialtype">Input extraction form sent from MainWindow</param>
        public static void calc(string initialtype)
        {
            // Initialize Dictionary (as variable substitutes) ---
            //診断したいディレクトリ名に対応する変数を用意 Prepare variables corresponding to the directory names to be diagnosed ---
            Dictionary<int, string> InstallationDirectionDictionary = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "Horizontal" },
                { 2, "Vertical" },
            };

            Dictionary<int, string> ControllerDictionary = new Dictionary<int, string>
            {
                {0, "None" },
                { 1,"ECMG"},
                {2, "ECG"},
                { 3,"LRX"},
            };

            Dictionary<int, string> InitialTypeDictionaryECG = new Dictionary<int,string>
            {
                { 0,"None" },
                { 1, "EJSG" },
                { 2, "EBS" },

            };

            Dictionary<int,string> InitialTypeDictionaryLRX = new Dictionary<int, string> 
            {
                { 0,"None" },
                { 1, "LRXE_BS"}

            };

            Dictionary<int,string> InitialTypeDictionaryECMG = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "EBR" },
                { 2, "GSSD2" }
            };

            // The loops run from key 1 to Count − 1, so each looped dictionary must keep keys 0 to
            // n − 1 with 0 unused. A gap or an extra key would skip an entry or throw
            // KeyNotFoundException.
            Dictionary<int,string> MotorSizeDictionary= new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "04" },
                { 2, "05" },
                { 3, "08" },
                { 4, "20" },
                { 5, "32" },
                { 6, "50" },
            };

            Dictionary<int,string> MotorDirectionDictionary = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "GE" },
                { 2, "GL" },
            };

            Dictionary<int,string> LeadDictionary= new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "06" },
                { 2, "12" },
                { 3, "02" },
                { 4, "05" },
                { 5, "10" },
                { 6, "20" },
                { 7, "09" },
            };

            //ECMGshort
            Dictionary<int, string> StrokeDictionary = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "050" },
                { 2, "100" },
            };

            // Options 1 and 2 map to the same name, as do options 3 to 5, so these options read
            // the same tables. They differ only through the IOption checks in the loops.
            Dictionary<int, string> OptionDictionary = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "標準_G" },
                { 2, "標準_G" },
                { 3, "C_P4_FP1" },
                { 4, "C_P4_FP1" },
                { 5, "C_P4_FP1" },
            }; 

            // Holds the stroke-table speed for the current configuration; 0 means none was found.
            double dummy_spd = new double();
            List<List<double>> speedacc_list = new List<List<double>>();

            string resourcename1 = "";
            string resourcename2 = "";
            // Initialize Dictionary end ---

            // Refer to int with direction selection index and resource directory name from Dictionary ---
            switch (IController)
            {
                // An IController outside 1 to 3 leaves controller as set by an earlier call, or
                // empty on the first call. Any value other than "LRX" takes the second branch.
                case 1:
                    // ECMG
                    controller = ControllerDictionary[IController];
                    break;
                case 2:
                    // ECG
                    controller = ControllerDictionary[IController];
                    break;
                case 3:
                    // LRX
                    controller = ControllerDictionary[IController];
                    break;
            }



            // An IDirection outside 1 to 2 keeps the direction from the previous call.
            switch (IDirection)
            {
                case 1:
                    // Horizontal
                    installationDirection = InstallationDirectionDictionary[IDirection];

                    break;
                case 2:
                    // Vertical
                    installationDirection = InstallationDirectionDictionary[IDirection];

                    break;
            }

            // An IOption outside 1 to 5 keeps the option from the previous call.
            switch (IOption)
            {
                case 1:
                    option = OptionDictionary[IOption];
                    break;
                case 2:
                    option = OptionDictionary[IOption];
                    break;
                case 3:
                    option = OptionDictionary[IOption];
                    break;
                case 4:
                    option = OptionDictionary[IOption];
                    break;
                case 5:
                    option = OptionDictionary[IOption];
                    break;
            }


            //選択したControllerが異なるとき、計算を打ち切る// Aborts the calculation if the selected controller is different
            //selectPSはこのif文より上でdefaultを用意してある // defaults are provided above
            // ここから処理実行-- // Start processing here---

            if (controller == "LRX")
            {
                // For LRX only "Slider" is searched; any other initialtype adds no rows.
                if (initialtype == "Slider")
                {
                    try
                    {
                        // The following loop goes to the next directory with each additional position/installation/date.  The numbers at the end of each directory represent the order of the loop in sequence To be changed.

                        // Starting this loop on the very first directory.
                        for (int IInitialType = 1; IInitialType < InitialTypeDictionaryLRX.Count(); IInitialType++)
                        {
                            initialType = InitialTypeDictionaryLRX[IInitialType];

                            for (int IMotorSize = 1; IMotorSize < MotorSizeDictionary.Count(); IMotorSize++)
                            {
                                motorSize = MotorSizeDictionary[IMotorSize];
                                for (int IMotorDirection = 1; IMotorDirection < MotorDirectionDictionary.Count(); IMotorDirection++)
                                {
                                    motorDirection = MotorDirectionDictionary[IMotorDirection];
                                    for (int ILead = 1; ILead < LeadDictionary.Count(); ILead++)
                                    {
                                        lead = LeadDictionary[ILead];
                                        // Options 2-5
                                        if (IOption == 2 || IOption == 3 || IOption == 4 || IOption == 5)
                                        {
                                            // This break leaves only the lead loop, but it is hit
                                            // on the first lead. For options 2 to 5, no LRX table
                                            // is read at all.
                                            break;
                                        }

                                        // This must match the embedded resource name exactly,
                                        // including the underscore before motor size and lead,
                                        // e.g.
                                        // "ActLibrary.Horizontal.ECG.EJSG._04.GE._06.C_P4_FP1.Stroke_Speed.csv".
                                        resourcename1 =
                                        "ActLibrary." +
                                        installationDirection +
                                        "." +
                                        controller +
                                        "." +
                                        initialType + "._" +
                                        motorSize + "." +
                                        motorDirection + "._" +
                                        lead + "." +
                                        option + "" +
                                        ".Stroke_Speed.csv";


                                        // Preliminary speed judgment from stroke and speed tables (drawn out with resourcename 1)
                                        (bool readResult, int extractionSpeed) = Calc_StrokeSpeed(StrokeForData, resourcename1);
                                        // A true result with speed 0 still goes on, and SpeedJudge
                                        // turns it away.
                                        if (readResult != false)
                                        {
                                            dummy_spd = extractionSpeed;
                                        }
                                        else
                                        {
                                            dummy_spd = 0;
                                            continue;
                                        }


                                        //以下、ペイロードと速度、加減速度の読み込み(resourcename2で描き出す) // The following reads load, speed, acceleration/deceleration (drawn in resourcename2)
                                        resourcename2 =
                                        "ActLibrary." +
                                        installationDirection +
                                        "." +
                                        controller +
                                        "." +
                                        initialType + "._" +
                                        motorSize + "." +
                                        motorDirection + "._" +
                                        lead + "." +
                                        option + "" +
                                        ".PayloadTable.csv";



                                        (bool readResul2, List<List<double>> speedaccListPayLoad) = Calc_PayLoadSpeed(PayLoad, resourcename2);
                                        // If the payload table cannot be read, the configuration
                                        // is skipped without a result row.
                                        if (readResul2 != false)
                                        {
                                            speedacc_list = speedaccListPayLoad;
                                            // Only code 3 reaches the time calculation. Every
                                            // other code moves to the next lead with nothing
                                            // recorded.
                                            switch (SpeedJudge(dummy_spd, speedacc_list))
                                            {


                                                case 0:
                                                    // For loop continues
                                                    continue;

                                                case 1:
                                                    // PayLoad_Table does not correspond
                                                    continue;

                                                case 2:
                                                    // Speed and acceleration do not correspond
                                                    continue;

                                                case 3:
                                                    break;

                                                default:
                                                    continue;
                                            }

                                            // Judgement passed
                                            // Pass parameter and carry out calculation

                                            List<List<double>> time_list_sp = Calc_Time(Stroke, dummy_spd, Time_Position, speedacc_list);
                                            // This must run before the loops change the shared
                                            // fields, because it reads initialType, motorSize,
                                            // motorDirection and lead for the output row.
                                            TimeComparator(time_list_sp);


                                        }

                                    }
                                }
                            }
                        }



                    }
                    catch (IndexOutOfRangeException ex)
                    {
                        // Only IndexOutOfRangeException is caught here. It ends the whole search,
                        // and rows already added stay in CalcList.
                        MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message, Properties.Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
            }
            else
            if (initialtype == "Slider")
            {
                try
                {
                    // Every controller other than LRX is searched here with the ECG type list, and
                    // the names use whatever controller holds.
                    for (int IInitialType = 1; IInitialType < InitialTypeDictionaryECG.Count(); IInitialType++)
                    {

                        initialType = InitialTypeDictionaryECG[IInitialType];


                        for (int IMotorSize = 1; IMotorSize < MotorSizeDictionary.Count(); IMotorSize++)
                        {
                            motorSize = MotorSizeDictionary[IMotorSize];
                            for (int IMotorDirection = 1; IMotorDirection < MotorDirectionDictionary.Count(); IMotorDirection++)
                            {
                                motorDirection = MotorDirectionDictionary[IMotorDirection];
                                for (int ILead = 1; ILead < LeadDictionary.Count(); ILead++)
                                {
                                    lead = LeadDictionary[ILead];
                                    if (initialType == "EBS")
                                    {
                                        // EBS is skipped for options 2, 3 and 5. EJSG is searched
                                        // for every option.
                                        if (IOption == 2 || IOption == 3 || IOption == 5)
                                        {
                                            break;
                                        }
                                    }

                                    resourcename1 =
                                    "ActLibrary." +
                                    installationDirection +
                                    "." +
                                    controller +
                                    "." +
                                    initialType + "._" +
                                    motorSize + "." +
                                    motorDirection + "._" +
                                    lead + "." +
                                    option + "" +
                                    ".Stroke_Speed.csv";


                                    // Preliminary speed judgment from stroke and speed tables (drawn out with resourcename 1)
                                    (bool readResult, int extractionSpeed) = Calc_StrokeSpeed(StrokeForData, resourcename1);
                                    if (readResult != false)
                                    {
                                        dummy_spd = extractionSpeed;
                                    }
                                    else
                                    {
                                        dummy_spd = 0;
                                        continue;
                                    }


                                    //Reading load, speed, acceleration/deceleration below (drawn in resourcename2)
                                    resourcename2 =
                                    "ActLibrary." +
                                    installationDirection +
                                    "." +
                                    controller +
                                    "." +
                                    initialType + "._" +
                                    motorSize + "." +
                                    motorDirection + "._" +
                                    lead + "." +
                                    option + "" +
                                    ".PayloadTable.csv";


                                    (bool readResul2, List<List<double>> speedaccListPayLoad) = Calc_PayLoadSpeed(PayLoad, resourcename2);
                                    if (readResul2 != false)
                                    {
                                        speedacc_list = speedaccListPayLoad;
                                        switch (SpeedJudge(dummy_spd, speedacc_list))
                                        {


                                            case 0:
                                                // For loop continues
                                                continue;


                                            case 1:
                                                // PayLoad_Table does not correspond
                                                continue;

                                            case 2:
                                                // Speed and acceleration do not correspond
                                                continue;

                                            case 3:
                                                break;

                                            default:
                                                continue;
                                        }

                                        // Judgement passed
                                        // Pass parameter and carry out calculation

                                        List<List<double>> time_list_sp = Calc_Time(Stroke, dummy_spd, Time_Position, speedacc_list);
                                        TimeComparator(time_list_sp);


                                    }

                                }
                            }
                        }
                    }

                }
                catch (IndexOutOfRangeException ex)
                {
                    MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message, Properties.Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            else if (initialtype == "Rod")
            {
                try
                {
                    for (int IInitialType = 1; IInitialType < InitialTypeDictionaryECMG.Count(); IInitialType++)
                    {

                        initialType = InitialTypeDictionaryECMG[IInitialType];

                        if (initialType == "EBR")
                        {
                            // EBR is searched only for strokes of at least 50, and never for 75.
                            if (StrokeForData >= 50 && StrokeForData != 75)
                            {
                                for (int IMotorSize = 1; IMotorSize < MotorSizeDictionary.Count(); IMotorSize++)
                                {
                                    motorSize = MotorSizeDictionary[IMotorSize];
                                    for (int IMotorDirection = 1; IMotorDirection < MotorDirectionDictionary.Count(); IMotorDirection++)
                                    {
                                        motorDirection = MotorDirectionDictionary[IMotorDirection];
                                        for (int ILead = 1; ILead < LeadDictionary.Count(); ILead++)
                                        {
                                            lead = LeadDictionary[ILead];

                                            resourcename1 =
                                            "ActLibrary." +
                                            installationDirection +
                                            "." +
                                            controller +
                                            "." +
                                            initialType + "._" +
                                            motorSize + "." +
                                            motorDirection + "._" +
                                            lead + "." +
                                            option + "" +
                                            ".Stroke_Speed.csv";


                                            // Preliminary speed judgment from stroke and speed tables (drawn out with resourcename 1)
                                            (bool readResult, int extractionSpeed) = Calc_StrokeSpeed(StrokeForData, resourcename1);
                                            if (readResult != false)
                                            {
                                                dummy_spd = extractionSpeed;
                                            }
                                            else
                                            {
                                                dummy_spd = 0;
                                                continue;
                                            }


                                            //Reading load, speed, acceleration/deceleration below (drawn in resourcename2)
                                            resourcename2 =
                                            "ActLibrary." +
                                            installationDirection +
                                            "." +
                                            controller +
                                            "." +
                                            initialType + "._" +
                                            motorSize + "." +
                                            motorDirection + "._" +
                                            lead + "." +
                                            option + "" +
                                            ".PayloadTable.csv";


                                            (bool readResul2, List<List<double>> speedaccListPayLoad) = Calc_PayLoadSpeed(PayLoad, resourcename2);
                                            if (readResul2 != false)
                                            {
                                                speedacc_list = speedaccListPayLoad;
                                                switch (SpeedJudge(dummy_spd, speedacc_list))
                                                {


                                                    case 0:
                                                        // For loop continues
                                                        continue;


                                                    case 1:
                                                        // PayLoad_Table does not correspond
                                                        continue;

                                                    case 2:
                                                        // Speed and acceleration do not correspond
                                                        continue;

                                                    case 3:
                                                        break;

                                                    default:
                                                        continue;
                                                }

                                                // Judgement passed
                                                // Pass parameter and carry out calculation

                                                List<List<double>> time_list_sp = Calc_Time(Stroke, dummy_spd, Time_Position, speedacc_list);
                                                TimeComparator(time_list_sp);


                                            }

                                        }
                                    }
                                }
                            }
                        }
                        else
                        if (initialType == "GSSD2")
                        {
                            // GSSD2 is searched only up to a stroke of 100, and not when option is
                            // "C_P4_FP1", which options 3 to 5 select.
                            if (StrokeForData <= 100 && option != "C_P4_FP1")
                            {
                                for (int IMotorSize = 1; IMotorSize < MotorSizeDictionary.Count(); IMotorSize++)
                                {
                                    motorSize = MotorSizeDictionary[IMotorSize];
                                    for (int IMotorDirection = 1; IMotorDirection < MotorDirectionDictionary.Count(); IMotorDirection++)
                                    {
                                        motorDirection = MotorDirectionDictionary[IMotorDirection];
                                        for (int ILead = 1; ILead < LeadDictionary.Count(); ILead++)
                                        {
                                            lead = LeadDictionary[ILead];
                                            // GSSD2 names carry a stroke group in place of the
                                            // option. Strokes up to ShortSrokeForGSSD2 (50) use
                                            // the "050" tables, and strokes from 51 to 100 use the
                                            // "100" tables. A stroke of 60 reads
                                            // "..._100.Stroke_Speed.csv", and that table must hold
                                            // a row for exactly 60.
                                            if (StrokeForData <= ShortSrokeForGSSD2)
                                            {
                                                stroke = StrokeDictionary[1];
                                                resourcename1 =
                                            "ActLibrary." +
                                            installationDirection +
                                            "." +
                                            controller +
                                            "." +
                                            initialType + "._" +
                                            motorSize + "." +
                                            motorDirection + "._" +
                                            lead + "._" +
                                            stroke + ".Stroke_Speed.csv";

                                                resourcename2 =
                                            "ActLibrary." +
                                            installationDirection +
                                            "." +
                                            controller +
                                            "." +
                                            initialType + "._" +
                                            motorSize + "." +
                                            motorDirection + "._" +
                                            lead + "._" +
                                            stroke + ".PayloadTable.csv";
                                            }
                                            else
                                            {
                                                stroke = StrokeDictionary[2];
                                                resourcename1 =
                                            "ActLibrary." +
                                            installationDirection +
                                            "." +
                                            controller +
                                            "." +
                                            initialType + "._" +
                                            motorSize + "." +
                                            motorDirection + "._" +
                                            lead + "._" +
                                            stroke + ".Stroke_Speed.csv";

                                                resourcename2 =
                                            "ActLibrary." +
                                            installationDirection +
                                            "." +
                                            controller +
                                            "." +
                                            initialType + "._" +
                                            motorSize + "." +
                                            motorDirection + "._" +
                                            lead + "._" +
                                            stroke + ".PayloadTable.csv";
                                            }

                                            // Preliminary speed judgment from stroke and speed tables (drawn out with resourcename 1)
                                            (bool readResult, int extractionSpeed) = Calc_StrokeSpeed(StrokeForData, resourcename1);
                                            if (readResult != false)
                                            {
                                                dummy_spd = extractionSpeed;
                                            }
                                            else
                                            {
                                                dummy_spd = 0;
                                                continue;
                                            }


                                            //Reading load, speed, acceleration/deceleration below (drawn in resourcename2)



                                            (bool readResul2, List<List<double>> speedaccListPayLoad) = Calc_PayLoadSpeed(PayLoad, resourcename2);
                                            if (readResul2 != false)
                                            {
                                                speedacc_list = speedaccListPayLoad;
                                                switch (SpeedJudge(dummy_spd, speedacc_list))
                                                {


                                                    case 0:
                                                        // For loop continues
                                                        continue;


                                                    case 1:
                                                        // PayLoad_Table does not correspond
                                                        continue;

                                                    case 2:
                                                        // Speed and acceleration do not correspond
                                                        continue;

                                                    case 3:
                                                        break;

                                                    default:
                                                        continue;
                                                }

                                                // Judgement passed
                                                // Pass parameter and carry out calculation

                                                List<List<double>> time_list_sp = Calc_Time(Stroke, dummy_spd, Time_Position, speedacc_list);
                                                TimeComparator(time_list_sp);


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
                    MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message, Properties.Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }

        // The 3 main methods of judgement.
        // Speed calculation

        /// <summary>
        /// This is a function that acquires an integer value of the speed from a CSV file by stroke.<br/>
        /// The required types are managed by bool whether the item has been read correctly.<br/>
        /// It retrieves values from a resource directory via arguments.
        /// </summary>
        /// <param name="InputStroke">This is nothing more than an argument necessary for stroke-based retrieval.</param>
        /// <param name="ResourceName1">Extracted resource file name given as a string</param>
        private static (bool, int) Calc_StrokeSpeed(int InputStroke, string ResourceName1)
        {
            // Get the value from the combined string---Get the value from the combined string---
            int extractionSpeed = 0;

            try
            {
                Assembly assem = Assembly.GetExecutingAssembly();

                // Components required to read through resources
                using (Stream stream = assem.GetManifestResourceStream(ResourceName1))
                {
                    // If there is no file name to open, null will be entered.  Exit the process now.
                    if (stream == null)
                    {
                        string[] names = assem.GetManifestResourceNames();
                        // A missing resource returns false, so the caller moves on to the next
                        // lead.
                        return (false, extractionSpeed);
                    }

                    // The header line is skipped, and lines are split on Environment.NewLine with
                    // blank lines dropped. A table with other line endings is read as a single
                    // line and yields no rows.
                    using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                    {
                        // Since the extracted csv's first line is always missing the first argument, everything starts from the second line.
                        var lines = reader.ReadToEnd()
                        .Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)
                        // Take the next strokefor half and extract speed.
                        .Skip(1);
                        StringBuilder contents = new StringBuilder();
                        // Debug output content
                        contents.AppendLine(Properties.Resources.ACTL_CS_00002);

                        // After the header, each row is stroke then speed. For GSSD2 only a row
                        // with exactly this stroke counts. For other types the first row with a
                        // stroke at or above the input is used, so rows must ascend: with rows 50,
                        // 100 and 150, a stroke of 75 takes the speed for 100.
                        foreach (var line in lines)
                        {
                            // The first value received is the stroke.  The second value received is the speed.
                            string[] values = line.Split(',');

                            // For GSSD2 the stroke must match exactly.
                            if (initialType == "GSSD2")
                            {
                                // When no stroke is found.  The loop continues.
                                if (Convert.ToInt32(values[0]) != InputStroke)
                                {
                                    continue;
                                }
                                else
                                {
                                    extractionSpeed = Convert.ToInt32(values[1]);
                                    break;
                                }
                            }
                            else
                            if (Convert.ToInt32(values[0]) >= InputStroke)
                            {
                                extractionSpeed = Convert.ToInt32(values[1]);
                                break;
                            }

                        }
                        // Resource file close
                        reader.Close();
                        // If no row matches, the result is still true with speed 0, and SpeedJudge
                        // then rejects the configuration.
                        return (true, extractionSpeed);

                    }

                }

            }
            catch (Exception)
            {
                // Any read or parse failure, such as a non-numeric cell, returns false, and the
                // caller moves on to the next lead.
                return (false, 0);
            }
        }

        /// <summary>
        /// Obtain a list of two-dimensional arrays of values of speed, acceleration/deceleration from a CSV file by payload.<br/>
        /// Whether items have been read correctly by bool.<br/>
        /// Values are acquired from the Resource Directory using arguments.<br/>
        /// List type value 1 represents the speed.  Value 2 represents acceleration/deceleration.<br/>
        /// This method has a list type as its return value.
        /// </summary>
        /// <param name="InputPayLoad">This field is simply the value of the payload obtained by the GUI.  It is passed to a method as an argument.</param>
        /// <param name="ResourceName2">Pass a string with the required content for the name of the extracted CSV.</param>
        private static (bool, List<List<double>>) Calc_PayLoadSpeed(double InputPayLoad, string ResourceName2)
        {
            // The first column is the speed
            // The second column is acceleration/deceleration
            int columnsIndex1 = 1;
            // Get one payloadtabledata.csv
            List<List<double>> selectSpeedAccList = new List<List<double>>();

            // Get one PayloadTabledata with the argument--Get one PayloadTabledata with the argument---
            PayLoadTableData = CsvReaderBasic.ReadCsv(ResourceName2);

            // A null table means nothing was read, and the caller skips this configuration without
            // a result row.
            if (PayLoadTableData == null)
            {
                return (false, selectSpeedAccList);
            }

            // With a one-column header this is 0, so the loop adds nothing and the method returns
            // true with an empty list. SpeedJudge then finds no nonzero value.
            int lastColumnsIndex = 0;
            try
            {
                // For each lastColumnsIndex - 1 piece(s) (one piece if there are two columns), search the table
                lastColumnsIndex = PayLoadTableData[0].Count - 1;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message, Properties.Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
            }

            try
            {
                // Adds one entry per column after column 0, in column order. The result therefore
                // holds Count − 1 entries, and entry i − 1 belongs to column i. Calc_Time relies
                // on this mapping.
                for (int i = 1; i <= lastColumnsIndex; i++)
                {
                    // Since a new acceptable value is added from the number of columns with each loop, it is necessary to reset it.
                    List<List<double>> acceptList = new List<List<double>>();

                    for (int j = 1; j < PayLoadTableData.Count(); j++)
                    {
                        // Determine if PayLoadTableData Have the same number of columns
                        List<double> acceptCSVList = new List<double>();
                        // Rows are read from row 1 until the first row that is shorter than the
                        // one above it or empty. Rows after it are ignored.
                        if (PayLoadTableData[j].Count < PayLoadTableData[j - 1].Count || PayLoadTableData[j].Count == 0)
                        {
                            break;
                        }
                        // A row qualifies when its cell in this column is at least the requested
                        // payload. It is stored as [row 0 value of this column, column 0 value of
                        // the row, the cell]. Calc_Time multiplies the first of these by G and
                        // uses the second as the speed limit.
                        if (Convert.ToDouble(PayLoadTableData[j][i]) >= InputPayLoad)
                        {
                            // When there is some kind of corresponding value in the payload, add them to the List as a list.
                            // First, store the matching speed in a list anyway
                            acceptCSVList.Add(Convert.ToDouble(PayLoadTableData[0][i]));
                            // Then the matching acceleration/deceleration
                            acceptCSVList.Add(Convert.ToDouble(PayLoadTableData[j][0]));
                            // The corresponding load is finally stored.
                            acceptCSVList.Add(Convert.ToDouble(PayLoadTableData[j][i]));


                            // AcceptCSV acceptable values in csv are added to the list --- AcceptCSV acceptable values in csv are added to the list ---
                            acceptList.Add(acceptCSVList);

                        }
                    }


                    // Max over nullable values returns null on an empty list instead of throwing.
                    // A column with no qualifying row therefore takes the fallback below.
                    double? maxValue = acceptList.Max(row =>
                    {
                        return row.Count > columnsIndex1 ? (double?)row[columnsIndex1] : 10;
                    });

                    // Returns 0 for the acceleration/deceleration if the speed cannot be obtained from the CSV file.
                    List<double> selectSpeedAcc = new List<double>();
                    // The fallback entry is [row 0 value, 0, 0]. Its zero element 1 counts as
                    // empty in SpeedJudge.
                    if (maxValue == null)
                    {
                        selectSpeedAcc.Add(Convert.ToDouble(PayLoadTableData[0][i]));
                        selectSpeedAcc.Add(0);
                        selectSpeedAcc.Add(0);
                    }
                    else
                    {
                        // Picks the qualifying row with the largest column 0 value. On ties, the
                        // earliest row in the table wins.
                        List<double> selectVSecand = acceptList.FirstOrDefault(row => row.Count > columnsIndex1 && row[columnsIndex1] == maxValue.Value);

                        if (selectVSecand != null)
                        {
                            selectSpeedAcc = selectVSecand;
                        }
                        else
                        {
                            selectSpeedAcc.Add(Convert.ToDouble(PayLoadTableData[0][i]));
                            selectSpeedAcc.Add(0);
                            selectSpeedAcc.Add(0);
                        }
                    }

                    selectSpeedAccList.Add(selectSpeedAcc);
                }
                // Speed, acceleration/deceleration, and payload are indicated by their respective sublists.
                // Pass the value outside the method with a two-dimensional array
                return (true, selectSpeedAccList);
            }
            catch (IndexOutOfRangeException ex)
            {
                MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message, Properties.Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
                return (false, selectSpeedAccList);
            }


        }

        /// <summary>
        /// This method is the main judgment method.  It combines the speed from the stroke table with the acceleration/deceleration from the payload table.<br/>
        /// 1 content that does not satisfy the condition for stroke and payload corresponding to the selected conditions<br/>
        /// 2 content that does not satisfy velocity and acceleration/deceleration<br/>
        /// Passed as arguments:
        /// Speed acquired in the extraction table
        /// Speed, acceleration etc list passed.
        /// Returns int.
        /// </summary>
        private static int SpeedJudge(double speeddata, List<List<double>> speedacc_list)
        {
            // Returns
            // 0: speed is not satisfied
            // 1: speed does not meet the accelerator.
            // 2 No speed and acceleration are not satisfied
            // 3 Satisfies all criteria

            // Extract only the acceleration value from the list of two-dimensional arrays.
            int columnIndex = 1;
            // Only element 1 of each entry is checked. Entries that are null or have fewer than
            // two values are ignored.
            List<double> speedList = new List<double>();
            speedList = speedacc_list
                        .Where(innerrList => innerrList != null && innerrList.Count > columnIndex)
                        .Select(innerList => innerList[columnIndex])
                        .ToList();
            // Describe the judgment of speed and acceleration of the payload in this section.
            if (speeddata == 0)
            {
                // When the speed cannot be acquired from the stroke and the payload acceleration values are all empty, return 2.
                if (speedList.All(x => x == 0))
                {
                    // Code 2 means there is no stroke-table speed and every element 1 is zero.
                    return 2;
                }
                // If there is an acceleration value but no speed, false.
                else
                {
                    // Code 0 means there is no stroke-table speed, but some payload entry has a
                    // nonzero element 1.
                    return 0;
                }
            }
            else
            {
                // If the payload acceleration values are all empty when the speed is obtained from the stroke, return 1.
                if (speedList.All(x => x == 0))
                {
                    // Code 1 means a stroke-table speed exists but every element 1 is zero. All
                    // returns true on an empty list, so an empty list also lands here.
                    return 1;
                }
                // When there is a value for the payload, the stroke and the payload both match.
                else
                {
                    // Code 3 is the only result that leads to a time calculation in calc.
                    return 3;
                }
            }

        }

        /// <summary>
        /// Judgment method.
        /// This is the calculation part.  The following formula is used for the movement time.<br/>
        /// Acceleration time = maximum speed / acceleration<br/>
        /// Deceleration time = maximum speed / deceleration<br/>
        /// Movement time = acceleration time + deceleration time + constant speed time<br/>
        ///<br/>
        /// Return the list<br/>
        /// </summary>
        /// <param name="InputStroke">Argument passed by user</param>
        /// <param name="ExtractionSpeed">Argument passed by user</param>
        /// <param name="ExtractionSpeedAcc">Argument passed</param>
        private static List<List<double>> Calc_Time(double InputStroke, double ExtractionSpeed, double time_position, List<List<double>> ExtractionSpeedAcc)
        {
            // Initialize list to store list of method process results "Add to later. Once added, it is entered into the list of return values.
            List<List<double>> list = new List<List<double>>();



            //定**数式** Constant** Formula **

            // 後抜きの速度 Speed after drawing
            double backExtractionVelocity = 0.0;
            // Acceleration is equal to or less than the extraction speed.
            double velocity = 0.0;
            // Gravitational acceleration
            double G = 9800.0;
            // Distance of allowable acceleration from speed
            double accelerate = 0.0;
            // Potential energy
            double outsideEnergy = 0.0;
            // Potential energy
            double insideEnergy = 0.0;
            // Peak speed when no loss
            double realMaxVelocity = 0.0;
            // Maximum speed used
            int maxVelocity = 0;
            // Distance during acceleration
            double accelerateDistance = 0.0;
            // Distance during deceleration
            double decelerateDistance = 0.0;
            // Distance at speed
            double constSpdDistance = 0.0;
            // Time during acceleration
            double accelerateTime = 0.0;
            // Deceleration time
            double decelerateTime = 0.0;
            // Constant velocity time
            double constSpdTime = 0.0;
            // Exceptional conditions described in the spec 0=true
            int timeJudgement;
            // Total time
            double totalTime;

            // Initialization of potential energy description in spec
            double SpeedAccJudgment = 0.0;

            //-- 式ここまで --//

            int dt_listCount = ExtractionSpeedAcc.Count;

            try
            {

                for (int i = 0; i < (dt_listCount); i++)
                {

                    // An empty list to store the results of the new loop.
                    List<double> list_sp = new List<double>();
                    // Applicable column 3 extraction roller acceleration in payload table
                    SpeedAccJudgment = ExtractionSpeedAcc[i][2];


                    // 各行抜き出し際に適用される加速度を行毎に分ける(列) // Separate the acceleration applied when each row is extracted (column)
                    accelerate = ExtractionSpeedAcc[i][0];


                    // 位置エネルギー計算 --// Potential energy calculation ---
                    insideEnergy = accelerate * G;// Potential energy extracted
                    // Both ramps use the same value, so acceleration and deceleration always take
                    // equal times and distances here.
                    outsideEnergy = accelerate * G;  // Potential energy to push backward
                                                     // 速度の判定にて上限の速度が上限速度を上回る場合、エネルギー保存の法則下で速度の再計算 // When the upper limit speed exceeds the upper limit speed during speed judgment, recalculate the speed under the law of conservation of energy
                                                     // Preprocessing to avoid velocity comparison errors

                    // If the extraction and backward push pull values are different, set the smaller value to result for payload table search
                    if (ExtractionSpeed <= ExtractionSpeedAcc[i][1])
                    {
                        // The speed limit is the smaller of the stroke-table speed and element 1
                        // of this entry.
                        velocity = ExtractionSpeed;
                    }
                    else
                    {
                        velocity = ExtractionSpeedAcc[i][1];
                    }

                    // This is the highest speed reachable by accelerating and then decelerating
                    // over the whole stroke: v = sqrt(2·a·d·L/(a+d)). With a = d it reduces to
                    // sqrt(a·L). An element 0 of 0.3 gives a = 0.3 × 9800 = 2940, and a stroke of
                    // 100 then gives sqrt(294000) ≈ 542.2.
                    realMaxVelocity = Math.Sqrt(2 * insideEnergy * outsideEnergy * InputStroke / (insideEnergy + outsideEnergy));

                    // To compare the maximum value of the system determined by potential energy with the allowable speed and take the smaller one
                    // maxVelocity = minimum value(velocity,realMaxVelocity)
                    if (realMaxVelocity >= velocity)
                    {
                        // maxVelocity is the smaller of the speed limit and the reachable speed,
                        // truncated to int, so 542.2 becomes 542. When the limit is smaller the
                        // profile has a constant-speed phase; otherwise it is triangular.
                        maxVelocity = (int)velocity;
                    }
                    else
                    {
                        // The re-search below runs only when the reachable speed is lower than the
                        // limit. It replaces the fifth output value, which is otherwise element 2
                        // of this entry.
                        maxVelocity = (int)realMaxVelocity;

                        // Search the payload table for maximum speed if it exceeds the allowable limit
                        // This part makes the decision to consider the maximum speed

                        // The following IF statement searches resource CSVs within allowable maximum speed

                        if (PayLoadTableData != null)
                        {
                            // Reads the shared PayLoadTableData left by the latest
                            // Calc_PayLoadSpeed call, so Calc_Time must run right after that call
                            // for the same resource. Entry i of ExtractionSpeedAcc maps to table
                            // column i + 1, because Calc_PayLoadSpeed starts at column 1 and adds
                            // one entry per column.
                            for (int payLoadRow = 1; payLoadRow < PayLoadTableData.Count(); payLoadRow++)
                            {
                                // A row that is shorter than the one above it, or empty, ends the
                                // table. The value is then taken from the last full row above it.
                                if (PayLoadTableData[payLoadRow].Count < PayLoadTableData[payLoadRow - 1].Count || PayLoadTableData[payLoadRow].Count == 0)
                                {
                                    // Current payload speed acceleration/deceleration is different from the payload table column (Table of speed acceleration for appropriate payload)
                                    SpeedAccJudgment = Convert.ToDouble(PayLoadTableData[payLoadRow - 1][i + 1]);
                                    break;
                                }
                                else
                                {
                                    // Takes the first row whose column 0 is at least maxVelocity,
                                    // so column 0 must ascend. If no row qualifies, element 2 of
                                    // this entry is kept.
                                    if (Convert.ToDouble(PayLoadTableData[payLoadRow][0]) >= maxVelocity)
                                    {
                                        // Current speed is larger than the payload speed axis -> Keep the current acceleration/deceleration value
                                        SpeedAccJudgment = Convert.ToDouble(PayLoadTableData[payLoadRow][i + 1]);
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            SpeedAccJudgment = 0;
                        }
                    }



                    // 加速領域の距離成分-- Distance component of acceleration area ---
                    accelerateTime = maxVelocity / insideEnergy;
                    // Distance component in the deceleration zone
                    decelerateTime = maxVelocity / outsideEnergy;

                    // Each ramp covers v²/(2a). For example, with a stroke of 100, a speed of 300
                    // and a = 2940, each ramp takes 300/2940 ≈ 0.102 s and covers 90000/5880 ≈
                    // 15.31. That leaves 69.39 at 300, which is 0.231 s, for a total of about
                    // 0.435 s.
                    accelerateDistance = insideEnergy * Math.Pow(accelerateTime, 2) / 2;
                    decelerateDistance = outsideEnergy * Math.Pow(decelerateTime, 2) / 2;

                    // 定速時間-- Constant speed time ---
                    constSpdDistance = InputStroke - (accelerateDistance + decelerateDistance);
                    // When the reachable speed was used, the ramps cover nearly the whole stroke
                    // and this distance is close to zero. It stays slightly positive because
                    // maxVelocity was truncated. This division is in double, so a maxVelocity of 0
                    // gives Infinity or NaN rather than an exception, and the time check below
                    // then fails.
                    constSpdTime = constSpdDistance / maxVelocity;


                    // 総時間 --// Total time ---
                    totalTime = accelerateTime + decelerateTime + constSpdTime;


                    // Determine if the total time is the positioning setting (0 = true)
                    if (totalTime <= time_position)
                    {
                        // A total equal to the target counts as meeting it. 0 means met and 1
                        // means not met; TimeComparator filters on this value.
                        timeJudgement = 0;
                    }
                    else
                    {
                        timeJudgement = 1;
                    }

                    // Storing values in an empty list of Add results.
                    list_sp.Add(accelerate);
                    // Each result row is, in order: element 0 of the input entry, maxVelocity,
                    // total time, judgement, and the payload-table value. TimeComparator reads
                    // these positions by index.
                    list_sp.Add(maxVelocity);
                    list_sp.Add(totalTime);
                    list_sp.Add(timeJudgement);
                    list_sp.Add(SpeedAccJudgment);

                    // Only one of the values returned to the Add-result list -> A list that stores time and speed information for each stroke, payload, etc.
                    list.Add(list_sp);
                }

                // Results of iterations All variables storing time and velocity information are returned as list values.
                return list;
            }
            catch (IndexOutOfRangeException ex)
            {
                MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message, Properties.Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);

            }
            catch (DivideByZeroException ex)
            {
                MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message, Properties.Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
            }


            // After a caught exception the rows built so far are returned. An empty input returns
            // an empty list.
            return list;

        }
        /// <summary>
        /// This is the final judgment method.
        /// 1: find the minimum move time.  No need to classify if there is only one element<br/>
        /// 2: Add to list as list if time is too short (search for speed and move time)<br/>
        /// </summary>
        /// <param name="time_list">Two-dimensional array of total time, extraction speed, time judgement, and speed and acceleration acquired in the Calc_Time method.</param>
        private static List<List<object>> TimeComparator(List<List<double>> time_list)
        {
            // Column index
            // The second column is the maximum speed
            int columnsIndex1 = 1;
            // The third column is the total time
            int columnsIndex2 = 2;
            // The fourth column is a timing judge
            int columnsIndex3 = 3;
            // The number of elements is judged below

            int count_csv = 0;

            // Leave the list for valid cases.
            var positive_list = time_list.Where(innerlist => innerlist.Count > 3 && innerlist[columnsIndex3] == 0).ToList();
            // Count for valid cases (handle each of the cases below)
            count_csv = positive_list.Count;

            // No valid case
            if (count_csv == 0)
            {
                // Find the minimum total time among all rows.
                var minTimeList = time_list.Min(row =>
                {
                    // If the row does not have the time column, null
                    if (row.Count <= columnsIndex2)
                    { return (double?)null; }
                    return row[columnsIndex2];
                }
                );
                // When null is set for the Min method
                List<double> MinTimeList;
                // No row met the target, so the row with the smallest total time is reported.
                // Every row then has judgement 1, so it gets the second label. With an empty
                // time_list the minimum is null.
                if (minTimeList != null)
                {
                    // Exact equality works because the minimum came from these same values. Ties
                    // keep the first row.
                    MinTimeList = time_list
                    .FirstOrDefault(row => row.Count > columnsIndex2 && row[columnsIndex2] == minTimeList);
                }
                else
                {
                    MinTimeList = null;
                }

                // The output row is: type, motor size, direction label, lead, time, element 0,
                // maxVelocity, payload-table value, judgement label.
                List<object> resistance = new List<object>();




                // The display name uses a hyphen, while initialType keeps the underscore form used
                // in resource names.
                if (initialType == "LRXE_BS")
                {
                    string LRX_initialtype = "LRXE-BS";
                    resistance.Add(LRX_initialtype);
                }
                else
                {
                    resistance.Add(initialType);
                }
                resistance.Add(motorSize);

                // Every direction other than "GE" gets the second label.
                if (motorDirection == "GE")
                {
                    resistance.Add(Properties.Resources.ACTL_CS_00003);
                }
                else
                {
                    resistance.Add(Properties.Resources.ACTL_CS_00004);
                }


                resistance.Add(lead);



                string str = "";

                // Without a minimum the row stays at four entries, with no time or judgement.
                if (MinTimeList != null)
                {
                    // F2 rounds to the nearest hundredth, so 0.4312 gives 0.43. The branch for
                    // several passing rows rounds up instead.
                    str = MinTimeList[2].ToString("F2");
                    resistance.Add(Convert.ToDouble(str));
                    resistance.Add(MinTimeList[0]);
                    resistance.Add(MinTimeList[1]);
                    resistance.Add(MinTimeList[4]);

                    if (MinTimeList[3] == 0)
                    {
                        resistance.Add(Properties.Resources.ACTL_CS_00005);
                    }
                    else
                    {
                        resistance.Add(Properties.Resources.ACTL_CS_00006);
                    }
                }
                else
                {
                    str = "";
                }

                CalcValue.CalcList.Add(resistance);

                return CalcValue.CalcList;
            }

            // For only one corresponding set
            else if (count_csv == 1)
            {

                // Exactly one row passed, so flattening it leaves its five values at indices 0 to
                // 4.
                var selectMinTimeList = positive_list.SelectMany(innerList => innerList)
                .ToList();

                List<object> resistance = new List<object>();
                if (initialType == "LRXE_BS")
                {
                    string LRX_initialtype = "LRXE-BS";
                    resistance.Add(LRX_initialtype);
                }
                else
                {
                    resistance.Add(initialType);
                }
                resistance.Add(motorSize);

                if (motorDirection == "GE")
                {
                    resistance.Add(Properties.Resources.ACTL_CS_00003);
                }
                else
                {
                    resistance.Add(Properties.Resources.ACTL_CS_00004);
                }


                resistance.Add(lead);


                string str = "";

                str = selectMinTimeList[2].ToString("F2");
                resistance.Add(Convert.ToDouble(str));
                resistance.Add(selectMinTimeList[0]);
                resistance.Add(selectMinTimeList[1]);
                resistance.Add(selectMinTimeList[4]);


                if (selectMinTimeList[3] == 0)
                {
                    resistance.Add(Properties.Resources.ACTL_CS_00005);
                }
                else
                {
                    resistance.Add(Properties.Resources.ACTL_CS_00006);
                }

                CalcValue.CalcList.Add(resistance);

                return CalcValue.CalcList;
            }
            //複数あった場合の最小値抜出// Extraction of minimum value when there are multiple
            else
            {
                // Among several passing rows, the one with the lowest maxVelocity is chosen, not
                // the one with the shortest time. Ties keep the first row.
                var minValueSpeed = positive_list.Min(row =>
                {
                    if (row.Count <= columnsIndex1)
                    { return (double?)null; }

                    return row[columnsIndex1];
                }
                );
                List<double> selectMinTimeList;
                if (minValueSpeed != null)
                {
                    selectMinTimeList = positive_list
                    .FirstOrDefault(row => row.Count > columnsIndex1 && row[columnsIndex1] == minValueSpeed);
                }
                else
                {
                    selectMinTimeList = null;
                }


                List<object> resistance = new List<object>();
                if (initialType == "LRXE_BS")
                {
                    string LRX_initialtype = "LRXE-BS";
                    resistance.Add(LRX_initialtype);
                }
                else
                {
                    resistance.Add(initialType);
                }
                resistance.Add(motorSize);

                if (motorDirection == "GE")
                {
                    resistance.Add(Properties.Resources.ACTL_CS_00003);
                }
                else
                {
                    resistance.Add(Properties.Resources.ACTL_CS_00004);
                }


                resistance.Add(lead);


                if (selectMinTimeList != null)
                {
                    // Rounds the time up to the next hundredth, so 0.4312 gives 0.44.
                    double selectedTime = Math.Ceiling(selectMinTimeList[2] * 100) / 100;
                    resistance.Add(selectedTime);
                    resistance.Add(selectMinTimeList[0]);
                    resistance.Add(selectMinTimeList[1]);
                    resistance.Add(selectMinTimeList[4]);


                    if (selectMinTimeList[3] == 0)
                    {
                        resistance.Add(Properties.Resources.ACTL_CS_00005);
                    }
                    else
                    {
                        resistance.Add(Properties.Resources.ACTL_CS_00006);
                    }
                }


                // Each call appends exactly one row, so CalcList gets one row per configuration
                // that passed SpeedJudge.
                CalcValue.CalcList.Add(resistance);

                return CalcValue.CalcList;
            }
        }

        /// <summary>
        /// Initialize.
        /// </summary>
        public static void initialize_datatable()
        {
            // TimeComparator only appends, so this must run before calc to drop rows left from an
            // earlier search.
            CalcValue.CalcList = new List<List<object>>();
        }
    }
}
