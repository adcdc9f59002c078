// Written for the build: the native host's entry class, missing from the first commit. KsefActions compares every
// action with UnmanagedExports.KsefClientLibAction; the Execute/IsAction pair has the form of its sibling
// 045_RestClientLib (RestClientLib.UnmanagedExports). The KSeF client factory is set up once for every environment
// (the containers are created lazily, on the first job that names the environment). Both are exported for the
// native host ([DllExport]): KsefActions has a static Execute of its own.
using System;
using System.Runtime.InteropServices;
using RGiesecke.DllExport;
using KsefClientLib.Workflow.Configuration;
using KsefClientLib.Workflow.Hosting;

namespace KsefClientLib
{
    static class UnmanagedExports
    {
        static UnmanagedExports()
        {
            KsefClientFactory.Initialize(new[]
            {
                new KsefClientOptions { Environment = KsefEnvironmentType.Mock },
                new KsefClientOptions { Environment = KsefEnvironmentType.Test },
                new KsefClientOptions { Environment = KsefEnvironmentType.Demo },
                new KsefClientOptions { Environment = KsefEnvironmentType.Prod }
            });
        }

        /// <summary>
        /// KSeF client - execute action given by the JSON input data
        /// </summary>
        [DllExport("Execute", CallingConvention.StdCall)]
        public static void Execute(object inputData, out object result)
        {
            try
            {
                result = KsefActions.Execute(inputData);
            }
            catch (Exception e)
            {
                result = e.Message;
            }
        }

        [DllExport("IsAction", CallingConvention.StdCall)]
        public static void IsAction(object inputData, out object result)
        {
            try
            {
                var act = $"{inputData}";
                var names = Enum.GetNames(typeof(KsefClientLibAction));
                foreach (var name in names)
                {
                    if (name == act)
                    {
                        result = 1;
                        return;
                    }
                }
            }
            catch (Exception)
            {
            }
            result = 0;
        }

        /// <summary>
        /// Actions to be performed based on data passed and action specified
        /// </summary>
        public enum KsefClientLibAction
        {
            CS,
            CheckDatabaseStructure,
            OnlineSend,
            OnlineStatus,
            OnlineUpoStatus,
            DownloadMetadata,
            DownloadByKsef,
            IfcInvoiceXmlToJson,
            IfcInvoiceSave,
            ValidateInvoice,
            DecryptEncryptedPrivateKeyPem,
            GetInvoiceQRCodes,
            GetKsefVersionInfo,
            UpdateLimits,
            TestActionsLimits,
            TestCredentials,
            TestCertificate
        }
    }
}
