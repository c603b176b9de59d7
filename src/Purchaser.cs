using System;
using UnityEngine;
using UnityEngine.Purchasing;


/// <summary>
/// Unity IAP listener for coin packs. A purchase adds the pack's amount to the "currencyPref"
/// balance stored in PlayerPrefs.
/// </summary>
public class Purchaser : MonoBehaviour, IStoreListener
{

    /// <summary>
    /// Every Awake overwrites this, so the latest instance wins.
    /// </summary>
    public static Purchaser Instance { get; set; }

    /// <summary>
    /// These references are static, so the store connection survives scene loads. Start skips setup
    /// once they are set.
    /// </summary>
    private static IStoreController m_StoreController;
    private static IExtensionProvider m_StoreExtensionProvider;

    /// <summary>
    /// Working copy used during a purchase; the stored pref holds the real balance.
    /// </summary>
    public int Balance;

    /// <summary>
    /// These IDs must match the store's product IDs exactly, because the comparison is ordinal and
    /// case-sensitive. The number in each name is the amount granted.
    /// </summary>
    public static string PRODUCT_1500_GOLD = "coins_1500";
    public static string PRODUCT_4000_GOLD = "coins_4000";
    public static string PRODUCT_12000_GOLD = "coins_12000";
    public static string PRODUCT_20000_GOLD = "coins_20000";
    public static string PRODUCT_50000_GOLD = "coins_50000";

    // General product identifiers for the non-consumable and subscription products.
    // Use these handles in the code to reference which product to purchase.
    public static string kProductIDNonConsumable = "nonconsumable";
    public static string kProductIDSubscription = "subscription";

    private void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        // If we haven't set up the Unity Purchasing reference
        if (m_StoreController == null)
        {
            // Begin to configure our connection to Purchasing
            InitializePurchasing();
        }
    }

    /// <summary>
    /// Does nothing once OnInitialized has stored both references.
    /// </summary>
    public void InitializePurchasing()
    {
        // If we have already connected to Purchasing ...
        if (IsInitialized())
        {
            // ... we are done here.
            return;
        }

        // Create a builder, first passing in a suite of Unity provided stores.
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

        // Add a product to sell by way of its identifier.
        builder.AddProduct(PRODUCT_1500_GOLD, ProductType.Consumable);
        // Each pack is consumable, so it can be bought repeatedly.
        builder.AddProduct(PRODUCT_4000_GOLD, ProductType.Consumable);
        builder.AddProduct(PRODUCT_12000_GOLD, ProductType.Consumable);
        builder.AddProduct(PRODUCT_20000_GOLD, ProductType.Consumable);
        builder.AddProduct(PRODUCT_50000_GOLD, ProductType.Consumable);

        // Kick off the remainder of the set-up with an asynchrounous call, passing the configuration 
        // and this class' instance. Expect a response either in OnInitialized or OnInitializeFailed.
        UnityPurchasing.Initialize(this, builder);
    }


    private bool IsInitialized()
    {
        // Only say we are initialized if both the Purchasing references are set.
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }

    /// <summary>
    /// Button entry points, one for each pack.
    /// </summary>
    public void Buy1500Gold()
    {
        BuyProductID(PRODUCT_1500_GOLD);
    }
    public void Buy4000Gold()
    {
        BuyProductID(PRODUCT_4000_GOLD);
    }

    public void Buy12000Gold()
    {
        BuyProductID(PRODUCT_12000_GOLD);
    }

    public void Buy20000Gold()
    {
        BuyProductID(PRODUCT_20000_GOLD);
    }
    public void Buy50000Gold()
    {
        BuyProductID(PRODUCT_50000_GOLD);
    }
    public void BuyNonConsumable()
    {
        // Buy the product
        BuyProductID(kProductIDNonConsumable);
    }


    /// <summary>
    /// If the store is not ready, or the ID is unknown or unavailable on this device, this only
    /// logs. No purchase callback follows.
    /// </summary>
    void BuyProductID(string productId)
    {
        // If Purchasing has been initialized ...
        if (IsInitialized())
        {
            // ... look up the Product reference with the general product identifier and the Purchasing 
            // system's products collection.
            Product product = m_StoreController.products.WithID(productId);

            // If the look up found a product for this device's store and that product is ready to be sold ... 
            if (product != null && product.availableToPurchase)
            {
                Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));
                // ... buy the product. Expect a response either through ProcessPurchase or OnPurchaseFailed 
                // asynchronously.
                m_StoreController.InitiatePurchase(product);
            }
            // Otherwise ...
            else
            {
                // ... report the product look-up failure situation  
                Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
            }
        }
        // Otherwise ...
        else
        {
            // ... report the fact Purchasing has not succeeded initializing yet. Consider waiting longer or 
            // retrying initiailization.
            Debug.Log("BuyProductID FAIL. Not initialized.");
        }
    }



    //  
    // --- IStoreListener
    //

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        // Purchasing has succeeded initializing. Collect our Purchasing references.
        Debug.Log("OnInitialized: PASS");

        // Overall Purchasing system, configured with products for this application.
        m_StoreController = controller;
        // Store specific subsystem, for accessing device-specific store features.
        m_StoreExtensionProvider = extensions;
    }


    /// <summary>
    /// Both references stay null, so every later buy attempt logs "Not initialized".
    /// </summary>
    public void OnInitializeFailed(InitializationFailureReason error)
    {
        // Purchasing set-up has not succeeded. Check error for reason. Consider sharing this reason with the user.
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }


    /// <summary>
    /// Every product returns Complete, including an unknown one, so the store will not redeliver
    /// it.
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_1500_GOLD, StringComparison.Ordinal))
        {
            // The balance is re-read from prefs so coins earned in play are kept. For example, a
            // stored 250 plus the 1500 pack writes 1750.
            Balance = PlayerPrefs.GetInt("currencyPref");
            Balance = Balance + 1500;
            PlayerPrefs.SetInt("currencyPref", Balance);
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_4000_GOLD, StringComparison.Ordinal))
        {
            Balance = PlayerPrefs.GetInt("currencyPref");
            Balance = Balance + 4000;
            PlayerPrefs.SetInt("currencyPref", Balance);
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_12000_GOLD, StringComparison.Ordinal))
        {
            Balance = PlayerPrefs.GetInt("currencyPref");
            Balance = Balance + 12000;
            PlayerPrefs.SetInt("currencyPref", Balance);
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_20000_GOLD, StringComparison.Ordinal))
        {
            Balance = PlayerPrefs.GetInt("currencyPref");
            Balance = Balance + 20000;
            PlayerPrefs.SetInt("currencyPref", Balance);
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_50000_GOLD, StringComparison.Ordinal))
        {
            Balance = PlayerPrefs.GetInt("currencyPref");
            Balance = Balance + 50000;
            PlayerPrefs.SetInt("currencyPref", Balance);
        }
        // Or ... an unknown product has been purchased by this user.
        else
        {
            Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
        }

        // Return a flag indicating that this product has completely been received.
        return PurchaseProcessingResult.Complete;
    }


    /// <summary>
    /// The log uses the store-specific ID, which can differ from the general product ID.
    /// </summary>
    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        // A product purchase attempt did not succeed. Check failureReason for more detail. Consider sharing 
        // this reason with the user.
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
    }
}
