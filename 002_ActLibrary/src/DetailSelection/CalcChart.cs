/*
 * Checks set acceleration and deceleration against a table, turns table rows or formulas into x/y
 * point lists, and draws them as OxyPlot line charts with a red diamond at the set point. The Calc
 * and Caliculate methods fill the public x_/y_ lists, the CheckResult strings and
 * CalcChartLifeTime. The Create methods read lists passed in or held by the instance, and then
 * replace ChartPlotModel and ChartPlotView; the rate-only CreateChartPressForce skips that when
 * its lists are empty. CalcSpeedChart must run before CalcPositionChart, because the latter reads
 * x_time and the unrounded T_ fields that the former leaves. CreatePayloadChart and
 * CreateInertiaChart size their Y axes from the y_payload field, not from their y argument.
 */
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using OxyPlot.Wpf;
using ActLibrary.Properties;


namespace ActLibrary.DetailSelection
{
    /// <summary>
    /// Results live in public mutable state, so one instance carries data between calls. A Calc
    /// method's lists stay as they are until a later Calc of the same kind gets past its checks and
    /// clears them. The EBR-moment, guide-impact and stopper-impact fillers only append to their
    /// lists.
    /// </summary>
    public class CalcChart
    {
        /// <summary>
        /// Unrounded phase times and the effective top speed from the latest CalcSpeedChart call;
        /// CalcPositionChart reads them together with x_time. T_con and T_prs are only rewritten
        /// when v_exe or PV is non-zero, so otherwise they keep the value from an earlier call.
        /// </summary>
        double T_acc;
        double T_con;
        double T_dec;
        double T_prs;
        double T_prsdec;
        double T_end;
        double V_exe;

        /// <summary>
        /// Filled by CalcSpeedChart with 13 values in a fixed order: specification, v_exe, t_acc,
        /// t_con, t_dec, t_prs, t_prsdec, t_end, then dist_Acc, dist_Con, dist_Dec, dist_Prs,
        /// dist_Prsdec. Readers index into it by position, so the order must stay as it is.
        /// </summary>
        public List<double> CalcChartLifeTime { get; set; } = new List<double>();

        /// <summary>
        /// Text results of the last acceleration/deceleration check. Set holds the entered value,
        /// Spec the allowed value or range taken from the table header, and Judge the pass or fail
        /// resource string. The payload, thrust, inertia and press force calcs write numbers with
        /// two decimals; CheckAccDecStopper uses default formatting.
        /// </summary>
        public string CheckResultAccSpec { get; set; } = string.Empty;
        public string CheckResultAccSet { get; set; } = string.Empty;
        public string CheckResultAccJudge { get; set; } = string.Empty;
        public string CheckResultDecSpec { get; set; } = string.Empty;
        public string CheckResultDecSet { get; set; } = string.Empty;
        public string CheckResultDecJudge { get; set; } = string.Empty;

        /// <summary>
        /// Replaced, not modified, by each chart builder, so anything still holding the previous
        /// PlotModel or PlotView reference keeps the old chart.
        /// </summary>
        public PlotModel ChartPlotModel { get; set; } = new PlotModel();
        public PlotView ChartPlotView { get; set; } = new PlotView();

        /// <summary>
        /// ペイロード線図作成
        /// </summary>
        /// <param name="data">設定データ</param>
        /// <returns>データ作成可否</returns>

        public bool CalcPayloadChart(CalcChartArgumentValue data)
        {
            //payloaddataより、取得データの加工３種を使う前提
            double[] acc = new double[data.Payloaddata[0].Count];
            // Validates the set acceleration and deceleration against row 0 of Payloaddata, read
            // as ascending acceleration values. It then picks the column whose band contains the
            // larger of the two, and copies that column, paired with each row's column-0 speed,
            // into x_speed and y_payload as a staircase. It returns false with both lists
            // untouched when either check fails or no band matches.
            double tmp;
            double MaxAcc;
            int j = 0;
            double dbl;
            bool answer = true;
            int cnt;

            //加速度入力を取得
            for (int i = 0; i < data.Payloaddata[0].Count; i++)
            {
                // double.Parse throws FormatException on a non-numeric header cell, unlike the
                // TryParse used for the data cells below, so every cell of row 0 must be a number,
                // the first one included.
                acc[i] = double.Parse(data.Payloaddata[0][i]);
            }
            // The last header value is the table's top acceleration and is the upper limit for
            // both checks; an empty row 0 makes this index -1 and throws.
            MaxAcc = acc[data.Payloaddata[0].Count - 1]; //テーブル上記値格納

            // 加速度判定
            if (data.Acc > 0 && MaxAcc >= data.Acc)
            {
                // Passing needs a positive set value no greater than the table maximum; with a top
                // of 0.7, a set acceleration of 0.5 passes while 0 or 0.8 fails.
                CheckResultAccJudge = Properties.Resources.ACTL_CS_00005; // "合格"
            }
            else
            {
                CheckResultAccJudge = Properties.Resources.ACTL_CS_00006; //"不合格"
                // The deceleration check still runs after a failure here, so both Judge strings
                // are current when the method returns.
                answer = false;
            }

            // 減速度判定
            if (data.Dec > 0 && MaxAcc >= data.Dec)
            {
                CheckResultDecJudge = Properties.Resources.ACTL_CS_00005; // "合格"
            }
            else
            {
                CheckResultDecJudge = Properties.Resources.ACTL_CS_00006; //"不合格"
                answer = false;
            }

            // 加速度設定値仕様値取得
            CheckResultAccSet = data.Acc.ToString("F2");
            // The spec text is the table maximum followed by the ACTL_CS_00009 resource suffix;
            // acceleration and deceleration share one limit, so the two Spec strings are
            // identical.
            CheckResultAccSpec = MaxAcc.ToString("F2") + Properties.Resources.ACTL_CS_00009; // にあるもの

            // 減速度設定値仕様値取得
            CheckResultDecSet = data.Dec.ToString("F2");
            CheckResultDecSpec = MaxAcc.ToString("F2") + Properties.Resources.ACTL_CS_00009; // にあるもの

            //仕様が足りていない場合算出を終了
            if (!answer)
            {
                // Returning here leaves x_speed and y_payload holding the data of the previous
                // successful call.
                return answer;
            }

            //評価加速度を加速度と減速度の大きい方より求める
            if (data.Dec >= data.Acc)
            {
                // One column has to cover both phases, so only the stronger of acceleration and
                // deceleration selects it; on a tie Dec is taken, which is the same value.
                tmp = data.Dec;
            }
            else
            {
                tmp = data.Acc;
            }

            //設定加速度以上になるカラム行列を求める
            for (int i = data.Payloaddata[0].Count - 1; i > 0; i--)
            {
                // Scans from the top band downward for acc[i-1] < tmp <= acc[i]. With header {0,
                // 0.3, 0.5, 0.7} and tmp 0.4, i=3 fails because 0.5 is not below 0.4, and i=2
                // matches, so j becomes 2. A value equal to a header entry selects that entry's
                // own column.
                if (acc[i - 1] < tmp && tmp <= acc[i])
                {
                    // Overwriting tmp with the band's upper value has no effect on the rest of the
                    // method; j is what the following steps use.
                    tmp = acc[i];
                    j = i;
                    answer = true;
                    break;
                }
                else
                {
                    // Reaching i == 1 without a match means tmp is not above acc[0]; the maximum
                    // check has already passed, so this is the only way the scan fails.
                    if (i == 1)
                    {
                        //全領域でペイロードかプッシュのどちらかが算出不能です。
                        answer = false;
                        return answer;
                    }

                }
            }

            // Counts the rows, header included, that are long enough to have column j. The loop
            // below then reads rows 1 to cnt-1, which relies on those rows being the leading ones
            // in Payloaddata.
            cnt = 0;
            foreach (var i in data.Payloaddata)
            {
                if (i.Count > j)
                {
                    cnt++;
                }
            }
            //グラフプロット用リスト切り替え
            x_speed.Clear();
            y_payload.Clear();
            for (int i = 1; i < cnt; i++)
            {
                // A cell that does not parse becomes 0 instead of stopping the chart, both for the
                // value in column j and for the speed in column 0.
                if (double.TryParse(data.Payloaddata[i][j], out dbl) == false)
                {
                    dbl = 0;
                }
                double acc_double;
                if (double.TryParse(data.Payloaddata[i][0], out acc_double) == false)
                {
                    acc_double = 0;
                }

                x_speed.Add(acc_double);
                y_payload.Add(dbl);
            }
            // Turns the points into a staircase, reading Count on every pass because the list
            // grows. On a fall, a point one speed unit after x[i] at the lower value is inserted,
            // so the drop is drawn right after x[i]. On a rise, a point one unit before x[i+1] at
            // the old value is inserted, so the rise comes just before x[i+1]. Example: x {100,
            // 200}, y {10, 5} becomes x {100, 101, 200}, y {10, 5, 5}. Equal neighbours get
            // nothing.
            for (int i = 0; i < x_speed.Count - 1; i++)
            {
                if (y_payload[i] > y_payload[i + 1])
                {
                    x_speed.Insert(i + 1, x_speed[i] + 1);
                    y_payload.Insert(i + 1, y_payload[i + 1]);
                    // Steps over the inserted point, which has the same value as the original next
                    // point, so the loop's own increment lands on that original point.
                    i++;
                }
                else
                {
                    if (y_payload[i] < y_payload[i + 1])
                    {
                        x_speed.Insert(i + 1, x_speed[i + 1] - 1);
                        y_payload.Insert(i + 1, y_payload[i]);
                        i++;
                    }
                }
            }
            // answer is still true here, because every failing path has already returned.
            return answer;
        }


