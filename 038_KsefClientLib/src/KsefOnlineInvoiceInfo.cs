/*
 * Holds the record of one invoice sent to KSeF in an online session: its identifiers and reference
 * numbers, the processing code and info returned, size, SHA256 hash and a status from numbered
 * send stages.
 */
using System;

namespace KsefClientLib
{
  public enum KsefSendinvoiceStatus
  {
    Ready = 0,  // nie rozpoczęto przetwarzania 
    Sent = 10,  // przesłano do KSeF, brak odpowiedzi
    KSeF = 20,  // odpowiedź KSeF, brak UPO
    Error = 99  // błąd 
  }

  public class KsefOnlineInvoiceInfo
  {
    public int Id_KSeF_Invoice { get; set; }
    public int Id_Invoice { get; set; }
    public string ContextIdentifier { get; set; }
    public string ReferenceNumber { get; set; }
    public string ElementReferenceNumber { get; set; }
    public string InvoiceNumber { get; set; }
    public string ProcessingInfo { get; set; }
    /// <summary>
    /// Starts at -1 rather than 0, so a new record differs from one holding code 0.
    /// </summary>
    public int ProcessingCode { get; set; } = -1;
    public string KsefReferenceNumber { get; set; }
    public DateTime AcquisitionTimestamp { get; set; }
    public int Size { get; set; }
    public string SHA256 { get; set; }
    /// <summary>
    /// Left unset, this is Ready, since Ready has the value 0.
    /// </summary>
    public KsefSendinvoiceStatus Status { get; set; }
    public string Error { get; set; }
  }
}
