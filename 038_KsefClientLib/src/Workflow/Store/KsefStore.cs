/*
 * Bridges the workflow to the database through SqlQueryUtils.ExecuteScalarAsync. Each method
 * passes a callback that sets the SQL text and parameters, awaits the single scalar result and
 * gets it back as the requested type. Writes serialize an object with JsonUtils into one NVarChar
 * @json parameter of a ksef stored procedure. Reads call ksef scalar functions whose value comes
 * back as a list or an object. The ifc methods form a two-step flow: ExecIfcCommandAsync produces
 * a TaskResult that ExecIfcCommitAsync takes in and reports on. Only those two catch exceptions;
 * every other method lets them reach the caller, and every method forwards its cancellation token.
 */
using fenmeDor;
using KsefClientLib.Workflow.Configuration;
using KsefClientLib.Workflow.Logs;
using KsefClientLib.Workflow.Limits;
using KsefClientLib.Workflow.Store.Contracts;
using KsefClientLib.Workflow.Store.Contracts.ifc;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Threading.Tasks;

namespace KsefClientLib.Workflow.Store
{
    internal static class KsefStore
    {
        /// <summary>
        /// The long returned is whatever scalar the procedure selects. ApiOperationLogFinishAsync
        /// acts only on a log whose Id is positive, so the caller must have put the identifier on
        /// the log before finishing it.
        /// </summary>
        internal static async Task<long> ApiOperationLogAddAsync(ApiOperationLog operationLog, CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<long>(query =>
                {
                    query.SQL = "exec [ksef].[ApiOperationLogAdd] @json";
                    var json = JsonUtils.ToJsonString(operationLog);
                    query.AddParam("json", json, System.Data.SqlDbType.NVarChar);
                }
                , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        internal static async Task<long> ApiOperationLogFinishAsync(ApiOperationLog operationLog, CancellationToken cancellationToken = default)
        {
            // A null log or an Id that is missing, zero or negative returns 0 with no database
            // call; for example an unsaved log with Id 0 yields 0.
            if ((operationLog?.Id ?? 0) <= 0)
                return 0;

            return await SqlQueryUtils.ExecuteScalarAsync<long>(query =>
            {
                query.SQL = "exec [ksef].[ApiOperationLogFinish] @json";
                var json = JsonUtils.ToJsonString(operationLog);
                query.AddParam("json", json, System.Data.SqlDbType.NVarChar);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Same pattern as ApiOperationLogAddAsync: the payload log is sent whole as JSON and the
        /// procedure's scalar comes back as a long.
        /// </summary>
        internal static async Task<long> ApiPayloadLogAddAsync(ApiPayloadLog payloadLog, CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<long>(query =>
            {
                query.SQL = "exec [ksef].[ApiPayloadLogAdd] @json";
                var json = JsonUtils.ToJsonString(payloadLog);
                query.AddParam("json", json, System.Data.SqlDbType.NVarChar);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Request log insert; the whole object travels as JSON and the scalar result is returned
        /// as a long.
        /// </summary>
        internal static async Task<long> ApiRequestLogAddAsync(ApiRequestLog requestLog, CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<long>(query =>
            {
                query.SQL = "exec [ksef].[ApiRequestLogAdd] @json";
                var json = JsonUtils.ToJsonString(requestLog);
                query.AddParam("json", json, System.Data.SqlDbType.NVarChar);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Attempt log insert, following the same JSON-in, long-out pattern as the other log
        /// writers.
        /// </summary>
        internal static async Task<long> ApiRequestAttemptLogAddAsync(ApiRequestAttemptLog requestAttemptLog, CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<long>(query =>
            {
                query.SQL = "exec [ksef].[ApiRequestAttemptLogAdd] @json";
                var json = JsonUtils.ToJsonString(requestAttemptLog);
                query.AddParam("json", json, System.Data.SqlDbType.NVarChar);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Falls back to an empty list when the scalar comes back as null, so callers never get
        /// null from this method.
        /// </summary>
        internal static async Task<List<LimitGroup>> LoadLimitGroupsAsync(CancellationToken cancellationToken = default)
        {
            var result = await SqlQueryUtils.ExecuteScalarAsync<List<LimitGroup>>(query =>
            {
                query.SQL = "select [ksef].[GetLimitGroups]()";
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);

            return result ?? new List<LimitGroup>();
        }

        /// <summary>
        /// Runs the task's own SQL and reports the outcome in a TaskResult instead of throwing.
        /// Step is set to Command before anything can fail, so every outcome carries it. The
        /// command's scalar output is discarded; success means Error stays empty. Any exception,
        /// including cancellation, ends up in Error through the catch.
        /// </summary>
        internal static async Task<TaskResult> ExecIfcCommandAsync(TaskData taskData, CancellationToken cancellationToken = default)
        {
            var taskResult = new TaskResult() { Step = TaskStep.Command };
            try
            {
                // A null task, a null command or blank SQL returns an error result without
                // touching the database.
                if (string.IsNullOrWhiteSpace(taskData?.Command?.Sql))
                {
                    taskResult.Error = "Task command SQL is empty";
                    return taskResult;
                }

                var commandResult = await SqlQueryUtils.ExecuteScalarAsync<string>(query =>
                {
                    query.SQL = taskData.Command.Sql;
                    // Without Params the command still receives an @params argument, holding an
                    // empty JSON object.
                    var paramsJson = "{}";
                    if(taskData.Command.Params != null)
                    {
                        // RecordId is taken from the params before the query runs, so a failed
                        // command still reports which record it concerned.
                        taskResult.RecordId = taskData.Command.Params.Value<int>("recordId");
                        paramsJson = JsonUtils.ToJsonString(taskData.Command.Params);
                    }
                    query.AddParam("params", paramsJson, System.Data.SqlDbType.NVarChar);
                }
                    , cancellationToken: cancellationToken).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // Only the message is kept, and the result is returned rather than rethrown, so
                // the caller must inspect Error.
                taskResult.Error = ex.Message;
            }

            return taskResult;
        }

        internal static async Task<TaskResult> ExecIfcCommitAsync(TaskData taskData, TaskResult taskResult, CancellationToken cancellationToken = default)
        {
            var tr = taskResult ?? new TaskResult();
            tr.Step = TaskStep.Commit;
            try
            {
                if (string.IsNullOrWhiteSpace(taskData?.Commit))
                {
                    // Replaces any Error carried from the command step, since the commit cannot
                    // run.
                    tr.Error = "Task commit SQL is empty";
                    return tr;
                }

                var commandResult = await SqlQueryUtils.ExecuteScalarAsync<string>(query =>
                {
                    query.SQL = taskData.Commit;
                    // @context is {"params": CommitParams} when commit params exist, otherwise an
                    // empty object. A recordId in them overrides the one set by the command step.
                    var commitParams = new JObject();
                    if(taskData.CommitParams != null)
                    {
                        tr.RecordId = taskData.CommitParams.Value<int>("recordId");
                        commitParams.Add("params", taskData.CommitParams);
                    }
                    var contextJson = JsonUtils.ToJsonString(commitParams);
                    // @data reports only the command step's status, not its message. For example,
                    // a command that failed with a timeout sends {"type":"error"}, and an empty
                    // Error sends {"type":"ok"}.
                    var resultJson = JsonUtils.ToJsonString(new JObject
                    {
                        { "type", string.IsNullOrWhiteSpace(tr.Error) ? "ok" : "error" }
                    });
                    query.AddParam("context", contextJson, System.Data.SqlDbType.NVarChar);
                    query.AddParam("data", resultJson, System.Data.SqlDbType.NVarChar);
                }
                    , cancellationToken: cancellationToken).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // A commit failure replaces any earlier error message in the same result.
                tr.Error = ex.Message;
            }

            return tr;
        }

        /// <summary>
        /// Fetches the pending import task list; the procedure gets a literal empty JSON object and
        /// no bound parameters.
        /// </summary>
        internal static async Task<TaskDataList> ExecIfcKsefInvoiceImportTaskAsync(CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<TaskDataList>(query =>
            {
                query.SQL = @"execute [ifc].[KsefInvoiceImportTask] N'{}'";
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Same as the import variant but for the invoice task procedure; both return TaskDataList
        /// built from the scalar.
        /// </summary>
        internal static async Task<TaskDataList> ExecIfcKsefInvoiceTaskAsync(CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<TaskDataList>(query =>
            {
                query.SQL = @"execute [ifc].[KsefInvoiceTask] N'{}'";
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// userId defaults to 0 and is passed through as is; includeContent is fixed at 0 for every
        /// call.
        /// </summary>
        internal static async Task<List<OnlineInvoiceGroup>> GetOnlineSendInvoiceGroupsAsync(int userId = 0, CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<List<OnlineInvoiceGroup>>(query =>
            {
                query.SQL = "select [ksef].[GetOnlineSendInvoiceGroups](@userId, @includeContent)";
                query.AddParam("userId", userId, SqlDbType.Int);
                query.AddParam("includeContent", 0, SqlDbType.Int);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Reads the online invoice groups returned by GetOnlineSessionsPendingKsefNo for the given
        /// userId.
        /// </summary>
        internal static async Task<List<OnlineInvoiceGroup>> GetOnlineSessionsPendingKsefNoAsync(int userId = 0, CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<List<OnlineInvoiceGroup>>(query =>
            {
                query.SQL = "select [ksef].[GetOnlineSessionsPendingKsefNo](@userId)";
                query.AddParam("userId", userId, SqlDbType.Int);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Reads the online invoice groups returned by GetOnlineSessionsPendingUpo for the given
        /// userId.
        /// </summary>
        internal static async Task<List<OnlineInvoiceGroup>> GetOnlineSessionsPendingUpoAsync(int userId = 0, CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<List<OnlineInvoiceGroup>>(query =>
            {
                query.SQL = "select [ksef].[GetOnlineSessionsPendingUpo](@userId)";
                query.AddParam("userId", userId, SqlDbType.Int);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The invoice content is returned as the Base64 text the function produces; nothing here
        /// decodes it.
        /// </summary>
        internal static async Task<string> GetInvoiceContentBase64Async(int invoiceId, CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<string>(query =>
            {
                query.SQL = "select [ksef].[GetInvoiceContentBase64](@invoiceId)";
                query.AddParam("invoiceId", invoiceId, SqlDbType.Int);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        internal static async Task<InvoiceDataForQRCodes> GetInvoiceDataForQRCodes(KsefEnvironmentType environment, int invoiceId, int userId, CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<InvoiceDataForQRCodes>(query =>
            {
                query.SQL = "select [ksef].[GetInvoiceDataForQRCodes](@environment, @invoiceId, @userId)";
                // The environment enum goes over as its integer value, so renumbering
                // KsefEnvironmentType changes what the database receives.
                query.AddParam("environment", (int)environment, SqlDbType.Int);
                query.AddParam("invoiceId", invoiceId, SqlDbType.Int);
                query.AddParam("userId", userId, SqlDbType.Int);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Reads the import groups returned by GetInvoiceImportGroups for the given userId.
        /// </summary>
        internal static async Task<List<DownloadInvoiceGroup>> GetInvoiceImportGroupsAsync(int userId = 0, CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<List<DownloadInvoiceGroup>>(query =>
            {
                query.SQL = "select [ksef].[GetInvoiceImportGroups](@userId)";
                query.AddParam("userId", userId, SqlDbType.Int);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Reads the import state markers returned by GetInvoiceImportStates for the given userId.
        /// </summary>
        internal static async Task<List<ImportInvoicesMarker>> GetInvoiceImportStatesAsync(int userId = 0, CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<List<ImportInvoicesMarker>>(query =>
            {
                query.SQL = "select [ksef].[GetInvoiceImportStates](@userId)";
                query.AddParam("userId", userId, SqlDbType.Int);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Loads the credential profile returned by GetAuthCredentials for one userAuthInfoId.
        /// </summary>
        internal static async Task<AuthCredentialProfile> GetUserAuthInfoAsync(int userAuthInfoId, CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<AuthCredentialProfile>(query =>
            {
                query.SQL = "select [ksef].[GetAuthCredentials](@userAuthInfoId)";
                query.AddParam("userAuthInfoId", userAuthInfoId, SqlDbType.Int);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        internal static async Task<ProxyInfo> GetProxyInfoAsync(CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<ProxyInfo>(query =>
                {
                    // The CASE has no ELSE, so an empty option value reaches the caller as a
                    // database NULL rather than an empty string; a non-empty value comes back as
                    // ProxyInfo.
                    query.SQL = "select case when [value] <> '' then [value] end from ( select dordeZa.GetOptionValue('KSEF', 'proxy', '', -6) as [value] ) x";
                }
                , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Runs the optimization procedure with no parameters and returns its scalar as a string.
        /// </summary>
        internal static async Task<string> OptimizeOnlineInvoiceGroupsAsync(CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<string>(query =>
            {
                query.SQL = "exec [ksef].[OptimizeOnlineInvoiceGroups]";
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Recalculates one group's import status; the procedure's scalar comes back as an int.
        /// </summary>
        internal static async Task<int> UpdateInvoiceGroupImportStatusAsync(int invoiceGroupId, CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<int>(query =>
            {
                query.SQL = "exec [ksef].[InvoiceGroupImportStatusUpdate] @invoiceGroupId";
                query.AddParam("invoiceGroupId", invoiceGroupId, SqlDbType.Int);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Same as the import variant, but for the group's online status.
        /// </summary>
        internal static async Task<int> UpdateInvoiceGroupOnlineStatusAsync(int invoiceGroupId, CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<int>(query =>
            {
                query.SQL = "exec [ksef].[InvoiceGroupOnlineStatusUpdate] @invoiceGroupId";
                query.AddParam("invoiceGroupId", invoiceGroupId, SqlDbType.Int);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        internal static async Task<int> UpdateInvoiceImportContentAsync(InvoiceDownload invoice, CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<int>(query =>
            {
                query.SQL = "exec [ksef].[InvoiceImportContentUpdate] @json";
                var json = JsonUtils.ToJsonString(invoice);
                query.AddParam("json", json, System.Data.SqlDbType.NVarChar);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        internal static async Task<int> UpdateInvoiceImportMetadataAsync(ImportInvoicesMetadata session, CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<int>(query =>
            {
                query.SQL = "exec [ksef].[InvoiceImportMetadataUpdate] @json";
                var json = JsonUtils.ToJsonString(session);
                query.AddParam("json", json, System.Data.SqlDbType.NVarChar);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        internal static async Task<int> UpdateOnlineInvoiceAsync(OnlineInvoice invoice, CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<int>(query =>
            {
                query.SQL = "exec [ksef].[OnlineInvoiceUpdate] @json";
                var json = JsonUtils.ToJsonString(invoice);
                query.AddParam("json", json, System.Data.SqlDbType.NVarChar);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        internal static async Task<int> UpdateOnlineInvoiceUpoAsync(OnlineInvoiceUpo invoiceUpo, CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<int>(query =>
            {
                query.SQL = "exec [ksef].[OnlineInvoiceUpoUpdate] @json";
                var json = JsonUtils.ToJsonString(invoiceUpo);
                query.AddParam("json", json, System.Data.SqlDbType.NVarChar);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        internal static async Task<int> UpdateOnlineSessionAsync(OnlineSession session, CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<int>(query =>
            {
                query.SQL = "exec [ksef].[OnlineSessionUpdate] @json";
                var json = JsonUtils.ToJsonString(session);
                query.AddParam("json", json, System.Data.SqlDbType.NVarChar);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        internal static async Task<int> UpdateOnlineSessionUpoAsync(OnlineSessionUpo sessionUpo, CancellationToken cancellationToken = default)
        {
            return await SqlQueryUtils.ExecuteScalarAsync<int>(query =>
            {
                query.SQL = "exec [ksef].[OnlineSessionUpoUpdate] @json";
                var json = JsonUtils.ToJsonString(sessionUpo);
                query.AddParam("json", json, System.Data.SqlDbType.NVarChar);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Reads the auth context keys returned by GetAuthContextKeysForLimits; userId defaults to
        /// 0 and is passed through unchanged.
        /// </summary>
        internal static async Task<List<AuthContextKey>> GetAuthContextKeysForLimitsAsync(
            int userId = 0,
            CancellationToken cancellationToken = default
        )
        {
            return await SqlQueryUtils.ExecuteScalarAsync<List<AuthContextKey>>(query =>
            {
                query.SQL = "select [ksef].[GetAuthContextKeysForLimits](@userId)";
                query.AddParam("userId", userId, SqlDbType.Int);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The procedure's scalar is read as a string and discarded, so callers only learn whether
        /// the call threw.
        /// </summary>
        internal static async Task UpdateContextSessionLimitsAsync(ContextSessionLimits sessionLimits, CancellationToken cancellationToken = default)
        {
            await SqlQueryUtils.ExecuteScalarAsync<string>(query =>
            {
                query.SQL = "exec [ksef].[SessionLimitsUpdate] @json";
                var json = JsonUtils.ToJsonString(sessionLimits);
                query.AddParam("json", json, System.Data.SqlDbType.NVarChar);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Like UpdateContextSessionLimitsAsync: the rate limits are sent as JSON and the scalar
        /// result is ignored.
        /// </summary>
        internal static async Task UpdateSubjectRateLimitsAsync(SubjectRateLimits rateLimits, CancellationToken cancellationToken = default)
        {
            await SqlQueryUtils.ExecuteScalarAsync<string>(query =>
            {
                query.SQL = "exec [ksef].[SubjectRateLimitsUpdate] @json";
                var json = JsonUtils.ToJsonString(rateLimits);
                query.AddParam("json", json, System.Data.SqlDbType.NVarChar);
            }
            , cancellationToken: cancellationToken).ConfigureAwait(false);
        }
    }
}