        /// <summary>
        /// 速度線図作成 ok
        /// </summary>
        /// <param name="data">入力データ</param>
        public bool CalcSpeedChart(CalcChartArgumentValue data)
        {
            // Always returns true. It computes a trapezoidal or triangular speed profile with an
            // optional slower push segment at the end, then fills x_time/y_speed,
            // CalcChartLifeTime and the unrounded T_ fields. Acc and Dec arrive in G; distances
            // are in mm and speeds in mm/s.
            bool CalcAnswer = true;

            // V is the requested top speed; the profile runs slower when the stroke is too short
            // to reach it.
            double V = data.Velocity;
            //繰り返し使う算出で分かりにくい加速度と減速度の単位をmm/s²に統一。
            double A = data.Acc * 9800;
            // 1 G is about 9.8 m/s², so multiplying by 9800 gives mm/s²; for example, 0.3 G
            // becomes 2940 mm/s².
            double D = data.Dec * 9800;

            double L = data.Position;
            double PV; // プッシュ速度
            double PL; // プッシュ移動距離

            // When MoveMethod equals the ACTL_CS_00010 resource string, the push segment is
            // dropped by zeroing its speed and distance, so every later push formula sees zero.
            if (data.MoveMethod == ActLibrary.Properties.Resources.ACTL_CS_00010)
            {
                PV = 0;
                PL = 0;
            }
            else
            {
                PV = data.PressVelocity;
                PL = data.PressDistance;
            }

            // Total travel is the positioning distance plus the push distance; a zero total skips
            // every formula and reports an all-zero profile.
            double distanceReciprocating = L + PL; //往復距離

            //三角駆動を含むかを判定する計算
            double distanceBase = distanceReciprocating - Math.Abs(PL);
            // distanceBase, the travel before the push, equals L when PL is not negative.
            // specification is the peak speed of a triangular move over that distance.
            // Accelerating at A from 0 and decelerating at D down to PV meet at
            // sqrt((2·A·D·distanceBase + A·PV²)/(A+D)), which follows from v²/(2A) + (v²−PV²)/(2D)
            // = distanceBase.
            double specification;  //三角駆動かを判定する仕様終了位置格納用変数
            double v_exe, t_acc, t_con, t_dec, t_prs, t_prsdec, t_end;
            double dist_Acc, dist_Dec, dist_Con, dist_Prs, dist_Prsdec;

            //ExcelのVBAコードを参考に経過時間計算 
            if (distanceReciprocating != 0)
            {
                if (A + D != 0)
                {
                    // Example with A = D = 2940 mm/s², PV 0 and distanceBase 100 mm:
                    // sqrt(2·2940·2940·100 / 5880) = sqrt(294000) ≈ 542 mm/s, so a requested 200
                    // mm/s is reachable and the profile is a trapezoid. With distanceBase 10 mm
                    // the peak is about 171 mm/s, and a 200 mm/s request becomes a triangle at 171
                    // mm/s.
                    specification = Math.Sqrt((2 * A * D * distanceBase + (A * PV * PV)) / (A + D));
                }
                else
                {
                    // With A + D zero the formula would divide by zero, so the peak is set to 0.
                    specification = 0;
                }

                // A requested speed at or below the push speed runs the whole move at PV, which
                // makes t_dec zero later on.
                if (V <= PV)
                {
                    //速度が低い場合において三角駆動に見做すことを判定
                    v_exe = PV;
                }
                else
                {
                    // Otherwise the move runs at the lower of V and the reachable peak, which is
                    // what makes a short stroke triangular.
                    if (specification < V)
                    {
                        v_exe = specification;
                    }
                    else
                    {
                        v_exe = V;
                    }
                }

                //加速時間を算出
                if (A != 0)
                {
                    // Acceleration always starts from standstill, so t_acc = v_exe / A; in the
                    // example, 200 / 2940 ≈ 0.068 s.
                    t_acc = (v_exe / A);
                }
                else
                {
                    t_acc = 0;
                }
                if (D != 0)
                {
                    // Deceleration ends at the push speed instead of 0, so only v_exe − PV is
                    // shed; with no push this is v_exe / D.
                    t_dec = (v_exe - PV) / D;
                }
                else
                {
                    t_dec = 0;
                }

                //等速駆動距離=移動距離ー加減速距離
                //加速距離=2分の1at2乗（vt-2分の1at2乗+vt-2分の1）
                dist_Acc = (A * t_acc * t_acc) / 2;
                // Distance covered while slowing from v_exe to PV, v·t − D·t²/2. In the 200 mm/s,
                // 2940 mm/s² example, each ramp comes to about 6.80 mm.
                dist_Dec = v_exe * t_dec - (D * t_dec * t_dec) / 2;

                //等速駆動距離を算出
                dist_Con = Math.Round(distanceBase, 2) - (Math.Round(dist_Acc, 2) + (Math.Round(dist_Dec, 2)));

                //等速駆動距離が0ではない場合は等速駆動時間を算出
                if (v_exe != 0)
                {
                    // The cruise distance comes from values rounded to 0.01 mm, so t_con can
                    // differ slightly from the T_con computed later. In the example, 100 − (6.80 +
                    // 6.80) = 86.40 mm, which gives t_con ≈ 0.432 s.
                    t_con = (dist_Con / v_exe);
                }
                else
                {
                    // A zero speed would divide by zero, so the cruise time is taken as 0.
                    t_con = 0;
                }

                //押当て扱いの場合またはプッシュタイムが0の場合は押当てに関する計算をしない
                if (data.MoveMethod == ActLibrary.Properties.Resources.ACTL_CS_00010 || PL == 0)
                {
                    // No push segment: every push distance and time is zero, so the profile ends
                    // at t_acc + t_con + t_dec with speed 0.
                    dist_Prs = 0;
                    dist_Prsdec = 0;
                    t_prs = 0;
                    t_prsdec = 0;
                }
                else
                {
                    // After travelling at PV, the push slows at D from PV to 0. That final ramp
                    // covers D·t²/2, and the rest of PL, rounded to 0.01 mm, is covered at
                    // constant PV. Example: PV 20 mm/s, D 2940 mm/s² and PL 5 mm give t_prsdec ≈
                    // 0.0068 s, a ramp of about 0.07 mm, and t_prs = 4.93 / 20 ≈ 0.2465 s.
                    t_prsdec = PV / D;
                    dist_Prsdec = (D * t_prsdec * t_prsdec) / 2;
                    dist_Prs = Math.Round(PL, 2) - Math.Round(dist_Prsdec, 2);
                    if (PV != 0)
                    {
                        t_prs = (dist_Prs / PV);
                    }
                    else
                    {
                        t_prs = 0;
                    }
                }

                //トータルタイム
                t_end = Math.Round(t_acc, 2) + Math.Round(t_con, 2) + Math.Round(t_dec, 2) + Math.Round(t_prs, 2) + Math.Round(t_prsdec, 2);
            }
            else
            {
                // Zero total travel: every time, distance and speed is reported as 0, and PV is
                // cleared too, so the later T_prs update is skipped.
                specification = 0;
                v_exe = 0;
                PV = 0;
                t_acc = 0;
                t_con = 0;
                t_dec = 0;
                t_prs = 0;
                t_prsdec = 0;
                t_end = 0;
                dist_Acc = 0;
                dist_Con = 0;
                dist_Dec = 0;
                dist_Prs = 0;
                dist_Prsdec = 0;
            }

            //グラフ用リスト取得
            x_time.Clear();
            y_speed.Clear();

            // Corner times of the profile: start, end of acceleration, end of cruise and end of
            // deceleration, built with the t_con from rounded distances. x_time holds 4 points
            // without a push and 6 with one, and CalcPositionChart indexes x_time[1] to x_time[5]
            // to match.
            double t1 = 0;
            double t2 = t_acc;
            double t3 = t_acc + t_con;
            double t4 = t_acc + t_con + t_dec;

            x_time.Add(t1);
            y_speed.Add(0);

            x_time.Add(t2);
            y_speed.Add(v_exe);

            x_time.Add(t3);
            y_speed.Add(v_exe);

            x_time.Add(t4);

            // The fourth point's speed is 0 when the move stops there, or PV when a push follows;
            // in that case a constant-PV point at t5 and a final stop at t6 are added.
            if (data.MoveMethod == ActLibrary.Properties.Resources.ACTL_CS_00010 || PL == 0)
            {
                y_speed.Add(0);
            }
            else
            {
                y_speed.Add(PV);

                double t5 = t_acc + t_con + t_dec + t_prs;

                x_time.Add(t5);
                y_speed.Add(PV);

                double t6 = t_acc + t_con + t_dec + t_prs + t_prsdec;

                x_time.Add(t6);

                y_speed.Add(0);
            }
            //計算結果格納用リスト取得用

            CalcChartLifeTime.Clear();
            CalcChartLifeTime.Add(specification);
            CalcChartLifeTime.Add(v_exe);
            CalcChartLifeTime.Add(t_acc);
            CalcChartLifeTime.Add(t_con);
            CalcChartLifeTime.Add(t_dec);
            CalcChartLifeTime.Add(t_prs);
            CalcChartLifeTime.Add(t_prsdec);
            CalcChartLifeTime.Add(t_end);
            CalcChartLifeTime.Add(dist_Acc);
            CalcChartLifeTime.Add(dist_Con);
            CalcChartLifeTime.Add(dist_Dec);
            CalcChartLifeTime.Add(dist_Prs);
            CalcChartLifeTime.Add(dist_Prsdec);

            //位置線図用に丸めなしの時間を保持
            T_acc = t_acc;
            // The position chart needs times that match the exact distances, so T_con and T_prs
            // are recomputed from unrounded distances; in the example, (100 − 6.803 − 6.803) / 200
            // ≈ 0.4320 s.
            if (v_exe != 0)
            {
                T_con = (distanceBase - dist_Acc - dist_Dec) / v_exe;
            }
            T_dec = t_dec;
            if (PV != 0)
            {
                T_prs = (PL - dist_Prsdec) / PV;
            }
            T_prsdec = t_prsdec;
            // T_end adds the unrounded phase times, while t_end adds each time rounded to 0.01 s;
            // in the 100 mm example, t_end is 0.07 + 0.43 + 0.07 = 0.57 s.
            T_end = t_acc + t_con + t_dec + t_prs + t_prsdec;
            V_exe = v_exe;

            return CalcAnswer;
        }



