using System;
using System.Runtime.InteropServices;

namespace dpd
{
    /// <summary>
    /// The DPD courier client as the ERP host sees it (COM): session setup, shipment registration with
    /// labels, the courier protocol and the UCS tracking queries.
    /// </summary>
    [ComVisible(true)]
    public interface IDPD
    {
        void test();
        void Initialize(string login, string password, int masterFid, int Fid);
        string GenerateSpedLabels(string Dane);
        string GenerateProtocol(string Dane);
        string GetStatusByParcelNumber(string login, string password, string ParcelNumber);
        string GetStatusByParcelDate(string login, string password, DateTime ParcelDate);
        string GetStatusByEventDate(string login, string password, DateTime EventDate, string KlientSymbol);
    }
}
