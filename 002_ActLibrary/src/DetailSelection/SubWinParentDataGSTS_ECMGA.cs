namespace ActLibrary.DetailSelection
{
    /// <summary>
    /// サブウィンドウ追加項目_GSTS_ECMGA_Parent設定
    /// </summary>
    public class SubWinParentDataGSTS_ECMGA
    {

    }
}
