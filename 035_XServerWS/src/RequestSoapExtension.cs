/*
 * Intercepts SOAP messages by handing the serializer a memory buffer in place of the real stream.
 * After serialization, ProcessMessage copies the buffered request to the real stream; before
 * deserialization, it reads the raw response, reparses it with XmlDocument and writes its InnerXml
 * into the buffer for the deserializer. ChainStream must therefore run before ProcessMessage,
 * since both stages use the streams it stores. RegisterSoapExtension adds an extension type to the
 * already loaded web services configuration at runtime by reflection.
 */
using System;
using System.Xml;
using System.Web.Services.Protocols;
using System.IO;
using System.Reflection;
using System.Configuration;
using System.Security.Permissions;
using System.Security.Policy;
using System.Web.Services.Configuration;

namespace XServerWS
{
    public class RequestSoapExtension : SoapExtension
    {
        public static string password="";
        public bool incoming;
        public bool outgoing = true;
        private Stream outputStream;
        public Stream oldStream;
        public Stream newStream;
        /// <summary>
        /// TUrn Enable to True if you want to get raw data sending from soap client manager
        /// </summary>
        public bool WriteCommunicationLog()
        {
            return false;
        }

        /// <summary>
        /// To store SOAP request
        /// </summary>
        public override Stream ChainStream(Stream stream)
        {
            // Both fields keep the stream that was passed in, while the serializer writes to, and
            // the deserializer reads from, the returned MemoryStream.
            this.outputStream = stream;
            this.oldStream = stream;
            this.newStream = new MemoryStream();
            return this.newStream;
        }

        public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override object GetInitializer(Type serviceType){
            return null;
        }

        public override void Initialize(object initializer){}

        public string getXMLFromCache()
        {
            // After serialization the position sits at the end, so without rewinding ReadToEnd
            // would return an empty string.
            this.newStream.Position = 0;
            return this.ExtractFromStream(this.newStream);
        }
  
        private string ExtractFromStream(Stream target)
        {
            // A null stream yields an empty string instead of an exception.
            if (target != null) 
                return (new StreamReader(target)).ReadToEnd();
            else 
                return "";
        }

        public override void ProcessMessage(SoapMessage message)
        {
            switch(message.Stage)
            {
                case SoapMessageStage.AfterSerialize:
                {
                    string msgXML = this.getXMLFromCache();
                    // The writer targets the real stream saved in ChainStream; Flush is needed
                    // because StreamWriter buffers text and would otherwise leave the request
                    // unsent.
                    StreamWriter sw = new StreamWriter(this.outputStream);
                    if (WriteCommunicationLog())
                        File.WriteAllText(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\..\Temp\XServer_request.xml", msgXML);
                    sw.Write(msgXML);
                    sw.Flush();

                    // These flags record that the request has gone out and a response is expected
                    // next.
                    outgoing = false;
                    incoming = true;
                }
                    break;

                case SoapMessageStage.BeforeDeserialize:
                {
                    // The response is read from the original stream, since the buffer still holds
                    // the outgoing request's bytes.
                    StreamReader sr = new StreamReader ( this.oldStream ) ;
                    StreamWriter sw = new StreamWriter ( this.newStream ) ;


                    // COLLECT ORIGINAL RESPONSE
                    string msgXML= sr.ReadToEnd();

                    // ENCODE SOURCE RESPONSE
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    // With no resolver, LoadXml does not fetch external DTDs or entities
                    // referenced by the response.
                    doc.XmlResolver = null;
                    doc.LoadXml(msgXML);
                    // InnerXml reserializes the parsed document, so the deserializer gets the
                    // response as XmlDocument writes it; malformed XML makes LoadXml throw before
                    // anything is written.
                    msgXML = doc.InnerXml;
                    
                    if (WriteCommunicationLog())
                        File.WriteAllText(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\..\Temp\XServer_response.xml", msgXML);
                    // SEND REFACTORED RESPONSE TO XML DESERIALIZATOR !
                    sw.Write(msgXML);
                    sw.Flush();

                    // Rewind so the deserializer reads the rewritten response from its start.
                    newStream.Position = 0;
                }
                    break;

                case SoapMessageStage.BeforeSerialize:
                    break;

                case SoapMessageStage.AfterDeserialize:
                    break;

                default:
                    // Any stage other than the four listed throws.
                    throw new Exception("invalid stage!");
            }
        }    

        [ReflectionPermission(SecurityAction.Demand, Unrestricted = true)]

        public static void RegisterSoapExtension(Type type, int priority, PriorityGroup group)	
        {
            if ( !type.IsSubclassOf(typeof(SoapExtension))) {
                throw new ArgumentException("Type must be derived from SoapException.", "type");
            }
            // For example, a priority of 0 throws ArgumentOutOfRangeException.
            if (priority < 1) {
                throw new ArgumentOutOfRangeException("priority", priority, "Priority must be greater or equal to 1.");
            }

            WebServicesSection current = WebServicesSection.Current;
	

		
            // The collection is marked read-only once configuration is loaded; clearing this
            // private flag by reflection is what lets Add succeed at runtime instead of throwing.
            // (Mono keeps the flag in ConfigurationElement's readOnly field.)
            (typeof(ConfigurationElementCollection).GetField("bReadOnly", BindingFlags.Instance | BindingFlags.NonPublic) ??
             typeof(ConfigurationElement).GetField("readOnly", BindingFlags.Instance | BindingFlags.NonPublic)).SetValue(current.SoapExtensionTypes, false);

            // Add succeeds only because the read-only flag was cleared just before.
            current.SoapExtensionTypes.Add(new SoapExtensionTypeElement(type, priority, group));
		
		
            // ResetModified clears the change marker left by Add, and SetReadOnly locks the
            // collection again as it was before.
            typeof(ConfigurationElement).GetMethod("ResetModified", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(current.SoapExtensionTypes, null);
            typeof(ConfigurationElement).GetMethod("SetReadOnly", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(current.SoapExtensionTypes, null);
        }
    }
}
