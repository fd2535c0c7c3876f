/*
 * Works out a CCLink setting made of a version, a SENNYUU count and an EX_CYCLIC setting, and
 * turns a chosen setting into display lines. The setting comes either from a fixed mode name or
 * from a byte count checked against per-combination word limits. Both calculation methods write
 * their result into three public fields shared by the whole instance, so a caller reads those
 * fields right after the call it cares about. For the byte-count path, the bytes are halved into
 * words and routed by the requested SENNYUU value to one of five helpers. Each helper either
 * writes all three result fields and returns 0, or returns 1 and writes nothing.
 */
using System.Collections.Generic;
using SelvaTia.Properties;
using static SelvaTia.Apl.AdressAllocation.CCLinkDefine;

namespace SelvaTia.Apl.AdressAllocation
{
    /// <summary>
    /// Keeps the result of the last calculation in public fields rather than returning it. Two
    /// callers sharing one instance therefore overwrite each other's results.
    /// </summary>
    public class CCLinkConfigurationCalculator
    {
        #region 通信量計算情報
        /// <summary>
        /// Version chosen by the last calculation. EcgCCLinkConfigurationCalculation always sets
        /// VERSION_1; the word-limit search may set VERSION_1 or VERSION_2.
        /// </summary>
        public eCCLK_VERSION cclk_ver_r;
        /// <summary>
        /// SENNYUU count chosen by the last calculation, from SENNYUU_1 to SENNYUU_4 whenever this
        /// class sets it. A mode string matched by no case in EcgCCLinkConfigurationCalculation
        /// leaves the earlier value in place.
        /// </summary>
        public eCCLK_SENNYUU cclk_sennyuu_r;
        /// <summary>
        /// EX_CYCLIC setting chosen by the last calculation. Every branch in this class that writes
        /// None here also writes VERSION_1 to cclk_ver_r.
        /// </summary>
        public eCCLK_EX_CYCLICE cclk_ex_cyclic_r;
        #endregion

        #region ファンクション
        /// <summary>
        /// True when the last EcmgCCLinkConfigurationCalculation found a combination that fits the
        /// byte count, false when the chosen helper refused it. EcgCCLinkConfigurationCalculation
        /// does not touch it.
        /// </summary>
        public bool ecmg_error_result;
        #endregion

        /// <summary>
        /// Sets a fixed result from a mode name with no size check: version 1, no EX_CYCLIC, and a
        /// SENNYUU count looked up from the string. The string switch compares exactly and
        /// case-sensitively, so "sdp", a trailing space or a null mode matches nothing. In that
        /// case cclk_ver_r and cclk_ex_cyclic_r are still reset while cclk_sennyuu_r keeps its
        /// previous value.
        /// </summary>
        public void EcgCCLinkConfigurationCalculation(string cclk_mode)
        {
            // Reset before the lookup so these two fields are overwritten even when the mode
            // string matches no case.
            cclk_ver_r = eCCLK_VERSION.VERSION_1;
            cclk_ex_cyclic_r = eCCLK_EX_CYCLICE.None;

            // The five PIO modes and HSDP map to SENNYUU_1, SDP and HDP to SENNYUU_2, and FDP to
            // SENNYUU_4. No mode here yields SENNYUU_3.
            switch (cclk_mode)
            {
                // Each PIO variant is its own case even though all give the same count. A new mode
                // name needs a case here, since an unknown name quietly keeps the old count.
                case "PIO(B064)":
                    cclk_sennyuu_r = eCCLK_SENNYUU.SENNYUU_1;
                    break;
                case "PIO(S007)":
                    cclk_sennyuu_r = eCCLK_SENNYUU.SENNYUU_1;
                    break;
                case "PIO(VW2P)":
                    cclk_sennyuu_r = eCCLK_SENNYUU.SENNYUU_1;
                    break;
                case "PIO(VW3P)":
                    cclk_sennyuu_r = eCCLK_SENNYUU.SENNYUU_1;
                    break;
                case "PIO(VSGL)":
                    cclk_sennyuu_r = eCCLK_SENNYUU.SENNYUU_1;
                    break;
                case "SDP":
                    cclk_sennyuu_r = eCCLK_SENNYUU.SENNYUU_2;
                    break;
                case "FDP":
                    cclk_sennyuu_r = eCCLK_SENNYUU.SENNYUU_4;
                    break;
                case "HSDP":
                    cclk_sennyuu_r = eCCLK_SENNYUU.SENNYUU_1;
                    break;
                case "HDP":
                    cclk_sennyuu_r = eCCLK_SENNYUU.SENNYUU_2;
                    break;
            }
        }

