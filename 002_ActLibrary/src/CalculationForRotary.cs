/*
 * Checks each rotary actuator size against an input load inertia and records one result row for
 * each size whose table yields a match. calc builds an embedded CSV resource name from the static
 * direction, controller and option settings plus each type and motor size, then Calc_PayLoadSpeed
 * picks a speed, a table cell and that cell's column header from the table. TorqueCalc compares
 * required torque against allowable torque, and Calc_Time estimates positioning time from a
 * trapezoid or triangle motion profile. Both results land in static fields that ViewData copies
 * into the shared CalcValueForRotary.CalcList. The public input fields must be set before calc
 * runs, and initialize_datatable discards rows left by earlier calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;


namespace ActLibrary
{
    /// <summary>
    /// All state is static, so every caller shares and overwrites the same inputs, intermediate
    /// results and loaded table.
    /// </summary>
    public class CalculationForRotary
    {
        public static double Stroke;
        public static double PayLoad;
        public static double Time_Position;   //タクト
        public static double IInertia;  //慣性モーメント
        public static double Torque;  //選定したいトルク


        public static double IMass;
        private static int ShortSrokeForTable = 100;

        /// <summary>
        /// Selector keys for calc: 1 or 2 pick the named entry from calc's lookup tables, while 0
        /// leaves the matching name string unchanged, which is empty until a nonzero key has been
        /// used.
        /// </summary>
        public static int IDirection = 1;
        public static int IController = 1;
        public static int IOption = 1;


        private static string installationDirection = "";
        private static string controller = "";

        // 初期設定
        private static string initialType = "";
        private static string motorSize = "";
        private static string lead = "";
        private static string option = "";
        private static string stroke = "";

        // 計算
        private static double Acc;
        private static double Speed;
        private static double AllowableTorque;
        private static double RequiredTorque;

        private static double PositioningTime;
        private static string Torque_Judge = "";
        private static string Time_Judge = "";

        // csvファイルから読み込んだデータ
        private static List<List<string>> PayLoadTableData = new List<List<string>>();

        /// <summary>
        /// Does nothing unless initialtype is "Rotary". For each type and motor size it loads the
        /// table, judges torque and time, and appends a result row through ViewData.
        /// </summary>
        public static void calc(string initialtype)
        {
            Dictionary<int, string> Direction = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "Horizontal" },
                { 2, "Vertical" }

            };
            Dictionary<int, string> Controller = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "ECMG" },
                { 2, "ECG" }
            };
            // The loops start at key 1, so the None entries are never reached; with these entries
            // calc tries one type and three motor sizes.
            Dictionary<int, string> InitialType = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "FGRC" },
            };
            Dictionary<int, string> MotorSize = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "10" },
                { 2, "30" },
                { 3, "50" }
            };

            Dictionary<int, string> StarokeData = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "360" }

            };
            Dictionary<int, string> DataOption = new Dictionary<int, string>
            {
                { 0, "None" },
                { 1, "標準_G" }

            };

            
            string ResourceName1 = "";


            // Runs before the loops because every resource name built below depends on these three
            // strings.
            switch (IController)
            {
                case 1:
                    controller = Controller[IController];
                    break;
                case 2:
                    controller = Controller[IController];
                    break;
                case 0:
                    break;

            }
            switch (IDirection)
            {
                case 1:
                    installationDirection = Direction[IDirection];
                    break;
                case 2:
                    installationDirection = Direction[IDirection];
                    break;
                case 0:
                    break;

            }
            switch (IOption)
            {
                case 0:
                    break;
                case 1:
                    option = DataOption[IOption];
                    break;

            }

            if (initialtype == "Rotary")
            {
                try
                {

                    // Torque only mirrors IInertia here; the calculations below read IInertia
                    // directly.
                    Torque = IInertia;

                    for (int Leadkey = 1; Leadkey < InitialType.Count(); Leadkey++)
                    {
                        //初期タイプ（リードタイプ、FGタイプ、リードCカップリングのタイプの名前の設定）
                        initialType = InitialType[Leadkey];

                        for (int MotorKey = 1; MotorKey < MotorSize.Count(); MotorKey++)
                        {

                            motorSize = MotorSize[MotorKey];
                            stroke = StarokeData[1];


                                // With all selectors at 1 and motor size 10 this gives
                                // "ActLibrary.Horizontal.ECMG.FGRC._10._360.標準_G.InertiaTable.csv";
                                // a missing resource makes the lookup return false.
                                ResourceName1 = "ActLibrary." + installationDirection + "." + controller + "." + initialType + "._" + motorSize + "._" + stroke + "." + option + ".InertiaTable.csv";
                                (bool FlagpayLoad, List<List<double>> _tableData) = Calc_PayLoadSpeed(IInertia, ResourceName1);


                            // When no row qualifies, this size adds no row, and the result fields
                            // keep the previous size's values.
                            if (FlagpayLoad)
                            {
                                List<List<double>> tableData = _tableData;
                                // These are the column header, the first cell of the chosen row
                                // and the chosen cell. TorqueCalc receives the header as its acc
                                // argument and the cell as its inertia argument.
                                double PayLoadPerformance = tableData[0][0];
                                double valueSpeed = tableData[0][1];
                                double valueAcc = tableData[0][2];


                                (bool judgment, double RequireTorque, double judgeAcc, double judge_Allowable) =
                                    TorqueCalc(IInertia, valueAcc, PayLoadPerformance);

                                Acc = judgeAcc;
                                Speed = valueSpeed;
                                AllowableTorque = Math.Round(judge_Allowable, 2);
                                // Rounds up to two decimals so the reported requirement is never
                                // understated, e.g. 0.15394 becomes 15.394, ceils to 16 and ends
                                // as 0.16.
                                RequiredTorque = Math.Ceiling(RequireTorque * 100) / 100;

                                if (judgment == false)
                                {
                                    Torque_Judge = Properties.Resources.ACTL_CS_00006;
                                }
                                else
                                {
                                    Torque_Judge = Properties.Resources.ACTL_CS_00005;
                                }



                                (bool flag_posTime, double motorPosTime) = Calc_Time(Stroke, Speed, Time_Position, Acc);
                                if (flag_posTime == false)
                                {
                                    Time_Judge = Properties.Resources.ACTL_CS_00006;
                                }
                                else
                                {
                                    Time_Judge = Properties.Resources.ACTL_CS_00005;
                                }
                                PositioningTime = Math.Round(motorPosTime, 2);

                                // The positioning time must be stored before this call, because
                                // ViewData reads all result fields at once.
                                ViewData();

                            }
                        }
                    }
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    // An out-of-range index stops the remaining sizes as well; rows already
                    // appended to CalcList stay.
                    MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message,
                        Properties.Resources.ACTL_CS_00001,
                        MessageBoxButton.OK,
                        MessageBoxImage.Error);

                }
            }
        }


        /// <summary>
        /// Reads the resource line by line after the header and returns the column 0 integer of the
        /// first row whose column 1 integer is at least torque.
        /// </summary>
        static (bool, int) Calc_StrokeSpeed(double torque, string ResourceName1)
        {
            int speed = 0;

            try
            {

                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourceName1))
                {
                    if (stream == null)
                    {
                        return (false, speed);
                    }

                    using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                    {
                        // Splits on Environment.NewLine, drops empty lines, and Skip(1) removes
                        // the header row.
                        var configData = reader.ReadToEnd()
                            .Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)
                            .Skip(1);
                        var builder = new StringBuilder();

                        builder.AppendLine(Properties.Resources.ACTL_CS_00002);

                        foreach (var line in configData)
                        {
                            var configValue = line.Split(',');
                            // Convert.ToInt32 throws FormatException on non-integer text, which
                            // the catch turns into (false, 0).
                            if (Convert.ToInt32(configValue[1]) >= torque)
                            {
                                speed = Convert.ToInt32(configValue[0]);
                                break;
                            }
                        }
                        // Also reached when no row meets the torque, giving (true, 0).
                        return (true, speed);
                    }
                }

            }
            catch (System.Exception)
            {

                return (false, 0);
            }

        }


        /// <summary>
        /// Scans columns from the rightmost to column 1. In each column it walks down the rows
        /// while the cell stays at or above InputInertia and takes the last such row. Example:
        /// header [x,0.1,0.2,0.3], rows [100,5,3,1] and [200,4,2,0.5], input 1.5. Column 3 fails at
        /// row 1 (1 &lt; 1.5), so column 2 is tried: 3 and 2 both qualify, the table ends, and the
        /// result is [0.2,200,2].
        /// </summary>
        private static (bool, List<List<double>>) Calc_PayLoadSpeed(double InputInertia, string ResourceName1)
        {


            List<List<double>> tableData = new List<List<double>>();

            PayLoadTableData = CsvReaderBasic.ReadCsv(ResourceName1);

            if (PayLoadTableData == null)
            {
                return (false, tableData);
            }

            int colIndex = 0;
            try
            {
                // An empty table makes this throw. After the message, colIndex stays 0, so the
                // scan is skipped and the result is false.
                colIndex = PayLoadTableData[0].Count - 1;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message,
                   Properties.Resources.ACTL_CS_00001,
                   MessageBoxButton.OK,
                   MessageBoxImage.Error);
            }
            try
            {
                // Column 0 is never compared; it supplies the value returned as speed, and row 0
                // supplies the header returned first.
                for (int i = colIndex; i > 0; i--)
                {
                    for (int j = 1; j <= PayLoadTableData.Count; j++)
                    {
                        List<double> add_temp = new List<double>();
                        // The table ends after its last row, or at a row that is empty or shorter
                        // than the one before it, and row j-1 is taken without comparing its cell.
                        if (j == PayLoadTableData.Count || PayLoadTableData[j].Count < PayLoadTableData[j - 1].Count
                            || PayLoadTableData[j].Count == 0)
                        {
                            // Because j == Count is tested first, PayLoadTableData[j] is never
                            // indexed past the end.
                            add_temp.Add(Convert.ToDouble(PayLoadTableData[0][i]));
                            add_temp.Add(Convert.ToDouble(PayLoadTableData[j - 1][0]));
                            add_temp.Add(Convert.ToDouble(PayLoadTableData[j - 1][i]));
                            tableData.Add(add_temp);
                            return (true, tableData);
                        }


                        // The first row below the input ends the walk down this column, and the
                        // previous row is the answer.
                        if (Convert.ToDouble(PayLoadTableData[j][i]) < InputInertia)
                        {
                            // 定し負荷トルクの値は、配列の２行目以降慣性が選定したいトルクより小さくなる場所を見つける。
                            // もしその時の数値の慣性が、選定したいトルクより小さければ、その場所から一個手前の値で、
                            // Dataとして入れる

                            if (j == 1 && i == 1)
                            {
                                // Column 1 is the last one tried, so failing on its first row
                                // means no column qualifies.
                                return (false, tableData);
                            }
                            // Even the first row of this column is below the input, so the scan
                            // moves one column left.
                            if (j == 1)
                            {
                                break;
                            }

                            add_temp.Add(Convert.ToDouble(PayLoadTableData[0][i]));
                            add_temp.Add(Convert.ToDouble(PayLoadTableData[j - 1][0]));
                            add_temp.Add(Convert.ToDouble(PayLoadTableData[j - 1][i]));
                            tableData.Add(add_temp);

                            return (true, tableData);
                        }


                    } // for j=...
                } // for i=...
                return (false, tableData);

            }
            catch (IndexOutOfRangeException ex)
            {
                MessageBox.Show(ActLibrary.Properties.Resources.ACTL_CS_00000 + " " + ex.Message,
                   ActLibrary.Properties.Resources.ACTL_CS_00001,
                   MessageBoxButton.OK,
                   MessageBoxImage.Error);

                return (false, tableData);
            }
        }


        /// <summary>
        /// Required torque is 3·Inputinertia·a·π/180 and allowable torque is inertia·3000·π/180·3,
        /// with accelerations in G scaled by 9800. Example: Inputinertia 0.001, acc 0.3 and inertia
        /// 0.01 give required 0.1539 and allowable 1.5708, which passes.
        /// </summary>
        private static (bool, double, double, double) TorqueCalc(double Inputinertia, double inertia, double acc)
        {
            double exceptiveAcc = 0.17; //急制動を想定したAccに約半分の加速度（0.17G）を設定している。遺産
            double AttachmentAccForcalc = exceptiveAcc * 9800.0; 

            double Accmm = acc * 9800.0; 


            // This is an exact double comparison, so only a value parsed as exactly 0.3 takes this
            // branch.
            if (acc == 0.3)
            {
                double Required = 3.0 * Inputinertia * Accmm * (Math.PI / 180.0); //必要トルクを計算
                double Allowable = inertia * (30.0 * 100.0) * (Math.PI / 180.0) * 3.0; //許容トルクを計算 容量計算用

                bool judgement;
                if (Required > Allowable)                                           //必要トルクが許容トルクを比較し、判定
                {
                    judgement = false;
                }
                else
                {
                    judgement = true;
                }

                return (judgement, Required, acc, Allowable);
            }
            else
            {

                // Other accelerations are first tried at the reduced 0.17 G; only if that fails is
                // the table acceleration checked.
                double RequireexceptiveTorque = 3.0 * Inputinertia * AttachmentAccForcalc * (Math.PI / 180.0);//急制動を想定したAccに約半分の加速度（0.17G）の
                                                                                                            //ときの必要トルクを計算。遺産
                double Allowable = inertia * (30.0 * 100.0) * (Math.PI / 180.0) * 3.0;

                bool judgement;
                if (RequireexceptiveTorque > Allowable)                         //急制動時の加速度の必要トルクが許容トルクより大きい場合、再度最も加速度が
                {                                                               //大きい場合の必要トルクで許容トルクを比較し、判定
                    double Required = 3.0 * Inputinertia * Accmm * (Math.PI / 180.0); //必要トルクを計算
                    if (Required > Allowable)
                    {
                        judgement = false;

                    }
                    else
                    {
                        judgement = true;

                    }
                    return (judgement, Required, acc, Allowable);
                }
                else
                {
                    judgement = true;

                }
                // Returns 0.17 as the acceleration, so calc stores it in Acc and Calc_Time then
                // uses the reduced value.
                return (judgement, RequireexceptiveTorque, exceptiveAcc, Allowable);
            } // if(acc == 0.3)
        }

        /// <summary>
        /// Returns false only for exactly zero.
        /// </summary>
        private static bool SpeedJudge(double speeddata) // 0であればFalse
        {
            if (speeddata == 0)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Both acceleration and deceleration are ExtractionSpeedAcc·9800. The peak speed is capped
        /// by the table speed and by the triangle limit, and time is ramp up plus ramp down plus
        /// cruise. Example: stroke 360, speed 500, 0.3 G gives acc 2940 and Tr 1028.8, so Vm is
        /// 500, each ramp takes 0.17007 s over 42.517, cruise takes 0.54993 s, and the total is
        /// 0.89007.
        /// </summary>
        private static (bool, double) Calc_Time(double InputStroke, double ExtractionSpeed, double time_position, double ExtractionSpeedAcc)
        {

            double AttachmentAccForcalc = 9800.0; //重力加速度、単位変換（m/s2⇒mm/s2　9.8m/s2=9.8x10^3mm/s2=9800mm/s2　遺産
            double acc = 0.0;
            double dcc = 0.0;
            double Tr = 0.0;
            int Vm = 0;
            double t1 = 0.0;
            double t3 = 0.0;
            double t2 = 0.0;
            double time = 0.0;
            double vm2 = 0.0;
            double t1_2 = 0.0;
            double t3_2 = 0.0;
            bool Judgment = false;

            try
            {

                //単位変換（G⇒mm/s2）：加速度（≦0.3G）＊重力加速度（9.8m/s2）＊単位mm変換（1000mm）
                double ExtractionSpeedAccForCalc = ExtractionSpeedAcc;
                acc = ExtractionSpeedAccForCalc * AttachmentAccForcalc;
                dcc = ExtractionSpeedAccForCalc * AttachmentAccForcalc;

                //速度（mm/s
                vm2 = ExtractionSpeed;

                // With acc equal to dcc this is sqrt(acc·stroke), the top speed a pure
                // accelerate-then-decelerate move reaches over the stroke.
                Tr = Math.Sqrt(2 * acc * dcc * InputStroke / (acc + dcc));

                if (Tr >= vm2)
                {
                    // The cast truncates, e.g. 1028.8 becomes 1028, so the peak speed is a whole
                    // number.
                    Vm = (int)vm2;
                }
                else
                {
                    Vm = (int)Tr;
                }



                t1 = Vm / acc;
                t3 = Vm / dcc;

                t1_2 = acc * Math.Pow(t1, 2) / 2;
                t3_2 = dcc * Math.Pow(t3, 2) / 2;

                // A Vm of 0 makes this infinite or NaN under double arithmetic, so the time check
                // below fails.
                t2 = (InputStroke - (t1_2 + t3_2)) / Vm;
                time = t1 + t3 + t2;


                // Passes when the estimate does not exceed the required cycle time.
                if (time <= time_position)
                {
                    Judgment = true;    // 範囲内に仕様圧を満たしている
                }
                else
                {
                    Judgment = false;   // 仕様圧を満たしていない  
                }


            }
            catch (DivideByZeroException ex)
            {
                MessageBox.Show(Properties.Resources.ACTL_CS_00000 + " " + ex.Message,
                    Properties.Resources.ACTL_CS_00001,
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);
            }

            return (Judgment, time);
        }

        /// <summary>
        /// Row layout: type, motor size, positioning time, acceleration, speed, allowable torque,
        /// required torque, time judgement, torque judgement.
        /// </summary>
        private static List<List<object>> ViewData()//計算した値を格納し結果表に渡す。
        {
            List<object> temp = new List<object>();

            temp.Add(initialType);     // 初期設定：タイプ
            temp.Add(motorSize);       // 初期設定：モーターサイズ
            
            temp.Add(PositioningTime);

            temp.Add(Acc);
            temp.Add(Speed);
            temp.Add(AllowableTorque);
            temp.Add(RequiredTorque);
            temp.Add(Time_Judge);
            temp.Add(Torque_Judge);

            CalcValueForRotary.CalcList.Add(temp);

            return CalcValueForRotary.CalcList;
        }

        /// <summary>
        /// Replaces the shared list, so call it before calc to start with an empty result table.
        /// </summary>
        public static void initialize_datatable()
        {
            CalcValueForRotary.CalcList = new List<List<object>>();
        }

    }

    /// <summary>
    /// 選定結果画面に渡す値をセットするクラス
    /// </summary>
    public static class CalcValueForRotary
    {
        public static string CalcType = "";
        public static string CalcSize = "";
        public static string CalcLead = "";
        public static double CalcTime = 0;
        public static double CalcAccDcc = 0;
        public static double CalcSpeed = 0;
        public static double CalcPayLoad = 0;
        public static int CalcJudge = 0;

        /// <summary>
        /// Each element is one ViewData row, appended in the order calc tries the sizes.
        /// </summary>
        public static List<List<object>> CalcList = new List<List<object>>();
    }
}
