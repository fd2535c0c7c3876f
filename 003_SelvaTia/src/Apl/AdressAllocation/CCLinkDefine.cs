/*
 * Defines the integer-backed choices for CC-Link version, occupied station count and extended
 * cyclic setting; each enum starts with None at 0, so a stored int compares directly against a
 * cast of these members.
 */
namespace SelvaTia.Apl.AdressAllocation
{
    public static class CCLinkDefine
    {
        public enum eCCLK_VERSION
        {
            None,
            VERSION_1,
            VERSION_2,
        }

        public enum eCCLK_SENNYUU
        {
            None,
            SENNYUU_1,
            SENNYUU_2,
            SENNYUU_3,
            SENNYUU_4,
        }

        public enum eCCLK_EX_CYCLICE
        {
            None,
            EX_CYCLIC_1,
            EX_CYCLIC_2,
            EX_CYCLIC_4,
            EX_CYCLIC_8,
        }
    }
}
