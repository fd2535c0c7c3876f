namespace ActLibrary.DetailSelection
{
    //==================================================
    // サブウィンドウ追加項目_GSTL_ECMGA_Parent設定
    //==================================================
    public class SubWinParentDataGSTL_ECMGA
    {

    }
}