        /// <summary>
        /// Checks whether nw_byte bytes fit the requested version, SENNYUU count and EX_CYCLIC
        /// setting, filling in any value that has no case of its own, such as None. On success all
        /// three result fields hold the chosen combination. On failure they keep whatever the
        /// previous successful call or EcgCCLinkConfigurationCalculation left there.
        /// </summary>
        public void EcmgCCLinkConfigurationCalculation(int nw_byte, eCCLK_VERSION cclk_ver_s, eCCLK_SENNYUU cclk_sennyuu_s, eCCLK_EX_CYCLICE cclk_ex_cyclic_s)
        {
            // The outcome is stored rather than returned, so the caller must read
            // ecmg_error_result after this call and before the next one.
            ecmg_error_result = ecmg_cclk_act_ver(nw_byte, cclk_ver_s, cclk_sennyuu_s, cclk_ex_cyclic_s);
        }

        /// <summary>
        /// Converts bytes to words, hands them to the helper for the requested SENNYUU value, and
        /// maps that helper's 1 or 0 to false or true. Every helper branch either returns 1 before
        /// assigning anything or assigns all three fields together. A refused request therefore
        /// never leaves a half-written result.
        /// </summary>
        private bool ecmg_cclk_act_ver(int nw_byte, eCCLK_VERSION cclk_ver_s, eCCLK_SENNYUU cclk_sennyuu_s, eCCLK_EX_CYCLICE cclk_ex_cyclic_s)
        {
            // The word count is the only size any helper looks at.
            int nw_word;
            // An odd byte is rounded up to a whole word, so 33 bytes gives 17 words and fails a
            // "<= 16" limit. Zero or negative byte counts give zero or negative words and pass
            // every size limit; only branches that reject regardless of size turn them down.
            nw_word = (nw_byte + 1) / 2;

            // SENNYUU_1 to SENNYUU_4 fix the count, and the helper only checks or picks the
            // EX_CYCLIC setting. Any other value, such as None, goes to cclk_act_ver_sub0, which
            // also picks the count.
            switch (cclk_sennyuu_s)
            {
                case eCCLK_SENNYUU.SENNYUU_1:
                    if (1 == cclk_act_ver_sub1(nw_word, cclk_ver_s, cclk_ex_cyclic_s))
                    {
                        // A refusal returns false at once, and the result fields still hold their
                        // earlier values.
                        return false;
                    }
                break;
                case eCCLK_SENNYUU.SENNYUU_2:
                    if (1 == cclk_act_ver_sub2(nw_word, cclk_ver_s, cclk_ex_cyclic_s))
                    {
                        return false;
                    }
                break;
                case eCCLK_SENNYUU.SENNYUU_3:
                    if (1 == cclk_act_ver_sub3(nw_word, cclk_ver_s, cclk_ex_cyclic_s))
                    {
                        return false;
                    }
                break;
                case eCCLK_SENNYUU.SENNYUU_4:
                    if (1 == cclk_act_ver_sub4(nw_word, cclk_ver_s, cclk_ex_cyclic_s))
                    {
                        return false;
                    }
                break;
                // Example: 100 bytes with SENNYUU None, VERSION_2 and EX_CYCLIC_4 gives (100 + 1)
                // / 2 = 50 words. That fails the 32 and 48 rungs but fits 64, so the result is
                // SENNYUU_4 with EX_CYCLIC_4.
                default:
                    if (1 == cclk_act_ver_sub0(nw_word, cclk_ver_s, cclk_ex_cyclic_s))
                    {
                        return false;
                    }
                break;
            }

            // Reached only when the helper returned 0, so the result fields now hold a fitting
            // combination.
            return true;
        }

