namespace Zalrivex.Skyline.Library.Enums
{
    /// <summary>The kinds of product rule the rules manager checks.</summary>
    public enum RuleType
    {
        MaxPages,
        MinLeadTime,
        Option,
        MaxInt,
        MinInt,
        Equals,
        Equals_CaseSensitive,
        Contains,
        Contains_CaseSensitive,
        Min_Delivery_Date,
        Max_Delivery_Date
    }
}
