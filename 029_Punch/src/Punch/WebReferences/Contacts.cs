// Web reference "contacts": the SOAP proxy of the fleet-service Contact endpoint. Punch.Punch only creates
// and configures it (CreateContact never calls it), so it has no operations here.
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Punch.contacts
{
    [WebServiceBinding(Name = "ContactServiceSoapBinding", Namespace = "http://www.trimbletl.com/fleet-service/contact")]
    [DesignerCategory("code")]
    public partial class ContactService : SoapHttpClientProtocol
    {
    }
}
