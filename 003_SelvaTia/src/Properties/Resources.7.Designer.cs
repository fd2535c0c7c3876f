namespace SelvaTia.Properties {
    public partial class Resources {

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_I_01_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_I_01_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_I_01_11 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_I_01_11", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_I_01_12 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_I_01_12", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_01 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_01", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_02 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_02", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_04 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_04", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_05 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_05", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_06 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_06", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_07 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_07", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_08 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_08", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_09 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_09", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_10 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_10", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_11 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_11", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_12 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_12", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_13 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_13", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_14 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_14", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_15 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_L_00_15", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_L_01_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_L_01_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_L_01_11 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_L_01_11", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_L_01_12 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_L_01_12", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_01 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_01", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_02 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_02", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_04 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_04", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_05 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_05", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_06 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_06", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_07 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_07", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_08 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_08", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_09 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_09", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_10 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_10", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_11 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_11", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_12 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_12", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_13 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_13", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_14 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_14", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_15 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_V_00_15", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_V_01_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_V_01_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_V_01_11 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_V_01_11", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW2P_S_REIO_V_01_12 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW2P_S_REIO_V_01_12", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REGI_I_00_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REGI_I_00_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REGI_I_02_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REGI_I_02_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REGI_I_03_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REGI_I_03_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REGI_L_00_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REGI_L_00_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REGI_L_02_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REGI_L_02_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REGI_L_03_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REGI_L_03_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REGI_V_00_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REGI_V_00_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REGI_V_02_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REGI_V_02_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REGI_V_03_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REGI_V_03_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_I_00_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_I_00_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_I_00_01 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_I_00_01", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_I_00_02 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_I_00_02", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_I_00_09 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_I_00_09", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_I_00_10 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_I_00_10", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_I_00_11 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_I_00_11", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_I_00_12 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_I_00_12", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_I_00_14 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_I_00_14", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_I_00_15 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_I_00_15", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_I_01_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_I_01_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_L_00_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_L_00_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_L_00_01 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_L_00_01", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_L_00_02 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_L_00_02", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_L_00_09 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_L_00_09", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_L_00_10 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_L_00_10", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_L_00_11 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_L_00_11", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_L_00_12 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_L_00_12", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_L_00_14 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_L_00_14", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_L_00_15 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_L_00_15", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_L_01_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_L_01_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_V_00_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_V_00_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_V_00_01 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_V_00_01", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_V_00_02 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_V_00_02", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_V_00_09 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_V_00_09", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_V_00_10 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_V_00_10", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_V_00_11 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_V_00_11", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_V_00_12 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_V_00_12", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_V_00_14 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_V_00_14", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_V_00_15 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_V_00_15", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_C_REIO_V_01_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_C_REIO_V_01_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REGI_I_00_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REGI_I_00_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REGI_I_02_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REGI_I_02_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REGI_L_00_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REGI_L_00_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REGI_L_02_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REGI_L_02_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REGI_V_00_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REGI_V_00_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REGI_V_02_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REGI_V_02_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_01 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_01", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_02 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_02", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_04 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_04", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_05 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_05", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_06 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_06", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_07 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_07", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_08 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_08", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_09 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_09", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_10 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_10", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_11 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_11", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_12 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_12", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_13 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_13", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_14 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_14", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_15 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_I_00_15", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_I_01_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_I_01_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_I_01_11 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_I_01_11", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_I_01_12 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_I_01_12", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_01 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_01", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_02 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_02", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_04 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_04", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_05 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_05", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_06 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_06", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_07 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_07", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_08 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_08", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_09 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_09", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_10 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_10", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_11 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_11", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_12 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_12", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_13 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_13", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_14 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_14", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_15 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_L_00_15", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_L_01_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_L_01_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_L_01_11 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_L_01_11", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_L_01_12 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_L_01_12", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_V_00_00 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_V_00_00", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_V_00_01 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_V_00_01", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_V_00_02 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_V_00_02", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_V_00_04 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_V_00_04", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_V_00_05 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_V_00_05", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_V_00_06 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_V_00_06", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_V_00_07 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_V_00_07", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_V_00_08 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_V_00_08", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_V_00_09 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_V_00_09", resourceCulture);

        public static string AAL_ECG_CL_PIO_VW3P_S_REIO_V_00_10 => ResourceManager.GetString("AAL_ECG_CL_PIO_VW3P_S_REIO_V_00_10", resourceCulture);
    }
}
