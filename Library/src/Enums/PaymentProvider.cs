namespace Zalrivex.Skyline.Library.Enums
{
    /// <summary>Payment providers a portal can take payments through; the value is the PaymentProviderId.</summary>
    public enum PaymentProvider
    {
        PayPal = 1
    }
}