        /// <summary>
        /// スラスト線図作成
        /// </summary>
        /// <param name="data">設定データ</param>
        /// <returns>データ作成可否</returns>
        public bool CalcThustChart(CalcChartArgumentValue data)
        {
            //payloaddataより、取得データの加工３種を使う前提
            double[] acc = new double[data.Payloaddata[0].Count];
            // Same checks, band search and staircase as CalcPayloadChart, but the chosen column,
            // multiplied by 10, goes into y_thrust while the speeds go into x_speed again. Payload
            // and thrust calcs on one instance therefore share x_speed, and the latest call
            // decides its contents.
            double tmp, max_acc;
            int j = 0;
            double num;
            bool answer = true;
            int cnt;

            //加速度入力を取得
            for (int i = 0; i < data.Payloaddata[0].Count; i++)
            {
                // Throws FormatException on a non-numeric header cell, the same as the payload
                // calc.
                acc[i] = double.Parse(data.Payloaddata[0][i]);
            }
            // The last header value bounds both checks.
            max_acc = acc[data.Payloaddata[0].Count - 1]; //テーブル上記値格納

            // 加速度判定
            if (data.Acc > 0 && max_acc >= data.Acc)
            {
                CheckResultAccJudge = ActLibrary.Properties.Resources.ACTL_CS_00005; // "合格"
            }
            else
            {
                CheckResultAccJudge = ActLibrary.Properties.Resources.ACTL_CS_00006; //"不合格"
                // Deceleration is still judged after this failure, so both Judge strings are set.
                answer = false;
            }

            // 減速度判定
            if (data.Dec > 0 && max_acc >= data.Dec)
            {
                CheckResultDecJudge = ActLibrary.Properties.Resources.ACTL_CS_00005; // "合格"
            }
            else
            {
                CheckResultDecJudge = ActLibrary.Properties.Resources.ACTL_CS_00006; //"不合格"
                answer = false;
            }

            // 加速度設定値仕様値取得
            CheckResultAccSet = data.Acc.ToString("F2");
            CheckResultAccSpec = max_acc.ToString("F2") + ActLibrary.Properties.Resources.ACTL_CS_00009; // にあるもの

            // 減速度設定値仕様値取得
            CheckResultDecSet = data.Dec.ToString("F2");
            CheckResultDecSpec = max_acc.ToString("F2") + ActLibrary.Properties.Resources.ACTL_CS_00009; // にあるもの

            //仕様が足りていない場合算出を終了
            if (!answer)
            {
                // On failure, x_speed and y_thrust keep their previous data.
                return answer;
            }

            //評価加速度を加速度と減速度の大きい方より求める
            if (data.Dec >= data.Acc)
            {
                tmp = data.Dec;
            }
            else
            {
                tmp = data.Acc;
            }

            //設定加速度以上になるカラム行列を求める
            for (int i = data.Payloaddata[0].Count - 1; i > 0; i--)
            {
                // Finds the band where acc[i-1] < tmp <= acc[i], scanning down from the top; no
                // match by i == 1 returns false.
                if (acc[i - 1] < tmp && tmp <= acc[i])
                {
                    tmp = acc[i];
                    j = i;
                    answer = true;
                    break;
                }
                else
                {
                    if (i == 1)
                    {
                        //全領域でペイロードかプッシュのどちらかが算出不能です。
                        answer = false;
                        return answer;
                    }

                }
            }

            // Counts the rows long enough to hold column j; rows 1 to cnt-1 are then read.
            cnt = 0;
            foreach (var i in data.Payloaddata)
            {
                if (i.Count > j)
                {
                    cnt++;
                }
            }
            //グラフ用リスト切り替え
            x_speed.Clear();
            y_thrust.Clear();
            for (int i = 1; i < cnt; i++)
            {
                if (double.TryParse(data.Payloaddata[i][j], out num) == false)
                {
                    num = 0;
                }
                double tmp_x;
                if (double.TryParse(data.Payloaddata[i][0], out tmp_x) == false)
                {
                    tmp_x = 0;
                }
                x_speed.Add(tmp_x);
                // A table value of 25 is drawn as 250.
                y_thrust.Add(num * 10); //スラストの表示単位Nに変換する為*10する。
            }
            // Same staircase conversion as CalcPayloadChart: a falling step is drawn one speed
            // unit after x[i], and a rising step one unit before x[i+1].
            for (int i = 0; i < x_speed.Count - 1; i++)
            {
                if (y_thrust[i] > y_thrust[i + 1])
                {
                    x_speed.Insert(i + 1, x_speed[i] + 1);
                    y_thrust.Insert(i + 1, y_thrust[i + 1]);
                    i++;
                }
                else
                {
                    if (y_thrust[i] < y_thrust[i + 1])
                    {
                        x_speed.Insert(i + 1, x_speed[i + 1] - 1);
                        y_thrust.Insert(i + 1, y_thrust[i]);
                        i++;
                    }
                }
            }
            return answer;
        }


        /// <summary>
        /// 位置線図作成
        /// </summary>
        /// <param name="data">入力データ</param>
        public void CalcPositionChart(CalcChartArgumentValue data)

        {
            // Builds x_time_posi/y_posi, the position over time, from the T_ fields, V_exe and
            // x_time left by CalcSpeedChart. It must follow a CalcSpeedChart call with the same
            // data, and an x_time shorter than needed makes the indexing throw. Curved phases are
            // sampled every 0.01 s, while straight phases get only their end points.
            double A = data.Acc * 9800;
            double D = data.Dec * 9800;

            double L = data.Position;
            double PV; //プッシュ速度
            double PL; //プッシュ移動距離

            /*ExcelのVBAコードを参考に経過時間計算*/

            x_time_posi.Clear();
            y_posi.Clear();

            /*往復距離*/
            double Ln;

            // Uses the same push rule as CalcSpeedChart, so both methods agree on whether the push
            // segment exists.
            if (data.MoveMethod == ActLibrary.Properties.Resources.ACTL_CS_00010)
            {
                PV = 0;
                PL = 0;
            }
            else
            {
                PV = data.PressVelocity;
                PL = data.PressDistance;
            }

            Ln = L + PL;

            // Zero total travel leaves both lists empty.
            if (Ln != 0)
            {
                double pos = 0;
                //加速時間
                while (pos < T_acc)
                {
                    // Acceleration from standstill gives position A·t²/2, sampled at 0, 0.01, 0.02
                    // and so on while below T_acc. The step is added repeatedly, so the sample
                    // times carry small floating-point error.
                    x_time_posi.Add(pos);
                    y_posi.Add(A * pos * pos / 2);
                    pos += 0.01;
                }
                // The exact end of acceleration is then added at x_time[1], which equals T_acc,
                // with the position recomputed from T_acc instead of taken from the last sample.
                pos = A * T_acc * T_acc / 2;

                x_time_posi.Add(x_time[1]);
                y_posi.Add(pos);

                //等速時間
                x_time_posi.Add(x_time[2]);
                // Cruise is a straight line, so one point at its end, x_time[2], is enough; the
                // distance uses the unrounded T_con, while the time comes from the
                // rounded-distance t_con.
                y_posi.Add(pos + V_exe * T_con);

                pos += V_exe * T_con;

                //減速時間
                double i = x_time[2] + 0.01;
                // Deceleration is sampled every 0.01 s, starting 0.01 s after x_time[2], as pos +
                // V_exe·t − D·t²/2 with t measured from the start of the phase.
                while (i < x_time[3])
                {
                    x_time_posi.Add(i);
                    double time = i - x_time[2];
                    y_posi.Add(pos + (V_exe * time) - D * time * time / 2);

                    i += 0.01;
                }
                // Closes the deceleration with its exact end position, computed from T_dec and
                // placed at x_time[3].
                pos += V_exe * T_dec - D * T_dec * T_dec / 2;

                x_time_posi.Add(x_time[3]);
                y_posi.Add(pos);

                // Same condition as the push branch of CalcSpeedChart, so x_time[4] and x_time[5]
                // exist whenever this branch runs.
                if (data.MoveMethod != ActLibrary.Properties.Resources.ACTL_CS_00010 && PL != 0)
                {
                    //プッシュ
                    x_time_posi.Add(x_time[4]);
                    // The push at constant PV is a straight line to x_time[4], using the unrounded
                    // T_prs.
                    y_posi.Add(pos + PV * T_prs);

                    pos += PV * T_prs;

                    i = x_time[4] + 0.01;
                    while (i < x_time[5])
                    {
                        x_time_posi.Add(i);
                        double time = i - x_time[4];
                        // The closing ramp from PV to 0 is sampled every 0.01 s after x_time[4] as
                        // pos + PV·t − D·t²/2.
                        y_posi.Add(pos + PV * time - D * time * time / 2);

                        i += 0.01;
                    }

                    // Final position after the push stops, placed at x_time[5].
                    pos += PV * T_prsdec - D * T_prsdec * T_prsdec / 2;

                    x_time_posi.Add(x_time[5]);
                    y_posi.Add(pos);
                }
            }
        }



