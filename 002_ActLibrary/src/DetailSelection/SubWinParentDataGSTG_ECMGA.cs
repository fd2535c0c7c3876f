namespace ActLibrary.DetailSelection
{
    //==================================================
    // サブウィンドウ追加項目_GSTG_ECMGA_Parent設定
    //==================================================
    public class SubWinParentDataGSTG_ECMGA
    {

    }
}
