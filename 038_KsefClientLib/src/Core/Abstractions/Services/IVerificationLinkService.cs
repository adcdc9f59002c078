/*
 * Declares builders of verification URLs. One is for an invoice, from a NIP, issue date and XML
 * content. The other is for a certificate and also takes a signing certificate.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using KsefClientLib.KsefApi.Models.QRCode;

namespace KsefClientLib.Core.Abstractions.Services
{
    public interface IVerificationLinkService
    {
        string BuildInvoiceVerificationUrl(string nip, DateTime issueDate, string xmlContent);

        /// <summary>
        /// ContextIdentifierType here is the QRCode enum, not the Authorization one; privateKey is
        /// optional.
        /// </summary>
        string BuildCertificateVerificationUrl(
            string sellerNip,
            ContextIdentifierType contextIdentifierType,
            string contextIdentifierValue,
            string certificateSerial,
            string invoiceHash,
            X509Certificate2 signingCertificate,
            string privateKey = "");
    }
}
