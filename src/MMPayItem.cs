/// <summary>
/// Holds a pay code with its get and cost amounts, as CheckPay reads them.
/// </summary>
public class MMPayItem
{
    public string payCode;
    public float get;
    public float cost;
    public MMPayItem(string payCode, float get, float cost)
    {
        this.payCode = payCode;
        this.get = get;
        this.cost = cost;
    }
}
