// Stand-in for the licence server that the key dialog (Zennedex_ProductID) asks. The real server
// cannot be reached here, so this one refuses every key: the licence check is never passed.
namespace KenZennedex2
{
    static class LicenseServer
    {
        public static bool Confirm(string key)
        {
            return false;
        }
    }
}
