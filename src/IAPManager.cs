using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// The store listener behind IAPHelper. A bought product is handed to IAPHelper for verification
/// and stays pending in the store until IAPHelper confirms it with ConfirmPurcahse.
/// </summary>
public class IAPManager : IStoreListener
{
    private IStoreController _controller;
    private Dictionary<string, string> _payloads = new Dictionary<string, string>();

    public void Init(List<string> productIds)
    {
        ConfigurationBuilder builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
        foreach (string id in productIds)
        {
            builder.AddProduct(id, ProductType.Consumable);
        }
        UnityPurchasing.Initialize(this, builder);
    }

    /// <summary>
    /// Before the store is initialized, or for an unknown id, the purchase fails at once.
    /// </summary>
    public void Purchase(string productId, string developerPayload)
    {
        Product product = GetProductItem(productId);
        if (product == null)
        {
            IAPHelper.PurchaseFailed(productId + " " + PurchaseFailureReason.ProductUnavailable);
            return;
        }
        _payloads[productId] = developerPayload;
        _controller.InitiatePurchase(product, developerPayload);
    }

    public Product GetProductItem(string productId)
    {
        if (_controller == null)
        {
            return null;
        }
        return _controller.products.WithID(productId);
    }

    public void ConfirmPurcahse(string productId)
    {
        Product product = GetProductItem(productId);
        if (product != null)
        {
            _controller.ConfirmPendingPurchase(product);
        }
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        _controller = controller;
        IAPHelper.OnInitialized();
    }

    public void OnInitializeFailed(InitializationFailureReason error)
    {
        Debug.LogError("IAP initialize failed: " + error);
    }

    /// <summary>
    /// iOS gets the receipt with the developer payload appended after "[developerPayload]"; other
    /// stores get the product, whose receipt carries the payload.
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
    {
        Product product = e.purchasedProduct;
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            string payload;
            _payloads.TryGetValue(product.definition.id, out payload);
            IAPHelper.VerifyPurchaseIOS(product, product.receipt + "[developerPayload]" + payload);
        }
        else
        {
            IAPHelper.VerifyPurchaseAndroid(product);
        }
        return PurchaseProcessingResult.Pending;
    }

    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        IAPHelper.PurchaseFailed((product == null ? "" : product.definition.id + " ") + failureReason);
    }
}
