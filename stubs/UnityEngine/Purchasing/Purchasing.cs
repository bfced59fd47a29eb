// Stand-in for the engine's in-app purchasing (UnityEngine.Purchasing) with no store behind it:
// products have no store price, and every purchase is declined as unpaid unless a test has called
// UnityPurchasing.PayNextPurchase. A paid purchase gets a transaction id and a receipt and stays
// pending until ConfirmPendingPurchase.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace UnityEngine.Purchasing
{
    public enum ProductType
    {
        Consumable,
        NonConsumable,
        Subscription,
    }

    public enum InitializationFailureReason
    {
        PurchasingUnavailable,
        NoProductsAvailable,
        AppNotKnown,
    }

    public enum PurchaseFailureReason
    {
        PurchasingUnavailable,
        ExistingPurchasePending,
        ProductUnavailable,
        SignatureInvalid,
        UserCancelled,
        PaymentDeclined,
        DuplicateTransaction,
        Unknown,
    }

    public enum PurchaseProcessingResult
    {
        Complete,
        Pending,
    }

    public class ProductDefinition
    {
        public ProductDefinition(string id, ProductType type)
        {
            this.id = id;
            this.type = type;
        }

        public string id { get; }
        public ProductType type { get; }
    }

    public class ProductMetadata
    {
        public string localizedPriceString { get; internal set; } = "";
    }

    public class Product
    {
        internal Product(ProductDefinition definition)
        {
            this.definition = definition;
        }

        public ProductDefinition definition { get; }
        public ProductMetadata metadata { get; } = new ProductMetadata();
        public string receipt { get; internal set; }
        public string transactionID { get; internal set; }
    }

    public class ProductCollection
    {
        internal readonly List<Product> all = new List<Product>();

        public Product WithID(string id)
        {
            return all.FirstOrDefault(p => p.definition.id == id);
        }
    }

    public class PurchaseEventArgs
    {
        internal PurchaseEventArgs(Product purchasedProduct)
        {
            this.purchasedProduct = purchasedProduct;
        }

        public Product purchasedProduct { get; }
    }

    public interface IPurchasingModule
    {
    }

    public interface IExtensionProvider
    {
    }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product, string payload);
        void ConfirmPendingPurchase(Product product);
    }

    public interface IStoreListener
    {
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason);
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
    }

    public class StandardPurchasingModule : IPurchasingModule
    {
        static readonly StandardPurchasingModule instance = new StandardPurchasingModule();

        public static StandardPurchasingModule Instance()
        {
            return instance;
        }
    }

    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> products = new List<ProductDefinition>();

        /// <summary>
        /// The modules passed here are ignored, and each call gives a new builder. No store is
        /// chosen from them.
        /// </summary>
        public static ConfigurationBuilder Instance(IPurchasingModule first, params IPurchasingModule[] rest)
        {
            return new ConfigurationBuilder();
        }

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            products.Add(new ProductDefinition(id, type));
            return this;
        }
    }

    public static class UnityPurchasing
    {
        static int paidPurchases;

        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            if (builder.products.Count == 0)
            {
                listener.OnInitializeFailed(InitializationFailureReason.NoProductsAvailable);
                return;
            }
            var store = new Store(listener);
            foreach (var definition in builder.products)
                store.products.all.Add(new Product(definition));
            // OnInitialized runs before Initialize returns. In Unity, initialization is
            // asynchronous and the listener is called later, after the store answers.
            listener.OnInitialized(store, store);
        }

        /// <summary>Test control: the next purchase is paid.</summary>
        public static void PayNextPurchase()
        {
            paidPurchases++;
        }

        class Store : IStoreController, IExtensionProvider
        {
            readonly IStoreListener listener;
            readonly HashSet<Product> pending = new HashSet<Product>();

            public Store(IStoreListener listener)
            {
                this.listener = listener;
            }

            public ProductCollection products { get; } = new ProductCollection();

            /// <summary>
            /// Both OnPurchaseFailed and ProcessPurchase are called before InitiatePurchase
            /// returns. Unity delivers these callbacks later, once the store has handled the
            /// purchase.
            /// </summary>
            public void InitiatePurchase(Product product, string payload)
            {
                PurchaseFailureReason? failure = null;
                if (product == null || !products.all.Contains(product))
                    failure = PurchaseFailureReason.ProductUnavailable;
                else if (pending.Contains(product))
                    failure = PurchaseFailureReason.ExistingPurchasePending;
                else if (paidPurchases == 0)
                    failure = PurchaseFailureReason.PaymentDeclined;
                if (failure != null)
                {
                    listener.OnPurchaseFailed(product, failure.Value);
                    return;
                }
                paidPurchases--;
                product.transactionID = Guid.NewGuid().ToString("N");
                product.receipt = JsonSerializer.Serialize(new Dictionary<string, string> { { "Store", "StandIn" }, { "TransactionID", product.transactionID }, { "Payload", payload } });
                if (listener.ProcessPurchase(new PurchaseEventArgs(product)) == PurchaseProcessingResult.Pending)
                    pending.Add(product);
            }

            public void ConfirmPendingPurchase(Product product)
            {
                pending.Remove(product);
            }
        }
    }
}
