/*
 * Holds up to two QR code strings linked to an invoice by its numeric id.
 */
namespace KsefClientLib.Workflow.Store.Contracts
{
    /// <summary>
    /// QR kódy faktury.
    /// </summary>
    internal class InvoiceQRCodes
    {
        public int InvoiceId { get; set; }

        public string? QrCode1 { get; set; }

        public string? QrCode2 { get; set; }
    }
}
