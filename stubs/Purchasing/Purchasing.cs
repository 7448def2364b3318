// Stands in for Unity IAP (UnityEngine.Purchasing): a billing stand-in whose purchases answer unpaid.
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public enum ProductType
    {
        NonConsumable = 1
    }

    public enum PurchaseProcessingResult
    {
        Complete
    }

    public enum PurchaseFailureReason
    {
        PaymentDeclined = 5
    }

    // The stand-in never fails to initialise, so no reason is ever given.
    public enum InitializationFailureReason
    {
    }

    public interface IPurchasingModule
    {
    }

    public interface IExtensionProvider
    {
    }

    public interface IStoreListener
    {
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
    }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product);
    }

    public class StandardPurchasingModule : IPurchasingModule
    {
        private static StandardPurchasingModule instance;

        private StandardPurchasingModule()
        {
        }

        public static StandardPurchasingModule Instance()
        {
            if (instance == null)
                instance = new StandardPurchasingModule();
            return instance;
        }
    }

    public class ProductDefinition
    {
        public string id { get; private set; }

        public ProductDefinition(string id)
        {
            this.id = id;
        }
    }

    public class ProductMetadata
    {
        public string localizedPriceString { get; private set; }

        public ProductMetadata(string localizedPriceString)
        {
            this.localizedPriceString = localizedPriceString;
        }
    }

    public class Product
    {
        public ProductDefinition definition { get; private set; }
        public ProductMetadata metadata { get; private set; }
        public bool availableToPurchase { get; internal set; }
        /// <summary>
        /// Nothing in this stub sets receipt, so hasReceipt stays false even after an approved
        /// purchase, unlike Unity IAP, which fills the receipt in then.
        /// </summary>
        public string receipt { get; private set; }
        public bool hasReceipt => !string.IsNullOrEmpty(receipt);
        public string transactionID { get; internal set; }

        internal Product(ProductDefinition definition, ProductMetadata metadata)
        {
            this.definition = definition;
            this.metadata = metadata;
        }
    }

    public class ProductCollection
    {
        private readonly Product[] products;

        internal ProductCollection(Product[] products)
        {
            this.products = products;
        }

        public Product[] all => products;

        public Product WithID(string id)
        {
            foreach (Product product in products)
            {
                if (product.definition.id == id)
                    return product;
            }
            return null;
        }
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct { get; private set; }

        internal PurchaseEventArgs(Product purchasedProduct)
        {
            this.purchasedProduct = purchasedProduct;
        }
    }

    public class ConfigurationBuilder
    {
        private readonly List<ProductDefinition> definitions = new List<ProductDefinition>();

        private ConfigurationBuilder()
        {
        }

        /// <summary>
        /// Both module arguments are ignored in this stub; Unity IAP builds its store setup from
        /// them.
        /// </summary>
        public static ConfigurationBuilder Instance(IPurchasingModule first, params IPurchasingModule[] rest)
        {
            return new ConfigurationBuilder();
        }

        /// <summary>
        /// The product type is ignored and not kept in the definition, unlike Unity IAP.
        /// </summary>
        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            foreach (ProductDefinition definition in definitions)
            {
                if (definition.id == id)
                    return this;
            }
            definitions.Add(new ProductDefinition(id));
            return this;
        }

        internal List<ProductDefinition> definitionList => definitions;
    }

    public static class UnityPurchasing
    {
        // Initialises at once with the products the builder holds. The prices are made up by the
        // stand-in; they are metadata only and buy nothing.
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            List<ProductDefinition> definitions = builder.definitionList;
            Product[] products = new Product[definitions.Count];
            for (int i = 0; i < products.Length; i++)
            {
                products[i] = new Product(definitions[i], new ProductMetadata(StandInStore.price));
                // Every product is offered in this stub; the real store marks products it does not
                // sell as unavailable.
                products[i].availableToPurchase = true;
            }
            listener.OnInitialized(new StandInStore.Controller(listener, new ProductCollection(products)), new StandInStore.Extensions());
        }
    }

    // The store's side of the stand-in. A purchase is answered unpaid (OnPurchaseFailed). Only a
    // test's own call of ApproveNextPurchase makes the next purchase go through, once.
    public static class StandInStore
    {
        internal const string price = "0.99 USD";

        private static bool approveNext;
        private static int transactionCount;

        public static void ApproveNextPurchase()
        {
            approveNext = true;
        }

        public static void Reset()
        {
            approveNext = false;
        }

        internal class Extensions : IExtensionProvider
        {
        }

        internal class Controller : IStoreController
        {
            private readonly IStoreListener listener;

            public Controller(IStoreListener listener, ProductCollection products)
            {
                this.listener = listener;
                this.products = products;
            }

            public ProductCollection products { get; private set; }

            public void InitiatePurchase(Product product)
            {
                // This stub answers at once, inside this call; Unity IAP reports the purchase
                // result later through the listener.
                if (approveNext)
                {
                    approveNext = false;
                    transactionCount++;
                    product.transactionID = "StandInStore." + transactionCount;
                    listener.ProcessPurchase(new PurchaseEventArgs(product));
                }
                else
                {
                    listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
                }
            }
        }
    }
}
