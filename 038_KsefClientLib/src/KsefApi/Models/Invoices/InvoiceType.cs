namespace KsefClientLib.KsefApi.Models.Invoices
{
    /// <summary>
    /// The numbers are fixed by position, so add new entries at the end.
    /// </summary>
    public enum InvoiceType
    {
        Vat = 0,                    // Vat
        Zal = 1,                    // Zal
        Kor = 2,                    // Kor
        Roz = 3,                    // Roz
        Upr = 4,                    // Upr
        KorZal = 5,                 // KorZal
        KorRoz = 6,                 // KorRoz
        VatPef = 7,                 // VatPef
        VatPefSp = 8,               // VatPefSp
        KorPef = 9,                 // KorPef
        /// <summary>
        /// The comment carries trailing spaces, but the name is VatRr.
        /// </summary>
        VatRr = 10,                 // VatRr  
        KorVatRr = 11               // KorVatRr
    }
}
