namespace ActLibrary.DetailSelection
{
    /// <summary>
    /// サブウィンドウ追加項目_GSSD2_ECMGA_Parent設定
    /// </summary>
    public class SubWinParentDataGSSD2_ECMGA
    {

    }
}
