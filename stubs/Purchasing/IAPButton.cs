// Stand-in for Unity IAP (billing service, not rebuilt): answers unpaid; only a test's own call approves a purchase.
// A tap on the Button of the same GameObject asks StandInStore to buy productId; when the store
// sells it, onPurchaseComplete is raised with the Product. A refused purchase raises nothing.
using UnityEngine.Events;
using UnityEngine.UI;

namespace UnityEngine.Purchasing
{
    public class IAPButton : MonoBehaviour
    {
        [System.Serializable]
        public class OnPurchaseCompletedEvent : UnityEvent<Product>
        {
        }

        public string productId;

        // Made here, not in Awake, so other behaviours may subscribe in their own Awake whatever
        // the order.
        public OnPurchaseCompletedEvent onPurchaseComplete = new OnPurchaseCompletedEvent();

        private Button _listenedButton;

        private void Awake()
        {
            ListenToButton();
        }

        // Again at Start, in case the Button was added to the object after this behaviour woke.
        private void Start()
        {
            ListenToButton();
        }

        private void ListenToButton()
        {
            var button = GetComponent<Button>();
            if (button == null || button == _listenedButton)
                return;

            _listenedButton = button;
            button.onClick.AddListener(PurchaseProduct);
        }

        private void PurchaseProduct()
        {
            Product product = StandInStore.Purchase(productId);
            if (product != null)
                onPurchaseComplete.Invoke(product);
        }
    }
}
