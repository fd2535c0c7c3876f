/*
 * Holds process-wide static values shared through the class rather than passed as arguments: text
 * selections, numeric inputs, an integer flag and a list of result rows, all starting empty or
 * zero.
 */
namespace ActLibrary
{
    public static class CalcValueForGuide
    {
        public static string CalcType = "";
        public static string CalcSize = "";

        public static string CalcDirection = "";

        public static string CalcLead = "";
        public static double CalcTime = 0.0;
        public static double CalcAccDcc = 0.0;
        public static double CalcSpeed = 0.0;
        public static double CalcPayLoad = 0.0;
        public static int CalcJudge = 0;
        public static List<List<object>> CalcList = new List<List<object>>();
    }
}
