/*
 * Holds shared static state for the table calculation. CalculationForTable appends one result row
 * per evaluated combination to CalcList, and initialize_datatable replaces CalcList with an empty
 * list.
 */
namespace ActLibrary
{
    public static class CalcValueForTable
    {
        public static string CalcType = "";
        public static string CalcSize = "";
        public static string CalcLead = "";
        public static double CalcTime = 0.0;
        public static double CalcAccDcc = 0.0;
        public static double CalcSpeed = 0.0;
        public static double CalcPayLoad = 0.0;
        public static int CalcJudge = 0;
     public static List<List<object>> CalcList = new List<List<object>>();
    }
}
