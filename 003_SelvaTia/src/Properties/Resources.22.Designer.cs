namespace SelvaTia.Properties {
    public partial class Resources {
        
        public static string AAL_ECG_NP_PIO_VSGL_S_I_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_I_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_I_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_I_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_L_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_L_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_L_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_L_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_L_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_L_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_L_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_L_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_L_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_L_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_L_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_L_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_L_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_L_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_L_00_08 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_L_00_08", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_L_00_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_L_00_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_L_00_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_L_00_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_L_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_L_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_L_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_L_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_V_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_V_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_V_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_V_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_V_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_V_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_V_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_V_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_V_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_V_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_V_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_V_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_V_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_V_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_V_00_08 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_V_00_08", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_V_00_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_V_00_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_V_00_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_V_00_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_V_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_V_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VSGL_S_V_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VSGL_S_V_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_C_I_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_C_I_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_C_I_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_C_I_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_C_I_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_C_I_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_C_I_00_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_C_I_00_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_C_I_00_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_C_I_00_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_C_I_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_C_I_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_C_I_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_C_I_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_C_L_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_C_L_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_C_L_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_C_L_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_C_L_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_C_L_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_C_L_00_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_C_L_00_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_C_L_00_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_C_L_00_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_C_L_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_C_L_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_C_L_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_C_L_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_C_V_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_C_V_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_C_V_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_C_V_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_C_V_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_C_V_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_C_V_00_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_C_V_00_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_C_V_00_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_C_V_00_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_C_V_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_C_V_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_C_V_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_C_V_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_I_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_I_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_I_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_I_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_I_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_I_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_I_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_I_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_I_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_I_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_I_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_I_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_I_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_I_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_I_00_08 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_I_00_08", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_I_00_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_I_00_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_I_00_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_I_00_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_I_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_I_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_I_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_I_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_L_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_L_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_L_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_L_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_L_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_L_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_L_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_L_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_L_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_L_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_L_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_L_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_L_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_L_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_L_00_08 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_L_00_08", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_L_00_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_L_00_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_L_00_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_L_00_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_L_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_L_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_L_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_L_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_V_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_V_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_V_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_V_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_V_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_V_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_V_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_V_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_V_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_V_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_V_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_V_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_V_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_V_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_V_00_08 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_V_00_08", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_V_00_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_V_00_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_V_00_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_V_00_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_V_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_V_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW2P_S_V_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW2P_S_V_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_C_I_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_C_I_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_C_I_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_C_I_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_C_I_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_C_I_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_C_I_00_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_C_I_00_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_C_I_00_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_C_I_00_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_C_I_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_C_I_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_C_I_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_C_I_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_C_L_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_C_L_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_C_L_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_C_L_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_C_L_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_C_L_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_C_L_00_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_C_L_00_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_C_L_00_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_C_L_00_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_C_L_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_C_L_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_C_L_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_C_L_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_C_V_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_C_V_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_C_V_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_C_V_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_C_V_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_C_V_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_C_V_00_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_C_V_00_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_C_V_00_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_C_V_00_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_C_V_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_C_V_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_C_V_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_C_V_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_I_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_I_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_I_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_I_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_I_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_I_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_I_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_I_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_I_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_I_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_I_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_I_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_I_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_I_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_I_00_08 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_I_00_08", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_I_00_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_I_00_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_I_00_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_I_00_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_I_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_I_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_I_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_I_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_L_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_L_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_L_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_L_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_L_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_L_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_L_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_L_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_L_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_L_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_L_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_L_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_L_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_L_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_L_00_08 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_L_00_08", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_L_00_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_L_00_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_L_00_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_L_00_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_L_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_L_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_L_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_L_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_V_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_V_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_V_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_V_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_V_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_V_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_V_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_V_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_V_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_V_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_V_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_V_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_V_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_V_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_V_00_08 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_V_00_08", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_V_00_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_V_00_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_V_00_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_V_00_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_V_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_V_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_NP_PIO_VW3P_S_V_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_NP_PIO_VW3P_S_V_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECMGC_C_I_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECMGC_C_I_00_00", resourceCulture);
            }
        }
    }
}