        /// <summary>
        /// Picks the SENNYUU count when none was requested. Each EX_CYCLIC setting has a ladder of
        /// word limits, one per allowed count, checked from the smallest upward. The first limit
        /// the load meets wins, which gives the smallest count that fits; a load above the top rung
        /// returns 1. Every limit here equals 4 × the SENNYUU number × the EX_CYCLIC number, e.g.
        /// SENNYUU_3 with EX_CYCLIC_8 allows 4 × 3 × 8 = 96 words.
        /// </summary>
        private int cclk_act_ver_sub0(int nw_word, eCCLK_VERSION cclk_ver_s, eCCLK_EX_CYCLICE cclk_ex_cyclic_s)
        {
            switch (cclk_ver_s)
            {
                // Version 1 is placed only on SENNYUU_4 with no EX_CYCLIC, whatever EX_CYCLIC
                // value was requested. Its one limit is 16 words, i.e. 32 bytes.
                case eCCLK_VERSION.VERSION_1:
                    if (nw_word <= 16)
                    {
                        cclk_ver_r          = eCCLK_VERSION.VERSION_1;
                        cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                        cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.None;
                    }
                    else
                    {
                        return 1;
                    }
                break;
                // Under version 2, EX_CYCLIC_2 offers only counts 3 and 4, and EX_CYCLIC_4 only
                // counts 2 to 4. A 10-word load with EX_CYCLIC_2 therefore still gets SENNYUU_3.
                case eCCLK_VERSION.VERSION_2:
                    switch (cclk_ex_cyclic_s)
                    {
                        // EX_CYCLIC_1 has a single rung: SENNYUU_4 up to 16 words.
                        case eCCLK_EX_CYCLICE.EX_CYCLIC_1:
                            if (nw_word <= 16)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_1;
                            }
                            else
                            {
                                return 1;
                            }
                        break;
                        // Example: 30 words fails the 24-word rung and passes 32, giving
                        // SENNYUU_4.
                        case eCCLK_EX_CYCLICE.EX_CYCLIC_2:
                            if (nw_word <= 24)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_3;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_2;
                            }
                            else if (nw_word <= 32)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_2;
                            }
                            else
                            {
                                return 1;
                            }
                        break;
                        // Rungs at 32, 48 and 64 words give SENNYUU_2, SENNYUU_3 and SENNYUU_4.
                        case eCCLK_EX_CYCLICE.EX_CYCLIC_4:
                            if (nw_word <= 32)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_2;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_4;
                            }
                            else if (nw_word <= 48)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_3;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_4;
                            }
                            else if (nw_word <= 64)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_4;
                            }
                            else
                            {
                                return 1;
                            }
                        break;
                        // This is the longest ladder: 32, 64, 96 and 128 words for SENNYUU_1 to
                        // SENNYUU_4. 128 words is the largest load any helper in this class
                        // accepts.
                        case eCCLK_EX_CYCLICE.EX_CYCLIC_8:
                            if (nw_word <= 32)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_1;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                            }
                            else if (nw_word <= 64)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_2;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                            }
                            else if (nw_word <= 96)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_3;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                            }
                            else if (nw_word <= 128)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                            }
                            else
                            {
                                return 1;
                            }
                        break;
                        // An EX_CYCLIC value without a case, such as None, follows the EX_CYCLIC_8
                        // ladder and records EX_CYCLIC_8. Leaving both count and setting open thus
                        // gives the smallest count with the largest setting.
                        default:
                            if (nw_word <= 32)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_1;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                            }
                            else if (nw_word <= 64)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_2;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                            }
                            else if (nw_word <= 96)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_3;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                            }
                            else if (nw_word <= 128)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                            }
                            else
                            {
                                return 1;
                            }
                        break;
                    }
                break;
                // Any version other than VERSION_1 and VERSION_2 runs the same ladders as
                // VERSION_2 and records VERSION_2, never version 1. For example, a 10-word load
                // with no version and no EX_CYCLIC gives SENNYUU_1 with EX_CYCLIC_8.
                default:
                    switch (cclk_ex_cyclic_s)
                    {
                        // EX_CYCLIC_1 keeps its single 16-word rung on SENNYUU_4, recorded as
                        // version 2.
                        case eCCLK_EX_CYCLICE.EX_CYCLIC_1:
                            if (nw_word <= 16)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_1;
                            }
                            else
                            {
                                return 1;
                            }
                        break;
                        case eCCLK_EX_CYCLICE.EX_CYCLIC_2:
                            if (nw_word <= 24)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_3;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_2;
                            }
                            else if (nw_word <= 32)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_2;
                            }
                            else
                            {
                                return 1;
                            }
                        break;
                        case eCCLK_EX_CYCLICE.EX_CYCLIC_4:
                            if (nw_word <= 32)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_2;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_4;
                            }
                            else if (nw_word <= 48)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_3;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_4;
                            }
                            else if (nw_word <= 64)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_4;
                            }
                            else
                            {
                                return 1;
                            }
                        break;
                        case eCCLK_EX_CYCLICE.EX_CYCLIC_8:
                            // Example: 80 words passes neither 32 nor 64 and stops at 96, giving
                            // SENNYUU_3.
                            if (nw_word <= 32)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_1;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                            }
                            else if (nw_word <= 64)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_2;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                            }
                            else if (nw_word <= 96)
                            {
                                cclk_ver_r       = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r   = eCCLK_SENNYUU.SENNYUU_3;
                                cclk_ex_cyclic_r = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                            }
                            else if (nw_word <= 128)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                            }
                            else
                            {
                                return 1;
                            }
                        break;
                        // Same fallback as under VERSION_2: an open EX_CYCLIC is recorded as
                        // EX_CYCLIC_8.
                        default:
                            if (nw_word <= 32)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_1;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                            }
                            else if (nw_word <= 64)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_2;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                            }
                            else if (nw_word <= 96)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_3;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                            }
                            else if (nw_word <= 128)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                            }
                            else
                            {
                                return 1;
                            }
                        break;
                    }
                break;
            }
            // Reached only after one branch has assigned all three result fields.
            return 0;
        }

        /// <summary>
        /// Handles a fixed count of SENNYUU_1, which only version 2 with EX_CYCLIC_8 can use, up to
        /// 32 words. Version 1 and EX_CYCLIC_1, EX_CYCLIC_2 and EX_CYCLIC_4 are refused whatever
        /// the load, so even a zero byte count fails with them.
        /// </summary>
        private int cclk_act_ver_sub1(int nw_word, eCCLK_VERSION cclk_ver_s, eCCLK_EX_CYCLICE cclk_ex_cyclic_s)
        {
            switch (cclk_ver_s)
            {
                case eCCLK_VERSION.VERSION_1:
                return 1;
                case eCCLK_VERSION.VERSION_2:
                switch (cclk_ex_cyclic_s)
                {
                    case eCCLK_EX_CYCLICE.EX_CYCLIC_1:
                        return 1;
                    case eCCLK_EX_CYCLICE.EX_CYCLIC_2:
                        return 1;
                        case eCCLK_EX_CYCLICE.EX_CYCLIC_4:
                        return 1;
                    // 32 words is 64 bytes. 65 bytes rounds up to 33 words and is refused.
                    case eCCLK_EX_CYCLICE.EX_CYCLIC_8:
                        if (nw_word <= 32)
                        {
                            cclk_ver_r       = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r   = eCCLK_SENNYUU.SENNYUU_1;
                            cclk_ex_cyclic_r = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                        }
                        else
                        {
                            return 1;
                        }
                    break;
                    // An EX_CYCLIC value with no case is filled in as EX_CYCLIC_8, the only
                    // setting this count accepts.
                    default:
                        if (nw_word <= 32)
                        {
                            cclk_ver_r       = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r   = eCCLK_SENNYUU.SENNYUU_1;
                            cclk_ex_cyclic_r = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                        }
                        else
                        {
                            return 1;
                        }
                    break;
                }
                break;
                // Versions other than VERSION_1 and VERSION_2 get the VERSION_2 rules and are
                // recorded as VERSION_2.
                default:
                    switch (cclk_ex_cyclic_s)
                    {
                        case eCCLK_EX_CYCLICE.EX_CYCLIC_1:
                            return 1;
                        case eCCLK_EX_CYCLICE.EX_CYCLIC_2:
                            return 1;
                        case eCCLK_EX_CYCLICE.EX_CYCLIC_4:
                            return 1;
                        case eCCLK_EX_CYCLICE.EX_CYCLIC_8:
                            if (nw_word <= 32)
                            {
                                cclk_ver_r       = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r   = eCCLK_SENNYUU.SENNYUU_1;
                                cclk_ex_cyclic_r = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                            }
                            else
                            {
                                return 1;
                            }
                        break;
                        default:
                            if (nw_word <= 32)
                            {
                                cclk_ver_r       = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r   = eCCLK_SENNYUU.SENNYUU_1;
                                cclk_ex_cyclic_r = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                            }
                            else
                            {
                                return 1;
                            }
                        break;
                    }
                break;
            }
            return 0;
        }

        /// <summary>
        /// Handles a fixed count of SENNYUU_2: version 2 with EX_CYCLIC_4 up to 32 words, or with
        /// EX_CYCLIC_8 up to 64 words. Version 1, EX_CYCLIC_1 and EX_CYCLIC_2 are refused outright.
        /// </summary>
        private int cclk_act_ver_sub2(int nw_word, eCCLK_VERSION cclk_ver_s, eCCLK_EX_CYCLICE cclk_ex_cyclic_s)
        {
            switch (cclk_ver_s)
            {
                case eCCLK_VERSION.VERSION_1:
                return 1;
                case eCCLK_VERSION.VERSION_2:
                switch (cclk_ex_cyclic_s)
                {
                    case eCCLK_EX_CYCLICE.EX_CYCLIC_1:
                        return 1;
                    case eCCLK_EX_CYCLICE.EX_CYCLIC_2:
                        return 1;
                    case eCCLK_EX_CYCLICE.EX_CYCLIC_4:
                        if (nw_word <= 32)
                        {
                            cclk_ver_r       = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r   = eCCLK_SENNYUU.SENNYUU_2;
                            cclk_ex_cyclic_r = eCCLK_EX_CYCLICE.EX_CYCLIC_4;
                        }
                        else
                        {
                            return 1;
                        }
                    break;
                    case eCCLK_EX_CYCLICE.EX_CYCLIC_8:
                        if (nw_word <= 64)
                        {
                            cclk_ver_r       = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r   = eCCLK_SENNYUU.SENNYUU_2;
                            cclk_ex_cyclic_r = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                        }
                        else
                        {
                            return 1;
                        }
                    break;
                    // With EX_CYCLIC left open, the smaller setting is tried first. So 20 words
                    // gets EX_CYCLIC_4, 40 words gets EX_CYCLIC_8, and above 64 words nothing
                    // fits.
                    default:
                        if (nw_word <= 32)
                        {
                            cclk_ver_r       = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r   = eCCLK_SENNYUU.SENNYUU_2;
                            cclk_ex_cyclic_r = eCCLK_EX_CYCLICE.EX_CYCLIC_4;
                        }
                        else if (nw_word <= 64)
                        {
                            cclk_ver_r       = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r   = eCCLK_SENNYUU.SENNYUU_2;
                            cclk_ex_cyclic_r = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                        }
                        else
                        {
                            return 1;
                        }
                    break;
                }
                break;
                // Unlisted versions follow the VERSION_2 rules and record VERSION_2.
                default:
                    switch (cclk_ex_cyclic_s)
                    {
                        case eCCLK_EX_CYCLICE.EX_CYCLIC_1:
                            return 1;
                        case eCCLK_EX_CYCLICE.EX_CYCLIC_2:
                            return 1;
                        case eCCLK_EX_CYCLICE.EX_CYCLIC_4:
                            if (nw_word <= 32)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_2;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_4;
                            }
                            else
                            {
                                return 1;
                            }
                        break;
                        case eCCLK_EX_CYCLICE.EX_CYCLIC_8:
                            if (nw_word <= 64)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_2;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                            }
                            else
                            {
                                return 1;
                            }
                        break;
                        default:
                            if (nw_word <= 32)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_2;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_4;
                            }
                            else if (nw_word <= 64)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_2;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                            }
                            else
                            {
                                return 1;
                            }
                        break;
                    }
                break;
            }
            return 0;
        }

        /// <summary>
        /// Handles a fixed count of SENNYUU_3: version 2 with EX_CYCLIC_2, EX_CYCLIC_4 or
        /// EX_CYCLIC_8, up to 24, 48 or 96 words. Only version 1 and EX_CYCLIC_1 are refused
        /// outright.
        /// </summary>
        private int cclk_act_ver_sub3(int nw_word, eCCLK_VERSION cclk_ver_s, eCCLK_EX_CYCLICE cclk_ex_cyclic_s)
        {
            switch (cclk_ver_s)
            {
                case eCCLK_VERSION.VERSION_1:
                return 1;
                case eCCLK_VERSION.VERSION_2:
                switch (cclk_ex_cyclic_s)
                {
                    case eCCLK_EX_CYCLICE.EX_CYCLIC_1:
                        return 1;
                    case eCCLK_EX_CYCLICE.EX_CYCLIC_2:
                        if (nw_word <= 24)
                        {
                            cclk_ver_r       = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r   = eCCLK_SENNYUU.SENNYUU_3;
                            cclk_ex_cyclic_r = eCCLK_EX_CYCLICE.EX_CYCLIC_2;
                        }
                        else
                        {
                            return 1;
                        }
                    break;
                    case eCCLK_EX_CYCLICE.EX_CYCLIC_4:
                        if (nw_word <= 48)
                        {
                            cclk_ver_r       = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r   = eCCLK_SENNYUU.SENNYUU_3;
                            cclk_ex_cyclic_r = eCCLK_EX_CYCLICE.EX_CYCLIC_4;
                        }
                        else
                        {
                            return 1;
                        }
                    break;
                    case eCCLK_EX_CYCLICE.EX_CYCLIC_8:
                        if (nw_word <= 96)
                        {
                            cclk_ver_r       = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r   = eCCLK_SENNYUU.SENNYUU_3;
                            cclk_ex_cyclic_r = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                        }
                        else
                        {
                            return 1;
                        }
                    break;
                    // An open EX_CYCLIC takes the smallest setting whose limit the load meets. 24
                    // words gives EX_CYCLIC_2, 25 gives EX_CYCLIC_4, 49 gives EX_CYCLIC_8, and 97
                    // fails.
                    default:
                        if (nw_word <= 24)
                        {
                            cclk_ver_r       = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r   = eCCLK_SENNYUU.SENNYUU_3;
                            cclk_ex_cyclic_r = eCCLK_EX_CYCLICE.EX_CYCLIC_2;
                        }
                        else if (nw_word <= 48)
                        {
                            cclk_ver_r       = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r   = eCCLK_SENNYUU.SENNYUU_3;
                            cclk_ex_cyclic_r = eCCLK_EX_CYCLICE.EX_CYCLIC_4;
                        }
                        else if (nw_word <= 96)
                        {
                            cclk_ver_r       = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r   = eCCLK_SENNYUU.SENNYUU_3;
                            cclk_ex_cyclic_r = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                        }
                        else
                        {
                            return 1;
                        }
                    break;
                }
                break;
                // Unlisted versions mirror the VERSION_2 branch above, case for case, and record
                // VERSION_2.
                default:
                    switch (cclk_ex_cyclic_s)
                    {
                    case eCCLK_EX_CYCLICE.EX_CYCLIC_1:
                        return 1;
                    case eCCLK_EX_CYCLICE.EX_CYCLIC_2:
                        if (nw_word <= 24)
                        {
                            cclk_ver_r       = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r   = eCCLK_SENNYUU.SENNYUU_3;
                            cclk_ex_cyclic_r = eCCLK_EX_CYCLICE.EX_CYCLIC_2;
                        }
                        else
                        {
                            return 1;
                        }
                    break;
                    case eCCLK_EX_CYCLICE.EX_CYCLIC_4:
                        if (nw_word <= 48)
                        {
                            cclk_ver_r        = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r    = eCCLK_SENNYUU.SENNYUU_3;
                            cclk_ex_cyclic_r  = eCCLK_EX_CYCLICE.EX_CYCLIC_4;
                        }
                        else
                        {
                            return 1;
                        }
                    break;
                    case eCCLK_EX_CYCLICE.EX_CYCLIC_8:
                        if (nw_word <= 96)
                        {
                            cclk_ver_r       = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r   = eCCLK_SENNYUU.SENNYUU_3;
                            cclk_ex_cyclic_r = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                        }
                        else
                        {
                            return 1;
                        }
                    break;
                    default:
                        if (nw_word <= 24)
                        {
                            cclk_ver_r       = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r   = eCCLK_SENNYUU.SENNYUU_3;
                            cclk_ex_cyclic_r = eCCLK_EX_CYCLICE.EX_CYCLIC_2;
                        }
                        else if (nw_word <= 48)
                        {
                            cclk_ver_r       = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r   = eCCLK_SENNYUU.SENNYUU_3;
                            cclk_ex_cyclic_r = eCCLK_EX_CYCLICE.EX_CYCLIC_4;
                        }
                        else if (nw_word <= 96)
                        {
                            cclk_ver_r       = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r   = eCCLK_SENNYUU.SENNYUU_3;
                            cclk_ex_cyclic_r = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                        }
                        else
                        {
                            return 1;
                        }
                    break;
                }
                break;
            }
            return 0;
        }

        /// <summary>
        /// Handles a fixed count of SENNYUU_4, the only count that accepts version 1 and
        /// EX_CYCLIC_1. Every combination here has a word limit, so only an oversized load fails.
        /// The limits run 16, 32, 64 and 128 words for EX_CYCLIC_1, EX_CYCLIC_2, EX_CYCLIC_4 and
        /// EX_CYCLIC_8.
        /// </summary>
        private int cclk_act_ver_sub4(int nw_word, eCCLK_VERSION cclk_ver_s, eCCLK_EX_CYCLICE cclk_ex_cyclic_s)
        {
            switch (cclk_ver_s)
            {
                // Version 1 ignores the requested EX_CYCLIC and always records None. It has the
                // same 16-word limit as version 2 with EX_CYCLIC_1.
                case eCCLK_VERSION.VERSION_1:
                if (nw_word <= 16)
                {
                    cclk_ver_r          = eCCLK_VERSION.VERSION_1;
                    cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                    cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.None;
                }
                else
                {
                    return 1;
                }
                break;
                case eCCLK_VERSION.VERSION_2:
                switch (cclk_ex_cyclic_s)
                {
                    case eCCLK_EX_CYCLICE.EX_CYCLIC_1:
                        if (nw_word <= 16)
                        {
                            cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                            cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_1;
                        }
                        else
                        {
                            return 1;
                        }
                    break;
                    case eCCLK_EX_CYCLICE.EX_CYCLIC_2:
                        if (nw_word <= 32)
                        {
                            cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                            cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_2;
                        }
                        else
                        {
                            return 1;
                        }
                    break;
                    case eCCLK_EX_CYCLICE.EX_CYCLIC_4:
                        if (nw_word <= 64)
                        {
                            cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                            cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_4;
                        }
                        else
                        {
                            return 1;
                        }
                    break;
                    case eCCLK_EX_CYCLICE.EX_CYCLIC_8:
                        if (nw_word <= 128)
                        {
                            cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                            cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                        }
                        else
                        {
                            return 1;
                        }
                    break;
                    // An open EX_CYCLIC picks the smallest setting that fits. For example, 40
                    // words passes neither 16 nor 32 and takes EX_CYCLIC_4 at 64.
                    default:
                        if (nw_word <= 16)
                        {
                            cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                            cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_1;
                        }
                        else if (nw_word <= 32)
                        {
                            cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                            cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_2;
                        }
                        else if (nw_word <= 64)
                        {
                            cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                            cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_4;
                        }
                        else if (nw_word <= 128)
                        {
                            cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                            cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                            cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                        }
                        else
                        {
                            return 1;
                        }
                    break;
                }
                break;
                // An unlisted version follows VERSION_2 in every case except its open EX_CYCLIC
                // case below.
                default:
                    switch (cclk_ex_cyclic_s)
                    {
                        case eCCLK_EX_CYCLICE.EX_CYCLIC_1:
                            if (nw_word <= 16)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_1;
                            }
                            else
                            {
                                return 1;
                            }
                        break;
                        case eCCLK_EX_CYCLICE.EX_CYCLIC_2:
                            if (nw_word <= 32)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_2;
                            }
                            else
                            {
                                return 1;
                            }
                        break;
                        case eCCLK_EX_CYCLICE.EX_CYCLIC_4:
                            if (nw_word <= 64)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_4;
                            }
                            else
                            {
                                return 1;
                            }
                        break;
                        case eCCLK_EX_CYCLICE.EX_CYCLIC_8:
                            if (nw_word <= 128)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                            }
                            else
                            {
                                return 1;
                            }
                        break;
                        // With both version and EX_CYCLIC open, a load of up to 16 words is given
                        // version 1 with no EX_CYCLIC, not version 2 with EX_CYCLIC_1. Larger
                        // loads continue on version 2 exactly as in the branch above.
                        default:
                            if (nw_word <= 16)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_1;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.None;
                            }
                            else if (nw_word <= 32)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_2;
                            }
                            else if (nw_word <= 64)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_4;
                            }
                            else if (nw_word <= 128)
                            {
                                cclk_ver_r          = eCCLK_VERSION.VERSION_2;
                                cclk_sennyuu_r      = eCCLK_SENNYUU.SENNYUU_4;
                                cclk_ex_cyclic_r    = eCCLK_EX_CYCLICE.EX_CYCLIC_8;
                            }
                            else
                            {
                                return 1;
                            }
                        break;
                    }
                break;
            }
            return 0;
        }

        /// <summary>
        /// Builds display lines for a combination, in this order: version, SENNYUU count, EX_CYCLIC
        /// setting. Each line is a resource label, a full-width colon and a value. The parameters
        /// share the names of the result fields and hide them inside this method, so the text shows
        /// whatever the caller passes, not the stored result. Any value without a case, such as
        /// None, adds no line, so the list holds zero to three entries.
        /// </summary>
        public List<string> CCLinkConfigurationInformationGeneration(eCCLK_VERSION cclk_ver_r, eCCLK_SENNYUU cclk_sennyuu_r, eCCLK_EX_CYCLICE cclk_ex_cyclic_r)
        {
            // A new list on every call; nothing in this class keeps a reference to it.
            List<string> configuration_information = new List<string>();

            // The version value is a fixed literal appended after the AAL_TEXTBLOCK_31 label, not
            // a text taken from Resources.
            switch (cclk_ver_r)
            {
                case eCCLK_VERSION.VERSION_1:
                    configuration_information.Add(Resources.AAL_TEXTBLOCK_31 + "：Ver.1.1");
                    break;
                case eCCLK_VERSION.VERSION_2:
                    configuration_information.Add(Resources.AAL_TEXTBLOCK_31 + "：Ver.2.0");
                    break;
                case eCCLK_VERSION.None:
                    break;
            }

            // Each count maps to its own entry, AAL_COMBOBOX_5 to AAL_COMBOBOX_8, placed after the
            // AAL_TEXTBLOCK_33 label.
            switch (cclk_sennyuu_r)
            {
                case eCCLK_SENNYUU.SENNYUU_1:
                    configuration_information.Add(Resources.AAL_TEXTBLOCK_33 + "：" + Resources.AAL_COMBOBOX_5);
                    break;
                case eCCLK_SENNYUU.SENNYUU_2:
                    configuration_information.Add(Resources.AAL_TEXTBLOCK_33 + "：" + Resources.AAL_COMBOBOX_6);
                    break;
                case eCCLK_SENNYUU.SENNYUU_3:
                    configuration_information.Add(Resources.AAL_TEXTBLOCK_33 + "：" + Resources.AAL_COMBOBOX_7);
                    break;
                case eCCLK_SENNYUU.SENNYUU_4:
                    configuration_information.Add(Resources.AAL_TEXTBLOCK_33 + "：" + Resources.AAL_COMBOBOX_8);
                    break;
                case eCCLK_SENNYUU.None:
                    break;
            }

            // A VERSION_1 result produced by this class always carries None here, so it gets no
            // EX_CYCLIC line. Example: VERSION_2, SENNYUU_3 and EX_CYCLIC_4 give three lines,
            // ending with AAL_TEXTBLOCK_32 and AAL_COMBOBOX_3.
            switch (cclk_ex_cyclic_r)
            {
                case eCCLK_EX_CYCLICE.EX_CYCLIC_1:
                    configuration_information.Add(Resources.AAL_TEXTBLOCK_32 + "：" + Resources.AAL_COMBOBOX_1);
                    break;
                case eCCLK_EX_CYCLICE.EX_CYCLIC_2:
                    configuration_information.Add(Resources.AAL_TEXTBLOCK_32 + "：" + Resources.AAL_COMBOBOX_2);
                    break;
                case eCCLK_EX_CYCLICE.EX_CYCLIC_4:
                    configuration_information.Add(Resources.AAL_TEXTBLOCK_32 + "：" + Resources.AAL_COMBOBOX_3);
                    break;
                case eCCLK_EX_CYCLICE.EX_CYCLIC_8:
                    configuration_information.Add(Resources.AAL_TEXTBLOCK_32 + "：" + Resources.AAL_COMBOBOX_4);
                    break;
                case eCCLK_EX_CYCLICE.None:
                    break;
            }

            // The list is empty when all three values are None.
            return configuration_information;
        }
    }
}
