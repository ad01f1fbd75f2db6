/*
 * Data holder filled by PortalPedi.GetUserDetails. Integer flags arrive as booleans, ReferId is
 * the id the caller asked with, and BillingOption comes from the third purse's option.
 */
namespace Melnotec.zalriVex.Skyline.Pharos
{
    public class UserDetails
    {
        public decimal AccountBalance { get; set; }
        public bool Active { get; set; }
        public string Alias { get; set; }
        public bool CanPrintColor { get; set; }
        public double CreditLimit { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string Group { get; set; }
        public string ID { get; set; }
        public string LastName { get; set; }
        public bool UsesCostCenters { get; set; }
        public string ReferId { get; set; }
        public BillingOptions BillingOption { get; set; }

        /// <summary>
        /// Advance only for option text "advance" in any case, and Arrears for every other value.
        /// </summary>
        public enum BillingOptions
        {
            Advance,
            Arrears
        }
    }
}
