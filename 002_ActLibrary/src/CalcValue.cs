/*
 * Holds the latest calculation results as process-wide static fields that any code can read or
 * overwrite; text fields start empty, numbers start at zero and the list starts empty.
 */
namespace ActLibrary
{
    /// <summary>
    /// No instance is ever created, so every value is shared by all callers for the life of the
    /// process.
    /// </summary>
    public static class CalcValue
    {
        // 計算された静動荷重タイプの格納
        public static string CalcType = "";
        // 計算されたカートサイズの格納
        public static string CalcSize = "";
        // 計算されたカート方向の格納
        public static string CalcDirection = "";
        // 計算されたリード長さの格納
        public static string CalcLead = "";
        // 計算された停止時間の格納
        public static double CalcTime = 0.0;
        // 計算された加減速度の格納
        public static double CalcAccDcc = 0.0;
        // 計算された速度の格納
        public static double CalcSpeed = 0.0;
        // 計算されたペイロードの格納
        public static double CalcPayLoad = 0.0;
        // 判定判定コード
        public static int CalcJudge = 0;
        // マスタデータ情報
        public static List<List<object>> CalcList = [];
    }
}
