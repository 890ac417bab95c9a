// Stand-in for the store's billing (Unity IAP, UnityEngine.Purchasing): only what Compra calls.
// Every purchase answers unpaid (failed). Only a test's own call to PayNextPurchase makes the next
// one paid; no start, setting or host command can.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable }
    public enum PurchaseProcessingResult { Complete }
    public enum PurchaseFailureReason { PaymentDeclined }

    public class ProductDefinition
    {
        public string id;
    }

    public class Product
    {
        public ProductDefinition definition;
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct;
    }

    public interface IExtensionProvider { }

    public interface IStoreController
    {
        void InitiatePurchase(string productId);
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product product, PurchaseFailureReason reason);
    }

    public class StandardPurchasingModule
    {
        public static StandardPurchasingModule Instance() => new StandardPurchasingModule();
    }

    public class ConfigurationBuilder
    {
        internal readonly List<Product> products = new List<Product>();

        public static ConfigurationBuilder Instance(StandardPurchasingModule module) => new ConfigurationBuilder();

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            products.Add(new Product { definition = new ProductDefinition { id = id } });
            return this;
        }
    }

    public static class UnityPurchasing
    {
        static bool payNext;

        // For a test's own call only.
        public static void PayNextPurchase() => payNext = true;

        /// <summary>
        /// This stub calls OnInitialized at once, inside Initialize, with a null extension
        /// provider; in Unity IAP the answer comes later, asynchronously.
        /// </summary>
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            listener.OnInitialized(new Store { listener = listener, products = builder.products }, null);
        }

        class Store : IStoreController
        {
            internal IStoreListener listener;
            internal List<Product> products;

            /// <summary>
            /// The result reaches the listener within this call; in Unity IAP it arrives later,
            /// after the store's own purchase flow.
            /// </summary>
            public void InitiatePurchase(string productId)
            {
                var product = products.FirstOrDefault(p => p.definition.id == productId);
                var paid = payNext && product != null;
                payNext = false;
                Console.WriteLine("store: " + productId + (paid ? " paid" : " unpaid"));
                if (paid) listener.ProcessPurchase(new PurchaseEventArgs { purchasedProduct = product });
                else listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
            }
        }
    }
}
