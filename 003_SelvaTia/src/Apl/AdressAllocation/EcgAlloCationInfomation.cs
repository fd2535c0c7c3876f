/*
 * Declares process-wide storage for lists of AlloCationInfomation, one list for each combination
 * of the group token (NP, CCLK, ECAT, ENIP), the variant token and an _S or _C suffix. Callers
 * read or change a set of entries by choosing the matching static field. Each field starts as its
 * own empty list through a collection expression, so no field is null before entries are added.
 * This part of the partial class only declares the storage and imposes no call order.
 */
using System.Collections.Generic;


namespace SelvaTia.Apl.AdressAllocation
{
    public static partial class EcgAlloCationInfomation
    {
        /// <summary>
        /// Every list is a static field, so one instance is shared process-wide; the static
        /// constructor in EcgAlloCationInfomation.Data.cs fills it from the resource keys.
        /// Entries added by one screen are visible to every other screen until removed. The
        /// fields are not readonly, so assigning a new list replaces it for later readers only;
        /// code still holding the old reference keeps reading the old list.
        /// </summary>
        public static List<AlloCationInfomation> ECG_NP_PIO_B064_S = [];
        /// <summary>
        /// Fields come in pairs that differ only by the _S or _C suffix. Each pair is two separate
        /// empty lists, so an entry added to one never appears in the other.
        /// </summary>
        public static List<AlloCationInfomation> ECG_NP_PIO_B064_C = [];
        public static List<AlloCationInfomation> ECG_NP_PIO_S007_S = [];
        public static List<AlloCationInfomation> ECG_NP_PIO_S007_C = [];
        public static List<AlloCationInfomation> ECG_NP_PIO_VW2P_S = [];
        public static List<AlloCationInfomation> ECG_NP_PIO_VW2P_C = [];
        public static List<AlloCationInfomation> ECG_NP_PIO_VW3P_S = [];
        public static List<AlloCationInfomation> ECG_NP_PIO_VW3P_C = [];
        public static List<AlloCationInfomation> ECG_NP_PIO_VSGL_S = [];
        public static List<AlloCationInfomation> ECG_NP_PIO_VSGL_C = [];

        /// <summary>
        /// The CCLK group repeats the ten PIO lists of the NP group and adds four more pairs (SDP,
        /// FDP, HSDP and HDP), for eighteen lists in total.
        /// </summary>
        public static List<AlloCationInfomation> ECG_CCLK_PIO_B064_S = [];
        public static List<AlloCationInfomation> ECG_CCLK_PIO_B064_C = [];
        public static List<AlloCationInfomation> ECG_CCLK_PIO_S007_S = [];
        public static List<AlloCationInfomation> ECG_CCLK_PIO_S007_C = [];
        public static List<AlloCationInfomation> ECG_CCLK_PIO_VW2P_S = [];
        public static List<AlloCationInfomation> ECG_CCLK_PIO_VW2P_C = [];
        public static List<AlloCationInfomation> ECG_CCLK_PIO_VW3P_S = [];
        public static List<AlloCationInfomation> ECG_CCLK_PIO_VW3P_C = [];
        public static List<AlloCationInfomation> ECG_CCLK_PIO_VSGL_S = [];
        public static List<AlloCationInfomation> ECG_CCLK_PIO_VSGL_C = [];
        /// <summary>
        /// The non-PIO pairs carry no B064, S007, VW2P, VW3P or VSGL token, so each of these names
        /// maps to a single pair instead of five.
        /// </summary>
        public static List<AlloCationInfomation> ECG_CCLK_SDP_S = [];
        public static List<AlloCationInfomation> ECG_CCLK_SDP_C = [];
        public static List<AlloCationInfomation> ECG_CCLK_FDP_S = [];
        public static List<AlloCationInfomation> ECG_CCLK_FDP_C = [];
        public static List<AlloCationInfomation> ECG_CCLK_HSDP_S = [];
        public static List<AlloCationInfomation> ECG_CCLK_HSDP_C = [];
        public static List<AlloCationInfomation> ECG_CCLK_HDP_S = [];
        public static List<AlloCationInfomation> ECG_CCLK_HDP_C = [];

        /// <summary>
        /// The ECAT group has the ten PIO lists plus only the SDP and FDP pairs, fourteen lists in
        /// total. It has no HSDP or HDP list, so code that picks a field by group and name must not
        /// assume that the full CCLK set exists here.
        /// </summary>
        public static List<AlloCationInfomation> ECG_ECAT_PIO_B064_S = [];
        public static List<AlloCationInfomation> ECG_ECAT_PIO_B064_C = [];
        public static List<AlloCationInfomation> ECG_ECAT_PIO_S007_S = [];
        public static List<AlloCationInfomation> ECG_ECAT_PIO_S007_C = [];
        public static List<AlloCationInfomation> ECG_ECAT_PIO_VW2P_S = [];
        public static List<AlloCationInfomation> ECG_ECAT_PIO_VW2P_C = [];
        public static List<AlloCationInfomation> ECG_ECAT_PIO_VW3P_S = [];
        public static List<AlloCationInfomation> ECG_ECAT_PIO_VW3P_C = [];
        public static List<AlloCationInfomation> ECG_ECAT_PIO_VSGL_S = [];
        public static List<AlloCationInfomation> ECG_ECAT_PIO_VSGL_C = [];
        public static List<AlloCationInfomation> ECG_ECAT_SDP_S = [];
        public static List<AlloCationInfomation> ECG_ECAT_SDP_C = [];
        public static List<AlloCationInfomation> ECG_ECAT_FDP_S = [];
        public static List<AlloCationInfomation> ECG_ECAT_FDP_C = [];

        /// <summary>
        /// The ENIP group has the same fourteen names as ECAT and differs only in its prefix, so
        /// one suffix mapping covers both groups.
        /// </summary>
        public static List<AlloCationInfomation> ECG_ENIP_PIO_B064_S = [];
        public static List<AlloCationInfomation> ECG_ENIP_PIO_B064_C = [];
        public static List<AlloCationInfomation> ECG_ENIP_PIO_S007_S = [];
        public static List<AlloCationInfomation> ECG_ENIP_PIO_S007_C = [];
        public static List<AlloCationInfomation> ECG_ENIP_PIO_VW2P_S = [];
        public static List<AlloCationInfomation> ECG_ENIP_PIO_VW2P_C = [];
        public static List<AlloCationInfomation> ECG_ENIP_PIO_VW3P_S = [];
        public static List<AlloCationInfomation> ECG_ENIP_PIO_VW3P_C = [];
        public static List<AlloCationInfomation> ECG_ENIP_PIO_VSGL_S = [];
        public static List<AlloCationInfomation> ECG_ENIP_PIO_VSGL_C = [];
        public static List<AlloCationInfomation> ECG_ENIP_SDP_S = [];
        public static List<AlloCationInfomation> ECG_ENIP_SDP_C = [];
        public static List<AlloCationInfomation> ECG_ENIP_FDP_S = [];
        public static List<AlloCationInfomation> ECG_ENIP_FDP_C = [];
    }
}
