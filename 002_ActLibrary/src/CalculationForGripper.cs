/*
 * Searches gripper types and motor sizes for ones that meet a required stroke, gripping force and
 * positioning time, and appends one result row per checked size to the shared
 * CalcValueForGripper.CalcList. Callers set the public static inputs (IController, IOption,
 * IFingers, MoveStroke, IGrippingForce, Time_Position) and then call calc with "Gripper". The
 * controller and finger count pick one type, and each motor size of that type is checked against
 * its embedded Pressure.csv resource. For each size, Calc_Stroke runs first, then
 * Calc_GrippingForce loads Acc, Speed, PressSpeed and MaxGrippingForce into static fields, then
 * Calc_Time uses them, and ViewData copies all the statics into a row. The steps pass data only
 * through static fields, so this call order must be kept. Rows accumulate until
 * initialize_datatable replaces the list.
 */
using ActLibrary.Extension;
using ActLibrary.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Documents.DocumentStructures;
using System.Windows.Media.Animation;

namespace ActLibrary;

/// <summary>
/// 算出処理を行うもの
/// </summary>
public class CalculationForGripper
{
    private static int ShortSrokeForTable = 100;

    //どの組み合わせか
    //それぞれ　横方向,　横方向,　縦方向
    public static int IDirection = 1;

    /// <summary>
    /// calc looks this up in DicController when a switch case matches it; the name "FFLD" (key 3)
    /// sends the search to the FFLD branch, and any other name sends it to the FLSH/GCKW branch.
    /// </summary>
    public static int IController = 1;
    public static int IOption = 1;
    /// <summary>
    /// Calc_Stroke rejects a motor size if any data row's stroke column is smaller than this value.
    /// </summary>
    public static double MoveStroke;　//設計の必要とするストローク
    public static double PayLoad; //運搬質量
    /// <summary>
    /// Upper limit for the computed positioning time; Calc_Time passes when its total T is less
    /// than or equal to it.
    /// </summary>
    public static double Time_Position; //時間
    /// <summary>
    /// 0 selects FLSH, or FFLD under the FFLD controller; any other value selects GCKW, and under
    /// the FFLD controller it produces no rows at all.
    /// </summary>
    public static int IFingers = 0;
    public static double IWorkMass;//ワーク質量
    public static int ITransportFactor; //搬送係数

    /// <summary>
    /// The gripping-force check passes only if column 1 of every data row is at least this value.
    /// </summary>
    public static double IGrippingForce; //つかみ力

    //どの組み合わせか
    private static string installationDirection = "";
    /// <summary>
    /// controller and option are set only by the matching switch cases in calc, so otherwise they
    /// keep their value from an earlier call, initially empty.
    /// </summary>
    private static string controller = "";
    /// <summary>
    /// Set in calc before each size loop and also read by Calc_Stroke to choose the stroke column,
    /// so it must be set before Calc_Stroke runs.
    /// </summary>
    private static string initialType = "";
    private static string motorSize = "";
    private static string lead = "";
    private static string option = "";
    private static string stroke = "";
    /// <summary>
    /// Stroke from the last data row Calc_Stroke read; it stays unchanged when the file has no data
    /// rows.
    /// </summary>
    private static double adoptStroke;

    /// <summary>
    /// Filled by Calc_GrippingForce from columns 9, 7, 5 and 1 of the last row it read, then passed
    /// into Calc_Time and reported by ViewData.
    /// </summary>
    private static double Acc;
    private static double Speed;
    private static double PressSpeed;
    private static double MaxGrippingForce;
    /// <summary>
    /// Calc_Time's total, rounded to two decimals in calc before ViewData copies it.
    /// </summary>
    private static double PositioningTime;

    /// <summary>
    /// Each holds resource string ACTL_CS_00005 when its check returned true and ACTL_CS_00006 when
    /// it returned false.
    /// </summary>
    private static string GrippingForce_Judge = "";
    private static string Time_Judge = "";
    /// <summary>
    /// Pass counter for the FLSH loop in calc, reset to 0 for each motor size; Calc_Stroke reads it
    /// to use stroke column 16 on the count 1 pass and column 15 otherwise.
    /// </summary>
    private static int count = 0;
    private static string vsInitialType = "";
    private static string preInitialType = "";
    private static List<List<string>> PayLoadTableData = new List<List<string>>();

