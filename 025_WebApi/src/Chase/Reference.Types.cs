// Types the Chase 3.1 service reference names but whose generated definitions are not in the repository.
// Nothing in the suite reads their members (there is no SearchClient and no caller), so each carries only
// what Reference.cs itself uses: DefaultFault is the fault base whose RaisePropertyChanged the faults call.
namespace WebApi.Chase {

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Faults")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityNotFoundFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ValidationFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SchemaValidationFault))]
    public partial class DefaultFault : object, System.ComponentModel.INotifyPropertyChanged {

        /// <summary>
        /// The fault classes derived from this one share this event and raise it through
        /// RaisePropertyChanged.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected, so only this class and the faults deriving from it can raise the event, each
        /// passing the name of the property that changed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers nothing is raised, so changing a property costs no
            // event-argument allocation.
            if ((propertyChanged != null)) {
                // The fault itself is the sender, so listeners read the new value from it.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Faults")]
    public partial class SecurityFault : DefaultFault { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Faults")]
    public partial class ValidationFaultDetail { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Faults")]
    public partial class SchemaValidationFaultDetail { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Chase3.1/Dto")]
    public partial class Money { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Chase3.1/Dto")]
    public partial class Entity { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Chase3.1/Dto")]
    public partial class ConsumerMin { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Chase3.1/Dto")]
    public partial class LegalPersonMin { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Chase3.1/Dto")]
    public partial class EntrepreneurMin { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Chase3.1/Dto")]
    public partial class ConsumerIdentityNumber { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Chase3.1/Dto")]
    public partial class NonConsumerIdentityNumber { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Chase3.1/Dto")]
    public partial class DisclosureReport { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Authorization")]
    public partial class RequestAuthorizationHeader { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Authorization/Response")]
    public partial class ResponseAuthorizationHeader { }
}
