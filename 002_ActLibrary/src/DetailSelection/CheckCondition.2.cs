/*
 * Checks actuator selection inputs against limits and writes each result as a Spec, Set and Judge
 * string triple for display; most checks also return a pass or fail bool. All inputs arrive in one
 * CheckConditionArgumentValue. It carries the payload table, the speed, payload and thrust tables,
 * and the operating values. In the payload table, row 0 holds masses and rows 1 to 3 hold
 * distances, each in five columns. The judge texts are ACTL_CS_00005 on pass and ACTL_CS_00006 on
 * fail, and "-" marks a check that was not evaluated. CheckMoment and CalcEBRMoment read
 * per-actuator CSV resources through CsvReaderBasic and use the row whose first cell equals Model.
 * PayloadSet, HorizonLoadtMax and VerticalLoadMax are shared between methods, and the two chart
 * flags are only ever cleared, so results build up on one instance.
 */
using ActLibrary.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace ActLibrary.DetailSelection
{

    /// <summary>
    /// 計算結果条件確認クラス
    /// </summary>
    public class CheckCondition
    {
        /// <summary>判定引数値クラス</summary>
        public class CheckConditionArgumentValue
        {
            /// <summary>荷姿集計テーブル情報</summary>
            public ObservableCollection<DataGrid_Payload> Payloads { get; set; }
            /// <summary>ABCビス長さ補正値</summary>
            public double ABuff { get; set; }
            /// <summary>ストローク(mm)</summary>
            public double Stroke { get; set; }
            /// <summary>ストローク調整代(mm)</summary>
            public double StrokeBuff { get; set; }
            /// <summary>リード(mm)</summary>
            public double Lead { get; set; }
            /// <summary>位置決め距離(mm)</summary>
            public double Position { get; set; }
            /// <summary>速度(mm/s)</summary>
            public double Velocity { get; set; }
            /// <summary>加速度(G)</summary>
            public double Acc { get; set; }
            /// <summary>減速度(G)</summary>
            public double Decc { get; set; }
            /// <summary>押し付け距離(mm)</summary>
            public double PressDistance { get; set; }
            /// <summary>押し付け速度(mm/s)</summary>
            public double PressSpeed { get; set; }
            /// <summary>計算条件入力タブの機種(図面の機種名の頭3文字)</summary>
            public string Model { get; set; } = string.Empty;
            /// <summary>アクチュエータ(図面の機種名の4~6文字目)</summary>
            public string Act { get; set; } = string.Empty;
            /// <summary>サイズ(図面の機種名の7・8文字目)</summary>
            public string Size { get; set; } = string.Empty;
            /// <summary>設置方法(横垂直)</summary>
            public string Posture { get; set; } = string.Empty;
            /// <summary>移動方法(位置決め or 押し付け)</summary>
            public string MoveMethod { get; set; } = string.Empty;
            /// <summary>速度テーブルの速度リスト</summary>
            public List<double> X_speed { get; set; }
            /// <summary>荷重テーブルの荷重リスト</summary>
            public List<double> Y_payload { get; set; }
            /// <summary>推力テーブルの荷重リスト</summary>
            public List<double> Y_thrust { get; set; }
            /// <summary>速度テーブルのデータ(DataBase.csv参照)</summary>
            public List<List<string>> Speeddata { get; set; }
            /// <summary>押し付け速度テーブルのデータ(MinimumStrokeData.csv参照)</summary>
            public List<int> Pressdata { get; set; }
            /// <summary>寿命算出結果グラフに表示する情報</summary>
            public List<double> CalcChartLifetime { get; set; } = new List<double>();
            /// <summary>ガイド許容質量</summary>
            public double TotalWeightGuide { get; set; }

            /// <summary>ガイド横荷重最大値</summary>
            public double LateralW_Max { get; set; }
            /// <summary>ローリング方向オフセット距離</summary>
            public double LateralW_L_offset { get; set; }
            /// <summary>ガイドMP最大値</summary>
            public double MP_Max { get; set; }
            /// <summary>ガイドMY最大値</summary>            
            public double MY_Max { get; set; }
            /// <summary>ガイドMR最大値</summary>            
            public double MR_Max { get; set; }
            /// <summary>ガイド衝突荷重最大値</summary>            
            public double Impact_Max { get; set; }
            /// <summary>ガイド拡張衝突荷重E</summary>            
            public double Impact_E { get; set; }

            /// <summary>ガイド横荷重算出付属設定値</summary>          
            public double LateralW_Set { get; set; }
            /// <summary>ガイドMP算出付属設定値</summary>
            public double Mass2_Set { get; set; }
            /// <summary>ガイドMP算出付属設定値</summary>            
            public double dist2_Set { get; set; }
            /// <summary>ガイドMR算出付属設定値</summary>           
            public double Mass3_Set { get; set; }
            /// <summary>ガイドMR算出付属設定値</summary>            
            public double dist3_Set { get; set; }
            /// <summary>ガイドMY算出付属設定値</summary>           
            public double Mass4_Set { get; set; }
            /// <summary>ガイドMY算出付属設定値</summary>           
            public double dist4_Set { get; set; }
            /// <summary>ガイド衝突荷重算出付属設定値-支柱質量</summary>            
            public double Mass5_Set { get; set; }
            /// <summary>ガイド衝突荷重算出付属設定値-接近速度</summary>            
            public double velo5_Set { get; set; }
            /// <summary>ガイド推力算出付属設定値-係数1</summary>           
            public double Coef1_Set { get; set; }
            /// <summary>ガイド推力算出付属設定値-係数2</summary>            
            public double Coef2_Set { get; set; }
            /// <summary>ガイド推力算出付属設定値-可動部質量</summary>           
            public double Mass6_Set { get; set; }
            /// <summary>ガイド推力算出付属設定値-向かい合わせ台数</summary>           
            public double Num6_Set { get; set; }

        }

        /// <summary>荷重条件結果一覧</summary>
        public double PayloadSet { get; set; }
        /// <summary>横荷重(NBの場合EBRのクラス3の左右荷重を指定)</summary>
        public double HorizonLoadtMax { get; set; }
        /// <summary>縦荷重(NBの場合EBRのクラス3の上下荷重を指定)</summary>
        public double VerticalLoadMax { get; set; }
        /// <summary>オフセット量指定値(EBRのNB仕様限定・クラス3入力オフセットを指定)</summary>
        public double OffsetEBR { get; set; }
        /// <summary>片持ち量指定値(EBRのNB仕様限定・クラス3入力片持ちを指定)</summary>
        public double OverhungEBR { get; set; }

        //項目名:計算結果_可搬質量
        public string CheckResultPayloadSpec { get; set; } = string.Empty;
        /// <summary>
        /// Spec holds the table limit followed by the ACTL_CS_00009 text, Set holds the summed
        /// mass, and Judge holds the verdict; most early exits replace all three with "-".
        /// </summary>
        public string CheckResultPayloadSet { get; set; } = string.Empty;
        public string CheckResultPayloadJudge { get; set; } = string.Empty;

        /// <summary>
        /// 汎用選定計算荷重算出条件チェック
        /// </summary>
        /// <param name="data">CheckConditionArgumentValue</param>
        public bool CheckPayload(CheckConditionArgumentValue data)
        {
            // judge starts false, and every early return assigns false again, so any exit before
            // the final comparison reports failure.
            bool judge = false;

            // jusry receives the table limit for the entered velocity and stays 0 only when no
            // speed step matches.
            double jusry = 0;
            double sump = 0;
            // Only row 0 of the payload table is read here; its five nullable columns are the
            // masses that get summed.
            if (data.Payloads != null)
            {
                double? a = data.Payloads[0].Column2;
                double? b = data.Payloads[0].Column3;
                double? c = data.Payloads[0].Column4;
                double? d = data.Payloads[0].Column5;
                double? e = data.Payloads[0].Column6;
                // A null cell compares false against 0 under lifted operators, so blank cells pass
                // this test and count as 0 in the sum; a single negative mass voids the whole
                // check with "-".
                if (a < 0 || b < 0 || c < 0 || d < 0 || e < 0)
                {
                    CheckResultPayloadSpec = "-";
                    CheckResultPayloadSet = "-";
                    CheckResultPayloadJudge = "-";
                    DrawPayloadChartFlag = false;
                    return judge = false;


                }
                // Example: cells 1.5, 2, null, 0.5 and null sum to 4.0.
                sump = a.GetValueOrDefault() + b.GetValueOrDefault() + c.GetValueOrDefault() + d.GetValueOrDefault() + e.GetValueOrDefault();
            }
            else
            {

                // With no payload table only the chart flag and the return value change; the three
                // result strings are not rewritten in this branch.
                DrawPayloadChartFlag = false;
                return judge = false;
            }
            // PayloadSet is stored before the table checks, so it keeps this sum even when a later
            // branch returns false. CalcEBRMoment also writes PayloadSet from the same row.
            PayloadSet = sump;

            // Both the speed list and the payload list are needed, because index i of X_speed
            // selects index i of Y_payload.
            if (data.X_speed != null && data.Y_payload != null)
            {
                // The range test reads the first and last entries, so an empty speed list throws
                // inside the try, shows the ACTL_CS_00016 message and fails the check.
                try
                {
                    // X_speed is read as ascending here: a velocity below the first step or above
                    // the last one lies outside the table and fails.
                    if (data.Velocity < data.X_speed[0] || data.X_speed[data.X_speed.Count - 1] < data.Velocity)//速度表範囲のチェック
                    {
                        CheckResultPayloadSpec = "-";
                        CheckResultPayloadSet = "-";
                        CheckResultPayloadJudge = "-";
                        DrawPayloadChartFlag = false;
                        return judge = false;
                    }
                }
                catch
                {
                    MessageBox.Show(ActLibrary.Properties.Resources.ACTL_CS_00016, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    DrawPayloadChartFlag = false;
                    return judge = false;
                }
                // 速度テーブルから入力速度に該当する段を探し、荷重テーブルの荷重を採用する
                for (int i = 0; i < data.X_speed.Count - 1; i++)
                {
                    // Worked example with X_speed 100, 200, 300 and Y_payload 10, 8, 5. Velocity
                    // 100 hits the equal case at i = 0 and gives 10. Velocity 150 falls in (100,
                    // 200] and gives 8. Velocity 300 is never tested for equality, because the
                    // loop stops at Count - 2, but it falls in (200, 300] and gives 5.
                    if (data.X_speed[i] == data.Velocity)
                    {
                        jusry = data.Y_payload[i];
                    }
                    else if (data.X_speed[i] < data.Velocity && data.Velocity <= data.X_speed[i + 1])
                    {
                        // A velocity between two steps takes the load of the higher-speed step,
                        // not the lower one.
                        jusry = data.Y_payload[i + 1];
                    }
                }
            }
            else
            {
                // Missing speed or payload tables void the check with "-" and hide the payload
                // chart.
                CheckResultPayloadSpec = "-";
                CheckResultPayloadSet = "-";
                CheckResultPayloadJudge = "-";
                DrawPayloadChartFlag = false;
                return judge = false;
            }

            CheckResultPayloadSpec = jusry.ToString() + ActLibrary.Properties.Resources.ACTL_CS_00009;
            CheckResultPayloadSet = sump.ToString();
            // The limit is inclusive, so a summed mass equal to the table load passes.
            if (sump <= jusry)
            {
                CheckResultPayloadJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
                judge = true;
            }
            else
            {
                CheckResultPayloadJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                judge = false;
            }

            return judge;
        }

        /// <summary>
        /// 汎用選定計算質量（荷重）算出条件チェック(ガイド)
        /// </summary>
        /// <param name="data">CheckConditionArgumentValue</param>
        public bool CheckPayloadGuide(CheckConditionArgumentValue data)
        {
            // The guide variant takes the total mass directly from TotalWeightGuide instead of
            // summing payload cells, and applies no negative-value test to it.
            double sump = data.TotalWeightGuide;
            bool judge;
            double jusry = 0;

            if (data.X_speed != null && data.Y_payload != null)
            {
                try
                {
                    // Same range test, message and failure handling as CheckPayload, including the
                    // throw on an empty speed list.
                    if (data.Velocity < data.X_speed[0] || data.X_speed[data.X_speed.Count - 1] < data.Velocity)//速度表範囲のチェック
                    {
                        CheckResultPayloadSpec = "-";
                        CheckResultPayloadSet = "-";
                        CheckResultPayloadJudge = "-";
                        DrawPayloadChartFlag = false;
                        return judge = false;
                    }
                }
                catch
                {
                    MessageBox.Show(ActLibrary.Properties.Resources.ACTL_CS_00016, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    DrawPayloadChartFlag = false;
                    return judge = false;
                }
                // An exact match breaks out at once. Otherwise the upward-step rule is the same as
                // in CheckPayload: velocity 250 between steps 200 and 300 takes the load listed at
                // 300.
                for (int i = 0; i < data.X_speed.Count - 1; i++)
                {
                    if (data.X_speed[i] == data.Velocity)
                    {
                        jusry = data.Y_payload[i];
                        break;
                    }
                    else if (data.X_speed[i] < data.Velocity && data.Velocity <= data.X_speed[i + 1])
                    {
                        //速度増の場合、次段の荷重を採用
                        jusry = data.Y_payload[i + 1];
                    }
                }
            }
            else
            {
                CheckResultPayloadSpec = "-";
                CheckResultPayloadSet = "-";
                CheckResultPayloadJudge = "-";
                DrawPayloadChartFlag = false;
                return judge = false;
            }

            // Here PayloadSet is written only after both table checks have passed, unlike in
            // CheckPayload.
            PayloadSet = sump;

            CheckResultPayloadSpec = jusry.ToString() + ActLibrary.Properties.Resources.ACTL_CS_00009;
            CheckResultPayloadSet = sump.ToString();
            if (sump <= jusry)
            {
                CheckResultPayloadJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
                judge = true;
            }
            else
            {
                CheckResultPayloadJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                judge = false;
            }

            return judge;
        }

        //項目名:計算結果_ストローク
        //外部I/F:入力部-「ストローク」
        public string CheckResultStrokeSpec { get; set; } = string.Empty;
        public string CheckResultStrokeSet { get; set; } = string.Empty;
        public string CheckResultStrokeJudge { get; set; } = string.Empty;

        /// <summary>
        /// 汎用選定計算ストローク算出条件チェック
        /// </summary>
        /// <param name="data">CheckConditionArgumentValue</param>
        public bool CheckStroke(CheckConditionArgumentValue data)
        {
            // judge starts true, so an Act that matches no case below passes and leaves
            // CheckResultStrokeSpec as the previous call set it.
            bool judge = true;
            double upperlimit = 0;

            // Each range-type case picks an upper limit from Size and accepts 50 up to that limit,
            // both ends inclusive. A Size that is not listed leaves upperlimit at 0, so no stroke
            // passes and the spec reads "50～0".
            switch (data.Act)
            {
                case "EJSG":
                    switch (data.Size)
                    {
                        case "04":
                            upperlimit = 800;
                            break;
                        case "05":
                            upperlimit = 800;
                            break;
                        case "08":
                            upperlimit = 1100;
                            break;
                    }

                    // Example: EJSG size 08 gives 50～1100; stroke 1100 passes, while 1150 and 40
                    // fail.
                    if (50 <= data.Stroke && data.Stroke <= upperlimit)
                    {
                        judge = true;
                    }
                    else
                    {
                        judge = false;
                    }
                    CheckResultStrokeSpec = "50～" + upperlimit.ToString();
                    break;
                case "EBS":
                    switch (data.Size)
                    {
                        case "04":
                            upperlimit = 500;
                            break;
                        case "05":
                            upperlimit = 800;
                            break;
                        case "08":
                            upperlimit = 1100;
                            break;
                    }

                    if (50 <= data.Stroke && data.Stroke <= upperlimit)
                    {
                        judge = true;
                    }
                    else
                    {
                        judge = false;
                    }
                    CheckResultStrokeSpec = "50～" + upperlimit.ToString();
                    break;
                case "EBR":
                    switch (data.Size)
                    {
                        case "04":
                            upperlimit = 400;
                            break;
                        case "05":
                            upperlimit = 400;
                            break;
                        case "08":
                            upperlimit = 700;
                            break;
                    }

                    if (50 <= data.Stroke && data.Stroke <= upperlimit)
                    {
                        judge = true;
                    }
                    else
                    {
                        judge = false;
                    }
                    CheckResultStrokeSpec = "50～" + upperlimit.ToString();
                    break;
                case "GSSD2":
                    upperlimit = 100;
                    switch (data.Size)
                    {
                        case "20":
                            if (data.Stroke == 20 || data.Stroke == 50 || data.Stroke == 75 || data.Stroke == 100)
                            {
                                judge = true;
                            }
                            else
                            {
                                judge = false;
                            }
                            CheckResultStrokeSpec = "20, 50, 75, 100";
                            break;
                        case "32":
                        case "50":
                            if (data.Stroke == 25 || data.Stroke == 50 || data.Stroke == 75 || data.Stroke == 100)
                            {
                                judge = true;
                            }
                            else
                            {
                                judge = false;
                            }
                            CheckResultStrokeSpec = "25, 50, 75, 100";
                            break;
                    }
                    break;
                case "LRXE-BS":
                    switch (data.Size)
                    {
                        case "04":
                            upperlimit = 500;
                            break;
                        case "05":
                            upperlimit = 600;
                            break;
                        case "08":
                            upperlimit = 800;
                            break;
                    }

                    if (50 <= data.Stroke && data.Stroke <= upperlimit)
                    {
                        judge = true;
                    }
                    else
                    {
                        judge = false;
                    }
                    CheckResultStrokeSpec = "50～" + upperlimit.ToString();
                    break;
            }

            if (judge)
            {
                CheckResultStrokeJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
            }
            else
            {
                CheckResultStrokeJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
            }
            // Set always shows the entered stroke, whichever branch ran.
            CheckResultStrokeSet = data.Stroke.ToString();

            return judge;
        }

        //項目名:計算結果_移動距離
        //外部I/F:入力部-「位置決め距離」
        public string CheckResultDistSpec { get; set; } = string.Empty;
        public string CheckResultDistSet { get; set; } = string.Empty;
        public string CheckResultDistJudge { get; set; } = string.Empty;

        /// <summary>
        /// 汎用選定計算移動距離算出条件チェック
        /// </summary>
        /// <param name="data">CheckConditionArgumentValue</param>
        public bool CheckDistance(CheckConditionArgumentValue data)
        {
            // judge starts true and is only ever cleared. Each failed rule also hides the speed
            // chart.
            bool judge = true;
            // In the mode matched by ACTL_CS_00010 only the positioning distance must fit in the
            // stroke. Any other mode adds PressDistance, so the whole travel must fit and must not
            // be negative.
            if (data.MoveMethod == ActLibrary.Properties.Resources.ACTL_CS_00010)//位置決め
            {
                if (data.Stroke < data.Position)
                {
                    DrawSpeedChartFlag = false;
                    judge = false;
                }
            }
            else
            {
                // Example: stroke 300, position 250 and press distance 60 give 310 and fail; a
                // press distance of 40 gives 290 and passes.
                if (data.Stroke < data.Position + data.PressDistance)
                {
                    DrawSpeedChartFlag = false;
                    judge = false;
                }
                if (data.Position + data.PressDistance < 0)
                {
                    DrawSpeedChartFlag = false;
                    judge = false;
                }
            }
            // A negative position fails in every mode. A position of exactly 0 hides the speed
            // chart but still passes. The spec text is 0～stroke in all three branches.
            if (data.Position < 0)
            {
                DrawSpeedChartFlag = false;
                judge = false;
                CheckResultDistSpec = "0～" + data.Stroke.ToString();
            }
            else if (data.Position == 0)
            {
                DrawSpeedChartFlag = false;
                CheckResultDistSpec = "0～" + data.Stroke.ToString();
            }
            else
            {
                CheckResultDistSpec = "0～" + data.Stroke.ToString();
            }

            // Set shows Position + PressDistance in every mode, including the mode where only
            // Position was tested.
            CheckResultDistSet = (data.Position + data.PressDistance).ToString();

            if (judge)
            {
                CheckResultDistJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
            }
            else
            {
                CheckResultDistJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
            }
            return judge;
        }

        //項目名:計算結果_速度
        //外部I/F:入力部-「速度」
        public string CheckResultSpeedSpec { get; set; } = string.Empty;
        public string CheckResultSpeedSet { get; set; } = string.Empty;
        public string CheckResultSpeedJudge { get; set; } = string.Empty;

        //項目名:計算結果_加速度1
        //外部I/F:入力部-「加速度」
        public string CheckResultAccSpec { get; set; } = string.Empty;
        public string CheckResultAccSet { get; set; } = string.Empty;
        public string CheckResultAccJudge { get; set; } = string.Empty;

        //項目名:計算結果_減速度1
        //外部I/F:入力部-「減速度」
        public string CheckResultDecSpec { get; set; } = string.Empty;
        public string CheckResultDecSet { get; set; } = string.Empty;
        public string CheckResultDecJudge { get; set; } = string.Empty;

        //項目名:計算結果_押し付け速度
        public string CheckResultPressSpeedSpec { get; set; } = string.Empty;
        public string CheckResultPressSpeedSet { get; set; } = string.Empty;
        public string CheckResultPressSpeedJudge { get; set; } = string.Empty;

        //項目名:計算結果_押し付け率
        public string CheckResultPressRateSpec { get; set; } = string.Empty;
        public string CheckResultPressRateSet { get; set; } = string.Empty;
        public string CheckResultPressRateJudge { get; set; } = string.Empty;

        /// <summary>
        /// 汎用選定計算速度算出条件チェック
        /// </summary>
        /// <param name="data">CheckConditionArgumentValue</param>
        public bool CheckSpeed(CheckConditionArgumentValue data)
        {
            // min comes from the first speed-table entry and max from the stroke-dependent speed
            // data. Both stay 0 when their source is null.
            double min = 0;
            bool judge = true;
            double max = 0;
            List<List<double>> speedData = new List<List<double>>();

            if (data.X_speed != null)
            {
                min = data.X_speed[0];
            }
            else
            {
                DrawSpeedChartFlag = false;
            }

            // With rows = Count - 2 and i starting at 1, rows 1 through Count - 3 are parsed, so
            // row 0 and the last two rows are skipped. Example: 6 rows parse indices 1, 2 and 3.
            // The column count comes from row 0, and every cell read must parse as a double.
            if (data.Speeddata != null)
            {
                int rows = data.Speeddata.Count - 2;
                int columns = data.Speeddata[0].Count;

                for (int i = 1; i < rows; i++)
                {
                    speedData.Add(new List<double>());

                    for (int j = 0; j < columns; j++)
                    {
                        speedData[i - 1].Add(double.Parse(data.Speeddata[i][j]));
                    }
                }
                // If the stroke exceeds the last parsed row's stroke, reading speedData[i + 1] at
                // that row throws. The empty catch then ends the scan with max still 0, so the
                // velocity test below fails.
                try
                {
                    for (int i = 0; i < speedData.Count; i++)
                    {
                        // Column 0 is matched against the stroke and column 1 gives the maximum
                        // speed, using the upward-step rule. With strokes 100, 200, 300 and speeds
                        // 500, 450, 400, stroke 150 takes 450 and stroke 200 takes 450.
                        if (data.Stroke == speedData[i][0])
                        {
                            max = speedData[i][1];
                        }
                        else if (speedData[i][0] < data.Stroke && data.Stroke < speedData[i + 1][0])
                        {
                            max = speedData[i + 1][1];
                        }
                    }
                }
                catch
                {

                }
            }

            // Both bounds are inclusive. When no speed data is present, max stays 0 and only a
            // velocity of 0 could fall in range.
            if (min <= data.Velocity && data.Velocity <= max)
            {
                judge = true;
            }
            else
            {
                DrawSpeedChartFlag = false;
                judge = false;
            }

            if (judge)
            {
                CheckResultSpeedJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
            }
            else
            {
                CheckResultSpeedJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
            }

            // The spec shows the table minimum and the stroke-based maximum joined by "～".
            CheckResultSpeedSpec = min.ToString() + "～" + max.ToString();
            CheckResultSpeedSet = data.Velocity.ToString();

            return judge;
        }

        /// <summary>汎用選定計算押し付け速度算出条件チェック</summary>
        /// <param name="data">CheckConditionArgumentValue</param>
        public bool CheckPressSpeed(CheckConditionArgumentValue data)
        {
            bool judge = false;
            // Positioning mode uses no push speed, so the check passes and all three strings show
            // "-".
            if (data.MoveMethod == ActLibrary.Properties.Resources.ACTL_CS_00010)//位置決め
            {
                judge = true;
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
                        // Indices 4 and 5 of Pressdata hold the minimum and maximum push speed as
                        // integers. The test against the double PressSpeed is inclusive: limits 10
                        // and 30 accept 10.0 through 30.0.
                        int min = data.Pressdata[4];
                        int max = data.Pressdata[5];

                        if (min <= data.PressSpeed && data.PressSpeed <= max)
                        {
                            CheckResultPressSpeedJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
                            judge = true;
                        }
                        else
                        {
                            CheckResultPressSpeedJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                            judge = false;
                            DrawSpeedChartFlag = false;
                        }
                        CheckResultPressSpeedSpec = min.ToString() + "～" + max.ToString();
                        CheckResultPressSpeedSet = data.PressSpeed.ToString();
                    }
                    else
                    {
                        // Empty or missing press data shows "-" but leaves judge false, so push
                        // mode without data reports failure.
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

            return judge;
        }


        /// <summary>ABC長さ・モーメント・寿命・ガイド関連の計算結果</summary>
        public string CheckResultABCLengthSpec { get; set; } = string.Empty;
        /// <summary>
        /// CheckMoment fills the ABCLength, Moment, GuideLifetime and BallScrewLifetime triples,
        /// and CheckMomentEBR reuses the Moment triple. The Calc methods fill the LateralLoad, MP,
        /// MR, MT, MY, Impact and Thrust triples.
        /// </summary>
        public string CheckResultABCLengthSet { get; set; } = string.Empty;
        public string CheckResultABCLengthJudge { get; set; } = string.Empty;
        public string CheckResultMomentSpec { get; set; } = string.Empty;
        public string CheckResultMomentSet { get; set; } = string.Empty;
        public string CheckResultMomentJudge { get; set; } = string.Empty;
        public string CheckResultGuideLifetimeSpec { get; set; } = string.Empty;
        public string CheckResultGuideLifetimeSet { get; set; } = string.Empty;
        public string CheckResultGuideLifetimeJudge { get; set; } = string.Empty;
        public string CheckResultBallScrewLifetimeSpec { get; set; } = string.Empty;
        public string CheckResultBallScrewLifetimeSet { get; set; } = string.Empty;
        public string CheckResultBallScrewLifetimeJudge { get; set; } = string.Empty;
        public string CheckResultLateralLoadSpec { get; set; } = string.Empty;
        public string CheckResultLateralLoadSet { get; set; } = string.Empty;
        public string CheckResultLateralLoadJudge { get; set; } = string.Empty;
        public string CheckResultMPSpec { get; set; } = string.Empty;
        public string CheckResultMPSet { get; set; } = string.Empty;
        public string CheckResultMPJudge { get; set; } = string.Empty;
        public string CheckResultMRSpec { get; set; } = string.Empty;
        public string CheckResultMRSet { get; set; } = string.Empty;
        public string CheckResultMRJudge { get; set; } = string.Empty;
        public string CheckResultMTSpec { get; set; } = string.Empty;
        public string CheckResultMTSet { get; set; } = string.Empty;
        public string CheckResultMTJudge { get; set; } = string.Empty;
        public string CheckResultMYSpec { get; set; } = string.Empty;
        public string CheckResultMYSet { get; set; } = string.Empty;
        public string CheckResultMYJudge { get; set; } = string.Empty;
        public string CheckResultImpactSpec { get; set; } = string.Empty;
        public string CheckResultImpactSet { get; set; } = string.Empty;
        public string CheckResultImpactJudge { get; set; } = string.Empty;
        public string CheckResultThrustSpec { get; set; } = string.Empty;
        public string CheckResultThrustSet { get; set; } = string.Empty;
        public string CheckResultThrustJudge { get; set; } = string.Empty;

        /// <summary>計算結果一覧欄のリスト(横)</summary>   
        public List<string> DataGridResultColumn1 { get; private set; } = new List<string>() { "", "", "", "", "" };
        /// <summary>計算結果一覧欄のリスト(横)</summary>   
        public List<string> DataGridResultColumn2 { get; private set; } = new List<string>() { "", "", "", "", "" };
        /// <summary>計算結果一覧欄のリスト(横)</summary>   
        public List<string> DataGridResultColumn3 { get; private set; } = new List<string>() { "", "", "", "", "" };

        /// <summary>荷重グラフの表示フラグ</summary>
        public bool DrawPayloadChartFlag { get; set; } = true;
        /// <summary>速度グラフの表示フラグ</summary>
        public bool DrawSpeedChartFlag { get; set; } = true;

        /// <summary>荷姿集計テーブル1行分の各荷重列</summary>
        private static double?[] PayloadColumns(DataGrid_Payload row)
        {
            // Index k maps to column k + 2, so loops over k = 0..4 read the same five columns that
            // CheckPayload sums.
            return new[] { row.Column2, row.Column3, row.Column4, row.Column5, row.Column6 };
        }

        /// <summary>
        /// 汎用選定計算ABC長さ・静的モーメント・ガイド寿命・ボールねじ寿命チェック
        /// </summary>
        /// <param name="data">CheckConditionArgumentValue</param>
        public bool CheckMoment(CheckConditionArgumentValue data)
        {
            // 9.8 converts G inputs to m/s² and masses to forces throughout this method.
            const double Gravity = 9.8;

            // flg is never cleared, so the method returns true; the verdicts are carried only by
            // the result strings.
            bool flg = true;
            List<List<string>> _data = new List<List<string>>();
            int num = 0;
            double abcLengthMax = 0.0;
            int skip_index = 1;   // ABC距離の先頭行
            int take_index = 3;   // ABC距離の最終行
            if (data.Payloads != null)
            {
                // Rows 1 to 3 of the payload table (skip 1, take 3) are the A, B and C distances.
                // The value of largest magnitude across all five columns is the ABC length compared
                // with the limit. Null cells are ignored, and an all-null set yields 0.
                var valuesToSum = data.Payloads.Cast<DataGrid_Payload>().Skip(skip_index).Take(take_index - skip_index + 1).SelectMany(row => new[] { row.Column2, row.Column3, row.Column4, row.Column5, row.Column6 });
                // Ordering by absolute value keeps the sign of the chosen cell: values 40, -120
                // and 80 give -120, and Set later shows -120.
                var largestValueToSum = valuesToSum.Where(v => v.HasValue).OrderByDescending(v => Math.Abs(v.Value)).FirstOrDefault();
                abcLengthMax = largestValueToSum.GetValueOrDefault();
            }

            // The lifetime CSV is chosen by Act; for LRXE-BS the resource path uses LRXE_BS. A
            // missing resource becomes an empty list.
            if (data.Act == "LRXE-BS")
            {
                _data = CsvReaderBasic.ReadCsv("ActLibrary.LifeTime.LRXE_BS.LifeTimeData.csv") ?? new List<List<string>>();
            }
            else
            {
                _data = CsvReaderBasic.ReadCsv("ActLibrary.LifeTime." + data.Act + ".LifeTimeData.csv") ?? new List<List<string>>();
            }
            // The first row whose first cell equals Model wins. With no match, num stays 0 and row
            // 0 is used. A row that cannot be indexed throws inside the try, shows ACTL_CS_00017,
            // and the scan continues.
            for (int i = 0; i < _data.Count; i++)
            {
                try
                {
                    if (_data[i][0] == data.Model)
                    {
                        num = i;
                        break;
                    }
                }
                catch
                {
                    MessageBox.Show(ActLibrary.Properties.Resources.ACTL_CS_00017, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }

            // ガイド定格値
            double loadRating = double.Parse(_data[num][1]);
            // Columns 1 to 4 give the load rating and the three moment ratings that LoadRatio
            // divides by, and column 14 gives the ball-screw rating.
            double momentRating1 = double.Parse(_data[num][2]);
            double momentRating2 = double.Parse(_data[num][3]);
            double momentRating3 = double.Parse(_data[num][4]);
            // ボールねじ定格荷重
            double ballScrewLoadRating = double.Parse(_data[num][14]);

            // 運転パターン
            double speed = data.CalcChartLifetime[1] / 1000;   // m/s
            // Index 1 of CalcChartLifetime is a speed divided by 1000 into m/s, and index 3 is the
            // constant-speed time, so the list needs at least four entries.
            double constTime = data.CalcChartLifetime[3];
            double accel = data.Acc * Gravity;
            double decel = data.Decc * Gravity;
            // Each ramp length is v² / (2a) in metres, times 1000 for millimetres. Example: 0.5
            // m/s at 0.3 G (2.94 m/s²) gives about 42.5 mm. Adding 0.2 s at constant speed (100
            // mm) and a 0.3 G stop (42.5 mm) gives 185 mm in all.
            double accDistance = Math.Pow(speed, 2) / (accel * 2) * 1000;
            double constDistance = speed * constTime * 1000;
            double decDistance = Math.Pow(speed, 2) / (decel * 2) * 1000;
            double totalDistance = accDistance + constDistance + decDistance;

            // 荷姿(質量とABC距離)
            double[] mass = new double[5];
            double[] distA = new double[5];
            double[] distB = new double[5];
            double[] distC = new double[5];
            // Row 0 supplies the masses and rows 1 to 3 the A, B and C distances of each of the
            // five columns. Without a payload table all stay 0.
            if (data.Payloads != null)
            {
                for (int k = 0; k < mass.Length; k++)
                {
                    mass[k] = PayloadColumns(data.Payloads[0])[k].GetValueOrDefault();
                    distA[k] = PayloadColumns(data.Payloads[1])[k].GetValueOrDefault();
                    // The A distance gets the ABuff correction. A positive A is lengthened by it,
                    // a non-positive A under a loaded column is replaced by it, and an empty
                    // column stays 0. Example with ABuff 15: A 30 becomes 45, and A 0 or -10 with
                    // mass 2 becomes 15.
                    if (distA[k] > 0)
                    {
                        distA[k] += data.ABuff;
                    }
                    else if (mass[k] > 0)
                    {
                        distA[k] = data.ABuff;
                    }
                    else
                    {
                        distA[k] = 0;
                    }
                    distB[k] = PayloadColumns(data.Payloads[2])[k].GetValueOrDefault();
                    distC[k] = PayloadColumns(data.Payloads[3])[k].GetValueOrDefault();
                }
            }

            double totalMass = 0;
            for (int k = 0; k < mass.Length; k++)
            {
                totalMass += mass[k];
            }

            // MomentSum totals mass × acceleration × distance over the five columns. Moment
            // divides the absolute value by 1000. The few terms below that call MomentSum directly
            // keep the sign of their gravity part.
            double MomentSum(double acceleration, double[] distance)
            {
                double sum = 0;
                for (int k = 0; k < mass.Length; k++)
                {
                    sum += mass[k] * acceleration * distance[k];
                }
                return sum;
            }
            double Moment(double acceleration, double[] distance) => Math.Abs(MomentSum(acceleration, distance)) / 1000;

            // 各区間の荷重(荷重, モーメント1, モーメント2, モーメント3)
            double[] accLoads = new double[4];
            double[] constLoads = new double[4];
            double[] decLoads = new double[4];
            double weight = totalMass * Gravity;
            if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00018)
            {
                accLoads = new[] { weight, Moment(Gravity, distC), Moment(accel, distA) + Moment(Gravity, distB), Moment(accel, distC) };
                constLoads = new[] { weight, Moment(Gravity, distC), Moment(Gravity, distB), 0 };
                decLoads = new[] { weight, Moment(Gravity, distC), Moment(Gravity, distB) - Moment(decel, distA), -Moment(decel, distC) };
            }
            else if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00019)
            {
                accLoads = new[] { weight, Moment(Gravity, distA), 0, Moment(accel, distC) + MomentSum(Gravity, distB) / 1000 };
                constLoads = new[] { weight, Moment(Gravity, distA), 0, Moment(Gravity, distB) };
                decLoads = new[] { weight, Moment(Gravity, distA), -Moment(decel, distA), -(Moment(decel, distC) + MomentSum(Gravity, distB) / 1000) };
            }
            else if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00020)
            {
                accLoads = new[] { 0, 0, Moment(accel, distA) + Moment(Gravity, distA), Moment(accel, distC) + MomentSum(Gravity, distC) / 1000 };
                constLoads = new[] { 0, 0, Moment(Gravity, distA), Moment(Gravity, distC) };
                decLoads = new[] { 0, 0, Moment(Gravity, distA) - Moment(decel, distA), -(Moment(decel, distC) + MomentSum(Gravity, distC) / 1000) };
            }

            // LoadRatio adds the direct load's share of loadRating to the absolute share of each
            // moment rating; the direct load term keeps its sign.
            double LoadRatio(double[] loads) => loads[0] / loadRating + Math.Abs(loads[1] / momentRating1) + Math.Abs(loads[2] / momentRating2) + Math.Abs(loads[3] / momentRating3);
            double accRatio = LoadRatio(accLoads);
            double constRatio = LoadRatio(constLoads);
            double decRatio = LoadRatio(decLoads);

            // MeanCubic is the distance-weighted cube mean over the three phases. Example: ratios
            // 0.3, 0.2 and 0.25 over 42.5, 100 and 42.5 mm give about 0.242. It divides by
            // totalDistance, so its callers test that for 0 first.
            double MeanCubic(double accValue, double constValue, double decValue)
            {
                return Math.Pow((Math.Pow(accValue, 3) * accDistance + Math.Pow(constValue, 3) * constDistance + Math.Pow(decValue, 3) * decDistance) / totalDistance, 1.0 / 3);
            }

            // LoadFactor is piecewise linear in speed: 1.0 at 0, 1.5 at 0.25, 2.0 at 1, and 3.5
            // from 2 upward. The pieces meet at each boundary. Example: 0.5 gives 2 − (2/3)(0.5) ≈
            // 1.667.
            double LoadFactor(double velocity)
            {
                double factor = 0;
                if (velocity < 0.25)
                {
                    factor = -(2 * (0.25 - velocity) - 1.5);
                }
                else if (0.25 <= velocity && velocity < 1)
                {
                    factor = -(2.0 / 3 * (1 - velocity) - 2);
                }
                else if (1 <= velocity && velocity < 2)
                {
                    factor = -(1.5 * (2 - velocity) - 3.5);
                }
                else if (2 <= velocity)
                {
                    factor = 3.5;
                }
                return factor;
            }

            // ガイド寿命
            double equivalentLoad;
            // Multiplying the mean ratio by loadRating turns it back into an equivalent load.
            if (totalDistance != 0)
            {
                equivalentLoad = MeanCubic(accRatio, constRatio, decRatio) * loadRating;
            }
            else
            {
                equivalentLoad = 0;
            }
            double loadFactor = LoadFactor(speed);

            double guideLifetime;
            // Lifetime is (rating / (factor × load))³ times 10000, or times 1000 for FLCR.
            // Continuing the example: 0.242 × 1.667 ≈ 0.403, 1 / 0.403 ≈ 2.48, and cubed ≈ 15.3,
            // giving about 153 000. A zero load or zero factor falls back to 5000.
            if (equivalentLoad != 0 && loadFactor != 0)
            {
                if (data.Act == "FLCR")
                {
                    guideLifetime = Math.Pow(loadRating / (loadFactor * equivalentLoad), 3) * 1000;
                }
                else
                {
                    guideLifetime = Math.Pow(loadRating / (loadFactor * equivalentLoad), 3) * 10000;
                }
            }
            else
            {
                guideLifetime = 5000;
            }

            double guideLifetimeCycle;
            // Cycles are lifetime × 100 divided by the round trip 2 × totalDistance: 153 000 × 100
            // / 370 ≈ 41 000. With no travel, the value comes from column 26 of the CSV row, or 0
            // if that cell does not parse.
            if (totalDistance != 0)
            {
                guideLifetimeCycle = guideLifetime * 100 / (2 * totalDistance);
            }
            else if (!double.TryParse(_data[num][26], out guideLifetimeCycle))
            {
                guideLifetimeCycle = 0;
            }

            // ボールねじ寿命
            double frictionAcc = accRatio * loadRating * 0.003;
            double frictionConst = constRatio * loadRating * 0.003;
            double frictionDec = decRatio * loadRating * 0.003;
            double gravityLoad = 0;
            // Only the ACTL_CS_00020 posture adds the full weight of the payload to the screw's
            // axial load.
            if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00020)
            {
                gravityLoad = totalMass * Gravity;
            }

            double bodyMass;
            // The moving body mass is chosen by Size. Sizes 05 and 08 are listed, and every other
            // size uses the smallest value.
            switch (data.Size)
            {
                case "05":
                    bodyMass = 0.50273;
                    break;
                case "08":
                    bodyMass = 1.503;
                    break;
                default:
                    bodyMass = 0.22872;
                    break;
            }
            // Inertia uses payload plus body mass at the acceleration rate, and the deceleration
            // phase subtracts the same force.
            double inertiaForce = (totalMass + bodyMass) * accel;

            // Columns 18, 19 and 20 add a fixed axial term to the acceleration, constant and
            // deceleration phases. Absolute values make each phase a magnitude before the cube
            // mean.
            double axialAcc = Math.Abs(inertiaForce + frictionAcc + double.Parse(_data[num][18]) + gravityLoad);
            double axialConst = Math.Abs(frictionConst + double.Parse(_data[num][19]) + gravityLoad);
            double axialDec = Math.Abs(-inertiaForce + frictionDec + double.Parse(_data[num][20]) + gravityLoad);

            double ballScrewLoad;
            if (totalDistance != 0)
            {
                ballScrewLoad = MeanCubic(axialAcc, axialConst, axialDec);
            }
            else
            {
                ballScrewLoad = 0;
            }
            // Screw lifetime is (rating / (factor × mean axial load))³ times the lead, sharing the
            // load factor with the guide lifetime.
            double lifetimeBallScrew = Math.Pow(ballScrewLoadRating / (loadFactor * ballScrewLoad), 3) * data.Lead;

            // 静的モーメント
            double staticLoadRating = double.Parse(_data[num][28]);
            // Each static moment is the largest magnitude over the three phases on that axis.
            double maxMoment1 = Math.Max(Math.Max(Math.Abs(accLoads[1]), Math.Abs(constLoads[1])), Math.Abs(decLoads[1]));
            double maxMoment2 = Math.Max(Math.Max(Math.Abs(accLoads[2]), Math.Abs(constLoads[2])), Math.Abs(decLoads[2]));
            double maxMoment3 = Math.Max(Math.Max(Math.Abs(accLoads[3]), Math.Abs(constLoads[3])), Math.Abs(decLoads[3]));
            double staticLoad;
            if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00018)
            {
                // totalMass * Gravity is used as the static load for this posture and for unknown
                // postures. The other two postures take no direct static load.
                staticLoad = totalMass * Gravity;
            }
            else if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00019)
            {
                staticLoad = 0;
            }
            else if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00020)
            {
                staticLoad = 0;
            }
            else
            {
                staticLoad = totalMass * Gravity;
            }
            // The static ratio adds the static load's share of column 28 to each peak moment's
            // share of columns 5 to 7.
            double staticRatio = staticLoad / staticLoadRating + maxMoment1 / double.Parse(_data[num][5]) + maxMoment2 / double.Parse(_data[num][6]) + maxMoment3 / double.Parse(_data[num][7]);

            // ABC長さ
            double abcLengthLimit = double.Parse(_data[num][24]);
            // Column 24 gives a symmetric ABC limit, inclusive on both sides: with a limit of 150,
            // -150 passes and 151 fails. The spec shows the raw CSV text on both sides.
            if (-abcLengthLimit <= abcLengthMax && abcLengthMax <= abcLengthLimit)
            {
                CheckResultABCLengthJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
            }
            else
            {
                CheckResultABCLengthJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
            }
            CheckResultABCLengthSpec = "-" + _data[num][24] + "～" + _data[num][24];
            CheckResultABCLengthSet = abcLengthMax.ToString() ?? "";


            // Rounding to three places happens before the strict < 1 test, so 0.9996 becomes 1.0
            // and fails while 0.9994 passes.
            staticRatio = Math.Round(staticRatio, 3);
            if (staticRatio < 1)
            {
                CheckResultMomentJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
            }
            else
            {
                CheckResultMomentJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
            }
            CheckResultMomentSpec = string.Format(ActLibrary.Properties.Resources.ACTL_CS_00021, 1d);
            CheckResultMomentSet = staticRatio.ToString() ?? "";

            // Guide lifetime is judged against column 25 for EJSG, EBS and LRXE-BS. FLCR must also
            // reach the column 26 cycle count. For any other Act the judge text keeps its previous
            // value, although Spec and Set are still rewritten.
            if (data.Act == "EJSG" || data.Act == "EBS" || data.Act == "LRXE-BS")
            {
                if (guideLifetime >= double.Parse(_data[num][25]))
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
                if (guideLifetime >= double.Parse(_data[num][25]) && guideLifetimeCycle >= double.Parse(_data[num][26]))
                {
                    CheckResultGuideLifetimeJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
                }
                else
                {
                    CheckResultGuideLifetimeJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                }
            }
            CheckResultGuideLifetimeSpec = string.Format(ActLibrary.Properties.Resources.ACTL_CS_00022, _data[num][25]);
            CheckResultGuideLifetimeSet = guideLifetime.ToString() ?? "";

            // Ball-screw lifetime is judged against column 27 for the same three acts, FLCR always
            // passes, and other acts keep the previous judge text.
            if (data.Act == "EJSG" || data.Act == "EBS" || data.Act == "LRXE-BS")
            {
                if (lifetimeBallScrew >= Double.Parse(_data[num][27]))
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
                CheckResultBallScrewLifetimeJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
            }
            CheckResultBallScrewLifetimeSpec = string.Format(ActLibrary.Properties.Resources.ACTL_CS_00022, _data[num][27]);
            CheckResultBallScrewLifetimeSet = lifetimeBallScrew.ToString("F1") ?? "";

            return flg;
        }

        /// <summary>
        /// 汎用選定計算-EBRガイド許容荷重チェック
        /// </summary>
        /// <param name="data"></param>
        public bool CheckMomentEBR(CheckConditionArgumentValue data)
        {
            // flg starts false, and each posture branch at the end sets it explicitly.
            bool flg = false;
            double[] mass = new double[5];
            double[] distA = new double[5];
            double[] distB = new double[5];

            // Only rows 0 to 2 are read here (masses, then A and B distances), and unlike in
            // CheckMoment no ABuff correction is applied.
            if (data.Payloads != null)
            {
                for (int k = 0; k < mass.Length; k++)
                {
                    mass[k] = PayloadColumns(data.Payloads[0])[k].GetValueOrDefault();
                    distA[k] = PayloadColumns(data.Payloads[1])[k].GetValueOrDefault();
                    distB[k] = PayloadColumns(data.Payloads[2])[k].GetValueOrDefault();
                }
            }

            double Mxyz = 0.0;
            for (int k = 0; k < mass.Length; k++)
            {
                Mxyz += mass[k];
            }

            // WeightedSum divided by Mxyz gives the mass-weighted mean distance. Example: masses 2
            // and 3 at A 50 and 100 give (100 + 300) / 5 = 80. A zero total mass yields 0 instead
            // of a division.
            double WeightedSum(double[] distance)
            {
                double sum = 0.0;
                for (int k = 0; k < mass.Length; k++)
                {
                    sum += mass[k] * distance[k];
                }
                return sum;
            }

            double loadX = 0.0;
            double loadY = 0.0;
            double load = 0.0;

            // The ACTL_CS_00018 and ACTL_CS_00019 postures compute both means the same way.
            // ACTL_CS_00020 uses only A and sets the B mean to 0, and any other posture zeroes
            // both.
            if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00018) //垂直
            {
                load = WeightedSum(distA);
                if (Mxyz != 0)
                {
                    loadY = load / Mxyz;
                }
                else
                {
                    loadY = 0;
                }

                load = WeightedSum(distB);
                if (Mxyz != 0)
                {
                    loadX = load / Mxyz;
                }
                else
                {
                    loadX = 0;
                }
            }
            //水平
            else if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00019)
            {
                load = WeightedSum(distA);
                if (Mxyz != 0)
                {
                    loadY = load / Mxyz;
                }
                else
                {
                    loadY = 0;
                }

                load = WeightedSum(distB);
                if (Mxyz != 0)
                {
                    loadX = load / Mxyz;
                }
                else
                {
                    loadX = 0;
                }
            }
            //前後方向
            else if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00020)
            {

                load = WeightedSum(distA);
                if (Mxyz != 0)
                {
                    loadY = load / Mxyz;
                }
                else
                {
                    loadY = 0;
                }

                loadX = 0;
            }

            else
            {
                loadY = 0;
                loadX = 0;
            }

            // The B mean is passed as overhung and the A mean as offset. This call must come
            // before the comparisons below, because it writes PayloadSet, HorizonLoadtMax and
            // VerticalLoadMax.
            CalcEBRMoment(data, loadX, loadY);

            OffsetEBR = loadY;
            OverhungEBR = loadX;

            //垂直
            if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00018)
            {
                // The comparison is inclusive, and the limit is shown with two decimals.
                if (PayloadSet <= HorizonLoadtMax)
                {
                    CheckResultMomentJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
                    flg = true;
                }
                else
                {
                    CheckResultMomentJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                    flg = false;
                }
                CheckResultMomentSpec = HorizonLoadtMax.ToString("F2");
                CheckResultMomentSet = PayloadSet.ToString();
            }
            else if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00019)
            {
                if (PayloadSet <= HorizonLoadtMax)
                {
                    CheckResultMomentJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
                    flg = true;
                }
                else
                {
                    CheckResultMomentJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                    flg = false;
                }

                CheckResultMomentSpec = HorizonLoadtMax.ToString("F2");
                CheckResultMomentSet = PayloadSet.ToString();
            }
            else if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00020)
            {
                // The ACTL_CS_00020 posture compares against VerticalLoadMax instead, and that
                // limit is shown unformatted.
                if (PayloadSet <= VerticalLoadMax)
                {
                    CheckResultMomentJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
                    flg = true;
                }
                else
                {
                    CheckResultMomentJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                    flg = false;
                }
                CheckResultMomentSpec = VerticalLoadMax.ToString();
                CheckResultMomentSet = PayloadSet.ToString();
            }
            else
            {
                // Any other posture skips the comparison, shows "-" and reports true.
                CheckResultMomentJudge = "-";
                CheckResultMomentSpec = "-";
                CheckResultMomentSet = "-";
                flg = true;
            }

            return flg;
        }

        /// <summary>
        /// 汎用選定計算-EBRガイド許容荷重算出
        /// </summary>
        /// <param name="data"></param>
        public void CalcEBRMoment(CheckConditionArgumentValue data, double overhung, double offset)
        {
            double Mxyz;        //荷重合計
            double SpeedLoadtable = 0.0; //速度テーブルの荷重

            double Lguide;
            double SumLx; //ストローク
            double SumDy;
            double E;
            double F;
            double H;
            double I;
            double J;
            double L;
            double K;
            double G;
            double M1x = 0.0;
            double M1y = 0.0;
            double M1z = 0.0;
            double M1xyz = 0.0;
            double M1w = 0.0;

            List<List<string>> _data = new List<List<string>>();
            int num = 0;
            // MomentData.csv is chosen by Act with no LRXE-BS renaming. The row is picked by Model
            // exactly as in CheckMoment, falling back to row 0.
            _data = CsvReaderBasic.ReadCsv("ActLibrary.LifeTime." + data.Act + ".MomentData.csv") ?? new List<List<string>>();
            for (int i = 0; i < _data.Count; i++)
            {
                try
                {
                    if (_data[i][0] == data.Model)
                    {
                        num = i;
                        break;
                    }
                }
                catch
                {
                    MessageBox.Show(ActLibrary.Properties.Resources.ACTL_CS_00017, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }

            SumLx = data.Stroke;
            // Columns 1 to 9 feed Lguide, E, F, H, I, J, L, K and G in order, and each cell must
            // parse as a double.
            Lguide = Double.Parse(_data[num][1]);
            E = Double.Parse(_data[num][2]);
            F = Double.Parse(_data[num][3]);
            H = Double.Parse(_data[num][4]);
            I = Double.Parse(_data[num][5]);
            J = Double.Parse(_data[num][6]);
            L = Double.Parse(_data[num][7]);
            K = Double.Parse(_data[num][8]);
            G = Double.Parse(_data[num][9]);

            if (data.Payloads != null)
            {
                // Row 0 masses are summed with null as 0, like CheckPayload but without its
                // negative test; the total becomes PayloadSet below.
                M1x = data.Payloads[0].Column2 ?? 0.0;
                M1y = data.Payloads[0].Column3 ?? 0.0;
                M1z = data.Payloads[0].Column4 ?? 0.0;
                M1xyz = data.Payloads[0].Column5 ?? 0.0;
                M1w = data.Payloads[0].Column6 ?? 0.0;
            }

            Mxyz = M1x + M1y + M1z + M1xyz + M1w;

            //引数受け取り
            SumDy = Lguide + overhung;

            // momentLoad is I × J × L / K. The K, G, H and F guards set a term to 0 instead of
            // dividing by zero.
            double momentBase = I * J;
            double momentLoad;
            if (K != 0)
            {
                momentLoad = momentBase * L / K;
            }
            else
            {
                momentLoad = 0;
            }

            double allowLoad;
            if (G != 0)
            {
                // allowLoad is E divided by the lever length SumLx + SumDy (stroke plus Lguide
                // plus overhung), times momentLoad / G.
                allowLoad = E / (SumLx + SumDy) * momentLoad / G;
            }
            else
            {
                allowLoad = 0;
            }

            // ofset and load1 scale allowLoad by the offset and by the lever length, each divided
            // by 1000. load2 and load3 then divide them by H and F.
            double ofset = allowLoad * offset / 1000;
            double load2 = 0.0;

            if (H != 0)
            {
                load2 = ofset / H;
            }
            else
            {
                load2 = 0;
            }
            double load1 = allowLoad * (SumLx + SumDy) / 1000;
            double load3 = 0.0;

            if (F != 0)
            {
                load3 = load1 / F;
            }
            else
            {
                load3 = 0;
            }

            // loadX1 is load2's fraction of load2 + load3, and the horizontal limit keeps the
            // remaining fraction of allowLoad, divided by 9.8. Example: load2 0.5 and load3 1.5
            // give 0.25, so allowLoad 100 leaves 75 and HorizonLoadtMax ≈ 7.65. With offset 0,
            // load2 is 0 and all of allowLoad is kept.
            double loadX1 = load2 / (load2 + load3);
            double loadY1 = allowLoad * (1 - loadX1);
            HorizonLoadtMax = loadY1 / 9.8;
            PayloadSet = Mxyz;

            // FxClass3 = J × momentLoad / G / 1000 is the basis of the vertical limit.
            double FxClass3 = J * momentLoad / G / 1000;

            if (data.X_speed != null && data.Y_payload != null)
            {
                // The upward table match applies here as well. A velocity above the last speed
                // gives a table limit of 0. A velocity below the first speed matches no step and
                // also leaves 0.
                if (data.Velocity <= data.X_speed[data.X_speed.Count - 1])
                {
                    // Because the guard above keeps Velocity at or below the last speed, the i + 1
                    // read only happens when X_speed[i] is below Velocity, which cannot be true at
                    // the last index.
                    for (int i = 0; i < data.X_speed.Count; i++)
                    {
                        if (data.X_speed[i] == data.Velocity)
                        {
                            SpeedLoadtable = data.Y_payload[i];
                        }
                        else if (data.X_speed[i] < data.Velocity && data.Velocity <= data.X_speed[i + 1])
                        {
                            SpeedLoadtable = data.Y_payload[i + 1];
                        }
                    }
                }
                else
                {
                    SpeedLoadtable = 0;
                }

            }

            // With zero offset the vertical limit is the table load alone, which also avoids
            // dividing by zero below.
            if (offset == 0)
            {
                VerticalLoadMax = SpeedLoadtable;
                return;
            }

            // Otherwise the limit is FxClass3 × 1000 / (offset × 15), capped by the table load.
            // Example: FxClass3 3 and offset 20 give 10, and a table load of 8 lowers the limit to
            // 8.
            VerticalLoadMax = FxClass3 * 1000 / (offset * 15);

            if (SpeedLoadtable < VerticalLoadMax)
            {
                VerticalLoadMax = SpeedLoadtable;
            }
        }

        /// <summary> ガイドの横荷重計算 </summary>
        public void CalcGuideLateralLoad(CheckConditionArgumentValue data)
        {
            double tmp;//仮変数

            // Only the ACTL_CS_00020 posture computes the lateral load, from Mass2_Set and
            // dist2_Set over a lever of LateralW_L_offset plus the stroke in metres. Other
            // postures use LateralW_Set as given.
            if (data.Posture == ActLibrary.Properties.Resources.ACTL_CS_00020)   //前後方向設置
            {
                double denominator = data.LateralW_L_offset + data.Stroke * 0.001;
                if (denominator != 0)
                {
                    // Example: mass 5, distance 100 mm, offset 0.05 and stroke 200 mm give 5 × 0.1
                    // × 10 / 0.25 = 20. A zero lever gives 0.
                    tmp = data.Mass2_Set * data.dist2_Set * 0.001 * 10 / denominator;
                }
                else
                {
                    tmp = 0;
                }
            }
            else
            {
                tmp = data.LateralW_Set;  //トータル質量を使用
            }
            CheckResultLateralLoadSpec = data.LateralW_Max.ToString("F1");
            CheckResultLateralLoadSet = tmp.ToString("F1");

            // Only a value strictly above the maximum fails; a value equal to the maximum passes.
            // Both values are shown with one decimal.
            if (tmp > data.LateralW_Max)
            {
                CheckResultLateralLoadJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
            }
            else
            {
                CheckResultLateralLoadJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
            }
        }

        /// <summary> ガイドの静的モーメント(MP・MR)計算 </summary>
        public void CalcGuideMP_MR(CheckConditionArgumentValue data)
        {
            //左右 Pitch
            double m2;  //荷重二
            double m3;  //荷重三
            // Velocity / 20 is used as a multiplier on both moments.
            double velocity = data.Velocity / 20;

            // Both moments are 10 × mass × (Velocity / 20) × distance × 0.001. Example: mass 4,
            // velocity 100 and distance 50 give 10 × 4 × 5 × 0.05 = 10.
            m2 = 10 * data.Mass2_Set * velocity * data.dist2_Set * 0.001; //荷重二の計算式
            m3 = 10 * data.Mass3_Set * velocity * data.dist3_Set * 0.001;
            double mt;  //Total of P R Calc


            // A zero MP_Max fails MP and the combined MT without dividing, and leaves the MR judge
            // text as it was; a zero MR_Max does the same for MR. mt is set to 1 so the decimal
            // count below still has a value.
            if (data.MP_Max == 0)
            {
                mt = 1;
                CheckResultMPJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                CheckResultMTJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
            }
            else if (data.MR_Max == 0)
            {
                mt = 1;
                CheckResultMRJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                CheckResultMTJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
            }
            else
            {
                // Both moments share one limit: the sum of their ratios must be at most 1, and all
                // three verdicts pass or fail together. Example: 10/40 + 6/12 = 0.75 passes.
                mt = m2 / data.MP_Max;
                mt += m3 / data.MR_Max;
                if (mt <= 1)
                {
                    CheckResultMPJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
                    CheckResultMRJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
                    CheckResultMTJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
                }
                else
                {
                    CheckResultMPJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                    CheckResultMRJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                    CheckResultMTJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
                }
            }

            int figure_m2_set;
            // A zero value skips Log10, which would be negative infinity. The Spec and Set strings
            // written here are overwritten by the formatted ones at the end.
            if (m2 == 0)
            {
                CheckResultMPSpec = data.MP_Max.ToString("F1");
                CheckResultMPSet = "0.0";
                figure_m2_set = 0;
            }
            else
            {
                figure_m2_set = (int)Math.Floor(Math.Log10((double)m2));
            }
            int figure_m3_set;
            if (m3 == 0)
            {
                CheckResultMRSpec = data.MR_Max.ToString("F1");
                CheckResultMRSet = "0.0";
                figure_m3_set = 0;
            }
            else
            {
                figure_m3_set = (int)Math.Floor(Math.Log10((double)m3));
            }

            int figure_mt_set;
            if (mt == 0)
            {
                CheckResultMTSpec = 1.ToString("F1");
                CheckResultMTSet = "0.0";
                figure_mt_set = 0;
            }
            else
            {
                figure_mt_set = (int)Math.Floor(Math.Log10((double)mt));
            }

            // 比較する桁数計算
            int max_figures = (new[] { figure_m2_set, figure_m3_set, figure_mt_set }).Min();
            if (max_figures > -2)
            {
                max_figures = -2;   //小数点以下は最低2桁
            }
            max_figures = Math.Abs(max_figures);
            CheckResultMPSpec = data.MP_Max.ToString($"F{max_figures}");
            CheckResultMPSet = m2.ToString($"F{max_figures}");

            CheckResultMRSpec = data.MR_Max.ToString($"F{max_figures}");
            CheckResultMRSet = m3.ToString($"F{max_figures}");

            CheckResultMTSpec = 1.ToString($"F{max_figures}");  //上限は1
            CheckResultMTSet = mt.ToString($"F{max_figures}");
        }

        /// <summary> ガイドのMY計算 </summary>
        public void CalcGuideMY(CheckConditionArgumentValue data)
        {
            // my is 10 × mass × distance × 0.001: 3 at 200 gives 6. A value above MY_Max fails and
            // an equal value passes.
            double my = 10 * data.Mass4_Set * data.dist4_Set * 0.001;

            //ガイドMY判定
            if (my > data.MY_Max)
            {
                CheckResultMYJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
            }
            else
            {
                CheckResultMYJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
            }
            CheckResultMYSpec = data.MY_Max.ToString("F1");
            CheckResultMYSet = my.ToString("F1");
        }

        /// <summary> ガイドの衝撃荷重計算</summary>
        public void CalcGuideImpact(CheckConditionArgumentValue data)
        {
            double impact;
            double tmp;
            if (data.velo5_Set != 0)
            {

                // velo5_Set is divided by 60, and a zero input is replaced by 1 rather than giving
                // 0.
                tmp = data.velo5_Set / 60;
            }
            else
            {
                tmp = 1;
            }


            // Below 0.25 the fixed Impact_Max is the limit; otherwise the limit is Impact_E × 20 /
            // (tmp² × 9.8). Example: velo5_Set 120 gives tmp 2, so Impact_E 4.9 gives 4.9 × 20 /
            // 39.2 = 2.5. velo5_Set 12 gives 0.2 and uses Impact_Max.
            if (tmp < 0.25)
            {
                impact = data.Impact_Max;
            }
            else
            {
                impact = data.Impact_E * 2 * 10 / (tmp * tmp * 9.8);
            }

            //ガイド衝撃荷重判定
            if (data.Mass5_Set > impact)
            {
                CheckResultImpactJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
            }
            else
            {
                CheckResultImpactJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
            }
            // The limit is formatted with the format string held in resource ACTL_CS_00111.
            CheckResultImpactSpec = impact.ToString(ActLibrary.Properties.Resources.ACTL_CS_00111);
            CheckResultImpactSet = data.Mass5_Set.ToString("-");
        }

        /// <summary> ガイドの推力計算 </summary>
        public void CalcGuideThrust(CheckConditionArgumentValue data)
        {
            double thrust;
            double thrusty = 0;
            // thrust is 10 × moving mass × count × both coefficients. Example: 2 × 2 × 1.5 × 1.2 ×
            // 10 = 72.
            thrust = 10 * data.Mass6_Set * data.Num6_Set * data.Coef1_Set * data.Coef2_Set;

            if (data.X_speed != null && data.Y_thrust != null)
            {
                // This uses the same upward-step lookup on Y_thrust as the payload checks, but
                // with no range test. A velocity below the first step or above the last one
                // matches nothing and leaves the limit at 0.
                for (int i = 0; i < data.X_speed.Count - 1; i++)
                {
                    if (data.X_speed[i] == data.Velocity)
                    {
                        thrusty = data.Y_thrust[i];
                    }
                    else if (data.X_speed[i] < data.Velocity && data.Velocity <= data.X_speed[i + 1])
                    {
                        thrusty = data.Y_thrust[i + 1];
                    }
                }
            }
            else
            {
                // With no tables thrusty stays 0, so any positive thrust fails below, and the
                // Thrust Set and Judge strings are rewritten after this block.
                CheckResultPayloadSpec = "-";
                CheckResultThrustSet = "-";
                CheckResultThrustJudge = "-";
            }


            // Only a thrust strictly above the table value fails; equality passes.
            if (thrust > thrusty)
            {
                CheckResultThrustJudge = ActLibrary.Properties.Resources.ACTL_CS_00006;
            }
            else
            {
                CheckResultThrustJudge = ActLibrary.Properties.Resources.ACTL_CS_00005;
            }
            CheckResultThrustSpec = thrusty.ToString("F1");
            CheckResultThrustSet = thrust.ToString("F1");
        }
    }
}
