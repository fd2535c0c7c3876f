namespace SelvaTia.Properties {
    public partial class Resources {
        
        public static string AAL_ECG_EN_FDP_S_L_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_04_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_04_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_04_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_04_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_04_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_04_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_04_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_04_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_05_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_05_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_05_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_05_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_05_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_05_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_05_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_05_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_06_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_06_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_06_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_06_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_06_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_06_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_06_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_06_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_06_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_06_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_06_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_06_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_06_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_06_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_06_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_06_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_07_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_07_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_08_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_08_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_12_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_12_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_16_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_16_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_20_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_20_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_24_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_24_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_28_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_28_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_48_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_48_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_52_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_52_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_56_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_56_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_L_60_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_L_60_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_00_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_00_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_04_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_04_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_04_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_04_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_04_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_04_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_04_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_04_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_05_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_05_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_05_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_05_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_05_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_05_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_05_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_05_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_06_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_06_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_06_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_06_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_06_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_06_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_06_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_06_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_06_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_06_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_06_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_06_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_06_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_06_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_06_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_06_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_07_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_07_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_08_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_08_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_12_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_12_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_16_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_16_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_20_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_20_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_24_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_24_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_28_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_28_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_48_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_48_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_52_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_52_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_56_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_56_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_FDP_S_V_60_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_FDP_S_V_60_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_I_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_I_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_I_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_I_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_I_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_I_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_I_00_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_I_00_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_I_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_I_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_I_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_I_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_I_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_I_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_I_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_I_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_I_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_I_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_I_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_I_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_I_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_I_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_I_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_I_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_I_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_I_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_I_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_I_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_I_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_I_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_I_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_I_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_I_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_I_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_I_08_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_I_08_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_I_12_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_I_12_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_I_16_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_I_16_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_L_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_L_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_L_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_L_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_L_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_L_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_L_00_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_L_00_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_L_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_L_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_L_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_L_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_L_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_L_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_L_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_L_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_L_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_L_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_L_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_L_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_L_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_L_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_L_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_L_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_L_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_L_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_L_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_L_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_L_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_L_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_L_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_L_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_L_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_L_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_L_08_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_L_08_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_L_12_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_L_12_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_L_16_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_L_16_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_V_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_V_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_V_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_V_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_V_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_V_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_V_00_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_V_00_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_V_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_V_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_V_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_V_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_V_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_V_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_V_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_V_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_V_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_V_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_V_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_V_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_V_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_V_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_V_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_V_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_V_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_V_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_V_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_V_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_V_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_V_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_V_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_V_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_V_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_V_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_V_08_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_V_08_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_V_12_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_V_12_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_C_V_16_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_C_V_16_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_S_I_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_S_I_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_S_I_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_S_I_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_S_I_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_S_I_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_S_I_00_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_S_I_00_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_S_I_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_S_I_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_S_I_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_S_I_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_S_I_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_S_I_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_S_I_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_S_I_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_S_I_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_S_I_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_S_I_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_S_I_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_S_I_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_S_I_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_S_I_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_S_I_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_S_I_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_S_I_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_S_I_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_S_I_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_S_I_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_S_I_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_S_I_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_S_I_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_S_I_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_S_I_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_B064_S_I_08_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_B064_S_I_08_00", resourceCulture);
            }
        }
    }
}
