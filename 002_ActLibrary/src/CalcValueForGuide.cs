/*
 * Holds the static results shared by the guide calculation. In this code only CalcList is written:
 * TimeComparator appends one display row per actuator combination, and initialize_datatable
 * replaces the list with an empty one.
 */
using System.Collections.Generic;

namespace ActLibrary
{
    public static class CalcValueForGuide
    {
        // 架台型
        public static string CalcType = "";

        // 架台サイズ
        public static string CalcSize = "";

        // モーター設置方向
        public static string CalcDirection = "";

        public static string CalcLead = "";

        // 計算結果
        public static double CalcTime = 0.0;

        // 計算結果(加速度・減速度・加減速度一括)
        public static double CalcAccDcc = 0.0;

        // 計算後の任意の値
        public static double CalcSpeed = 0.0;

        // 可搬重量の計算結果
        public static double CalcPayLoad = 0.0;
        
        // 計算した結果把握できた時
        public static int CalcJudge = 0;

        public static List<List<object>> CalcList = new List<List<object>>();
    }
}
