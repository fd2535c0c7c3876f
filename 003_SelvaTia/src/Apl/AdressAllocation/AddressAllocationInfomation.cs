/*
 * Exposes two public static strings, a name and a version label, which any code can reassign.
 */
namespace SelvaTia.Apl.AdressAllocation
{
    public static class AddressAllocationInfomation
    {
        public static string AddressAllocationName = "AddressAllocationFunctions";
        public static string AddressAllocationVer  = "Ver0.0.1";
    }
}
