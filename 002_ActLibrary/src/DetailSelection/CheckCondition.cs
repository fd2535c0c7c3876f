/*
 * Judges whether a chosen actuator fits its specification, one item at a time. Each Check or Calc
 * method takes the common argument object, plus a second one for gripper or rotary units. It
 * derives a spec value from fixed limits, chart lists or CSV tables read through CsvReaderBasic,
 * computes the set value, and writes display strings into the matching Spec, Set and Judge
 * properties; most also return a pass flag. Several failing checks clear DrawPayloadChartFlag or
 * DrawSpeedChartFlag, and nothing in the class sets them back to true. Some checks depend on order
 * and shared state: CheckReqTorque parses the spec string CheckInertia writes; CheckMomentEBR
 * relies on CalcEBRMoment, which overwrites PayloadSet and sets the allowable loads; and several
 * methods write the same Moment, Payload or Impact strings, so the last call wins.
 */
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace ActLibrary.DetailSelection
{
    /// <summary>
    /// 詳細選定の適合チェック機能のクラス
    /// </summary>
    public class CheckCondition
    {
        #region プロパティ

        /// 判定結果用 プロパティ一覧 ///
        /// 各判定画面の左列
        public List<string> DataGridResultColumn1 { get; private set; } = ["", "", "", "", ""];

        /// 各判定画面の中央列
        public List<string> DataGridResultColumn2 { get; private set; } = ["", "", "", "", ""];

        /// 各判定画面の右列
        public List<string> DataGridResultColumn3 { get; private set; } = ["", "", "", "", ""];

        /// ペイロード判定用 プロパティ一覧 ///
        /// ペイロードアサイン図の仕様値
        public string CheckResultPayloadSpec { get; set; } = string.Empty;

        /// ペイロードアサイン図の設定値
        public string CheckResultPayloadSet { get; set; } = string.Empty;

        /// ペイロードアサイン図の適合判定
        public string CheckResultPayloadJudge { get; set; } = string.Empty;

        /// ストローク判定用 プロパティ一覧 ///
        /// ストロークの仕様値
        public string CheckResultStrokeSpec { get; set; } = string.Empty;

        /// ストロークの設定値
        public string CheckResultStrokeSet { get; set; } = string.Empty;

        /// ストロークの適合判定
        public string CheckResultStrokeJudge { get; set; } = string.Empty;

        /// 距離判定用 プロパティ一覧 ///
        /// 移動距離の仕様値
        public string CheckResultDistSpec { get; set; } = string.Empty;

        /// 移動距離の設定値
        public string CheckResultDistSet { get; set; } = string.Empty;

        /// 移動距離の適合判定
        public string CheckResultDistJudge { get; set; } = string.Empty;

        /// 速度判定用 プロパティ一覧 ///
        /// 速度の仕様値
        public string CheckResultSpeedSpec { get; set; } = string.Empty;

        /// 速度の設定値
        public string CheckResultSpeedSet { get; set; } = string.Empty;

        /// 速度の適合判定
        public string CheckResultSpeedJudge { get; set; } = string.Empty;

        /// 加速度判定用 プロパティ一覧 ///
        /// 加速度の仕様値
        public string CheckResultAccSpec { get; set; } = string.Empty;

        /// 加速度の設定値
        public string CheckResultAccSet { get; set; } = string.Empty;

        /// 加速度の適合判定
        public string CheckResultAccJudge { get; set; } = string.Empty;

        /// 減速度判定用 プロパティ一覧 ///
        /// 減速度の仕様値
        public string CheckResultDecSpec { get; set; } = string.Empty;

        /// 減速度の設定値
        public string CheckResultDecSet { get; set; } = string.Empty;

        /// 減速度の適合判定
        public string CheckResultDecJudge { get; set; } = string.Empty;

        /// 押付け速度判定用 プロパティ一覧 ///
        /// 押付け速度の仕様値
        public string CheckResultPressSpeedSpec { get; set; } = string.Empty;

        /// 押付け速度の設定値
        public string CheckResultPressSpeedSet { get; set; } = string.Empty;

        /// 押付け速度の適合判定
        public string CheckResultPressSpeedJudge { get; set; } = string.Empty;

        /// 押付け開始点選択率の仕様値
        public string CheckResultPressRateSpec { get; set; } = string.Empty;

        /// 押付け開始点選択率の設定値
        public string CheckResultPressRateSet { get; set; } = string.Empty;

        /// 押付け開始点選択率の適合判定
        public string CheckResultPressRateJudge { get; set; } = string.Empty;

        /// オフセット距離の仕様値
        public string CheckResultABCLengthSpec { get; set; } = string.Empty;

        /// オフセット距離の設定値
        public string CheckResultABCLengthSet { get; set; } = string.Empty;

        /// オフセット距離の適合判定
        public string CheckResultABCLengthJudge { get; set; } = string.Empty;

        /// モーメント判定用 プロパティ一覧 ///
        /// モーメント時間係数の仕様値
        public string CheckResultMomentSpec { get; set; } = string.Empty;

        /// モーメント時間係数の設定値
        public string CheckResultMomentSet { get; set; } = string.Empty;

        /// モーメント時間係数の適合判定
        public string CheckResultMomentJudge { get; set; } = string.Empty;

        /// ガイド寿命の仕様値
        public string CheckResultGuideLifetimeSpec { get; set; } = string.Empty;

        /// ガイド寿命の設定値
        public string CheckResultGuideLifetimeSet { get; set; } = string.Empty;

        /// ガイド寿命の適合判定
        public string CheckResultGuideLifetimeJudge { get; set; } = string.Empty;

        /// ボールネジ寿命の仕様値
        public string CheckResultBallScrewLifetimeSpec { get; set; } = string.Empty;

        /// ボールネジ寿命の設定値
        public string CheckResultBallScrewLifetimeSet { get; set; } = string.Empty;

        /// ボールネジ寿命の適合判定
        public string CheckResultBallScrewLifetimeJudge { get; set; } = string.Empty;

        /// ガイド横荷重チェック用 プロパティ一覧 ///
        /// ガイドに係る横荷重の仕様値
        public string CheckResultLateralLoadSpec { get; set; } = string.Empty;

        /// ガイドに係る横荷重の設定値
        public string CheckResultLateralLoadSet { get; set; } = string.Empty;

        /// ガイドに係る横荷重の適合判定
        public string CheckResultLateralLoadJudge { get; set; } = string.Empty;

        /// MPY荷重チェック用 プロパティ一覧 ///
        /// MPに係るモーメント荷重の仕様値
        public string CheckResultMPSpec { get; set; } = string.Empty;

        /// MPに係るモーメント荷重の設定値
        public string CheckResultMPSet { get; set; } = string.Empty;

        /// MPに係るモーメント荷重の適合判定
        public string CheckResultMPJudge { get; set; } = string.Empty;

        /// MRY荷重チェック用 プロパティ一覧 ///
        /// MRに係るモーメント荷重の仕様値
        public string CheckResultMRSpec { get; set; } = string.Empty;

        /// MRに係るモーメント荷重の設定値
        public string CheckResultMRSet { get; set; } = string.Empty;

        /// MRに係るモーメント荷重の適合判定
        public string CheckResultMRJudge { get; set; } = string.Empty;

        /// MRYMPの合算荷重の仕様値
        public string CheckResultMTSpec { get; set; } = string.Empty;

        /// MRYMPの合算荷重の設定値
        public string CheckResultMTSet { get; set; } = string.Empty;

        /// MRYMPの合算荷重の適合判定
        public string CheckResultMTJudge { get; set; } = string.Empty;

        /// MYY荷重チェック用 プロパティ一覧 ///
        /// MYに係るモーメント荷重の仕様値
        public string CheckResultMYSpec { get; set; } = string.Empty;

        /// MYに係るモーメント荷重の設定値
        public string CheckResultMYSet { get; set; } = string.Empty;

        /// MYに係るモーメント荷重の適合判定
        public string CheckResultMYJudge { get; set; } = string.Empty;

        /// ストッパ衝突エネルギ荷重チェック用 プロパティ一覧 ///
        /// 移動物体の衝突エネルギの仕様値
        public string CheckResultImpactSpec { get; set; } = string.Empty;

        /// 移動物体の衝突エネルギの設定値
        public string CheckResultImpactSet { get; set; } = string.Empty;

        /// 移動物体の衝突エネルギの適合判定
        public string CheckResultImpactJudge { get; set; } = string.Empty;

        /// 最大推力チェック用 プロパティ一覧 ///
        /// 最大推力の仕様値
        public string CheckResultThrustSpec { get; set; } = string.Empty;

        /// 最大推力の設定値
        public string CheckResultThrustSet { get; set; } = string.Empty;

        /// 最大推力の適合判定
        public string CheckResultThrustJudge { get; set; } = string.Empty;

        ///フィンガ質量チェック用 プロパティ一覧 ///
        ///フィンガ質量の仕様値
        public string CheckResultFingerWeightSpec { get; set; } = string.Empty;

        ///フィンガ質量の設定値
        public string CheckResultFingerWeightSet { get; set; } = string.Empty;

        ///フィンガ質量の適合判定
        public string CheckResultFingerWeightJudge { get; set; } = string.Empty;

        ///鉛直方向の吊下荷重チェック用 プロパティ一覧 ///
        ///鉛直方向の吊下荷重の仕様値
        public string CheckResultVerticalLoadSpec { get; set; } = string.Empty;

        ///鉛直方向の吊下荷重の設定値
        public string CheckResultVerticalLoadSet { get; set; } = string.Empty;

        ///鉛直方向の吊下荷重の適合判定
        public string CheckResultVerticalLoadJudge { get; set; } = string.Empty;

        ///最小把持力チェック用 プロパティ一覧 ///
        ///最小把持力の仕様値
        public string CheckResultReqForceSpec { get; set; } = string.Empty;

        ///最小把持力の設定値
        public string CheckResultReqForceSet { get; set; } = string.Empty;

        ///最小把持力の適合判定
        public string CheckResultReqForceJudge { get; set; } = string.Empty;

        ///回転慣性モーメント チェック用 プロパティ一覧 ///
        ///回転慣性モーメントの仕様値
        public string CheckResultInertiaSpec { get; set; } = string.Empty;

        ///回転慣性モーメントの設定値
        public string CheckResultInertiaSet { get; set; } = string.Empty;

        ///回転慣性モーメントの適合判定
        public string CheckResultInertiaJudge { get; set; } = string.Empty;

        ///必要トルクチェック用 プロパティ一覧 ///
        ///必要トルクの仕様値
        public string CheckResultReqTorqueSpec { get; set; } = string.Empty;

        ///必要トルクの設定値
        public string CheckResultReqTorqueSet { get; set; } = string.Empty;

        ///必要トルクの適合判定
        public string CheckResultReqTorqueJudge { get; set; } = string.Empty;

        ///ペイロード線図を作成するかのフラグ
        public bool DrawPayloadChartFlag { get; set; } = true;

        ///速度線図を作成するかのフラグ
        public bool DrawSpeedChartFlag { get; set; } = true;

        /// 判定開始時に受け取る引数 プロパティ一覧 ///
        public class CheckConditionArgumentValue
        {
            /// 各共通判定用 ///
            /// 型式
            public string Model { get; set; } = string.Empty;

            /// グループ名
            public string Act { get; set; } = string.Empty;

            /// サイズ
            public string Size { get; set; } = string.Empty;

            /// 姿勢
            public string Posture { get; set; } = string.Empty;

            /// 移動方法
            public string MoveMethod { get; set; } = string.Empty;

            /// ペイロード設定データリスト
            public ObservableCollection<DataGrid_Payload> Payloads { get; set; }

            /// A値とB値の干渉緩和の為にA値を移動させる係数
            public double ABuff { get; set; }

            /// ストローク
            public double Stroke { get; set; }

            /// 距離のバッファ
            public double StrokeBuff { get; set; }

            /// リード
            public double Lead { get; set; }

            /// 移動距離の設定値
            public double Position { get; set; }

            /// X軸速度データリスト
            public List<double> X_speed { get; set; } = [];

            /// Y軸可搬質量データリスト
            public List<double> Y_payload { get; set; } = [];

            /// 速度設定値
            public double Velocity { get; set; }

            /// 加速度設定値
            public double Acc { get; set; }

            /// 減速度設定値
            public double Decc { get; set; }

            /// 押付け距離
            public double PressDistance { get; set; }

            /// 押付け速度
            public double PressSpeed { get; set; }

            /// 押付け設定リスト
            public List<int> Pressdata { get; set; } = [];

            /// リニアガイドで使用する設定値 ///
            /// ガイドに掛かる総荷重
            public double TotalWeightGuide { get; set; }

            /// 負荷係数リスト
            public List<double> CalcChartLifetime { get; set; } = [];

            /// 最大ガイド荷重(L)
            public double LateralW_Max { get; set; }

            /// L点オフセット
            public double LateralW_L_offset { get; set; }

            /// 直進時最大荷重（±Rx） [N] : int
            public double MP_Max { get; set; }

            /// 直進時最大モーメント Mz[N・m]
            public double MY_Max { get; set; }

            /// 直進時最大モーメント Mx[N・m]
            public double MR_Max { get; set; }

            /// データリスト
            public List<List<string>> Speeddata { get; set; } = [];

            /// Y軸推力データリスト
            public List<double> Y_thrust { get; set; } = [];

            // リニアガイドMZY 手入力設定値
            /// 衝撃吸収エネルギー(J)
            public double Impact_Max { get; set; }

            /// 衝撃吸収エネルギー(J/cm²)
            public double Impact_E { get; set; }

            /// 横荷重
            public double LateralW_Set { get; set; }

            /// ワーク質量
            public double Mass2_Set { get; set; }

            /// 距離
            public double dist2_Set { get; set; }

            /// ワーク質量
            public double Mass3_Set { get; set; }

            /// 距離
            public double dist3_Set { get; set; }

            /// ワーク質量
            public double Mass4_Set { get; set; }

            /// 距離
            public double dist4_Set { get; set; }

            /// ワーク質量
            public double Mass5_Set { get; set; }

            /// 速度（mm/sec）
            public double velo5_Set { get; set; }

            /// 横荷重
            public double Coef1_Set { get; set; }

            /// 摩擦力係数
            public double Coef2_Set { get; set; }

            /// 質量
            public double Mass6_Set { get; set; }

            /// 個数
            public double Num6_Set { get; set; }
        }

        /// グリッパタイプ判定開始時に受け取る引数 プロパティ一覧 ///
        public class CheckConditionArgumentValueGripper
        {
            /// 把持点Hの仕様値
            public double GripDistH { get; set; }

            /// 把持点Lの仕様値
            public double GripDistL { get; set; }

            /// フィンガ質量の仕様値
            public double FingerMass { get; set; }

            /// アクチュエータ総質量の仕様値
            public double ActMass { get; set; }

            /// 吊下荷重(Z)の仕様値
            public double VerticalLoad { get; set; }

            /// 静モーメント許容荷重(MPY)の仕様値
            public double MPW1 { get; set; }

            /// 静モーメント許容荷重(MPY)を求めるワーク荷重質量の仕様値
            public double MPDist { get; set; }

            /// 静モーメント許容荷重(MRX)の仕様値
            public double MRW2 { get; set; }

            /// 静モーメント許容荷重(MRX)を求めるワーク荷重質量の仕様値
            public double MRDist { get; set; }

            /// 静モーメント許容荷重(MYZ)の仕様値
            public double MYW3 { get; set; }

            /// 静モーメント許容荷重(MYZ)を求めるワーク荷重質量の仕様値
            public double MYDist { get; set; }

            /// 押付け開始点選択率の設定値
            public double PressRate { get; set; }

            /// フィンガの数
            public double NumOfFinger { get; set; }

            /// ワーク質量
            public double WorkMass { get; set; }

            /// 安全率
            public double ConverFactor { get; set; }

            /// デフォルト値の仕様値
            public List<double> Pressdata { get; set; } = [];

            /// デフォルト値(許容DATA)の仕様値
            public List<double> Momentdata { get; set; } = [];

            /// 押付け開始点選択率の仕様値の最大値
            public double PressRateMax { get; set; }

            /// 押付け開始点選択率の仕様値の最小値
            public double PressRateMin { get; set; }

            /// 移動方法
            public string MoveMethod { get; set; } = string.Empty;

            /// 把持距離の下限値外挿点の把持点DataList
            public List<List<double>> GripDistdata { get; set; } = [];
        }

        /// ロータリータイプ判定開始時に受け取る引数 プロパティ一覧 ///
        public class CheckConditionArgumentValueRotary
        {
            /// 推力
            public double Thrust { get; set; }

            /// ラジアル
            public double Radial { get; set; }

            /// モーメント
            public double Moment { get; set; }

            /// 必要トルク
            public double ReqTorque { get; set; }

            /// アタッチメント部重心位置〜アクチュエータ距離
            public double DistToAct { get; set; }

            /// 初期張力(N)
            public double TotalResiLoad { get; set; }

            /// アタッチメント部重量（g）
            public double TotalMass { get; set; }

            /// 回転慣性モーメント
            public double TotalInertia { get; set; }

            /// 速度検索用
            public List<double> Pressdata { get; set; } = [];
        }
        #endregion プロパティ

        #region フィールド
        /// 必要トルクチェックの算出結果
        public double TatalReqTorque { get; set; }
        /// <summary>
        /// Set by CheckReqTorque to ReqTorque × DistToAct × 0.001, the static part of the required
        /// torque; for example ReqTorque 10 and DistToAct 20 give 0.2.
        /// </summary>
        public double StatLoad { get; set; }
        /// <summary>
        /// Set by CheckReqTorque to the inertia term: TotalInertia times the larger of Acc and Decc
        /// times 9800·π·3/180. After that call, TatalReqTorque equals StatLoad + TotalResiLoad +
        /// InertiaTorque.
        /// </summary>
        public double InertiaTorque { get; set; }

        /// ペイロードチェック用のフィールド
        /// ペイロード設定値の合計
        public double PayloadSet { get; set; }

        /// 許容荷重の算出結果
        public double HorizonLoadtMax { get; set; }
        /// <summary>
        /// Written only by CalcEBRMoment. With an offset of 0 it is the speed-chart payload;
        /// otherwise it is the smaller of that payload and the offset-based limit. CheckMomentEBR
        /// compares PayloadSet with it for posture ACTL_CS_00020 and with HorizonLoadtMax for the
        /// other two postures.
        /// </summary>
        public double VerticalLoadMax { get; set; }

        /// EBR荷重用のオフセット・オーバーハング距離
        public double OffsetEBR { get; set; }
        /// <summary>
        /// Hold the mass-weighted centre-of-gravity distances that CheckMomentEBR computed and
        /// passed to CalcEBRMoment, so they can be shown after the check.
        /// </summary>
        public double OverhungEBR { get; set; }

        ///把持力の仕様値を算出するのに必要なパラメータ群
        ///把持力線図の傾き
        public double Slope_gripper { get; set; }
        ///把持力線図の切片
        public double Intercept_gripper { get; set; }
        ///把持点からアクチュエータ原点までの直線距離
        public double DistLen_gripper { get; set; }
        #endregion フィールド

        #region メソッド

        #region 共通 可搬重量

        /// ペイロード線図に対する適合チェック
        /// INPUT : data  第1引数(CheckConditionArgumentValue型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckPayload(CheckConditionArgumentValue data)
        {
            // Reads only row 0 of Payloads (the five mass columns), sums them into PayloadSet,
            // looks up the allowable payload for Velocity on the speed/payload chart, and passes
            // when the sum is at most that value. A negative cell, an out-of-range velocity or a
            // null chart list writes "-" to the three payload strings. A null Payloads or a
            // failing chart read leaves those strings as they were. Every early exit clears
            // DrawPayloadChartFlag and returns false.
            bool result = false;
            double data2 = 0;
            double data3 = 0;

            /// DataGridの数値をList型に変換（ペイロード入力値が正かどうか判定に使う用）
            if (data.Payloads != null)
            {
                // Column2 to Column6 are nullable. A null cell counts as 0 in the sum, but a
                // single negative cell rejects the whole check. Only row 0 is read, so Payloads
                // must hold at least one row or the index throws.
                var a0 = data.Payloads[0].Column2;
                var a1 = data.Payloads[0].Column3;
                var a2 = data.Payloads[0].Column4;
                var a3 = data.Payloads[0].Column5;
                var a4 = data.Payloads[0].Column6;

                // A comparison against a null nullable is false, so empty cells never trigger this
                // rejection. Cells 2, null, −1 fail because of the −1 alone.
                if (a0 < 0 || a1 < 0 || a2 < 0 || a3 < 0 || a4 < 0)
                {
                    CheckResultPayloadSpec = "-";
                    CheckResultPayloadSet = "-";
                    CheckResultPayloadJudge = "-";

                    /// 線図表示フラグをFalseに
                    DrawPayloadChartFlag = false;

                    return result = false;
                }
                // Example: masses 2, 3, null, null, 1.5 give data3 = 6.5, which becomes PayloadSet
                // and the displayed set value.
                data3 = (a0 ?? 0) + (a1 ?? 0) + (a2 ?? 0) + (a3 ?? 0) + (a4 ?? 0);
            }
            else
            {
                /// 線図表示フラグをFalseに
                DrawPayloadChartFlag = false;

                return result = false;
            }

            /// ペイロード設定値の合計のフィールドの算定
            PayloadSet = data3;

            /// チェック結果 仕様値（可搬質量）
            if (data.X_speed != null && data.Y_payload != null)
            {
                // The velocity must lie between the first and last X_speed entries inclusive, so
                // the list is read as ascending. Indexing X_speed[0] on an empty list throws; the
                // catch turns that into a warning box and a false result instead of an exception.
                try
                {
                    /// 速度設定値が範囲外（ペイロード線図外）なら、線図に関して不適合
                    if (data.Velocity < data.X_speed[0] || data.X_speed[data.X_speed.Count - 1] < data.Velocity)
                    {
                        CheckResultPayloadSpec = "-";
                        CheckResultPayloadSet = "-";
                        CheckResultPayloadJudge = "-";

                        /// 線図表示フラグをFalseに
                        DrawPayloadChartFlag = false;

                        return result = false;
                    }
                }
                catch
                {
                    MessageBox.Show(ActLibrary.Properties.Resources.ACTL_CS_00016,"RX-Toolbox", MessageBoxButton.OK,MessageBoxImage.Warning);

                    /// 線図表示フラグをFalseに
                    DrawPayloadChartFlag = false;

                    return result = false;
                }


                /// 速度設定値から仕様値を算出
                for (int i = 0; i < data.X_speed.Count - 1; i++)
                {
                    // A step lookup, not interpolation. An exact match takes that point's payload;
                    // a velocity inside (X[i], X[i+1]] takes the upper point's payload. With
                    // X_speed 100, 200, 300 and Y_payload 5, 4, 3, velocity 150 gives 4, 100 gives
                    // 5 and 300 gives 3. The loop stops at Count − 2 so X_speed[i + 1] stays in
                    // range. With a single chart point the loop does not run, data2 stays 0, and
                    // only a zero total can pass.
                    if (data.X_speed[i] == data.Velocity)
                    {
                        data2 = data.Y_payload[i];
                    }
                    else if (data.X_speed[i] < data.Velocity && data.Velocity <= data.X_speed[i + 1])
                    {
                        data2 = data.Y_payload[i + 1];
                    }
                    
                }
            }
            else
            {
                CheckResultPayloadSpec = "-";
                CheckResultPayloadSet = "-";
                CheckResultPayloadJudge = "-";

                /// 線図表示フラグをFalseに
                DrawPayloadChartFlag = false;

                return result = false;
            }

            /// チェック結果 通知（可搬質量）
            CheckResultPayloadSpec = data2 + ActLibrary.Properties.Resources.ACTL_CS_00009;           //質量
            CheckResultPayloadSet = data3.ToString();

            // Equality passes: a total of exactly 4 against a spec of 4 is judged OK.
            if (data3 <= data2)
            {
                CheckResultPayloadJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;    /// チェックOKの表示
                result = true;
            }
            else
            {
                CheckResultPayloadJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;    /// チェックNGの表示
                result = false;
            }

            return result;
        }

        /// リニアガイドのワーク質量（可搬重量）に対する適合チェック
        /// INPUT : data  第1引数(CheckConditionArgumentValue型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckPayloadGuide(CheckConditionArgumentValue data)
        {
            // Same chart check as CheckPayload, but the load is TotalWeightGuide instead of the
            // Payloads sum, and Payloads is not read. PayloadSet is written only after the lookup
            // succeeds, so an early exit leaves the value from the previous check.
            bool result = false;
            double data1 = data.TotalWeightGuide;
            double data2 = 0;

            /// チェック結果 仕様値（可搬質量）
            if (data.X_speed != null && data.Y_payload != null)
            {
                try
                {
                    /// 速度設定値が範囲外（ペイロード線図外）なら、線図に関して不適合
                    if (data.Velocity < data.X_speed[0] || data.X_speed[data.X_speed.Count - 1] < data.Velocity)
                    {
                        CheckResultPayloadSpec = "-";
                        CheckResultPayloadSet = "-";
                        CheckResultPayloadJudge = "-";

                        /// 線図表示フラグをFalseに
                        DrawPayloadChartFlag = false;

                        return result = false;
                    }
                }
                catch
                {
                    MessageBox.Show(ActLibrary.Properties.Resources.ACTL_CS_00016,"RX-Toolbox", MessageBoxButton.OK,MessageBoxImage.Warning);

                    /// 線図表示フラグをFalseに
                    DrawPayloadChartFlag = false;

                    return result = false;
                }                

                /// 速度設定値から仕様値を算出
                for (int i = 0; i < data.X_speed.Count - 1; i++)
                {
                    // An exact match keeps that point's payload and leaves the loop. With X_speed
                    // 100, 200 and Y_payload 5, 4, velocity 100 gives 5 and 180 gives 4.
                    if (data.X_speed[i] == data.Velocity)
                    {
                        data2 = data.Y_payload[i];
                        break;
                    }
                    else if (data.X_speed[i] < data.Velocity && data.Velocity <= data.X_speed[i + 1])
                    {
                        data2 = data.Y_payload[i + 1];
                    }                        
                }
            }
            else
            {
                CheckResultPayloadSpec = "-";
                CheckResultPayloadSet = "-";
                CheckResultPayloadJudge = "-";

                /// 線図表示フラグをFalseに
                DrawPayloadChartFlag = false;

                return result = false;
            }

            /// ペイロード設定値の合計のフィールドの算定
            PayloadSet = data1;

            /// チェック結果 通知（可搬質量）
            CheckResultPayloadSpec = data2 + ActLibrary.Properties.Resources.ACTL_CS_00009;           //質量
            CheckResultPayloadSet = data1.ToString();

            // If the loop finds nothing, for example with a single-point chart, data2 stays 0 and
            // any positive weight fails.
            if (data1 <= data2)
            {
                CheckResultPayloadJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;    /// チェックOKの表示
                result = true;
            }
            else
            {
                CheckResultPayloadJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;    /// チェックNGの表示
                result = false;
            }

            return result;
        }

        #endregion 共通 可搬重量

        #region 共通 ストローク

        /// ストロークに対する適合チェック
        /// INPUT : data  第1引数(CheckConditionArgumentValue型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckStroke(CheckConditionArgumentValue data)
        {
            // Chooses the maximum stroke from Act and Size and accepts 50 ≤ Stroke ≤ max, except
            // for GSSD2, which uses a fixed list of strokes. result starts true. An Act not listed
            // here, or a GSSD2 size other than 20, 32 or 50, therefore passes and leaves
            // CheckResultStrokeSpec as the previous call wrote it. The judge and set strings are
            // written in every case.
            bool result = true; //適合/不適合の判定値
            double spec = 0;    //仕様値格納用変数

            /// CheckConditionArgumentValueのActの値から処理を分岐
            switch (data.Act)
            {
                // Sizes 04 and 05 allow up to 800 and size 08 up to 1100. An unknown size leaves
                // spec at 0, so 50 ≤ Stroke ≤ 0 cannot hold; the check fails and the spec text
                // reads "50～0".
                case "EJSG":
                    switch (data.Size)
                    {
                        //サイズ04
                        case "04":
                            spec = 800;
                            break;
                        //サイズ05
                        case "05":
                            spec = 800;
                            break;
                        //サイズ08
                        case "08":
                            spec = 1100;
                            break;
                        default:
                            break;
                    }

                    /// ストロークの仕様値が50以上、仕様値以下がOKと判断される。
                    if (50 <= data.Stroke && data.Stroke <= spec)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }

                    /// チェック結果 仕様値（ストローク）
                    CheckResultStrokeSpec = "50～" + spec;

                    break;

                // Limits here are 500 for size 04, 800 for 05 and 1100 for 08. Example: size 05
                // fails with Stroke 900 and passes with 800, because the upper bound is inclusive.
                case "EBS":
                    switch (data.Size)
                    {
                        //サイズ04
                        case "04":
                            spec = 500;
                            break;
                        //サイズ05
                        case "05":
                            spec = 800;
                            break;
                        //サイズ08
                        case "08":
                            spec = 1100;
                            break;
                        default:
                            break;
                    }
                    /// ストロークの仕様値が50以上、仕様値以下がOKと判断される。
                    if (50 <= data.Stroke && data.Stroke <= spec)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }

                    /// チェック結果 仕様値（ストローク）
                    CheckResultStrokeSpec = "50～" + spec;

                    break;

                // Limits here are 400 for sizes 04 and 05 and 700 for size 08.
                case "EBR":
                    switch (data.Size)
                    {
                        //サイズ04
                        case "04":
                            spec = 400;
                            break;
                        //サイズ05
                        case "05":
                            spec = 400;
                            break;
                        //サイズ08
                        case "08":
                            spec = 700;
                            break;
                        default:
                            break;
                    }

                    /// ストロークの仕様値が50以上、仕様値以下がOKと判断される。
                    if (50 <= data.Stroke && data.Stroke <= spec)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }

                    /// チェック結果 仕様値（ストローク）
                    CheckResultStrokeSpec = "50～" + spec;

                    break;

                // This group accepts only discrete strokes, compared with ==. Size 20 accepts 20,
                // 50, 75 and 100; sizes 32 and 50 accept 25, 50, 75 and 100. A stroke of 60 fails
                // even though it lies between allowed values.
                case "GSSD2":
                    spec = 100;
                    switch (data.Size)
                    {
                        //サイズ20
                        case "20":
                            if (data.Stroke == 20 || data.Stroke == 50 || data.Stroke == 75 || data.Stroke == 100)
                            {
                                result = true;
                            }
                            else
                            {
                                result = false;
                            }

                            /// チェック結果 仕様値（ストローク）
                            CheckResultStrokeSpec = "20, 50, 75, 100";
                            break;

                        //サイズ32,50
                        case "32":
                        case "50":

                            if (data.Stroke == 25 || data.Stroke == 50 || data.Stroke == 75 || data.Stroke == 100)
                            {
                                result = true;
                            }
                            else
                            {
                                result = false;
                            }

                            /// チェック結果 仕様値（ストローク）
                            CheckResultStrokeSpec = "25, 50, 75, 100";
                            break;

                        default:
                            break;
                    }
                    break;

                // Limits here are 500 for size 04, 600 for 05 and 800 for 08.
                case "LRXE-BS":
                    switch (data.Size)
                    {
                        case "04":
                            spec = 500;
                            break;
                        //サイズ05
                        case "05":
                            spec = 600;
                            break;
                        //サイズ08
                        case "08":
                            spec = 800;
                            break;
                        default:
                            break;
                    }

                    /// ストロークの仕様値が50以上、仕様値以下がOKと判断される。
                    if (50 <= data.Stroke && data.Stroke <= spec)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }

                    /// チェック結果 仕様値（ストローク）
                    CheckResultStrokeSpec = "50～" + spec;

                    break;
                default:
                    break;
            }

            /// チェック結果 通知（ストローク）
            if (result)
            {
                /// チェックOKの表示
                CheckResultStrokeJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
            }
            else
            {
                /// チェックNGの表示
                CheckResultStrokeJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
            }

            /// チェック結果 設定値（ストローク）
            CheckResultStrokeSet = data.Stroke.ToString();

            return result;
        }

        #endregion 共通 ストローク

        #region 共通 距離

        /// 移動距離に対する適合チェック
        /// INPUT : data  第1引数(CheckConditionArgumentValue型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckDistance(CheckConditionArgumentValue data)
        {
            // Validates the move target against the stroke. For the move method equal to resource
            // ACTL_CS_00010, only Position is compared with Stroke. For any other method, Position
            // + PressDistance must lie within 0..Stroke. Every failure also clears
            // DrawSpeedChartFlag.
            bool result = true;

            /// 移動方法で判定を分岐
            if (data.MoveMethod == ActLibrary.Properties.Resources.ACTL_CS_00010)
            {
                /// 移動方法：相対位置移動時
                if (data.Stroke < data.Position)
                {
                    DrawSpeedChartFlag = false;
                    result = false;
                }
            }
            else
            {
                /// 移動方法：絶対位置移動時
                if (data.Stroke < data.Position + data.PressDistance)
                {
                    // Example for the other move methods: Stroke 100, Position 80 and
                    // PressDistance 30 give 110 > 100, so the check fails; the displayed set value
                    // is also 110.
                    DrawSpeedChartFlag = false;
                    result = false;
                }
                // A negative total fails too, for example Position 10 with PressDistance −20.
                if (data.Position + data.PressDistance < 0)
                {
                    DrawSpeedChartFlag = false;
                    result = false;
                }
            }

            /// 仕様値（移動距離）の文字列の生成
            if (data.Position < 0)
            {
                // A negative Position fails under every move method, even when adding
                // PressDistance brings the total back into range.
                DrawSpeedChartFlag = false;
                result = false;
                CheckResultDistSpec = "0～" + data.Stroke;
            }
            else if (data.Position == 0)
            {
                // Position 0 only hides the speed chart. The result stays as decided above, so a
                // zero move can still be judged OK.
                DrawSpeedChartFlag = false;
                CheckResultDistSpec = "0～" + data.Stroke;
            }
            else
            {
                // The spec text is 0～Stroke in all three branches; only the flag and result
                // differ. The set text below is Position + PressDistance even for ACTL_CS_00010
                // moves, where only Position was compared.
                CheckResultDistSpec = "0～" + data.Stroke;
            }

            /// 設定値（移動距離）
            CheckResultDistSet = (data.Position + data.PressDistance).ToString();

            /// チェック結果 通知（移動距離）
            if (result)
            {
                /// チェックOKの表示
                CheckResultDistJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
            }
            else
            {
                /// チェックNGの表示
                CheckResultDistJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
            }

            return result;
        }

        #endregion 共通 距離

        #region 共通 速度

        /// 速度に対する適合チェック
        /// INPUT : data  第1引数(CheckConditionArgumentValue型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckSpeed(CheckConditionArgumentValue data)
        {
            // Accepts X_speed[0] ≤ Velocity ≤ upper, where the upper limit comes from the
            // Speeddata row for the current Stroke. A failure clears DrawSpeedChartFlag. When
            // X_speed is null, the lower limit stays 0 and the chart flag is cleared, but the
            // check still runs.
            double specLower = 0;   //仕様値の下限
            bool result = true;     //適合/不適合の判定値
            double specUpper = 0;   //仕様値の上限

            List<List<double>> speedDataList = new List<List<double>>();

            /// 仕様値の下限
            if (data.X_speed != null)
            {
                // X_speed[0] throws on an empty list, and nothing here catches it.
                specLower = data.X_speed[0];
            }
            else
            {
                DrawSpeedChartFlag = false;
            }

            /// ストロークから仕様値の上限を検索
            if (data.Speeddata != null)
            {
                // Speeddata holds strings. Rows 1 to Count − 3 are converted, skipping row 0 and
                // the last two rows, and row 0's cell count sets how many cells are read from each
                // row. double.Parse runs outside the try below, so a non-numeric cell throws out
                // of the method. Example: 6 rows give a2 = 4 and convert rows 1, 2 and 3.
                int a2 = data.Speeddata.Count - 2;
                int a1 = data.Speeddata[0].Count;

                for (int j = 1; j < a2; j++)
                {
                    speedDataList.Add(new List<double>());

                    for (int a = 0; a < a1; a++)
                    {
                        speedDataList[j - 1].Add(double.Parse(data.Speeddata[j][a]));
                    }
                }

                try
                {
                    // Column 0 is a stroke and column 1 a speed limit. An exact stroke match takes
                    // that row's limit; a stroke strictly between two rows takes the next row's
                    // limit. With rows (100, 500), (200, 400), (300, 300), Stroke 150 gives 400
                    // and 300 gives 300. A stroke below the first row or above the last leaves
                    // specUpper at 0 and fails. Above the last row, the read past the end throws
                    // and the empty catch swallows it.
                    for (int a = 0; a < speedDataList.Count; a++)
                    {
                        if (data.Stroke == speedDataList[a][0])
                        {
                            specUpper = speedDataList[a][1];
                        }
                        else if (speedDataList[a][0] < data.Stroke && data.Stroke < speedDataList[a + 1][0])
                        {
                            specUpper = speedDataList[a + 1][1];
                        }
                    }
                }
                catch
                {

                }
            }

            /// チェック
            if (specLower <= data.Velocity && data.Velocity <= specUpper)
            {
                result = true;
            }
            else
            {
                DrawSpeedChartFlag = false; //グラフを表示しない
                result = false;
            }

            /// チェック結果 通知
            if (result)
            {
                CheckResultSpeedJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
            }
            else
            {
                CheckResultSpeedJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
            }

            /// チェック結果 仕様値（速度）
            CheckResultSpeedSpec = specLower + "～" + specUpper;

            /// チェック結果 設定値（速度）
            CheckResultSpeedSet = data.Velocity.ToString();

            return result;
        }

        /// 速度に対する適合チェック（グリッパタイプ）
        /// INPUT : data  第1引数(CheckConditionArgumentValue型/設定値一式)、data_gripper 第2引数(CheckConditionArgumentValueGripper型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckSpeedGripper(CheckConditionArgumentValue data, CheckConditionArgumentValueGripper data_gripper)
        {
            // Same range check as CheckSpeed, but both limits come from the gripper Pressdata
            // list: index 6 is the lower speed and index 7 the upper. An empty list leaves both at
            // 0, so only a velocity of exactly 0 passes and the spec text reads "0～0".
            double specLower = 0;   //仕様値の下限
            bool result = true;     //適合/不適合の判定値
            double specUpper = 0;   //仕様値の上限

            // Only emptiness is tested; a list with fewer than eight entries makes the index reads
            // throw.
            if (data_gripper.Pressdata.Count != 0)
            {
                specLower = data_gripper.Pressdata[6];
                specUpper = data_gripper.Pressdata[7];
            }

            /// チェック
            if (specLower <= data.Velocity && data.Velocity <= specUpper)
            {
                result = true;
            }
            else
            {
                DrawSpeedChartFlag = false; //グラフを表示しない
                result = false;
            }

            /// チェック結果 通知
            if (result)
            {
                CheckResultSpeedJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
            }
            else
            {
                CheckResultSpeedJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
            }

            /// チェック結果 仕様値（速度）
            CheckResultSpeedSpec = specLower + "～" + specUpper;

            /// チェック結果 設定値（速度）
            CheckResultSpeedSet = data.Velocity.ToString();

            return result;
        }

        /// 速度に対する適合チェック（FGRC）
        /// INPUT : data  第1引数(CheckConditionArgumentValue型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckSpeedFGRC(CheckConditionArgumentValue data)
        {
            // Here the lower limit is the second X_speed entry, and the upper limit is the largest
            // entry, found with Max rather than taken from the last position. Example: X_speed 0,
            // 50, 200, 150 give the range 50～200.
            double specLower = 0;   //仕様値の下限
            bool result = true;     //適合/不適合の判定値
            double specUpper = 0;   //仕様値の上限

            if (data.X_speed != null)
            {
                /// 最大値を取得
                specUpper = data.X_speed.Max();
            }
            else
            {
                DrawSpeedChartFlag = false;
            }

            // X_speed[1] needs at least two entries. A one-entry list throws here, and an empty
            // list already throws at Max above.
            if (data.X_speed != null)
            {
                /// 2番目の値を格納する
                specLower = data.X_speed[1];
            }
            else
            {
                DrawSpeedChartFlag = false;
            }

            /// チェック
            if (specLower <= data.Velocity && data.Velocity <= specUpper)
            {
                result = true;
            }
            else
            {
                DrawSpeedChartFlag = false; //グラフを表示しない
                result = false;
            }

            /// チェック結果 通知
            if (result)
            {
                CheckResultSpeedJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
            }
            else
            {
                CheckResultSpeedJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
            }

            /// チェック結果 仕様値（速度）
            CheckResultSpeedSpec = specLower + "～" + specUpper;

            /// チェック結果 設定値（速度）
            CheckResultSpeedSet = data.Velocity.ToString();

            return result;
        }

        /// 加減速度（グリッパ) に対する適合チェック
        /// INPUT : data  第1引数(CheckConditionArgumentValue型/設定値一式)、data_gripper 第2引数(CheckConditionArgumentValueGripper型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckPressAccDecGripper(CheckConditionArgumentValue data, CheckConditionArgumentValueGripper data_gripper)
        {
            // Acceleration and deceleration share one inclusive range, Pressdata[8]..[9], and are
            // judged separately. Either failing sets the result false and clears
            // DrawSpeedChartFlag. With an empty list, all six strings become "-" and the result
            // stays true.
            bool result = true;     //適合/不適合の判定値

            if (data_gripper.Pressdata.Count != 0)
            {
                var specLower = data_gripper.Pressdata[8];
                var specUpper = data_gripper.Pressdata[9];

                /// 加速度のチェック
                if (data.Acc < specLower || specUpper < data.Acc)
                {
                    CheckResultAccJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                    result = false;
                    DrawSpeedChartFlag = false;
                }else
                {
                    CheckResultAccJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;                    
                }

                /// 減速度のチェック
                if (data.Decc < specLower || specUpper < data.Decc)
                {
                    CheckResultDecJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                    result = false;
                    DrawSpeedChartFlag = false;
                }else{
                    CheckResultDecJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
                }

                /// チェック結果 仕様値（加速度）
                CheckResultAccSpec = specLower + "～" + specUpper;

                /// チェック結果 設定値（加速度）
                CheckResultAccSet = data.Acc.ToString();

                /// チェック結果 仕様値（減速度）
                CheckResultDecSpec = specLower + "～" + specUpper;

                /// チェック結果 設定値（減速度）
                CheckResultDecSet = data.Decc.ToString();
            }else{
                CheckResultAccJudge = "-";
                CheckResultDecJudge = "-";

                /// チェック結果 仕様値（加速度・減速度）
                CheckResultAccSpec = "-";
                CheckResultDecSpec = "-";

                /// チェック結果 設定値（加速度・減速度）
                CheckResultAccSet = "-";
                CheckResultDecSet = "-";
            }
            

            return result;
        }

        #endregion 共通 速度

        #region 共通 押付け速度

        /// 押付け速度に対する適合チェック
        /// INPUT : data  第1引数(CheckConditionArgumentValue型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckPressSpeed(CheckConditionArgumentValue data)
        {
            // For the move method equal to resource ACTL_CS_00010 the check does not apply: the
            // strings show "-" and the result is true. For other methods, integer Pressdata
            // entries 4 and 5 give an inclusive range for PressSpeed. A null or empty list shows
            // "-" but returns false.
            bool result = false;

            /// 移動方法が押し付けの場合は、対象外
            if (data.MoveMethod == ActLibrary.Properties.Resources.ACTL_CS_00010)
            {
                result = true;

                /// チェック結果 通知（押付け速度）
                CheckResultPressSpeedSpec = "-";
                CheckResultPressSpeedSet = "-";
                CheckResultPressSpeedJudge = "-";
            }
            else
            {
                if (data.Pressdata != null)
                {
                    if (data.Pressdata.Count != 0)
                    {
                        // The bounds are int and PressSpeed is double, so the bounds are widened
                        // for the comparison: with a = 5 and b = 20, 20.0 passes and 20.1 fails. A
                        // list shorter than six entries makes these reads throw.
                        int a = data.Pressdata[4];
                        int b = data.Pressdata[5];

                        if (a <= data.PressSpeed && data.PressSpeed <= b)
                        {
                            CheckResultPressSpeedJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
                            result = true;
                        }
                        else
                        {
                            CheckResultPressSpeedJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                            result = false;
                            DrawSpeedChartFlag = false;
                        }

                        /// チェック結果 仕様値（押付け速度）
                        CheckResultPressSpeedSpec = a + "～" + b;

                        /// チェック結果 設定値（押付け速度）
                        CheckResultPressSpeedSet = data.PressSpeed.ToString();
                    }
                    else
                    {
                        CheckResultPressSpeedSpec = "-";
                        CheckResultPressSpeedSet = "-";
                        CheckResultPressSpeedJudge = "-";
                    }
                }
                else
                {
                    CheckResultPressSpeedSpec = "-";
                    CheckResultPressSpeedSet = "-";
                    CheckResultPressSpeedJudge = "-";
                }

            }
            
            return result;
        }

        /// 押付け速度に対する適合チェック（グリッパタイプ）
        /// INPUT : data  第1引数(CheckConditionArgumentValue型/設定値一式)、data_gripper 第2引数(CheckConditionArgumentValueGripper型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckPressSpeedGripper(CheckConditionArgumentValue data, CheckConditionArgumentValueGripper data_gripper)
        {
            // Same rule as CheckPressSpeed, but the range comes from the gripper argument's double
            // Pressdata at indices 4 and 5. The first argument supplies only MoveMethod and
            // PressSpeed.
            bool result = false;

            /// 移動方法が押し付けの場合は、対象外
            if (data.MoveMethod == ActLibrary.Properties.Resources.ACTL_CS_00010)
            {
                result = true;

                /// チェック結果 通知（押付け速度）
                CheckResultPressSpeedSpec = "-";
                CheckResultPressSpeedSet = "-";
                CheckResultPressSpeedJudge = "-";
            }
            else
            {
                if (data_gripper.Pressdata != null)
                {
                    if (data_gripper.Pressdata.Count != 0)
                    {
                        double a = data_gripper.Pressdata[4];
                        double b = data_gripper.Pressdata[5];

                        if (a <= data.PressSpeed && data.PressSpeed <= b)
                        {
                            CheckResultPressSpeedJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
                            result = true;
                        }
                        else
                        {
                            CheckResultPressSpeedJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                            result = false;
                            DrawSpeedChartFlag = false;
                        }

                        /// チェック結果 仕様値（押付け速度）
                        CheckResultPressSpeedSpec = a + "～" + b;

                        /// チェック結果 設定値（押付け速度）
                        CheckResultPressSpeedSet = data.PressSpeed.ToString();
                    }
                    else
                    {
                        CheckResultPressSpeedSpec = "-";
                        CheckResultPressSpeedSet = "-";
                        CheckResultPressSpeedJudge = "-";
                    }
                }
                else
                {
                    CheckResultPressSpeedSpec = "-";
                    CheckResultPressSpeedSet = "-";
                    CheckResultPressSpeedJudge = "-";
                }

            }

            return result;
        }

        /// 押付け速度に対する適合チェック（ロータリータイプ）
        /// INPUT : data  第1引数(CheckConditionArgumentValue型/設定値一式)、data_rotary 第2引数(CheckConditionArgumentValueRotary型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckPressSpeedRotary(CheckConditionArgumentValue data, CheckConditionArgumentValueRotary data_rotary)
        {
            // Same rule as CheckPressSpeed, with the range taken from the rotary Pressdata at
            // indices 4 and 5.
            bool result = false;

            /// 移動方法が押し付けの場合は、対象外
            if (data.MoveMethod == ActLibrary.Properties.Resources.ACTL_CS_00010)
            {
                result = true;

                /// チェック結果 通知（押付け速度）
                CheckResultPressSpeedSpec = "-";
                CheckResultPressSpeedSet = "-";
                CheckResultPressSpeedJudge = "-";
            }
            else
            {
                if (data_rotary.Pressdata != null)
                {
                    if (data_rotary.Pressdata.Count != 0)
                    {
                        double a = data_rotary.Pressdata[4];
                        double b = data_rotary.Pressdata[5];

                        // The comparison uses unrounded values while the display below formats
                        // with F0. PressSpeed 20.4 against an upper bound of 20 therefore fails
                        // yet is shown as "20".
                        if (a <= data.PressSpeed && data.PressSpeed <= b)
                        {
                            CheckResultPressSpeedJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
                            result = true;
                        }
                        else
                        {
                            CheckResultPressSpeedJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                            result = false;
                            DrawSpeedChartFlag = false;
                        }

                        /// チェック結果 仕様値（押付け速度）
                        CheckResultPressSpeedSpec = a.ToString("F0") + "～" + b.ToString("F0");

                        /// チェック結果 設定値（押付け速度）
                        CheckResultPressSpeedSet = data.PressSpeed.ToString("F0");
                    }
                    else
                    {
                        CheckResultPressSpeedSpec = "-";
                        CheckResultPressSpeedSet = "-";
                        CheckResultPressSpeedJudge = "-";
                    }
                }
                else
                {
                    CheckResultPressSpeedSpec = "-";
                    CheckResultPressSpeedSet = "-";
                    CheckResultPressSpeedJudge = "-";
                }

            }

            return result;
        }

        #endregion 共通 押付け速度

        #region リニアガイド モーメント

        /// 定格荷重・定格モーメントに対するモーメント係数、A値B値C値、ガイド寿命、ボールネジ寿命の適合チェック
        /// INPUT : data  第1引数(CheckConditionArgumentValue型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckMoment(CheckConditionArgumentValue data)
        {
            // Evaluates a linear guide and ball screw from the model's LifeTimeData table: the
            // largest A/B/C distance, a static moment coefficient, a guide life and a ball screw
            // life, each written to its Spec/Set/Judge strings. result is never reassigned, so the
            // method returns true whenever it completes; the verdicts live only in the strings.
            // Columns used: 1 rated load; 2–4 rated moments; 5–7 static moments; 14 screw rating;
            // 18–20 extra axial loads per phase; 24 A/B/C limit; 25 and 26 guide specs; 27 screw
            // spec; 28 static allowable load.
            bool result = true;     //適合/不適合の判定値

            List<List<string>> lifeTimeData = new List<List<string>>();
            int modelIndex = 0;
            double? w_max_countStroke = 0;
            double? abcLimit = 0;

            // Rows 1 to 3 of Payloads hold the A, B and C distances; row 0 holds masses and is
            // skipped. A null Payloads leaves w_max_countStroke at 0.
            int a_step = 1;  /// 対象開始行インデックス
            int a_step2 = 3; /// 対象終了行インデックス

            if (data.Payloads != null)
            {
                // Skip(1).Take(3) selects rows 1 to 3, and SelectMany flattens their five columns
                // into up to fifteen nullable values.
                var query = data.Payloads.Cast<DataGrid_Payload>()  /// DataGridのDataItemをDataGrid_Payloadにキャストして扱う

                            .Skip(a_step)         /// 最初の1行（質量）をスキップ

                            .Take(a_step2 - a_step + 1)      /// A値、B値、C値の行

                            .SelectMany(row => new[] { row.Column2, row.Column3, row.Column4, row.Column5, row.Column6 }); /// その値を一つのコレクションに集約

                /// 絶対値の最大値を取得し、適切な型に変換
                var w_max_count = query.Where(v => v.HasValue).OrderByDescending(v => Math.Abs(v.Value)).FirstOrDefault();
                // The value of largest magnitude keeps its sign. Among A/B/C values 30, −45 and 10
                // the result is −45, which is later tested against the ± limit.
                w_max_countStroke = Convert.ToDouble(w_max_count);
            }

            /// 寿命計算データのCSVはグループ名から決める
            string ac_type;
            // One group name contains a hyphen, and its resource path uses an underscore in its
            // place. Every other group puts data.Act into the path unchanged.
            if (data.Act == "LRXE-BS")
            {
                ac_type = "ActLibrary.LifeTime.LRXE_BS.LifeTimeData.csv";
            }
            else
            {
                ac_type = "ActLibrary.LifeTime." + data.Act + ".LifeTimeData.csv";
            }
            // A null result from CsvReaderBasic becomes an empty table, and the row reads below
            // then throw because there is no row 0.
            lifeTimeData = CsvReaderBasic.ReadCsv(ac_type) ?? new List<List<string>>();

            /// 型式に一致する行を検索
            for (int i = 0; i < lifeTimeData.Count; i++)
            {
                try
                {
                    // The first row whose column 0 equals Model wins. If none matches, modelIndex
                    // stays 0 and the first row's values are used. A row that throws, for example
                    // an empty one, shows the ACTL_CS_00017 warning and the search continues.
                    if (lifeTimeData[i][0] == data.Model)
                    {
                        modelIndex = i;
                        break;
                    }
                }
                catch
                {
                    MessageBox.Show(ActLibrary.Properties.Resources.ACTL_CS_00017, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }

            /// 定格荷重・定格モーメント
            double ratedLoad = double.Parse(lifeTimeData[modelIndex][1]);
            // double.Parse throws on an empty or non-numeric cell; these columns have no fallback.
            double ratedMoment1 = double.Parse(lifeTimeData[modelIndex][2]);
            double ratedMoment2 = double.Parse(lifeTimeData[modelIndex][3]);
            double ratedMoment3 = double.Parse(lifeTimeData[modelIndex][4]);

            /// ボールネジの基本動定格荷重
            double screwLoadRating = double.Parse(lifeTimeData[modelIndex][14]);

            /// 運転条件
            double maxVelocity = data.CalcChartLifetime[1] / 1000;    /// 最高速度
            // maxVelocity is CalcChartLifetime[1] divided by 1000 and constTime is
            // CalcChartLifetime[3], so the list needs at least four entries. Acc and Decc are
            // multiplied by 9.8, so they are given in multiples of that acceleration.
            double constTime = data.CalcChartLifetime[3];              /// 等速時間
            double accel = data.Acc * 9.8;                             /// 加速度
            double decel = data.Decc * 9.8;                            /// 減速度

            /// 加速・等速・減速区間の移動距離
            double accDistance = Math.Pow(maxVelocity, 2) / (accel * 2) * 1000;
            // Ramp distances are v²/(2a) × 1000 and the constant part is v × t × 1000. Example:
            // CalcChartLifetime[1] = 500 gives v = 0.5 and Acc 0.3 gives a = 2.94, so accDistance
            // = 0.25 / 5.88 × 1000 ≈ 42.5; a constant time of 0.2 adds 100.
            double constDistance = maxVelocity * constTime * 1000;
            double decDistance = Math.Pow(maxVelocity, 2) / (decel * 2) * 1000;
            double totalDistance = accDistance + constDistance + decDistance;

            /// ワーク質量(w)とA値・B値・C値
            double w1 = 0, w2 = 0, w3 = 0, w4 = 0, w5 = 0;
            double a1 = 0, a2 = 0, a3 = 0, a4 = 0, a5 = 0;
            double b1 = 0, b2 = 0, b3 = 0, b4 = 0, b5 = 0;
            double c1 = 0, c2 = 0, c3 = 0, c4 = 0, c5 = 0;

            // A null Payloads leaves every w, a, b and c at 0, so every load and moment below is
            // 0.
            if (data.Payloads != null)
            {
                /// ワーク1
                w1 = data.Payloads[0].Column2 ?? 0;
                // A values get the ABuff shift. A positive A grows by ABuff; a zero or negative A
                // is replaced by ABuff when that work has mass, and by 0 otherwise. With ABuff 10:
                // A 30 becomes 40, A −20 with mass 2 becomes 10, and A 0 with mass 0 stays 0. The
                // same rule repeats for works 2 to 5, while B and C are used as entered.
                a1 = data.Payloads[1].Column2 ?? 0;
                if (a1 > 0)
                {
                    a1 += data.ABuff;
                }
                else if (w1 > 0)
                {
                    a1 = data.ABuff;
                }
                else
                {
                    a1 = 0;
                }
                b1 = data.Payloads[2].Column2 ?? 0;
                c1 = data.Payloads[3].Column2 ?? 0;

                /// ワーク2
                w2 = data.Payloads[0].Column3 ?? 0;
                a2 = data.Payloads[1].Column3 ?? 0;
                if (a2 > 0)
                {
                    a2 += data.ABuff;
                }
                else if (w2 > 0)
                {
                    a2 = data.ABuff;
                }
                else
                {
                    a2 = 0;
                }
                b2 = data.Payloads[2].Column3 ?? 0;
                c2 = data.Payloads[3].Column3 ?? 0;

                /// ワーク3
                w3 = data.Payloads[0].Column4 ?? 0;
                a3 = data.Payloads[1].Column4 ?? 0;
                if (a3 > 0)
                {
                    a3 += data.ABuff;
                }
                else if (w3 > 0)
                {
                    a3 = data.ABuff;
                }
                else
                {
                    a3 = 0;
                }
                b3 = data.Payloads[2].Column4 ?? 0;
                c3 = data.Payloads[3].Column4 ?? 0;

                /// ワーク4
                w4 = data.Payloads[0].Column5 ?? 0;
                a4 = data.Payloads[1].Column5 ?? 0;
                if (a4 > 0)
                {
                    a4 += data.ABuff;
                }
                else if (w4 > 0)
                {
                    a4 = data.ABuff;
                }
                else
                {
                    a4 = 0;
                }
                b4 = data.Payloads[2].Column5 ?? 0;
                c4 = data.Payloads[3].Column5 ?? 0;

                /// ワーク5
                w5 = data.Payloads[0].Column6 ?? 0;
                a5 = data.Payloads[1].Column6 ?? 0;
                if (a5 > 0)
                {
                    a5 += data.ABuff;
                }
                else if (w5 > 0)
                {
                    a5 = data.ABuff;
                }
                else
                {
                    a5 = 0;
                }
                b5 = data.Payloads[2].Column6 ?? 0;
                c5 = data.Payloads[3].Column6 ?? 0;
            }

            /// 搭載質量の合計
            double massSum = w1 + w2 + w3 + w4 + w5;

            /// 加速時・等速時・減速時の荷重とモーメント
            double accLoad = 0, accM1 = 0, accM2 = 0, accM3 = 0;
            double constLoad = 0, constM1 = 0, constM2 = 0, constM3 = 0;
            double decLoad = 0, decM1 = 0, decM2 = 0, decM3 = 0;
            double tmp1, tmp2, tmp3;

            // Posture ACTL_CS_00018: the whole weight acts as the normal load. M1 comes from the C
            // distances under gravity, M2 adds inertial A terms to gravitational B terms, and M3
            // comes from inertial C terms. Each term is mass × acceleration × distance / 1000.
            if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00018)
            {
                /// 加速時
                accLoad = massSum * 9.8;
                accM1 = Math.Abs(w1 * 9.8 * c1 + w2 * 9.8 * c2 + w3 * 9.8 * c3 + w4 * 9.8 * c4 + w5 * 9.8 * c5) / 1000;
                tmp1 = Math.Abs((w1 * accel * a1 + w2 * accel * a2 + w3 * accel * a3 + w4 * accel * a4 + w5 * accel * a5) / 1000);
                tmp2 = Math.Abs((w1 * 9.8 * b1 + w2 * 9.8 * b2 + w3 * 9.8 * b3 + w4 * 9.8 * b4 + w5 * 9.8 * b5) / 1000);
                accM2 = tmp1 + tmp2;
                accM3 = Math.Abs((w1 * accel * c1 + w2 * accel * c2 + w3 * accel * c3 + w4 * accel * c4 + w5 * accel * c5) / 1000);

                /// 等速時
                constLoad = massSum * 9.8;
                constM1 = Math.Abs(w1 * 9.8 * c1 + w2 * 9.8 * c2 + w3 * 9.8 * c3 + w4 * 9.8 * c4 + w5 * 9.8 * c5) / 1000;
                constM2 = Math.Abs(w1 * 9.8 * b1 + w2 * 9.8 * b2 + w3 * 9.8 * b3 + w4 * 9.8 * b4 + w5 * 9.8 * b5) / 1000;
                // At constant speed there is no inertial term, so M3 is 0 in this posture.
                constM3 = 0;

                /// 減速時
                decLoad = massSum * 9.8;
                decM1 = Math.Abs(w1 * 9.8 * c1 + w2 * 9.8 * c2 + w3 * 9.8 * c3 + w4 * 9.8 * c4 + w5 * 9.8 * c5) / 1000;
                tmp1 = Math.Abs((w1 * decel * a1 + w2 * decel * a2 + w3 * decel * a3 + w4 * decel * a4 + w5 * decel * a5) / 1000);
                tmp2 = Math.Abs((w1 * 9.8 * b1 + w2 * 9.8 * b2 + w3 * 9.8 * b3 + w4 * 9.8 * b4 + w5 * 9.8 * b5) / 1000);
                // During deceleration the inertial A term is subtracted from the gravitational B
                // term, and decM3 is the negated inertial C term. The signs are removed later,
                // where the coefficients and the maxM values take absolute values.
                decM2 = tmp2 - tmp1;
                decM3 = -1 * Math.Abs((w1 * decel * c1 + w2 * decel * c2 + w3 * decel * c3 + w4 * decel * c4 + w5 * decel * c5) / 1000);
            }
            /// 天吊り姿勢
            else if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00019)
            {
                /// 加速時
                accLoad = massSum * 9.8;
                // Posture ACTL_CS_00019: M1 uses the A distances under gravity, and M3 combines
                // inertial C terms with the signed gravitational B sum. M2 appears only during
                // deceleration, as the negated inertial A term; accM2 stays 0.
                accM1 = Math.Abs(w1 * 9.8 * a1 + w2 * 9.8 * a2 + w3 * 9.8 * a3 + w4 * 9.8 * a4 + w5 * 9.8 * a5) / 1000;
                tmp1 = Math.Abs((w1 * accel * c1 + w2 * accel * c2 + w3 * accel * c3 + w4 * accel * c4 + w5 * accel * c5) / 1000);
                tmp2 = (w1 * 9.8 * b1 + w2 * 9.8 * b2 + w3 * 9.8 * b3 + w4 * 9.8 * b4 + w5 * 9.8 * b5) / 1000;
                accM3 = tmp1 + tmp2;

                /// 等速時
                constLoad = massSum * 9.8;
                constM1 = Math.Abs(w1 * 9.8 * a1 + w2 * 9.8 * a2 + w3 * 9.8 * a3 + w4 * 9.8 * a4 + w5 * 9.8 * a5) / 1000;
                constM2 = 0;
                constM3 = Math.Abs(w1 * 9.8 * b1 + w2 * 9.8 * b2 + w3 * 9.8 * b3 + w4 * 9.8 * b4 + w5 * 9.8 * b5) / 1000;

                /// 減速時
                decLoad = massSum * 9.8;
                decM1 = Math.Abs(w1 * 9.8 * a1 + w2 * 9.8 * a2 + w3 * 9.8 * a3 + w4 * 9.8 * a4 + w5 * 9.8 * a5) / 1000;
                decM2 = -1 * Math.Abs((w1 * decel * a1 + w2 * decel * a2 + w3 * decel * a3 + w4 * decel * a4 + w5 * decel * a5) / 1000);
                tmp1 = Math.Abs((w1 * decel * c1 + w2 * decel * c2 + w3 * decel * c3 + w4 * decel * c4 + w5 * decel * c5) / 1000);
                tmp2 = (w1 * 9.8 * b1 + w2 * 9.8 * b2 + w3 * 9.8 * b3 + w4 * 9.8 * b4 + w5 * 9.8 * b5) / 1000;
                decM3 = (tmp1 + tmp2) * -1;
            }
            /// 壁掛け姿勢
            else if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00020)
            {
                /// 加速時
                accLoad = 0;
                // Posture ACTL_CS_00020: there is no normal load and no M1. M2 combines inertial
                // and gravitational terms on the A distances, and M3 does the same on the C
                // distances. Any other Posture value leaves every load and moment at 0.
                accM1 = 0;
                tmp1 = Math.Abs((w1 * accel * a1 + w2 * accel * a2 + w3 * accel * a3 + w4 * accel * a4 + w5 * accel * a5) / 1000);
                tmp2 = Math.Abs((w1 * 9.8 * a1 + w2 * 9.8 * a2 + w3 * 9.8 * a3 + w4 * 9.8 * a4 + w5 * 9.8 * a5) / 1000);
                accM2 = tmp1 + tmp2;
                tmp1 = Math.Abs((w1 * accel * c1 + w2 * accel * c2 + w3 * accel * c3 + w4 * accel * c4 + w5 * accel * c5) / 1000);
                tmp2 = (w1 * 9.8 * c1 + w2 * 9.8 * c2 + w3 * 9.8 * c3 + w4 * 9.8 * c4 + w5 * 9.8 * c5) / 1000;
                accM3 = tmp1 + tmp2;

                /// 等速時
                constLoad = 0;
                constM1 = 0;
                constM2 = Math.Abs(w1 * 9.8 * a1 + w2 * 9.8 * a2 + w3 * 9.8 * a3 + w4 * 9.8 * a4 + w5 * 9.8 * a5) / 1000;
                constM3 = Math.Abs(w1 * 9.8 * c1 + w2 * 9.8 * c2 + w3 * 9.8 * c3 + w4 * 9.8 * c4 + w5 * 9.8 * c5) / 1000;

                /// 減速時
                decLoad = 0;
                decM1 = 0;
                tmp1 = Math.Abs((w1 * decel * a1 + w2 * decel * a2 + w3 * decel * a3 + w4 * decel * a4 + w5 * decel * a5) / 1000);
                tmp2 = Math.Abs((w1 * 9.8 * a1 + w2 * 9.8 * a2 + w3 * 9.8 * a3 + w4 * 9.8 * a4 + w5 * 9.8 * a5) / 1000);
                decM2 = tmp2 - tmp1;
                tmp1 = Math.Abs((w1 * decel * c1 + w2 * decel * c2 + w3 * decel * c3 + w4 * decel * c4 + w5 * decel * c5) / 1000);
                tmp2 = (w1 * 9.8 * c1 + w2 * 9.8 * c2 + w3 * 9.8 * c3 + w4 * 9.8 * c4 + w5 * 9.8 * c5) / 1000;
                decM3 = (tmp1 + tmp2) * -1;
            }

            /// 各区間の負荷係数
            double accCoef = accLoad / ratedLoad + Math.Abs(accM1 / ratedMoment1) + Math.Abs(accM2 / ratedMoment2) + Math.Abs(accM3 / ratedMoment3);
            // Each phase coefficient adds the load ratio to the three moment ratios against the
            // rated values. For example, 98 N on a rated 980 N plus each moment at 5 % of its
            // rating gives 0.1 + 0.15 = 0.25.
            double constCoef = constLoad / ratedLoad + Math.Abs(constM1 / ratedMoment1) + Math.Abs(constM2 / ratedMoment2) + Math.Abs(constM3 / ratedMoment3);
            double decCoef = decLoad / ratedLoad + Math.Abs(decM1 / ratedMoment1) + Math.Abs(decM2 / ratedMoment2) + Math.Abs(decM3 / ratedMoment3);

            /// 平均荷重
            double meanLoad;
            // With zero total distance, meanLoad is 0, which later selects the fixed guide life of
            // 5000.
            if (totalDistance != 0)
            {
                // A distance-weighted cubic mean of the phase coefficients, scaled back to a load.
                // Example: 0.2 over 42.5, 0.1 over 100 and 0.2 over 42.5 give (0.34 + 0.1 + 0.34)
                // / 185 ≈ 0.00422, whose cube root is about 0.162, then multiplied by ratedLoad.
                tmp1 = Math.Pow(accCoef, 3) * accDistance;
                tmp2 = Math.Pow(constCoef, 3) * constDistance;
                tmp3 = Math.Pow(decCoef, 3) * decDistance;
                tmp3 = (tmp1 + tmp2 + tmp3) / totalDistance;
                tmp3 = Math.Pow(tmp3, 1.0 / 3.0);
                meanLoad = tmp3 * ratedLoad;
            }
            else
            {
                meanLoad = 0;
            }

            /// 速度による荷重係数（ガイド）
            double loadFactor = 0;
            // The speed factor ramps linearly through 1.0 at 0, 1.5 at 0.25, 2.0 at 1 and 3.5 at
            // 2, then stays at 3.5. Example: 0.5 gives 2 − (2/3)(0.5) ≈ 1.67.
            if (maxVelocity < 0.25)
            {
                loadFactor = (2 * (0.25 - maxVelocity) - 1.5) * -1;
            }
            else if (0.25 <= maxVelocity && maxVelocity < 1)
            {
                loadFactor = (2.0 / 3.0 * (1 - maxVelocity) - 2) * -1;
            }
            else if (1 <= maxVelocity && maxVelocity < 2)
            {
                loadFactor = (1.5 * (2 - maxVelocity) - 3.5) * -1;
            }
            else if (2 <= maxVelocity)
            {
                loadFactor = 3.5;
            }

            /// ガイド寿命
            double guideLife;
            // A zero meanLoad or factor yields the fixed life of 5000 instead of dividing.
            if (meanLoad != 0 && loadFactor != 0)
            {
                // One group scales the cubed ratio by 1000 and all others by 10000. Example:
                // meanLoad at 0.162 of the rating with factor 1.67 gives (1 / 0.27)³ ≈ 50, so
                // about 500,000 for the other groups.
                if (data.Act == "FLCR")
                {
                    guideLife = Math.Pow(ratedLoad / (loadFactor * meanLoad), 3) * 1000;
                }
                else
                {
                    guideLife = Math.Pow(ratedLoad / (loadFactor * meanLoad), 3) * 10000;
                }
            }
            else
            {
                guideLife = 5000;
            }

            /// ガイド寿命時間
            double guideLifeTime;
            if (totalDistance != 0)
            {
                // The life time is the life multiplied by 100 and divided by twice the move
                // distance. With no movement, column 26 is used instead, or 0 if it does not
                // parse. Only the FLCR judge reads guideLifeTime.
                guideLifeTime = guideLife * 100 / (2 * totalDistance);
            }
            else if (!double.TryParse(lifeTimeData[modelIndex][26], out guideLifeTime))
            {
                guideLifeTime = 0;
            }

            /// 可動部質量（サイズ別）
            double actMass;
            // Sizes 05 and 08 have their own moving-part masses. Every other size, including 04
            // and unknown values, uses the smallest value.
            switch (data.Size)
            {
                case "05":
                    actMass = 0.50273;
                    break;
                case "08":
                    actMass = 1.503;
                    break;
                default:
                    actMass = 0.22872;
                    break;
            }

            /// 壁掛け姿勢では重力が軸方向に掛かる
            double accGravity = 0;
            double constGravity = 0;
            double decGravity = 0;
            // Only posture ACTL_CS_00020 puts the payload weight on the screw axis; the other
            // postures leave the gravity terms at 0.
            if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00020)
            {
                accGravity = massSum * 9.8;
                constGravity = massSum * 9.8;
                decGravity = massSum * 9.8;
            }

            /// ガイドの摩擦抵抗
            double accFriction = accCoef * ratedLoad * 0.003;
            // Friction is 0.003 of the equivalent phase load, that is, coefficient × rated load.
            double constFriction = constCoef * ratedLoad * 0.003;
            double decFriction = decCoef * ratedLoad * 0.003;

            /// ボールネジに掛かる軸方向荷重
            double accAxialLoad = Math.Abs((massSum + actMass) * accel + accFriction + double.Parse(lifeTimeData[modelIndex][18]) + accGravity);
            // Axial load per phase combines the inertia of payload plus moving part, friction, the
            // table's extra load (column 18, 19 or 20 for accelerate, constant or decelerate) and
            // gravity. Deceleration negates the inertia term before the absolute value is taken.
            double constAxialLoad = Math.Abs(constFriction + double.Parse(lifeTimeData[modelIndex][19]) + constGravity);
            double decAxialLoad = Math.Abs((massSum + actMass) * decel * -1 + decFriction + double.Parse(lifeTimeData[modelIndex][20]) + decGravity);

            /// 平均軸方向荷重
            double meanAxialLoad;
            tmp1 = Math.Pow(accAxialLoad, 3) * accDistance;
            tmp2 = Math.Pow(constAxialLoad, 3) * constDistance;
            tmp3 = Math.Pow(decAxialLoad, 3) * decDistance;
            if (totalDistance != 0)
            {
                // Again a distance-weighted cubic mean, but of the forces themselves rather than
                // of coefficients, so no scaling by a rating follows.
                meanAxialLoad = Math.Pow((tmp1 + tmp2 + tmp3) / totalDistance, 1.0 / 3.0);
            }
            else
            {
                meanAxialLoad = 0;
            }

            /// 速度による荷重係数（ボールネジ）
            double screwLoadFactor = 0;
            // Same speed ramp as the guide factor. ballScrewLife below is (column 14 / (factor ×
            // meanAxialLoad))³ × Lead.
            if (maxVelocity < 0.25)
            {
                screwLoadFactor = (2 * (0.25 - maxVelocity) - 1.5) * -1;
            }
            else if (0.25 <= maxVelocity && maxVelocity < 1)
            {
                screwLoadFactor = (2.0 / 3.0 * (1 - maxVelocity) - 2) * -1;
            }
            else if (1 <= maxVelocity && maxVelocity < 2)
            {
                screwLoadFactor = (1.5 * (2 - maxVelocity) - 3.5) * -1;
            }
            else if (2 <= maxVelocity)
            {
                screwLoadFactor = 3.5;
            }

            /// ボールネジ寿命
            double ballScrewLife = Math.Pow(screwLoadRating / (screwLoadFactor * meanAxialLoad), 3) * data.Lead;

            /// 静的許容荷重・静的許容モーメントに対するモーメント係数
            double allowLoad = double.Parse(lifeTimeData[modelIndex][28]);
            // These are the largest magnitudes, so a negative deceleration moment counts too.
            double maxM1 = Math.Max(Math.Max(Math.Abs(accM1), Math.Abs(constM1)), Math.Abs(decM1));
            double maxM2 = Math.Max(Math.Max(Math.Abs(accM2), Math.Abs(constM2)), Math.Abs(decM2));
            double maxM3 = Math.Max(Math.Max(Math.Abs(accM3), Math.Abs(constM3)), Math.Abs(decM3));

            double verticalLoad;
            // ACTL_CS_00018 and any unrecognised posture contribute the normal load massSum × 9.8;
            // the other two postures contribute 0. For an unrecognised posture the moments above
            // are all 0.
            if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00018)
            {
                verticalLoad = massSum * 9.8;
            }
            else if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00019)
            {
                verticalLoad = 0;
            }
            else if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00020)
            {
                verticalLoad = 0;
            }
            else
            {
                verticalLoad = massSum * 9.8;
            }

            // A sum of four static ratios: the normal load over column 28, plus the largest
            // magnitude of M1, M2 and M3 over columns 5, 6 and 7 respectively.
            double momentCoef = verticalLoad / allowLoad
                + maxM1 / double.Parse(lifeTimeData[modelIndex][5])
                + maxM2 / double.Parse(lifeTimeData[modelIndex][6])
                + maxM3 / double.Parse(lifeTimeData[modelIndex][7]);

            /// チェック結果 通知（A値B値C値）
            abcLimit = double.Parse(lifeTimeData[modelIndex][24]);
            // Only the A/B/C entry of largest magnitude is tested against ±column 24. An empty
            // table passes as 0.
            if (-abcLimit <= w_max_countStroke && w_max_countStroke <= abcLimit)
            {
                CheckResultABCLengthJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
            }
            else
            {
                CheckResultABCLengthJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
            }
            // The spec text is built from the raw column 24 string, so it shows the table's own
            // formatting rather than the parsed number.
            CheckResultABCLengthSpec = "-" + lifeTimeData[modelIndex][24] + "～" + lifeTimeData[modelIndex][24];
            CheckResultABCLengthSet = w_max_countStroke.ToString();

            /// チェック結果 通知（モーメント係数）
            momentCoef = Math.Round(momentCoef, 3);
            // Rounding to three decimals happens before the strict < 1 test: 0.9994 rounds to
            // 0.999 and passes, while 0.9996 rounds to 1.0 and fails.
            if (momentCoef < 1)
            {
                CheckResultMomentJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
            }
            else
            {
                CheckResultMomentJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
            }
            CheckResultMomentSpec = string.Format(ActLibrary.Properties.Resources.ACTL_CS_00021, 1.0);
            CheckResultMomentSet = momentCoef.ToString();

            /// チェック結果 通知（ガイド寿命）
            if (data.Act == "EJSG" || data.Act == "EBS" || data.Act == "LRXE-BS")
            {
                // The first three groups compare only the life against column 25; FLCR also needs
                // the life time against column 26. For any other group the judge string keeps its
                // previous value, while the spec and set strings are still overwritten.
                if (guideLife >= double.Parse(lifeTimeData[modelIndex][25]))
                {
                    CheckResultGuideLifetimeJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
                }
                else
                {
                    CheckResultGuideLifetimeJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                }
            }
            else if (data.Act == "FLCR")
            {
                if (guideLife >= double.Parse(lifeTimeData[modelIndex][25]) && guideLifeTime >= double.Parse(lifeTimeData[modelIndex][26]))
                {
                    CheckResultGuideLifetimeJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
                }
                else
                {
                    CheckResultGuideLifetimeJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                }
            }
            CheckResultGuideLifetimeSpec = string.Format(ActLibrary.Properties.Resources.ACTL_CS_00022, lifeTimeData[modelIndex][25]);
            CheckResultGuideLifetimeSet = guideLife.ToString();

            /// チェック結果 通知（ボールネジ寿命）
            if (data.Act == "EJSG" || data.Act == "EBS" || data.Act == "LRXE-BS")
            {
                if (ballScrewLife >= double.Parse(lifeTimeData[modelIndex][27]))
                {
                    CheckResultBallScrewLifetimeJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
                }
                else
                {
                    CheckResultBallScrewLifetimeJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                }
            }
            else if (data.Act == "FLCR")
            {
                // FLCR's ball screw life is judged OK without a comparison; the computed life is
                // still shown.
                CheckResultBallScrewLifetimeJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
            }
            CheckResultBallScrewLifetimeSpec = string.Format(ActLibrary.Properties.Resources.ACTL_CS_00022, lifeTimeData[modelIndex][27]);
            // The set text uses F1, so 12345.678 shows as 12345.7; the guide life above uses
            // default formatting.
            CheckResultBallScrewLifetimeSet = ballScrewLife.ToString("F1");

            return result;
        }

        /// 静的許容荷重を超えていないかを判定する処理（EBR）
        /// INPUT : data  第1引数(CheckConditionArgumentValue型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckMomentEBR(CheckConditionArgumentValue data)
        {
            // Computes the payload's centre of gravity from the Payloads grid and has
            // CalcEBRMoment derive the allowable loads. It then compares the payload mass with the
            // horizontal limit for postures ACTL_CS_00018 and ACTL_CS_00019, or with the vertical
            // limit for ACTL_CS_00020. An unrecognised posture writes "-" and returns true.
            bool result = false;

            /// ペイロード設定値（質量・オフセット・オーバーハング）
            double w_d1;
            double w_e1;
            double w_f1;
            double w_g1;
            double w_h1;
            double w_d2;
            double w_e2;
            double w_f2;
            double w_g2;
            double w_h2;
            double w_d3;
            double w_e3;
            double w_f3;
            double w_g3;
            double w_h3;

            if (data.Payloads != null)
            {
                // Here row 0 holds the five masses, row 1 their offsets and row 2 their overhangs;
                // later rows are not read. A null cell counts as 0, and a null Payloads makes
                // every value 0.
                w_d1 = data.Payloads[0].Column2 ?? 0;
                w_e1 = data.Payloads[0].Column3 ?? 0;
                w_f1 = data.Payloads[0].Column4 ?? 0;
                w_g1 = data.Payloads[0].Column5 ?? 0;
                w_h1 = data.Payloads[0].Column6 ?? 0;
                w_d2 = data.Payloads[1].Column2 ?? 0;
                w_e2 = data.Payloads[1].Column3 ?? 0;
                w_f2 = data.Payloads[1].Column4 ?? 0;
                w_g2 = data.Payloads[1].Column5 ?? 0;
                w_h2 = data.Payloads[1].Column6 ?? 0;
                w_d3 = data.Payloads[2].Column2 ?? 0;
                w_e3 = data.Payloads[2].Column3 ?? 0;
                w_f3 = data.Payloads[2].Column4 ?? 0;
                w_g3 = data.Payloads[2].Column5 ?? 0;
                w_h3 = data.Payloads[2].Column6 ?? 0;
            }
            else
            {
                w_d1 = 0;
                w_e1 = 0;
                w_f1 = 0;
                w_g1 = 0;
                w_h1 = 0;
                w_d2 = 0;
                w_e2 = 0;
                w_f2 = 0;
                w_g2 = 0;
                w_h2 = 0;
                w_d3 = 0;
                w_e3 = 0;
                w_f3 = 0;
                w_g3 = 0;
                w_h3 = 0;
            }

            /// 搭載重量の合計, ペイロード
            double w_sum_z_payload_main = w_d1 + w_e1 + w_f1 + w_g1 + w_h1;

            /// 搭載物の重心位置（オフセット・オーバーハング）
            double offset;
            double overhung;
            double moment;

            if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00018)
            {
                // offset is the mass-weighted mean of row 1: masses 2 and 3 at offsets 10 and 20
                // give (20 + 60) / 5 = 16. overhung is the same mean over row 2. A zero total mass
                // sets both to 0 instead of dividing.
                moment = w_d1 * w_d2 + w_e1 * w_e2 + w_f1 * w_f2 + w_g1 * w_g2 + w_h1 * w_h2;
                if (w_sum_z_payload_main != 0)
                {
                    offset = moment / w_sum_z_payload_main;
                }
                else
                {
                    offset = 0;
                }
                moment = w_d1 * w_d3 + w_e1 * w_e3 + w_f1 * w_f3 + w_g1 * w_g3 + w_h1 * w_h3;
                if (w_sum_z_payload_main != 0)
                {
                    overhung = moment / w_sum_z_payload_main;
                }
                else
                {
                    overhung = 0;
                }
            }
            else if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00019)
            {
                // Posture ACTL_CS_00019 computes exactly the same offset and overhang as
                // ACTL_CS_00018.
                moment = w_d1 * w_d2 + w_e1 * w_e2 + w_f1 * w_f2 + w_g1 * w_g2 + w_h1 * w_h2;
                if (w_sum_z_payload_main != 0)
                {
                    offset = moment / w_sum_z_payload_main;
                }
                else
                {
                    offset = 0;
                }
                moment = w_d1 * w_d3 + w_e1 * w_e3 + w_f1 * w_f3 + w_g1 * w_g3 + w_h1 * w_h3;
                if (w_sum_z_payload_main != 0)
                {
                    overhung = moment / w_sum_z_payload_main;
                }
                else
                {
                    overhung = 0;
                }
            }
            else if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00020)
            {
                moment = w_d1 * w_d2 + w_e1 * w_e2 + w_f1 * w_f2 + w_g1 * w_g2 + w_h1 * w_h2;
                if (w_sum_z_payload_main != 0)
                {
                    offset = moment / w_sum_z_payload_main;
                }
                else
                {
                    offset = 0;
                }
                // For ACTL_CS_00020 the overhang is forced to 0 and only the offset is kept.
                overhung = 0;
            }
            else
            {
                offset = 0;
                overhung = 0;
            }

            /// 許容荷重の算出
            CalcEBRMoment(data, overhung, offset);
            // CalcEBRMoment, called just above, has set HorizonLoadtMax, VerticalLoadMax and
            // PayloadSet (the row 0 mass sum). The comparisons below read those fields, so the
            // call must stay before them.
            OffsetEBR = offset;
            OverhungEBR = overhung;

            /// チェック結果 通知（モーメント）
            if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00018)
            {
                // Equality passes. The horizontal limit is shown with F2 and the payload with
                // default formatting.
                if (PayloadSet <= HorizonLoadtMax)
                {
                    CheckResultMomentJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
                    result = true;
                }
                else
                {
                    CheckResultMomentJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                    result = false;
                }
                CheckResultMomentSpec = HorizonLoadtMax.ToString("F2");
                CheckResultMomentSet = PayloadSet.ToString();
            }
            else if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00019)
            {
                if (PayloadSet <= HorizonLoadtMax)
                {
                    CheckResultMomentJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
                    result = true;
                }
                else
                {
                    CheckResultMomentJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                    result = false;
                }
                CheckResultMomentSpec = HorizonLoadtMax.ToString("F2");
                CheckResultMomentSet = PayloadSet.ToString();
            }
            else if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00020)
            {
                if (PayloadSet <= VerticalLoadMax)
                {
                    CheckResultMomentJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
                    result = true;
                }
                else
                {
                    CheckResultMomentJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                    result = false;
                }
                // The vertical limit is shown without a format string, unlike the F2 used for the
                // horizontal limit.
                CheckResultMomentSpec = VerticalLoadMax.ToString();
                CheckResultMomentSet = PayloadSet.ToString();
            }
            else
            {
                CheckResultMomentJudge = "-";
                CheckResultMomentSpec = "-";
                CheckResultMomentSet = "-";
                result = true;
            }

            return result;
        }

        /// オーバーハング・オフセット距離からEBRの水平・鉛直方向の許容荷重を算出する
        /// INPUT : data  第1引数(CheckConditionArgumentValue型/設定値一式)、overhung 第2引数(オーバーハング距離)、offset 第3引数(オフセット距離)
        public void CalcEBRMoment(CheckConditionArgumentValue data, double overhung, double offset)
        {
            // Reads one row of the group's MomentData table and turns columns 1 to 9 into a
            // horizontal and a vertical allowable mass. The results go to HorizonLoadtMax and
            // VerticalLoadMax, and PayloadSet is overwritten with the sum of the row 0 masses.
            double speedPayload = 0;     /// 速度設定値における可搬質量
            List<List<string>> movementMap = new List<List<string>>();
            var num = 0;

            /// モーメントデータのCSVはグループ名から決める
            movementMap = CsvReaderBasic.ReadCsv("ActLibrary.LifeTime." + data.Act + ".MomentData.csv") ?? new List<List<string>>();
            // Same search as in CheckMoment: the first row matching Model wins, num stays 0 if
            // none matches, and a row that throws shows the ACTL_CS_00017 warning without stopping
            // the loop.
            for (int i = 0; i < movementMap.Count; i++)
            {
                try
                {
                    if (movementMap[i][0] == data.Model)
                    {
                        num = i;
                        break;
                    }
                }
                catch
                {
                    MessageBox.Show(ActLibrary.Properties.Resources.ACTL_CS_00017,"RX-Toolbox", MessageBoxButton.OK,MessageBoxImage.Warning);
                }
            }

            double stroke = data.Stroke;
            // As used below: column 1 is added to the overhang to give the arm length, column 2 is
            // a base load, columns 3 and 4 are the allowable moments for the arm and offset
            // directions, and columns 5 to 9 are factors X, Y, N, D and E. double.Parse throws on
            // a bad cell.
            double armOffset = double.Parse(movementMap[num][1]);
            double baseLoad = double.Parse(movementMap[num][2]);
            double allowMomentArm = double.Parse(movementMap[num][3]);
            double allowMomentOffset = double.Parse(movementMap[num][4]);
            double factorX = double.Parse(movementMap[num][5]);
            double factorY = double.Parse(movementMap[num][6]);
            double factorN = double.Parse(movementMap[num][7]);
            double factorD = double.Parse(movementMap[num][8]);
            double factorE = double.Parse(movementMap[num][9]);

            /// ワーク質量
            double w1, w2, w3, w4, w5;
            if (data.Payloads != null)
            {
                w1 = data.Payloads[0].Column2 ?? 0;
                w2 = data.Payloads[0].Column3 ?? 0;
                w3 = data.Payloads[0].Column4 ?? 0;
                w4 = data.Payloads[0].Column5 ?? 0;
                w5 = data.Payloads[0].Column6 ?? 0;
            }
            else
            {
                w1 = 0;
                w2 = 0;
                w3 = 0;
                w4 = 0;
                w5 = 0;
            }
            double massSum = w1 + w2 + w3 + w4 + w5;

            /// 腕の長さ
            double armLength = armOffset + overhung;

            // loadBase = X × Y × N / D and allowForce = baseLoad / (stroke + arm) × loadBase / E;
            // a zero D or E zeroes that value instead of dividing. Example: X 1, Y 2, N 3, D 2
            // give loadBase 3; baseLoad 1000, stroke 300, arm 200 and E 1 then give allowForce
            // 1000 / 500 × 3 = 6.
            double loadRatio = factorX * factorY;
            double loadBase;
            if (factorD != 0)
            {
                loadBase = loadRatio * factorN / factorD;
            }
            else
            {
                loadBase = 0;
            }

            double allowForce;
            if (factorE != 0)
            {
                allowForce = baseLoad / (stroke + armLength) * loadBase / factorE;
            }
            else
            {
                allowForce = 0;
            }

            /// オフセット方向のモーメント比
            double momentOffset = allowForce * offset / 1000;
            // Each direction's moment from allowForce is divided by its allowable moment; a zero
            // allowable moment gives a ratio of 0.
            double ratioOffset;
            if (allowMomentOffset != 0)
            {
                ratioOffset = momentOffset / allowMomentOffset;
            }
            else
            {
                ratioOffset = 0;
            }

            /// 腕方向のモーメント比
            double momentArm = allowForce * (stroke + armLength) / 1000;
            double ratioArm;
            if (allowMomentArm != 0)
            {
                ratioArm = momentArm / allowMomentArm;
            }
            else
            {
                ratioArm = 0;
            }

            // share is the offset direction's part of the combined ratio, and the horizontal force
            // is reduced by that part. Example: ratios 0.1 and 0.3 give share 0.25, so 100 N
            // becomes 75 N, and dividing by 9.8 gives about 7.65 for HorizonLoadtMax.
            double share = ratioOffset / (ratioOffset + ratioArm);
            double horizonLoad = allowForce * (1 - share);

            HorizonLoadtMax = horizonLoad / 9.8;
            PayloadSet = massSum;

            // verticalMoment reuses loadBase with factors Y and E, and feeds the offset-based
            // vertical limit below.
            double verticalMoment = factorY * loadBase / factorE / 1000;

            /// 速度設定値における可搬質量
            if (data.X_speed != null && data.Y_payload != null)
            {
                // speedPayload takes the Y_payload value at the upper end of the interval
                // containing Velocity, or at an X_speed entry equal to it. A velocity above the
                // last X_speed entry, or below the first, leaves 0.
                if (data.Velocity <= data.X_speed[data.X_speed.Count - 1])
                {
                    // Because of the guard above, X_speed[i] < Velocity is false at the last
                    // index, so the short-circuit never reads X_speed[i + 1] past the end even
                    // though the loop covers every entry.
                    for (int i = 0; i < data.X_speed.Count; i++)
                    {
                        if (data.X_speed[i] == data.Velocity)
                        {
                            speedPayload = data.Y_payload[i];
                        }
                        else if (data.X_speed[i] < data.Velocity && data.Velocity <= data.X_speed[i + 1])
                        {
                            speedPayload = data.Y_payload[i + 1];
                        }
                    }
                }
                else
                {
                    speedPayload = 0;
                }
            }

            // With no offset, the vertical limit is just the speed-chart payload, which avoids
            // dividing by the offset.
            if (offset == 0)
            {
                VerticalLoadMax = speedPayload;
                return;
            }

            // Otherwise the limit is verticalMoment × 1000 / (offset × 15), capped by the
            // speed-chart payload. Example: verticalMoment 3 and offset 20 give 10, and a chart
            // payload of 8 lowers it to 8.
            VerticalLoadMax = verticalMoment * 1000 / (offset * 15);
            if (speedPayload < VerticalLoadMax)
            {
                VerticalLoadMax = speedPayload;
            }
        }

        /// ガイドの横荷重を計算する
        public void CalcGuideLateralLoad(CheckConditionArgumentValue data)
        {
            // For posture ACTL_CS_00020, the lateral load comes from Mass2_Set and dist2_Set over
            // the lever LateralW_L_offset + Stroke / 1000. Any other posture takes the entered
            // LateralW_Set directly. The value passes when it is at most LateralW_Max; only the
            // three strings change.
            var lateralW = 0.0; //Spec値 横方向荷重の仕様値の初期化

            if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00020) //壁掛け
            {
                var tmp = data.LateralW_L_offset + data.Stroke * 0.001;
                if (tmp != 0)
                {
                    // Example: Mass2_Set 5, dist2_Set 100, LateralW_L_offset 0.05 and Stroke 200
                    // give 5 × 100 × 0.001 × 10 / 0.25 = 20. A zero lever yields 0 instead of
                    // dividing.
                    lateralW = (data.Mass2_Set * data.dist2_Set * 0.001 * 10.0) / tmp;
                }
                else
                {
                    lateralW = 0;
                }
            }
            else
            {
                lateralW = data.LateralW_Set;
            }

            // Both values are displayed with F1 while the comparison uses full precision, so 20.04
            // against a maximum of 20.0 fails although both show as "20.0".
            CheckResultLateralLoadSpec = data.LateralW_Max.ToString("F1");

            CheckResultLateralLoadSet = lateralW.ToString("F1");

            if (lateralW > data.LateralW_Max)
            {
                CheckResultLateralLoadJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;    //チェック結果 ガイドに係る横荷重の適合判定（※不適合）
            }
            else
            {
                CheckResultLateralLoadJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;    //チェック結果 ガイドに係る横荷重の適合判定（※適合）
            }
        }

        /// ガイドに係る直進荷重Mp,Mrと係数(設定値)を求める
        public void CalcGuideMP_MR(CheckConditionArgumentValue data)
        {
            ///　ガイドに係る直進荷重 (静的モーメント N)の初期化
            double mp, mr;
            ///　速度の換算に用いる分母の定数
            var Velo_div_60 = 20.0;
            ///　係数の初期化
            double E;

            /// 速度設定値、ガイドの総質量によって簡易的に指定する方法を配置
            mp = 10 * data.Mass2_Set * (data.Velocity / Velo_div_60) * data.dist2_Set * 0.001; ///ガイドに係る直進荷重 (静的モーメント : []) x軸方向を動かす
            // mp and mr multiply mass × 10 by Velocity / 20 and by distance / 1000. For example,
            // mass 2, Velocity 40 and distance 50 give 10 × 2 × 2 × 0.05 = 2.
            mr = 10 * data.Mass3_Set * (data.Velocity / Velo_div_60) * data.dist3_Set * 0.001; ///ガイドに係る直進荷重 (静的モーメント : []) y軸方向に動かす

            ///ガイドに係る直進荷重 (静的モーメント : [N]) ガイドに被る荷重をそれぞれ ガイド1 ガイド2 の荷重を使って算出する
            if (data.MP_Max == 0)
            {
                // A zero MP_Max or MR_Max skips the ratio: E is set to 1, and the MT judge and the
                // matching single judge fail, while the other single judge keeps its previous
                // string. When MP_Max is 0 the MR_Max test is not reached.
                E = 1;
                CheckResultMPJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;    //チェック結果 MPの適合判定（※不適合）
                CheckResultMTJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;    //チェック結果 MTの適合判定（※不適合）
            }
            else if (data.MR_Max == 0)
            {
                E = 1;
                CheckResultMRJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;    //チェック結果 MRの適合判定（※不適合）
                CheckResultMTJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;    //チェック結果 MTの適合判定（※不適合）
            }
            else
            {
                // The combined coefficient is E = mp / MP_Max + mr / MR_Max. All three judges pass
                // together when E ≤ 1 and fail together otherwise; for example 2 / 5 + 1.5 / 3 =
                // 0.9 passes.
                E = mp / data.MP_Max;
                E += (mr / data.MR_Max);

                if (E <= 1)
                {
                    CheckResultMPJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;    //チェック結果 MPの適合判定（※適合）
                    CheckResultMRJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;    //チェック結果 MRの適合判定（※適合）
                    CheckResultMTJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;    //チェック結果 MTの適合判定（※適合）
                }
                else
                {
                    CheckResultMPJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;    //チェック結果 MPの適合判定（※不適合）
                    CheckResultMRJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;    //チェック結果 MRの適合判定（※不適合）
                    CheckResultMTJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;    //チェック結果 MTの適合判定（※不適合）
                }
            }

            ///mpとmrの算出結果が0のときのときに 仕様値を整える
            int radix_m1;
            int radix_m2;
            int radix_mt;
            int radix;

            // A zero moment contributes exponent 0, because Log10(0) would be negative infinity.
            if (mp == 0)
            {
                CheckResultMPSpec = data.MP_Max.ToString("F1");
                CheckResultMPSet = "0.0";
                radix_m1 = 0;
            }
            else
            {
                // radix_m1 is the exponent of the leading digit: 0.0034 gives floor(−2.47) = −3,
                // and 2 gives 0.
                radix_m1 = (int)Math.Floor(Math.Log10(mp));
            }

            if (mr == 0)
            {
                CheckResultMRSpec = data.MR_Max.ToString("F1");
                CheckResultMRSet = "0.0";
                radix_m2 = 0;
            }
            else
            {
                radix_m2 = (int)Math.Floor(Math.Log10(mr));
            }

            if (E == 0)
            {
                CheckResultMTSpec = 1.ToString("F1");
                CheckResultMTSet = "0.0";
                radix_mt = 0;
            }
            else
            {
                radix_mt = (int)Math.Floor(Math.Log10(E));
            }

            var array_radix = new int[] { radix_m1, radix_m2, radix_mt };
            // The smallest exponent among mp, mr and E decides the number of decimals, with a
            // minimum of two. Exponents 0, 0 and −1 give F2, while an mp of 0.0034 makes it F3 so
            // the value does not show as zero.
            radix = array_radix.Min(); ///小数点第何位で数字を丸めるかを格納しているところ

            if (radix > -2)
            {
                radix = -2;
            }

            radix = Math.Abs(radix);

            /// チェック結果 通知（MP）
            CheckResultMPSpec = data.MP_Max.ToString($"F{radix}");      //静的許容モーメントMP
            // All six strings share the radix decimals; for a zero mp the set text ends up as 0
            // with that many decimals, such as "0.00".
            CheckResultMPSet = mp.ToString($"F{radix}");                //設定値算出結果

            /// チェック結果 通知（MR）
            CheckResultMRSpec = data.MR_Max.ToString($"F{radix}");      //静的許容モーメントMR
            CheckResultMRSet = mr.ToString($"F{radix}");                //設定値算出結果

            /// チェック結果 通知（MT）
            CheckResultMTSpec = 1.ToString($"F{radix}");
            CheckResultMTSet = E.ToString($"F{radix}");
        }

        /// ガイドに係るモーメント荷重 (静的モーメント Nm) Myと係数(設定値)を求める
        public void CalcGuideMY(CheckConditionArgumentValue data)
        {
            /// 最大属性のMYを求める    
            var my = 10 * data.Mass4_Set * data.dist4_Set * 0.001;

            /// 最大属性のMYを求める  
            if (my > data.MY_Max)
            {
                // my = 10 × Mass4_Set × dist4_Set / 1000, so 3 and 200 give 6. It fails only when
                // strictly above MY_Max.
                CheckResultMYJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;    //チェック結果 MYの適合判定（※不適合）
            }
            else
            {
                CheckResultMYJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;    //チェック結果 MYの適合判定（※適合）
            }

            /// チェック結果 通知（MY）
            CheckResultMYSpec = data.MY_Max.ToString("F1");     //静的許容モーメントMY
            CheckResultMYSet = my.ToString("F1");               //設定値算出結果
        }

        /// ストッパー衝撃の場合のMz 衝突エネルギ (J) を計算する
        public void CalcGuideImpact(CheckConditionArgumentValue data)
        {
            // Derives an allowable value from the impact energy and compares Mass5_Set with it.
            // The speed is velo5_Set / 60, or 1 when velo5_Set is 0, so the formula below never
            // divides by zero.
            double impactE; //計算結果の初期化

            double speed = 0;    //速度値の初期化

            /// 初速度チェック
            if (data.velo5_Set != 0)
            {
                speed = data.velo5_Set / 60;    //速度の換算
            }
            else
            {
                speed = 1;  // speed=0だとエラーになるので1を挿入
            }

            /// 衝撃吸収エネルギの計算に用いる速度が0.25未満の場合 衝撃吸収エネルギが最大属性の衝撃吸収エネルギに等しくなる
            if (speed < 0.25)
            {
                // A velo5_Set below 15 gives a speed under 0.25 and uses Impact_Max directly.
                // Otherwise the limit is Impact_E × 20 / (speed² × 9.8): velo5_Set 60 gives speed
                // 1 and a limit of about 2.04 × Impact_E. A zero velo5_Set takes this formula
                // branch with speed 1.
                impactE = data.Impact_Max;
            }
            else
            {
                /// 許容できるEから衝撃吸収エネルギを算出
                impactE = data.Impact_E * 2 * 10 / (speed * speed * 9.8);
            }

            /// ガイド衝撃
            if (data.Mass5_Set > impactE)
            {
                // A mass equal to the limit passes. The spec text formats impactE with resource
                // ACTL_CS_00111 as the format string.
                CheckResultImpactJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;    //チェック結果 衝撃吸収エネルギの適合判定（※不適合）
            }
            else
            {
                CheckResultImpactJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;    //チェック結果 衝撃吸収エネルギの適合判定（※適合）
            }

            /// チェック結果 通知（衝撃吸収エネルギ）
            CheckResultImpactSpec = impactE.ToString(ActLibrary.Properties.Resources.ACTL_CS_00111);  //衝撃吸収エネルギの仕様値
            CheckResultImpactSet = data.Mass5_Set.ToString("-");                        //衝撃吸収エネルギの設定値
        }

        /// ガイドに係る推力を求める
        public void CalcGuideThrust(CheckConditionArgumentValue data)
        {
            // Thrust is 10 × Mass6_Set × Num6_Set × Coef1_Set × Coef2_Set, judged against the
            // Y_thrust value at Velocity. Example: 2, 3, 1.0 and 0.5 give 30.
            double thrust;          //推力の初期化
            double payload = 0; //速度設定値における推力の仕様値

            //推力 (N)
            thrust = 10 * data.Mass6_Set * data.Num6_Set * data.Coef1_Set * data.Coef2_Set;

            if (data.X_speed != null && data.Y_thrust != null)
            {
                /// 速度設定値から仕様値を算出
                for (int i = 0; i < data.X_speed.Count - 1; i++)
                {
                    // Same step lookup as CheckPayload: an exact match takes that point, and a
                    // velocity in (X[i], X[i+1]] takes the upper point. A velocity outside the
                    // chart leaves payload at 0.
                    if (data.X_speed[i] == data.Velocity)
                    {
                        payload = data.Y_thrust[i];
                       
                    }
                    else if (data.X_speed[i] < data.Velocity && data.Velocity <= data.X_speed[i + 1])
                    {
                        payload = data.Y_thrust[i + 1];
                    }
                }
            }
            else
            {
                // With either list null, payload stays 0. The comparison below still runs and
                // rewrites the judge and set strings, so any positive thrust is judged NG.
                CheckResultPayloadSpec = "-";
                CheckResultThrustSet = "-";
                CheckResultThrustJudge = "-";
            }

            /// 推力が仕様値よりも大きいか判定
            if (thrust > payload)
            {
                CheckResultThrustJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;    //チェック結果 最大推力の適合判定（※不適合）
            }
            else
            {
                CheckResultThrustJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;    //チェック結果 最大推力の適合判定（※適合）
            }

            /// チェック結果 通知（最大推力）
            CheckResultThrustSpec = payload.ToString("F1");     //最大推力の上限値
            CheckResultThrustSet = thrust.ToString("F1");       //最大推力の設定値
        }
        #endregion リニアガイド モーメント

        #region グリッパー判定メソッド

        /// 把持点から把持力の仕様値を求める
        /// INPUT : data  第1引数(CheckConditionArgumentValueGripper型/設定値一式)
        /// RETURN : 把持力の仕様値
        public double CalcPressForceGripper(CheckConditionArgumentValueGripper data)
        {
            // Reads a straight grip-force line from gripper Pressdata entries 11 to 14 and
            // evaluates it at the straight-line distance to the grip point (GripDistL, GripDistH).
            // Negative forces are clamped to 0. Slope, intercept and distance are also stored in
            // the gripper fields.
            double spec_X_right;  //把持力線図 x 右
            double spec_X_left;   //把持力線図 x 左
            double spec_Y_right;  //把持力線図 y 右
            double spec_Y_left;   //把持力線図 y 左
            double straight_slope = 0;      //直線の傾き
            double intercept = 0;           //切片
            double grip_dist = 0;           //把持点距離

            /// フィールド変数を格納
            var gipperLengthLeft = data.Pressdata[10];  //グリッパ長  
            spec_X_left = data.Pressdata[11];           //グリッパ開限界 x 左
            spec_X_right = data.Pressdata[12];          //グリッパ開限界 x 右
            spec_Y_left = data.Pressdata[13];           //把持力 y 左
            spec_Y_right = data.Pressdata[14];          //把持力 y 右

            double power;

            // The guard compares entry 10 with entry 12. When they are equal, force, slope,
            // intercept and distance all stay 0.
            if (gipperLengthLeft - spec_X_right != 0)
            {
                // Example: a slope of −2 and an intercept of 200, with GripDistL 30 and GripDistH
                // 40, give a distance of 50 and a force of 100.
                straight_slope = (spec_Y_right - spec_Y_left) / (spec_X_left - spec_X_right);
                intercept = spec_Y_left - straight_slope * spec_X_right;

                /// 把持点L、Hから把持点距離を求める
                grip_dist = Math.Pow(data.GripDistL, 2) + Math.Pow(data.GripDistH, 2);
                grip_dist = Math.Sqrt(grip_dist);

                /// 把持点距離から把持力を算定する
                power = straight_slope * grip_dist + intercept;
            }
            else
            {
                power = 0;
            }

            /// 負の値は出ないようにしている
            if (power < 0)
            {
                power = 0;
            }

            // 傾きと切片と把持点距離を格納
            Slope_gripper = straight_slope;
            Intercept_gripper = intercept;
            DistLen_gripper = grip_dist;

            return power;
        }

        /// 押付け開始点選択率の適合チェック
        /// INPUT : data  第1引数(CheckConditionArgumentValueGripper型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)        
        public bool CheckPressRateGrippingDist(CheckConditionArgumentValueGripper data)
        {
            // For moves other than ACTL_CS_00010, checks PressRate against [PressRateMin,
            // PressRateMax], then tests whether the grip point lies on or under the limit line of
            // the GripDistdata row that PressRate selects. Each row holds a rate in column 0 and
            // two line points (x1, x2, y1, y2) in columns 1 to 4. The spec text names the highest
            // rate whose line still contains the point.
            bool result = true;     // 戻り値の初期化
            int index = 0;          // 押付け開始点選択率に対応する行
            double slope = 0;       // 直線の傾き
            double intercept;       // 切片
            int num = -1;           // 把持点が収まる最初の行
            double x1, x2, y1, y2;

            //押付け開始点選択率の設定値が不要な判定チェックのため0
            if (data.MoveMethod == ActLibrary.Properties.Resources.ACTL_CS_00010)
            {
                CheckResultPressRateJudge = "-";    //チェック結果 押付け開始点選択率の適合判定
                CheckResultPressRateSpec = "-";     //チェック結果 押付け開始点選択率の仕様値
                CheckResultPressRateSet = "-";      //チェック結果 押付け開始点選択率の設定値
            }
            else
            {
                if (data.PressRateMin <= data.PressRate && data.PressRate <= data.PressRateMax)
                {
                    /// 押付け開始点選択率の設定値から、参照する把持距離の行を求める
                    for (var i = 0; i < data.GripDistdata.Count; i++)
                    {
                        // The row used is the last one from the top whose rate is at least
                        // PressRate. With rates 100, 70 and 40, PressRate 80 uses row 0, 70 uses
                        // row 1 and 40 falls through to the last row. A PressRate above row 0's
                        // rate gives index −1, and the read below throws.
                        if (data.PressRate > data.GripDistdata[i][0])
                        {
                            index = i - 1;
                            break;
                        }
                        else if (i == data.GripDistdata.Count - 1)
                        {
                            index = data.GripDistdata.Count - 1;
                        }
                    }


                    x1 = data.GripDistdata[index][1];
                    x2 = data.GripDistdata[index][2];
                    y1 = data.GripDistdata[index][3];
                    y2 = data.GripDistdata[index][4];


                    /// 把持距離の限界線の傾きを求める
                    if (x1 != x2)
                    {
                        // This is the line through (x1, y1) and (x2, y2). When x1 equals x2 the
                        // slope stays 0, so the line is horizontal at y2.
                        slope = (y1 - y2) / (x1 - x2);
                    }

                    intercept = y2 - slope * x2;

                    /// 把持点が限界線の内側にあるか判定する
                    if (slope * data.GripDistL + intercept >= data.GripDistH)
                    {
                        // The point passes when the line's height at GripDistL is at least
                        // GripDistH. Example: slope −1 and intercept 100 at GripDistL 30 give 70,
                        // so GripDistH 70 passes and 71 fails.
                        CheckResultPressRateJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;    //チェック結果 押付け開始点選択率の適合判定
                        result = true;
                    }
                    else
                    {
                        CheckResultPressRateJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;   //チェック結果 押付け開始点選択率の適合判定
                        result = false;
                    }

                    CheckResultPressRateSet = data.PressRate.ToString();    //チェック結果 押付け開始点選択率の設定値


                    /// 把持点が収まる最初の行を求める
                    for (var i = 0; i < data.GripDistdata.Count; i++)
                    {
                        // A second scan from the top finds the first row whose line contains the
                        // point. Rows 0, 1 and 2 map to spec texts ending in 100, 70 and 40; no
                        // row gives resource ACTL_CS_00380, and a later row leaves the spec text
                        // unchanged. slope is recomputed only when x1 differs from x2.
                        x1 = data.GripDistdata[i][1];
                        x2 = data.GripDistdata[i][2];
                        y1 = data.GripDistdata[i][3];
                        y2 = data.GripDistdata[i][4];


                        /// 把持距離の限界線の傾きを求める
                        if (x1 != x2)
                        {
                            slope = (y1 - y2) / (x1 - x2);
                        }

                        intercept = y2 - slope * x2;

                        if (slope * data.GripDistL + intercept >= data.GripDistH)
                        {
                            num = i;
                            break;
                        }
                    }

                    switch (num)
                    {
                        /// 収まる行が無い場合
                        case -1:
                            CheckResultPressRateSpec = ActLibrary.Properties.Resources.ACTL_CS_00380;   //チェック結果 押付け開始点選択率の仕様値
                            break;

                        /// 採用点00100
                        case 0:
                            CheckResultPressRateSpec = data.PressRateMin.ToString() + "～100";  //仕様値
                            break;

                        /// 採用点00070
                        case 1:
                            CheckResultPressRateSpec = data.PressRateMin.ToString() + "～70";   //仕様値
                            break;

                        /// 採用点00040
                        case 2:
                            CheckResultPressRateSpec = data.PressRateMin.ToString() + "～40";   //仕様値
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // An out-of-range PressRate fails without consulting the table and shows the
                    // allowed range.
                    CheckResultPressRateJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;   //チェック結果 押付け開始点選択率の適合判定
                    CheckResultPressRateSpec = data.PressRateMin.ToString() + "～" + data.PressRateMax.ToString();                   //チェック結果 押付け開始点選択率の仕様値
                    CheckResultPressRateSet = data.PressRate.ToString();     //設定値

                    result = false;
                }
            }
            return result;
        }

        /// フィンガ質量に対する適合チェック
        /// INPUT : data  第1引数(CheckConditionArgumentValueGripper型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckFingerWeight(CheckConditionArgumentValueGripper data)
        {
            // The limit is a quarter of ActMass and is exclusive: ActMass 0.8 gives 0.2, so 0.19
            // passes and 0.2 fails. A negative mass fails too.
            bool result = true;                                 //適合/不適合の判定値
            double spec_fingerweight = data.ActMass / 4.0;      //フィンガ質量の仕様値

            /// フィンガ重量（追加オプションの部品は含まず）：アクチュエータ重量の 1/4 未満
            if (0 <= data.FingerMass && data.FingerMass < spec_fingerweight)
            {
                CheckResultFingerWeightJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;   //チェック結果 フィンガ重量の適合判定
            }
            else
            {
                CheckResultFingerWeightJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;  //チェック結果 フィンガ重量の適合判定
                result = false;
            }

            //チェック結果 最大値 仕様値と 設定値を出力
            CheckResultFingerWeightSpec = string.Format(ActLibrary.Properties.Resources.ACTL_CS_00021, spec_fingerweight);  //チェック結果 フィンガ重量の仕様値
            CheckResultFingerWeightSet = data.FingerMass.ToString();        //チェック結果 フィンガ重量の設定値

            return result;
        }

        /// 把持に必要な把持力に対して、出力可能把持力が上回るかの適合チェック
        /// INPUT : data  第1引数(CheckConditionArgumentValueGripper型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckRequreGripForce(CheckConditionArgumentValueGripper data)
        {
            // For move method ACTL_CS_00010 the check is skipped and shows "-". Otherwise the
            // force needed per finger is WorkMass × 9.8 × ConverFactor / NumOfFinger. The
            // available force comes from the same grip line as CalcPressForceGripper, but without
            // clamping at 0. The check passes only when available strictly exceeds needed.
            bool result = true;     //適合/不適合の判定値
            const double GRAVITY = 9.8; //重量加速度9.8m/s²
            double maxWorkmass;     //把持に必要な把持力
            double radi;            //出力可能把持力
            double X_right;         //x軸の右の仕様値
            double X_left;          //x軸の左の仕様値
            double Y_right;         //y軸の右の仕様値
            double Y_left;          //y軸の左の仕様値
            double straight_slope = 0;      //傾き
            double intercept = 0;           //y切片
            double grip_dist = 0;           //把持点距離

            //押付け開始点選択率の設定値が不要な判定チェックのため0
            if (data.MoveMethod == ActLibrary.Properties.Resources.ACTL_CS_00010)
            {
                //チェック結果 把持力の適合判定
                CheckResultReqForceJudge = "-";

                //チェック結果 把持力の仕様値
                CheckResultReqForceSpec = "-";

                //チェック結果 把持力の設定値
                CheckResultReqForceSet = "-";
            }
            else
            {
                // Example: 0.5 kg with factor 4 and 2 fingers needs 9.8 N; an available 9.8 N
                // fails because the test is strict.
                maxWorkmass = data.WorkMass * GRAVITY * data.ConverFactor / data.NumOfFinger;

                /// フィールド変数を格納
                var gipperLengthLeft = data.Pressdata[10];      //グリッパ長  
                X_left = data.Pressdata[11];                    //グリッパ開限界 x 左
                X_right = data.Pressdata[12];                   //グリッパ開限界 x 右
                Y_left = data.Pressdata[13];                    //把持力 y 左
                Y_right = data.Pressdata[14];                   //把持力 y 右

                if (gipperLengthLeft - X_right != 0)
                {
                    straight_slope = (Y_right - Y_left) / (X_left - X_right);
                    intercept = Y_left - straight_slope * X_right;

                    /// 把持点L、Hから把持点距離を求める
                    grip_dist = Math.Pow(data.GripDistL, 2) + Math.Pow(data.GripDistH, 2);
                    grip_dist = Math.Sqrt(grip_dist);
                    radi = straight_slope * grip_dist + intercept;
                }
                else
                {
                    radi = 0;
                }

                // The spec text shows the required force rounded to an integer through the
                // ACTL_CS_00022 format, and the set text shows the available force with F0.
                if (radi > maxWorkmass)
                {
                    /// チェック結果 把持力の適合判定
                    CheckResultReqForceJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
                }
                else
                {
                    /// チェック結果 把持力の適合判定
                    CheckResultReqForceJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                    result = false;
                }

                /// チェック結果 把持に必要な把持力
                CheckResultReqForceSpec = String.Format(ActLibrary.Properties.Resources.ACTL_CS_00022, Math.Round(maxWorkmass));
                /// チェック結果 出力可能把持力
                CheckResultReqForceSet = radi.ToString("F0");
            }
            return result;
        }

        /// 鉛直方向の吊下荷重の最大値の仕様値を求め,
        /// 入力された鉛直方向の吊下荷重が仕様値以下であるかを判定する
        /// INPUT : data  第1引数(CheckConditionArgumentValueGripper型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckVerticalLoadGripper(CheckConditionArgumentValueGripper data)
        {
            // The limit is gripper Momentdata[1], and VerticalLoad must lie in 0..limit inclusive.
            // The list needs at least two entries.
            bool result = true;  //適合/不適合の判定値

            // 鉛直方向の吊下荷重の仕様値
            var SPEC_VERTICALLOAD = data.Momentdata[1];

            // 吊下げ荷重 z：必要搬送物重量
            double vertical_load = data.VerticalLoad;

            if (0 <= vertical_load && vertical_load <= SPEC_VERTICALLOAD)
            {
                CheckResultVerticalLoadJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;   //チェック結果 垂直方向の吊下荷重の適合判定（※適合）
            }
            else
            {
                CheckResultVerticalLoadJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;   //チェック結果 垂直方向の吊下荷重の適合判定（※不適合）
                result = false;
            }

            CheckResultVerticalLoadSpec = SPEC_VERTICALLOAD + ActLibrary.Properties.Resources.ACTL_CS_00009;   //チェック結果 垂直方向の吊下荷重の仕様値
            CheckResultVerticalLoadSet = vertical_load.ToString();            //チェック結果 垂直方向の吊下荷重の設定値

            return result;
        }

        /// MPに係るモーメント荷重の最大値を求め,
        /// 入力されたMP荷重が、モーメント荷重の最大値以下か判定する
        /// INPUT : data  第1引数(CheckConditionArgumentValueGripper型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckMPGripper(CheckConditionArgumentValueGripper data)
        {
            // The moment is MPW1 × MPDist / 1000, tested against Momentdata[2], inclusive and
            // non-negative; for example 10 and 50 give 0.5.
            bool result = true;   //適合/不適合の判定値

            // MPに係るモーメント荷重 (静的モーメント Nm)
            double SPEC_MP = data.Momentdata[2];

            // ｘ方向に、重量Ｍｘに距離を加えたモーメント荷重
            var mp = data.MPW1 * data.MPDist * 0.001;

            if (0 <= mp && mp <= SPEC_MP)
            {
                CheckResultMPJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;   //チェック結果 MPの適合判定（※適合）
            }
            else
            {
                CheckResultMPJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;   //チェック結果 MPの適合判定（※不適合）
                result = false;
            }

            CheckResultMPSpec = SPEC_MP + ActLibrary.Properties.Resources.ACTL_CS_00009;  //チェック結果 MPの仕様値
            CheckResultMPSet = mp.ToString();                                           //チェック結果 MPの設定値

            return result;
        }

        /// MRに係るモーメント荷重の最大値を求め
        /// 入力されたMR荷重が、モーメント荷重の最大値以下か判定する
        /// INPUT : data  第1引数(CheckConditionArgumentValueGripper型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckMRGripper(CheckConditionArgumentValueGripper data)
        {
            // Same rule using MRW2 × MRDist / 1000 against Momentdata[3].
            bool result = true;   //適合/不適合の判定値

            // MRに係るモーメント荷重 (静的モーメント Nm)
            double SPEC_MR = data.Momentdata[3];

            // ｘ方向のモーメント荷重としてWの乗数が代入
            double mr = data.MRW2 * data.MRDist * 0.001;

            if (0 <= mr && mr <= SPEC_MR)
            {
                CheckResultMRJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;   //チェック結果 MRの適合判定（※適合）
            }
            else
            {
                CheckResultMRJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;   //チェック結果 MRの適合判定（※不適合）
                result = false;
            }

            CheckResultMRSpec = SPEC_MR + ActLibrary.Properties.Resources.ACTL_CS_00009;  //チェック結果 MRの仕様値
            CheckResultMRSet = mr.ToString();                                           //チェック結果 MRの設定値

            return result;
        }

        /// MYに係るモーメント荷重の最大値を求め
        /// 入力されたMY荷重が、モーメント荷重の最大値以下か判定する
        /// INPUT : data  第1引数(CheckConditionArgumentValueGripper型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckMYGripper(CheckConditionArgumentValueGripper data)
        {
            // Same rule using MYW3 × MYDist / 1000 against Momentdata[4]. The set text uses F3, so
            // 0.5 shows as 0.500.
            bool result = true;   //適合/不適合の判定値

            // MYに係るモーメント荷重 (静的モーメント Nm)
            double SPEC_MY = data.Momentdata[4];

            // ｙ方向のモーメント荷重
            var my = data.MYW3 * data.MYDist * 0.001;

            if (0 <= my && my <= SPEC_MY)
            {
                CheckResultMYJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;   //チェック結果 MYの適合判定（※適合）
            }
            else
            {
                CheckResultMYJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;   //チェック結果 MYの適合判定（※不適合）
                result = false;
            }

            CheckResultMYSpec = SPEC_MY + ActLibrary.Properties.Resources.ACTL_CS_00009;  //チェック結果 MYの仕様値
            CheckResultMYSet = my.ToString("F3");                                       //チェック結果 MYの設定値

            return result;
        }

        #endregion グリッパー判定メソッド

        #region ロータリー判定メソッド

        /// 回転慣性モーメントに対する適合チェック（ロータリータイプ）
        /// INPUT : data  第1引数(CheckConditionArgumentValue型/設定値一式)、data_rot 第2引数(CheckConditionArgumentValueRotary型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckInertia(CheckConditionArgumentValue data, CheckConditionArgumentValueRotary data_rot)
        {
            // Interpolates the allowable inertia at Velocity linearly on the X_speed/Y_payload
            // chart and requires TotalInertia in 0..that value. CheckReqTorque parses the F4 spec
            // string written here, so this check must run first.
            bool result = true;     //適合/不適合の判定値
            int cnt_torque = 0;     //速度線図リストのインデックス
            double slopeTorque = 0; //仕様値を作成する際に使用する傾き
            double sectionTorque = 0;   //仕様値を作成する際に使用する切片
            double specValTorque;       //仕様値を格納

            for (int i = 0; i < data.X_speed.Count - 1; i++)
            {
                // The last interval containing Velocity, ends included, wins. A velocity outside
                // the chart leaves cnt_torque at 0 and extrapolates along the first segment. At
                // least two chart points are needed for the index reads below.
                if (data.X_speed[i] <= data.Velocity && data.Velocity <= data.X_speed[i + 1])
                {
                    cnt_torque = i;
                }
            }

            if (data.X_speed[cnt_torque] != data.X_speed[cnt_torque + 1])
            {
                // Example: X 0, 100, 200 and Y 0.01, 0.008, 0.004 with Velocity 150 use the second
                // segment: slope −0.00004, intercept 0.012, spec 0.006. Two equal X values leave
                // slope and intercept at 0, so the spec is 0.
                slopeTorque = (data.Y_payload[cnt_torque] - data.Y_payload[cnt_torque + 1])
                        / (data.X_speed[cnt_torque] - data.X_speed[cnt_torque + 1]);
                sectionTorque = data.Y_payload[cnt_torque + 1] - slopeTorque * data.X_speed[cnt_torque + 1];
            }

            specValTorque = slopeTorque * data.Velocity + sectionTorque;

            /// チェック
            if (0 <= data_rot.TotalInertia && data_rot.TotalInertia <= specValTorque)
            {
                CheckResultInertiaJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;   //チェック結果 回転慣性モーメントの適合判定（※適合）
            }
            else
            {
                CheckResultInertiaJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;   //チェック結果 回転慣性モーメントの適合判定（※不適合）
                result = false;
            }

            CheckResultInertiaSpec = specValTorque.ToString("F4");            //チェック結果 回転慣性モーメントの仕様値
            CheckResultInertiaSet = data_rot.TotalInertia.ToString("F4");     //チェック結果 回転慣性モーメントの設定値

            return result;
        }

        /// 必要トルクに対する適合チェック（ロータリータイプ）
        /// INPUT : data  第1引数(CheckConditionArgumentValue型/設定値一式)、data_rot 第2引数(CheckConditionArgumentValueRotary型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckReqTorque(CheckConditionArgumentValue data, CheckConditionArgumentValueRotary data_rot)
        {
            // Required torque is the static load torque plus TotalResiLoad plus the inertia
            // torque. It is compared with an available torque derived from CheckResultInertiaSpec.
            // A spec string that does not parse, such as the initial empty one before CheckInertia
            // runs, counts as 0, so any positive requirement fails.
            bool result = true;     //適合/不適合の判定値
            double mtUsetorque = data_rot.ReqTorque * data_rot.DistToAct * 0.001;   //静的な負荷トルク[N・m]
            double totalResiLoad = data_rot.TotalResiLoad;  //初期張力
            double accdec;                  //加速・減速時の慣性トルク
            double takesSpecValTorque;      //トルクの仕様値
            double specValTorque;           //回転慣性モーメントの仕様値
            double userTorque;              //必要トルク

            //加速度と減速度の大きい方を用いる
            if (data.Acc < data.Decc)
            {
                //減速度を用いる
                accdec = data_rot.TotalInertia * data.Decc * 9800 * Math.PI * 3 / 180;
            }
            else
            {
                //加速度を用いる
                accdec = data_rot.TotalInertia * data.Acc * 9800 * Math.PI * 3 / 180;
            }

            // The inertia term uses the larger of Acc and Decc (Acc on a tie) times 9800 × π × 3 /
            // 180 ≈ 513.1. Example: TotalInertia 0.001 and Acc 0.5 give about 0.257; with a static
            // 0.2 and TotalResiLoad 0 the requirement is about 0.457.
            userTorque = mtUsetorque + totalResiLoad + accdec;

            //回転慣性モーメントの仕様値からトルクの仕様値を求める
            if (!double.TryParse(CheckResultInertiaSpec, out specValTorque))
            {
                specValTorque = 0;
            }
            // Because the inertia spec comes from the F4 text, it is already rounded to four
            // decimals before scaling. A spec of 0.0060 gives about 0.942.
            takesSpecValTorque = specValTorque * 157.07963267948963;   //2π×25

            // Equality passes. The three fields set afterwards keep the parts of userTorque for
            // later display.
            if (takesSpecValTorque >= userTorque)
            {
                CheckResultReqTorqueJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;   //チェック結果 必要トルクの適合判定（※適合）
            }
            else
            {
                CheckResultReqTorqueJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;   //チェック結果 必要トルクの適合判定（※不適合）
                result = false;
            }

            /// チェック結果 必要トルクの仕様値・設定値
            CheckResultReqTorqueSpec = takesSpecValTorque.ToString("F3");       //トルクの仕様値
            CheckResultReqTorqueSet = userTorque.ToString("F3");                //必要トルクNm
            TatalReqTorque = userTorque;                                        //最終的な必要トルクのフィールド              
            StatLoad = mtUsetorque;                                             //静的なロード
            InertiaTorque = accdec;                                             //慣性トルク

            return result;
        }

        /// 静的許容荷重チェック（ロータリータイプ）
        /// INPUT : data  第1引数(CheckConditionArgumentValue型/設定値一式)、data_rot 第2引数(CheckConditionArgumentValueRotary型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckAllowLoad(CheckConditionArgumentValue data, CheckConditionArgumentValueRotary data_rot)
        {
            // Sums the thrust, radial and moment ratios against the MomentData row keyed by Act
            // and Size, and passes when the total is at most 1. A cell that does not parse fails
            // the check and contributes a ratio of 0. The result goes into the CheckResultMoment
            // strings, which CheckMoment and CheckMomentEBR also write.
            bool result = true;     //適合/不適合の判定値
            string modelKey;        //検索キー（グループ名-サイズ）
            int idx = 0;            //該当行のインデックス
            double thrustMax;       //許容推力
            double radialMax;       //許容ラジアル荷重
            double momentMax;       //許容モーメント
            double thrustRate = 0;  //推力の荷重比
            double radialRate = 0;  //ラジアル荷重の荷重比
            double momentRate = 0;  //モーメントの荷重比
            double totalRate;       //荷重比の合計
            List<List<string>> moveMap = new List<List<string>>();

            // Unlike CalcEBRMoment, which matches on Model, column 0 here must equal data.Act +
            // "-" + data.Size. No match leaves idx at 0.
            moveMap = CsvReaderBasic.ReadCsv("ActLibrary.LifeTime." + data.Act + ".MomentData.csv") ?? new List<List<string>>();
            modelKey = data.Act + "-" + data.Size;
            for (int i = 0; i < moveMap.Count; i++)
            {
                try
                {
                    if (moveMap[i][0] == modelKey)
                    {
                        idx = i;
                        break;
                    }
                }
                catch
                {
                    MessageBox.Show(ActLibrary.Properties.Resources.ACTL_CS_00017, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }

            // TryParse leaves the out value at 0 on failure, so the zero checks below skip that
            // ratio.
            if (!double.TryParse(moveMap[idx][1], out thrustMax))
            {
                result = false;
            }
            if (!double.TryParse(moveMap[idx][2], out radialMax))
            {
                result = false;
            }
            if (!double.TryParse(moveMap[idx][3], out momentMax))
            {
                result = false;
            }

            if (thrustMax != 0)
            {
                thrustRate = data_rot.Thrust / thrustMax;
            }
            if (radialMax != 0)
            {
                radialRate = data_rot.Radial / radialMax;
            }
            if (momentMax != 0)
            {
                momentRate = data_rot.Moment / momentMax;
            }

            // Example: thrust 50 of 200, radial 30 of 300 and moment 1 of 4 give 0.25 + 0.1 + 0.25
            // = 0.6, which passes and shows as "0.6". The spec text is the fixed "1.0".
            totalRate = thrustRate + radialRate + momentRate;

            if (result)
            {
                if (totalRate <= 1)
                {
                    CheckResultMomentJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;   //チェック結果 静的許容荷重の適合判定（※適合）
                }
                else
                {
                    CheckResultMomentJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;   //チェック結果 静的許容荷重の適合判定（※不適合）
                    result = false;
                }
            }
            else
            {
                CheckResultMomentJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;   //チェック結果 静的許容荷重の適合判定（※不適合）
                result = false;
            }

            CheckResultMomentSpec = "1.0";
            CheckResultMomentSet = totalRate.ToString("F1");

            return result;
        }
        #endregion ロータリー判定メソッド

        #region ストッパー判定メソッド

        /// ストッパー衝突エネルギの最大値を算定
        /// INPUT : data  第1引数(CheckConditionArgumentValue型/設定値一式)
        public void CalcStopperImpact(CheckConditionArgumentValue data)
        {
            // Chooses the allowable value by Size from velo5_Set, then judges Mass5_Set against
            // it. The displayed spec is resource ACTL_CS_00111 itself and the set text is "-", so
            // the computed limit is not shown. A zero velo5_Set is treated as 1.
            double spec;
            double squareRootS = data.velo5_Set;
            double work = data.Mass5_Set;

            /// 速度値が0の場合(エラー回避)
            if (squareRootS == 0)
            {
                squareRootS = 1;
            }
            /// サイズに依存する計算式により算定されるSpec値
            switch (data.Size)
            {
                /// サイズ20
                case "20":
                    // Size 20: a speed within 1e−6 of 20 gives 8.82. Up to about 15.336 gives 15.
                    // Between that and 20 the value falls as −1.33 × v + 35.34, so 18 gives 11.4.
                    // Above 20, and for negative speeds, the spec is 0, so any positive mass
                    // fails.
                    if (Math.Abs(squareRootS - 20) < 1e-6)
                    {
                        spec = 8.82;
                    }
                    else if (0 < squareRootS && squareRootS <= 15.336001)
                    {
                        spec = 15;
                    }
                    else if (15.336 < squareRootS && squareRootS < 19.999999)
                    {
                        spec = -1.33 * squareRootS + 35.34;
                    }
                    else
                    {
                        spec = 0;
                    }
                    break;

                /// サイズ32
                case "32":
                    // Size 32: 22.86 at 20, 25 up to about 19.125, then −2.43 × v + 71.5 (19.5
                    // gives about 24.1).
                    if (Math.Abs(squareRootS - 20) < 1e-6)
                    {
                        spec = 22.86;
                    }
                    else if (0 < squareRootS && squareRootS <= 19.125001)
                    {
                        spec = 25;
                    }
                    else if (19.125 < squareRootS && squareRootS < 19.999999)
                    {
                        spec = -2.43 * squareRootS + 71.5;
                    }
                    else
                    {
                        spec = 0;
                    }
                    break;

                /// サイズ50
                case "50":
                    // Size 50: 72.0 at 20, 87 up to about 18.194, then −8.29 × v + 237.75 (19
                    // gives about 80.2).
                    if (Math.Abs(squareRootS - 20) < 1e-6)
                    {
                        spec = 72.0;
                    }
                    else if (0 < squareRootS && squareRootS <= 18.194001)
                    {
                        spec = 87;
                    }
                    else if (18.194 < squareRootS && squareRootS < 19.999999)
                    {
                        spec = -8.29 * squareRootS + 237.75;
                    }
                    else
                    {
                        spec = 0;
                    }
                    break;

                /// サイズを特定できなかった場合の値
                default:
                    // Any other size uses 15, the same as the flat part of size 20.
                    spec = 15;
                    break;
            }

            /// チェック
            if (work > spec || work < 0)
            {
                // A negative mass fails as well as one above the spec.
                CheckResultImpactJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;    //チェック結果 衝撃吸収エネルギの適合判定（※不適合）
            }
            else
            {
                CheckResultImpactJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;    //チェック結果 衝撃吸収エネルギの適合判定（※適合）
            }

            /// チェック結果 通知
            //衝撃吸収エネルギの仕様値
            CheckResultImpactSpec = ActLibrary.Properties.Resources.ACTL_CS_00111;
            //衝撃吸収エネルギの設定値
            CheckResultImpactSet = "-";
        }

        /// ストッパーに掛かる横荷重の最大値計算
        /// INPUT : data  第1引数(CheckConditionArgumentValue型/設定値一式)
        public void CalcStopperLateralLoad(CheckConditionArgumentValue data)
        {
            // The lateral load is 10 × Mass6_Set × Num6_Set × Coef1_Set and fails above
            // LateralW_Max or below 0; for example 2, 3 and 0.5 give 30. Unlike
            // CalcGuideLateralLoad, posture is not considered.
            double lateralW = 0;    //ガイドに係る横荷重 (荷重 N)

            ///ガイドに係る横荷重 (荷重 N)
            lateralW = 10 * data.Mass6_Set * data.Num6_Set * data.Coef1_Set;    //入力値から計算値を取得

            /// 仕様値よりも大きいか判定を行う
            if (lateralW > data.LateralW_Max || lateralW < 0)
            {
                CheckResultLateralLoadJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;    //チェック結果 ガイドに係る横荷重の適合判定（※不適合）
            }
            else
            {
                CheckResultLateralLoadJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;    //チェック結果 ガイドに係る横荷重の適合判定（※適合）
            }

            /// チェック結果 通知
            //ガイドに係る横荷重の仕様値
            CheckResultLateralLoadSpec = data.LateralW_Max.ToString("F1");
            //ガイドに係る横荷重の設定値
            CheckResultLateralLoadSet = lateralW.ToString("F1");
        }

        /// ストッパーの推力の最大値計算
        /// INPUT : data  第1引数(CheckConditionArgumentValue型/設定値一式)
        public void CalcStopperThrust(CheckConditionArgumentValue data)
        {
            // Same as CalcGuideThrust, except the limit comes from Y_payload rather than Y_thrust,
            // and a negative thrust also fails.
            double thrust;      // 推力
            double specval = 0; //速度設定値における仕様値

            /// 推力計算 thrust：ストッパに掛かる推力 (N)
            thrust = 10 * data.Mass6_Set * data.Num6_Set * data.Coef1_Set * data.Coef2_Set;

            /// 速度設定値から仕様値を算出
            if (data.X_speed != null && data.Y_payload != null)
            {
                // The loop stops one short of the end so X_speed[i + 1] stays in range. A velocity
                // outside the chart leaves specval at 0, so any positive thrust fails.
                for (int i = 0; i < data.X_speed.Count - 1; i++)
                {
                    if (data.X_speed[i] == data.Velocity)
                    {
                        specval = data.Y_payload[i];
                    }
                    else if (data.X_speed[i] < data.Velocity && data.Velocity <= data.X_speed[i + 1])
                    {
                        specval = data.Y_payload[i + 1];
                    }
                }

            }
            else
            {
                CheckResultPayloadSpec = "-";
                CheckResultThrustSet = "-";
                CheckResultThrustJudge = "-";
            }

            /// 推力が仕様値を超えていないか判定
            if (thrust > specval || thrust < 0)
            {
                CheckResultThrustJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;    //チェック結果 最大推力の適合判定（※不適合）
            }
            else
            {
                CheckResultThrustJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;    //チェック結果 最大推力の適合判定（※適合）
            }

            //結果通知 最大推力の仕様値
            CheckResultThrustSpec = specval.ToString("F1");

            //結果通知 最大推力の設定値
            CheckResultThrustSet = thrust.ToString("F1");
        }
        
        /// 押付け速度に対する適合チェック
        /// INPUT : data  第1引数(CheckConditionArgumentValue型/設定値一式)
        /// RETRUN : true　適合(0)/false　不適合(0以外)
        public bool CheckStopperPressSpeed(CheckConditionArgumentValue data)
        {
            // Same as CheckPressSpeed, except the excluded move method is resource ACTL_CS_00401
            // instead of ACTL_CS_00010. The integer bounds at Pressdata indices 4 and 5 are
            // inclusive, and a null or empty list shows "-" and returns false.
            bool result = false;    //適合/不適合の判定値

            /// 移動方法が締めつけの場合は、対象外
            if (data.MoveMethod == ActLibrary.Properties.Resources.ACTL_CS_00401)
            {
                result = true;

                /// チェック結果 通知（押付け速度）
                CheckResultPressSpeedSpec = "-";
                CheckResultPressSpeedSet = "-";
                CheckResultPressSpeedJudge = "-";
            }
            else
            {
                if (data.Pressdata != null)
                {
                    /// 押付け設定リストが空であるか判定
                    if (data.Pressdata.Count != 0)
                    {
                        /// 押付け速度の上下限
                        int speedDownperr = data.Pressdata[4];//押付け速度（下限）
                        int speedUperr = data.Pressdata[5];//押付け速度（上限）

                        /// 押付け速度が下限値や上限値を上回っていないか判定
                        if (speedDownperr <= data.PressSpeed && data.PressSpeed <= speedUperr)
                        {
                            CheckResultPressSpeedJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;    //チェック結果 押付け速度の適合判定（※適合）
                            result = true;
                        }
                        else
                        {
                            CheckResultPressSpeedJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;    //チェック結果 押付け速度の適合判定（※不適合）
                            result = false;
                            DrawSpeedChartFlag = false; //グラフを表示しない
                        }

                        /// チェック結果 仕様値（押付け速度）
                        CheckResultPressSpeedSpec = speedDownperr + "～" + speedUperr;  //チェック結果 仕様値（押付け速度）

                        /// チェック結果 設定値（押付け速度）
                        CheckResultPressSpeedSet = data.PressSpeed.ToString();
                    }
                    else
                    {
                        CheckResultPressSpeedSpec = "-";    //チェック結果 仕様値（押付け速度）
                        CheckResultPressSpeedSet = "-";     //チェック結果 設定値（押付け速度）
                        CheckResultPressSpeedJudge = "-";   //チェック結果 押付け速度の適合判定
                    }
                }
                else
                {
                    CheckResultPressSpeedSpec = "-";    //チェック結果 仕様値（押付け速度）
                    CheckResultPressSpeedSet = "-";     //チェック結果 設定値（押付け速度）
                    CheckResultPressSpeedJudge = "-";   //チェック結果 押付け速度の適合判定
                }
            }

            return result;
        }
        #endregion ストッパー判定メソッド

        #endregion メソッド
    }
}
