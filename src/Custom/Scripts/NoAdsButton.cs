/*
 * Handles the no-ads purchase. It hides the purchase button once the IAP_NoAds flag is set, sets
 * that flag when the "no_ads" product is bought, and restores it on later launches from
 * PlayerPrefs. The stored value is the animator string hash of the device's unique identifier, so
 * the flag is restored only where that hash matches.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Extension;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace Custom.Scripts
{
    public class NoAdsButton : MonoBehaviour
    {
        [SerializeField]
        private IAPButton _iapBtn;

        private readonly string _noAdsKey = "no_ads";
        
        private static NoAdsButton _instance;
        public static NoAdsButton Instance => _instance;
        
        private Contexts _contexts => Contexts.sharedInstance;

        private void Awake()
        {
            // The last instance to wake becomes Instance.
            _instance = this;
            _iapBtn.onPurchaseComplete.AddListener(OnPurchaseComplete);
            var noAdsGroup = _contexts.gameStateC.GetGroup(GameStateCMatcher.IAP_NoAds);
            // Subscribed before the PlayerPrefs check so that a flag restored below also hides the
            // button.
            noAdsGroup.OnEntityAdded += (group, entity, index, component) =>
            {
                _iapBtn.gameObject.SetActive(false);
            };
            
            if (PlayerPrefs.HasKey(_noAdsKey) &&
                PlayerPrefs.GetInt(_noAdsKey) == Animator.StringToHash(SystemInfo.deviceUniqueIdentifier))
            {
                Contexts.sharedInstance.gameStateC.isIAP_NoAds = true;
            }
        }

        public void OnClick()
        {
            // Forwards the click to the IAP button's own Button.
            _iapBtn.GetComponent<Button>().onClick.Invoke();
        }

        public static void OnPurchaseComplete(Product product)
        {
            var noAdsId = "no_ads";
            if (product.definition.id == noAdsId)
            {
                Contexts.sharedInstance.gameStateC.isIAP_NoAds = true;
                PlayerPrefs.SetInt(noAdsId, Animator.StringToHash(SystemInfo.deviceUniqueIdentifier));
                PlayerPrefs.Save();
            }
            // Every completed product id is logged, whether it matched or not.
            Debug.Log(product.definition.id);
        }
            
    }
}
