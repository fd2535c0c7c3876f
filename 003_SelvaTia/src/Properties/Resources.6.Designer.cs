namespace SelvaTia.Properties {
    public partial class Resources {
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_I_00_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_I_00_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_I_00_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_I_00_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_I_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_I_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_I_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_I_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_I_00_13 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_I_00_13", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_I_00_14 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_I_00_14", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_I_00_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_I_00_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_I_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_I_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_L_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_L_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_L_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_L_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_L_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_L_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_L_00_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_L_00_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_L_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_L_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_L_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_L_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_L_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_L_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_L_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_L_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_L_00_08 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_L_00_08", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_L_00_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_L_00_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_L_00_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_L_00_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_L_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_L_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_L_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_L_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_L_00_13 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_L_00_13", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_L_00_14 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_L_00_14", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_L_00_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_L_00_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_L_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_L_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_V_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_V_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_V_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_V_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_V_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_V_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_V_00_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_V_00_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_V_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_V_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_V_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_V_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_V_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_V_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_V_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_V_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_V_00_08 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_V_00_08", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_V_00_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_V_00_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_V_00_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_V_00_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_V_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_V_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_V_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_V_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_V_00_13 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_V_00_13", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_V_00_14 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_V_00_14", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_V_00_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_V_00_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_C_REIO_V_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_C_REIO_V_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REGI_I_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REGI_I_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REGI_I_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REGI_I_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REGI_L_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REGI_L_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REGI_L_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REGI_L_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REGI_V_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REGI_V_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REGI_V_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REGI_V_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_I_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_I_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_I_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_I_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_I_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_I_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_I_00_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_I_00_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_I_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_I_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_I_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_I_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_I_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_I_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_I_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_I_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_I_00_08 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_I_00_08", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_I_00_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_I_00_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_I_00_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_I_00_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_I_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_I_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_I_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_I_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_I_00_13 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_I_00_13", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_I_00_14 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_I_00_14", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_I_00_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_I_00_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_I_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_I_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_I_01_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_I_01_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_I_01_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_I_01_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_L_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_L_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_L_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_L_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_L_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_L_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_L_00_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_L_00_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_L_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_L_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_L_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_L_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_L_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_L_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_L_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_L_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_L_00_08 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_L_00_08", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_L_00_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_L_00_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_L_00_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_L_00_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_L_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_L_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_L_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_L_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_L_00_13 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_L_00_13", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_L_00_14 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_L_00_14", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_L_00_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_L_00_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_L_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_L_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_L_01_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_L_01_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_L_01_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_L_01_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_V_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_V_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_V_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_V_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_V_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_V_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_V_00_03 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_V_00_03", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_V_00_04 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_V_00_04", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_V_00_05 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_V_00_05", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_V_00_06 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_V_00_06", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_V_00_07 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_V_00_07", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_V_00_08 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_V_00_08", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_V_00_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_V_00_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_V_00_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_V_00_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_V_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_V_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_V_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_V_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_V_00_13 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_V_00_13", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_V_00_14 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_V_00_14", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_V_00_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_V_00_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_V_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_V_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_V_01_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_V_01_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_S007_S_REIO_V_01_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_S007_S_REIO_V_01_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REGI_I_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REGI_I_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REGI_I_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REGI_I_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REGI_I_03_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REGI_I_03_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REGI_L_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REGI_L_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REGI_L_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REGI_L_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REGI_L_03_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REGI_L_03_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REGI_V_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REGI_V_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REGI_V_02_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REGI_V_02_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REGI_V_03_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REGI_V_03_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REIO_I_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REIO_I_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REIO_I_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REIO_I_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REIO_I_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REIO_I_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REIO_I_00_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REIO_I_00_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REIO_I_00_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REIO_I_00_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REIO_I_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REIO_I_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REIO_I_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REIO_I_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REIO_I_00_14 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REIO_I_00_14", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REIO_I_00_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REIO_I_00_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REIO_I_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REIO_I_01_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REIO_L_00_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REIO_L_00_00", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REIO_L_00_01 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REIO_L_00_01", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REIO_L_00_02 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REIO_L_00_02", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REIO_L_00_09 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REIO_L_00_09", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REIO_L_00_10 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REIO_L_00_10", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REIO_L_00_11 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REIO_L_00_11", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REIO_L_00_12 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REIO_L_00_12", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REIO_L_00_14 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REIO_L_00_14", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REIO_L_00_15 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REIO_L_00_15", resourceCulture);
            }
        }
        
        public static string AAL_ECG_CL_PIO_VSGL_C_REIO_L_01_00 {
            get {
                return ResourceManager.GetString("AAL_ECG_CL_PIO_VSGL_C_REIO_L_01_00", resourceCulture);
            }
        }
    }
}
