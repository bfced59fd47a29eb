/*
 * Bridges Lua store code to one IAPManager instance. Init must run first: it creates the manager
 * once and stores three Lua callbacks. InitPriceItems then passes a JSON array of product IDs to
 * IAPManager.Init. Purchases, confirmations and price lookups are forwarded to that same manager.
 * The NoToLua methods are hidden from Lua; when called from C#, they deliver initialization,
 * receipts and failures to the stored Lua callbacks.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI.Extensions;
using LuaInterface;
using LitJson;

public static class IAPHelper
{
    /// <summary>
    /// Created lazily by ChannelInit, and every other Channel method dereferences it, so Init must
    /// come before them.
    /// </summary>
    private static IAPManager _IAPManager;
    /// <summary>
    /// Lua callbacks stored by Init; each call site skips a null callback, so passing null silences
    /// that event.
    /// </summary>
    private static LuaFunction _onInitializeFinished;
    private static LuaFunction _onPurchaseItemFinished;
    private static LuaFunction _onPurchaseItemFaild;

    private static void ChannelInit()
    {
        if (_IAPManager == null)
        {
            _IAPManager = new IAPManager();
        }
    }

    [NoToLuaAttribute]
    public static void OnInitialized()
    {
        if(_onInitializeFinished != null)
        {
            _onInitializeFinished.Call();
        }
    }

    private static void ChannelInitPriceItems(string jsonStr)
    {
        // Expects a JSON array of strings: ["a","b"] becomes a two-item list. An element that is
        // not a string fails the string cast.
        JsonData jsonData = JsonMapper.ToObject(jsonStr);
        List<string> priceID = new List<string>();

        for (int i = 0; i < jsonData.Count;++i)
        {
            string productID = (string)jsonData[i];
            priceID.Add(productID);
        }

        _IAPManager.Init(priceID);
    }
    
    [NoToLuaAttribute]
    public static void VerifyPurchaseAndroid(UnityEngine.Purchasing.Product product)
    {
        if (_onPurchaseItemFinished != null)
        {
            // Android passes the raw receipt string to Lua unchanged.
            _onPurchaseItemFinished.Call<string>(product.receipt);
        }
    }

    [NoToLuaAttribute]
    public static void VerifyPurchaseIOS(UnityEngine.Purchasing.Product product, string originalReceipt)
    {
        Debug.Log("VerifyPurchaseIOS = " + product.definition.id);
        Debug.Log("VerifyPurchaseIOS = " + originalReceipt);

        // The iOS receipt is expected as receipt data, then this marker, then the payload. For
        // example, "ABC[developerPayload]xyz" gives idx 3, receiptData "ABC" and payload "xyz".
        string tagDeveloprPayload = "[developerPayload]";
        string payload = "";
        string receiptData = "";

        int idx = originalReceipt.IndexOf(tagDeveloprPayload, System.StringComparison.Ordinal);

        // Without the marker, both receiptData and payload stay empty strings.
        if (idx != -1)
        {
            payload = originalReceipt.Substring(idx + tagDeveloprPayload.Length);
            receiptData = originalReceipt.Substring(0, idx);
        }
        
        // Lua receives one JSON object with productId, transactionId, receiptData and payload
        // keys.
        JsonData data = new JsonData();
        data["productId"] = product.definition.id;
        data["transactionId"] = product.transactionID;
        data["receiptData"] = receiptData;
        data["payload"] = payload;
        
        if (_onPurchaseItemFinished != null)
        {
            _onPurchaseItemFinished.Call<string>(data.ToJson());
        }
    }

    [NoToLuaAttribute]
    public static void PurchaseFailed(string errorMessage)
    {
        if(_onPurchaseItemFaild != null)
        {
            _onPurchaseItemFaild.Call<string>(errorMessage);
        }
    }

    private static void ChannelBuyItem(string productId, string developerPayload)
    {
        _IAPManager.Purchase(productId, developerPayload);
    }

    private static void ChannelConfirmPurchase(string productId)
    {
        // The lookup only feeds the logs; ConfirmPurcahse runs even when the ID is unknown.
        var product = _IAPManager.GetProductItem(productId);
        if(product != null)
        {
            Debug.LogWarning("ConfirmPurchase id: " + product.definition.id);
            Debug.Log("ConfirmPurchase price: " + product.metadata.localizedPriceString);
        }

        _IAPManager.ConfirmPurcahse(productId);
    }

    /// <summary>
    /// Returns null for an unknown product and for any exception, such as when Init has not yet
    /// created the manager.
    /// </summary>
    private static string ChannelGetLocalPriceString(string productId)
    {
        try
        {
            var product = _IAPManager.GetProductItem(productId);
            if (product != null)
            {
                return product.metadata.localizedPriceString;
            }
            else
            {
                return null;
            }
        }catch(System.Exception e)
        {
            return null;
        }
    }
    
    /// <summary>
    /// Returns the same fixed name on every platform.
    /// </summary>
    private static string ChannelGetStoreName()
    {
        return "GooglePlay";
    }

    public static void Init(LuaFunction onInitializeFinished, LuaFunction onPurchaseItemFinished, LuaFunction onPurchaseItemFailed)
    {
        // Repeated Init calls keep the first manager but replace all three callbacks.
        ChannelInit();

        _onInitializeFinished = onInitializeFinished;
        _onPurchaseItemFinished = onPurchaseItemFinished;
        _onPurchaseItemFaild = onPurchaseItemFailed;
    }

    public static void InitPriceItems(string jsonStr)
    {
        ChannelInitPriceItems(jsonStr);
    }
    
    public static void BuyItem(string productId, string developerPayload)
    {
        ChannelBuyItem(productId, developerPayload);
    }

    public static void ConfirmPurchase(string productId)
    {
        ChannelConfirmPurchase(productId);
    }

    public static string GetLocalPriceString(string productId)
    {
        return ChannelGetLocalPriceString(productId);
    }

    public static string GetStoreName()
    {
        return ChannelGetStoreName();
    }
}
