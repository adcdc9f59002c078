using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.Xml;
using System.Xml;
using TestSupport;

/// <summary>
/// A personal certificate store of the test's own (Mono keeps CurrentUser stores under XDG_CONFIG_HOME)
/// holding the sample signer stubs/FirmaXades/signer.pfx, imported as a user would with certmgr. DISPLAY is
/// cleared so that an error dialog fails the test at once instead of waiting for a click.
/// </summary>
public sealed class SignerStore : IDisposable
{
    readonly string dir = Path.Combine(Path.GetTempPath(), "store_" + Guid.NewGuid().ToString("N"));

    public SignerStore()
    {
        Directory.CreateDirectory(dir);
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
        Environment.SetEnvironmentVariable("DISPLAY", null);
        var import = Process.Start(new ProcessStartInfo("certmgr", "-add -c -p test My \"" + Path.Combine(StubProcess.RepoRoot, "stubs", "FirmaXades", "signer.pfx") + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
        import.StandardOutput.ReadToEnd();
        import.WaitForExit();
    }

    /// <summary>Whether the document carries a valid enveloped XAdES signature.</summary>
    public static bool HasValidXadesSignature(XmlDocument doc)
    {
        var signature = (XmlElement)doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0];
        if (signature == null || doc.GetElementsByTagName("SignedProperties", "http://uri.etsi.org/01903/v1.3.2#").Count != 1) return false;
        var signed = new SignedXml(doc);
        signed.LoadXml(signature);
        return signed.CheckSignature();
    }

    public void Dispose() => Directory.Delete(dir, true);
}
