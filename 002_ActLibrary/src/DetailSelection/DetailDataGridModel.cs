/*
 * Defines two plain row shapes for grid data with no behavior. DataGrid_Result holds four nullable
 * text cells. DataGrid_Payload holds two nullable text cells followed by five nullable numeric
 * cells. Every property starts as null until it is assigned.
 */
namespace ActLibrary.DetailSelection
{
    //==================================================
    // DataGrid_Result設定
    //==================================================
    public class DataGrid_Result
    {
        public string? ResultColumn0 { get; set; }

        public string? ResultColumn1 { get; set; }

        public string? ResultColumn2 { get; set; }

        public string? ResultColumn3 { get; set; }
    }

    //==================================================
    // DataGrid_Payload設定
    //==================================================
    public class DataGrid_Payload
    {
        public string? Column0 { get; set; }

        public string? Column1 { get; set; }

        /// <summary>
        /// Column2 through Column6 are double?, so a cell never assigned stays null rather than
        /// reading as 0.
        /// </summary>
        public double? Column2 { get; set; }

        public double? Column3 { get; set; }

        public double? Column4 { get; set; }

        public double? Column5 { get; set; }

        public double? Column6 { get; set; }
    }
}
