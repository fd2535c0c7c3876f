namespace SelvaTia.Properties {
    public partial class Resources {
        
        public static string AAL_ECG_EN_FDP_C_I_20_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_I_20_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_I_24_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_I_24_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_I_28_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_I_28_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_I_32_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_I_32_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_I_36_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_I_36_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_I_40_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_I_40_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_I_40_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_I_40_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_I_40_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_I_40_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_I_41_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_I_41_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_I_41_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_I_41_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_I_42_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_I_42_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_I_44_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_I_44_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_I_48_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_I_48_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_I_52_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_I_52_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_I_56_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_I_56_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_I_60_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_I_60_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_00_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_00_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_04_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_04_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_04_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_04_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_04_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_04_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_04_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_04_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_05_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_05_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_05_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_05_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_05_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_05_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_05_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_05_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_06_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_06_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_08_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_08_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_12_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_12_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_16_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_16_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_20_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_20_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_24_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_24_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_28_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_28_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_32_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_32_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_36_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_36_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_40_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_40_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_40_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_40_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_40_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_40_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_41_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_41_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_41_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_41_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_42_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_42_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_44_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_44_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_48_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_48_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_52_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_52_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_56_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_56_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_L_60_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_L_60_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_00_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_00_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_04_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_04_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_04_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_04_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_04_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_04_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_04_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_04_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_05_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_05_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_05_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_05_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_05_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_05_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_05_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_05_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_06_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_06_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_08_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_08_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_12_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_12_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_16_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_16_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_20_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_20_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_24_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_24_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_28_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_28_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_32_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_32_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_36_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_36_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_40_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_40_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_40_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_40_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_40_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_40_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_41_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_41_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_41_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_41_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_42_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_42_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_44_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_44_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_48_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_48_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_52_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_52_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_56_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_56_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_C_V_60_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_C_V_60_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_00_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_00_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_04_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_04_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_04_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_04_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_04_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_04_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_04_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_04_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_05_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_05_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_05_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_05_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_05_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_05_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_05_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_05_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_06_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_06_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_06_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_06_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_06_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_06_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_06_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_06_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_06_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_06_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_06_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_06_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_06_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_06_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_06_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_06_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_07_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_07_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_08_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_08_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_12_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_12_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_16_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_16_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_20_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_20_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_24_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_24_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_28_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_28_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_48_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_48_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_52_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_52_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_56_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_56_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_I_60_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_I_60_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_00_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_00_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_01_03", resourceCulture);
            }
        }
    }
}
