namespace SelvaTia.Properties {
    public partial class Resources {
        
        public static string AAL_ECG_EN_PIO_VW2P_C_V_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_C_V_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_C_V_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_C_V_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_C_V_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_C_V_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_C_V_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_C_V_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_C_V_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_C_V_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_C_V_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_C_V_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_C_V_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_C_V_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_C_V_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_C_V_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_C_V_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_C_V_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_C_V_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_C_V_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_C_V_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_C_V_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_C_V_08_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_C_V_08_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_C_V_12_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_C_V_12_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_C_V_16_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_C_V_16_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_I_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_I_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_I_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_I_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_I_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_I_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_I_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_I_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_I_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_I_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_I_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_I_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_I_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_I_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_I_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_I_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_I_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_I_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_I_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_I_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_I_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_I_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_I_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_I_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_I_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_I_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_I_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_I_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_I_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_I_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_I_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_I_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_I_08_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_I_08_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_I_12_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_I_12_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_I_16_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_I_16_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_L_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_L_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_L_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_L_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_L_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_L_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_L_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_L_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_L_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_L_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_L_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_L_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_L_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_L_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_L_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_L_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_L_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_L_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_L_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_L_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_L_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_L_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_L_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_L_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_L_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_L_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_L_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_L_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_L_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_L_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_L_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_L_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_L_08_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_L_08_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_L_12_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_L_12_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_L_16_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_L_16_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_V_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_V_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_V_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_V_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_V_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_V_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_V_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_V_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_V_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_V_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_V_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_V_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_V_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_V_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_V_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_V_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_V_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_V_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_V_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_V_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_V_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_V_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_V_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_V_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_V_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_V_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_V_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_V_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_V_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_V_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_V_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_V_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_V_08_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_V_08_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_V_12_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_V_12_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW2P_S_V_16_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW2P_S_V_16_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_I_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_I_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_I_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_I_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_I_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_I_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_I_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_I_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_I_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_I_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_I_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_I_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_I_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_I_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_I_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_I_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_I_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_I_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_I_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_I_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_I_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_I_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_I_08_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_I_08_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_I_12_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_I_12_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_I_16_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_I_16_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_L_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_L_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_L_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_L_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_L_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_L_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_L_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_L_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_L_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_L_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_L_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_L_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_L_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_L_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_L_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_L_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_L_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_L_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_L_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_L_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_L_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_L_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_L_08_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_L_08_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_L_12_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_L_12_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_L_16_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_L_16_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_V_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_V_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_V_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_V_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_V_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_V_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_V_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_V_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_V_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_V_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_V_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_V_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_V_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_V_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_V_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_V_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_V_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_V_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_V_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_V_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_V_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_V_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_V_08_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_V_08_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_V_12_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_V_12_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_C_V_16_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_C_V_16_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_I_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_I_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_I_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_I_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_I_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_I_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_I_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_I_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_I_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_I_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_I_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_I_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_I_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_I_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_I_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_I_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_I_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_I_01_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_I_01_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_I_01_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_I_01_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_I_01_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_I_01_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_I_01_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_I_01_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_I_01_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_I_01_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_I_01_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_I_01_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_I_01_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_I_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_I_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_I_08_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_I_08_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_I_12_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_I_12_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_I_16_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_I_16_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_L_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_L_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_L_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_L_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_L_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_L_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_L_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_L_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_L_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_L_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_L_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_L_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_L_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_L_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_L_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_L_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_EN_PIO_VW3P_S_L_01_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_EN_PIO_VW3P_S_L_01_01", resourceCulture);
            }
        }
    }
}
