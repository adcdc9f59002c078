/*
 * Delegate and event arguments that carry one log message and its EventLogEntryType. Service
 * subscribes its OnWriteEntry to ServiceMetods.OnWriteEntry and passes messageText and entryType
 * on to WriteEntry.
 */
using System;
using FenmeDor;
using Galvedex;

namespace DraleTra
{
    public delegate void ServiceMetodsWriteEntryHandler(object sender, ServiceMetodsWriteEntryEventArgs data);

    public class ServiceMetodsWriteEntryEventArgs : EventArgs
    {
        public System.Diagnostics.EventLogEntryType entryType { get; set; }
        public string messageText { get; set; }

        public ServiceMetodsWriteEntryEventArgs(string messageText, System.Diagnostics.EventLogEntryType entryType)
        {
            this.entryType = entryType;
            this.messageText = messageText;
        }
    }
}
