/*
 * Declares a WSE policy assertion that puts a message filter only on the client's outgoing path.
 * The client input, service input and service output factories return null, which adds no filter
 * in those directions.
 */
using System.Web;
using Microsoft.Web.Services3;
using System.Security.Cryptography;
using WSAPI = Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Security;
using Microsoft.Web.Services3.Security.Tokens;

namespace wsPocztexIntf {
    public class MyAssertion : PolicyAssertion {
        public override SoapFilter CreateClientInputFilter (FilterCreationContext context) {
            return null;
        }
        /// <summary>
        /// Builds a new ClientOutputFilter on each call, so no filter instance is shared between
        /// calls.
        /// </summary>
        public override SoapFilter CreateClientOutputFilter (FilterCreationContext context) {
            return new ClientOutputFilter();
        }
        public override SoapFilter CreateServiceInputFilter (FilterCreationContext context) {
            return null;
        }
        public override SoapFilter CreateServiceOutputFilter (FilterCreationContext context) {
            return null;
        }
    }
}
