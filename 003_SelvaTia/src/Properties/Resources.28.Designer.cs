namespace SelvaTia.Properties {
    /// <summary>
    ///   厳密に型付けされたリソース クラスです。
    /// </summary>
    public partial class Resources {
        
        public static string AAL_TEXTBLOCK_6 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_6", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_7 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_7", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_8 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_8", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_9 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_9", resourceCulture);
            }
        }
        
        public static string HOME_BUTTON_0 {
            get {
                return ResourceManager.GetString("HOME_BUTTON_0", resourceCulture);
            }
        }
        
        public static string HOME_BUTTON_1 {
            get {
                return ResourceManager.GetString("HOME_BUTTON_1", resourceCulture);
            }
        }
        
        public static string HOME_BUTTON_10 {
            get {
                return ResourceManager.GetString("HOME_BUTTON_10", resourceCulture);
            }
        }
        
        public static string HOME_BUTTON_2 {
            get {
                return ResourceManager.GetString("HOME_BUTTON_2", resourceCulture);
            }
        }
        
        public static string HOME_BUTTON_3 {
            get {
                return ResourceManager.GetString("HOME_BUTTON_3", resourceCulture);
            }
        }
        
        public static string HOME_BUTTON_4 {
            get {
                return ResourceManager.GetString("HOME_BUTTON_4", resourceCulture);
            }
        }
        
        public static string HOME_BUTTON_5 {
            get {
                return ResourceManager.GetString("HOME_BUTTON_5", resourceCulture);
            }
        }
        
        public static string HOME_BUTTON_6 {
            get {
                return ResourceManager.GetString("HOME_BUTTON_6", resourceCulture);
            }
        }
        
        public static string HOME_BUTTON_7 {
            get {
                return ResourceManager.GetString("HOME_BUTTON_7", resourceCulture);
            }
        }
        
        public static string HOME_BUTTON_8 {
            get {
                return ResourceManager.GetString("HOME_BUTTON_8", resourceCulture);
            }
        }
        
        public static string HOME_BUTTON_9 {
            get {
                return ResourceManager.GetString("HOME_BUTTON_9", resourceCulture);
            }
        }
        
        public static string HOME_TEXTBLOCK_0 {
            get {
                return ResourceManager.GetString("HOME_TEXTBLOCK_0", resourceCulture);
            }
        }
        
        public static string HOME_TEXTBLOCK_1 {
            get {
                return ResourceManager.GetString("HOME_TEXTBLOCK_1", resourceCulture);
            }
        }
        
        public static string HOME_TEXTBLOCK_2 {
            get {
                return ResourceManager.GetString("HOME_TEXTBLOCK_2", resourceCulture);
            }
        }
        
        public static string HOME_TEXTBLOCK_3 {
            get {
                return ResourceManager.GetString("HOME_TEXTBLOCK_3", resourceCulture);
            }
        }
        
        public static string HOME_TEXTBLOCK_4 {
            get {
                return ResourceManager.GetString("HOME_TEXTBLOCK_4", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONAPPLICATIONMENUITEM_0 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONAPPLICATIONMENUITEM_0", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONAPPLICATIONMENUITEM_1 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONAPPLICATIONMENUITEM_1", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONAPPLICATIONMENUITEM_2 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONAPPLICATIONMENUITEM_2", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONAPPLICATIONMENUITEM_3 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONAPPLICATIONMENUITEM_3", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONBUTTON_0 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONBUTTON_0", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONBUTTON_1 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONBUTTON_1", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONBUTTON_10 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONBUTTON_10", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONBUTTON_11 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONBUTTON_11", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONBUTTON_12 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONBUTTON_12", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONBUTTON_2 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONBUTTON_2", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONBUTTON_3 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONBUTTON_3", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONBUTTON_4 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONBUTTON_4", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONBUTTON_5 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONBUTTON_5", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONBUTTON_6 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONBUTTON_6", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONBUTTON_7 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONBUTTON_7", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONBUTTON_8 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONBUTTON_8", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONBUTTON_9 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONBUTTON_9", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONGROUP_0 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONGROUP_0", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONGROUP_1 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONGROUP_1", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONGROUP_2 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONGROUP_2", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONGROUP_3 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONGROUP_3", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONGROUP_4 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONGROUP_4", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONTAB_0 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONTAB_0", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONTAB_1 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONTAB_1", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONTAB_2 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONTAB_2", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONTAB_3 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONTAB_3", resourceCulture);
            }
        }
        
        public static string RIBBON_RIBBONTAB_4 {
            get {
                return ResourceManager.GetString("RIBBON_RIBBONTAB_4", resourceCulture);
            }
        }
        
        public static string RXT_CS_00000 {
            get {
                return ResourceManager.GetString("RXT_CS_00000", resourceCulture);
            }
        }
        
        public static string RXT_CS_00001 {
            get {
                return ResourceManager.GetString("RXT_CS_00001", resourceCulture);
            }
        }
        
        public static string RXT_CS_00002 {
            get {
                return ResourceManager.GetString("RXT_CS_00002", resourceCulture);
            }
        }
        
        public static string RXT_CS_00003 {
            get {
                return ResourceManager.GetString("RXT_CS_00003", resourceCulture);
            }
        }
        
        public static string RXT_CS_00004 {
            get {
                return ResourceManager.GetString("RXT_CS_00004", resourceCulture);
            }
        }
        
        public static string RXT_CS_00005 {
            get {
                return ResourceManager.GetString("RXT_CS_00005", resourceCulture);
            }
        }
        
        public static string RXT_CS_00006 {
            get {
                return ResourceManager.GetString("RXT_CS_00006", resourceCulture);
            }
        }
        
        public static string RXT_CS_00007 {
            get {
                return ResourceManager.GetString("RXT_CS_00007", resourceCulture);
            }
        }
        
        public static string RXT_CS_00008 {
            get {
                return ResourceManager.GetString("RXT_CS_00008", resourceCulture);
            }
        }
        
        public static string RXT_CS_00009 {
            get {
                return ResourceManager.GetString("RXT_CS_00009", resourceCulture);
            }
        }
        
        public static string RXT_CS_00010 {
            get {
                return ResourceManager.GetString("RXT_CS_00010", resourceCulture);
            }
        }
        
        public static string RXT_CS_00011 {
            get {
                return ResourceManager.GetString("RXT_CS_00011", resourceCulture);
            }
        }
        
        public static string RXT_CS_00012 {
            get {
                return ResourceManager.GetString("RXT_CS_00012", resourceCulture);
            }
        }
        
        public static string RXT_XAML_00000 {
            get {
                return ResourceManager.GetString("RXT_XAML_00000", resourceCulture);
            }
        }
        
        public static string RXT_XAML_00001 {
            get {
                return ResourceManager.GetString("RXT_XAML_00001", resourceCulture);
            }
        }
        
        public static string RXT_XAML_00002 {
            get {
                return ResourceManager.GetString("RXT_XAML_00002", resourceCulture);
            }
        }
        
        public static string RXT_XAML_00003 {
            get {
                return ResourceManager.GetString("RXT_XAML_00003", resourceCulture);
            }
        }
        
        public static string RXT_XAML_00004 {
            get {
                return ResourceManager.GetString("RXT_XAML_00004", resourceCulture);
            }
        }
        
        public static string RXT_XAML_00005 {
            get {
                return ResourceManager.GetString("RXT_XAML_00005", resourceCulture);
            }
        }
        
        public static string RXT_XAML_00006 {
            get {
                return ResourceManager.GetString("RXT_XAML_00006", resourceCulture);
            }
        }
        
        public static string RXT_XAML_00007 {
            get {
                return ResourceManager.GetString("RXT_XAML_00007", resourceCulture);
            }
        }
        
        public static string RXT_XAML_00008 {
            get {
                return ResourceManager.GetString("RXT_XAML_00008", resourceCulture);
            }
        }
        
        public static string RXT_XAML_00009 {
            get {
                return ResourceManager.GetString("RXT_XAML_00009", resourceCulture);
            }
        }
        
        public static string RXT_XAML_00010 {
            get {
                return ResourceManager.GetString("RXT_XAML_00010", resourceCulture);
            }
        }
    }
}
