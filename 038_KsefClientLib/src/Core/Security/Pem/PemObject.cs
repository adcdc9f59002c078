/*
 * Holds a PEM label and its DER bytes in get-only properties. PemHelper leaves Label null when the
 * input has no header.
 */
namespace KsefClientLib.Core.Security.Pem
{
    internal sealed class PemObject
    {
        public string Label { get; }
        public byte[] DerBytes { get; }

        public PemObject(string label, byte[] derBytes)
        {
            Label = label;
            DerBytes = derBytes;
        }
    }
}
