// Stand-ins for the vendor's activation services, which can't be reached here: the mobile banking
// payment check (billing) always answers unpaid, and the licence server refuses every key recovery.
namespace SPLicense
{
    public static class MobileBankingPayment
    {
        public static bool IsPaid(string transactionId)
        {
            return false;
        }
    }

    public static class LicenseServer
    {
        /// <summary>
        /// The activation key sold for this machine, or null when none is found.
        /// </summary>
        public static string RecoverKey(string machineId, string email)
        {
            return null;
        }
    }
}
