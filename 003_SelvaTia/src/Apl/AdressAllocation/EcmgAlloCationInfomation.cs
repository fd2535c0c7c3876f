using SelvaTia.Properties;
using System;
using System.Collections.Generic;

namespace SelvaTia.Apl.AdressAllocation
{
    public static class EcmgAlloCationInfomation
    {
        #region [SYSTEM => ECMG_C] 정 보 : ECMG_CURRENT_S 
        //Recv
        /*
        "ECMG_CURRENT_S"  =>  Test Backup
        System-PIO   ===> AI4I4O4
        Module-1     ===> AI32
        Module-2     ===> AI32
        Module-3     ===> AI32
           
        --------------------------------------------------------
        수신	CURRENT_S.B000	SUB_CS	                상태	
                CURRENT_S.B001	-	                -	
                CURRENT_S.B002	SYNC_ON	                Sync 상태 ON(1), Off(0)	
                CURRENT_S.B003~7	SYNC_SAMPLE_ONE	        1 번 Sample 되었으면 1, CONVERSION_CSV_TO_DB 하면 리셋  
           
                CURRENT_S.W001	-	                -	
                CURRENT_S.W002	RTM_MCLK	            Sample Win 3s 유지시 1 , IN OUT 되면서 미해결
                CURRENT_S.W003~4	-	                -	 
                CURRENT_S.W005	FPGA_Status	            FPGA Status 0 : Framework_init(), FPGA_on(), Other:No
                CURRENT_S.W006	-	                -	
                CURRENT_S.W007	System_PIO_Sampling	    Sampling 갯수 : 4	
                CURRENT_S.W008	SYNC_COUNT	            Sync 횟수
                CURRENT_S.W009~16	-		
           
                CURRENT_S.W017~24	MODULE_ID1	            MODULE1 ID
                CURRENT_S.W025~32	MODULE_ID2	            MODULE2 ID
                CURRENT_S.W033~40	MODULE_ID3	            MODULE3 ID
           
                CURRENT_S.W041~48	SAMPLING1	            Sample 1회 번에서 0x00FF 이상시 1, Module 1 번
                CURRENT_S.W049~56	SAMPLING2	            Sample 1회 번에서 0x00FF 이상시 1, Module 2 번
                CURRENT_S.W057~64	SAMPLING3	            Sample 1회 번에서 0x00FF 이상시 1, Module 3 번
        */
        public static List<AlloCationInfomation> ECMGC_S =
                new List<AlloCationInfomation>
                {
                    //B000 - 체크 해제 - Checkbox Clear
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_00_00, logic_text = Resources.AAL_ECMGC_S_L_00_00, value_text = Resources.AAL_ECMGC_S_V_00_00, //0 는 Nouse 
                    },//0
                    //B001 - 체크 해제 - Checkbox Clear
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_00_01, logic_text = Resources.AAL_ECMGC_S_L_00_01, value_text = Resources.AAL_ECMGC_S_V_00_01, //0 는 Nouse 
                    },//0

