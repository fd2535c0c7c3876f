namespace SelvaTia.Properties {
    public partial class Resources {
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_01_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_01_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_01_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_01_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_01_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_01_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_01_13 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_01_13", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_01_14 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_01_14", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_01_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_01_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_01_16 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_01_16", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_02_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_02_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_02_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_02_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_02_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_02_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_02_08 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_02_08", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_02_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_02_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_02_13 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_02_13", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_02_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_02_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_02_16 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_02_16", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_02_17 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_02_17", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_02_18 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_02_18", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_02_19 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_02_19", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_02_20 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_02_20", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_02_21 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_02_21", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_02_22 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_02_22", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_FDP_S_SIG_V_02_23 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_FDP_S_SIG_V_02_23", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_DATA_I_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_DATA_I_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_DATA_I_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_DATA_I_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_DATA_I_03_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_DATA_I_03_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_DATA_L_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_DATA_L_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_DATA_L_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_DATA_L_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_DATA_L_03_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_DATA_L_03_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_DATA_V_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_DATA_V_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_DATA_V_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_DATA_V_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_DATA_V_03_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_DATA_V_03_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_I_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_I_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_I_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_I_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_I_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_I_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_I_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_I_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_I_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_I_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_I_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_I_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_I_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_I_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_I_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_I_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_I_01_08 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_I_01_08", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_I_01_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_I_01_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_I_01_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_I_01_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_I_01_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_I_01_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_I_01_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_I_01_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_I_01_13 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_I_01_13", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_I_01_14 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_I_01_14", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_I_01_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_I_01_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_I_01_16 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_I_01_16", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_I_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_I_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_L_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_L_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_L_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_L_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_L_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_L_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_L_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_L_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_L_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_L_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_L_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_L_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_L_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_L_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_L_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_L_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_L_01_08 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_L_01_08", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_L_01_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_L_01_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_L_01_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_L_01_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_L_01_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_L_01_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_L_01_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_L_01_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_L_01_13 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_L_01_13", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_L_01_14 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_L_01_14", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_L_01_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_L_01_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_L_01_16 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_L_01_16", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_L_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_L_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_V_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_V_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_V_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_V_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_V_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_V_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_V_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_V_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_V_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_V_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_V_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_V_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_V_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_V_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_V_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_V_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_V_01_08 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_V_01_08", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_V_01_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_V_01_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_V_01_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_V_01_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_V_01_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_V_01_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_V_01_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_V_01_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_V_01_13 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_V_01_13", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_V_01_14 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_V_01_14", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_V_01_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_V_01_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_V_01_16 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_V_01_16", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_C_SIG_V_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_C_SIG_V_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_DATA_I_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_DATA_I_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_DATA_I_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_DATA_I_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_DATA_I_03_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_DATA_I_03_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_DATA_L_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_DATA_L_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_DATA_L_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_DATA_L_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_DATA_L_03_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_DATA_L_03_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_DATA_V_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_DATA_V_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_DATA_V_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_DATA_V_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_DATA_V_03_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_DATA_V_03_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_I_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_I_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_I_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_I_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_I_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_I_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_I_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_I_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_I_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_I_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_I_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_I_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_I_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_I_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_I_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_I_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_I_01_08 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_I_01_08", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_I_01_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_I_01_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_I_01_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_I_01_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_I_01_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_I_01_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_I_01_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_I_01_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_I_01_13 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_I_01_13", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_I_01_14 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_I_01_14", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_I_01_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_I_01_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_I_01_16 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_I_01_16", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_I_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_I_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_L_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_L_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_L_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_L_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_L_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_L_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_L_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_L_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_L_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_L_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_L_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_L_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_L_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_L_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_L_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_L_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_L_01_08 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_L_01_08", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_L_01_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_L_01_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_L_01_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_L_01_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_L_01_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_L_01_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_L_01_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_L_01_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_L_01_13 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_L_01_13", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_L_01_14 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_L_01_14", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_L_01_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_L_01_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_L_01_16 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_L_01_16", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_L_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_L_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_V_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_V_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_V_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_V_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_V_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_V_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_V_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_V_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EC_PIO_B064_S_SIG_V_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EC_PIO_B064_S_SIG_V_01_04", resourceCulture);
            }
        }
    }
}
