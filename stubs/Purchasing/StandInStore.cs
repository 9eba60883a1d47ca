// Stand-in for Unity IAP (billing service, not rebuilt): answers unpaid; only a test's own call approves a purchase.
// The store refuses every purchase unless a test has called StandInStore.Approve for that
// product id; each approval pays for exactly one purchase. Nothing else (no start option,
// setting or file) approves.
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public static class StandInStore
    {
        private static readonly Dictionary<string, int> _approvals = new Dictionary<string, int>();

        /// <summary>
        /// Lets the next purchase of productId go through (one purchase per call).
        /// For tests only.
        /// </summary>
        public static void Approve(string productId)
        {
            _approvals.TryGetValue(productId, out int count);
            _approvals[productId] = count + 1;
        }

        /// <summary>
        /// Drops every approval not yet used.
        /// </summary>
        public static void Reset()
        {
            _approvals.Clear();
        }

        /// <summary>
        /// Asks the store to buy productId: the bought Product when an approval was waiting for it
        /// (the approval is used up), otherwise null.
        /// </summary>
        public static Product Purchase(string productId)
        {
            if (productId != null
                && _approvals.TryGetValue(productId, out int count)
                && count > 0)
            {
                if (count == 1)
                    _approvals.Remove(productId);
                else
                    _approvals[productId] = count - 1;

                Debug.Log($"[store] purchase of {productId} approved");
                return new Product(new ProductDefinition(productId));
            }

            Debug.Log($"[store] purchase of {productId ?? "(no product)"} refused");
            return null;
        }
    }
}
