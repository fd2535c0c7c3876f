namespace SelvaTia.Properties {
    public partial class Resources {
        
        public static string AAL_ECMGD_SDP_C_L_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_L_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_L_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_L_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_L_00_03 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_L_00_03", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_L_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_L_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_L_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_L_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_L_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_L_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_L_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_L_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_L_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_L_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_L_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_L_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_L_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_L_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_L_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_L_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_L_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_L_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_L_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_L_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_L_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_L_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_L_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_L_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_L_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_L_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_L_04_00 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_L_04_00", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_V_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_V_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_V_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_V_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_V_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_V_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_V_00_03 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_V_00_03", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_V_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_V_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_V_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_V_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_V_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_V_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_V_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_V_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_V_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_V_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_V_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_V_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_V_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_V_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_V_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_V_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_V_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_V_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_V_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_V_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_V_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_V_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_V_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_V_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_V_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_V_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_C_V_04_00 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_C_V_04_00", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_I_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_I_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_I_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_I_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_I_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_I_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_I_00_03 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_I_00_03", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_I_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_I_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_I_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_I_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_I_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_I_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_I_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_I_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_I_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_I_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_I_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_I_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_I_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_I_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_I_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_I_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_I_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_I_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_I_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_I_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_I_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_I_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_I_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_I_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_I_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_I_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_I_04_00 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_I_04_00", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_L_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_L_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_L_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_L_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_L_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_L_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_L_00_03 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_L_00_03", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_L_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_L_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_L_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_L_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_L_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_L_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_L_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_L_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_L_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_L_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_L_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_L_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_L_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_L_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_L_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_L_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_L_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_L_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_L_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_L_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_L_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_L_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_L_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_L_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_L_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_L_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_L_04_00 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_L_04_00", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_V_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_V_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_V_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_V_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_V_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_V_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_V_00_03 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_V_00_03", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_V_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_V_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_V_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_V_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_V_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_V_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_V_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_V_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_V_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_V_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_V_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_V_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_V_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_V_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_V_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_V_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_V_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_V_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_V_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_V_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_V_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_V_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_V_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_V_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_V_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_V_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECMGD_SDP_S_V_04_00 {
            get {
                return ResourceManager.GetString("AAL_ECMGD_SDP_S_V_04_00", resourceCulture);
            }
        }
        
        public static string AAL_MESSAGEBOX_0 {
            get {
                return ResourceManager.GetString("AAL_MESSAGEBOX_0", resourceCulture);
            }
        }
        
        public static string AAL_MESSAGEBOX_1 {
            get {
                return ResourceManager.GetString("AAL_MESSAGEBOX_1", resourceCulture);
            }
        }
        
        public static string AAL_MESSAGEBOX_10 {
            get {
                return ResourceManager.GetString("AAL_MESSAGEBOX_10", resourceCulture);
            }
        }
        
        public static string AAL_MESSAGEBOX_11 {
            get {
                return ResourceManager.GetString("AAL_MESSAGEBOX_11", resourceCulture);
            }
        }
        
        public static string AAL_MESSAGEBOX_12 {
            get {
                return ResourceManager.GetString("AAL_MESSAGEBOX_12", resourceCulture);
            }
        }
        
        public static string AAL_MESSAGEBOX_13 {
            get {
                return ResourceManager.GetString("AAL_MESSAGEBOX_13", resourceCulture);
            }
        }
        
        public static string AAL_MESSAGEBOX_2 {
            get {
                return ResourceManager.GetString("AAL_MESSAGEBOX_2", resourceCulture);
            }
        }
        
        public static string AAL_MESSAGEBOX_3 {
            get {
                return ResourceManager.GetString("AAL_MESSAGEBOX_3", resourceCulture);
            }
        }
        
        public static string AAL_MESSAGEBOX_4 {
            get {
                return ResourceManager.GetString("AAL_MESSAGEBOX_4", resourceCulture);
            }
        }
        
        public static string AAL_MESSAGEBOX_5 {
            get {
                return ResourceManager.GetString("AAL_MESSAGEBOX_5", resourceCulture);
            }
        }
        
        public static string AAL_MESSAGEBOX_6 {
            get {
                return ResourceManager.GetString("AAL_MESSAGEBOX_6", resourceCulture);
            }
        }
        
        public static string AAL_MESSAGEBOX_7 {
            get {
                return ResourceManager.GetString("AAL_MESSAGEBOX_7", resourceCulture);
            }
        }
        
        public static string AAL_MESSAGEBOX_8 {
            get {
                return ResourceManager.GetString("AAL_MESSAGEBOX_8", resourceCulture);
            }
        }
        
        public static string AAL_MESSAGEBOX_9 {
            get {
                return ResourceManager.GetString("AAL_MESSAGEBOX_9", resourceCulture);
            }
        }
        
        public static string AAL_RADIOBUTTON_0 {
            get {
                return ResourceManager.GetString("AAL_RADIOBUTTON_0", resourceCulture);
            }
        }
        
        public static string AAL_RADIOBUTTON_1 {
            get {
                return ResourceManager.GetString("AAL_RADIOBUTTON_1", resourceCulture);
            }
        }
        
        public static string AAL_RADIOBUTTON_2 {
            get {
                return ResourceManager.GetString("AAL_RADIOBUTTON_2", resourceCulture);
            }
        }
        
        public static string AAL_RADIOBUTTON_3 {
            get {
                return ResourceManager.GetString("AAL_RADIOBUTTON_3", resourceCulture);
            }
        }
        
        public static string AAL_TABITEM_0 {
            get {
                return ResourceManager.GetString("AAL_TABITEM_0", resourceCulture);
            }
        }
        
        public static string AAL_TABITEM_1 {
            get {
                return ResourceManager.GetString("AAL_TABITEM_1", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_0 {
            get {
                return ResourceManager.GetString("AAL_TEXT_0", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_1 {
            get {
                return ResourceManager.GetString("AAL_TEXT_1", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_10 {
            get {
                return ResourceManager.GetString("AAL_TEXT_10", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_11 {
            get {
                return ResourceManager.GetString("AAL_TEXT_11", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_12 {
            get {
                return ResourceManager.GetString("AAL_TEXT_12", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_13 {
            get {
                return ResourceManager.GetString("AAL_TEXT_13", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_14 {
            get {
                return ResourceManager.GetString("AAL_TEXT_14", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_15 {
            get {
                return ResourceManager.GetString("AAL_TEXT_15", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_16 {
            get {
                return ResourceManager.GetString("AAL_TEXT_16", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_17 {
            get {
                return ResourceManager.GetString("AAL_TEXT_17", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_18 {
            get {
                return ResourceManager.GetString("AAL_TEXT_18", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_19 {
            get {
                return ResourceManager.GetString("AAL_TEXT_19", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_2 {
            get {
                return ResourceManager.GetString("AAL_TEXT_2", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_20 {
            get {
                return ResourceManager.GetString("AAL_TEXT_20", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_21 {
            get {
                return ResourceManager.GetString("AAL_TEXT_21", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_22 {
            get {
                return ResourceManager.GetString("AAL_TEXT_22", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_23 {
            get {
                return ResourceManager.GetString("AAL_TEXT_23", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_24 {
            get {
                return ResourceManager.GetString("AAL_TEXT_24", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_25 {
            get {
                return ResourceManager.GetString("AAL_TEXT_25", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_26 {
            get {
                return ResourceManager.GetString("AAL_TEXT_26", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_27 {
            get {
                return ResourceManager.GetString("AAL_TEXT_27", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_28 {
            get {
                return ResourceManager.GetString("AAL_TEXT_28", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_29 {
            get {
                return ResourceManager.GetString("AAL_TEXT_29", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_3 {
            get {
                return ResourceManager.GetString("AAL_TEXT_3", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_30 {
            get {
                return ResourceManager.GetString("AAL_TEXT_30", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_31 {
            get {
                return ResourceManager.GetString("AAL_TEXT_31", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_32 {
            get {
                return ResourceManager.GetString("AAL_TEXT_32", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_33 {
            get {
                return ResourceManager.GetString("AAL_TEXT_33", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_34 {
            get {
                return ResourceManager.GetString("AAL_TEXT_34", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_35 {
            get {
                return ResourceManager.GetString("AAL_TEXT_35", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_36 {
            get {
                return ResourceManager.GetString("AAL_TEXT_36", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_37 {
            get {
                return ResourceManager.GetString("AAL_TEXT_37", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_38 {
            get {
                return ResourceManager.GetString("AAL_TEXT_38", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_39 {
            get {
                return ResourceManager.GetString("AAL_TEXT_39", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_4 {
            get {
                return ResourceManager.GetString("AAL_TEXT_4", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_40 {
            get {
                return ResourceManager.GetString("AAL_TEXT_40", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_41 {
            get {
                return ResourceManager.GetString("AAL_TEXT_41", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_5 {
            get {
                return ResourceManager.GetString("AAL_TEXT_5", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_6 {
            get {
                return ResourceManager.GetString("AAL_TEXT_6", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_7 {
            get {
                return ResourceManager.GetString("AAL_TEXT_7", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_8 {
            get {
                return ResourceManager.GetString("AAL_TEXT_8", resourceCulture);
            }
        }
        
        public static string AAL_TEXT_9 {
            get {
                return ResourceManager.GetString("AAL_TEXT_9", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_0 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_0", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_1 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_1", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_10 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_10", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_11 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_11", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_12 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_12", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_13 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_13", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_14 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_14", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_15 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_15", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_16 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_16", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_17 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_17", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_18 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_18", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_19 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_19", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_2 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_2", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_20 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_20", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_21 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_21", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_22 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_22", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_23 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_23", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_24 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_24", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_25 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_25", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_26 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_26", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_27 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_27", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_28 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_28", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_29 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_29", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_3 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_3", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_30 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_30", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_31 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_31", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_32 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_32", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_33 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_33", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_4 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_4", resourceCulture);
            }
        }
        
        public static string AAL_TEXTBLOCK_5 {
            get {
                return ResourceManager.GetString("AAL_TEXTBLOCK_5", resourceCulture);
            }
        }
    }
}
