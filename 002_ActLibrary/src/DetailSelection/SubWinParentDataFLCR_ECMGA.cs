namespace ActLibrary.DetailSelection
{
    //==================================================
    // サブウィンドウ追加項目_FLCR_ECMGA_Parent設定
    //==================================================
    public class SubWinParentDataFLCR_ECMGA
    {

    }
}