                    //B002
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_00_02, logic_text = Resources.AAL_ECMGC_S_L_00_02, value_text = Resources.AAL_ECMGC_S_V_00_02, //0 는 Nouse 
                    },//0

                    //B003~7
                    new AlloCationInfomation { used_bit = 5, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_00_03, logic_text = Resources.AAL_ECMGC_S_L_00_03, value_text = Resources.AAL_ECMGC_S_V_00_03, //0 는 Nouse 
                    },//0

                    //Word1
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_01_00, logic_text = Resources.AAL_ECMGC_S_L_01_00, value_text = Resources.AAL_ECMGC_S_V_01_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 2, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_01_01, logic_text = Resources.AAL_ECMGC_S_L_01_01, value_text = Resources.AAL_ECMGC_S_V_01_01, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_01_03, logic_text = Resources.AAL_ECMGC_S_L_01_03, value_text = Resources.AAL_ECMGC_S_V_01_03, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 4, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_01_04, logic_text = Resources.AAL_ECMGC_S_L_01_04, value_text = Resources.AAL_ECMGC_S_V_01_04, //0 는 Nouse 
                    },//0
                    
                    //Word2
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_02_00, logic_text = Resources.AAL_ECMGC_S_L_02_00, value_text = Resources.AAL_ECMGC_S_V_02_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_02_01, logic_text = Resources.AAL_ECMGC_S_L_02_01, value_text = Resources.AAL_ECMGC_S_V_02_01, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_02_02, logic_text = Resources.AAL_ECMGC_S_L_02_02, value_text = Resources.AAL_ECMGC_S_V_02_02, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_02_03, logic_text = Resources.AAL_ECMGC_S_L_02_03, value_text = Resources.AAL_ECMGC_S_V_02_03, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_02_04, logic_text = Resources.AAL_ECMGC_S_L_02_04, value_text = Resources.AAL_ECMGC_S_V_02_04, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_02_05, logic_text = Resources.AAL_ECMGC_S_L_02_05, value_text = Resources.AAL_ECMGC_S_V_02_05, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_02_06, logic_text = Resources.AAL_ECMGC_S_L_02_06, value_text = Resources.AAL_ECMGC_S_V_02_06, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_02_07, logic_text = Resources.AAL_ECMGC_S_L_02_07, value_text = Resources.AAL_ECMGC_S_V_02_07, //0 는 Nouse 
                    },//0

                    //Word3
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_03_00, logic_text = Resources.AAL_ECMGC_S_L_03_00, value_text = Resources.AAL_ECMGC_S_V_03_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_03_01, logic_text = Resources.AAL_ECMGC_S_L_03_01, value_text = Resources.AAL_ECMGC_S_V_03_01, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_03_02, logic_text = Resources.AAL_ECMGC_S_L_03_02, value_text = Resources.AAL_ECMGC_S_V_03_02, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_03_03, logic_text = Resources.AAL_ECMGC_S_L_03_03, value_text = Resources.AAL_ECMGC_S_V_03_03, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_03_04, logic_text = Resources.AAL_ECMGC_S_L_03_04, value_text = Resources.AAL_ECMGC_S_V_03_04, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_03_05, logic_text = Resources.AAL_ECMGC_S_L_03_05, value_text = Resources.AAL_ECMGC_S_V_03_05, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_03_06, logic_text = Resources.AAL_ECMGC_S_L_03_06, value_text = Resources.AAL_ECMGC_S_V_03_06, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_03_07, logic_text = Resources.AAL_ECMGC_S_L_03_07, value_text = Resources.AAL_ECMGC_S_V_03_07, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 32, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_04_00, logic_text = Resources.AAL_ECMGC_S_L_04_00, value_text = Resources.AAL_ECMGC_S_V_04_00, //0 는 Nouse 
                    },//0
                    //Word5~8
                    new AlloCationInfomation { used_bit = 32, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_08_00, logic_text = Resources.AAL_ECMGC_S_L_08_00, value_text = Resources.AAL_ECMGC_S_V_08_00, //0 는 Nouse 
                    },//0
                    //Word9.1 ~ 9.7
                    new AlloCationInfomation { used_bit = 4, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_12_00, logic_text = Resources.AAL_ECMGC_S_L_12_00, value_text = Resources.AAL_ECMGC_S_V_12_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_12_04, logic_text = Resources.AAL_ECMGC_S_L_12_04, value_text = Resources.AAL_ECMGC_S_V_12_04, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_12_05, logic_text = Resources.AAL_ECMGC_S_L_12_05, value_text = Resources.AAL_ECMGC_S_V_12_05, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 2, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_12_06, logic_text = Resources.AAL_ECMGC_S_L_12_06, value_text = Resources.AAL_ECMGC_S_V_12_06, //0 는 Nouse 
                    },//0
                    //Word10
                    new AlloCationInfomation { used_bit = 8, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_13_00, logic_text = Resources.AAL_ECMGC_S_L_13_00, value_text = Resources.AAL_ECMGC_S_V_13_00, //0 는 Nouse 
                    },//0
                    
                    //Word
                    new AlloCationInfomation { used_bit = 16, adress_name_type = 0 ,
                        item_text = Resources.AAL_ECMGC_S_I_14_00, logic_text = Resources.AAL_ECMGC_S_L_14_00, value_text = Resources.AAL_ECMGC_S_V_14_00, //0 는 Nouse 
                    }, //모듈 1 ID 값
                    

                }; //C1

        #endregion

        #region [MODULE=>SYSTEM] 정 보 : ECMGC_CURRENT_C
        /*
        "ECMG_CURRENT_C"  =>  Test Backup
           
        --------------------------------------------------------
        송신	CURRENT_C.B000 ~ 7 Number	    Module 1 번호  

                CURRENT_C.B008	CLR_INIT	    INIT 1회 리셋 ( FPGA 초기화 할 때만 1)	
                CURRENT_C.B009~10	NONE		FPGA 초기화 시 항상 3	
                CURRENT_C.B011	FPGA_CLR_SYNC	FPGA 초기화 시 항상 3	
                CURRENT_C.B012	CLR_SYNC	    소프트 웨어 Sync 리셋 : Switch 0	
           
                CURRENT_C.W013~W16	Spare	
           
                CURRENT_C.W17~24	MOD_NO_WR	    S 와 동일	
                CURRENT_C.W25~32	MODULE_ID_WR	S 와 동일, Init 시 Mod 1 - ECMG_MID_MODULE1, Mod 2 - ECMG_MID_MODULE2, Mod 3 - ECMG_MID_MODULE3	
           
                CURRENT_C.W33~40    INIT_ADDRESS	Sample 초기값 값, Init 때만 적용, Save 시 CURRENT_C.W41~48 SAMPLE_TIME_INT32, Read 시 CURRENT_S.W5061 이후 W7111 이전 Register 값으로 Record	
                CURRENT_C.W41~48	SAMPLE_TIME_INT32	Sampling Time, Ex. 2000ms 시 2000, CURRENT_C.W33 이 값으로 Inver 되어 적용	
           
                CURRENT_C.W49~64	IO_SIG_MODULE_1	FTP File Name 의 설정 값, Init 때만 적용, Save 시 Record, Read 시 Init 에 맞추어 Setting
        */
        public static List<AlloCationInfomation> ECMGC_C =
                new List<AlloCationInfomation>
                {
                    //Word17~24 : 0~7 - Module 1 번호
                    new AlloCationInfomation { used_bit = 8, adress_name_type = 1 ,
                        item_text = Resources.AAL_ECMGC_C_I_00_00, logic_text = Resources.AAL_ECMGC_C_L_00_00, value_text = Resources.AAL_ECMGC_C_V_00_00, //0 는 Nouse 
                    },//0

                    //INIT 1회 리셋 ( FPGA 초기화 할 때만 1)
                    new AlloCationInfomation { used_bit = 3, adress_name_type = 1 ,
                        item_text = Resources.AAL_ECMGC_C_I_01_00, logic_text = Resources.AAL_ECMGC_C_L_01_00, value_text = Resources.AAL_ECMGC_C_V_01_00, //0 는 Nouse 
                    },//0

                    new AlloCationInfomation { used_bit = 1, adress_name_type = 1 ,
                        item_text = Resources.AAL_ECMGC_C_I_01_03, logic_text = Resources.AAL_ECMGC_C_L_01_03, value_text = Resources.AAL_ECMGC_C_V_01_03, //0 는 Nouse 
                    },//0

                     new AlloCationInfomation { used_bit = 4, adress_name_type = 1 ,
                        item_text = Resources.AAL_ECMGC_C_I_01_04, logic_text = Resources.AAL_ECMGC_C_L_01_04, value_text = Resources.AAL_ECMGC_C_V_01_04, //0 는 Nouse 
                    },//0



                    //Spare
                    new AlloCationInfomation { used_bit = 16, adress_name_type = 1 ,
                        item_text = Resources.AAL_ECMGC_C_I_02_00, logic_text = Resources.AAL_ECMGC_C_L_02_00, value_text = Resources.AAL_ECMGC_C_V_02_00, //0 는 Nouse 
                    },//0

                    //Word17~24 - MODULE1
                    new AlloCationInfomation { used_bit = 32, adress_name_type = 1 ,
                        item_text = Resources.AAL_ECMGC_C_I_04_00, logic_text = Resources.AAL_ECMGC_C_L_04_00, value_text = Resources.AAL_ECMGC_C_V_04_00, //0 는 Nouse 
                    },//0

                   //Word25~32 - MODULE Address
                    new AlloCationInfomation { used_bit = 32, adress_name_type = 1 ,
                        item_text = Resources.AAL_ECMGC_C_I_08_00, logic_text = Resources.AAL_ECMGC_C_L_08_00, value_text = Resources.AAL_ECMGC_C_V_08_00, //0 는 Nouse 
                    },//0

                   //Word33~40 - INIT_ADDRESS
                    new AlloCationInfomation { used_bit = 4, adress_name_type = 1 ,
                        item_text = Resources.AAL_ECMGC_C_I_12_00, logic_text = Resources.AAL_ECMGC_C_L_12_00, value_text = Resources.AAL_ECMGC_C_V_12_00, //0 는 Nouse 
                    },//0


                     new AlloCationInfomation { used_bit = 1, adress_name_type = 1 ,
                        item_text = Resources.AAL_ECMGC_C_I_12_04, logic_text = Resources.AAL_ECMGC_C_L_12_04, value_text = Resources.AAL_ECMGC_C_V_12_04, //0 는 Nouse 
                    },//0

                     new AlloCationInfomation { used_bit = 1, adress_name_type = 1 ,
                        item_text = Resources.AAL_ECMGC_C_I_12_05, logic_text = Resources.AAL_ECMGC_C_L_12_05, value_text = Resources.AAL_ECMGC_C_V_12_05, //0 는 Nouse 
                    },//0
                     new AlloCationInfomation { used_bit = 2, adress_name_type = 1 ,
                        item_text = Resources.AAL_ECMGC_C_I_12_06, logic_text = Resources.AAL_ECMGC_C_L_12_06, value_text = Resources.AAL_ECMGC_C_V_12_06, //0 는 Nouse 
                    },//0

                    //SAMPLE_TIME_INT32
                    new AlloCationInfomation { used_bit = 8, adress_name_type = 1 ,
                        item_text = Resources.AAL_ECMGC_C_I_13_00, logic_text = Resources.AAL_ECMGC_C_L_13_00, value_text = Resources.AAL_ECMGC_C_V_13_00, //0 는 Nouse 
                    },//0

                    //IO_SIG_MODULE_1
                    new AlloCationInfomation { used_bit = 16, adress_name_type = 1 ,
                        item_text = Resources.AAL_ECMGC_C_I_14_00, logic_text = Resources.AAL_ECMGC_C_L_14_00, value_text = Resources.AAL_ECMGC_C_V_14_00, //0 는 Nouse 
                    },//0

                }; //C1

        #endregion

        #region [SYSTEM => ECMG_PIO] 정 보 : ECMG_PIO_B064_S 
        //Recv
        /*
        "ECMG_PIO_B064_S"  =>  Test Backup

        수신	PIO_B064_S.B000~7	Spare		 
                PIO_B064_S.B008	BD0_PIO_I_00	DI00 St: Value (Module No 0~15)	
                PIO_B064_S.B009	BD0_PIO_I_01	DI01 St: Value (Module No 0~15)	
                PIO_B064_S.B010	BD0_PIO_I_02	DI02 St: Value (Module No 0~15)
                PIO_B064_S.B011	BD0_PIO_I_03	DI03 St: Value (Module No 0~15)	
                PIO_B064_S.B012	BD0_PIO_I_04	DI04 St: Value (Module No 0~15)	
                PIO_B064_S.B013	BD0_PIO_I_05	DI05 St: Value (Module No 0~15)	
                PIO_B064_S.B014	BD0_PIO_I_06	DI06 St: Value (Module No 0~15)	
                PIO_B064_S.B015	BD0_PIO_I_07	DI07 St: Value (Module No 0~15)	
                PIO_B064_S.B016	BD0_PIO_I_08	DI08 St: Value (Module No 0~15)	
                PIO_B064_S.B017	BD0_PIO_I_09	DI09 St: Value (Module No 0~15)	
                PIO_B064_S.B018	BD0_PIO_I_10	DI10 St: Value (Module No 0~15)	
                PIO_B064_S.B019	BD0_PIO_I_11	DI11 St: Value (Module No 0~15)	
                PIO_B064_S.B020	BD0_PIO_I_12	DI12 St: Value (Module No 0~15)	
                PIO_B064_S.B021	BD0_PIO_I_13	DI13 St: Value (Module No 0~15)	
                PIO_B064_S.B022	BD0_PIO_I_14	DI14 St: Value (Module No 0~15)	
                PIO_B064_S.B023	BD0_PIO_I_15	DI15 St: Value (Module No 0~15)	
           
                PIO_B064_S.B024 ~7	Spare  	     	 
                PIO_B064_S.W0XX	Spare
        */
        public static List<AlloCationInfomation> ECMGD_PIO_B064_S =
                new List<AlloCationInfomation>
                {
                    //B000
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_S_I_00_00, logic_text = Resources.AAL_ECMGD_PIO_B064_S_L_00_00, value_text = Resources.AAL_ECMGD_PIO_B064_S_V_00_00, //0 는 Nouse 
                    },//0

                    //B008 ~ B015
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_S_I_00_01, logic_text = Resources.AAL_ECMGD_PIO_B064_S_L_00_01, value_text = Resources.AAL_ECMGD_PIO_B064_S_V_00_01, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_S_I_00_02, logic_text = Resources.AAL_ECMGD_PIO_B064_S_L_00_02, value_text = Resources.AAL_ECMGD_PIO_B064_S_V_00_02, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_S_I_00_03, logic_text = Resources.AAL_ECMGD_PIO_B064_S_L_00_03, value_text = Resources.AAL_ECMGD_PIO_B064_S_V_00_03, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_S_I_00_04, logic_text = Resources.AAL_ECMGD_PIO_B064_S_L_00_04, value_text = Resources.AAL_ECMGD_PIO_B064_S_V_00_04, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_S_I_00_05, logic_text = Resources.AAL_ECMGD_PIO_B064_S_L_00_05, value_text = Resources.AAL_ECMGD_PIO_B064_S_V_00_05, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_S_I_00_06, logic_text = Resources.AAL_ECMGD_PIO_B064_S_L_00_06, value_text = Resources.AAL_ECMGD_PIO_B064_S_V_00_06, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_S_I_00_07, logic_text = Resources.AAL_ECMGD_PIO_B064_S_L_00_07, value_text = Resources.AAL_ECMGD_PIO_B064_S_V_00_07, //0 는 Nouse 
                    },//8

                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_S_I_01_00, logic_text = Resources.AAL_ECMGD_PIO_B064_S_L_01_00, value_text = Resources.AAL_ECMGD_PIO_B064_S_V_01_00, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_S_I_01_01, logic_text = Resources.AAL_ECMGD_PIO_B064_S_L_01_01, value_text = Resources.AAL_ECMGD_PIO_B064_S_V_01_01, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_S_I_01_02, logic_text = Resources.AAL_ECMGD_PIO_B064_S_L_01_02, value_text = Resources.AAL_ECMGD_PIO_B064_S_V_01_02, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_S_I_01_03, logic_text = Resources.AAL_ECMGD_PIO_B064_S_L_01_03, value_text = Resources.AAL_ECMGD_PIO_B064_S_V_01_03, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_S_I_01_04, logic_text = Resources.AAL_ECMGD_PIO_B064_S_L_01_04, value_text = Resources.AAL_ECMGD_PIO_B064_S_V_01_04, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 3, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_S_I_01_05, logic_text = Resources.AAL_ECMGD_PIO_B064_S_L_01_05, value_text = Resources.AAL_ECMGD_PIO_B064_S_V_01_05, //0 는 Nouse 
                    },//8
                    
                    //Word 2 : Spare
                    new AlloCationInfomation { used_bit = 16, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_S_I_02_00, logic_text = Resources.AAL_ECMGD_PIO_B064_S_L_02_00, value_text = Resources.AAL_ECMGD_PIO_B064_S_V_02_00, //0 는 Nouse 
                    }, //모듈 1 ID 값


                }; //C1

        #endregion

        #region [MODULE=>SYSTEM] 정 보 : ECMGD_PIO_B064_C
        /*
        "ECMG_PIO_B064_C"  =>  Test Backup

        송신	PIO_B064_C.B000	INIT_OFF	Module Init, Software Reset	
                PIO_B064_C.B001	H_CP		0ff Pattern 8 Count	
                PIO_B064_C.B002	L_CP		On Pattern 8 Count	
                PIO_B064_C.B003	H_CC		onstant High	
                PIO_B064_C.B004	L_CC		Constant Low
                PIO_B064_C.B005	H_ONDD	    Digital On Delay Time	
                PIO_B064_C.B006	H_IN		Digital Input Filter Time	
                PIO_B064_C.B007	POL			Signal Polarity	
           
                PIO_B064_C.B008~15	DO XX		Channel 별 Do 값	
           
                PIO_B064_C.B016~23	Operation Mode	0 : Normal, 1 : DC_input, 2 : P_Off, 3 : L_Off,	
                PIO_B064_C.B024~31	Operation Mode	4 : H_On, 5 : L_On, 6 : P_Change, 7 : ChDelay,	
           
                PIO_B064_C.W002~W0XX	Spare	
*/
        public static List<AlloCationInfomation> ECMGD_PIO_B064_C =
                new List<AlloCationInfomation>
                {
                    //B000~7 - Spare
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_C_I_00_00, logic_text = Resources.AAL_ECMGD_PIO_B064_C_L_00_00, value_text = Resources.AAL_ECMGD_PIO_B064_C_V_00_00, //0 는 Nouse 
                    },//0-7

                    //B008 ~ B015
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_C_I_00_01, logic_text = Resources.AAL_ECMGD_PIO_B064_C_L_00_01, value_text = Resources.AAL_ECMGD_PIO_B064_C_V_00_01, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_C_I_00_02, logic_text = Resources.AAL_ECMGD_PIO_B064_C_L_00_02, value_text = Resources.AAL_ECMGD_PIO_B064_C_V_00_02, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_C_I_00_03, logic_text = Resources.AAL_ECMGD_PIO_B064_C_L_00_03, value_text = Resources.AAL_ECMGD_PIO_B064_C_V_00_03, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_C_I_00_04, logic_text = Resources.AAL_ECMGD_PIO_B064_C_L_00_04, value_text = Resources.AAL_ECMGD_PIO_B064_C_V_00_04, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_C_I_00_05, logic_text = Resources.AAL_ECMGD_PIO_B064_C_L_00_05, value_text = Resources.AAL_ECMGD_PIO_B064_C_V_00_05, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_C_I_00_06, logic_text = Resources.AAL_ECMGD_PIO_B064_C_L_00_06, value_text = Resources.AAL_ECMGD_PIO_B064_C_V_00_06, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_C_I_00_07, logic_text = Resources.AAL_ECMGD_PIO_B064_C_L_00_07, value_text = Resources.AAL_ECMGD_PIO_B064_C_V_00_07, //0 는 Nouse 
                    },//8

                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_C_I_01_00, logic_text = Resources.AAL_ECMGD_PIO_B064_C_L_01_00, value_text = Resources.AAL_ECMGD_PIO_B064_C_V_01_00, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_C_I_01_01, logic_text = Resources.AAL_ECMGD_PIO_B064_C_L_01_01, value_text = Resources.AAL_ECMGD_PIO_B064_C_V_01_01, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_C_I_01_02, logic_text = Resources.AAL_ECMGD_PIO_B064_C_L_01_02, value_text = Resources.AAL_ECMGD_PIO_B064_C_V_01_02, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_C_I_01_03, logic_text = Resources.AAL_ECMGD_PIO_B064_C_L_01_03, value_text = Resources.AAL_ECMGD_PIO_B064_C_V_01_03, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_C_I_01_04, logic_text = Resources.AAL_ECMGD_PIO_B064_C_L_01_04, value_text = Resources.AAL_ECMGD_PIO_B064_C_V_01_04, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 3, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_C_I_01_05, logic_text = Resources.AAL_ECMGD_PIO_B064_C_L_01_05, value_text = Resources.AAL_ECMGD_PIO_B064_C_V_01_05, //0 는 Nouse 
                    },//8
                    
                    //Word 2 : Spare
                    new AlloCationInfomation { used_bit = 16, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_B064_C_I_02_00, logic_text = Resources.AAL_ECMGD_PIO_B064_C_L_02_00, value_text = Resources.AAL_ECMGD_PIO_B064_C_V_02_00, //0 는 Nouse 
                    }, //모듈 1 ID 값

                }; //C1

        #endregion


        #region [SYSTEM => ECMGD_PIO_S007] 정 보 : ECMGD_PIO_S007_S 
        //Recv
        /*
        수신	PIO_B064_S.B000~7	Spare		 
                PIO_B064_S.B008	BD0_PIO_I_00	DI00 St: Value (Module No 0~15)	
                PIO_B064_S.B009	BD0_PIO_I_01	DI01 St: Value (Module No 0~15)	
                PIO_B064_S.B010	BD0_PIO_I_02	DI02 St: Value (Module No 0~15)
                PIO_B064_S.B011	BD0_PIO_I_03	DI03 St: Value (Module No 0~15)	
                PIO_B064_S.B012	BD0_PIO_I_04	DI04 St: Value (Module No 0~15)	
                PIO_B064_S.B013	BD0_PIO_I_05	DI05 St: Value (Module No 0~15)	
                PIO_B064_S.B014	BD0_PIO_I_06	DI06 St: Value (Module No 0~15)	
                PIO_B064_S.B015	BD0_PIO_I_07	DI07 St: Value (Module No 0~15)	
                PIO_B064_S.B016	BD0_PIO_I_08	DI08 St: Value (Module No 0~15)	
                PIO_B064_S.B017	BD0_PIO_I_09	DI09 St: Value (Module No 0~15)	
                PIO_B064_S.B018	BD0_PIO_I_10	DI10 St: Value (Module No 0~15)	
                PIO_B064_S.B019	BD0_PIO_I_11	DI11 St: Value (Module No 0~15)	
                PIO_B064_S.B020	BD0_PIO_I_12	DI12 St: Value (Module No 0~15)	
                PIO_B064_S.B021	BD0_PIO_I_13	DI13 St: Value (Module No 0~15)	
                PIO_B064_S.B022	BD0_PIO_I_14	DI14 St: Value (Module No 0~15)	
                PIO_B064_S.B023	BD0_PIO_I_15	DI15 St: Value (Module No 0~15)	
           
                PIO_B064_S.B024 ~7	Spare  	     	 
                PIO_B064_S.W0XX	Spare
        */
        public static List<AlloCationInfomation> ECMGD_PIO_S007_S =
                new List<AlloCationInfomation>
                {
                    //B000~7 - Spare
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_S_I_00_00, logic_text = Resources.AAL_ECMGD_PIO_S007_S_L_00_00, value_text = Resources.AAL_ECMGD_PIO_S007_S_V_00_00, //0 는 Nouse 
                    },//0-7

                    //B008 ~ B015
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_S_I_00_01, logic_text = Resources.AAL_ECMGD_PIO_S007_S_L_00_01, value_text = Resources.AAL_ECMGD_PIO_S007_S_V_00_01, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_S_I_00_02, logic_text = Resources.AAL_ECMGD_PIO_S007_S_L_00_02, value_text = Resources.AAL_ECMGD_PIO_S007_S_V_00_02, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_S_I_00_03, logic_text = Resources.AAL_ECMGD_PIO_S007_S_L_00_03, value_text = Resources.AAL_ECMGD_PIO_S007_S_V_00_03, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_S_I_00_04, logic_text = Resources.AAL_ECMGD_PIO_S007_S_L_00_04, value_text = Resources.AAL_ECMGD_PIO_S007_S_V_00_04, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_S_I_00_05, logic_text = Resources.AAL_ECMGD_PIO_S007_S_L_00_05, value_text = Resources.AAL_ECMGD_PIO_S007_S_V_00_05, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_S_I_00_06, logic_text = Resources.AAL_ECMGD_PIO_S007_S_L_00_06, value_text = Resources.AAL_ECMGD_PIO_S007_S_V_00_06, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_S_I_00_07, logic_text = Resources.AAL_ECMGD_PIO_S007_S_L_00_07, value_text = Resources.AAL_ECMGD_PIO_S007_S_V_00_07, //0 는 Nouse 
                    },//8

                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_S_I_01_00, logic_text = Resources.AAL_ECMGD_PIO_S007_S_L_01_00, value_text = Resources.AAL_ECMGD_PIO_S007_S_V_01_00, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_S_I_01_01, logic_text = Resources.AAL_ECMGD_PIO_S007_S_L_01_01, value_text = Resources.AAL_ECMGD_PIO_S007_S_V_01_01, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_S_I_01_02, logic_text = Resources.AAL_ECMGD_PIO_S007_S_L_01_02, value_text = Resources.AAL_ECMGD_PIO_S007_S_V_01_02, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_S_I_01_03, logic_text = Resources.AAL_ECMGD_PIO_S007_S_L_01_03, value_text = Resources.AAL_ECMGD_PIO_S007_S_V_01_03, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_S_I_01_04, logic_text = Resources.AAL_ECMGD_PIO_S007_S_L_01_04, value_text = Resources.AAL_ECMGD_PIO_S007_S_V_01_04, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 3, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_S_I_01_05, logic_text = Resources.AAL_ECMGD_PIO_S007_S_L_01_05, value_text = Resources.AAL_ECMGD_PIO_S007_S_V_01_05, //0 는 Nouse 
                    },//8
                    
                    //Word 2 : Spare
                    new AlloCationInfomation { used_bit = 16, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_S_I_02_00, logic_text = Resources.AAL_ECMGD_PIO_S007_S_L_02_00, value_text = Resources.AAL_ECMGD_PIO_S007_S_V_02_00, //0 는 Nouse 
                    }, //모듈 1 ID 값


                }; //C1

        #endregion

        #region [MODULE=>SYSTEM] 정 보 : ECMGD_PIO_S007_C
        /*
        "ECMG_PIO_B064_C"  =>  Test Backup

        송신	PIO_B064_C.B000	INIT_OFF	Module Init, Software Reset	
                PIO_B064_C.B001	H_CP		0ff Pattern 8 Count	
                PIO_B064_C.B002	L_CP		On Pattern 8 Count	
                PIO_B064_C.B003	H_CC		onstant High	
                PIO_B064_C.B004	L_CC		Constant Low
                PIO_B064_C.B005	H_ONDD	    Digital On Delay Time	
                PIO_B064_C.B006	H_IN		Digital Input Filter Time	
                PIO_B064_C.B007	POL			Signal Polarity	
           
                PIO_B064_C.B008~15	DO XX		Channel 별 Do 값	
           
                PIO_B064_C.B016~23	Operation Mode	0 : Normal, 1 : DC_input, 2 : P_Off, 3 : L_Off,	
                PIO_B064_C.B024~31	Operation Mode	4 : H_On, 5 : L_On, 6 : P_Change, 7 : ChDelay,	
           
                PIO_B064_C.W002~W0XX	Spare	
*/
        public static List<AlloCationInfomation> ECMGD_PIO_S007_C =
                new List<AlloCationInfomation>
                {
                    //B000~7 - Spare
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_C_I_00_00, logic_text = Resources.AAL_ECMGD_PIO_S007_C_L_00_00, value_text = Resources.AAL_ECMGD_PIO_S007_C_V_00_00, //0 는 Nouse 
                    },//0-7

                    //B008 ~ B015
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_C_I_00_01, logic_text = Resources.AAL_ECMGD_PIO_S007_C_L_00_01, value_text = Resources.AAL_ECMGD_PIO_S007_C_V_00_01, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_C_I_00_02, logic_text = Resources.AAL_ECMGD_PIO_S007_C_L_00_02, value_text = Resources.AAL_ECMGD_PIO_S007_C_V_00_02, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_C_I_00_03, logic_text = Resources.AAL_ECMGD_PIO_S007_C_L_00_03, value_text = Resources.AAL_ECMGD_PIO_S007_C_V_00_03, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_C_I_00_04, logic_text = Resources.AAL_ECMGD_PIO_S007_C_L_00_04, value_text = Resources.AAL_ECMGD_PIO_S007_C_V_00_04, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_C_I_00_05, logic_text = Resources.AAL_ECMGD_PIO_S007_C_L_00_05, value_text = Resources.AAL_ECMGD_PIO_S007_C_V_00_05, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_C_I_00_06, logic_text = Resources.AAL_ECMGD_PIO_S007_C_L_00_06, value_text = Resources.AAL_ECMGD_PIO_S007_C_V_00_06, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_C_I_00_07, logic_text = Resources.AAL_ECMGD_PIO_S007_C_L_00_07, value_text = Resources.AAL_ECMGD_PIO_S007_C_V_00_07, //0 는 Nouse 
                    },//8

                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_C_I_01_00, logic_text = Resources.AAL_ECMGD_PIO_S007_C_L_01_00, value_text = Resources.AAL_ECMGD_PIO_S007_C_V_01_00, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_C_I_01_01, logic_text = Resources.AAL_ECMGD_PIO_S007_C_L_01_01, value_text = Resources.AAL_ECMGD_PIO_S007_C_V_01_01, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_C_I_01_02, logic_text = Resources.AAL_ECMGD_PIO_S007_C_L_01_02, value_text = Resources.AAL_ECMGD_PIO_S007_C_V_01_02, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_C_I_01_03, logic_text = Resources.AAL_ECMGD_PIO_S007_C_L_01_03, value_text = Resources.AAL_ECMGD_PIO_S007_C_V_01_03, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_C_I_01_04, logic_text = Resources.AAL_ECMGD_PIO_S007_C_L_01_04, value_text = Resources.AAL_ECMGD_PIO_S007_C_V_01_04, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 3, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_C_I_01_05, logic_text = Resources.AAL_ECMGD_PIO_S007_C_L_01_05, value_text = Resources.AAL_ECMGD_PIO_S007_C_V_01_05, //0 는 Nouse 
                    },//8
                    
                    //Word 2 : Spare
                    new AlloCationInfomation { used_bit = 16, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_PIO_S007_C_I_02_00, logic_text = Resources.AAL_ECMGD_PIO_S007_C_L_02_00, value_text = Resources.AAL_ECMGD_PIO_S007_C_V_02_00, //0 는 Nouse 
                    }, //모듈 1 ID 값

                }; //C1

        #endregion


        #region [SYSTEM => ECMGD_SDP] 정 보 : ECMGD_SDP_S 
        //Recv
        /*
        변경전 
            수신		DO_1	Digital Output Value	1  
            수신	ECMG_S	ECMG_S.B000	DD0_HFA_I_00	Alarm Occur
                    ECMG_S.B001	DD0_HFA_I_01	Max. of Average Alarm
                    ECMG_S.B002	DD0_HFA_I_02	Peak-to-Peak Alarm
                    ECMG_S.B003	DD0_HFA_I_03	Max. of RMS Alarm
                    ECMG_S.B004	DD0_HFA_I_04	Min. of Average Alarm
                    ECMG_S.B005	DD0_HFA_I_05	Min. of RMS Alarm
                    ECMG_S.B006	DD0_HFA_I_06	Abnormality Noise Alarm
                    ECMG_S.B007	DD0_HFA_I_07	Change-Point Noise Alarm
           
                    ECMG_S.B008	DD0_HSFA_I_00	Alarm Explanation
                    ECMG_S.B009~0A	DD0_HSFA_I_01	This Sample Number
                    ECMG_S.B00B~0C	DD0_HFA_I_02	Alarm Event Occurrence Time: Hour
                    ECMG_S.B00D~0F	DD0_HFA_I_03	Alarm Event Occurrence Time: Minute
                    ECMG_S.B010~001F	DD0_HWA_I_04	Alarm Event Occurrence Time: Second
           
                    ECMG_S.B021~0AF	DD0_HWA_I_05	Timing-1 Max. Time
                    ECMG_S.B0B0~0BF	DD0_HWA_I_06	Timing-1 Max. Height Alarm Sensor Value
          
                    ECMG_S.B0C0	연결	Sample n/3	입력 표출
                    ECMG_S.B0C1	연결 	MAC	입력 표출
                    ECMG_S.B0C2	연결 	ABN_NOISE_DATA	입력 표출
                    ECMG_S.B0C3	연결 	CP_NOISE_DATA	입력 표출
                    ECMG_S.B0C4~7	-	
*/
        public static List<AlloCationInfomation> ECMGD_SDP_S =
                new List<AlloCationInfomation>
                {
                    //Word1 : B000X
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_SDP_S_I_00_00, logic_text = Resources.AAL_ECMGD_SDP_S_L_00_00, value_text = Resources.AAL_ECMGD_SDP_S_V_00_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_SDP_S_I_00_01, logic_text = Resources.AAL_ECMGD_SDP_S_L_00_01, value_text = Resources.AAL_ECMGD_SDP_S_V_00_01, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_SDP_S_I_00_02, logic_text = Resources.AAL_ECMGD_SDP_S_L_00_02, value_text = Resources.AAL_ECMGD_SDP_S_V_00_02, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_SDP_S_I_00_03, logic_text = Resources.AAL_ECMGD_SDP_S_L_00_03, value_text = Resources.AAL_ECMGD_SDP_S_V_00_03, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_SDP_S_I_00_04, logic_text = Resources.AAL_ECMGD_SDP_S_L_00_04, value_text = Resources.AAL_ECMGD_SDP_S_V_00_04, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_SDP_S_I_00_05, logic_text = Resources.AAL_ECMGD_SDP_S_L_00_05, value_text = Resources.AAL_ECMGD_SDP_S_V_00_05, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_SDP_S_I_00_06, logic_text = Resources.AAL_ECMGD_SDP_S_L_00_06, value_text = Resources.AAL_ECMGD_SDP_S_V_00_06, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_SDP_S_I_00_07, logic_text = Resources.AAL_ECMGD_SDP_S_L_00_07, value_text = Resources.AAL_ECMGD_SDP_S_V_00_07, //0 는 Nouse 
                    },//0

                    //Word1 : B000X
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_SDP_S_I_01_00, logic_text = Resources.AAL_ECMGD_SDP_S_L_01_00, value_text = Resources.AAL_ECMGD_SDP_S_V_01_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_SDP_S_I_01_01, logic_text = Resources.AAL_ECMGD_SDP_S_L_01_01, value_text = Resources.AAL_ECMGD_SDP_S_V_01_01, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_SDP_S_I_01_02, logic_text = Resources.AAL_ECMGD_SDP_S_L_01_02, value_text = Resources.AAL_ECMGD_SDP_S_V_01_02, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_SDP_S_I_01_03, logic_text = Resources.AAL_ECMGD_SDP_S_L_01_03, value_text = Resources.AAL_ECMGD_SDP_S_V_01_03, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_SDP_S_I_01_04, logic_text = Resources.AAL_ECMGD_SDP_S_L_01_04, value_text = Resources.AAL_ECMGD_SDP_S_V_01_04, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_SDP_S_I_01_05, logic_text = Resources.AAL_ECMGD_SDP_S_L_01_05, value_text = Resources.AAL_ECMGD_SDP_S_V_01_05, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_SDP_S_I_01_06, logic_text = Resources.AAL_ECMGD_SDP_S_L_01_06, value_text = Resources.AAL_ECMGD_SDP_S_V_01_06, //0 는 Nouse 
                    },//0
                     new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_SDP_S_I_01_07, logic_text = Resources.AAL_ECMGD_SDP_S_L_01_07, value_text = Resources.AAL_ECMGD_SDP_S_V_01_07, //0 는 Nouse 
                    },//0

                    //Word2 
                    new AlloCationInfomation { used_bit = 16, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_SDP_S_I_02_00, logic_text = Resources.AAL_ECMGD_SDP_S_L_02_00, value_text = Resources.AAL_ECMGD_SDP_S_V_02_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 32, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_SDP_S_I_04_00, logic_text = Resources.AAL_ECMGD_SDP_S_L_04_00, value_text = Resources.AAL_ECMGD_SDP_S_V_04_00, //0 는 Nouse 
                    },//0
                   

                }; //C1

        #endregion

        #region [MODULE=>SYSTEM] 정 보 : ECMGD_SDP_C
        /*
        "ECMG_SDP_C"  =>  Test Backup

        송신	SDP_C.B000~007	-				
                SDP_C.B008	MODULE_ID1				
                SDP_C.B009~015	-				
                SDP_C.B016~023	MODULE_ID2				
                SDP_C.B024~031	-				
                SDP_C.B032~039	MODULE_ID3				
           
                SDP_C.B040	CLR_INIT				
                SDP_C.B041	-				
                SDP_C.B042~047	-				
           
                SDP_C.B048~055	0	Value 0 120	SAMPLE_ADDR1	INT32	
                SDP_C.B056~063	1				
                SDP_C.B064~071	2				
                SDP_C.B072~079	3	Sample n/3			
                SDP_C.B080~087	4	Index 0~2			
           
                SDP_C.B088~095	0	Value 0 120	CHD_ADDR1	INT32	
                SDP_C.B096~103	1				
                SDP_C.B104~111	2				
                SDP_C.B112~119	3	RMS Feature Index			
                SDP_C.B120~127	4	Index 3~7			
           
                SDP_C.W016	CHD_GROUP	Change Point Feature Number	255	UINT8	
                SDP_C.W017	STD_GROUP	RMS Feature Number	255	UINT8	
                SDP_C.W018	FR_GROUP	Band Energy Feature Number	255	UINT8	
                SDP_C.W019	SAMPLE_ON_OFF	Sample ON/OFF	1	BOOL	
                SDP_C.W020	DESIGN_GROUP	Design Matrix Group	255	UINT8	
                SDP_C.W021	MAC_OPERATION	MAC Operation On/Off	1	BOOL	
                SDP_C.W022	SAMPLING_SIZE		ON:1, OFF:0	INT16	
                SDP_C.W023	MODEL_COUNT		Const 3	INT32	
                SDP_C.W024	SPARE				
           
                SDP_C.W025	MOD_NO_WR		ON:1, OFF:0	UINT8	
                SDP_C.W026	MODULE_ID_WR				
           
           
                FOR 3개
                SDP_C.W027~W028	INIT_ADDRESS1	Init Address G1	0~10000 (10배율)	INT32	
                SDP_C.W029~W030	SAMPLE_TIME_INT321		INT32	
                SDP_C.W031~W046	IO_SIG_MODULE_1			
                FOR 3개
                SDP_C.W047~W056	FTP_FILE_NAME1			front_before.pkl	char8	
                SDP_C.W057~W066	FTP_FILE_NAME2			data_before.pkl	char8	
                SDP_C.W067~W076	FTP_FILE_NAME3			backdata.pkl	char8	
           
                SDP_C.W077	SDP_MAC_NO				NDASF Realtime 1500, FDN1 Realtime 1501, HDN1 Realtime 1502, FDN2 Realtime 1503, HDN2 Realtime 1504, VIB Playback 1510, NDASF Playback 1511, HDN1 Playback 1512, SCRB_298ST 1513, SCRB_284FD32 1516, FDN2 Playback 1514, NDASF Air-57B Playback 1515	, 추가적용
                SDP_C.W078	AST				
                SDP_C.W079	INIT_BASE_TIME				
                SDP_C.W080~89	TEST_SETUP_MODE				
                SDP_C.W090	0	Sample n/3	120	INT32-ROD_CC	
                SDP_C.W091	0	Index 0~2	120	INT32-ROD_DATABASE_FLAG	
                SDP_C.W092	0	RMS Feature Index	120	INT32-ROD_WATER	
                SDP_C.W093	0	Index 3~7	120	INT32-ROD_CHANGEPOINT_FLAG	
                SDP_C.W094~0399	0	Spare	120	INT32-ROD_BEFORE_NOISE_FLAG	
                SDP_C.W120~150	Spare	31개 만 적용		
                SDP_C.W640 ~ 0642	Spare				
                SDP_C.W643 ~ 0650	Spare				
                SDP_C.W0651 ~ 0675	Module_1 SDP				
                SDP_C.W676 ~ 0700	Module_2 SDP				
                SDP_C.W701 ~ 0725	Module_3 SDP				
                SDP_C.W726 ~ 0750	Module_4 SDP				
                SDP_C.W751 ~ 0775	Module_5 SDP				
                SDP_C.W776 ~ 0800	Module_6 SDP				
               SDP_C.W801 ~ 0825	Module_7 SDP				
                SDP_C.W826 ~ 0850	Module_8 SDP				
                SDP_C.W851 ~ 0875	Module_9 SDP				
                SDP_C.W876 ~ 0900	Module_10 SDP				

        */
        public static List<AlloCationInfomation> ECMGD_SDP_C =
                new List<AlloCationInfomation>
                {
                    //B000
                    new AlloCationInfomation { used_bit = 1 , adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_SDP_C_I_00_00, logic_text = Resources.AAL_ECMGD_SDP_C_L_00_00, value_text = Resources.AAL_ECMGD_SDP_C_V_00_00, //0 는 Nouse 
                    },//0

                    //B008~015
                    new AlloCationInfomation { used_bit = 1 , adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_SDP_C_I_00_01, logic_text = Resources.AAL_ECMGD_SDP_C_L_00_01, value_text = Resources.AAL_ECMGD_SDP_C_V_00_01, //0 는 Nouse 
                    },
                    new AlloCationInfomation { used_bit = 1 , adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_SDP_C_I_00_02, logic_text = Resources.AAL_ECMGD_SDP_C_L_00_02, value_text = Resources.AAL_ECMGD_SDP_C_V_00_02, //0 는 Nouse 
                    },
                    new AlloCationInfomation { used_bit = 1 , adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_SDP_C_I_00_03, logic_text = Resources.AAL_ECMGD_SDP_C_L_00_03, value_text = Resources.AAL_ECMGD_SDP_C_V_00_03, //0 는 Nouse 
                    },
                    new AlloCationInfomation { used_bit = 1 , adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_SDP_C_I_00_04, logic_text = Resources.AAL_ECMGD_SDP_C_L_00_04, value_text = Resources.AAL_ECMGD_SDP_C_V_00_04, //0 는 Nouse 
                    },
                    new AlloCationInfomation { used_bit = 1 , adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_SDP_C_I_00_05, logic_text = Resources.AAL_ECMGD_SDP_C_L_00_05, value_text = Resources.AAL_ECMGD_SDP_C_V_00_05, //0 는 Nouse 
                    },
                    new AlloCationInfomation { used_bit = 1 , adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_SDP_C_I_00_06, logic_text = Resources.AAL_ECMGD_SDP_C_L_00_06, value_text = Resources.AAL_ECMGD_SDP_C_V_00_06, //0 는 Nouse 
                    },
                    new AlloCationInfomation { used_bit = 1 , adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_SDP_C_I_00_07, logic_text = Resources.AAL_ECMGD_SDP_C_L_00_07, value_text = Resources.AAL_ECMGD_SDP_C_V_00_07, //0 는 Nouse 
                    },

                   //Word1 
                    new AlloCationInfomation { used_bit = 1 , adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_SDP_C_I_01_00, logic_text = Resources.AAL_ECMGD_SDP_C_L_01_00, value_text = Resources.AAL_ECMGD_SDP_C_V_01_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1 , adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_SDP_C_I_01_01, logic_text = Resources.AAL_ECMGD_SDP_C_L_01_01, value_text = Resources.AAL_ECMGD_SDP_C_V_01_01, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1 , adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_SDP_C_I_01_02, logic_text = Resources.AAL_ECMGD_SDP_C_L_01_02, value_text = Resources.AAL_ECMGD_SDP_C_V_01_02, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1 , adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_SDP_C_I_01_03, logic_text = Resources.AAL_ECMGD_SDP_C_L_01_03, value_text = Resources.AAL_ECMGD_SDP_C_V_01_03, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1 , adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_SDP_C_I_01_04, logic_text = Resources.AAL_ECMGD_SDP_C_L_01_04, value_text = Resources.AAL_ECMGD_SDP_C_V_01_04, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1 , adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_SDP_C_I_01_05, logic_text = Resources.AAL_ECMGD_SDP_C_L_01_05, value_text = Resources.AAL_ECMGD_SDP_C_V_01_05, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1 , adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_SDP_C_I_01_06, logic_text = Resources.AAL_ECMGD_SDP_C_L_01_06, value_text = Resources.AAL_ECMGD_SDP_C_V_01_06, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1 , adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_SDP_C_I_01_07, logic_text = Resources.AAL_ECMGD_SDP_C_L_01_07, value_text = Resources.AAL_ECMGD_SDP_C_V_01_07, //0 는 Nouse 
                    },
                    new AlloCationInfomation { used_bit = 16 , adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_SDP_C_I_02_00, logic_text = Resources.AAL_ECMGD_SDP_C_L_02_00, value_text = Resources.AAL_ECMGD_SDP_C_V_02_00, //0 는 Nouse 
                    },
                    new AlloCationInfomation { used_bit = 32 , adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_SDP_C_I_04_00, logic_text = Resources.AAL_ECMGD_SDP_C_L_04_00, value_text = Resources.AAL_ECMGD_SDP_C_V_04_00, //0 는 Nouse 
                    },


                }; //C1

        #endregion


        #region [SYSTEM => ECMGD_HDP] 정 보 : ECMGD_HDP_S 
        //Recv
        public static List<AlloCationInfomation> ECMGD_HDP_S =
                new List<AlloCationInfomation>
                {
                    //Word1 : B000X
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_HDP_S_I_00_00, logic_text = Resources.AAL_ECMGD_HDP_S_L_00_00, value_text = Resources.AAL_ECMGD_HDP_S_V_00_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_HDP_S_I_00_01, logic_text = Resources.AAL_ECMGD_HDP_S_L_00_01, value_text = Resources.AAL_ECMGD_HDP_S_V_00_01, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_HDP_S_I_00_02, logic_text = Resources.AAL_ECMGD_HDP_S_L_00_02, value_text = Resources.AAL_ECMGD_HDP_S_V_00_02, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_HDP_S_I_00_03, logic_text = Resources.AAL_ECMGD_HDP_S_L_00_03, value_text = Resources.AAL_ECMGD_HDP_S_V_00_03, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_HDP_S_I_00_04, logic_text = Resources.AAL_ECMGD_HDP_S_L_00_04, value_text = Resources.AAL_ECMGD_HDP_S_V_00_04, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_HDP_S_I_00_05, logic_text = Resources.AAL_ECMGD_HDP_S_L_00_05, value_text = Resources.AAL_ECMGD_HDP_S_V_00_05, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_HDP_S_I_00_06, logic_text = Resources.AAL_ECMGD_HDP_S_L_00_06, value_text = Resources.AAL_ECMGD_HDP_S_V_00_06, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_HDP_S_I_00_07, logic_text = Resources.AAL_ECMGD_HDP_S_L_00_07, value_text = Resources.AAL_ECMGD_HDP_S_V_00_07, //0 는 Nouse 
                    },//0

                    //Word1 : B000X
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_HDP_S_I_01_00, logic_text = Resources.AAL_ECMGD_HDP_S_L_01_00, value_text = Resources.AAL_ECMGD_HDP_S_V_01_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_HDP_S_I_01_01, logic_text = Resources.AAL_ECMGD_HDP_S_L_01_01, value_text = Resources.AAL_ECMGD_HDP_S_V_01_01, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_HDP_S_I_01_02, logic_text = Resources.AAL_ECMGD_HDP_S_L_01_02, value_text = Resources.AAL_ECMGD_HDP_S_V_01_02, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_HDP_S_I_01_03, logic_text = Resources.AAL_ECMGD_HDP_S_L_01_03, value_text = Resources.AAL_ECMGD_HDP_S_V_01_03, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_HDP_S_I_01_04, logic_text = Resources.AAL_ECMGD_HDP_S_L_01_04, value_text = Resources.AAL_ECMGD_HDP_S_V_01_04, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_HDP_S_I_01_05, logic_text = Resources.AAL_ECMGD_HDP_S_L_01_05, value_text = Resources.AAL_ECMGD_HDP_S_V_01_05, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 2, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_HDP_S_I_01_06, logic_text = Resources.AAL_ECMGD_HDP_S_L_01_06, value_text = Resources.AAL_ECMGD_HDP_S_V_01_06, //0 는 Nouse 
                    },//0

                    //Word2 
                    new AlloCationInfomation { used_bit = 16, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_HDP_S_I_02_00, logic_text = Resources.AAL_ECMGD_HDP_S_L_02_00, value_text = Resources.AAL_ECMGD_HDP_S_V_02_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 32, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_HDP_S_I_04_00, logic_text = Resources.AAL_ECMGD_HDP_S_L_04_00, value_text = Resources.AAL_ECMGD_HDP_S_V_04_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 16, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_HDP_S_I_08_00, logic_text = Resources.AAL_ECMGD_HDP_S_L_08_00, value_text = Resources.AAL_ECMGD_HDP_S_V_08_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 16, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_HDP_S_I_10_00, logic_text = Resources.AAL_ECMGD_HDP_S_L_10_00, value_text = Resources.AAL_ECMGD_HDP_S_V_10_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 16, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_HDP_S_I_12_00, logic_text = Resources.AAL_ECMGD_HDP_S_L_12_00, value_text = Resources.AAL_ECMGD_HDP_S_V_12_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 16, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_HDP_S_I_14_00, logic_text = Resources.AAL_ECMGD_HDP_S_L_14_00, value_text = Resources.AAL_ECMGD_HDP_S_V_14_00, //0 는 Nouse 
                    },//0
                   
                }; //C1

        #endregion

        #region [MODULE=>SYSTEM] 정 보 : ECMGD_HDP_C
        /// <summary>
        /// Send-area layout for the HDP module. It has no register description block of its own, so
        /// the widths here are the only source for it. The rows fill exactly 16 bytes (128 bits),
        /// and each resource suffix is the byte and bit where its row starts. Bytes 0 and 1 are
        /// eight 1-bit flags each. Byte 2 splits into 2 + 2 + 4 bits (02_00, 02_02, 02_04). Byte 3
        /// splits into 4 + 4 bits (03_00, 03_04). A 32-bit field then covers bytes 4 to 7. Two
        /// 16-bit fields cover bytes 8 to 9 and 10 to 11, and four 8-bit fields cover bytes 12 to
        /// 15. Changing any width without matching changes to the rows after it makes their
        /// suffixes and displayed positions disagree. The first 28 rows match ECMGD_FDP_C row for
        /// row, and FDP_C adds a 32-bit field at 16_00 and two 16-bit fields at 20_00 and 22_00. An
        /// edit to the shared front part should be checked against both lists.
        /// </summary>
        public static List<AlloCationInfomation> ECMGD_HDP_C =
                new List<AlloCationInfomation>
                {
                    //B000~7 - Spare
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_00_00, logic_text = Resources.AAL_ECMGD_HDP_C_L_00_00, value_text = Resources.AAL_ECMGD_HDP_C_V_00_00, //0 는 Nouse 
                    },//0-7

                    //B008 ~ B015
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_00_01, logic_text = Resources.AAL_ECMGD_HDP_C_L_00_01, value_text = Resources.AAL_ECMGD_HDP_C_V_00_01, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_00_02, logic_text = Resources.AAL_ECMGD_HDP_C_L_00_02, value_text = Resources.AAL_ECMGD_HDP_C_V_00_02, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_00_03, logic_text = Resources.AAL_ECMGD_HDP_C_L_00_03, value_text = Resources.AAL_ECMGD_HDP_C_V_00_03, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_00_04, logic_text = Resources.AAL_ECMGD_HDP_C_L_00_04, value_text = Resources.AAL_ECMGD_HDP_C_V_00_04, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_00_05, logic_text = Resources.AAL_ECMGD_HDP_C_L_00_05, value_text = Resources.AAL_ECMGD_HDP_C_V_00_05, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_00_06, logic_text = Resources.AAL_ECMGD_HDP_C_L_00_06, value_text = Resources.AAL_ECMGD_HDP_C_V_00_06, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_00_07, logic_text = Resources.AAL_ECMGD_HDP_C_L_00_07, value_text = Resources.AAL_ECMGD_HDP_C_V_00_07, //0 는 Nouse 
                    },//8

                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_01_00, logic_text = Resources.AAL_ECMGD_HDP_C_L_01_00, value_text = Resources.AAL_ECMGD_HDP_C_V_01_00, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_01_01, logic_text = Resources.AAL_ECMGD_HDP_C_L_01_01, value_text = Resources.AAL_ECMGD_HDP_C_V_01_01, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_01_02, logic_text = Resources.AAL_ECMGD_HDP_C_L_01_02, value_text = Resources.AAL_ECMGD_HDP_C_V_01_02, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_01_03, logic_text = Resources.AAL_ECMGD_HDP_C_L_01_03, value_text = Resources.AAL_ECMGD_HDP_C_V_01_03, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_01_04, logic_text = Resources.AAL_ECMGD_HDP_C_L_01_04, value_text = Resources.AAL_ECMGD_HDP_C_V_01_04, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_01_05, logic_text = Resources.AAL_ECMGD_HDP_C_L_01_05, value_text = Resources.AAL_ECMGD_HDP_C_V_01_05, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_01_06, logic_text = Resources.AAL_ECMGD_HDP_C_L_01_06, value_text = Resources.AAL_ECMGD_HDP_C_V_01_06, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_01_07, logic_text = Resources.AAL_ECMGD_HDP_C_L_01_07, value_text = Resources.AAL_ECMGD_HDP_C_V_01_07, //0 는 Nouse 
                    },//8

                    new AlloCationInfomation { used_bit = 2, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_02_00, logic_text = Resources.AAL_ECMGD_HDP_C_L_02_00, value_text = Resources.AAL_ECMGD_HDP_C_V_02_00, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 2, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_02_02, logic_text = Resources.AAL_ECMGD_HDP_C_L_02_02, value_text = Resources.AAL_ECMGD_HDP_C_V_02_02, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 4, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_02_04, logic_text = Resources.AAL_ECMGD_HDP_C_L_02_04, value_text = Resources.AAL_ECMGD_HDP_C_V_02_04, //0 는 Nouse 
                    },//8

                    new AlloCationInfomation { used_bit = 4, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_03_00, logic_text = Resources.AAL_ECMGD_HDP_C_L_03_00, value_text = Resources.AAL_ECMGD_HDP_C_V_03_00, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 4, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_03_04, logic_text = Resources.AAL_ECMGD_HDP_C_L_03_04, value_text = Resources.AAL_ECMGD_HDP_C_V_03_04, //0 는 Nouse 
                    },//8

                    new AlloCationInfomation { used_bit = 32, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_04_00, logic_text = Resources.AAL_ECMGD_HDP_C_L_04_00, value_text = Resources.AAL_ECMGD_HDP_C_V_04_00, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 16, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_08_00, logic_text = Resources.AAL_ECMGD_HDP_C_L_08_00, value_text = Resources.AAL_ECMGD_HDP_C_V_08_00, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 16, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_10_00, logic_text = Resources.AAL_ECMGD_HDP_C_L_10_00, value_text = Resources.AAL_ECMGD_HDP_C_V_10_00, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 8, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_12_00, logic_text = Resources.AAL_ECMGD_HDP_C_L_12_00, value_text = Resources.AAL_ECMGD_HDP_C_V_12_00, //0 는 Nouse 
                    },//8
                     new AlloCationInfomation { used_bit = 8, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_13_00, logic_text = Resources.AAL_ECMGD_HDP_C_L_13_00, value_text = Resources.AAL_ECMGD_HDP_C_V_13_00, //0 는 Nouse 
                    },//8
                     new AlloCationInfomation { used_bit = 8, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_14_00, logic_text = Resources.AAL_ECMGD_HDP_C_L_14_00, value_text = Resources.AAL_ECMGD_HDP_C_V_14_00, //0 는 Nouse 
                    },//8
                     new AlloCationInfomation { used_bit = 8, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_HDP_C_I_15_00, logic_text = Resources.AAL_ECMGD_HDP_C_L_15_00, value_text = Resources.AAL_ECMGD_HDP_C_V_15_00, //0 는 Nouse 
                    },//8

                }; //C1

        #endregion


        #region [SYSTEM => ECMGD_FDP] 정 보 : ECMGD_FDP_S 
        //Recv
        /*
        변경전 
            수신		DO_1	Digital Output Value	1  
            수신	ECMG_S	ECMG_S.B000	DD0_HFA_I_00	Alarm Occur
                    ECMG_S.B001	DD0_HFA_I_01	Max. of Average Alarm
                    ECMG_S.B002	DD0_HFA_I_02	Peak-to-Peak Alarm
                    ECMG_S.B003	DD0_HFA_I_03	Max. of RMS Alarm
                    ECMG_S.B004	DD0_HFA_I_04	Min. of Average Alarm
                    ECMG_S.B005	DD0_HFA_I_05	Min. of RMS Alarm
                    ECMG_S.B006	DD0_HFA_I_06	Abnormality Noise Alarm
                    ECMG_S.B007	DD0_HFA_I_07	Change-Point Noise Alarm
           
                    ECMG_S.B008	DD0_HSFA_I_00	Alarm Explanation
                    ECMG_S.B009~0A	DD0_HSFA_I_01	This Sample Number
                    ECMG_S.B00B~0C	DD0_HFA_I_02	Alarm Event Occurrence Time: Hour
                    ECMG_S.B00D~0F	DD0_HFA_I_03	Alarm Event Occurrence Time: Minute
                    ECMG_S.B010~001F	DD0_HWA_I_04	Alarm Event Occurrence Time: Second
           
                    ECMG_S.B021~0AF	DD0_HWA_I_05	Timing-1 Max. Time
                    ECMG_S.B0B0~0BF	DD0_HWA_I_06	Timing-1 Max. Height Alarm Sensor Value
          
                    ECMG_S.B0C0	연결	Sample n/3	입력 표출
                    ECMG_S.B0C1	연결 	MAC	입력 표출
                    ECMG_S.B0C2	연결 	ABN_NOISE_DATA	입력 표출
                    ECMG_S.B0C3	연결 	CP_NOISE_DATA	입력 표출
                    ECMG_S.B0C4~7	-	
*/
        public static List<AlloCationInfomation> ECMGD_FDP_S =
                new List<AlloCationInfomation>
                {
                    //Word1 : B000X
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_FDP_S_I_00_00, logic_text = Resources.AAL_ECMGD_FDP_S_L_00_00, value_text = Resources.AAL_ECMGD_FDP_S_V_00_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_FDP_S_I_00_01, logic_text = Resources.AAL_ECMGD_FDP_S_L_00_01, value_text = Resources.AAL_ECMGD_FDP_S_V_00_01, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_FDP_S_I_00_02, logic_text = Resources.AAL_ECMGD_FDP_S_L_00_02, value_text = Resources.AAL_ECMGD_FDP_S_V_00_02, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_FDP_S_I_00_03, logic_text = Resources.AAL_ECMGD_FDP_S_L_00_03, value_text = Resources.AAL_ECMGD_FDP_S_V_00_03, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_FDP_S_I_00_04, logic_text = Resources.AAL_ECMGD_FDP_S_L_00_04, value_text = Resources.AAL_ECMGD_FDP_S_V_00_04, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_FDP_S_I_00_05, logic_text = Resources.AAL_ECMGD_FDP_S_L_00_05, value_text = Resources.AAL_ECMGD_FDP_S_V_00_05, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_FDP_S_I_00_06, logic_text = Resources.AAL_ECMGD_FDP_S_L_00_06, value_text = Resources.AAL_ECMGD_FDP_S_V_00_06, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_FDP_S_I_00_07, logic_text = Resources.AAL_ECMGD_FDP_S_L_00_07, value_text = Resources.AAL_ECMGD_FDP_S_V_00_07, //0 는 Nouse 
                    },//0

                    //Word1 : B000X
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_FDP_S_I_01_00, logic_text = Resources.AAL_ECMGD_FDP_S_L_01_00, value_text = Resources.AAL_ECMGD_FDP_S_V_01_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_FDP_S_I_01_01, logic_text = Resources.AAL_ECMGD_FDP_S_L_01_01, value_text = Resources.AAL_ECMGD_FDP_S_V_01_01, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_FDP_S_I_01_02, logic_text = Resources.AAL_ECMGD_FDP_S_L_01_02, value_text = Resources.AAL_ECMGD_FDP_S_V_01_02, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_FDP_S_I_01_03, logic_text = Resources.AAL_ECMGD_FDP_S_L_01_03, value_text = Resources.AAL_ECMGD_FDP_S_V_01_03, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_FDP_S_I_01_04, logic_text = Resources.AAL_ECMGD_FDP_S_L_01_04, value_text = Resources.AAL_ECMGD_FDP_S_V_01_04, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_FDP_S_I_01_05, logic_text = Resources.AAL_ECMGD_FDP_S_L_01_05, value_text = Resources.AAL_ECMGD_FDP_S_V_01_05, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 2, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_FDP_S_I_01_06, logic_text = Resources.AAL_ECMGD_FDP_S_L_01_06, value_text = Resources.AAL_ECMGD_FDP_S_V_01_06, //0 는 Nouse 
                    },//0

                    //Word2 
                    new AlloCationInfomation { used_bit = 16, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_FDP_S_I_02_00, logic_text = Resources.AAL_ECMGD_FDP_S_L_02_00, value_text = Resources.AAL_ECMGD_FDP_S_V_02_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 32, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_FDP_S_I_04_00, logic_text = Resources.AAL_ECMGD_FDP_S_L_04_00, value_text = Resources.AAL_ECMGD_FDP_S_V_04_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 16, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_FDP_S_I_08_00, logic_text = Resources.AAL_ECMGD_FDP_S_L_08_00, value_text = Resources.AAL_ECMGD_FDP_S_V_08_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 16, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_FDP_S_I_10_00, logic_text = Resources.AAL_ECMGD_FDP_S_L_10_00, value_text = Resources.AAL_ECMGD_FDP_S_V_10_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 16, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_FDP_S_I_12_00, logic_text = Resources.AAL_ECMGD_FDP_S_L_12_00, value_text = Resources.AAL_ECMGD_FDP_S_V_12_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 16, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_FDP_S_I_14_00, logic_text = Resources.AAL_ECMGD_FDP_S_L_14_00, value_text = Resources.AAL_ECMGD_FDP_S_V_14_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 64, adress_name_type = 2 ,
                        item_text = Resources.AAL_ECMGD_FDP_S_I_16_00, logic_text = Resources.AAL_ECMGD_FDP_S_L_16_00, value_text = Resources.AAL_ECMGD_FDP_S_V_16_00, //0 는 Nouse 
                    },//0


                }; //C1

        #endregion

        #region [MODULE=>SYSTEM] 정 보 : ECMGD_FDP_C
        /*
        "ECMG_FDP_C"  =>  Test Backup

       송신	FDP_C.B000~007	Windows_Name1			
                FDP_C.B008~015	Windows_Name2			
                FDP_C.B016~023	Windows_Name3			
                FDP_C.B024~031	Windows_Name4			
                FDP_C.B032~039	Windows_Name5			
                FDP_C.B040~047	Windows_Name6			
                FDP_C.B048~063	Windows_Name7			
           
                FDP_C.B064~069	FHigh_cc_ch_No				
                FDP_C.B070~075	FPrevSenser6_ch_No			
                FDP_C.B076~081	Low_cc_ch_No				
                FDP_C.B082~087	Baseline1_ch_No			
                FDP_C.B088~093	Fspare1_ch_No				
                FDP_C.B094~099	Fspare2_ch_No				
           
                FDP_C.B100~115	FILTER_FACTOR		MBP Filter 156	INT32	
                FDP_C.B116~131	TRAPEZ_FACTOR		Detection Factor 80	INT32	
                FDP_C.B132~147	SHIFT_FACTOR		Shift Factor 12	INT32	
                FDP_C.B148~151	CLR_INIT				
                FDP_C.B152	CLR_SYNC				
                FDP_C.B153	SAMPLE_ON_OFF		Saving ON/OFF	BOOL	
                FDP_C.B154	EMG_AST/X_OX		AST send 1 COUNT send	INT32	
                FDP_C.B155~159	-				
                FDP_C.B160	THR_ITERATION_COUNT_REAL		현재 : iteration count, EMG : thr channel	UINT8	
                FDP_C.B161	THR_ITERATION_COUNT_PB		현재 : iteration count, EMG : thr channel	UINT8	
                FDP_C.B162	-				
                FDP_C.B163	GENERAL_AE_CH		범용 : AE채널 ()	UINT8	
           
                FDP_C.W013~348	-				
                FDP_C.W349~368	FTP_FILE_NAME1			front_before.pkl	char8	
                FDP_C.W369~388	FTP_FILE_NAME2			data_before.pkl	char8	
                FDP_C.W389~408	FTP_FILE_NAME3			backdata.pkl	char8	
           
                FDP_C.W409	INIT_BASE_TIME		01 이면, 베이스 채널 hit타임 초기화 12112023	UINT8	
                FDP_C.W410	FDP_MAC_NO		CTM_atm_realtime             1401  CTM_atm_playback             1402  CTM_atm_2_playback           1403  CTM_atm_3_playback           1404  CTM_atm_Realtime         1408  /onsite_eval_CTM_1        1409  /onsite_eval_CTM_2        1410  /onsite_eval_CTM_3        1411  CTM_atm_jst_realtime         1012  CTM_atm_jst_playback         1013  CTM_kri_paet_realtime        1014  CTM_kri_paet_playback        1015  PAE_AGC_atm_realtime         1016  PAE_AGC_atm_playback         1017  PAE_AGC_jst_realtime         1019  PAE_AGC_jst_playback         1020  CTM_atm_Playback_DCFC5146    1022  CTM_atm_Realtime_DCFC_5147   1023  CTM_atm_Realtime_DCFC        1025  CTM_atm_Playback_DCFC        1026  PAE_atm_Realtime_DCFC        1027  PAE_atm_Playback_DCFC        1028  PAE_atm_Realtime_DCFC_5147   1029  PAE_atm_Realtime_6070        1030  CTM_atm_Realtime_64ASIC      1031  CTM_atm_Realtime_6070        1032  CTM_atm_realtime_3071        1033  CTM_jst_Playback_64          1036  CTM_jst_Realtime_64          1037  CTM_jst_Playback_6070        1038  CTM_jst_Realtime_6070        1039  CTM_jst_Realtime_3071        1040  CTM_jst_Playback_1022        1041  CTM_jst_Playback_1025        1042  CTM_jst_Realtime_1022        1043  CTM_jst_Realtime_1025        1044  CTM_147_Realtime_64          1050  CTM_147_Realtime_1147        1051  CTM_147_Realtime_1222        1052  CTM_147_Realtime_DCFC        1053  CTM_147_Realtime_DCFC_5147   1054  CTM_147_Playback_DCFC5146    1055  CTM_147_Realtime_5147        1056  CTM_atm_Playback_64          1057  CTM_jst_Playback_DCFC5146    1058  CTM_jst_Realtime_DCFC        1059  CTM_jst_Playback_DCFC        1060  CTM_jst_Realtime_DCFC_5147   1061	, 추가적용
                FDP_C.W411	AST				
                FDP_C.W412	AST_CH_GROUP				
                FDP_C.W413~422	TEST_SETUP_MODE				
                FDP_C.W423	AST_SELECT_CH1				
                FDP_C.W424	AST_SELECT_CH2				
                FDP_C.W425	AST_SELECT_CH3				
                FDP_C.W426	AST_SELECT_CH4				
                FDP_C.W427	AST_SELECT_CH5				
                FDP_C.W428	AST_SELECT_CH6				
                FDP_C.W429	AST_SELECT_CH7				
                FDP_C.W430	AST_SELECT_CH8				
                FDP_C.W431	AST_SELECT_CH9				
                FDP_C.W432	AST_SELECT_CH10				
                FDP_C.W433	AST_SELECT_CH11				
                FDP_C.W434~1335	spare				
                FDP_C.W1336~1500	AST_FEATURE				
               */
        public static List<AlloCationInfomation> ECMGD_FDP_C =
                new List<AlloCationInfomation>
                {
                    //B000 ~ B007
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_00_00, logic_text = Resources.AAL_ECMGD_FDP_C_L_00_00, value_text = Resources.AAL_ECMGD_FDP_C_V_00_00, //0 는 Nouse 
                    },//0
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_00_01, logic_text = Resources.AAL_ECMGD_FDP_C_L_00_01, value_text = Resources.AAL_ECMGD_FDP_C_V_00_01, //0 는 Nouse 
                    },//1
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_00_02, logic_text = Resources.AAL_ECMGD_FDP_C_L_00_02, value_text = Resources.AAL_ECMGD_FDP_C_V_00_02, //0 는 Nouse 
                    },//2
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_00_03, logic_text = Resources.AAL_ECMGD_FDP_C_L_00_03, value_text = Resources.AAL_ECMGD_FDP_C_V_00_03, //0 는 Nouse 
                    },//3
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_00_04, logic_text = Resources.AAL_ECMGD_FDP_C_L_00_04, value_text = Resources.AAL_ECMGD_FDP_C_V_00_04, //0 는 Nouse 
                    },//4
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_00_05, logic_text = Resources.AAL_ECMGD_FDP_C_L_00_05, value_text = Resources.AAL_ECMGD_FDP_C_V_00_05, //0 는 Nouse 
                    },//5
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_00_06, logic_text = Resources.AAL_ECMGD_FDP_C_L_00_06, value_text = Resources.AAL_ECMGD_FDP_C_V_00_06, //0 는 Nouse 
                    },//6
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_00_07, logic_text = Resources.AAL_ECMGD_FDP_C_L_00_07, value_text = Resources.AAL_ECMGD_FDP_C_V_00_07, //0 는 Nouse 
                    },//7

                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_01_00, logic_text = Resources.AAL_ECMGD_FDP_C_L_01_00, value_text = Resources.AAL_ECMGD_FDP_C_V_01_00, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_01_01, logic_text = Resources.AAL_ECMGD_FDP_C_L_01_01, value_text = Resources.AAL_ECMGD_FDP_C_V_01_01, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_01_02, logic_text = Resources.AAL_ECMGD_FDP_C_L_01_02, value_text = Resources.AAL_ECMGD_FDP_C_V_01_02, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_01_03, logic_text = Resources.AAL_ECMGD_FDP_C_L_01_03, value_text = Resources.AAL_ECMGD_FDP_C_V_01_03, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_01_04, logic_text = Resources.AAL_ECMGD_FDP_C_L_01_04, value_text = Resources.AAL_ECMGD_FDP_C_V_01_04, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_01_05, logic_text = Resources.AAL_ECMGD_FDP_C_L_01_05, value_text = Resources.AAL_ECMGD_FDP_C_V_01_05, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_01_06, logic_text = Resources.AAL_ECMGD_FDP_C_L_01_06, value_text = Resources.AAL_ECMGD_FDP_C_V_01_06, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 1, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_01_07, logic_text = Resources.AAL_ECMGD_FDP_C_L_01_07, value_text = Resources.AAL_ECMGD_FDP_C_V_01_07, //0 는 Nouse 
                    },//8

                    new AlloCationInfomation { used_bit = 2, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_02_00, logic_text = Resources.AAL_ECMGD_FDP_C_L_02_00, value_text = Resources.AAL_ECMGD_FDP_C_V_02_00, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 2, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_02_02, logic_text = Resources.AAL_ECMGD_FDP_C_L_02_02, value_text = Resources.AAL_ECMGD_FDP_C_V_02_02, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 4, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_02_04, logic_text = Resources.AAL_ECMGD_FDP_C_L_02_04, value_text = Resources.AAL_ECMGD_FDP_C_V_02_04, //0 는 Nouse 
                    },//8

                    new AlloCationInfomation { used_bit = 4, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_03_00, logic_text = Resources.AAL_ECMGD_FDP_C_L_03_00, value_text = Resources.AAL_ECMGD_FDP_C_V_03_00, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 4, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_03_04, logic_text = Resources.AAL_ECMGD_FDP_C_L_03_04, value_text = Resources.AAL_ECMGD_FDP_C_V_03_04, //0 는 Nouse 
                    },//8

                    new AlloCationInfomation { used_bit = 32, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_04_00, logic_text = Resources.AAL_ECMGD_FDP_C_L_04_00, value_text = Resources.AAL_ECMGD_FDP_C_V_04_00, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 16, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_08_00, logic_text = Resources.AAL_ECMGD_FDP_C_L_08_00, value_text = Resources.AAL_ECMGD_FDP_C_V_08_00, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 16, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_10_00, logic_text = Resources.AAL_ECMGD_FDP_C_L_10_00, value_text = Resources.AAL_ECMGD_FDP_C_V_10_00, //0 는 Nouse 
                    },//8
                    new AlloCationInfomation { used_bit = 8, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_12_00, logic_text = Resources.AAL_ECMGD_FDP_C_L_12_00, value_text = Resources.AAL_ECMGD_FDP_C_V_12_00, //0 는 Nouse 
                    },//8
                     new AlloCationInfomation { used_bit = 8, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_13_00, logic_text = Resources.AAL_ECMGD_FDP_C_L_13_00, value_text = Resources.AAL_ECMGD_FDP_C_V_13_00, //0 는 Nouse 
                    },//8
                     new AlloCationInfomation { used_bit = 8, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_14_00, logic_text = Resources.AAL_ECMGD_FDP_C_L_14_00, value_text = Resources.AAL_ECMGD_FDP_C_V_14_00, //0 는 Nouse 
                    },//8
                     new AlloCationInfomation { used_bit = 8, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_15_00, logic_text = Resources.AAL_ECMGD_FDP_C_L_15_00, value_text = Resources.AAL_ECMGD_FDP_C_V_15_00, //0 는 Nouse 
                    },//8

                     new AlloCationInfomation { used_bit = 32, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_16_00, logic_text = Resources.AAL_ECMGD_FDP_C_L_16_00, value_text = Resources.AAL_ECMGD_FDP_C_V_16_00, //0 는 Nouse 
                    },//8

                     new AlloCationInfomation { used_bit = 16, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_20_00, logic_text = Resources.AAL_ECMGD_FDP_C_L_20_00, value_text = Resources.AAL_ECMGD_FDP_C_V_20_00, //0 는 Nouse 
                    },//8
                     new AlloCationInfomation { used_bit = 16, adress_name_type = 3 ,
                        item_text = Resources.AAL_ECMGD_FDP_C_I_22_00, logic_text = Resources.AAL_ECMGD_FDP_C_L_22_00, value_text = Resources.AAL_ECMGD_FDP_C_V_22_00, //0 는 Nouse 
                    },//8

                }; //C1

        #endregion


    }
}
