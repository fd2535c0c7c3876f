/*
 * Computes the point lists behind several actuator selection charts and turns them into OxyPlot
 * views. The Calc methods fill the public list properties, and the payload and thrust calculations
 * also fill the six CheckResult strings. The Create methods plot lists passed in by the caller.
 * Each Create method builds a fresh PlotModel and PlotView and stores them in ChartPlotModel and
 * ChartPlotView, replacing the previous chart. CalcPayloadChart and CalcThustChart both rewrite
 * x_speed, so whichever runs last decides the X values that a later CreatePayloadChart or
 * CreateThrustChart call receives from this instance.
 */
using ActLibrary.DetailSelection.Value;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.Wpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace ActLibrary.DetailSelection
{
    /// <summary>
    /// CalcChartクラス
    /// </summary>
    public class CalcChart
    {
        /// <summary>
        /// ペイロードグラフ用X軸データリスト
        /// </summary>
        public List<double> x_speed { get; set; } = new List<double>();

        /// <summary>
        /// ペイロードグラフ用Y軸データリスト
        /// </summary>
        public List<double> y_payload { get; set; } = new List<double>();

        /// <summary>
        /// 速度グラフ用X軸データリスト
        /// </summary>
        public List<double> x_time { get; set; } = new List<double>();

        /// <summary>
        /// 速度グラフ用Y軸データリスト
        /// </summary>
        public List<double> y_speed { get; set; } = new List<double>();

        /// <summary>
        /// オフセット負荷グラフ用X軸データリスト
        /// </summary>
        public List<double> x_offset { get; set; } = new List<double>();

        /// <summary>
        /// オフセット負荷グラフ用Y軸データリスト
        /// </summary>
        public List<double> y_payload_offset { get; set; } = new List<double>();

        /// <summary>
        /// オーバーハンク負荷グラフ用X軸データリスト
        /// </summary>
        public List<double> x_overhung { get; set; } = new List<double>();

        /// <summary>
        /// オーバーハンク負荷グラフ用Y軸データリスト
        /// </summary>
        public List<double> y_payload_overhung { get; set; } = new List<double>();

        /// <summary>
        /// 推力グラフ用Y軸データリスト
        /// </summary>
        public List<double> y_thrust { get; set; } = new List<double>();

        /// <summary>
        /// ガイド衝突チャート用速度データリスト
        /// </summary>
        public List<double> x_impact_speed { get; set; } = new List<double>();

        /// <summary>
        /// ガイド衝突チャート用許容質量データリスト
        /// </summary>
        public List<double> y_impactmass { get; set; } = new List<double>();

        /// <summary>
        /// 寿命時間チャート計算用データリスト
        /// </summary>
        public List<double> CalcChartLifeTime { get; set; } = new List<double>();

        /// <summary>
        /// 設定最大加速度(判定)
        /// </summary>
        public string CheckResultAccSpec { get; set; } = string.Empty;

        /// <summary>
        /// 設定加速度
        /// </summary>
        public string CheckResultAccSet { get; set; } = string.Empty;

        /// <summary>
        /// 加速度判定結果
        /// </summary>
        public string CheckResultAccJudge { get; set; } = string.Empty;

        /// <summary>
        /// 設定最大減速度(判定)
        /// </summary>
        public string CheckResultDecSpec { get; set; } = string.Empty;

        /// <summary>
        /// 設定減速度
        /// </summary>
        public string CheckResultDecSet { get; set; } = string.Empty;

        /// <summary>
        /// 減速度判定結果
        /// </summary>
        public string CheckResultDecJudge { get; set; } = string.Empty;

        /// <summary>
        /// チャート表示用モデル
        /// </summary>
        public PlotModel ChartPlotModel { get; set; } = new PlotModel();

        /// <summary>
        /// チャート表示用ビュー
        /// </summary>
        public PlotView ChartPlotView { get; set; } = new PlotView();

        /// <summary>
        /// ペイロードチャート計算
        /// </summary>
        /// <returns>正常終了:true / 異常終了:false</returns>
        public bool CalcPayloadChart(CalcChartArgumentValue data)
        {
            // Holds the parsed header row of Payloaddata. Its values are compared with Acc and
            // Dec, so row 0 acts as a list of acceleration limits, one per column.
            double[] _speed = new double[data.Payloaddata[0].Count];        // ソート用
            double _payload, _NextPayload;                                  // 加速度と減速度の大きい方
            int _Column = 0;                                                // 要素番号(速度設定から)
            double tmp_Payload, tmp_Speed;                                  // 計算途中変数
            bool _retRslt = true;                                           // 戻値
            int RecodeCnt;                                                  // ペイロードテーブルレコード数取得用

            //================================
            //速度設定値取得
            //================================
            for (int i = 0; i < data.Payloaddata[0].Count; i++)
            {
                // double.Parse throws FormatException on any non-numeric header cell, including
                // the cell in column 0.
                _speed[i] = double.Parse(data.Payloaddata[0][i]);
                _NextPayload = _speed[i];
            }
            // Only the last header value survives; it is the upper limit for both Acc and Dec. For
            // example, with a header ending in 0.7, an Acc of 0.8 fails the check.
            _NextPayload = _speed[data.Payloaddata[0].Count - 1];

            //================================
            //最大加速度判定処理
            //================================
            if (data.Acc <= 0 || _NextPayload < data.Acc)
            {
                // Reached when Acc is zero or negative or above the last header value.
                // ACTL_CS_00006 marks the failing judgment and ACTL_CS_00005 the passing one; the
                // same pair is used for Dec.
                CheckResultAccJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                _retRslt = false;
            }
            else
            {
                CheckResultAccJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
            }

            //================================
            //最大減速度判定処理
            //================================
            if (data.Dec <= 0 || _NextPayload < data.Dec)
            {
                // Dec is judged independently, so both judgment strings are always written before
                // any early return.
                CheckResultDecJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                _retRslt = false;
            }
            else
            {
                CheckResultDecJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
            }

            //================================
            //検討条件表用値セット
            //================================
            CheckResultAccSet = data.Acc.ToString("F2");
            // Both spec strings show the same last header value with two decimals plus a resource
            // suffix, because one limit applies to both acceleration and deceleration.
            CheckResultAccSpec = _NextPayload.ToString("F2") + ActLibrary.Properties.Resources.ACTL_CS_00009;
            CheckResultDecSet = data.Dec.ToString("F2");
            CheckResultDecSpec = _NextPayload.ToString("F2") + ActLibrary.Properties.Resources.ACTL_CS_00009;

            //================================
            //判定否の場合は終了処理
            //================================
            if (_retRslt != true)
            {
                // Exits after the CheckResult strings are updated but before x_speed and y_payload
                // are touched, so those lists keep whatever an earlier call left in them.
                return _retRslt;
            }

            //================================
            //負荷検証計算
            //================================
            if (data.Dec >= data.Acc)
            {
                // The larger of Dec and Acc selects the table column; when they are equal, Dec is
                // used, which gives the same value.
                _payload = data.Dec;
            }
            else
            {
                _payload = data.Acc;
            }

            //速度指定から該当負荷を計算
            for (int i = data.Payloaddata[0].Count - 1; i > 0; i--)
            {
                // Scans from the last column down for the bracket whose upper header value covers
                // the demand. For example, with a header of 0, 0.3, 0.5, 0.7 and a demand of 0.4:
                // i=3 fails (0.5 is not below 0.4), and i=2 matches (0.3 < 0.4 ≤ 0.5), so _Column
                // is 2.
                if (_speed[i - 1] < _payload && _payload <= _speed[i])
                {
                    _payload = _speed[i];
                    _Column = i;
                    _retRslt = true;
                    break;
                }
                else
                {
                    // Arriving at i == 1 without a match means the demand is not above _speed[0].
                    // The method then returns false even though both judgments passed, and the
                    // chart lists are left unchanged.
                    if (i == 1)
                    {
                        _retRslt = false;
                        return _retRslt;
                    }

                }
            }


            //プッシュデータの最大レコード取得
            RecodeCnt = 0;
            // Counts every list, including header row 0, that is long enough to have a cell at
            // _Column. The loop below reads rows 1 to RecodeCnt-1 by position, so the rows
            // reaching _Column are expected to come first.
            foreach (List<string> lstSource in data.Payloaddata)
            {
                if (lstSource.Count > _Column)
                    RecodeCnt = RecodeCnt + 1;
            }


            //================================
            // ペイロードチャート表作成処理
            //================================
            x_speed.Clear();
            y_payload.Clear();
            // Starts at 1 to skip the header row. Column 0 of each data row is the speed, and
            // column _Column is the value for the selected bracket.
            for (int i = 1; i < RecodeCnt; i++)
            {
                //================================
                //負荷データ取得
                //================================
                if (double.TryParse(data.Payloaddata[i][_Column], out tmp_Payload) == false)
                {
                    // An unparsable cell becomes 0 instead of failing, and that 0 still becomes a
                    // plotted point.
                    tmp_Payload = 0;
                }

                //================================
                //速度データ取得
                //================================
                if (double.TryParse(data.Payloaddata[i][0], out tmp_Speed) == false)
                {
                    tmp_Speed = 0;
                }

                //================================

                x_speed.Add(tmp_Speed);
                y_payload.Add(tmp_Payload);
            }

            // Turns the polyline into steps by inserting a corner point wherever the value
            // changes. Example: (100,10),(200,8) gains (101,8), so the drop happens 1 mm/s after
            // 100. Example: (100,8),(200,10) gains (199,8), so the rise happens 1 mm/s before 200.
            // Equal neighbours get no insert.
            for (int i = 0; i < x_speed.Count - 1; i++)
            {
                if (y_payload[i] > y_payload[i + 1])
                {
                    x_speed.Insert(i + 1, x_speed[i] + 1);
                    y_payload.Insert(i + 1, y_payload[i + 1]);
                    // Skips the point just inserted, so the next comparison starts from the
                    // original next point.
                    i++;
                }
                else if (y_payload[i] < y_payload[i + 1])
                {
                    x_speed.Insert(i + 1, x_speed[i + 1] - 1);
                    y_payload.Insert(i + 1, y_payload[i]);
                    i++;
                }
            }

            return _retRslt;
        }


        /// <summary>
        /// 速度チャート計算
        /// </summary>
        /// <returns>正常終了:true / 異常終了:false</returns>
        /// 
        public bool CalcSpeedChart(CalcChartArgumentValue data)
        {
            bool _retRslt = true;                   // 戻値
            double v = data.Velocity;               // 速度
            // 9800 equals 9.8 m/s² expressed in mm/s², so Acc and Dec are treated as multiples of
            // that value.
            double A = data.Acc * 9800;             // 加速度[mm/s^2]
            double B = data.Dec * 9800;             // 減速度[mm/s^2]
            double L = data.Position;               // 移動距離

            //================================
            // プッシュ動作関連
            //================================
            double vp, Lp;
            // Push motion is switched off by a plain string comparison of MoveMethod with the
            // resource ACTL_CS_00010.
            if (data.MoveMethod == Properties.Resources.ACTL_CS_00010)      // 通常ポジショニングだった場合は流れない
            {
                vp = 0;
                Lp = 0;
            }
            else
            {
                vp = data.PressVelocity;      // プッシュ時速度
                Lp = data.PressDistance;      // プッシュ距離
            }
            double llp = L + Lp;
            // For a non-negative Lp this equals L. For a negative Lp it becomes L + 2·Lp.
            double Lmp = llp - Math.Abs(Lp);

            double ta, tb, tc, td, te, lc, ld, le, lf, lg, vl, tl;

            //移動距離が０の場合の対策
            if (llp == 0)
            {
                // With zero total distance every time and distance is zeroed, so the chart becomes
                // four (or six) points at the origin.
                vl = 0;
                v = 0;
                vp = 0;
                tb = 0;
                tc = 0;
                td = 0;
                te = 0;
                ta = 0;
                tl = 0;
                lc = 0;
                ld = 0;
                le = 0;
                lf = 0;
                lg = 0;
            }
            else
            {
                if (A + B != 0)
                {
                    // Peak speed reachable when accelerating from 0 at A and then braking at B
                    // down to vp within Lmp. Example: A = B = 2940, vp = 0, Lmp = 100 gives vl =
                    // √(2940·100) ≈ 542.2 mm/s.
                    vl = Math.Sqrt((2 * A * B * Lmp + A * vp * vp) / (A + B)); // 加減速の途中の速度
                }
                else
                {
                    vl = 0;
                }

                //速度計算用の場合の微調整
                if (v <= vp)
                {
                    // A set speed at or below the push speed is raised to vp, which makes td zero
                    // below.
                    v = vp;
                }
                else
                {
                    if (vl < v)
                    {
                        // If the distance is too short to reach the set speed, the profile becomes
                        // a triangle that peaks at vl. In the example above, a v of 300 stays 300
                        // because 300 < 542.2.
                        v = vl;
                    }
                    else
                    {
                        v = v;
                    }
                }

                if (A != 0)
                {
                    // Continuing the example, tb = 300 / 2940 ≈ 0.102 s. The zero guards keep A =
                    // 0 or B = 0 from dividing by zero.
                    tb = v / A;                // 設定速度まで到達する時間
                }
                else
                {
                    tb = 0;
                }

                if (B != 0)
                {
                    // Braking runs from v down to vp rather than to 0, so a push phase starts at
                    // vp.
                    td = (v - vp) / B;          // 設定速度から減速し始める時間
                }
                else
                {
                    td = 0;
                }

                lc = A * tb * tb / 2;                        // 加速距離
                le = B * td * td / 2;                        // 減速距離

                // The distances are rounded to two decimals before subtracting. In the example, ld
                // = 100 − (15.31 + 15.31) = 69.38 mm.
                ld = System.Math.Round(Lmp, 2) - (System.Math.Round(lc, 2) + System.Math.Round(le, 2));     // 加減速移動距離
                if (v != 0)
                {
                    // In the example, tc = 69.38 / 300 ≈ 0.231 s at constant speed.
                    tc = ld / v;        //加減速均衡時間
                }
                else
                {
                    tc = 0;
                }

                //プッシュ処理の有無
                if (data.MoveMethod == Properties.Resources.ACTL_CS_00010 || Lp == 0)
                {
                    lg = 0;
                    lf = 0;
                    te = 0;
                    ta = 0;
                }
                else
                {
                    //プッシュ動作
                    ta = vp / B;		            // プッシュ時減速開始から原点までの時間
                    // Braking distance from vp to standstill, equal to vp²/(2B).
                    lf = B * ta * ta / 2;	        // プッシュ時減速開始から原点までの距離
                    // Constant-speed push distance: whatever remains of Lp after the final braking
                    // distance, using two-decimal rounding.
                    lg = System.Math.Round(Lp, 2) - System.Math.Round(lf, 2);  // プッシュ均衡移動距離
                    if (vp != 0)
                    {
                        // Time spent moving at vp over lg. This is zero when vp is 0.
                        te = lg / vp;           // プッシュ等速時間
                    }
                    else
                    {
                        te = 0;
                    }
                }
                // The total is built from two-decimal rounded phase times, so it can differ
                // slightly from the sum of the unrounded values stored below.
                tl = System.Math.Round(tb, 2) + System.Math.Round(tc, 2) + System.Math.Round(td, 2) + System.Math.Round(te, 2) + System.Math.Round(ta, 2);     // トータル真面動作時間(分配動作を除く)
            }
            //================================
            //速度チャート用リスト作成
            //================================
            x_time.Clear();
            y_speed.Clear();

            // Profile corners in order: start, end of acceleration, end of constant speed, end of
            // braking. x_time and y_speed gain one entry each per corner, so they stay the same
            // length.
            x_time.Add(0);
            y_speed.Add(0);

            x_time.Add(tb);
            y_speed.Add(v);

            x_time.Add(tb + tc);
            y_speed.Add(v);
            x_time.Add(tb + tc + td);
            // Without push the braking corner ends at speed 0, which gives 4 points in all.
            if (data.MoveMethod == Properties.Resources.ACTL_CS_00010 || Lp == 0)
            {
                y_speed.Add(0);
            }
            else
            {
                // With push the braking corner ends at vp, followed by a constant-vp corner and a
                // final stop, which gives 6 points in all.
                y_speed.Add(vp);
                x_time.Add(tb + tc + td + te);
                y_speed.Add(vp);
                x_time.Add(tb + tc + td + te + ta);
                y_speed.Add(0);
            }

            // Rebuilt on every call with 13 values at fixed positions, so readers that index this
            // list depend on the order shown.
            CalcChartLifeTime.Clear();
            CalcChartLifeTime.Add(vl);                                                      // 0 移動中最高速度 
            CalcChartLifeTime.Add(v);                                                       // 1 設定速度
            CalcChartLifeTime.Add(tb);                                                      // 2 加速時間
            CalcChartLifeTime.Add(tc);                                                      // 3 加減速均衡時間
            CalcChartLifeTime.Add(td);                                                      // 4 減速時間
            CalcChartLifeTime.Add(te);                                                      // 5 プッシュ等速時間
            CalcChartLifeTime.Add(ta);                                                      // 6 減速時間
            CalcChartLifeTime.Add(tl);                                                      // 7 トータル真面動作時間
            CalcChartLifeTime.Add(lc);                                                      // 8 加速距離
            CalcChartLifeTime.Add(ld);                                                      // 9 加減速均衡距離
            CalcChartLifeTime.Add(le);                                                      // 10 減速距離
            CalcChartLifeTime.Add(lg);                                                      // 11 均衡距離
            CalcChartLifeTime.Add(lf);                                                      // 12 減速距離

            return _retRslt;
        }


        /// <summary>
        /// 推力チャート計算
        /// </summary>
        /// <returns>正常終了:true / 異常終了:false</returns>
        public bool CalcThustChart(CalcChartArgumentValue data)
        {
            // Follows the same steps as CalcPayloadChart on the same table layout. It writes
            // y_thrust but also clears and refills the shared x_speed.
            double[] _speed = new double[data.Payloaddata[0].Count];        // ソート用
            double _thust, _NextThust;                                      // 加速度と減速度の大きい方
            int _Column = 0;                                                // 要素番号(速度設定から)
            double tmp_Thust, tmp_Speed;                                    // 計算途中変数
            bool _retRslt = true;                                           // 戻値
            int RecodeCnt;                                                  // ペイロードテーブルレコード数取得用

            //================================
            //速度設定値取得
            //================================
            for (int i = 0; i < data.Payloaddata[0].Count; i++)
            {
                _speed[i] = double.Parse(data.Payloaddata[0][i]);
                _NextThust = _speed[i];
            }
            // As in the payload version, the last header value is the single limit for both Acc
            // and Dec.
            _NextThust = _speed[data.Payloaddata[0].Count - 1];

            //================================
            //最大加速度判定処理
            //================================
            if (data.Acc <= 0 || _NextThust < data.Acc)
            {
                CheckResultAccJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                _retRslt = false;
            }
            else
            {
                CheckResultAccJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
            }

            //================================
            //最大減速度判定処理
            //================================
            if (data.Dec <= 0 || _NextThust < data.Dec)
            {
                CheckResultDecJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                _retRslt = false;
            }
            else
            {
                CheckResultDecJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
            }

            //================================
            //検討条件表用値セット
            //================================
            CheckResultAccSet = data.Acc.ToString("F2");
            CheckResultAccSpec = _NextThust.ToString("F2") + ActLibrary.Properties.Resources.ACTL_CS_00009;
            CheckResultDecSet = data.Dec.ToString("F2");
            CheckResultDecSpec = _NextThust.ToString("F2") + ActLibrary.Properties.Resources.ACTL_CS_00009;

            //================================
            //判定否の場合は終了処理
            //================================
            if (_retRslt != true)
            {
                // Returns with the judgment strings set but with x_speed and y_thrust left from
                // any earlier call.
                return _retRslt;
            }

            //================================
            //推力検証計算
            //================================

            if (data.Dec >= data.Acc)
            {
                _thust = data.Dec;
            }
            else
            {
                _thust = data.Acc;
            }

            //速度指定から該当負荷を計算
            for (int i = data.Payloaddata[0].Count - 1; i > 0; i--)
            {
                // Selects the column the same way as the payload version; see the worked bracket
                // example there.
                if (_speed[i - 1] < _thust && _thust <= _speed[i])
                {
                    _thust = _speed[i];
                    _Column = i;
                    _retRslt = true;
                    break;
                }
                else
                {
                    if (i == 1)
                    {
                        _retRslt = false;
                        return _retRslt;
                    }
                }
            }


            //プッシュデータの最大レコード取得
            RecodeCnt = 0;
            // Counts rows long enough to reach _Column, with the same expectation that those rows
            // come first.
            foreach (List<string> lstSource in data.Payloaddata)
            {
                if (lstSource.Count > _Column)
                    RecodeCnt = RecodeCnt + 1;
            }

            //================================
            // 推力チャート表作成処理
            //================================

            x_speed.Clear();
            y_thrust.Clear();
            for (int i = 1; i < RecodeCnt; i++)
            {
                //================================
                //負荷データ取得
                //================================
                if (double.TryParse(data.Payloaddata[i][_Column], out tmp_Thust) == false)
                {
                    tmp_Thust = 0;
                }

                //================================
                //速度データ取得
                //================================
                if (double.TryParse(data.Payloaddata[i][0], out tmp_Speed) == false)
                {
                    tmp_Speed = 0;
                }

                //================================

                x_speed.Add(tmp_Speed);
                // Table values are multiplied by 10 before storing, so y_thrust holds ten times
                // the raw cell value.
                y_thrust.Add(tmp_Thust * 10);
            }

            // Applies the same step insertion as the payload chart; the worked corner examples
            // there apply here too.
            for (int i = 0; i < x_speed.Count - 1; i++)
            {
                if (y_thrust[i] > y_thrust[i + 1])
                {
                    x_speed.Insert(i + 1, x_speed[i] + 1);
                    y_thrust.Insert(i + 1, y_thrust[i + 1]);
                    i++;
                }
                else if (y_thrust[i] < y_thrust[i + 1])
                {
                    x_speed.Insert(i + 1, x_speed[i + 1] - 1);
                    y_thrust.Insert(i + 1, y_thrust[i]);
                    i++;
                }
            }

            return _retRslt;
        }

        /// <summary>
        /// 速度チャートの生成
        /// </summary>
        /// <param name="data_time">時間リスト</param>
        /// <param name="data_speed">速度リスト</param>
        public void CreateSpeedChart(List<double> data_time, List<double> data_speed)
        {
            // Each call builds a new model, so axes and series from a previous chart are never
            // reused.
            var _ChartPlotModel = new PlotModel();              // チャートモデル

            //================================
            //グラフ条件
            //================================
            // 変数初期化
            _ChartPlotModel.Series.Clear();

            // 折れ線グラフのプロパティ作成
            LineSeries s1 = new LineSeries
            {
                TrackerFormatString = Properties.Resources.ACTL_CS_00011 + "{2:0.0}[s] " + Properties.Resources.ACTL_CS_00012 + "{4:0}[mm/s]"
            };

            // チャートにプロットを追加
            s1.Points.AddRange(Enumerable.Range(0, data_time.Count).Select(i => new DataPoint(data_time[i], data_speed[i])));

            // 折れ線グラフの設定をチャートに代入  
            _ChartPlotModel.Series.Add(s1);

            //================================
            //チャートプロパティ
            //================================
            // Y軸 (X軸)を設定
            _ChartPlotModel.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Bottom,
                Title = Properties.Resources.ACTL_CS_00011 + "[s]",                       // 軸タイトル
                MajorGridlineStyle = LineStyle.Solid,                   // 大目盛線：あり
                MinorGridlineStyle = LineStyle.Dot,                     // 小目盛線:あり
                IsZoomEnabled = false,                                  // ズーム不可
                IsPanEnabled = false                                    // パン不可
            });
            // The top is the rounded peak rounded to a multiple of 20, plus 20. Max() throws on an
            // empty list. Example: 300 gives 15·20 + 20 = 320. Example: 310 gives 15.5, which
            // Math.Round turns into the even 16, so the top is 340.
            _ChartPlotModel.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Left,
                Title = Properties.Resources.ACTL_CS_00012 + "[mm/s]",                    // 軸タイトル
                Maximum = (int)Math.Round(data_speed.Max() / 20) * 20 + 20,               //最大値
                MajorGridlineStyle = LineStyle.Solid,                                     // 大目盛線：あり
                MinorGridlineStyle = LineStyle.Dot,                     // 小目盛線:あり
                IsZoomEnabled = false,                                  // ズーム不可
                IsPanEnabled = false                                    // パン不可
            });

            //チャートサイズ
            var _ChartPlotView = new PlotView()
            {
                Model = _ChartPlotModel,
                MaxWidth = 400,
                MaxHeight = 300,
            };

            //================================
            //チャート作成データを代入
            //================================
            ChartPlotModel = _ChartPlotModel;
            // Replaces the stored view, so a caller holding the old ChartPlotView keeps showing
            // the previous chart.
            ChartPlotView = _ChartPlotView;
        }

        /// <summary>
        /// ペイロードチャートの生成
        /// </summary>
        /// <param name="x">ペイロードチャート用X軸データ</param>
        /// <param name="y">ペイロードチャート用Y軸データ</param>
        /// <param name="weight">設定速度での設定重量</param>
        /// <param name="set_velocity">設定速度</param>
        public void CreatePayloadChart(List<double> x, List<double> y, double weight, string set_velocity)
        {
            // Builds the payload curve from x and y plus one red star marking the set speed and
            // weight.
            var _ChartPlotModel = new PlotModel();              // チャートモデル
            double Y_MaxValue;                                  // Y軸最大値

            //================================
            //グラフ条件
            //================================
            // 変数初期化
            _ChartPlotModel.Series.Clear();

            // 折れ線グラフのプロパティ作成
            LineSeries s1 = new LineSeries
            {
                TrackerFormatString = Properties.Resources.ACTL_CS_00012 + "{2:0}[mm/s] " + Properties.Resources.ACTL_CS_00013 + "{4:0.0}[kg]"
            };

            // チャートにプロットを追加
            s1.Points.AddRange(Enumerable.Range(0, x.Count).Select(i => new DataPoint(x[i], y[i])));

            // 折れ線グラフの設定をチャートに代入  
            _ChartPlotModel.Series.Add(s1);

            // マーカープロパティ作成
            var ms1 = new ScatterSeries
            {
                MarkerType = MarkerType.Star,
                MarkerFill = OxyColors.Red
            };
            // On a parse failure the warning is shown but drawing continues, and setVeloD keeps
            // the default 0, so the star is drawn at X = 0.
            if (!Double.TryParse(set_velocity, out double setVeloD))
            {
                MessageBox.Show(ActLibrary.Properties.Resources.ACTL_CS_00014, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            // マーカーにプロットを追加
            ms1.Points.Add(new ScatterPoint(setVeloD, weight));

            // マーカーをチャートに代入
            _ChartPlotModel.Series.Add(ms1);

            // The axis ceiling is taken from this instance's y_payload list, not from parameter y,
            // so CalcPayloadChart must have filled it. The star's weight lifts the ceiling when it
            // is higher.
            if (y_payload.Max() < weight)
            {
                Y_MaxValue = weight;
            }
            else
            {
                Y_MaxValue = y_payload.Max();
            }

            //================================
            //チャートプロパティ
            //================================
            // Y軸 (X軸)を設定
            _ChartPlotModel.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Bottom,
                Title = Properties.Resources.ACTL_CS_00012 + "[mm/s]",                    // 軸タイトル
                MajorGridlineStyle = LineStyle.Solid,                   // 大目盛線：あり
                MinorGridlineStyle = LineStyle.Dot,                     // 小目盛線:あり
                IsZoomEnabled = false,                                  // ズーム不可
                IsPanEnabled = false                                    // パン不可
            });
            // The ceiling is the rounded value to a multiple of 5, plus 5. Example: 12.4 gives
            // 2.48, which rounds to 2, so the top is 15. Example: 12.6 gives 3, so the top is 20.
            _ChartPlotModel.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Left,
                Title = Properties.Resources.ACTL_CS_00013 + "[kg]",                      // 軸タイトル
                Maximum = (int)Math.Round(Y_MaxValue / 5) * 5 + 5,            //最大値　5刻みでチャート作成
                Minimum = 0,                                             //最小値　0固定
                MajorGridlineStyle = LineStyle.Solid,                                     // 大目盛線：あり
                MinorGridlineStyle = LineStyle.Dot,                     // 小目盛線:あり
                IsZoomEnabled = false,                                  // ズーム不可
                IsPanEnabled = false                                    // パン不可
            });

            //チャートサイズ
            var _ChartPlotView = new PlotView()
            {
                Model = _ChartPlotModel,
                MaxWidth = 400,
                MaxHeight = 300,
            };

            //================================
            //チャート作成データを代入
            //================================
            ChartPlotModel = _ChartPlotModel;
            // Stores the new model and view for the caller to read.
            ChartPlotView = _ChartPlotView;
        }

        /// <summary>
        /// 推力チャートの生成
        /// </summary>
        /// <param name="x">推力チャート用X軸データ</param>
        /// <param name="y">推力チャート用Y軸データ</param>
        /// <param name="thrust">設定速度での設定推力</param>
        /// <param name="set_velocity">設定速度</param>
        public void CreateThrustChart(List<double> x, List<double> y, double thrust, string set_velocity)
        {
            // Mirrors CreatePayloadChart but uses newton units and a step of 50 on the vertical
            // axis.
            var _ChartPlotModel = new PlotModel();              // チャートモデル
            double Y_MaxValue;                                  // Y軸最大値

            //================================
            //グラフ条件
            //================================
            // 変数初期化
            _ChartPlotModel.Series.Clear();

            // 折れ線グラフのプロパティ作成
            LineSeries s1 = new LineSeries
            {
                TrackerFormatString = Properties.Resources.ACTL_CS_00012 + "{2:0}[mm/s]" + Properties.Resources.ACTL_CS_00114 + "{4:0.0}[N]"
            };

            // チャートにプロットを追加
            s1.Points.AddRange(Enumerable.Range(0, x.Count).Select(i => new DataPoint(x[i], y[i])));

            // 折れ線グラフの設定をチャートに代入  
            _ChartPlotModel.Series.Add(s1);

            // マーカープロパティ作成
            var ms1 = new ScatterSeries
            {
                MarkerType = MarkerType.Star,
                MarkerFill = OxyColors.Red
            };
            // An unparsable set speed shows the warning and places the star at X = 0.
            if (!Double.TryParse(set_velocity, out double setVeloD))
            {
                MessageBox.Show(ActLibrary.Properties.Resources.ACTL_CS_00014, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            // マーカーにプロットを追加
            ms1.Points.Add(new ScatterPoint(setVeloD, thrust));

            // マーカーをチャートに代入
            _ChartPlotModel.Series.Add(ms1);

            // Unlike the payload chart, the ceiling here comes from parameter y. Max() throws if y
            // is empty.
            if (y.Max() < thrust)
            {
                Y_MaxValue = thrust;
            }
            else
            {
                Y_MaxValue = y.Max();
            }

            //================================
            //チャートプロパティ
            //================================
            // Y軸 (X軸)を設定
            _ChartPlotModel.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Bottom,
                Title = Properties.Resources.ACTL_CS_00012 + "[mm/s]",                    // 軸タイトル
                MajorGridlineStyle = LineStyle.Solid,                   // 大目盛線：あり
                MinorGridlineStyle = LineStyle.Dot,                     // 小目盛線:あり
                IsZoomEnabled = false,                                  // ズーム不可
                IsPanEnabled = false                                    // パン不可
            });
            // Example: a maximum of 430 gives 8.6, which rounds to 9, so the top is 500.
            _ChartPlotModel.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Left,
                Title = Properties.Resources.ACTL_CS_00114 + "[N]",                      // 軸タイトル
                Maximum = (int)Math.Round(Y_MaxValue / 50) * 50 + 50,         //最大値　50刻みでチャート作成
                Minimum = 0,                                             //最小値　0固定
                MajorGridlineStyle = LineStyle.Solid,                                     // 大目盛線：あり
                MinorGridlineStyle = LineStyle.Dot,                     // 小目盛線:あり
                IsZoomEnabled = false,                                  // ズーム不可
                IsPanEnabled = false                                    // パン不可
            });

            //チャートサイズ
            var _ChartPlotView = new PlotView()
            {
                Model = _ChartPlotModel,
                MaxWidth = 400,
                MaxHeight = 300,
            };

            //================================
            //チャート作成データを代入
            //================================
            ChartPlotModel = _ChartPlotModel;
            ChartPlotView = _ChartPlotView;
        }

        /// <summary>
        /// オフセット、オーバーハング計算チャート計算
        /// </summary>
        /// <param name="offset_set">設定オフセット</param>
        /// <param name="overhung_set">設定オーバーハング</param>
        public void CalcChartEBRMomentHorizon(CheckCondition.CheckConditionArgumentValue data, double offset_set, double overhung_set)
        {
            // Two sweeps of 21 points each (0 to 200 step 10): first the offset varies with the
            // overhang fixed, then the overhang varies with the offset fixed. Points are appended
            // without clearing the lists. Note the parameter order (offset_set, overhung_set),
            // which is the reverse of CalcChartEBRMoment.
            double _overhung;
            double _offset;
            // One CheckCondition instance is reused, and its result property is read right after
            // each CalcEBRMoment call.
            CheckCondition CheckArg = new CheckCondition();
            //================================
            // オフセット製カルオーバーハングチャート表作成処理
            //================================
            _overhung = overhung_set;

            for (int i = 0; i <= 200; i += 10)
            {
                _offset = i;

                //オフセット・オーバーハング計算チャート用負荷時間計算
                CheckArg.CalcEBRMoment(data, _overhung, _offset);

                x_offset.Add(_offset);
                // Records the horizontal maximum for the current offset.
                y_payload_offset.Add(CheckArg.HorizonLoadtMax);
            }

            // The second sweep holds the offset at the caller's set value.
            _offset = offset_set;

            for (int i = 0; i <= 200; i += 10)
            {
                _overhung = i;

                //オフセット・オーバーハング計算チャート用負荷時間計算
                CheckArg.CalcEBRMoment(data, _overhung, _offset);

                x_overhung.Add(_overhung);
                // Records the horizontal maximum for the current overhang.
                y_payload_overhung.Add(CheckArg.HorizonLoadtMax);
            }
        }


        /// <summary>
        /// オフセット負荷計算チャート計算
        /// </summary>
        public void CalcChartEBRMomentVertical(CheckCondition.CheckConditionArgumentValue data)
        {
            // A single sweep of 21 offsets with the overhang fixed at 0, appended to the offset
            // lists only.
            double _offset;
            CheckCondition CheckArg = new CheckCondition();

            //================================
            // オフセット製カルオーバーハングチャート表作成処理
            //================================
            for (int i = 0; i <= 200; i += 10)
            {
                _offset = i;

                //オフセット・オーバーハング計算チャート用負荷時間計算
                CheckArg.CalcEBRMoment(data, 0, _offset);

                x_offset.Add(_offset);
                // Records the vertical maximum rather than the horizontal one.
                y_payload_offset.Add(CheckArg.VerticalLoadMax);
            }
        }


        /// <summary>
        /// オフセット、オーバーハング計算チャート計算
        /// </summary>
        /// <param name="overhung_set">設定オーバーハング</param>
        /// <param name="offset_set">設定オフセット</param>
        public void CalcChartEBRMoment(CheckCondition.CheckConditionArgumentValue data, double overhung_set, double offset_set)
        {
            // Produces the same two sweeps as CalcChartEBRMomentHorizon but records PayloadSet.
            // The parameter order here is (overhung_set, offset_set).
            double _overhung;
            double _offset;
            CheckCondition CheckArg = new CheckCondition();
            //================================
            // オフセット製カルオーバーハングチャート表作成処理
            //================================
            _overhung = overhung_set;
            for (int i = 0; i <= 200; i += 10)
            {
                _offset = i;

                //オフセット・オーバーハング計算チャート用負荷時間計算
                CheckArg.CalcEBRMoment(data, _overhung, _offset);

                x_offset.Add(_offset);
                // PayloadSet for the current offset at the fixed overhang.
                y_payload_offset.Add(CheckArg.PayloadSet);
            }

            // The second sweep holds the offset at the caller's set value.
            _offset = offset_set;
            for (int i = 0; i <= 200; i += 10)
            {
                _overhung = i;

                //オフセット・オーバーハング計算チャート用負荷時間計算
                CheckArg.CalcEBRMoment(data, _overhung, _offset);

                x_overhung.Add(_overhung);
                // PayloadSet for the current overhang at the fixed offset.
                y_payload_overhung.Add(CheckArg.PayloadSet);
            }
        }

        /// <summary>
        /// モーメント計算用　オフェット、オーバーハンクチャート生成
        /// </summary>
        public PlotView CrateChartEBRMoment(List<double> x, List<double> y, double x_set, double y_set, string x_name)
        {
            // Plots a moment sweep with a star at the set point. x_name is used both as the
            // horizontal axis title and as the tracker label.
            var _ChartPlotModel = new PlotModel();              // チャートモデル

            //================================
            //グラフ条件
            //================================
            // 変数初期化
            _ChartPlotModel.Series.Clear();

            // 折れ線グラフのプロパティ作成
            LineSeries s1 = new LineSeries
            {
                TrackerFormatString = x_name + "{2:0}[mm] " + Properties.Resources.ACTL_CS_00013 + "{4:0.0}[kg]"
            };

            // チャートにプロットを追加
            s1.Points.AddRange(Enumerable.Range(0, x.Count).Select(i => new DataPoint(x[i], y[i])));

            // 折れ線グラフの設定をチャートに代入  
            _ChartPlotModel.Series.Add(s1);

            // マーカープロパティ作成
            var ms1 = new ScatterSeries
            {
                MarkerType = MarkerType.Star,
                MarkerFill = OxyColors.Red
            };

            // マーカーにプロットを追加
            ms1.Points.Add(new ScatterPoint(x_set, y_set));

            // マーカーをチャートに代入
            _ChartPlotModel.Series.Add(ms1);

            //================================
            //チャートプロパティ
            //================================
            // Y軸 (X軸)を設定
            _ChartPlotModel.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Bottom,
                Title = x_name + "[mm]",                        // 軸タイトル
                MajorGridlineStyle = LineStyle.Solid,           // 大目盛線：あり
                MinorGridlineStyle = LineStyle.Dot,             // 小目盛線:あり
                IsZoomEnabled = false,                          // ズーム不可
                IsPanEnabled = false                            // パン不可
            });
            // Only y.Max() sets the ceiling, so a star above the curve can sit beyond the visible
            // range. Example: 7.4 gives 1.48, which rounds to 1, so the top is 10.
            _ChartPlotModel.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Left,
                Title = Properties.Resources.ACTL_CS_00015 + "[kg]",              // 軸タイトル
                Maximum = (int)Math.Round(y.Max() / 5) * 5 + 5,         //最大値　5刻みでチャート作成
                Minimum = 0,                                            //最小値　0固定
                MajorGridlineStyle = LineStyle.Solid,                   // 大目盛線：あり
                MinorGridlineStyle = LineStyle.Dot,                     // 小目盛線:あり
                IsZoomEnabled = false,                                  // ズーム不可
                IsPanEnabled = false                                    // パン不可
            });

            //チャートサイズ
            var _ChartPlotView = new PlotView()
            {
                Model = _ChartPlotModel,
                MaxWidth = 400,
                MaxHeight = 300,
            };

            //================================
            //チャート作成データを代入
            //================================
            ChartPlotModel = _ChartPlotModel;
            ChartPlotView = _ChartPlotView;
            // Returns the same view it stores, so the caller can host it directly.
            return _ChartPlotView;
        }

        /// <summary>
        /// ブースターガイド衝突許容質量グラフ計算
        /// </summary>
        public void CaliculateChartGuideImpact(double impact_max, double impact_E, double impact_velo, double impact_mass, double x_max)
        {
            //ストローク15まで最大衝突を描く
            for (double i = 0; i <= 14; i++)
            {
                // Speeds 0 to 14 inclusive (15 points) are held flat at impact_max.
                x_impact_speed.Add(i);
                y_impactmass.Add(impact_max);
            }

            //以降、単位速度エネルギーで質量を計算
            for (double i = 15; i <= x_max; i++)
            {
                // From speed 15 up to x_max in steps of 1, the allowed mass falls with the square
                // of the speed. If x_max is below 15, only the flat part is added. Neither list is
                // cleared first.
                double length = i / 60;     //クランプ長さ=ストローク[m]（1000mm/s = 60m/min）
                // Example: i = 30 gives length 0.5, so mass = impact_E·20 / (0.25·9.8) ≈
                // 8.16·impact_E.
                double mass = impact_E * 2 * 10 / (length * length * 9.8);
                x_impact_speed.Add(i);
                y_impactmass.Add(mass);
            }
        }
        /// <summary>
        /// ブースターガイド衝突許容質量
        /// </summary>
        public PlotView CreateChartGuideImpact(List<double> x, List<double> y, double x_set, double y_set)
        {
            // Plots the guide impact curve with a star at the set speed and mass.
            var _ChartPlotModel = new PlotModel();              // チャートモデル
            double Y_MaxValue;
            //================================
            //グラフ条件
            //================================
            // 変数初期化
            _ChartPlotModel.Series.Clear();

            // 折れ線グラフのプロパティ作成
            LineSeries s1 = new LineSeries
            {
                TrackerFormatString = Properties.Resources.ACTL_CS_00012 + "{2:0}[m/min]" + Properties.Resources.ACTL_CS_00096 + "{4:0.0}[kg]"
            };

            // チャートにプロットを追加
            s1.Points.AddRange(Enumerable.Range(0, x.Count).Select(i => new DataPoint(x[i], y[i])));

            // 折れ線グラフの設定をチャートに代入  
            _ChartPlotModel.Series.Add(s1);

            // マーカープロパティ作成
            var ms1 = new ScatterSeries
            {
                MarkerType = MarkerType.Star,
                MarkerFill = OxyColors.Red
            };

            // マーカーにプロットを追加
            ms1.Points.Add(new ScatterPoint(x_set, y_set));

            // マーカーをチャートに代入
            _ChartPlotModel.Series.Add(ms1);

            // The first element is used as the curve's maximum because the flat segment at
            // impact_max leads the list built by CaliculateChartGuideImpact. An empty y throws
            // here.
            double max_mass = y[0];

            if (max_mass < y_set)
            {
                Y_MaxValue = y_set;
            }
            else
            {
                Y_MaxValue = max_mass;
            }
            //================================
            //チャートプロパティ
            //================================
            // Y軸 (X軸)を設定
            _ChartPlotModel.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Bottom,
                Title = Properties.Resources.ACTL_CS_00012 + "[m/min]",                   // 軸タイトル
                MajorGridlineStyle = LineStyle.Solid,                   // 大目盛線：あり
                MinorGridlineStyle = LineStyle.Dot,                     // 小目盛線:あり
                IsZoomEnabled = false,                                  // ズーム不可
                IsPanEnabled = false                                    // パン不可
            });
            // Example: 120 gives 2.4, which rounds to 2, so the top is 150.
            _ChartPlotModel.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Left,
                Title = Properties.Resources.ACTL_CS_00096 + "[kg]",                  // 軸タイトル
                Maximum = (int)Math.Round(Y_MaxValue / 50) * 50 + 50,    //最大値　50刻みでチャート作成
                Minimum = 0,                                             //最小値　0固定
                MajorGridlineStyle = LineStyle.Solid,                   // 大目盛線：あり
                MinorGridlineStyle = LineStyle.Dot,                     // 小目盛線:あり
                IsZoomEnabled = false,                                  // ズーム不可
                IsPanEnabled = false                                    // パン不可
            });

            //チャートサイズ
            var _ChartPlotView = new PlotView()
            {
                Model = _ChartPlotModel,
                MaxWidth = 400,
                MaxHeight = 300,
            };

            //================================
            //チャート作成データを代入
            //================================
            ChartPlotModel = _ChartPlotModel;
            ChartPlotView = _ChartPlotView;
            // Returns the stored view so the caller can place it in its layout.
            return _ChartPlotView;
        }
    }
}
