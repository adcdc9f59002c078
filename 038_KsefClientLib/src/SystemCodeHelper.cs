// Written for the build: KsefActions and KsefFacade call SystemCodeHelper, whose file was not in the first commit.
// Maps the form code text ("FA (3)", the EnumMember values of InvoiceFormCode) to the enum, and the enum to the
// formCode object of an online session (systemCode, schemaVersion, value).
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using KsefClientLib.KsefApi.Models.Invoices;
using KsefClientLib.KsefApi.Models.Sessions.OnlineSession;

namespace KsefClientLib
{
    internal static class SystemCodeHelper
    {
        public static InvoiceFormCode GetInvoiceFormCode(string systemCode)
        {
            foreach (InvoiceFormCode code in Enum.GetValues(typeof(InvoiceFormCode)))
            {
                if (string.Equals(SystemCode(code), (systemCode ?? "").Trim(), StringComparison.OrdinalIgnoreCase)
                    || string.Equals(code.ToString(), (systemCode ?? "").Trim(), StringComparison.OrdinalIgnoreCase))
                    return code;
            }
            throw new ArgumentException($"Unknown invoice form code [{systemCode}].", nameof(systemCode));
        }

        public static FormCode GetFormCode(InvoiceFormCode formCode)
        {
            string systemCode = SystemCode(formCode);
            return new FormCode
            {
                SystemCode = systemCode,
                SchemaVersion = formCode == InvoiceFormCode.FA2 || formCode == InvoiceFormCode.FA3 ? "1-0E" : "1-0",
                Value = systemCode.Substring(0, systemCode.IndexOf(' '))
            };
        }

        private static string SystemCode(InvoiceFormCode code)
            => typeof(InvoiceFormCode).GetField(code.ToString()).GetCustomAttribute<EnumMemberAttribute>()?.Value ?? code.ToString();
    }
}
