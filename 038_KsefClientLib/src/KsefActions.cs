/*
 * Turns one JSON request into one KSeF operation: the static Execute parses the text, stores its
 * "action" field on a per-call instance and routes it to the private handler for that action.
 * Handlers read their own fields from the parsed JObject, mostly block on a KsefFacade call, and
 * return a JSON string or null, putting failures into a ref error text. Execute hands back that
 * string, or the error text when the string is null. The CS action registers ClassFactory defaults
 * and a connection string; CheckDatabaseStructure takes its connection from that factory under
 * "cs".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using fenmeDor;
using KsefClientLib.Application;
using KsefClientLib.Core.Security.Certificates;
using KsefClientLib.Core.Security.Pem;
using KsefClientLib.KsefApi.Models.Invoices;
using KsefClientLib.Properties;
using KsefClientLib.Workflow.Configuration;
using KsefClientLib.Workflow.Store;
using KsefClientLib.Workflow.Store.Contracts;
using KsefClientLib.Workflow.Store.Contracts.ifc;
using KsefClientLib.Xsd;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using KsefClientLib.Workflow.Limits;
using KsefClientLib.Workflow.Authentication;
using KsefClientLib.Core.Security.Keys;

namespace KsefClientLib
{
    /// <summary>
    /// Dispatches actions passed as JSON input data to the KSeF workflow.
    /// </summary>
    internal class KsefActions : IDisposable
    {
        /// <summary>
        /// Action read from the input data passed to the Execute method
        /// </summary>
        public String Action { get; internal set; }

        /// <summary>
        /// Execute creates one instance per call, so the Action value read from the input lives
        /// only for that request.
        /// </summary>
        public KsefActions()
        {
        }

        /// <summary>
        /// Execute's using block calls this once the handler has finished; disposal only clears
        /// Action.
        /// </summary>
        public void Dispose()
        {
            Dispose( true );
            GC.SuppressFinalize( this );
        }

        /// <summary>
        /// Managed state is cleared only when disposing is true, following the usual dispose
        /// pattern.
        /// </summary>
        protected virtual void Dispose( Boolean disposing )
        {
            if( disposing )
            {
                // Action is the only state an instance holds.
                Action = null;
            }
        }

        /// <summary>
        /// Executes the action given in the JSON input data.
        /// </summary>
        /// <param name="inputData">Input data (JSON text with the "action" field)</param>
        /// <returns>Result string of the action, error message or null</returns>
        public static Object Execute( Object inputData )
        {
            // This becomes the caller's value: a handler's JSON text, an error message, or null
            // when an action succeeds without output.
            Object result = null;
            // Collects failures from input parsing and from handlers, which write it through their
            // ref parameter.
            String error = null;

            // create instance for this session
            using( var ksefActions = new KsefActions( ) )
            {
                // JObject.Parse inside InitFromInputData is not wrapped there, so malformed JSON
                // reaches the catch below and its message becomes the result.
                try
                {
                    // initialize ksefActions instance from input data
                    JObject jsonInputData = ksefActions.InitFromInputData( inputData, ref error );

                    // Guards against a null object arriving without an error text, so the dispatch
                    // below only runs with a parsed JObject.
                    if( String.IsNullOrWhiteSpace( error ) && jsonInputData == null )
                    {
                        error = "no input data";
                    }

                    // Actions are matched by comparing Action with the names of
                    // UnmanagedExports.KsefClientLibAction members; string == is ordinal and
                    // case-sensitive, so "onlinesend" falls through to the unsupported branch.
                    if( String.IsNullOrWhiteSpace( error ) )
                    {
                        // process actions
                        if( ksefActions.Action == UnmanagedExports.KsefClientLibAction.CS.ToString( ) )
                        {
                            // Set and init default connectionstring
                            result = ksefActions.InitConnectionstring( jsonInputData, ref error );
                        }
                        else if( ksefActions.Action == UnmanagedExports.KsefClientLibAction.CheckDatabaseStructure.ToString( ) )
                        {
                            // Check database structure
                            result = ksefActions.CheckDatabaseStructure( jsonInputData, ref error );
                        }
                        else if( ksefActions.Action == UnmanagedExports.KsefClientLibAction.OnlineSend.ToString( ) )
                        {
                            // Online send invoices
                            result = ksefActions.OnlineSend( jsonInputData, ref error );
                        }
                        else if( ksefActions.Action == UnmanagedExports.KsefClientLibAction.OnlineStatus.ToString( ) )
                        {
                            // Online status invoices
                            result = ksefActions.OnlineStatus( jsonInputData, ref error );
                        }
                        else if( ksefActions.Action == UnmanagedExports.KsefClientLibAction.OnlineUpoStatus.ToString( ) )
                        {
                            // Get Upo of Online Invoices
                            result = ksefActions.OnlineUpoStatus( jsonInputData, ref error );
                        }
                        else if( ksefActions.Action == UnmanagedExports.KsefClientLibAction.DownloadMetadata.ToString( ) )
                        {
                            // Downloads invoice metadata
                            result = ksefActions.DownloadMetadata( jsonInputData, ref error );
                        }
                        else if( ksefActions.Action == UnmanagedExports.KsefClientLibAction.DownloadByKsef.ToString( ) )
                        {
                            // Download invoice by Ksef numbers
                            result = ksefActions.DownloadByKsef( jsonInputData, ref error );
                        }
                        else if( ksefActions.Action == UnmanagedExports.KsefClientLibAction.IfcInvoiceXmlToJson.ToString( ) )
                        {
                            // IFC Invoice XML To Json
                            result = ksefActions.IfcInvoiceXmlToJson( jsonInputData, ref error );
                        }
                        else if( ksefActions.Action == UnmanagedExports.KsefClientLibAction.IfcInvoiceSave.ToString( ) )
                        {
                            // IFC invoice save
                            result = ksefActions.IfcInvoiceSave( jsonInputData, ref error );
                        }
                        else if( ksefActions.Action == UnmanagedExports.KsefClientLibAction.ValidateInvoice.ToString( ) )
                        {
                            // Validate Invoice
                            result = ksefActions.ValidateInvoice( jsonInputData, ref error );
                        }
                        else if( ksefActions.Action == UnmanagedExports.KsefClientLibAction.DecryptEncryptedPrivateKeyPem.ToString( ) )
                        {
                            // DecryptEncryptedPrivateKeyPem
                            result = ksefActions.DecryptEncryptedPrivateKeyPem( jsonInputData, ref error );
                        }
                        else if( ksefActions.Action == UnmanagedExports.KsefClientLibAction.GetInvoiceQRCodes.ToString( ) )
                        {
                            //GetInvoiceQRCodes
                            result = ksefActions.GetInvoiceQRCodes( jsonInputData, ref error );
                        }
                        else if( ksefActions.Action == UnmanagedExports.KsefClientLibAction.GetKsefVersionInfo.ToString( ) )
                        {
                            //GetKsefVersionInfo
                            result = ksefActions.GetKsefVersionInfo( jsonInputData, ref error );
                        }
                        else if( ksefActions.Action == UnmanagedExports.KsefClientLibAction.UpdateLimits.ToString( ) )
                        {
                            ////UpdateLimits
                            result = ksefActions.UpdateLimits( jsonInputData, ref error );
                        }
                        else if( ksefActions.Action == UnmanagedExports.KsefClientLibAction.TestActionsLimits.ToString( ) )
                        {
                            ////TestLimits
                            result = ksefActions.TestActionsLimits( jsonInputData, ref error );
                        }
                        else if( ksefActions.Action == UnmanagedExports.KsefClientLibAction.TestCredentials.ToString() )
                        {
                            ////TestCredentials
                            result = ksefActions.TestCredentials( jsonInputData, ref error );
                        }
                        else if( ksefActions.Action == UnmanagedExports.KsefClientLibAction.TestCertificate.ToString() )
                        {
                            ////TestCertificate
                            result = ksefActions.TestCertificate( jsonInputData, ref error );
                        }
                        else
                        {
                            // A missing "action" field leaves Action empty, giving the message
                            // "action [] not supported".
                            error = $"action [{ksefActions.Action}] not supported";
                        }
                    }
                }
                catch( Exception exception )
                {
                    // Catches what the handlers did not turn into error text themselves, such as a
                    // parse failure from InitFromInputData.
                    error = exception.Message;
                }
                finally
                {
                    // return error, if it is set
                    if( !String.IsNullOrWhiteSpace( error ) && result == null )
                    {
                        // Error text replaces the result only when the handler returned null; a
                        // non-null result wins even if error was also set. ValidateInvoice relies
                        // on this: it returns null and leaves its JSON diagnostics in error, so
                        // the caller receives them here.
                        result = error;
                    }
                }
            }

            // Null means the action ran without output and without error, as with OnlineSend or
            // UpdateLimits on success.
            return result;
        }

        /// <summary>
        /// Handles the CS action; it always returns null, so the caller learns of a failure only
        /// through error, and success reaches the caller as a null result.
        /// </summary>
        private String InitConnectionstring( JObject inputData, ref String error )
        {
            try
            {
                // register all classes
                ClassFactory.RegisterDefaults( );

                // Defaults are registered before the input is read, so they are in place even when
                // the connection string is missing. Interpolating the token yields the text of a
                // string value and an empty string when "cs" is absent.
                var cs = $"{inputData[ "cs" ]}";

                if( String.IsNullOrWhiteSpace( cs ) )
                {
                    // A blank or missing "cs" is reported without calling
                    // ClassFactory.InitConnectionstring.
                    error = "no connectionstring info";
                }
                else if( !ClassFactory.InitConnectionstring( cs ) )
                {
                    // ClassFactory.InitConnectionstring signals failure by returning false, which
                    // gets its own message here.
                    error = "connectionstring not registred";
                }
            }
            catch( Exception exception )
            {
                // Exceptions from registration or initialisation become error text; the method
                // still returns null.
                error = exception.Message;
            }

            return null;
        }

        /// <summary>
        /// Handles CheckDatabaseStructure: over the "cs" connection it runs the table script,
        /// creates any missing ksef procedures and functions, runs the limit-group init script, and
        /// then reloads limit-group definitions into static state. It returns null, so the outcome
        /// travels only through error.
        /// </summary>
        private String CheckDatabaseStructure( JObject inputData, ref String error )
        {
            try
            {
                // The cast assumes the factory's "cs" entry implements ISqlConnection; if it does
                // not, the resulting exception ends the check and its message becomes the error.
                using (var connection = (ISqlConnection)ClassFactory<IInvokable>.GetInstance("cs"))
                {
                    // Looks up [ksef].[objectName] with SQL Server's object_id, which is null when
                    // no such object exists. The scalar is compared as text, so only a result of
                    // "1" counts as present. Each call opens and disposes its own query on the
                    // shared connection.
                    Boolean IsKsefDbObject(String objectName)
                    {
                        using( var sqlQuery = connection.NewQuery( ) )
                        {
                            sqlQuery.SQL = $@"select case when object_id(N'[ksef].[{objectName}]') is null then 0 else 1 end as [ok]";
                            return $"{sqlQuery.ExecuteScalar( )}" == "1";
                        }
                    }

                    // A failed CheckConnection(true) stops the check before any script runs. The
                    // OperationCanceledException is caught by the general catch below, so error
                    // becomes "default database connection failed" without a "Canceled:" prefix.
                    if (!connection.CheckConnection(true))
                    {
                        throw new OperationCanceledException("default database connection failed");
                    }

                    //----------------------------------------
                    // Check/create tables
                    //----------------------------------------
                    connection.ExecuteScript(Resources.KSeF_Tables, nameof(Resources.KSeF_Tables));

                    //----------------------------------------
                    // Check that all procedures and functions exist
                    //----------------------------------------
                    // GetAuthCredentials
                    if (!IsKsefDbObject("GetAuthCredentials"))
                    {
                        // Each procedure or function script runs only when its object is absent,
                        // so an object that already exists keeps its current definition even if
                        // its embedded script differs. The second argument passes the resource
                        // name to ExecuteScript.
                        connection.ExecuteScript(Resources.MS_KSeF_GetAuthCredentials, nameof(Resources.MS_KSeF_GetAuthCredentials));
                    }

                    // GetInvoiceContentBase64
                    if (!IsKsefDbObject("GetInvoiceContentBase64"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_GetInvoiceContentBase64, nameof(Resources.MS_KSeF_GetInvoiceContentBase64));
                    }

                    // GetInvoiceDataForQRCodes
                    if (!IsKsefDbObject("GetInvoiceDataForQRCodes"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_GetInvoiceDataForQRCodes, nameof(Resources.MS_KSeF_GetInvoiceDataForQRCodes));
                    }

                    // GetInvoiceImportGroups
                    if (!IsKsefDbObject("GetInvoiceImportGroups"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_GetInvoiceImportGroups, nameof(Resources.MS_KSeF_GetInvoiceImportGroups));
                    }

                    // GetInvoiceImportStates
                    if (!IsKsefDbObject("GetInvoiceImportStates"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_GetInvoiceImportStates, nameof(Resources.MS_KSeF_GetInvoiceImportStates));
                    }

                    // GetOnlineSendInvoiceGroups
                    if (!IsKsefDbObject("GetOnlineSendInvoiceGroups"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_GetOnlineSendInvoiceGroups, nameof(Resources.MS_KSeF_GetOnlineSendInvoiceGroups));
                    }

                    // GetOnlineSessionsPendingKsefNo
                    if (!IsKsefDbObject("GetOnlineSessionsPendingKsefNo"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_GetOnlineSessionsPendingKsefNo, nameof(Resources.MS_KSeF_GetOnlineSessionsPendingKsefNo));
                    }

                    // GetOnlineSessionsPendingUpo
                    if (!IsKsefDbObject("GetOnlineSessionsPendingUpo"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_GetOnlineSessionsPendingUpo, nameof(Resources.MS_KSeF_GetOnlineSessionsPendingUpo));
                    }

                    // GetQRCodeI
                    if (!IsKsefDbObject("GetQRCodeI"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_GetQRCodeI, nameof(Resources.MS_KSeF_GetQRCodeI));
                    }

                    // InvoiceGroupImportStatusUpdate
                    if (!IsKsefDbObject("InvoiceGroupImportStatusUpdate"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_InvoiceGroupImportStatusUpdate, nameof(Resources.MS_KSeF_InvoiceGroupImportStatusUpdate));
                    }

                    // InvoiceGroupOnlineStatusUpdate
                    if (!IsKsefDbObject("InvoiceGroupOnlineStatusUpdate"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_InvoiceGroupOnlineStatusUpdate, nameof(Resources.MS_KSeF_InvoiceGroupOnlineStatusUpdate));
                    }

                    // InvoiceImportContentUpdate
                    if (!IsKsefDbObject("InvoiceImportContentUpdate"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_InvoiceImportContentUpdate, nameof(Resources.MS_KSeF_InvoiceImportContentUpdate));
                    }

                    // InvoiceImportMetadataUpdate
                    if (!IsKsefDbObject("InvoiceImportMetadataUpdate"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_InvoiceImportMetadataUpdate, nameof(Resources.MS_KSeF_InvoiceImportMetadataUpdate));
                    }

                    // InvoiceXmlUpdate
                    if (!IsKsefDbObject("InvoiceXmlUpdate"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_InvoiceXmlUpdate, nameof(Resources.MS_KSeF_InvoiceXmlUpdate));
                    }

                    // OnlineInvoiceUpdate
                    if (!IsKsefDbObject("OnlineInvoiceUpdate"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_OnlineInvoiceUpdate, nameof(Resources.MS_KSeF_OnlineInvoiceUpdate));
                    }

                    // OnlineInvoiceUpoUpdate
                    if (!IsKsefDbObject("OnlineInvoiceUpoUpdate"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_OnlineInvoiceUpoUpdate, nameof(Resources.MS_KSeF_OnlineInvoiceUpoUpdate));
                    }

                    // OnlineSessionUpdate
                    if (!IsKsefDbObject("OnlineSessionUpdate"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_OnlineSessionUpdate, nameof(Resources.MS_KSeF_OnlineSessionUpdate));
                    }

                    // OnlineSessionUpoUpdate
                    if (!IsKsefDbObject("OnlineSessionUpoUpdate"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_OnlineSessionUpoUpdate, nameof(Resources.MS_KSeF_OnlineSessionUpoUpdate));
                    }

                    // OptimizeOnlineInvoiceGroups
                    if (!IsKsefDbObject("OptimizeOnlineInvoiceGroups"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_OptimizeOnlineInvoiceGroups, nameof(Resources.MS_KSeF_OptimizeOnlineInvoiceGroups));
                    }

                    // ApiOperationLogAdd
                    if (!IsKsefDbObject("ApiOperationLogAdd"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_ApiOperationLogAdd, nameof(Resources.MS_KSeF_ApiOperationLogAdd));
                    }

                    // ApiOperationLogFinish
                    if (!IsKsefDbObject("ApiOperationLogFinish"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_ApiOperationLogFinish, nameof(Resources.MS_KSeF_ApiOperationLogFinish));
                    }

                    // ApiPayloadLogAdd
                    if (!IsKsefDbObject("ApiPayloadLogAdd"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_ApiPayloadLogAdd, nameof(Resources.MS_KSeF_ApiPayloadLogAdd));
                    }

                    // ApiRequestAttemptLogAdd
                    if (!IsKsefDbObject("ApiRequestAttemptLogAdd"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_ApiRequestAttemptLogAdd, nameof(Resources.MS_KSeF_ApiRequestAttemptLogAdd));
                    }

                    // ApiRequestLogAdd
                    if (!IsKsefDbObject("ApiRequestLogAdd"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_ApiRequestLogAdd, nameof(Resources.MS_KSeF_ApiRequestLogAdd));
                    }

                    // GetAuthContextKeysForLimits
                    if (!IsKsefDbObject("GetAuthContextKeysForLimits"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_GetAuthContextKeysForLimits, nameof(Resources.MS_KSeF_GetAuthContextKeysForLimits));
                    }

                    // GetLimitGroups
                    if (!IsKsefDbObject("GetLimitGroups"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_GetLimitGroups, nameof(Resources.MS_KSeF_GetLimitGroups));
                    }

                    // RequestSimulation
                    if (!IsKsefDbObject("RequestSimulation"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_RequestSimulation, nameof(Resources.MS_KSeF_RequestSimulation));
                    }

                    // SessionLimitsUpdate
                    if (!IsKsefDbObject("SessionLimitsUpdate"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_SessionLimitsUpdate, nameof(Resources.MS_KSeF_SessionLimitsUpdate));
                    }

                    // SubjectRateLimitsUpdate
                    if (!IsKsefDbObject("SubjectRateLimitsUpdate"))
                    {
                        connection.ExecuteScript(Resources.MS_KSeF_SubjectRateLimitsUpdate, nameof(Resources.MS_KSeF_SubjectRateLimitsUpdate));
                    }

                    //----------------------------------------
                    // Update (init) tables content
                    //----------------------------------------
                    connection.ExecuteScript(Resources.KSeF_LimitGroup_Init, nameof(Resources.KSeF_LimitGroup_Init));
                }

                // Runs only after every script has finished and the connection has been disposed;
                // an exception here is reported the same way as a script failure.
                var limitGroupsDefinition = KsefStore.LoadLimitGroupsAsync(CancellationToken.None).ConfigureAwait(false).GetAwaiter().GetResult();
                // Stores the prepared patterns in the static
                // LimitsExtensions.LimitGroupsDefinition, so every later call in the process sees
                // them, not just this instance.
                LimitsExtensions.LimitGroupsDefinition = LimitsExtensions.PreparePatternsToUse(limitGroupsDefinition);
            }
            catch (Exception exception)
            {
                error = exception.Message;
            }

            // Always null; the caller sees either nothing or the error text.
            return null;
        }

        /// <summary>
        /// Downloads invoices through KsefFacade for the user id found under "userId" or "user_id",
        /// which is 0 when neither key holds a non-zero number. It returns null and reports
        /// failures through error. TestActionsLimits also calls it after setting "testLimits".
        /// </summary>
        private String DownloadByKsef( JObject inputData, ref String error )
        {
            // Cleared so that a value left by the caller cannot be mistaken for this handler's
            // failure.
            error = null;

            try
            {
                var userId = GetIntValue(inputData, new string[] { "userId", "user_id" }, 0);
                var test = inputData.Value<Boolean?>("testLimits") ?? false;
                // GetAwaiter().GetResult() blocks until the task ends and rethrows the task's own
                // exception rather than an AggregateException, so the catches below see the
                // original type. ConfigureAwait(false) keeps the continuation off any captured
                // synchronization context.
                KsefFacade.DownloadInvoicesByKsefAsync( userId, CancellationToken.None ).ConfigureAwait( false ).GetAwaiter( ).GetResult( );
            }
            catch( OperationCanceledException cancelException )
            {
                // Cancellation gets a "Canceled: " prefix so the caller can tell it apart from
                // other failures.
                error = $"Canceled: {cancelException.Message}";
            }
            catch( Exception exception )
            {
                error = exception.Message;
            }

            return null;
        }

        /// <summary>
        /// Same shape as DownloadByKsef, but it starts the metadata download for the resolved user
        /// id.
        /// </summary>
        private String DownloadMetadata( JObject inputData, ref String error )
        {
            error = null;

            try
            {
                // The user id is resolved inline from "userId" or "user_id" and defaults to 0; no
                // range check is made here.
                KsefFacade.DownloadInvoicesMetadataAsync( GetIntValue(inputData, new string[] { "userId", "user_id" }, 0), CancellationToken.None ).ConfigureAwait( false ).GetAwaiter( ).GetResult( );
            }
            catch( OperationCanceledException cancelException )
            {
                error = $"Canceled: {cancelException.Message}";
            }
            catch( Exception exception )
            {
                error = exception.Message;
            }

            return null;
        }

        /// <summary>
        /// Ignores inputData. It returns the facade's TaskResultList as JSON, or null when the
        /// facade returns null.
        /// </summary>
        private String IfcInvoiceSave( JObject inputData, ref String error )
        {
            error = null;

            try
            {
                TaskResultList taskResultList = KsefFacade.IfcInvoiceSaveAsync( CancellationToken.None ).ConfigureAwait( false ).GetAwaiter( ).GetResult( );

                if( taskResultList != null )
                {
                    // On success error stays null, so Execute passes this JSON through unchanged.
                    return JsonUtils.ToJsonString( taskResultList );
                }
            }
            catch( OperationCanceledException cancelException )
            {
                error = $"Canceled: {cancelException.Message}";
            }
            catch( Exception exception )
            {
                error = exception.Message;
            }

            return null;
        }

        /// <summary>
        /// Same shape as IfcInvoiceSave, but it runs the XML-to-JSON task and reads no input
        /// fields.
        /// </summary>
        private String IfcInvoiceXmlToJson( JObject inputData, ref String error )
        {
            error = null;

            try
            {
                TaskResultList taskResultList = KsefFacade.IfcInvoiceXmlToJsonAsync( CancellationToken.None ).ConfigureAwait( false ).GetAwaiter( ).GetResult( );

                if( taskResultList != null )
                {
                    return JsonUtils.ToJsonString( taskResultList );
                }
            }
            catch( OperationCanceledException cancelException )
            {
                error = $"Canceled: {cancelException.Message}";
            }
            catch( Exception exception )
            {
                error = exception.Message;
            }

            return null;
        }

        /// <summary>
        /// Sends invoices for the user id from "userId" or "user_id"; a missing id is passed on as
        /// 0. TestActionsLimits can also delegate to this handler.
        /// </summary>
        private String OnlineSend( JObject inputData, ref String error )
        {
            error = null;

            try
            {
                KsefFacade.OnlineSendInvoicesAsync( GetIntValue(inputData, new string[] { "userId", "user_id" }, 0), CancellationToken.None ).ConfigureAwait( false ).GetAwaiter( ).GetResult( );
            }
            catch( OperationCanceledException cancelException )
            {
                error = $"Canceled: {cancelException.Message}";
            }
            catch( Exception exception )
            {
                error = exception.Message;
            }

            return null;
        }

        /// <summary>
        /// Calls OnlineStatusInvoicesAsync for the resolved user id and returns null.
        /// </summary>
        private String OnlineStatus( JObject inputData, ref String error )
        {
            error = null;

            try
            {
                KsefFacade.OnlineStatusInvoicesAsync( GetIntValue(inputData, new string[] { "userId", "user_id" }, 0), CancellationToken.None ).ConfigureAwait( false ).GetAwaiter( ).GetResult( );
            }
            catch( OperationCanceledException cancelException )
            {
                error = $"Canceled: {cancelException.Message}";
            }
            catch( Exception exception )
            {
                error = exception.Message;
            }

            return null;
        }

        /// <summary>
        /// Calls OnlineUpoStatusAsync for the resolved user id and returns null.
        /// </summary>
        private String OnlineUpoStatus( JObject inputData, ref String error )
        {
            error = null;

            try
            {
                KsefFacade.OnlineUpoStatusAsync( GetIntValue(inputData, new string[] { "userId", "user_id" }, 0), CancellationToken.None ).ConfigureAwait( false ).GetAwaiter( ).GetResult( );
            }
            catch( OperationCanceledException cancelException )
            {
                error = $"Canceled: {cancelException.Message}";
            }
            catch( Exception exception )
            {
                error = exception.Message;
            }

            return null;
        }


        /// <summary>
        /// Walidacja faktury XML (Base64) względem schematu XSD dla kodu FA(3).
        /// Lista komunikatów diagnostycznych jest zwracana jako JSON w parametrze error.
        /// </summary>
        /// <param name="inputData">Dane wejściowe: pole "invoice" (Base64) oraz opcjonalnie "formCode".</param>
        /// <param name="error">JSON z listą komunikatów walidacji albo błąd.</param>
        /// <returns>null</returns>
        private String ValidateInvoice( JObject inputData, ref String error )
        {
            error = null;

            try
            {
                // Na tym etapie obsługujemy FA(3)
                var formCodeText = inputData?.Value<String>("formCode");
                // A missing or blank "formCode" falls back to "FA (3)" before
                // SystemCodeHelper.GetInvoiceFormCode parses it.
                if ( String.IsNullOrWhiteSpace(formCodeText) ) formCodeText = "FA (3)";
                
                SystemCodeHelper.GetInvoiceFormCode(formCodeText);

                var invoiceBase64 = inputData?.Value<String>("invoice");
                // A blank or missing "invoice" stops here, and the message reaches the caller as
                // error text.
                if ( String.IsNullOrWhiteSpace(invoiceBase64) ) throw new InvalidOperationException("Brak pola 'invoice' lub puste.");

                byte[] xmlBytes;
                try
                {
                    // FromBase64String throws FormatException on bad input; it is rewrapped with a
                    // message naming the field, which the generic catch below then reports.
                    xmlBytes = Convert.FromBase64String(invoiceBase64);
                }
                catch ( FormatException exception )
                {
                    throw new InvalidOperationException("Pole 'invoice' nie jest poprawnym Base64.", exception);
                }

                // The schema set is loaded for InvoiceFormCode.FA3, and the decoded bytes are
                // validated against it.
                var schemaSet = SchemaValidator.LoadXmlSchemaSet(InvoiceFormCode.FA3);
                IReadOnlyList<SchemaValidationInfoItem> validationResult = SchemaValidator.Validate(schemaSet, xmlBytes);

                // Validation output is placed in error rather than returned; because this method
                // returns null, Execute then hands it to the caller as the result.
                error = JsonUtils.ToJsonString( validationResult );
            }
            catch( OperationCanceledException cancelException )
            {
                error = $"Canceled: {cancelException.Message}";
            }
            catch( Exception exception )
            {
                error = exception.Message;
            }

            return null;
        }

        /// <summary>
        /// Rozszyfrowuje klucz prywatny w formacie PEM, jeżeli jest zaszyfrowany oraz zawiera opcjonalnie hasło
        /// </summary>
        /// <param name="inputData"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        private String DecryptEncryptedPrivateKeyPem( JObject inputData, ref String error )
        {
            error = null;

            try
            {
                var privateKey = inputData?.Value<String>( "privateKey" );
                var password = inputData?.Value<String>( "password" );

                if ( String.IsNullOrWhiteSpace(privateKey) ) throw new InvalidOperationException("Brak pola 'privateKey' lub puste.");
                if ( String.IsNullOrWhiteSpace(privateKey) ) throw new InvalidOperationException("Brak pola 'password' lub puste.");

                //--------------------------------

                if ( PemHelper.Read( privateKey )?.Label == "ENCRYPTED PRIVATE KEY" )
                {
                    // Only a PEM block labelled "ENCRYPTED PRIVATE KEY" is decrypted with the
                    // given password. Any other label, or a null from PemHelper.Read, makes the
                    // label test fail, and the text passes through unchanged.
                    privateKey = EncryptedPkcs8PemConverter.DecryptEncryptedPrivateKeyPem( privateKey, password, true );
                }

                // The output is compact JSON {"privateKey": ...} holding either the decrypted PEM
                // or the original text.
                var resultData = new JObject { { "privateKey", privateKey } };
                return resultData.ToString(Formatting.None);
            }
            catch( OperationCanceledException cancelException )
            {
                error = $"Canceled: {cancelException.Message}";
            }
            catch( Exception exception )
            {
                error = exception.Message;
            }

            return null;
        }

        /// <summary>
        /// Pobiera kody QR dla wybranej faktury
        /// </summary>
        /// <param name="inputData"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        private String GetInvoiceQRCodes( JObject inputData, ref String error )
        {
            error = null;

            try
            {
                if (inputData == null)
                {
                    // Null input is rejected explicitly because the reads below dereference
                    // inputData.
                    throw new ArgumentNullException(nameof(inputData));
                }

                // A missing "environment" reads as 0 from Value<int> and is then cast to
                // KsefEnvironmentType; the cast itself does not check the value.
                var environment = (KsefEnvironmentType)inputData.Value<int>("environment");
                var invoiceId = GetIntValue(inputData, new string[] { "invoiceId", "invoice_id" }, 0);
                // The invoice id, read from "invoiceId" or "invoice_id", must be positive. The
                // user id that follows stays optional and defaults to 0.
                if (invoiceId <= 0)
                {
                    throw new InvalidOperationException("Brak identyfikatora faktury.");
                }
                var userId = GetIntValue(inputData, new string[] { "userId", "user_id" }, 0);

                var result = KsefFacade.GetInvoiceQRCodesAsync(environment, invoiceId, userId, CancellationToken.None).ConfigureAwait(false).GetAwaiter().GetResult();

                // Whatever the facade returns is serialized as the result; error stays null on
                // this path.
                return JsonUtils.ToJsonString(result);
            }
            catch( OperationCanceledException cancelException )
            {
                error = $"Canceled: {cancelException.Message}";
            }
            catch( Exception exception )
            {
                error = exception.Message;
            }

            return null;
        }

        /// <summary>
        /// Return a result of actual version info
        /// </summary>
        /// <param name="inputData"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        private String GetKsefVersionInfo( JObject inputData, ref String error )
        {
            error = null;

            try
            {
                if (inputData == null)
                {
                    throw new ArgumentNullException(nameof(inputData));
                }

                // Environment is read the same way as in GetInvoiceQRCodes, with 0 when the field
                // is missing.
                var environment = (KsefEnvironmentType)inputData.Value<int>("environment");
                var result = KsefFacade.GetKsefApiInfoAsync(environment, CancellationToken.None).ConfigureAwait(false).GetAwaiter().GetResult();

                return JsonUtils.ToJsonString(result);
            }
            catch (OperationCanceledException cancelException)
            {
                error = $"Canceled: {cancelException.Message}";
            }
            catch (Exception exception)
            {
                error = exception.Message;
            }

            return null;
        }

        /// <summary>
        /// Calls UpdateLimitsAsync for the user id from "userId" or "user_id" and returns null,
        /// reporting failures through error.
        /// </summary>
        private String UpdateLimits( JObject inputData, ref String error )
        {
            error = null;

            try
            {
                KsefFacade.UpdateLimitsAsync( GetIntValue(inputData, new string[] { "userId", "user_id" }, 0), CancellationToken.None ).ConfigureAwait( false ).GetAwaiter( ).GetResult( );
            }
            catch( OperationCanceledException cancelException )
            {
                error = $"Canceled: {cancelException.Message}";
            }
            catch( Exception exception )
            {
                error = exception.Message;
            }

            return null;
        }

        /// <summary>
        /// Test limits for selected action
        /// </summary>
        /// <param name="inputData">Input data with action to test: {"action": "TestActionsLimits", "testActionName": "OnlineSend" }</param>
        /// <param name="error">Error parameter</param>
        /// <returns></returns>
        private String TestActionsLimits( JObject inputData, ref String error )
        {
            error = null;

            try
            {
                var userId = GetIntValue(inputData, new string[] {"userId", "user_id" }, 0);

                // Unlike the direct OnlineSend and DownloadByKsef actions, a limit test needs a
                // positive user id. This check also stops a null inputData, since GetIntValue
                // returns 0 for it, before Remove is called.
                if (userId <= 0)
                {
                    throw new InvalidOperationException("Identyfikator użytkownika musi być większy od zera.");
                }

                var testActionName = inputData?.Value<String>("testActionName");
                if (String.IsNullOrWhiteSpace(testActionName))
                {
                    throw new InvalidOperationException("Brak nazwy akcji do sprawdzenia limitów.");
                }

                // Removing key 'testActionName' for real calling
                Action = testActionName;
                // Changes the caller's JObject in place: the test name is removed and "testLimits"
                // set to true, while Action is overwritten with the tested name. For example,
                // {"action":"TestActionsLimits","userId":7,"testActionName":"OnlineSend"} becomes
                // {"action":"TestActionsLimits","userId":7,"testLimits":true}, and OnlineSend runs
                // for user 7.
                inputData.Remove("testActionName");
                inputData["testLimits"] = true;

                // Only OnlineSend and DownloadByKsef can be tested, matched case-sensitively as in
                // Execute. The delegated handler catches its own exceptions and sets error itself,
                // so the catches below only see failures from the checks above.
                if (testActionName == UnmanagedExports.KsefClientLibAction.OnlineSend.ToString())
                {
                    return OnlineSend(inputData, ref error);
                }
                else if (testActionName == UnmanagedExports.KsefClientLibAction.DownloadByKsef.ToString())
                {
                    return DownloadByKsef(inputData, ref error);
                }
                else
                {
                    throw new InvalidOperationException($"Test limitów dla akcji '{testActionName}' nie jest obsługiwany.");
                }
            }
            catch (OperationCanceledException cancelException)
            {
                error = $"Canceled: {cancelException.Message}";
            }
            catch (Exception exception)
            {
                error = exception.Message;
            }

            return null;
        }

        /// <summary>
        /// Test provided AuthCredentialProfile by requesting new tokens 
        /// </summary>
        /// <param name="inputData"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        private String TestCredentials( JObject inputData, ref String error )
        {
            error = null;

            try
            {
                if (inputData == null)
                {
                    throw new ArgumentNullException(nameof(inputData));
                }

                // The "credentials" object is turned back into JSON text and deserialized into an
                // AuthCredentialProfile, so its field names must match that type's JSON shape.
                var credentials = JsonUtils.Deserialize<AuthCredentialProfile>(JsonUtils.ToJsonString(inputData["credentials"] as JObject));
                var refreshToken = KsefFacade.TestCredentialsAsync(credentials, CancellationToken.None).ConfigureAwait(false).GetAwaiter().GetResult();

                // A blank Error means tokens were obtained, and only AccessTokens is returned as
                // JSON; otherwise Error becomes the handler's failure and null is returned.
                if ( String.IsNullOrWhiteSpace(refreshToken.Error) )
                {
                    return JsonUtils.ToJsonString(refreshToken.AccessTokens);
                }
                else
                {
                    error = refreshToken.Error;
                }
            }
            catch( OperationCanceledException cancelException )
            {
                error = $"Canceled: {cancelException.Message}";
            }
            catch( Exception exception )
            {
                error = exception.Message;
            }

            return null;
        }

        /// <summary>
        /// </summary>
        /// <param name="inputData">{"pemCertificate": "-----BEGIN CERTIFICATE-----\n...", "privateKey": "..."}</param>
        /// <param name="error"></param>
        /// <returns>{"type": "...", "serialNumber": "...", "subjectNumber": "...", "subjectNumberKSeF": "...", "fingerprint": "..."}</returns>
        private String TestCertificate( JObject inputData, ref String error )
        {
            error = null;

            try
            {
                if (inputData == null)
                {
                    throw new ArgumentNullException(nameof(inputData));
                }

                var pemCert = inputData.Value<String>("pemCertificate");
                // The "pemCertificate" text is parsed here. Failures land in the single catch at
                // the end, which, unlike the other handlers, adds no "Canceled:" prefix.
                var cert = CertificatePemExporter.LoadCertificateFromPem( pemCert );

                try
                {
                    var serialNumber = cert.GetSerialNumberString();

                    // A blank serial number is rejected before any private key work.
                    if (String.IsNullOrWhiteSpace(serialNumber))
                    {
                        throw new InvalidOperationException("The certificate SerialNumber is missing or could not be retrieved.");
                    }

                    var privateKeyPem = inputData.Value<String>("privateKey");

                    // The private key check is optional; without "privateKey", only certificate
                    // facts are returned.
                    if( !String.IsNullOrWhiteSpace( privateKeyPem ) )
                    {
                        var credentialProperties = new AuthCredentialProfile();

                        // The credential type follows the certificate: GetKsefCertificateType
                        // returning "offline" gives Offline, and any other value gives Auth. The
                        // credential then goes into the matching slot of a profile that holds only
                        // it.
                        var authCredentials = new AuthCredential
                        {
                            Type = CertificateExtensions.GetKsefCertificateType(cert) == "offline" ? AuthCredentialType.Offline : AuthCredentialType.Auth,
                            Serial = serialNumber,
                            PrivateKey = privateKeyPem,
                            Value = pemCert
                        };

                        if( authCredentials.Type == AuthCredentialType.Offline )
                        {
                            credentialProperties.OfflineCertificate = authCredentials;
                        }
                        else
                        {
                            credentialProperties.AuthCertificate = authCredentials;
                        }

                        // Runs on the one-credential profile before the key is loaded.
                        credentialProperties.CheckAuthEncoded();

                        // The key PEM is loaded with a null password and checked against the
                        // certificate; any exception from loading or matching ends the test, with
                        // its message as the error.
                        IPrivateKeyMaterial privateKey = PrivateKeyMaterialLoader.LoadFromPem(authCredentials.PrivateKey, null);
                        CertificateExtensions.ValidatePrivateKeyMatchesCertificate(cert, privateKey);
                    }

                    // Built only after the optional key check has passed without exception, so
                    // returned JSON means a given key got through
                    // ValidatePrivateKeyMatchesCertificate.
                    var result = new JObject();
                    result.Add("type", CertificateExtensions.GetKsefCertificateType(cert));
                    result.Add("serialNumber", serialNumber);
                    result.Add("subjectNumber", CertificateExtensions.GetSubjectIdentifier(cert));
                    result.Add("subjectNumberKSeF", CertificateExtensions.GetKsefSubjectIdentifier(cert));
                    result.Add("fingerprint", CertificateExtensions.GetFingerprintAsSha256(cert));

                    return JsonUtils.ToJsonString(result);
                }
                finally
                {
                    // Runs both after the JSON is built and when an exception leaves the block, so
                    // the certificate is reset on every path once it was loaded.
                    cert.Reset();
                }
            }
            catch (Exception exception)
            {
                // Every failure, including cancellation, is reported as the plain exception
                // message.
                error = exception.Message;
                return null;
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="inputData">Input data string to parse</param>
        /// <param name="error">Error</param>
        /// <returns>Json object if parsing without exception</returns>
        private JObject InitFromInputData( Object inputData, ref String error )
        {
            // Called once by Execute. A null input sets error here; any other object is turned
            // into text with ToString, so a string argument is parsed as is.
            if( inputData == null )
            {
                error = "no input data";
                return null;
            }

            // JObject.Parse throws for text that is not a JSON object, such as an array or
            // malformed text. The exception is not caught here and reaches Execute's catch.
            JObject jsonInputData = JObject.Parse( inputData.ToString() );

            // get data from json
            try
            {
                // Interpolation turns a missing "action" into an empty string and a non-string
                // token into its JSON text.
                Action = $"{jsonInputData[ "action" ]}";
            }
            catch( Exception exception )
            {
                error = exception.Message;
                jsonInputData = null;
            }

            return jsonInputData;
        }

        /// <summary>
        /// Returns the first value under the given names, tried in order, that differs from
        /// defaultValue. Used for "userId"/"user_id" and "invoiceId"/"invoice_id".
        /// </summary>
        private Int32 GetIntValue(JObject inputData, string[] names, Int32 defaultValue)
        {
            if (inputData == null)
            {
                // With no input, every handler's id lookup falls back to the default.
                return defaultValue;
            }

            if ((names?.Length ?? 0) <= 0)
            {
                // A null or empty name list also yields the default.
                return defaultValue;
            }

            foreach (var name in names)
            {
                // Blank names are skipped rather than looked up.
                if (String.IsNullOrWhiteSpace(name))
                {
                    continue;
                }

                // Value<Int32> gives 0 for a missing key; the ?? only applies when inputData is
                // null. With names {"userId","user_id"} and default 0, input {"user_id": 5} reads
                // 0 for "userId", skips it and returns 5. {"userId": 0, "user_id": 5} also returns
                // 5, because a value equal to the default counts as absent. A value that cannot
                // convert to Int32 throws into the calling handler's catch.
                var tokenValue = inputData?.Value<Int32>(name) ?? defaultValue;

                if (tokenValue != defaultValue)
                {
                    return tokenValue;
                }
            }

            // Reached when every name is missing or holds the default.
            return defaultValue;
        }
    }
}
