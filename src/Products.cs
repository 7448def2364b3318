/*
 * Connects the game to Unity IAP through a single shared instance that registers six
 * non-consumable products and receives the store callbacks as the IStoreListener. init creates
 * that instance once. purchaseSafe can start a purchase only after OnInitialized has stored the
 * controller, and results arrive later through ProcessPurchase or OnPurchaseFailed, which append a
 * Purchase record to a static list. update hands that list to the caller. Prices read at
 * initialization are kept in priceConverter by product id.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// Result of one finished purchase attempt: the product id and whether the store reported success.
/// </summary>
public class Purchase {
    public bool successful;
    public string product;
}

public class Products : IStoreListener {
    public static Products shared = null;
    public const string ProductNoAds = "com.elretra.thebirdcage.noads";
    public const string ProductVip = "com.elretra.thebirdcage.vip";
    public const string ProductBonus1 = "com.elretra.thebirdcage.bonus1";
    public const string ProductBonus2 = "com.elretra.thebirdcage.bonus2";
    public const string ProductBonus3 = "com.elretra.thebirdcage.bonus3";
    public const string ProductGems = "com.elretra.thebirdcage.gems";
    /// <summary>
    /// Common prefix of the three bonus ids. It is not registered as a product itself.
    /// </summary>
    public const string ProductBonusBase = "com.elretra.thebirdcage.bonus";

    private static IStoreController controller;
    private static IExtensionProvider extensions;

    /// <summary>
    /// Grows with every completed or failed purchase; no code here removes entries.
    /// </summary>
    private static List<Purchase> finishedPurchases = new List<Purchase>();
    /// <summary>
    /// Filled in OnInitialized with each product's localized price string, keyed by product id. It
    /// stays empty until then.
    /// </summary>
    public static Dictionary<string, string> priceConverter = new Dictionary<string, string>();

    public Products() {
        StandardPurchasingModule module = StandardPurchasingModule.Instance();

        ConfigurationBuilder builder = ConfigurationBuilder.Instance(module);

        builder.AddProduct(ProductNoAds, ProductType.NonConsumable);
        builder.AddProduct(ProductVip, ProductType.NonConsumable);
        builder.AddProduct(ProductBonus1, ProductType.NonConsumable);
        builder.AddProduct(ProductBonus2, ProductType.NonConsumable);
        builder.AddProduct(ProductBonus3, ProductType.NonConsumable);
        builder.AddProduct(ProductGems, ProductType.NonConsumable);


        // Initialization is asynchronous: the store later calls OnInitialized or
        // OnInitializeFailed on this object.
        UnityPurchasing.Initialize(this, builder);
        Services.log("Register products");
    }

    public static void init() {
        if (shared == null) {
            shared = new Products();
        }
    }

    /// <summary>
    /// Purchase a product. Check the name strings from the definitions above
    /// </summary>
    /// <param name="productName"></param>
    /// <returns>true if the product purchase could be performed. Purchase results are returned with update function</returns>
    public static bool purchaseSafe(string productName) {
        bool success = false;
        // controller stays null until OnInitialized runs, so a call before initialization succeeds
        // returns false and starts nothing.
        if (controller != null) {
            Product product = controller.products.WithID(productName);

            Debug.Log("Product: " + productName);

            if (product != null && product.availableToPurchase) {
                controller.InitiatePurchase(product);
                success = true;
            }
        }
        return success;
    }

    /// <summary>
    /// Retrieves the completed purchases of products
    /// </summary>
    /// <returns>list of purchases if any have been completed</returns>
    public static List<Purchase> update() {
        // Returns the live list, not a copy. The caller sees, and can change, the same list that
        // later callbacks append to.
        return finishedPurchases;
    }



    public void OnInitialized(IStoreController storeController, IExtensionProvider extensionProvider) {
        controller = storeController;
        extensions = extensionProvider;
        Services.log("OnInitialized ");
        foreach (Product product in storeController.products.all) {
            priceConverter[product.definition.id] = product.metadata.localizedPriceString;
        }
    }
    
    public void OnInitializeFailed(InitializationFailureReason error) {
        Services.log("OnInitializeFailed " + error);
    }

    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
    {
        Services.log("ProcessPurchase " + e.purchasedProduct.definition.id);
        Debug.Log("Details: " + e.purchasedProduct.availableToPurchase + " " + e.purchasedProduct.hasReceipt + " " + e.purchasedProduct.receipt + " " + e.purchasedProduct.transactionID);
        Purchase receipt = new Purchase();
        receipt.successful = true;
        receipt.product = e.purchasedProduct.definition.id;
        finishedPurchases.Add(receipt);
        // Complete tells the store the transaction is finished right away. The record then exists
        // only in the in-memory list until a caller of update handles it.
        return PurchaseProcessingResult.Complete;
    }

    public static void restorePurchases() {
        Services.log("Restore purchases not implemented on this platform");
    }

    public void OnPurchaseFailed(Product i, PurchaseFailureReason p) {
        Services.log("OnPurchaseFailed " + i.definition.id + " " + p);
        Purchase receipt = new Purchase();
        receipt.successful = false;
        receipt.product = i.definition.id;
        // Failures go into the same list with successful set to false, so callers of update must
        // check that flag.
        finishedPurchases.Add(receipt);
    }
}
