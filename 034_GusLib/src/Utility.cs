/*
 * Attaches a client message inspector to a WCF endpoint; the inspector only writes a console line
 * before each request and after each reply, leaving messages untouched. InspectorBehavior can also
 * hold address and contract filters, which it applies only when used on a service endpoint
 * dispatcher.
 */
using System;

namespace GusLib
{
    /// <summary>
    /// Obsługa własnego bindowania i headerów
    /// </summary>
    public class InspectorBehavior : System.ServiceModel.Description.IEndpointBehavior
    {
        /// <summary>
        /// Both filters stay null with the parameterless constructor, which is the one Main uses.
        /// </summary>
        private System.ServiceModel.Dispatcher.MessageFilter addressFilter;
        private System.ServiceModel.Dispatcher.MessageFilter contractFilter;

        public InspectorBehavior()
        {
        }

        public InspectorBehavior(System.ServiceModel.Dispatcher.MessageFilter addressFilter, System.ServiceModel.Dispatcher.MessageFilter contractFilter)
        {
            this.addressFilter = addressFilter;
            this.contractFilter = contractFilter;
        }

        public void AddBindingParameters(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new MyMessageInspector());
        }

        /// <summary>
        /// This runs only for service-side endpoints. It assigns the stored filters, so with the
        /// parameterless constructor the dispatcher's filters are replaced with null.
        /// </summary>
        public void ApplyDispatchBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.EndpointDispatcher endpointDispatcher)
        {
            endpointDispatcher.AddressFilter = this.addressFilter;
            endpointDispatcher.ContractFilter = this.contractFilter;
        }

        public void Validate(System.ServiceModel.Description.ServiceEndpoint endpoint)
        {
        }
    }

    public class MyMessageInspector : System.ServiceModel.Dispatcher.IClientMessageInspector
    {
        public void AfterReceiveReply(ref System.ServiceModel.Channels.Message reply, Object correlationState)
        {
            Console.WriteLine("AfterReceiveReply called");
        }

        /// <summary>
        /// WCF passes the null return to AfterReceiveReply as correlation state. The ref message is
        /// not replaced, so the request goes out unchanged.
        /// </summary>
        public Object BeforeSendRequest(ref System.ServiceModel.Channels.Message request, System.ServiceModel.IClientChannel channel)
        {
            Console.WriteLine("BeforeSendRequest called");
            return null;
        }
    }
}
