// Written for the build: KsefServiceContainer holds an IQrCodeService (QrCodes, SetQrCodeService); its file was not in
// the first commit. Nothing in the part calls a member of it, so it has none.
namespace KsefClientLib.Core.Abstractions.Services
{
    public interface IQrCodeService
    {
    }
}
