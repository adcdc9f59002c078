// Written for the build: the other half of the partial KsefServiceContainer (not in the first commit), holding the
// factory the first half calls for QrCodes.
using KsefClientLib.Core.Abstractions.Services;

namespace KsefClientLib.Workflow.Hosting
{
    public sealed partial class KsefServiceContainer
    {
        private IQrCodeService CreateQrCodeService() => new QrCodeService();

        private sealed class QrCodeService : IQrCodeService
        {
        }
    }
}
