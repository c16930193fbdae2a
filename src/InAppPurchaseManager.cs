/// <summary>
/// Static product ids; the last one, at index 6, is the all-levels unlock.
/// </summary>
public class InAppPurchaseManager
{
    public static string[] allSkus = { "sku_0", "sku_1", "sku_2", "sku_3", "sku_4", "sku_5", "unlock_all_levels" };
}
