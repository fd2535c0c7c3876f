namespace SelvaTia.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string AAL_ECG_EC_PIO_VW2P_C_SIG_L_01_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_C_SIG_L_01_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_C_SIG_L_01_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_C_SIG_L_01_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_C_SIG_L_01_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_C_SIG_L_01_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_C_SIG_L_01_14 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_C_SIG_L_01_14", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_C_SIG_L_01_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_C_SIG_L_01_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_C_SIG_L_01_16 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_C_SIG_L_01_16", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_C_SIG_L_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_C_SIG_L_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_C_SIG_V_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_C_SIG_V_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_C_SIG_V_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_C_SIG_V_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_C_SIG_V_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_C_SIG_V_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_C_SIG_V_01_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_C_SIG_V_01_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_C_SIG_V_01_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_C_SIG_V_01_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_C_SIG_V_01_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_C_SIG_V_01_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_C_SIG_V_01_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_C_SIG_V_01_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_C_SIG_V_01_14 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_C_SIG_V_01_14", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_C_SIG_V_01_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_C_SIG_V_01_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_C_SIG_V_01_16 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_C_SIG_V_01_16", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_C_SIG_V_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_C_SIG_V_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_DATA_I_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_DATA_I_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_DATA_I_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_DATA_I_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_DATA_I_03_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_DATA_I_03_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_DATA_L_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_DATA_L_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_DATA_L_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_DATA_L_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_DATA_L_03_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_DATA_L_03_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_DATA_V_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_DATA_V_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_DATA_V_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_DATA_V_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_DATA_V_03_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_DATA_V_03_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_08 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_08", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_13 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_13", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_14 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_14", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_16 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_I_01_16", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_I_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_I_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_08 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_08", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_13 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_13", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_14 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_14", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_16 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_L_01_16", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_L_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_L_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_08 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_08", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_13 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_13", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_14 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_14", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_16 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_V_01_16", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW2P_S_SIG_V_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW2P_S_SIG_V_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_DATA_I_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_DATA_I_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_DATA_I_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_DATA_I_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_DATA_I_03_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_DATA_I_03_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_DATA_L_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_DATA_L_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_DATA_L_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_DATA_L_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_DATA_L_03_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_DATA_L_03_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_DATA_V_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_DATA_V_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_DATA_V_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_DATA_V_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_DATA_V_03_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_DATA_V_03_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_I_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_I_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_I_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_I_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_I_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_I_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_I_01_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_I_01_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_I_01_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_I_01_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_I_01_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_I_01_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_I_01_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_I_01_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_I_01_14 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_I_01_14", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_I_01_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_I_01_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_I_01_16 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_I_01_16", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_I_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_I_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_L_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_L_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_L_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_L_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_L_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_L_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_L_01_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_L_01_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_L_01_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_L_01_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_L_01_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_L_01_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_L_01_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_L_01_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_L_01_14 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_L_01_14", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_L_01_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_L_01_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_L_01_16 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_L_01_16", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_L_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_L_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_V_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_V_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_V_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_V_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_V_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_V_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_V_01_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_V_01_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_V_01_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_V_01_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_V_01_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_V_01_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_V_01_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_V_01_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_V_01_14 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_V_01_14", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_V_01_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_V_01_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_V_01_16 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_V_01_16", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_C_SIG_V_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_C_SIG_V_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_S_DATA_I_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_S_DATA_I_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_S_DATA_I_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_S_DATA_I_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_S_DATA_I_03_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_S_DATA_I_03_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_S_DATA_L_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_S_DATA_L_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_S_DATA_L_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_S_DATA_L_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_S_DATA_L_03_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_S_DATA_L_03_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_S_DATA_V_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_S_DATA_V_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_S_DATA_V_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_S_DATA_V_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_S_DATA_V_03_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_S_DATA_V_03_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_VW3P_S_SIG_I_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_VW3P_S_SIG_I_01_00", resourceCulture);
            }
        }
    }
}
