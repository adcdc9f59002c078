namespace WebApi.autosatnetSent {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void SetEventsCompletedEventHandler(object sender, SetEventsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void SetEventCompletedEventHandler(object sender, SetEventCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/SentCommunication.Contracts")]
    public enum EventTypes {
        
        /// <remarks/>
        START = 0,
        
        /// <remarks/>
        STOP = 1,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/SentCommunication.Contracts")]
    public enum ActionTypes {

        /// <remarks/>
        LOAD = 0,

        /// <remarks/>
        UNLOAD = 1,
    }
}