        /// <summary>
        /// 速度線図グラフ作成
        /// </summary>
        /// <param name="data_time">加減速区間</param>
        /// <param name="data_speed">速度区間</param>
        public void CreateSpeedChart(List<double> data_time, List<double> data_speed)
        {
            // Draws one line through the given time/speed points on new model and view objects and
            // installs both. data_time drives the point count, so data_speed must be at least as
            // long, and an empty data_speed makes Max throw. Zoom and pan are off on both axes.
            var temp_chart_plt = new PlotModel();

            // 同じ速度とタイムに対してデータプロット数が増えていかないように、初期化をする
            temp_chart_plt.Series.Clear();

            // グラフが見切れていたので、大きさを変更
            var temp_chart_view = new PlotView { Model = temp_chart_plt, MaxWidth = 400, MaxHeight = 300 };

            // OxyPlot fills {2} with the X value and {4} with the Y value, so the tooltip shows
            // time with two decimals and speed with none.
            var l_series1 = new LineSeries
            {
                // 左からタイトルのターゲット、時間、時間、タイトルのターゲット、速度、速度
                TrackerFormatString = ActLibrary.Properties.Resources.ACTL_CS_00011 + "{2:0.00}[s] " + ActLibrary.Properties.Resources.ACTL_CS_00012 + "{4:0}[mm/s]",
            };
            l_series1.Points.AddRange(Enumerable.Range(0, data_time.Count).Select(i => new DataPoint(data_time[i], data_speed[i])));
            temp_chart_plt.Series.Add(l_series1);

            //X軸
            temp_chart_plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Bottom,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00011 + "[s]",
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false
            });
            //Y軸
            temp_chart_plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Left,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00012 + "[mm/s]",
                Maximum = (int)Math.Round(data_speed.Max() / 20) * 20 + 20,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false
            });

            // The Y axis top rounds the peak speed to a multiple of 20 and adds 20: 200 gives 220,
            // and 171.5 gives 8.575, which rounds to 9, for 200. Math.Round sends halves to the
            // even side by default, so 170 gives 8.5, then 8, then 180.
            ChartPlotModel = temp_chart_plt;
            ChartPlotView = temp_chart_view;

        }


        /// <summary>
        /// 速度線図グラフ作成_回転
        /// </summary>
        /// <param name="data_time">加減速区間</param>
        /// <param name="data_speed">速度区間</param>
        public void CreateSpeedChartRotary(List<double> data_time, List<double> data_speed)
        {
            // Same chart as CreateSpeedChart but labelled in deg/s, with the tooltip showing time
            // to one decimal; the Y top uses the same multiple-of-20 rule.
            var temp_chart_plt = new PlotModel();

            // 同じ速度とタイムに対してデータプロット数が増えていかないように、初期化をする
            temp_chart_plt.Series.Clear();

            // グラフが見切れていたので、大きさを変更
            var temp_chart_view = new PlotView { Model = temp_chart_plt, MaxWidth = 400, MaxHeight = 300 };

            var l_series1 = new LineSeries
            {
                // 左からタイトルのターゲット、時間、時間、タイトルのターゲット、速度、速度
                TrackerFormatString = ActLibrary.Properties.Resources.ACTL_CS_00011 + "{2:0.0}[s] " + ActLibrary.Properties.Resources.ACTL_CS_00012 + "{4:0}[deg/s]",
            };
            l_series1.Points.AddRange(Enumerable.Range(0, data_time.Count).Select(i => new DataPoint(data_time[i], data_speed[i])));
            temp_chart_plt.Series.Add(l_series1);

            //X軸
            temp_chart_plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Bottom,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00011 + "[s]",
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false
            });
            //Y軸
            temp_chart_plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Left,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00012 + "[deg/s]",
                Maximum = (int)Math.Round(data_speed.Max() / 20) * 20 + 20,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false
            });

            ChartPlotModel = temp_chart_plt;
            ChartPlotView = temp_chart_view;

        }


        /// <summary>
        /// ペイロード線グラフ図作成
        /// </summary>
        /// <param name="x">X軸</param>
        /// <param name="y">Y軸</param>
        /// <param name="weight">荷重</param>
        /// <param name="set_velocity">速度</param>
        public void CreatePayloadChart(List<double> x, List<double> y, double weight, string set_velocity)
        {
            // Draws the payload curve from x/y plus a red diamond at the set speed and weight. The
            // Y axis is sized from the y_payload field rather than from y, so it expects
            // CalcPayloadChart to have filled y_payload, and an empty y_payload makes Max throw.
            double max_y_data;
            double next_velo;

            PlotModel temp_chart_plt = new PlotModel();
            temp_chart_plt.Series.Clear();

            var l_series1 = new LineSeries
            {
                TrackerFormatString = ActLibrary.Properties.Resources.ACTL_CS_00012 + "{2:0}[mm/s] " + ActLibrary.Properties.Resources.ACTL_CS_00013 + "{4:0.0}[kg]",
            };
            l_series1.Points.AddRange(Enumerable.Range(0, x.Count).Select(i => new DataPoint(x[i], y[i])));
            temp_chart_plt.Series.Add(l_series1);

            var l_series2 = new ScatterSeries
            {
                MarkerType = MarkerType.Diamond,
                MarkerFill = OxyColors.Red
            };
            // On a non-numeric set_velocity a warning box is shown and TryParse leaves next_velo
            // at 0, so the marker is still drawn, at speed 0.
            if (!double.TryParse(set_velocity, out next_velo))
            {
                MessageBox.Show(ActLibrary.Properties.Resources.ACTL_CS_00014, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
            }

            l_series2.Points.Add(new ScatterPoint(next_velo, weight));
            temp_chart_plt.Series.Add(l_series2);


            // グラフが見切れていたので、大きさを変更
            var temp_chart_view = new PlotView
            {
                Model = temp_chart_plt,
                MaxWidth = 400,
                MaxHeight = 300,
            };

            //グラフ用リスト切り替え

            if (y_payload.Max() < weight)//y_payloadの最大値がweightより小さい場合未返還現象が起きるため追加
            {
                // The axis top covers whichever is higher, the curve or the set weight, so the
                // marker stays inside the plot.
                max_y_data = weight;
            }
            else
            {
                max_y_data = y_payload.Max();//yの最大値
            }

            //X軸
            temp_chart_plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Bottom,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00012 + "[mm/s]",
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false

            });

            //Y軸
            temp_chart_plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Left,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00013 + "[kg]",
                Maximum = (int)Math.Round(max_y_data / 5) * 5 + 5,
                Minimum = 0,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false
            });

            // The Y top is max_y_data rounded to a multiple of 5, plus 5: 12.3 gives 2.46, then 2,
            // then 15, and 13 gives 2.6, then 3, then 20. The Y axis starts at 0.
            ChartPlotModel = temp_chart_plt;
            ChartPlotView = temp_chart_view;
        }


        /// <summary>
        /// 位置線グラフ作成
        /// </summary>
        /// <param name="data_time">X軸</param>
        /// <param name="data_posi">Y軸</param>
        public void CreatePositionChart(List<double> data_time, List<double> data_posi)
        {

            // Draws the position curve from CalcPositionChart's lists; the Y top is exactly the
            // largest position with no margin, and the X axis is left to auto-range.
            var temp_chart_plt = new PlotModel();

            // 同じ速度とタイムに対してデータプロット数が増えていかないように、初期化をする
            temp_chart_plt.Series.Clear();

            // The tooltip shows time and position with two decimals each.
            var l_series1 = new LineSeries
            {
                //左からタイトルのターゲット、時間、時間、タイトルのターゲット、位置、位置
                TrackerFormatString = ActLibrary.Properties.Resources.ACTL_CS_00011 + "{2:0.00}[s] " + ActLibrary.Properties.Resources.ACTL_CS_00328 + "{4:0.00}[mm]",
            };
            l_series1.Points.AddRange(Enumerable.Range(0, data_time.Count).Select(i => new DataPoint(data_time[i], data_posi[i])));
            temp_chart_plt.Series.Add(l_series1);

            //グラフ用リスト切り替え

            //X軸
            temp_chart_plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Bottom,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00011 + "[s]",
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false
            });

            //Y軸
            temp_chart_plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Left,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00328 + "[mm]",
                //位置の最大値を上限とする
                Maximum = data_posi.Max(),
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false
            });

            var temp_chart_view = new PlotView
            {
                Model = temp_chart_plt,
                MaxWidth = 400,
                MaxHeight = 300,
            };

            ChartPlotModel = temp_chart_plt;
            ChartPlotView = temp_chart_view;
        }


        /// <summary>
        /// スラスト線グラフ図作成
        /// </summary>
        /// <param name="x">X軸</param>
        /// <param name="y">Y軸</param>
        /// <param name="thrust">推力</param>
        /// <param name="set_velocity">速度</param>
        public void CreateThrustChart(List<double> x, List<double> y, double thrust, string set_velocity)
        {
            // Same as CreatePayloadChart but for thrust in N, and here the Y axis uses the y
            // argument instead of a field. The top is rounded to a multiple of 50, plus 50: 480
            // gives 9.6, then 10, then 550.
            double max_y_data;
            double next_velo;

            PlotModel temp_chart_plt = new PlotModel();
            temp_chart_plt.Series.Clear();

            var l_series1 = new LineSeries
            {
                TrackerFormatString = ActLibrary.Properties.Resources.ACTL_CS_00012 + "{2:0}[mm/s]" + ActLibrary.Properties.Resources.ACTL_CS_00114 + "{4:0.0}[N]",
            };
            l_series1.Points.AddRange(Enumerable.Range(0, x.Count).Select(i => new DataPoint(x[i], y[i])));
            temp_chart_plt.Series.Add(l_series1);

            var l_series2 = new ScatterSeries
            {
                MarkerType = MarkerType.Diamond,
                MarkerFill = OxyColors.Red
            };
            if (!double.TryParse(set_velocity, out next_velo))
            {
                MessageBox.Show(ActLibrary.Properties.Resources.ACTL_CS_00014, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
            }

            // After a failed parse the marker is placed at speed 0, following the warning.
            l_series2.Points.Add(new ScatterPoint(next_velo, thrust));
            temp_chart_plt.Series.Add(l_series2);

            //グラフ用リスト切り替え

            // グラフが見切れていたので、大きさを変更
            var temp_chart_view = new PlotView
            {
                Model = temp_chart_plt,
                MaxWidth = 400,
                MaxHeight = 300,
            };

            if (y.Max() < thrust)//yの最大値がthrustより小さい場合未返還現象が起きるため追加
            {
                max_y_data = thrust;
            }
            else
            {
                max_y_data = y.Max();//yの最大値
            }

            //X軸
            temp_chart_plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Bottom,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00012 + "[mm/s]",
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false

            });

            //Y軸
            temp_chart_plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Left,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00114 + "[N]",
                Maximum = (int)Math.Round(max_y_data / 50) * 50 + 50,
                Minimum = 0,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false
            });

            ChartPlotModel = temp_chart_plt;
            ChartPlotView = temp_chart_view;
        }


        /// <summary>
        /// 偏心モーメント線図作成
        /// </summary>
        /// <param name="data">入力値</param>
        public void CalcChartEBRMomentHorizon(CheckCondition.CheckConditionArgumentValue data, double offset_set, double overhung_set)
        {

            // Sweeps offset L from 0 to 200 in steps of 10 with H fixed at overhung_set, then
            // overhung H over the same range with L fixed at offset_set. Each point calls
            // CheckCondition.CalcEBRMoment(data, H, L) and records HorizonLoadtMax. Each sweep
            // appends 21 points, and earlier list contents are kept.
            double pos_L;
            double pos_H;
            // One CheckCondition instance is reused, and the value read after each call is
            // whatever that call left in HorizonLoadtMax.
            CheckCondition calc_cls = new CheckCondition();
            pos_H = overhung_set;
            for (int i = 0; i <= 200; i = i + 10)
            {
                pos_L = i;
                calc_cls.CalcEBRMoment(data, pos_H, pos_L);
                x_offset.Add(pos_L);
                y_payload_offset.Add(calc_cls.HorizonLoadtMax);
            }
            // The parameters here come as offset, then overhung, the reverse of
            // CalcChartEBRMoment.
            pos_L = offset_set;

            for (int i = 0; i <= 200; i = i + 10)
            {
                pos_H = i;
                calc_cls.CalcEBRMoment(data, pos_H, pos_L);
                x_overhung.Add(pos_H);
                y_payload_overhung.Add(calc_cls.HorizonLoadtMax);
            }
        }


        /// <summary>
        /// 偏心モーメント線図作成
        /// </summary>
        /// <param name="data">入力値</param>
        public void CalcChartEBRMomentVertical(CheckCondition.CheckConditionArgumentValue data)
        {

            // A single sweep of L from 0 to 200 in steps of 10, with H fixed at 0, records
            // VerticalLoadMax into x_offset/y_payload_offset and appends 21 points.
            double pos_L;
            CheckCondition calc_cls = new CheckCondition();

            for (int i = 0; i <= 200; i = i + 10)
            {
                pos_L = i;
                calc_cls.CalcEBRMoment(data, 0, pos_L);
                x_offset.Add(pos_L);
                y_payload_offset.Add(calc_cls.VerticalLoadMax);
            }
        }


        /// <summary>
        /// 偏心モーメント線図作成
        /// </summary>
        /// <param name="data">入力値</param>
        public void CalcChartEBRMoment(CheckCondition.CheckConditionArgumentValue data, double overhung_set, double offset_set)
        {

            // Same two sweeps as CalcChartEBRMomentHorizon, recording PayloadSet, but the
            // parameters come as overhung first and offset second, so swapped arguments sweep
            // around the wrong fixed values without any error.
            double pos_L;
            double pos_H;
            CheckCondition calc_cls = new CheckCondition();
            pos_H = overhung_set;
            for (int i = 0; i <= 200; i = i + 10)
            {
                pos_L = i;
                calc_cls.CalcEBRMoment(data, pos_H, pos_L);
                x_offset.Add(pos_L);
                y_payload_offset.Add(calc_cls.PayloadSet);
            }
            // The second sweep holds L at offset_set and varies H.
            pos_L = offset_set;

            for (int i = 0; i <= 200; i = i + 10)
            {
                pos_H = i;
                calc_cls.CalcEBRMoment(data, pos_H, pos_L);
                x_overhung.Add(pos_H);
                y_payload_overhung.Add(calc_cls.PayloadSet);
            }
        }


        /// <summary>
        /// 偏心モーメント線図作成
        /// </summary>
        /// <param name="x">X軸</param>
        /// <param name="y">Z軸</param>
        /// <param name="x_set">設定X値</param>
        /// <param name="y_set">設定Y値</param>
        public PlotView CrateChartEBRMoment(List<double> x, List<double> y, double x_set, double y_set, string x_name)
        {
            // Draws an x/y line with a red marker at (x_set, y_set) and labels X with x_name in
            // mm. It sets the shared model and view and also returns the view. The Y top uses y
            // alone, its maximum rounded to a multiple of 5 plus 5: 37 gives 7.4, then 7, then 40.
            PlotModel temp_chart_plt = new PlotModel();
            temp_chart_plt.Series.Clear();

            var l_series1 = new LineSeries
            {
                TrackerFormatString = x_name + "{2:0}[mm] " + ActLibrary.Properties.Resources.ACTL_CS_00013 + "{4:0.0}[kg]",
            };
            l_series1.Points.AddRange(Enumerable.Range(0, x.Count).Select(i => new DataPoint(x[i], y[i])));
            temp_chart_plt.Series.Add(l_series1);

            var l_series2 = new ScatterSeries
            {
                MarkerType = MarkerType.Diamond,
                MarkerFill = OxyColors.Red
            };
            l_series2.Points.Add(new ScatterPoint(x_set, y_set));
            temp_chart_plt.Series.Add(l_series2);

            //グラフ用リスト切り替え
            temp_chart_plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Bottom,
                Title = x_name + "[mm]",
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false
            });
            temp_chart_plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Left,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00015 + "[kg]",
                Maximum = (int)Math.Round(y.Max() / 5) * 5 + 5,
                Minimum = 0,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false
            });


            // グラフが見切れていたので、大きさを変更
            var temp_chart_view = new PlotView
            {
                Model = temp_chart_plt,
                MaxWidth = 400,
                MaxHeight = 300,
            };

            //Set to bindings
            ChartPlotModel = temp_chart_plt;
            ChartPlotView = temp_chart_view;

            return temp_chart_view;

        }


        /// <summary>
        /// ガイド衝撃線図作成
        /// </summary>
        /// <param name="data">入力値</param>
        public void CaliculateChartGuideImpact(double impact_max, double impact_E, double impact_velo, double impact_mass, double x_max)
        {

            // Builds the impact limit in whole speed steps: 0 to 14 hold impact_max, and 15 to
            // x_max follow an inverse-square law. Points are appended to the existing lists.
            for (double i = 0; i <= 14; i++)
            {
                x_impact_speed.Add(i);
                y_impactmass.Add(impact_max);
            }
            // When x_max is below 15, this loop adds nothing.
            for (double i = 15; i <= x_max; i++)
            {
                // Dividing by 60 turns the per-minute speed of the X axis into per-second. i = 30
                // gives 0.5, and the limit becomes impact_E·20 / (0.25·9.8) ≈ 8.16·impact_E;
                // doubling the speed divides the limit by four.
                double m_s = i / 60;
                double x = (impact_E * 2 * 10) / (m_s * m_s * 9.8);
                x_impact_speed.Add(i);
                y_impactmass.Add(x);
            }
        }


        /// <summary>
        /// ガイド衝撃線図作成
        /// </summary>
        /// <param name="x">X軸</param>
        /// <param name="y">Y軸</param>
        /// <param name="x_set">設定X軸</param>
        /// <param name="y_set">設定Y軸</param>
        public PlotView CreateChartGuideImpact(List<double> x, List<double> y, double x_set, double y_set)
        {
            // Draws the impact curve with a red marker. The Y axis runs from 0 to the larger of
            // y[0] and y_set, rounded to a multiple of 50 plus 50: y[0] 120 and y_set 80 give 2.4,
            // then 2, then 150. An empty y makes y[0] throw.
            double min_velo;
            PlotModel temp_chart_plt = new PlotModel();
            temp_chart_plt.Series.Clear();

            // The tooltip shows speed in m/min with no decimals and mass with one.
            var l_series1 = new LineSeries
            {
                TrackerFormatString = ActLibrary.Properties.Resources.ACTL_CS_00012 + "{2:0}[m/min]" + ActLibrary.Properties.Resources.ACTL_CS_00096 + "{4:0.0}[kg]",
            };
            l_series1.Points.AddRange(Enumerable.Range(0, x.Count).Select(i => new DataPoint(x[i], y[i])));
            temp_chart_plt.Series.Add(l_series1);

            var l_series2 = new ScatterSeries
            {
                MarkerType = MarkerType.Diamond,
                MarkerFill = OxyColors.Red
            };
            l_series2.Points.Add(new ScatterPoint(x_set, y_set));
            temp_chart_plt.Series.Add(l_series2);

            //グラフ用リスト切り替え
            min_velo = y[0];
            double y_max;
            if (min_velo < y_set)
            {
                y_max = y_set;
            }
            else
            {
                y_max = min_velo;
            }


            temp_chart_plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Bottom,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00012 + "[m/min]",
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false
            });
            temp_chart_plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Left,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00096 + "[kg]",
                Maximum = (int)Math.Round(y_max / 50) * 50 + 50,
                Minimum = 0,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false
            });


            // グラフが見切れていたので、大きさを変更
            var temp_chart_view = new PlotView
            {
                Model = temp_chart_plt,
                MaxWidth = 400,
                MaxHeight = 300,
            };

            //Bindへセットする。
            ChartPlotModel = temp_chart_plt;
            ChartPlotView = temp_chart_view;

            return temp_chart_view;

        }


        /// <summary>
        ///　グリップ把持線図作成
        /// </summary>
        /// <param name="gripdata">把持データ</param>
        /// <param name="press_rate">定格荷重に対するパーセンテージ</param>
        /// <param name="L_set">L値</param>
        /// <param name="H_set">H値</param>
        public PlotView CreateChartGripDist(List<List<double>> gripdata, double press_rate, double L_set, double H_set)
        {
            // Draws one two-point line per gripdata row and a red marker at (L_set, H_set). Each
            // row is read as [label, x1, x2, y1, y2], so every row needs at least five entries,
            // and the legend text is the first value followed by %.
            List<double> x = new List<double>();
            List<double> y = new List<double>();
            double min, max;
            OxyColor color = OxyColors.Blue;
            string str;

            PlotModel plt = new PlotModel
            {
                IsLegendVisible = true
            };
            for (var i = 0; i < gripdata.Count; i++)
            {
                // x and y are cleared and refilled for each row; AddRange copies the points into
                // the series before the next row reuses the lists.
                x.Clear();
                y.Clear();
                x.Add(gripdata[i][1]);
                x.Add(gripdata[i][2]);
                y.Add(gripdata[i][3]);
                y.Add(gripdata[i][4]);
                str = gripdata[i][0].ToString() + "%";
                // The first three rows get blue, dark magenta and green; any later row stays
                // green, because color is only reassigned for indexes 0 to 2.
                if (i == 0)
                {
                    color = OxyColors.Blue;
                }
                if (i == 1)
                {
                    color = OxyColors.DarkMagenta;
                }
                if (i == 2)
                {
                    color = OxyColors.Green;
                }
                var l_series1 = new LineSeries
                {
                    TrackerFormatString = "L{2:0.0}[mm] H{4:0.0}[mm]",
                    Color = color,
                    Title = str
                };
                l_series1.Points.AddRange(Enumerable.Range(0, x.Count).Select(i => new DataPoint(x[i], y[i])));
                plt.Series.Add(l_series1);
            }

            //設定点の追加をします。
            var l_series2 = new ScatterSeries
            {
                MarkerType = MarkerType.Diamond,
                MarkerFill = OxyColors.Red
            };
            l_series2.Points.Add(new ScatterPoint(L_set, H_set));
            plt.Series.Add(l_series2);



            //グラフ軸取得
            int tmp_int = gripdata.Count - 1;
            // The Y top is 20 above the larger of H_set and the last entry of the last row. The X
            // top, held in min, is 20 above the larger of L_set and the first row's x1. Example: a
            // last row ending at 60 with H_set 45 gives a Y range of 0 to 80.
            int val = gripdata[tmp_int].Count - 1;
            if (gripdata[tmp_int][val] < H_set)
            {
                max = H_set + 20;
            }
            else
            {
                max = gripdata[tmp_int][val] + 20;
            }

            // The X range depends only on the first row's x1 and L_set.
            if (gripdata[0][1] < L_set)
            {
                min = L_set + 20;
            }
            else
            {
                min = gripdata[0][1] + 20;
            }
            //X軸
            plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Bottom,
                Title = "L[mm]",
                Maximum = min,
                Minimum = 0,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false
            });

            //Y軸
            plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Left,
                Title = "H[mm]",
                Maximum = max,
                Minimum = 0,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false
            });

            // グラフが見切れていたので、大きさを変更
            var temp_chart_view = new PlotView
            {
                Model = plt,
                MaxWidth = 400,
                MaxHeight = 300,
            };

            //Bindへセットする。
            ChartPlotModel = plt;
            ChartPlotView = temp_chart_view;

            return temp_chart_view;
        }


        /// <summary>
        ///　プレス荷重線図作成
        /// </summary>
        /// <param name="pressdata">プレス荷重データ</param>
        /// <param name="a">Y=aX+Bのaの値</param>
        /// <param name="b">Y=aX+Bのbの値</param>
        /// <param name="dist">ガイド間距離</param>
        /// <param name="press_rate">定格荷重に対するパーセンテージ</param>
        public PlotView CreateChartPressForce(List<double> pressdata, double a, double b, double dist, double press_rate)
        {
            // Draws a straight force line over the rate range pressdata[2] to pressdata[3] in %,
            // scaled by Ga = a·dist + b, with a red marker at press_rate; pressdata needs at least
            // four entries.
            double Ga;
            double Ka = 1;
            List<double> x = new List<double>();
            List<double> y = new List<double>();
            double ans;
            PlotModel plt = new PlotModel();
            plt.Series.Clear();

            Ga = (a * dist) + b; //仕様上のガイド間距離

            //ガイド間のガイド剛性係数を求める
            if (pressdata[1] != 0)
            {
                // With pressdata[1] non-zero, pressdata[1]·Ka equals Ga, so each force is Ga ×
                // rate / 100; with pressdata[1] zero, Ka stays 1 and every force is 0. Example: a
                // 2, b 100 and dist 50 give Ga 200, rates 10 and 100 give 20 N and 200 N, and
                // press_rate 50 gives 100 N.
                Ka = Ga / pressdata[1];
            }

            //graph描写用リストにセットする。
            y.Add(pressdata[1] * Ka * pressdata[2] / 100);
            x.Add(pressdata[2]);
            y.Add(pressdata[1] * Ka * pressdata[3] / 100);
            x.Add(pressdata[3]);

            //設定点をセット
            ans = pressdata[1] * Ka * press_rate / 100;

            var l_series1 = new LineSeries
            {
                TrackerFormatString = ActLibrary.Properties.Resources.ACTL_CS_00076 + "{2:0}[%]" + ActLibrary.Properties.Resources.ACTL_CS_00332 + "{4:0.0}[N]",
            };
            l_series1.Points.AddRange(Enumerable.Range(0, x.Count).Select(i => new DataPoint(x[i], y[i])));
            plt.Series.Add(l_series1);

            //指定点を取得
            var l_series2 = new ScatterSeries
            {
                MarkerType = MarkerType.Diamond,
                MarkerFill = OxyColors.Red
            };
            l_series2.Points.Add(new ScatterPoint(press_rate, ans));
            plt.Series.Add(l_series2);


            //X軸
            plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Bottom,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00076 + "[%]",
                Maximum = 100,
                Minimum = 0,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false
            });

            //Y軸
            plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Left,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00332 + "[N]",
                Maximum = (int)Math.Round(Math.Max(ans, y.Max()) / 50) * 50 + 50,
                Minimum = 0,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false
            });

            // グラフが見切れていたので、大きさを変更
            var temp_chart_view = new PlotView
            {
                Model = plt,
                MaxWidth = 400,
                MaxHeight = 300,
            };

            //BindingsにSetする
            ChartPlotModel = plt;
            // X is fixed to 0–100 %, and the Y top takes the larger of the marker and the line,
            // rounded to a multiple of 50 plus 50, so the example gives 250.
            ChartPlotView = temp_chart_view;

            return temp_chart_view;
        }

        /// <summary>
        /// イナーシャ線図作成
        /// </summary>
        /// <param name="data">入力データ</param>
        /// <returns>データ作成可否</returns>
        public bool CalcInertiaChart(CalcChartArgumentValue data)
        {
            //payloaddataより、取得データの加工３種を使う前提
            double[] acc = new double[data.Payloaddata[0].Count];
            // Like CalcPayloadChart, but the allowed range is a band: the second-to-last header
            // value is the lower limit and the last is the upper, so row 0 needs at least two
            // entries. The column is chosen by fixed thresholds instead of a header scan, the last
            // two rows are left out, and no staircase is built.
            double tmp;
            double min_acc, max_acc;
            int j = 0;
            double num;
            double acc_double;
            bool answer = true;
            int cnt;

            //加速度入力を取得
            for (int i = 0; i < data.Payloaddata[0].Count; i++)
            {
                acc[i] = double.Parse(data.Payloaddata[0][i]);
            }
            max_acc = acc[data.Payloaddata[0].Count - 1]; //テーブル上記値格納
            // A header ending {…, 0.1, 0.3} accepts 0.1 to 0.3 inclusive for both Acc and Dec.
            min_acc = acc[data.Payloaddata[0].Count - 2]; //テーブル下訂値格納

            // 加速度判定
            if (data.Acc >= min_acc && max_acc >= data.Acc)
            {
                CheckResultAccJudge = ActLibrary.Properties.Resources.ACTL_CS_00005; // "合格"
            }
            else
            {
                CheckResultAccJudge = ActLibrary.Properties.Resources.ACTL_CS_00006; //"不合格"
                answer = false;
            }

            // 減速度判定
            if (data.Dec >= min_acc && max_acc >= data.Dec)
            {
                CheckResultDecJudge = ActLibrary.Properties.Resources.ACTL_CS_00005; // "合格"
            }
            else
            {
                CheckResultDecJudge = ActLibrary.Properties.Resources.ACTL_CS_00006; //"不合格"
                answer = false;
            }

            // 加速度設定値仕様値取得
            CheckResultAccSet = data.Acc.ToString("F2");
            // The spec text shows the range as min～max with two decimals.
            CheckResultAccSpec = min_acc.ToString("F2") + "～" + max_acc.ToString("F2");

            // 減速度設定値仕様値取得
            CheckResultDecSet = data.Dec.ToString("F2");
            CheckResultDecSpec = min_acc.ToString("F2") + "～" + max_acc.ToString("F2");

            //仕様が足りていない場合算出を終了
            if (!answer)
            {
                return answer;
            }

            //評価加速度を加速度と減速度の大きい方より求める
            if (data.Dec >= data.Acc)
            {
                tmp = data.Dec;
            }
            else
            {
                tmp = data.Acc;
            }

            //設定加速度以上になるカラム行列を求める
            if (0.1 <= tmp && tmp <= 0.17)
            {
                // tmp from 0.1 to 0.17 reads column 1, and above 0.17 up to 0.30 reads column 2;
                // any other value leaves j at 0, the column that also holds the speed.
                j = 1;
            }
            else if (0.17 < tmp && tmp <= 0.30)
            {
                j = 2;
            }

            // Rows 1 to Count-3 are read: with 10 rows cnt is 8 and the loop covers rows 1 to 7.
            // Unlike the other calcs, row lengths are not counted here.
            cnt = data.Payloaddata.Count() - 2;

            //グラフ用リスト切り替え やっていることは、GraphDataAを加工しているだけ
            x_speed.Clear();
            y_payload.Clear();
            for (int i = 1; i < cnt; i++)
            {
                if (double.TryParse(data.Payloaddata[i][j], out num) == false)
                {
                    num = 0;
                }
                if (double.TryParse(data.Payloaddata[i][0], out acc_double) == false)
                {
                    acc_double = 0;
                }
                x_speed.Add(acc_double);
                y_payload.Add(num);
            }

            return answer;
        }


        /// <summary>
        /// イナーシャ線図作成
        /// </summary>
        /// <param name="x">X軸</param>
        /// <param name="y">Y軸</param>
        /// <param name="weight">設定イナーシャ</param>
        /// <param name="set_velocity">設定速度</param>
        public PlotView CreateInertiaChart(List<double> x, List<double> y, double weight, string set_velocity)
        {
            // Draws the allowed inertia against speed in deg/s with a marker at the set speed and
            // inertia. Like CreatePayloadChart, it sizes the Y axis from the y_payload field, here
            // filled by CalcInertiaChart.
            double max_y_data;
            double next_velo;

            PlotModel temp_chart_plt = new PlotModel();

            temp_chart_plt.Series.Clear();

            var l_series1 = new LineSeries
            {
                TrackerFormatString = ActLibrary.Properties.Resources.ACTL_CS_00012 + "{2:0}[deg/s] " + ActLibrary.Properties.Resources.ACTL_CS_00013 + "{4:0.000}[kg･m²]",
            };
            l_series1.Points.AddRange(Enumerable.Range(0, x.Count).Select(i => new DataPoint(x[i], y[i])));
            temp_chart_plt.Series.Add(l_series1);

            var l_series2 = new ScatterSeries
            {
                MarkerType = MarkerType.Diamond,
                MarkerFill = OxyColors.Red
            };
            if (!double.TryParse(set_velocity, out next_velo))
            {
                MessageBox.Show(ActLibrary.Properties.Resources.ACTL_CS_00014, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
            }

            l_series2.Points.Add(new ScatterPoint(next_velo, weight));
            temp_chart_plt.Series.Add(l_series2);

            //グラフ用リスト切り替え

            if (y_payload.Max() < weight)//y_payloadの最大値がweightより小さい場合未返還現象が起きるため追加
            {
                max_y_data = weight;
            }
            else
            {
                max_y_data = y_payload.Max();//yの最大値
            }

            //X軸
            temp_chart_plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Bottom,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00012 + "[deg/s]",
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false

            });

            //Y軸
            temp_chart_plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Left,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00341 + '\n' + "[kg･m²]",
                Maximum = ((int)Math.Truncate(max_y_data / 0.01)) * 0.01 + 0.01,
                Minimum = 0,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false
            });

            // グラフが見切れていたので、大きさを変更
            var temp_chart_view = new PlotView
            {
                Model = temp_chart_plt,
                MaxWidth = 400,
                MaxHeight = 300,
            };

            //Set to bindings
            ChartPlotModel = temp_chart_plt;
            // The Y top truncates to 0.01 and adds 0.01: 0.0234 gives 2.34, then 2, then 0.03.
            // Truncating puts the top above max_y_data rather than possibly rounding below it, as
            // Math.Round could.
            ChartPlotView = temp_chart_view;

            return temp_chart_view;
        }


        /// <summary>
        ///　出力トルク線図作成
        /// </summary>
        /// <param name="x">X軸</param>
        /// <param name="y">Y軸</param>
        /// <param name="set_velocity">最高速度</param>
        /// <param name="weight">加減速時間に基づく出力トルク</param>
        public PlotView CreateOutPutTorqueChart(List<double> x, List<double> y, double weight, string set_velocity)
        {
            // Scales each y value by one constant factor into y_torque and plots it against x in
            // deg/s, with a marker at the set speed and weight. Unlike the inertia chart, the axis
            // size comes from its own scaled data.
            List<double> y_torque = new List<double>();
            double next_velo;
            double max_y_data;
            double tick = 1;

            PlotModel temp_chart_plt = new PlotModel();
            temp_chart_plt.Series.Clear();

            foreach (var y_data in y)
            {
                y_torque.Add(y_data * 3000 * Math.PI / 180 * 3);
            }

            var l_series1 = new LineSeries
            {
                TrackerFormatString = ActLibrary.Properties.Resources.ACTL_CS_00012 + "{2:0}[deg/s] " + ActLibrary.Properties.Resources.ACTL_CS_00013 + "{4:0.0}[Nm]",
            };
            l_series1.Points.AddRange(Enumerable.Range(0, x.Count).Select(i => new DataPoint(x[i], y_torque[i])));
            temp_chart_plt.Series.Add(l_series1);

            var l_series2 = new ScatterSeries
            {
                MarkerType = MarkerType.Diamond,
                MarkerFill = OxyColors.Red
            };
            if (!double.TryParse(set_velocity, out next_velo))
            {
                MessageBox.Show(ActLibrary.Properties.Resources.ACTL_CS_00014, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
            }

            l_series2.Points.Add(new ScatterPoint(next_velo, weight));
            temp_chart_plt.Series.Add(l_series2);

            // The top covers the larger of the curve and the set point.
            if (y_torque.Max() < weight) //y_torqueの最大値がweightより小さい場合未返還現象が起きるため追加
            {
                max_y_data = weight;
            }
            else
            {
                max_y_data = y_torque.Max(); //yの最大値
            }

            // Below 1 Nm the Y top is taken in steps of 0.1, otherwise in steps of 1: 2.7 gives 3
            // and 0.45 gives 0.5.
            if (max_y_data < 1)
            {
                tick = 0.1;
            }

            //X軸
            temp_chart_plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Bottom,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00012 + "[deg/s]",
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false

            });

            //Y軸
            temp_chart_plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Left,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00344 + '\n' + "[Nm]",
                Maximum = ((int)Math.Truncate(max_y_data / tick)) * tick + tick,
                Minimum = 0,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false
            });

            // グラフが見切れていたので、大きさを変更
            var temp_chart_view = new PlotView
            {
                Model = temp_chart_plt,
                MaxWidth = 400,
                MaxHeight = 300,
            };

            //Bindingsに設定
            ChartPlotModel = temp_chart_plt;
            ChartPlotView = temp_chart_view;

            return temp_chart_view;
        }


        /// <summary>
        /// ストッパ衝撃線図作成
        /// </summary>
        /// <param name="size">サイズ</param>
        public void CaliculateChartStopperImpact(string size)
        {

            // Appends a fixed impact-mass curve for size "20", "32" or "50" in whole speed steps
            // up to 20. A final point at 20.01 with mass 0 makes the line drop almost vertically
            // to zero just past 20. Any other size appends 21 zero points.
            switch (size)
            {
                //20サイズの衝撃線図
                case "20":
                    for (double i = 0; i <= 15; i++)
                    {
                        x_impact_speed.Add(i);
                        y_impactmass.Add(15);
                    }
                    for (double i = 16; i < 20; i++)
                    {
                        double m_s = i;
                        // A straight segment between the flat part and the end value: i = 16 gives
                        // 14.06 and i = 19 gives 10.07, before the fixed 8.82 at 20.
                        double tmp = (-1.33 * m_s) + 35.34;
                        x_impact_speed.Add(i);
                        y_impactmass.Add(tmp);
                    }
                    x_impact_speed.Add(20);
                    y_impactmass.Add(8.82);
                    x_impact_speed.Add(20.01);
                    y_impactmass.Add(0);

                    break;
                //32サイズの衝撃線図
                case "32":
                    // Size 32 stays flat at 25 from 0 to 19, then has 22.86 at 20.
                    for (double i = 0; i <= 19; i++)
                    {
                        x_impact_speed.Add(i);
                        y_impactmass.Add(25);
                    }
                    x_impact_speed.Add(20);
                    y_impactmass.Add(22.86);
                    x_impact_speed.Add(20.01);
                    y_impactmass.Add(0);
                    break;
                //50サイズの衝撃線図
                case "50":
                    for (double i = 0; i <= 18; i++)
                    {
                        x_impact_speed.Add(i);
                        y_impactmass.Add(87);
                    }
                    // Runs once, for i = 19: −8.29·19 + 237.75 = 80.24, between the flat 87 and
                    // the 72 at 20.
                    for (double i = 19; i < 20; i++)
                    {
                        double m_s = i;
                        double tmp = (-8.29 * m_s) + 237.75;
                        x_impact_speed.Add(i);
                        y_impactmass.Add(tmp);
                    }
                    x_impact_speed.Add(20);
                    y_impactmass.Add(72);
                    x_impact_speed.Add(20.01);
                    y_impactmass.Add(0);
                    break;
                //その他
                default:
                    for (double i = 0; i <= 20; i++)
                    {
                        x_impact_speed.Add(i);
                        y_impactmass.Add(0);
                    }
                    break;
            }

        }


        /// <summary>
        /// ストッパ衝撃線図作成
        /// </summary>
        /// <param name="x">X軸</param>
        /// <param name="y">Z軸</param>
        /// <param name="x_set">設定X値</param>
        /// <param name="y_set">設定Y値</param>
        public PlotView CreateChartStopperImpact(List<double> x, List<double> y, double x_set, double y_set)
        {
            // Same as CreateChartGuideImpact, including the Y range from the larger of y[0] and
            // y_set rounded to a multiple of 50 plus 50; only the X axis title resource differs.
            double min_velo;


            PlotModel temp_chart_plt = new PlotModel();
            temp_chart_plt.Series.Clear();

            var l_series1 = new LineSeries
            {
                TrackerFormatString = ActLibrary.Properties.Resources.ACTL_CS_00012 + "{2:0}[m/min]" + ActLibrary.Properties.Resources.ACTL_CS_00096 + "{4:0.0}[kg]",
            };
            l_series1.Points.AddRange(Enumerable.Range(0, x.Count).Select(i => new DataPoint(x[i], y[i])));
            temp_chart_plt.Series.Add(l_series1);

            var l_series2 = new ScatterSeries
            {
                MarkerType = MarkerType.Diamond,
                MarkerFill = OxyColors.Red
            };
            l_series2.Points.Add(new ScatterPoint(x_set, y_set));
            temp_chart_plt.Series.Add(l_series2);

            //グラフ用リスト切り替え
            min_velo = y[0];
            double y_max;
            if (min_velo < y_set)
            {
                y_max = y_set;
            }
            else
            {
                y_max = min_velo;
            }


            temp_chart_plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Bottom,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00402 + "[m/min]",
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false
            });
            temp_chart_plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Left,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00096 + "[kg]",
                Maximum = (int)Math.Round(y_max / 50) * 50 + 50,
                Minimum = 0,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false
            });

            // グラフが見切れていたので、大きさを変更
            var temp_chart_view = new PlotView
            {
                Model = temp_chart_plt,
                MaxWidth = 400,
                MaxHeight = 300,
            };

            //Set to bindings
            ChartPlotModel = temp_chart_plt;
            ChartPlotView = temp_chart_view;
            return temp_chart_view;
        }


        /// <summary>
        /// プレス荷重出現線図作成
        /// </summary>
        /// <param name="data">設定データ</param>
        /// <returns>データ作成可否</returns>
        public bool CalcPressForceChart(CalcChartArgumentValue data)
        {
            //payloaddataより、取得データの加工３種を使う前提
            double[] acc = new double[data.Payloaddata[0].Count];
            // Runs the same checks, band search and staircase as CalcPayloadChart into x_speed and
            // y_payload, then builds the press force line from Pressdata, reading entries 1, 2 and
            // 3 as force, start rate and end rate. It returns false when Pressdata has fewer than
            // four entries, by which point the payload lists have already been rebuilt.
            double tmp;
            double max_acc;
            int j = 0;
            double num;
            bool answer = true;
            int cnt;

            //加速度入力を取得
            for (int i = 0; i < data.Payloaddata[0].Count; i++)
            {
                acc[i] = double.Parse(data.Payloaddata[0][i]);
            }
            max_acc = acc[data.Payloaddata[0].Count - 1]; //テーブル上記値格納

            // 加速度判定
            if (data.Acc <= 0 || max_acc < data.Acc)
            {
                // Written as the failing condition, but it accepts the same range as
                // CalcPayloadChart: positive and no greater than the table maximum.
                CheckResultAccJudge = ActLibrary.Properties.Resources.ACTL_CS_00006; //"不合格"
                answer = false;
            }
            else
            {
                CheckResultAccJudge = ActLibrary.Properties.Resources.ACTL_CS_00005; // "合格"
            }

            // 減速度判定
            if (data.Dec <= 0 || max_acc < data.Dec)
            {
                CheckResultDecJudge = ActLibrary.Properties.Resources.ACTL_CS_00006; //"不合格"
                answer = false;
            }
            else
            {
                CheckResultDecJudge = ActLibrary.Properties.Resources.ACTL_CS_00005; // "合格"
            }

            // 加速度設定値仕様値取得
            CheckResultAccSet = data.Acc.ToString("F2");
            CheckResultAccSpec = max_acc.ToString("F2") + ActLibrary.Properties.Resources.ACTL_CS_00009;  //~G

            // 減速度設定値仕様値取得
            CheckResultDecSet = data.Dec.ToString("F2");
            CheckResultDecSpec = max_acc.ToString("F2") + ActLibrary.Properties.Resources.ACTL_CS_00009; // ~G

            //仕様が足りていない場合算出を終了
            if (!answer)
            {
                return answer;
            }

            //評価加速度を加速度と減速度の大きい方より求める
            if (data.Dec >= data.Acc)
            {
                tmp = data.Dec;
            }
            else
            {
                tmp = data.Acc;
            }

            //設定加速度以上になるカラム行列を求める
            for (int i = data.Payloaddata[0].Count - 1; i > 0; i--)
            {
                if (acc[i - 1] < tmp && tmp <= acc[i])
                {
                    tmp = acc[i];
                    j = i;
                    answer = true;
                    break;
                }
                else
                {
                    if (i == 1)
                    {

                        //全領域でペイロードかプッシュのどちらかが算出不能です。
                        answer = false;
                        return answer;
                    }

                }
            }

            cnt = 0;
            foreach (var i in data.Payloaddata)
            {
                if (i.Count > j)
                {
                    cnt++;
                }
            }

            //グラフ用リスト切り替え やっていることは、GraphDataAを加工しているだけ
            x_speed.Clear();
            y_payload.Clear();
            for (int i = 1; i < cnt; i++)
            {
                if (double.TryParse(data.Payloaddata[i][j], out num) == false)
                {
                    num = 0;
                }
                if (double.TryParse(data.Payloaddata[i][0], out double acc_double) == false)
                {
                    acc_double = 0;
                }
                x_speed.Add(acc_double);
                y_payload.Add(num);
            }
            for (int i = 0; i < x_speed.Count - 1; i++)
            {
                if (y_payload[i] > y_payload[i + 1])
                {
                    x_speed.Insert(i + 1, x_speed[i] + 1);
                    y_payload.Insert(i + 1, y_payload[i + 1]);
                    i++;
                }
                else if(y_payload[i] < y_payload[i + 1])
                {
                    x_speed.Insert(i + 1, x_speed[i + 1] - 1);
                    y_payload.Insert(i + 1, y_payload[i]);
                    i++;
                }
            }

            //グラフ用リスト切り替え
            if (data.Pressdata.Count < 4)
            {
                return false;
            }
            double press_force;
            double tmp_l;
            double tmp_r;

            // A value that does not parse sets answer to false, but the loop below still runs,
            // with TryParse having left that value at 0.
            if (!double.TryParse(data.Pressdata[1], out press_force))
            {
                answer = false;
            }
            if (!double.TryParse(data.Pressdata[2], out tmp_l))
            {
                answer = false;
            }
            if (!double.TryParse(data.Pressdata[3], out tmp_r))
            {
                answer = false;
            }

            x_pressrate.Clear();
            y_pressforce.Clear();
            // Adds one point every 10 % from tmp_l up to tmp_r, with force press_force × i / 100.
            // From 10 to 100 with 500 N, this gives 10 points from 50 N to 500 N. A start above
            // the end leaves both lists empty.
            for (double i = tmp_l; i <= tmp_r; i = i + 10)
            {
                x_pressrate.Add(i);
                y_pressforce.Add(press_force * i * 0.01);
            }

            return answer;
        }

        /// <summary>
        /// 加速度確認
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool CheckAccDecStopper(CalcChartArgumentValue data)
        {
            // Only judges Acc and Dec and fills the CheckResult strings, building no chart data;
            // the lower limit is fixed at 0.1 and the upper is the last header value.
            bool answer = true;
            //payloaddataより、取得データの加工３種を使う前提
            double[] acc = new double[data.Payloaddata[0].Count];
            double min_acc, max_acc;
            //加速度入力を取得
            for (int i = 0; i < data.Payloaddata[0].Count; i++)
            {
                acc[i] = double.Parse(data.Payloaddata[0][i]);
            }
            min_acc = 0.1;
            max_acc = acc[data.Payloaddata[0].Count - 1]; //テーブル上記値格納


            // 加速度判定
            if (data.Acc < min_acc || max_acc < data.Acc)
            {
                // Both ends are inclusive: with a top of 0.5, the values 0.1 and 0.5 pass and 0.09
                // fails.
                CheckResultAccJudge = ActLibrary.Properties.Resources.ACTL_CS_00006; //"不合格"
                answer = false;
            }
            else
            {
                CheckResultAccJudge = ActLibrary.Properties.Resources.ACTL_CS_00005; // "合格"
            }

            // 減速度判定
            if (data.Dec < min_acc || max_acc < data.Dec)
            {
                CheckResultDecJudge = ActLibrary.Properties.Resources.ACTL_CS_00006; //"不合格"
                answer = false;
            }
            else
            {
                CheckResultDecJudge = ActLibrary.Properties.Resources.ACTL_CS_00005; // "合格"
            }

            // 加速度設定値仕様値取得
            CheckResultAccSpec = min_acc.ToString() + "～" + max_acc.ToString();
            // Unlike the other checks, these strings use default ToString formatting, so 0.3 shows
            // as 0.3 rather than 0.30.
            CheckResultAccSet = data.Acc.ToString();

            // 減速度設定値仕様値取得
            CheckResultDecSpec = min_acc.ToString() + "～" + max_acc.ToString();
            CheckResultDecSet = data.Dec.ToString();

            return answer;
        }


        /// <summary>
        ///　プレス荷重線図作成
        /// </summary>
        /// <param name="rate_set">定格荷重に対する設定パーセンテージ</param>
        public PlotView CreateChartPressForce(double rate_set)
        {

            // Draws the x_pressrate/y_pressforce lists left by CalcPressForceChart, with a red
            // marker at rate_set. With no data it returns a blank PlotView and leaves
            // ChartPlotModel and ChartPlotView as they were.
            PlotModel temp_chart_plt = new PlotModel();
            temp_chart_plt.Series.Clear();

            var x_rate = x_pressrate;
            var y_force = y_pressforce;
            // The list properties have public setters, so null is checked as well as empty.
            if (x_rate == null || y_force == null || x_rate.Count == 0 || y_force.Count == 0)
            {
                return new PlotView();
            }

            var l_series1 = new LineSeries
            {
                TrackerFormatString = ActLibrary.Properties.Resources.ACTL_CS_00076 + "{2:0}%" + ActLibrary.Properties.Resources.ACTL_CS_00403 + "{4:0.0}N",
            };
            l_series1.Points.AddRange(Enumerable.Range(0, x_rate.Count).Select(i => new DataPoint(x_rate[i], y_force[i])));
            temp_chart_plt.Series.Add(l_series1);

            // The marker force scales the last point's force by rate_set %; a last point of (100,
            // 500 N) with rate_set 60 gives 300 N, which lies on the line when the line ends at
            // 100 %.
            double press_force = 0;

            //　（最終項の力）× （設定荷重計算値(%)÷１００） = press_force
            press_force = (y_force[x_rate.Count - 1]) * rate_set * 0.01;

            var l_series2 = new ScatterSeries
            {
                MarkerType = MarkerType.Diamond,
                MarkerFill = OxyColors.Red
            };
            l_series2.Points.Add(new ScatterPoint(rate_set, press_force));
            temp_chart_plt.Series.Add(l_series2);

            //X軸
            temp_chart_plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Bottom,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00076 + "[%]",
                Minimum = 0,
                Maximum = x_rate[x_rate.Count - 1],
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false
            });

            //Y軸
            temp_chart_plt.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Left,
                Title = ActLibrary.Properties.Resources.ACTL_CS_00403 + "[N]",
                Minimum = 0,
                Maximum = y_force[x_rate.Count - 1],
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dash,
                IsZoomEnabled = false,
                IsPanEnabled = false
            });

            // Both axes run from 0 to the last rate and the last force exactly, with no margin.
            var temp_chart_view = new PlotView
            {
                Model = temp_chart_plt,
                MaxWidth = 400,
                MaxHeight = 300,
            };

            //BindingsにSetする
            ChartPlotModel = temp_chart_plt;
            ChartPlotView = temp_chart_view;

            return temp_chart_view;
        }
        /// <summary>
        /// Speeds shared by the payload, thrust, inertia and press force calcs, so whichever ran
        /// last decides the contents; after the payload, thrust and press force calcs the list
        /// includes the staircase points.
        /// </summary>
        public List<double> x_speed { get; set; } = new List<double>();
        /// <summary>
        /// Allowed values per speed from CalcPayloadChart, CalcInertiaChart or CalcPressForceChart;
        /// CreatePayloadChart and CreateInertiaChart read its maximum for their Y axes.
        /// </summary>
        public List<double> y_payload { get; set; } = new List<double>();
        /// <summary>
        /// Corner times of the speed profile from CalcSpeedChart, 4 or 6 points, which
        /// CalcPositionChart indexes into.
        /// </summary>
        public List<double> x_time { get; set; } = new List<double>();
        public List<double> y_speed { get; set; } = new List<double>();
        /// <summary>
        /// Sweep results of the EBR-moment calcs, which append to them and do not clear them.
        /// </summary>
        public List<double> x_offset { get; set; } = new List<double>();
        public List<double> y_payload_offset { get; set; } = new List<double>();
        public List<double> x_overhung { get; set; } = new List<double>();
        public List<double> y_payload_overhung { get; set; } = new List<double>();
        public List<double> y_thrust { get; set; } = new List<double>();
        /// <summary>
        /// Impact curves from the guide and stopper calcs, both of which append without clearing.
        /// </summary>
        public List<double> x_impact_speed { get; set; } = new List<double>();//XY座標のX軸
        public List<double> y_impactmass { get; set; } = new List<double>();
        /// <summary>
        /// Position over time from CalcPositionChart, cleared at its start.
        /// </summary>
        public List<double> x_time_posi { get; set; } = new List<double>();
        public List<double> y_posi { get; set; } = new List<double>();
        /// <summary>
        /// Rate and force points of the press force line, rebuilt by CalcPressForceChart and drawn
        /// by CreateChartPressForce(double).
        /// </summary>
        public List<double> x_pressrate { get; set; } = new List<double>();
        public List<double> y_pressforce { get; set; } = new List<double>();
    }
}
