// Stand-in for Unity IAP (billing service, not rebuilt): answers unpaid; only a test's own call approves a purchase.
// The stand-in store has no store extensions; this namespace exists only so that
// `using UnityEngine.Purchasing.Extension;` in the game's scripts resolves.
namespace UnityEngine.Purchasing.Extension
{
    public static class NoStoreExtensions
    {
    }
}
