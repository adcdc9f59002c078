/*
 * Decrypted PrivateKeyInfo split into its algorithm and curve OIDs, inner key bytes and full DER.
 */
namespace KsefClientLib.Core.Security.Pem
{
    internal sealed class PrivateKeyInfoData
    {
        public string AlgorithmOid;
        public string CurveOid;
        public byte[] PrivateKeyDer;
        public byte[] RawPrivateKeyInfoDer;
    }
}
