using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// Fish packs bought with real money through the store (Unity IAP). It must sit on the object that
/// holds ControladorDeJuego; Tienda reaches it through Instance.
/// </summary>
public class Compra : MonoBehaviour, IStoreListener
{
    public static Compra Instance;
    IStoreController tienda;

    // % Productos registrados en la tienda
    string peces100 = "peces100";
    string peces500 = "peces500";
    string peces1000 = "peces1000";

    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
        builder.AddProduct(peces100, ProductType.Consumable);
        builder.AddProduct(peces500, ProductType.Consumable);
        builder.AddProduct(peces1000, ProductType.Consumable);
        UnityPurchasing.Initialize(this, builder);
    }

    public void Buy100Fish()
    {
        Comprar(peces100);
    }
    public void Buy500Fish()
    {
        Comprar(peces500);
    }
    public void Buy1000Fish()
    {
        Comprar(peces1000);
    }

    void Comprar(string producto)
    {
        // Before the store answers Initialize there is nothing to buy.
        if (tienda != null)
        {
            tienda.InitiatePurchase(producto);
        }
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        tienda = controller;
    }

    /// <summary>
    /// Only a completed purchase adds the fish, and they are saved at once.
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
    {
        if (e.purchasedProduct.definition.id == peces100)
        {
            GetComponent<ControladorDeJuego>().peces = GetComponent<ControladorDeJuego>().peces + 100;
        }
        if (e.purchasedProduct.definition.id == peces500)
        {
            GetComponent<ControladorDeJuego>().peces = GetComponent<ControladorDeJuego>().peces + 500;
        }
        if (e.purchasedProduct.definition.id == peces1000)
        {
            GetComponent<ControladorDeJuego>().peces = GetComponent<ControladorDeJuego>().peces + 1000;
        }
        GetComponent<ControladorDeJuego>().Guardar();
        return PurchaseProcessingResult.Complete;
    }

    /// <summary>
    /// A failed purchase changes nothing.
    /// </summary>
    public void OnPurchaseFailed(Product product, PurchaseFailureReason reason)
    {
        Debug.Log("Compra fallida: " + reason);
    }
}
