// Stand-in for Prime31's Google Play billing plug-in, not rebuilt: nothing is ever paid.
namespace Prime31;

public class GoogleIAB
{
    public static void purchaseProduct(string sku) => UnityEngine.Debug.Log("purchase of " + sku + " not paid");
}
