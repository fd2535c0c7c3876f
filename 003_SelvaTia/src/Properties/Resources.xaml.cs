/*
 * Exposes a fixed set of localized strings as static, read-only properties of the partial
 * Resources class, so callers can write Resources.SomeKey instead of passing key strings around.
 * Every property here has the same one-line body: it asks the class's ResourceManager for the
 * entry whose key equals the property's own identifier, using the culture held in resourceCulture.
 * Nothing is cached in these accessors, so each read performs a fresh lookup and reflects whatever
 * resourceCulture holds at that moment. The properties share no state beyond ResourceManager and
 * resourceCulture, and none reads another, so they can be used in any order.
 */
namespace SelvaTia.Properties;

public partial class Resources {
    /// <summary>
    /// Reading this property works as follows: nameof(AAL_ECG_CL_PIO_VSGL_C_REIO_V_00_00) is turned
    /// into the string "AAL_ECG_CL_PIO_VSGL_C_REIO_V_00_00" at compile time, and that string is the
    /// key passed to GetString together with resourceCulture. Because the key is the identifier
    /// itself, renaming the property also renames the lookup key. The matching entry in the
    /// resource data must be renamed at the same time, or the lookup will no longer find it.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VSGL_C_REIO_V_00_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_C_REIO_V_00_00), resourceCulture);
    /// <summary>
    /// The neighbouring properties follow the same pattern, and only the identifier, and with it
    /// the key, changes. To add a string, declare another property of this shape whose name is
    /// spelled exactly like the resource entry's key.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VSGL_C_REIO_V_00_01 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_C_REIO_V_00_01), resourceCulture);
    /// <summary>
    /// resourceCulture is passed on every read rather than captured once. Assigning it a different
    /// culture before a read therefore changes which localized text the next access returns, even
    /// for a property that was read earlier.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VSGL_C_REIO_V_00_02 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_C_REIO_V_00_02), resourceCulture);
    /// <summary>
    /// The suffixes in this VSGL_C_REIO_V run go 00_00, 00_01, 00_02 and then jump to 00_09,
    /// skipping 00_03 through 00_08. So the two-digit numbers cannot be treated as a dense index
    /// when key names are composed from them.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VSGL_C_REIO_V_00_09 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_C_REIO_V_00_09), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_C_REIO_V_00_10 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_C_REIO_V_00_10), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_C_REIO_V_00_11 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_C_REIO_V_00_11), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_C_REIO_V_00_12 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_C_REIO_V_00_12), resourceCulture);
    /// <summary>
    /// After 00_12 the run continues at 00_14; 00_13 has no property in this run, although the
    /// S_REIO runs below do declare it.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VSGL_C_REIO_V_00_14 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_C_REIO_V_00_14), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_C_REIO_V_00_15 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_C_REIO_V_00_15), resourceCulture);
    /// <summary>
    /// 01_00 closes the VSGL_C_REIO_V run. Unlike the VSGL_S_REIO runs further down, this run
    /// declares no 01_11 or 01_12 keys.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VSGL_C_REIO_V_01_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_C_REIO_V_01_00), resourceCulture);
    /// <summary>
    /// The six properties from here through S_REGI_V_02_00 form three parallel letter variants, I,
    /// L and V. Each variant has exactly the two suffixes 00_00 and 02_00.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VSGL_S_REGI_I_00_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REGI_I_00_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REGI_I_02_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REGI_I_02_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REGI_L_00_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REGI_L_00_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REGI_L_02_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REGI_L_02_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REGI_V_00_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REGI_V_00_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REGI_V_02_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REGI_V_02_00), resourceCulture);
    /// <summary>
    /// VSGL_S_REIO_I starts a run of eighteen properties. Its suffixes are 00_00 to 00_02, then
    /// 00_04 to 00_15, then 01_00, 01_11 and 01_12; 00_03 does not appear.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_01 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_01), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_02 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_02), resourceCulture);
    /// <summary>
    /// Here 00_04 follows 00_02 directly, whereas the C_REIO runs go straight on to 00_09.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_04 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_04), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_05 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_05), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_06 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_06), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_07 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_07), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_08 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_08), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_09 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_09), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_10 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_10), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_11 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_11), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_12 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_12), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_13 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_13), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_14 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_14), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_15 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_I_00_15), resourceCulture);
    /// <summary>
    /// 01_00 marks the switch from 00_xx to 01_xx suffixes. In this run the 01_xx series continues
    /// at 01_11 instead of 01_01.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_I_01_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_I_01_00), resourceCulture);
    /// <summary>
    /// 01_11 and 01_12 appear in all three VSGL_S_REIO runs (I, L and V) but not in the
    /// VW2P_S_REIO_I run at the end of the class body.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_I_01_11 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_I_01_11), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_I_01_12 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_I_01_12), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_01 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_01), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_02 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_02), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_04 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_04), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_05 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_05), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_06 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_06), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_07 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_07), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_08 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_08), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_09 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_09), resourceCulture);
    /// <summary>
    /// As elsewhere, reading this value calls GetString each time, so code that reads it many times
    /// does a lookup on each access.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_10 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_10), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_11 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_11), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_12 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_12), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_13 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_13), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_14 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_14), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_15 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_L_00_15), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_L_01_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_L_01_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_L_01_11 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_L_01_11), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_L_01_12 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_L_01_12), resourceCulture);
    /// <summary>
    /// VSGL_S_REIO_V is the third run with the same eighteen suffixes. It ends at 01_12, the last
    /// VSGL property before the VW2P group begins.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_01 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_01), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_02 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_02), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_04 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_04), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_05 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_05), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_06 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_06), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_07 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_07), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_08 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_08), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_09 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_09), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_10 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_10), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_11 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_11), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_12 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_12), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_13 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_13), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_14 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_14), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_15 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_V_00_15), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_V_01_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_V_01_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_V_01_11 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_V_01_11), resourceCulture);
    /// <summary>
    /// Last VSGL key. Every property from here on uses the VW2P segment in place of VSGL but
    /// otherwise keeps the same naming scheme.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VSGL_S_REIO_V_01_12 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VSGL_S_REIO_V_01_12), resourceCulture);
    /// <summary>
    /// The VW2P C_REGI group has three suffixes per letter, 00_00, 02_00 and 03_00. The S_REGI
    /// groups, both VSGL and VW2P, have only 00_00 and 02_00.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VW2P_C_REGI_I_00_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REGI_I_00_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REGI_I_02_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REGI_I_02_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REGI_I_03_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REGI_I_03_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REGI_L_00_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REGI_L_00_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REGI_L_02_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REGI_L_02_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REGI_L_03_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REGI_L_03_00), resourceCulture);
    /// <summary>
    /// The V variant of C_REGI closes the nine-property group of three letters times three
    /// suffixes.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VW2P_C_REGI_V_00_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REGI_V_00_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REGI_V_02_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REGI_V_02_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REGI_V_03_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REGI_V_03_00), resourceCulture);
    /// <summary>
    /// VW2P_C_REIO comes in I, L and V runs of ten properties each. They use the same ten suffixes
    /// as VSGL_C_REIO_V: 00_00 to 00_02, 00_09 to 00_12, 00_14, 00_15 and 01_00.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_I_00_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_I_00_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_I_00_01 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_I_00_01), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_I_00_02 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_I_00_02), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_I_00_09 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_I_00_09), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_I_00_10 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_I_00_10), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_I_00_11 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_I_00_11), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_I_00_12 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_I_00_12), resourceCulture);
    /// <summary>
    /// As in the VSGL C_REIO run, 00_13 is skipped, and 00_14 follows 00_12.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_I_00_14 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_I_00_14), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_I_00_15 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_I_00_15), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_I_01_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_I_01_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_L_00_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_L_00_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_L_00_01 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_L_00_01), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_L_00_02 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_L_00_02), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_L_00_09 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_L_00_09), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_L_00_10 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_L_00_10), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_L_00_11 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_L_00_11), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_L_00_12 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_L_00_12), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_L_00_14 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_L_00_14), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_L_00_15 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_L_00_15), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_L_01_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_L_01_00), resourceCulture);
    /// <summary>
    /// VW2P_C_REIO_V is the third ten-property run with the same suffix list. Unlike VSGL, VW2P
    /// declares C_REIO keys for all three letters.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_V_00_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_V_00_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_V_00_01 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_V_00_01), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_V_00_02 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_V_00_02), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_V_00_09 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_V_00_09), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_V_00_10 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_V_00_10), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_V_00_11 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_V_00_11), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_V_00_12 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_V_00_12), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_V_00_14 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_V_00_14), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_V_00_15 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_V_00_15), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_C_REIO_V_01_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_C_REIO_V_01_00), resourceCulture);
    /// <summary>
    /// VW2P_S_REGI repeats the two-suffix I/L/V pattern of VSGL_S_REGI, six properties in all.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VW2P_S_REGI_I_00_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_S_REGI_I_00_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_S_REGI_I_02_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_S_REGI_I_02_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_S_REGI_L_00_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_S_REGI_L_00_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_S_REGI_L_02_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_S_REGI_L_02_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_S_REGI_V_00_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_S_REGI_V_00_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_S_REGI_V_02_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_S_REGI_V_02_00), resourceCulture);
    /// <summary>
    /// VW2P_S_REIO_I holds fifteen properties: 00_00 to 00_02 and 00_04 to 00_15. It is the only
    /// S_REIO run here without 01_xx suffixes, and no VW2P_S_REIO_L or VW2P_S_REIO_V properties are
    /// declared.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_00 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_00), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_01 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_01), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_02 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_02), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_04 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_04), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_05 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_05), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_06 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_06), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_07 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_07), resourceCulture);
    /// <summary>
    /// Each read returns whatever GetString yields for this key and the current culture. No
    /// fallback text is supplied by the accessor itself.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_08 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_08), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_09 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_09), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_10 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_10), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_11 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_11), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_12 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_12), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_13 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_13), resourceCulture);
    public static string AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_14 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_14), resourceCulture);
    /// <summary>
    /// This is the last property. Because every accessor in the class body only forwards to
    /// GetString, a lookup failure for any key surfaces from ResourceManager rather than from a
    /// check in these properties.
    /// </summary>
    public static string AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_15 => ResourceManager.GetString(nameof(AAL_ECG_CL_PIO_VW2P_S_REIO_I_00_15), resourceCulture);
}