    public static void calc(string initialtype)
    {
        Dictionary<int, string> DicDirection = new Dictionary<int, string>();
        DicDirection.Add(0, "None");
        DicDirection.Add(1, "Horizontal");
        DicDirection.Add(2, "Vertical");

        Dictionary<int, string> DicController = new Dictionary<int, string>();
        DicController.Add(0, "None");
        DicController.Add(1, "ECMG");
        DicController.Add(2, "ECG");
        DicController.Add(3, "FFLD");

        Dictionary<int, string> DicInitialType = new Dictionary<int, string>();
        DicInitialType.Add(0, "None");
        DicInitialType.Add(1, "FLSH");
        DicInitialType.Add(2, "GCKW");
        DicInitialType.Add(3, "FFLD");

        // Key 0 is a placeholder; the size loops run i from 1 to Count() - 1, so keys 1 to 12 are
        // each tried, e.g. i = 1 gives "16".
        Dictionary<int, string> DicMotorSize = new Dictionary<int, string>();
        DicMotorSize.Add(0, "None");
        DicMotorSize.Add(1, "16");
        DicMotorSize.Add(2, "20");
        DicMotorSize.Add(3, "25");
        DicMotorSize.Add(4, "04");
        DicMotorSize.Add(5, "04H");
        DicMotorSize.Add(6, "08");
        DicMotorSize.Add(7, "12");
        DicMotorSize.Add(8, "12H");
        DicMotorSize.Add(9, "30");
        DicMotorSize.Add(10, "30H");
        DicMotorSize.Add(11, "50");
        DicMotorSize.Add(12, "50H");

        Dictionary<int, string> DicLead = new Dictionary<int, string>();
        DicLead.Add(0, "None");
        DicLead.Add(1, "06");
        DicLead.Add(2, "12");
        DicLead.Add(3, "10");
        DicLead.Add(4, "18");
        DicLead.Add(5, "14");
        DicLead.Add(6, "22");
        DicLead.Add(7, "04");
        DicLead.Add(8, "06");
        DicLead.Add(9, "50");
        DicLead.Add(10,"70");
        DicLead.Add(11,"80");

        Dictionary<int, string> DicOption = new Dictionary<int,string>();
        DicOption.Add(0, "None");
        DicOption.Add(1, "標準_G");

        // 通常時のリスト
        List<List<double>> dataList = new List<List<double>>();
        List<List<double>> checkList = new List<List<double>>();

        // リザルト貼付け用のリスト
        List<List<object>> CopyResultList = new List<List<object>>();

        string ResourceName1 = "";

        //テーブルの中身を参照する
        switch (IController)
        {
            case (int)CaseController.ECG_SS:
                controller = DicController[IController];

                break;

            case (int)CaseController.ECG_LC:
                controller = DicController[IController];

                break;

            case (int)CaseController.ECG_AC:
                controller = DicController[IController];

                break;

            case (int)CaseController.none:
                break;
        }
        switch (IOption)
        {
            case (int)CaseOption.none:
                break;

            case (int)CaseOption.G:         //標準_Gの設定
                option = DicOption[IOption];

                break;

        }

        // Only "Gripper" runs the search; with any other initialtype, calc returns after the
        // switches without adding rows.
        if (initialtype == "Gripper")
        {
            try
            {
                // With this controller, only IFingers 0 produces results.
                if (controller == "FFLD")
                {
                    if (IFingers == 0)
                    {
                        initialType = "FFLD";
                        for (int i = 1; i < DicMotorSize.Count(); i++)
                        {
                            motorSize = DicMotorSize[i];

                            // For motorSize "16" this builds
                            // "ActLibrary.Pressure.FFLD._16.Pressure.csv"; when no embedded
                            // resource has that name, Calc_Stroke returns false and the size is
                            // skipped.
                            ResourceName1 = "ActLibrary.Pressure." + initialType + "._" + motorSize + ".Pressure.csv";

                            // Only a failed stroke check excludes a size; failed gripping-force
                            // and time checks still add a row, marked by the judge strings.
                            if (Calc_Stroke(ResourceName1, MoveStroke).Item1)
                            {
                                // Must run before Calc_Time: besides judging, it loads the Speed,
                                // Acc and PressSpeed that are passed to Calc_Time next.
                                if (Calc_GrippingForce(ResourceName1, IGrippingForce).Item1)
                                {
                                    GrippingForce_Judge = Properties.Resources.ACTL_CS_00005;

                                }
                                else
                                {
                                    GrippingForce_Judge = Properties.Resources.ACTL_CS_00006;

                                }                            
                                         
                                var result = Calc_Time(MoveStroke, Speed, Time_Position, Acc, PressSpeed);

                                if(result.Item1)
                                {
                                    Time_Judge = Properties.Resources.ACTL_CS_00005;

                                }
                                else
                                {
                                    Time_Judge = Properties.Resources.ACTL_CS_00006;

                                }

                                // For example, a total of 0.4206 is stored as 0.42.
                                PositioningTime = Math.Round(result.Item2, 2);

                                // Copies the current static values into CalcList; its return value
                                // is not used here.
                                ViewData();
                            }
                        }
                    }

                }

                else
                {
                    if (IFingers == 0)
                    {
                        initialType = "FLSH";
                        for (int i = 1; i < DicMotorSize.Count(); i++)
                        {
                            motorSize = DicMotorSize[i];

                            // Each FLSH size is checked up to twice, with count 0 using stroke
                            // column 15 and count 1 using column 16, and each pass adds its own
                            // row; a stroke failure breaks out, so a failure at count 0 also skips
                            // the count 1 pass.
                            count = 0;
                            while (count < 2)
                            {
                                ResourceName1 = "ActLibrary.Pressure." + initialType + "._" + motorSize + ".Pressure.csv";
                                if (!Calc_Stroke(ResourceName1, MoveStroke).Item1)
                                {
                                    break;
                                }

                                if (Calc_GrippingForce(ResourceName1, IGrippingForce).Item1)
                                {
                                    GrippingForce_Judge = Properties.Resources.ACTL_CS_00005;

                                }
                                else
                                {
                                    GrippingForce_Judge = Properties.Resources.ACTL_CS_00006;

                                }

                                var result = Calc_Time(MoveStroke, Speed, Time_Position, Acc, PressSpeed);

                                if (result.Item1)
                                {
                                    Time_Judge = Properties.Resources.ACTL_CS_00005;

                                }
                                else
                                {
                                    Time_Judge = Properties.Resources.ACTL_CS_00006;

                                }

                                PositioningTime = Math.Round(result.Item2, 2);
                            
                                ViewData();

                                count++;
                            }

                        }

                    }
                    else
                    {
                        // Same single-pass sequence as the FFLD branch, run on the GCKW files.
                        initialType = "GCKW";
                        for (int i = 1; i < DicMotorSize.Count(); i++)
                        {

                            motorSize = DicMotorSize[i];

                            ResourceName1 = "ActLibrary.Pressure." + initialType + "._" + motorSize + ".Pressure.csv";

                            if (Calc_Stroke(ResourceName1, MoveStroke).Item1)
                            {
                                if (Calc_GrippingForce(ResourceName1, IGrippingForce).Item1)
                                {
                                    GrippingForce_Judge = Properties.Resources.ACTL_CS_00005;

                                }
                                else
                                {
                                    GrippingForce_Judge = Properties.Resources.ACTL_CS_00006;

                                }

                                var result = Calc_Time(MoveStroke, Speed, Time_Position, Acc, PressSpeed);

                                if (result.Item1)
                                {
                                    Time_Judge = Properties.Resources.ACTL_CS_00005;

                                }
                                else
                                {
                                    Time_Judge = Properties.Resources.ACTL_CS_00006;

                                }

                                PositioningTime = Math.Round(result.Item2, 2);

                                ViewData();
                            }
                        }
                    }
                }
            }

            // インデックス外参照エラー 軸内に存在しないindexを参照しようとするエラー
            catch (System.IndexOutOfRangeException ex)
            {
                // Calc_Stroke and Calc_GrippingForce catch their own exceptions and report them as
                // a false result instead of reaching this handler.
                MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message, Properties.Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }

    /// <summary>
    /// ストロークの計算処理　数学的には８変数になるけど、プログラミング的には内蔵値と仮定すべきだから、６変数にすると関数化できる。
    /// 関数に必要な物：ファイル名（モータサイズ、コントローラー、、オプション） 　関数処理に必要な値（ストローク、把持力、軸トルク、搬送質量）
    /// </summary>
    /// <param name="ResourceName1"></param>
    /// <param name="moveStroke"></param>
    
    private static (bool,int) Calc_Stroke(string ResourceName1, double moveStroke)
    {
        // Item2 of the result is always 0; only Item1 carries the outcome.
        int result = 0;

        try
        {
            var assembly = Assembly.GetExecutingAssembly();
            using (Stream stream = assembly.GetManifestResourceStream(ResourceName1))
            {
                // A missing resource returns false, which is how sizes without a data file drop
                // out of the search.
                if (stream == null)
                {
                    // アセンブリリソースからのストリーム取得に失敗
                    return (false,result);
                }

                using (StreamReader sr = new StreamReader(stream, Encoding.UTF8))
                {
                    // Splitting on Environment.NewLine needs the resource's line endings to match
                    // the platform's; Skip(1) drops the header, and a file with only a header
                    // returns true with adoptStroke unchanged.
                    IEnumerable<string> lines = sr.ReadToEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Skip(1);
                    StringBuilder resultData = new StringBuilder();
                    resultData.AppendLine(Properties.Resources.ACTL_CS_00002);

                    // 改行毎にループ
                    foreach (string line in lines)
                    {
                        string[] fields = line.Split(',');

                        // Every data row must have a stroke of at least moveStroke, and the first
                        // shorter row returns false. For example, moveStroke 30 with column values
                        // 40 and 50 passes and leaves adoptStroke at 50, while a row of 20 fails.
                        if (initialType == "FLSH")
                        {
                            if(count == 1)
                            {
                                // 入力値の方が大きい場合
                                if (Convert.ToInt32(fields[16]) < moveStroke)
                                {
                                    return (false,result);
                                }
                                else
                                {
                                    adoptStroke = Convert.ToDouble(fields[16]);
                                }
                            }
                            else
                            {
                                // 入力値の方が大きい場合
                                if (Convert.ToInt32(fields[15]) < moveStroke)
                                {
                                    return (false,result);
                                }
                                else
                                {
                                    adoptStroke = Convert.ToDouble(fields[15]);
                                }
                            
                            }
                        }
                        else
                        {
                            // 入力値の方が大きい場合
                            if (Convert.ToInt32(fields[15]) < moveStroke)
                            {
                                return (false,result);
                            }
                            else
                            {
                                adoptStroke = Convert.ToDouble(fields[15]);
                            }

                        }
                    }

                    return (true,result);
                }
            }
        }
        catch (Exception)
        {

            // A row with too few fields, or a stroke field that Convert.ToInt32 cannot parse as an
            // integer, ends here as a failed check.
            return (false,result);
        }

        
    }

        
    /// <summary>
    /// 把持力の計算
    /// </summary>
    /// <param name="ResourceName1"></param>
    /// <param name="grippingForce"></param>
    /// <returns></returns>
    private static (bool,int) Calc_GrippingForce(string ResourceName1,double grippingForce)
    {
        // Item2 of the result is always 0; only Item1 carries the outcome.
        int result = 0;

        try
        {
            var assembly = Assembly.GetExecutingAssembly();
            using (Stream stream = assembly.GetManifestResourceStream(ResourceName1))
            {
                if (stream == null)
                {
                    // アセンブリリソースからのストリーム取得に失敗
                    return (false,result);
                }

                using (StreamReader sr = new StreamReader(stream, Encoding.UTF8))
                {
                    IEnumerable<string> lines = sr.ReadToEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Skip(1);
                    StringBuilder resultData = new StringBuilder();
                    resultData.AppendLine(Properties.Resources.ACTL_CS_00002);

                    // 改行毎にループ
                    foreach (string line in lines)
                    {
                        string[] fields = line.Split(',');

                            // These are overwritten for every row before the check, so after a
                            // pass they hold the last row's values and after a fail the failing
                            // row's values; calc uses them in both cases.
                            Acc = Convert.ToDouble(fields[9]);
                            Speed = Convert.ToDouble(fields[7]);
                            PressSpeed = Convert.ToDouble(fields[5]);
                            MaxGrippingForce = Convert.ToDouble(fields[1]);

                        // Column 1 must parse as an integer and be at least grippingForce in every
                        // row; e.g. grippingForce 50 passes with rows 60 and 80 but fails at a row
                        // of 40.
                        if (Convert.ToInt32(fields[1]) < grippingForce)
                        {
                            return (false,result);
                        }
                    }

                    return (true,result);
                }
            }
        }
        catch (Exception)
        {

            // Statics assigned before the exception keep their values.
            return (false,result);
        }

    }


        /// <summary>
        /// Models the move as acceleration to a capped speed, deceleration to pressSpeed, a
        /// constant-speed section and a final StrokeV at pressSpeed, then compares the total with
        /// time_position. Example: acc 0.3, speed 100, pressSpeed 10 and stroke 30 give AccB = AccC
        /// = 2940, Lv ≈ 292, a used speed of 100, Ta ≈ 0.034, Td ≈ 0.031, Tc ≈ 0.256 and Te = 0.1,
        /// so T ≈ 0.42.
        /// </summary>
        private static (bool,double) Calc_Time(double InputStroke, double ExtractionSpeed,double time_position,double ExtractionSpeedAcc,double pressSpeed)
        {
            // 通常時のリスト
            List<List<double>> dataList = new List<List<double>>();
            // This local shadows the static Acc field, so assigning it does not change the value
            // ViewData reports.
            double Acc = 0;
            double LeadLength = 9800;
            double AccB = 0;
            double AccC = 0;
            double VsMax = 0; //移動速度
            // Length of the final section travelled at pressSpeed; it is removed from the stroke
            // before the peak speed is found and is timed separately as Te.
            double StrokeV =1 ; //開始の

            double Lv = 0;
            int VsMaxRound = 0;
            double Ta = 0;
            double Tj = 0;
            double Td = 0;
            double Tb = 0;
            double Tc = 0;
            double T = 0;
            bool judge = false;

            try
            {
                //データを格納するリスト
                List<double> listA = new List<double>();
                //計算処理はこっち
                Acc = ExtractionSpeedAcc;
                AccB = Acc * LeadLength;
                AccC = Acc * LeadLength;
                VsMax = ExtractionSpeed;
            
                //基本
                Lv = Math.Sqrt(2 * AccB * AccC * (InputStroke - StrokeV + Math.Pow(pressSpeed, 2) / 2 / AccC) / (AccB + AccC));


            // Lv is the peak speed reachable within the stroke when accelerating at AccB and
            // decelerating at AccC to pressSpeed; the speed used is the lower of Lv and the table
            // speed VsMax, truncated to an integer.
            if (Lv >= VsMax) {
                    VsMaxRound = (int)VsMax; // 型変換
            }
            else {
                    VsMaxRound = (int)Lv; //型変換
                }

                // Ta and Td are the acceleration and deceleration times, and Tj and Tb are the
                // distances covered during them; both distances are subtracted from the stroke to
                // get the constant-speed time Tc.
                Ta = VsMaxRound / AccB;
                Td = (VsMaxRound - pressSpeed) / AccC;
                Tj = AccB * Math.Pow(Ta, 2) / 2;
                Tb = (VsMaxRound + pressSpeed) * Td / 2;

               //分子が負の場合がある
                Tc = (InputStroke - (Tj + Tb + StrokeV)) / VsMaxRound;
                // Time to cover StrokeV at pressSpeed.
                double Te = ((StrokeV) / pressSpeed);

                T = Ta + Td + Tc + Te + 0;

                
                // A total equal to time_position counts as a pass.
                if (T <= time_position)
                {
                    judge = true;
                }
                else
                {
                    judge = false;
                }




            }


            // 外的要因DevideByZeroExceptionが発生した場合
            catch (System.DivideByZeroException ex)
            {
                MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message, Properties.Resources.ACTL_CS_00001, MessageBoxButton.OK, MessageBoxImage.Error);
            }

            return (judge,T);

        }

    /// <summary>
    /// 複合データをCalcListにadd。
    /// </summary>
    /// <returns></returns>
    private static List<List<object>> ViewData()
    {
        // Column order of each result row is type, motor size, adopted stroke, positioning time,
        // Acc, Speed, max gripping force, time judgment, gripping-force judgment; code that reads
        // CalcList relies on this order.
        List<object> CopyResults = new List<object>();
        {
            CopyResults.Add(initialType);
            CopyResults.Add(motorSize);
            CopyResults.Add(adoptStroke);
            CopyResults.Add(PositioningTime);
            CopyResults.Add(Acc);
            CopyResults.Add(Speed);
            CopyResults.Add(MaxGrippingForce);
            CopyResults.Add(Time_Judge);
            CopyResults.Add(GrippingForce_Judge);
        }

        // Rows accumulate across calc calls until initialize_datatable replaces the list.
        CalcValueForGripper.CalcList.Add(CopyResults);

        return CalcValueForGripper.CalcList;
    }

    public static void initialize_datatable()
    {
        // Assigns a new list instead of clearing the old one, so code still holding the old
        // reference does not see later rows.
        CalcValueForGripper.CalcList = new List<List<object>>();

    }
}

    /// <summary>
    /// CalcList receives the rows ViewData builds and is replaced with an empty list by
    /// initialize_datatable.
    /// </summary>
    public static class CalcValueForGripper
    {
        public static string CalcType = "";
        public static string CalcSize = "";
        public static string CalcLead = "";
        public static double CalcTime = 0;
        public static double CalcAccDcc = 0;
        public static double CalcSpeed = 0;
        public static double CalcPayLoad = 0;
        public static int CalcJudge = 0; //計算対象外は-1　使用可で1 使用不可で0


        //リストを結果貼付けフォームに渡すのに使う
        public static List<List<object>> CalcList = new List<List<object>>();
    }
