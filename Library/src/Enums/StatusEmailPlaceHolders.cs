namespace Zalrivex.Skyline.Library.Enums
{
    /// <summary>
    /// The placeholders of a status e-mail template, written in braces ("{City}"); each is
    /// replaced by the job's value when the e-mail is sent.
    /// </summary>
    public enum StatusEmailPlaceHolders
    {
        BillingCode,
        City,
        CustomerCompanyName,
        CustomerFamilyName,
        CustomerFirstName,
        CustomerPhone,
        CustomerPrefix,
        DateRequired,
        DeliveryMethod,
        DescriptiveName,
        DocumentName,
        DocumentQuantity,
        Email,
        JobTicketId,
        NumberOfPages,
        OrderDate,
        PostCode,
        Price,
        Region,
        ServiceLevel,
        StatusDisplayName,
        Street
    }
}
