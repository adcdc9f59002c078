/*
 * Drives batch work against the KSeF API for records kept in KsefStore: downloading invoice
 * content and metadata, sending invoices through online sessions, polling their status and UPO
 * documents, refreshing limits, and building QR verification links. Each batch entry point loads
 * pending work from the store and writes a master ApiOperationLog, then a child log per group and
 * often a grandchild log per operation. Credential profiles are cached per run in a dictionary
 * handed to InitAccessToken, which checks roles and gets a token before each request. Per-item
 * helpers record API errors on the item and persist it instead of throwing.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using KsefClientLib.Core.Exceptions;
using KsefClientLib.Core.Security.Certificates;
using KsefClientLib.KsefApi.Exceptions;
using KsefClientLib.KsefApi.Models.Authorization;
using KsefClientLib.KsefApi.Models.Invoices;
using InvoiceQuery = KsefClientLib.KsefApi.Models.Invoices.InvoiceQuery;
using KsefClientLib.KsefApi.Models.Limits;
using KsefClientLib.KsefApi.Models.Sessions;
using KsefClientLib.KsefApi.Models.Sessions.OnlineSession;
using KsefClientLib.Workflow.Authentication;
using KsefClientLib.Workflow.Configuration;
using KsefClientLib.Workflow.Hosting;
using KsefClientLib.Workflow.Limits;
using KsefClientLib.Workflow.Logs;
using KsefClientLib.Workflow.Store;
using KsefClientLib.Workflow.Store.Contracts;
using KsefClientLib.Workflow.Store.Contracts.ifc;
using Newtonsoft.Json.Linq;

namespace KsefClientLib.Application
{
    /// <summary>
    /// The class holds no instance state, and its only field is the token validity skew. Every
    /// run-scoped cache, such as the credential dictionary or the subject list, is a local created
    /// by the entry point that uses it. Separate calls therefore never share those caches.
    /// </summary>
    internal static class KsefFacade
    {
        /// <summary>
        /// This ten-minute margin is passed to the session manager with every token request in
        /// InitAccessToken. Nothing else here uses it.
        /// </summary>
        private static readonly TimeSpan defaultValiditySkew = TimeSpan.FromMinutes(10.0);

        /// <summary>
        /// Fetches full invoice content for groups the store marks for import. Groups with no
        /// invoices are skipped before any log is written. A group is abandoned when its
        /// environment has no client or its credentials yield no read token; its log is still
        /// finished and its import status still updated in the finally block. Each invoice is
        /// fetched by KSeF number, hashed and stored as Base64, and its import row is written
        /// whether the fetch succeeded or not.
        /// </summary>
        public static async Task DownloadInvoicesByKsefAsync(int userId = 0, CancellationToken cancellationToken = default)
        {
            List<DownloadInvoiceGroup> downloadGroups = await KsefStore.GetInvoiceImportGroupsAsync(userId, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            // A null list and an empty list both give 0 here, so the method returns without
            // writing any log.
            int? num = downloadGroups?.Count;
            int valueOrDefault = num.GetValueOrDefault();
            if (!(valueOrDefault <= 0))
            {
                // This credential cache lives for this run only and is keyed by AuthCredentialId.
                // InitAccessToken fills it, so groups that share a credential load the profile
                // from the store once.
                ConcurrentDictionary<int, AuthCredentialProfile> authList = new ConcurrentDictionary<int, AuthCredentialProfile>();
                // The master log is saved before the loop so its Id exists when the group logs set
                // MasterId to it.
                ApiOperationLog masterOp = new ApiOperationLog
                {
                    Operation = "action:DownloadByKsef",
                    OperationContextJson = new JObject
                    {
                        { "userId", userId }
                    }
                };
                await masterOp.SaveAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                try
                {
                    foreach (DownloadInvoiceGroup group in downloadGroups)
                    {
                        // A null group and a group with a null or empty invoice list both reach
                        // the continue here. No group log is written for them, and the group's
                        // import status is not updated.
                        num = group?.ToDownloadInvoices?.Count;
                        valueOrDefault = num.GetValueOrDefault();
                        if (valueOrDefault <= 0)
                        {
                            continue;
                        }
                        // The group log's context is the group object serialized to JSON by
                        // JObject.FromObject.
                        ApiOperationLog logGroupOp = new ApiOperationLog
                        {
                            MasterId = masterOp.Id,
                            Operation = "group:DownloadByKsef",
                            ContextIdentifier = group.ContextIdentifier,
                            OperationContextJson = JObject.FromObject(group)
                        };
                        await logGroupOp.SaveAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                        // The outer try/finally makes sure the group log is finished and the
                        // group's import status is updated. This happens even when a continue, a
                        // break or a rethrown exception leaves the block.
                        try
                        {
                            try
                            {
                                // With throwException false, a missing client becomes a skip
                                // rather than an exception. The continue still runs the outer
                                // finally.
                                if (!GetKsefServiceContainer(group.Environment, out var ksef, throwException: false))
                                {
                                    continue;
                                }
                                // This is a first token check before the loop. A null or blank
                                // token means the credential is missing, inactive or lacks the
                                // read role, and the whole group is skipped without touching its
                                // invoices.
                                string accessToken = await InitAccessToken(authList, group.AuthCredentialId, KsefTokenPermissionType.InvoiceRead, cancellationToken, logGroupOp).ConfigureAwait(continueOnCapturedContext: false);
                                if (string.IsNullOrWhiteSpace(accessToken))
                                {
                                    continue;
                                }
                                foreach (InvoiceDownload invoice in group.ToDownloadInvoices)
                                {
                                    // The token is requested again before every invoice, so each
                                    // download uses whatever the session manager returns at that
                                    // moment. If a blank token ever comes back, the break stops
                                    // the rest of the group, while invoices already handled keep
                                    // their stored results.
                                    accessToken = await InitAccessToken(authList, group.AuthCredentialId, KsefTokenPermissionType.InvoiceRead, cancellationToken, logGroupOp).ConfigureAwait(continueOnCapturedContext: false);
                                    if (string.IsNullOrWhiteSpace(accessToken))
                                    {
                                        break;
                                    }
                                    try
                                    {
                                        try
                                        {
                                            // The group id is set before the call so the store
                                            // update in the finally can link the row even when the
                                            // download fails.
                                            invoice.InvoiceGroupId = group.Id;
                                            // The content arrives as a string. Its UTF-8 bytes are
                                            // what get hashed, measured and stored, so the hash
                                            // check compares the stored hash with the hash of
                                            // those bytes.
                                            string content = await ksef.KsefClient.GetInvoiceAsync(invoice.KsefNumber, accessToken, cancellationToken, logGroupOp).ConfigureAwait(continueOnCapturedContext: false);
                                            byte[] invoiceBytes = Encoding.UTF8.GetBytes(content);
                                            FileMetadata meta = ksef.Cryptography.GetMetaData(invoiceBytes);
                                            invoice.Content = Convert.ToBase64String(invoiceBytes);
                                            invoice.StatusCode = 200;
                                            // Status 10 and StatusCode 200 are set on every
                                            // successful fetch, including one whose hash does not
                                            // match. A mismatch shows only in StatusInfo.
                                            invoice.Status = 10;
                                            invoice.InvoiceSize = meta.FileSize;
                                            // This is plain string equality, so a hash that
                                            // differs from GetMetaData's HashSHA only in letter
                                            // case is still reported as a failed verification.
                                            invoice.StatusInfo = ((meta.HashSHA == invoice.InvoiceHash) ? "OK" : "Hash verification failed (SHA-256)");
                                        }
                                        catch (OperationCanceledException)
                                        {
                                            // A cancellation not requested through this method's
                                            // token, such as one raised inside the client, marks
                                            // only this invoice as failed, and the loop continues.
                                            // A requested cancellation is rethrown after the
                                            // finally below has persisted the invoice.
                                            invoice.Status = 99;
                                            invoice.Error = "[Download] Operation canceled";
                                            if (cancellationToken.IsCancellationRequested)
                                            {
                                                throw;
                                            }
                                        }
                                        catch (KsefApiException ex2)
                                        {
                                            // API errors keep the HTTP status code and the
                                            // message. The structured exception from the error
                                            // body is serialized only when the client provided
                                            // one.
                                            invoice.Status = 99;
                                            invoice.Error = "[Download] " + ex2.Message;
                                            invoice.StatusCode = (int)ex2.StatusCode;
                                            invoice.StatusInfo = ex2.Message;
                                            if (ex2.Error?.Exception != null)
                                            {
                                                invoice.StatusJson = fenmeDor.JsonUtils.ToJsonString(ex2.Error.Exception);
                                            }
                                        }
                                        catch (Exception ex3)
                                        {
                                            // Any other failure, for example in hashing or
                                            // encoding, records only the prefixed message.
                                            // StatusCode and StatusInfo keep whatever was set
                                            // before the failure.
                                            invoice.Status = 99;
                                            invoice.Error = "[Download] " + ex3.Message;
                                        }
                                    }
                                    finally
                                    {
                                        // This runs for every invoice the loop reaches, success or
                                        // failure, so each one's Status and Error are written to
                                        // the store.
                                        await KsefStore.UpdateInvoiceImportContentAsync(invoice, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    }
                                }
                            }
                            catch (OperationCanceledException ex4)
                            {
                                // This catch is reached when a cancellation escapes the
                                // per-invoice handler or arises in the token step. The exception
                                // goes to the group log, and unless the caller's token requested
                                // it, the next group is processed.
                                logGroupOp.SetExceptionInfo(ex4);
                                if (cancellationToken.IsCancellationRequested)
                                {
                                    throw;
                                }
                            }
                            catch (Exception ex5)
                            {
                                // Other group-level errors, such as those from InitAccessToken or
                                // the store, are recorded on the group log and do not stop the
                                // remaining groups.
                                logGroupOp.SetExceptionInfo(ex5);
                            }
                        }
                        finally
                        {
                            await logGroupOp.FinishAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                            // This is called after FinishAsync for every group that got a log,
                            // including skipped and failed ones. The group's import status is
                            // therefore updated after its invoice rows have been written.
                            await KsefStore.UpdateInvoiceGroupImportStatusAsync(group.Id, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                        }
                    }
                }
                finally
                {
                    // The master log is closed even when a cancellation is rethrown out of the
                    // loop.
                    await masterOp.FinishAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                }
            }
        }

        /// <summary>
        /// Pulls invoice metadata for each import marker in one window of at most 30 days, starting
        /// at the marker's LastTimestamp. If the first page reports truncation, the window's end is
        /// moved to its midpoint and the query restarts until the first page fits. All pages are
        /// then gathered, and a new timestamp is taken from the API high-water mark or from the
        /// invoices' permanentStorageDate. The marker is saved with the collected invoices only
        /// when that timestamp is set.
        /// </summary>
        public static async Task DownloadInvoicesMetadataAsync(int userId = 0, CancellationToken cancellationToken = default)
        {
            List<ImportInvoicesMarker> downloadImports = await KsefStore.GetInvoiceImportStatesAsync(userId, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            int? num = downloadImports?.Count;
            int valueOrDefault = num.GetValueOrDefault();
            if (!(valueOrDefault <= 0))
            {
                // This credential cache is scoped to this run, so each marker sharing a credential
                // reuses the loaded profile.
                ConcurrentDictionary<int, AuthCredentialProfile> authList = new ConcurrentDictionary<int, AuthCredentialProfile>();
                ApiOperationLog masterOp = new ApiOperationLog
                {
                    Operation = "action:DownloadMetadata",
                    OperationContextJson = new JObject
                    {
                        { "userId", userId }
                    }
                };
                await masterOp.SaveAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                try
                {
                    foreach (ImportInvoicesMarker ctx in downloadImports)
                    {
                        if (ctx == null)
                        {
                            continue;
                        }
                        ApiOperationLog logGroupOp = new ApiOperationLog
                        {
                            MasterId = masterOp.Id,
                            Operation = "group:DownloadMetadata",
                            ContextIdentifier = ctx.ContextIdentifier,
                            OperationContextJson = JObject.FromObject(ctx)
                        };
                        await logGroupOp.SaveAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                        try
                        {
                            // Inside this try, a continue still runs the finally that closes the
                            // group log.
                            if (!GetKsefServiceContainer(ctx.Environment, out var ksef, throwException: false))
                            {
                                continue;
                            }
                            string accessToken = await InitAccessToken(authList, ctx.AuthCredentialId, KsefTokenPermissionType.InvoiceRead, cancellationToken, logGroupOp).ConfigureAwait(continueOnCapturedContext: false);
                            if (string.IsNullOrWhiteSpace(accessToken))
                            {
                                continue;
                            }
                            // now is read once, so the window's end stays fixed while pages are
                            // fetched.
                            DateTimeOffset now = DateTimeOffset.UtcNow;
                            // The window starts at LastTimestamp and ends 30 days later or at now,
                            // whichever is earlier. For example, with LastTimestamp T and now T+45
                            // days, To is T+30 days; with now T+10 days, To is now. The dates are
                            // of the permanent storage type, which matches the
                            // permanentStorageDate field read further down.
                            InvoiceQuery.Filters filters = new InvoiceQuery.Filters
                            {
                                SubjectType = ctx.SubjectType,
                                DateRange = new InvoiceQuery.DateRange
                                {
                                    DateType = InvoiceQuery.DateType.PermanentStorage,
                                    From = ctx.LastTimestamp,
                                    To = ((ctx.LastTimestamp.AddDays(30.0) < now) ? ctx.LastTimestamp.AddDays(30.0) : now)
                                }
                            };
                            // IsSelfInvoicing is sent only when the marker sets it; null leaves
                            // that filter off.
                            if (ctx.IsSelfInvoicing.HasValue)
                            {
                                filters.IsSelfInvoicing = ctx.IsSelfInvoicing;
                            }
                            // The accumulator is built from the marker. Its Invoices list collects
                            // every page of the final window, and its LastTimestamp is advanced
                            // below before saving.
                            ImportInvoicesMetadata importingInvoices = new ImportInvoicesMetadata(ctx);
                            // pageOffset counts pages, not records. It goes up by one per response
                            // and is sent along with a page size of 250.
                            int pageOffset = 0;
                            // This keeps the last non-null high-water mark seen on any page of the
                            // current window.
                            DateTimeOffset? lastPermanentStorageHwmDate = null;
                            while (true)
                            {
                                PagedInvoiceResponse response = await ksef.KsefClient.QueryInvoiceMetadataAsync(filters, accessToken, pageOffset, 250, cancellationToken, logGroupOp).ConfigureAwait(continueOnCapturedContext: false);
                                // Truncation is checked only on the first page, and when set, the
                                // window's end moves to its midpoint and the query restarts. For
                                // example, a 30-day window is 43200 minutes, giving an interval of
                                // 21600 minutes, so To becomes From plus 15 days; a second
                                // truncation makes it 7.5 days. From never moves, so the window
                                // keeps shrinking until the first page is no longer truncated.
                                if (pageOffset == 0 && response.IsTruncated)
                                {
                                    double interval = (filters.DateRange.To.Value - filters.DateRange.From).TotalMinutes / 2.0;
                                    filters.DateRange.To = filters.DateRange.From.AddMinutes(interval);
                                    pageOffset = 0;
                                    // The collected invoices are cleared so the narrower window
                                    // starts from an empty list.
                                    importingInvoices.Invoices.Clear();
                                    continue;
                                }
                                if (response.PermanentStorageHwmDate.HasValue)
                                {
                                    lastPermanentStorageHwmDate = response.PermanentStorageHwmDate;
                                }
                                // The invoices are JObjects, so their dates are read by JSON field
                                // name below.
                                importingInvoices.Invoices.AddRange(response.Invoices);
                                pageOffset++;
                                // Paging ends on the first response without HasMore. A window that
                                // yields no invoices and no high-water mark ends without any store
                                // write.
                                if (!response.HasMore)
                                {
                                    if (importingInvoices.Invoices.Count <= 0 && !lastPermanentStorageHwmDate.HasValue)
                                    {
                                        break;
                                    }
                                    // MinValue is the starting point of the maximum search and
                                    // means that nothing was found.
                                    DateTimeOffset maxPermanentStorageDate = DateTimeOffset.MinValue;
                                    // When both are available, the API's high-water mark takes
                                    // precedence over the invoices' own dates.
                                    if (lastPermanentStorageHwmDate.HasValue)
                                    {
                                        maxPermanentStorageDate = lastPermanentStorageHwmDate.Value;
                                    }
                                    else
                                    {
                                        // Without a high-water mark, this loop takes the latest
                                        // permanentStorageDate across all collected pages.
                                        foreach (JObject invoice in importingInvoices.Invoices)
                                        {
                                            DateTimeOffset dateTimeOffset = invoice.Value<DateTimeOffset>("permanentStorageDate");
                                            if (dateTimeOffset > maxPermanentStorageDate)
                                            {
                                                maxPermanentStorageDate = dateTimeOffset;
                                            }
                                        }
                                    }
                                    // LastTimestamp only moves forward: an older or equal maximum
                                    // leaves it unchanged. For example, a marker at T with
                                    // invoices stored at T+2h and T+5h and no high-water mark ends
                                    // at T+5h.
                                    if (maxPermanentStorageDate > importingInvoices.LastTimestamp)
                                    {
                                        importingInvoices.LastTimestamp = maxPermanentStorageDate;
                                    }
                                    // A timestamp still at MinValue means nothing usable was
                                    // found, so the store is not written.
                                    if (importingInvoices.LastTimestamp > DateTimeOffset.MinValue)
                                    {
                                        await KsefStore.UpdateInvoiceImportMetadataAsync(importingInvoices, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    }
                                    // The while loop ends after this one window, so each marker
                                    // advances by at most one window per call.
                                    break;
                                }
                            }
                        }
                        catch (OperationCanceledException ex2)
                        {
                            // This follows the same split as the other batch methods. A
                            // cancellation caused elsewhere is logged and the next marker runs,
                            // while the caller's cancellation is rethrown after the finally closes
                            // the group log.
                            logGroupOp.SetExceptionInfo(ex2);
                            if (cancellationToken.IsCancellationRequested)
                            {
                                throw;
                            }
                        }
                        catch (Exception ex3)
                        {
                            logGroupOp.SetExceptionInfo(ex3);
                        }
                        finally
                        {
                            await logGroupOp.FinishAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                        }
                    }
                }
                finally
                {
                    await masterOp.FinishAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                }
            }
        }

        /// <summary>
        /// Combines the API version reported by the service with this library's assembly name,
        /// four-part version and file location. Any failure, including a missing client for the
        /// environment, returns null. Only a cancellation requested through the caller's token
        /// propagates.
        /// </summary>
        public static async Task<KsefApiInfo> GetKsefApiInfoAsync(KsefEnvironmentType environment, CancellationToken cancellationToken = default)
        {
            try
            {
                // throwException true turns a missing client into an InvalidOperationException,
                // which the general catch below converts into a null result.
                GetKsefServiceContainer(environment, out var ksef, throwException: true);
                // GetExecutingAssembly returns the assembly that contains this class, so the
                // Client part describes this library rather than the host application.
                Assembly asm = Assembly.GetExecutingAssembly();
                AssemblyName name = asm.GetName();
                return new KsefApiInfo
                {
                    Api = await ksef.KsefClient.GetVersionAsync(cancellationToken, null).ConfigureAwait(continueOnCapturedContext: false),
                    Client = new KsefClientLibVersion
                    {
                        Name = name?.Name,
                        Version = name?.Version?.ToString(4),
                        Location = asm?.Location
                    }
                };
            }
            catch (OperationCanceledException)
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    throw;
                }
            }
            catch (Exception)
            {
            }
            // This line is reached only after a swallowed exception, so callers must expect null.
            return null;
        }

        /// <summary>
        /// Runs each task through the store as a command and then a commit, and merges both error
        /// texts into the command result. It returns null when there are no tasks; otherwise it
        /// returns a list that may be empty, because tasks whose command result is null are left
        /// out.
        /// </summary>
        private static async Task<TaskResultList> IfcRunTaskListAsync(TaskDataList dataTask, CancellationToken cancellationToken)
        {
            int? num = dataTask?.TaskData?.Count;
            int valueOrDefault = num.GetValueOrDefault();
            if (!(valueOrDefault <= 0))
            {
                TaskResultList result = new TaskResultList();
                foreach (TaskData t in dataTask.TaskData)
                {
                    // Tasks are executed one after another in list order, each awaited before the
                    // next starts.
                    TaskResult execResult = await KsefStore.ExecIfcCommandAsync(t, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    // The commit is invoked even when the command returned null or reported an
                    // error, and it receives that command result as it is.
                    TaskResult commitResult = await KsefStore.ExecIfcCommitAsync(t, execResult, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    // A null command result drops the task from the returned list, whatever the
                    // commit reported.
                    if (execResult == null)
                    {
                        continue;
                    }
                    // Example of the merging: command error "x" and commit error "y" give
                    // "[command]: x", a new line, then "[commit]: y". With no command error, the
                    // text starts with a null followed by a new line, and the Trim below leaves
                    // just "[commit]: y".
                    if (!string.IsNullOrWhiteSpace(execResult.Error))
                    {
                        execResult.Error = "[command]: " + execResult.Error;
                    }
                    if (!string.IsNullOrWhiteSpace(commitResult?.Error))
                    {
                        execResult.Error = execResult.Error + Environment.NewLine + "[commit]: " + commitResult.Error;
                    }
                    if (!string.IsNullOrWhiteSpace(execResult.Error))
                    {
                        // Trim also strips the leading new line that remains when only the commit
                        // failed.
                        execResult.Error = execResult.Error.Trim();
                    }
                    result.TaskResult.Add(execResult);
                }
                return result;
            }
            return null;
        }

        /// <summary>
        /// Runs the invoice task list the store returns and collapses an empty result to null.
        /// Callers therefore see either null or at least one result.
        /// </summary>
        public static async Task<TaskResultList> IfcInvoiceSaveAsync(CancellationToken cancellationToken = default)
        {
            TaskResultList taskResultList = await IfcRunTaskListAsync(await KsefStore.ExecIfcKsefInvoiceTaskAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false), cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            if (taskResultList?.TaskResult?.Count > 0)
            {
                return taskResultList;
            }
            return null;
        }

        /// <summary>
        /// Works like IfcInvoiceSaveAsync but takes its tasks from the store's invoice import task
        /// list, with the same null-or-non-empty result.
        /// </summary>
        public static async Task<TaskResultList> IfcInvoiceXmlToJsonAsync(CancellationToken cancellationToken = default)
        {
            TaskResultList taskResultList = await IfcRunTaskListAsync(await KsefStore.ExecIfcKsefInvoiceImportTaskAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false), cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            if (taskResultList?.TaskResult?.Count > 0)
            {
                return taskResultList;
            }
            return null;
        }

        /// <summary>
        /// Sends pending invoices through online sessions, one new session per group. Each group
        /// follows a fixed order: get a write token, close the sessions the store lists as broken,
        /// open a session, send each invoice into it, then close it. Invalid credentials mark every
        /// invoice of the group as failed without contacting the API. Errors in the close or send
        /// operations are logged on that operation and rethrown to the group handler, which logs
        /// them and continues with the next group.
        /// </summary>
        public static async Task OnlineSendInvoicesAsync(int userId = 0, CancellationToken cancellationToken = default)
        {
            // The store optimization runs first so the groups read next reflect it. It runs even
            // when nothing is found to send afterwards.
            await KsefStore.OptimizeOnlineInvoiceGroupsAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            List<OnlineInvoiceGroup> onlineGroups = await KsefStore.GetOnlineSendInvoiceGroupsAsync(userId, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            int? num = onlineGroups?.Count;
            int valueOrDefault = num.GetValueOrDefault();
            if (!(valueOrDefault <= 0))
            {
                // This credential cache is shared by all groups in this run, so a profile that
                // failed to load stays null for every later group using it.
                ConcurrentDictionary<int, AuthCredentialProfile> authList = new ConcurrentDictionary<int, AuthCredentialProfile>();
                ApiOperationLog masterOp = new ApiOperationLog
                {
                    Operation = "action:OnlineSend",
                    OperationContextJson = new JObject
                    {
                        { "userId", userId }
                    }
                };
                await masterOp.SaveAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                try
                {
                    foreach (OnlineInvoiceGroup group in onlineGroups)
                    {
                        if (group == null)
                        {
                            continue;
                        }
                        ApiOperationLog logGroupOp = new ApiOperationLog
                        {
                            MasterId = masterOp.Id,
                            Operation = "group:OnlineSend",
                            ContextIdentifier = group.ContextIdentifier,
                            OperationContextJson = JObject.FromObject(group)
                        };
                        await logGroupOp.SaveAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                        try
                        {
                            // This continue leaves the group and still runs the finally that
                            // closes its log.
                            if (!GetKsefServiceContainer(group.Environment, out var ksef, throwException: false))
                            {
                                continue;
                            }
                            string accessToken;
                            try
                            {
                                // Only CredentialsInvalidException is handled locally. Any other
                                // exception from the token call goes to the group-level catch, and
                                // the group's invoices stay untouched.
                                accessToken = await InitAccessToken(authList, group.AuthCredentialId, KsefTokenPermissionType.InvoiceWrite, cancellationToken, logGroupOp).ConfigureAwait(continueOnCapturedContext: false);
                            }
                            catch (CredentialsInvalidException ex)
                            {
                                logGroupOp.SetExceptionInfo(ex);
                                if (group.ToSendInvoices?.Count > 0)
                                {
                                    // One status object is reused for all invoices, with only Id
                                    // and Offline changing per iteration. Each change is written
                                    // before the next, so every row gets the same code, texts and
                                    // status 99.
                                    OnlineInvoice invoiceStatus = new OnlineInvoice
                                    {
                                        InvoiceGroupId = group.Id,
                                        StatusCode = ex.StatusCode,
                                        StatusInfo = ex.Description + " - " + string.Join(", ", ex.Details ?? new List<string>()),
                                        StatusJson = fenmeDor.JsonUtils.ToJsonString(ex),
                                        Status = 99,
                                        Error = ex.Message
                                    };
                                    foreach (InvoiceToSend invoice2 in group.ToSendInvoices)
                                    {
                                        invoiceStatus.Id = invoice2.Id;
                                        invoiceStatus.Offline = invoice2.Offline;
                                        await KsefStore.UpdateOnlineInvoiceAsync(invoiceStatus, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    }
                                }
                                // The group's online status is updated right away here; the other
                                // paths of this method do not update it.
                                await KsefStore.UpdateInvoiceGroupOnlineStatusAsync(group.Id, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                // Clearing the token makes both the close branch and the send
                                // branch below skip this group.
                                accessToken = null;
                            }
                            // Broken sessions are closed before a new one is opened, each with a
                            // freshly requested token. A blank token stops the remaining closes.
                            if (!string.IsNullOrWhiteSpace(accessToken) && group.ToCloseSessions?.Count > 0)
                            {
                                ApiOperationLog logItemOp = new ApiOperationLog
                                {
                                    MasterId = logGroupOp.Id,
                                    Operation = "op:CloseBrokenSessions",
                                    ContextIdentifier = group.ContextIdentifier,
                                    OperationContextJson = new JObject
                                    {
                                        { "credentialId", group.AuthCredentialId },
                                        { "groupId", group.Id },
                                        { "sessions", new JArray() }
                                    }
                                };
                                await logItemOp.SaveAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                try
                                {
                                    foreach (OnlineSession session in group.ToCloseSessions)
                                    {
                                        // Each session is appended to the log context before its
                                        // close is attempted, so the log shows which session was
                                        // being handled if something throws.
                                        logItemOp.OperationContextJson.Value<JArray>("sessions").Add(new JObject
                                        {
                                            { "id", session.Id },
                                            { "referenceNumber", session.ReferenceNumber }
                                        });
                                        accessToken = await InitAccessToken(authList, group.AuthCredentialId, KsefTokenPermissionType.InvoiceWrite, cancellationToken, logItemOp).ConfigureAwait(continueOnCapturedContext: false);
                                        if (string.IsNullOrWhiteSpace(accessToken))
                                        {
                                            break;
                                        }
                                        // A close rejected by the API is recorded on the session
                                        // and stored rather than thrown.
                                        await OnlineSessionCloseAsync(ksef, session, accessToken, cancellationToken, logItemOp).ConfigureAwait(continueOnCapturedContext: false);
                                    }
                                }
                                catch (Exception exception)
                                {
                                    logItemOp.SetExceptionInfo(exception);
                                    throw;
                                }
                                finally
                                {
                                    await logItemOp.FinishAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                }
                            }
                            // accessToken may have been replaced or blanked by the close loop
                            // above, and a blank value there also skips sending.
                            if (!string.IsNullOrWhiteSpace(accessToken) && group.ToSendInvoices?.Count > 0)
                            {
                                ApiOperationLog logItemOp = new ApiOperationLog
                                {
                                    MasterId = logGroupOp.Id,
                                    Operation = "op:SendInvoices",
                                    ContextIdentifier = group.ContextIdentifier,
                                    OperationContextJson = new JObject
                                    {
                                        { "credentialId", group.AuthCredentialId },
                                        { "groupId", group.Id }
                                    }
                                };
                                await logItemOp.SaveAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                try
                                {
                                    // The returned session has already been saved, whether or not
                                    // the API accepted it. A failed open is recognized by its
                                    // blank ReferenceNumber.
                                    OnlineSession session = await OnlineSessionOpenAsync(ksef, group, accessToken, cancellationToken, logItemOp).ConfigureAwait(continueOnCapturedContext: false);
                                    logItemOp.OperationContextJson["session"] = new JObject
                                    {
                                        { "id", session?.Id },
                                        { "referenceNumber", session?.ReferenceNumber }
                                    };
                                    // Invoices are sent only into a session the API actually
                                    // opened. Otherwise the loop is skipped, and the close below
                                    // only sets Status 1 on the failed session and saves it.
                                    if (!string.IsNullOrWhiteSpace(session?.ReferenceNumber))
                                    {
                                        JToken value = (logItemOp.OperationContextJson["invoices"] = new JArray());
                                        JArray logInvoices = value as JArray;
                                        foreach (InvoiceToSend invoice in group.ToSendInvoices)
                                        {
                                            logInvoices.Add(new JObject
                                            {
                                                { "id", invoice.Id },
                                                { "externalNumber", invoice.ExternalNumber }
                                            });
                                            // A blank token breaks out of the send loop and leaves
                                            // the unsent invoices untouched. The session is still
                                            // closed below with that same token value.
                                            accessToken = await InitAccessToken(authList, group.AuthCredentialId, KsefTokenPermissionType.InvoiceWrite, cancellationToken, logItemOp).ConfigureAwait(continueOnCapturedContext: false);
                                            if (string.IsNullOrWhiteSpace(accessToken))
                                            {
                                                break;
                                            }
                                            // SendOnlineInvoiceAsync needs session.Id, which the
                                            // store assigned while the open step saved the
                                            // session.
                                            await SendOnlineInvoiceAsync(ksef, invoice, session, accessToken, cancellationToken, logItemOp).ConfigureAwait(continueOnCapturedContext: false);
                                        }
                                    }
                                    // The new session is closed after the loop, including when the
                                    // open failed. OnlineSessionCloseAsync skips the API call when
                                    // there is no ReferenceNumber but still sets Status 1 and
                                    // saves the session with its open error kept.
                                    await OnlineSessionCloseAsync(ksef, session, accessToken, cancellationToken, logItemOp).ConfigureAwait(continueOnCapturedContext: false);
                                }
                                catch (Exception exception2)
                                {
                                    // The operation log records the error and rethrows it, so the
                                    // group log records it too and the group loop moves on.
                                    logItemOp.SetExceptionInfo(exception2);
                                    throw;
                                }
                                finally
                                {
                                    await logItemOp.FinishAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                }
                            }
                        }
                        catch (OperationCanceledException ex3)
                        {
                            logGroupOp.SetExceptionInfo(ex3);
                            if (cancellationToken.IsCancellationRequested)
                            {
                                throw;
                            }
                        }
                        catch (Exception ex4)
                        {
                            logGroupOp.SetExceptionInfo(ex4);
                        }
                        finally
                        {
                            await logGroupOp.FinishAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                        }
                    }
                }
                finally
                {
                    await masterOp.FinishAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                }
            }
        }

        /// <summary>
        /// Polls the processing status of invoices that were already sent. Each group needs a write
        /// token; its broken sessions are closed, then KSeF is asked for the invoice list of each
        /// pending session. The KSeF numbers, dates and status codes from those lists are copied to
        /// the stored invoices, and each session's status is refreshed and saved after it is
        /// polled.
        /// </summary>
        public static async Task OnlineStatusInvoicesAsync(int userId = 0, CancellationToken cancellationToken = default)
        {
            List<OnlineInvoiceGroup> onlineGroups = await KsefStore.GetOnlineSessionsPendingKsefNoAsync(userId, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            int? num = onlineGroups?.Count;
            int valueOrDefault = num.GetValueOrDefault();
            if (!(valueOrDefault <= 0))
            {
                ConcurrentDictionary<int, AuthCredentialProfile> authList = new ConcurrentDictionary<int, AuthCredentialProfile>();
                ApiOperationLog masterOp = new ApiOperationLog
                {
                    Operation = "action:OnlineStatus",
                    OperationContextJson = new JObject
                    {
                        { "userId", userId }
                    }
                };
                await masterOp.SaveAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                try
                {
                    foreach (OnlineInvoiceGroup group in onlineGroups)
                    {
                        if (group == null)
                        {
                            continue;
                        }
                        ApiOperationLog logGroupOp = new ApiOperationLog
                        {
                            MasterId = masterOp.Id,
                            Operation = "group:OnlineStatus",
                            ContextIdentifier = group.ContextIdentifier,
                            OperationContextJson = JObject.FromObject(group)
                        };
                        await logGroupOp.SaveAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                        try
                        {
                            if (!GetKsefServiceContainer(group.Environment, out var ksef, throwException: false))
                            {
                                continue;
                            }
                            // Without a usable write token the group is skipped entirely, and the
                            // finally closes its log.
                            string accessToken = await InitAccessToken(authList, group.AuthCredentialId, KsefTokenPermissionType.InvoiceWrite, cancellationToken, logGroupOp).ConfigureAwait(continueOnCapturedContext: false);
                            if (string.IsNullOrWhiteSpace(accessToken))
                            {
                                continue;
                            }
                            // Closing broken sessions follows the same pattern as in
                            // OnlineSendInvoicesAsync: log each session, request a token, then
                            // close.
                            if (!string.IsNullOrWhiteSpace(accessToken) && group.ToCloseSessions?.Count > 0)
                            {
                                ApiOperationLog logItemOp = new ApiOperationLog
                                {
                                    MasterId = logGroupOp.Id,
                                    Operation = "op:CloseBrokenSessions",
                                    ContextIdentifier = group.ContextIdentifier,
                                    OperationContextJson = new JObject
                                    {
                                        { "credentialId", group.AuthCredentialId },
                                        { "groupId", group.Id },
                                        { "sessions", new JArray() }
                                    }
                                };
                                await logItemOp.SaveAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                try
                                {
                                    foreach (OnlineSession s2 in group.ToCloseSessions)
                                    {
                                        logItemOp.OperationContextJson.Value<JArray>("sessions").Add(new JObject
                                        {
                                            { "id", s2.Id },
                                            { "referenceNumber", s2.ReferenceNumber }
                                        });
                                        accessToken = await InitAccessToken(authList, group.AuthCredentialId, KsefTokenPermissionType.InvoiceWrite, cancellationToken, logItemOp).ConfigureAwait(continueOnCapturedContext: false);
                                        if (string.IsNullOrWhiteSpace(accessToken))
                                        {
                                            break;
                                        }
                                        await OnlineSessionCloseAsync(ksef, s2, accessToken, cancellationToken, logItemOp).ConfigureAwait(continueOnCapturedContext: false);
                                    }
                                }
                                catch (Exception exception)
                                {
                                    logItemOp.SetExceptionInfo(exception);
                                    throw;
                                }
                                finally
                                {
                                    await logItemOp.FinishAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                }
                            }
                            // A blank token left over from the close loop skips the status
                            // queries.
                            if (!string.IsNullOrWhiteSpace(accessToken) && group.PendingSessions?.Count > 0)
                            {
                                // All of the group's pending invoices are handed to every session.
                                // OnlineSessionInvoicesAsync matches them to the right session by
                                // OnlineSessionId.
                                List<OnlineSession> sessions = group.PendingSessions;
                                List<InvoicePending> invoices = group.PendingInvoices;
                                ApiOperationLog logItemOp = new ApiOperationLog
                                {
                                    MasterId = logGroupOp.Id,
                                    Operation = "op:OnlineStatus",
                                    ContextIdentifier = group.ContextIdentifier,
                                    OperationContextJson = new JObject
                                    {
                                        { "credentialId", group.AuthCredentialId },
                                        { "groupId", group.Id },
                                        { "sessions", new JArray() }
                                    }
                                };
                                await logItemOp.SaveAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                try
                                {
                                    foreach (OnlineSession session in sessions)
                                    {
                                        logItemOp.OperationContextJson.Value<JArray>("sessions").Add(new JObject
                                        {
                                            { "id", session.Id },
                                            { "referenceNumber", session.ReferenceNumber }
                                        });
                                        // A blank token stops polling the remaining sessions of
                                        // this group.
                                        accessToken = await InitAccessToken(authList, group.AuthCredentialId, KsefTokenPermissionType.InvoiceWrite, cancellationToken, logItemOp).ConfigureAwait(continueOnCapturedContext: false);
                                        if (string.IsNullOrWhiteSpace(accessToken))
                                        {
                                            break;
                                        }
                                        // Status errors are stored on the session by the helper,
                                        // so a rejected query for one session does not stop the
                                        // others.
                                        await OnlineSessionInvoicesAsync(ksef, session, invoices, accessToken, cancellationToken, logItemOp).ConfigureAwait(continueOnCapturedContext: false);
                                    }
                                }
                                catch (Exception exception2)
                                {
                                    logItemOp.SetExceptionInfo(exception2);
                                    throw;
                                }
                                finally
                                {
                                    await logItemOp.FinishAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                }
                            }
                        }
                        catch (OperationCanceledException ex3)
                        {
                            logGroupOp.SetExceptionInfo(ex3);
                            if (cancellationToken.IsCancellationRequested)
                            {
                                throw;
                            }
                        }
                        catch (Exception ex4)
                        {
                            logGroupOp.SetExceptionInfo(ex4);
                        }
                        finally
                        {
                            await logGroupOp.FinishAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                        }
                    }
                }
                finally
                {
                    await masterOp.FinishAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                }
            }
        }

        /// <summary>
        /// Downloads UPO documents for groups that have pending sessions. It first fetches a
        /// per-invoice UPO for each pending invoice through the session it belongs to, then a
        /// session UPO for each session flagged DownloadUpo. There is no token check before the
        /// loops; a blank token skips only the single invoice or session. The group's online status
        /// is updated in the finally for every non-null group, including skipped ones.
        /// </summary>
        public static async Task OnlineUpoStatusAsync(int userId = 0, CancellationToken cancellationToken = default)
        {
            List<OnlineInvoiceGroup> onlineGroups = await KsefStore.GetOnlineSessionsPendingUpoAsync(userId, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            int? num = onlineGroups?.Count;
            int valueOrDefault = num.GetValueOrDefault();
            if (!(valueOrDefault <= 0))
            {
                ConcurrentDictionary<int, AuthCredentialProfile> authList = new ConcurrentDictionary<int, AuthCredentialProfile>();
                ApiOperationLog masterOp = new ApiOperationLog
                {
                    Operation = "action:OnlineUpoStatus",
                    OperationContextJson = new JObject
                    {
                        { "userId", userId }
                    }
                };
                await masterOp.SaveAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                try
                {
                    foreach (OnlineInvoiceGroup group in onlineGroups)
                    {
                        if (group == null)
                        {
                            continue;
                        }
                        ApiOperationLog logGroupOp = new ApiOperationLog
                        {
                            MasterId = masterOp.Id,
                            Operation = "group:OnlineUpoStatus",
                            ContextIdentifier = group.ContextIdentifier,
                            OperationContextJson = JObject.FromObject(group)
                        };
                        await logGroupOp.SaveAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                        try
                        {
                            // Skipping here still updates the group's online status in the finally
                            // below.
                            if (!GetKsefServiceContainer(group.Environment, out var ksef, throwException: false))
                            {
                                continue;
                            }
                            if (group.PendingSessions?.Count > 0)
                            {
                                List<OnlineSession> sessions = group.PendingSessions;
                                List<InvoicePending> invoices = group.PendingInvoices;
                                ApiOperationLog logItemOp = new ApiOperationLog
                                {
                                    MasterId = logGroupOp.Id,
                                    Operation = "op:GetInvoiceUpo",
                                    ContextIdentifier = group.ContextIdentifier,
                                    OperationContextJson = new JObject
                                    {
                                        { "credentialId", group.AuthCredentialId },
                                        { "groupId", group.Id },
                                        { "invoices", new JArray() }
                                    }
                                };
                                await logItemOp.SaveAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                try
                                {
                                    // Every pending invoice of the group is processed, not only
                                    // those whose session has DownloadUpo set.
                                    foreach (InvoicePending invoice in invoices)
                                    {
                                        JObject jsonInfo = new JObject
                                        {
                                            { "invoiceId", invoice.Id },
                                            { "sessionId", invoice.OnlineSessionId },
                                            { "ksefNumber", invoice.KsefNumber }
                                        };
                                        logItemOp.OperationContextJson.Value<JArray>("invoices").Add(jsonInfo);
                                        // A blank token skips only this invoice, and the loop goes
                                        // on with the next one.
                                        string accessToken = await InitAccessToken(authList, group.AuthCredentialId, KsefTokenPermissionType.InvoiceWrite, cancellationToken, logItemOp).ConfigureAwait(continueOnCapturedContext: false);
                                        if (!string.IsNullOrWhiteSpace(accessToken))
                                        {
                                            // The session is found by Id. An invoice whose session
                                            // is not in the list gets a null reference, and
                                            // OnlineSessionInvoiceUpoAsync then returns false
                                            // without writing anything.
                                            OnlineSession session = sessions.FirstOrDefault((OnlineSession s) => s.Id == invoice.OnlineSessionId);
                                            // The session reference is written into this invoice's
                                            // log entry, or null when no session was found.
                                            jsonInfo["sessionReference"] = session?.ReferenceNumber;
                                            await OnlineSessionInvoiceUpoAsync(ksef, invoice, session?.ReferenceNumber, accessToken, cancellationToken, logItemOp).ConfigureAwait(continueOnCapturedContext: false);
                                        }
                                    }
                                }
                                catch (Exception exception)
                                {
                                    logItemOp.SetExceptionInfo(exception);
                                    throw;
                                }
                                finally
                                {
                                    await logItemOp.FinishAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                }
                                // A second operation log covers the session UPOs. It is reached
                                // only if the invoice phase did not throw, because that phase
                                // rethrows after logging.
                                logItemOp = new ApiOperationLog
                                {
                                    MasterId = logGroupOp.Id,
                                    Operation = "op:GetSessionUpo",
                                    ContextIdentifier = group.ContextIdentifier,
                                    OperationContextJson = new JObject
                                    {
                                        { "credentialId", group.AuthCredentialId },
                                        { "groupId", group.Id },
                                        { "sessions", new JArray() }
                                    }
                                };
                                await logItemOp.SaveAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                try
                                {
                                    // Null sessions are filtered out, and DownloadUpo must be
                                    // exactly true; false or null skips the session.
                                    foreach (OnlineSession session in sessions.Where((OnlineSession s) => s != null && s.DownloadUpo == true))
                                    {
                                        logItemOp.OperationContextJson.Value<JArray>("sessions").Add(new JObject
                                        {
                                            { "id", session.Id },
                                            { "referenceNumber", session.ReferenceNumber }
                                        });
                                        string accessToken = await InitAccessToken(authList, group.AuthCredentialId, KsefTokenPermissionType.InvoiceWrite, cancellationToken, logItemOp).ConfigureAwait(continueOnCapturedContext: false);
                                        if (!string.IsNullOrWhiteSpace(accessToken))
                                        {
                                            // The boolean result is ignored, and a failure leaves
                                            // the session's stored UPO unchanged.
                                            await OnlineSessionUpoAsync(ksef, session, accessToken, cancellationToken, logItemOp).ConfigureAwait(continueOnCapturedContext: false);
                                        }
                                    }
                                }
                                catch (Exception exception2)
                                {
                                    logItemOp.SetExceptionInfo(exception2);
                                    throw;
                                }
                                finally
                                {
                                    await logItemOp.FinishAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                }
                            }
                        }
                        catch (OperationCanceledException ex3)
                        {
                            logGroupOp.SetExceptionInfo(ex3);
                            if (cancellationToken.IsCancellationRequested)
                            {
                                throw;
                            }
                        }
                        catch (Exception ex4)
                        {
                            logGroupOp.SetExceptionInfo(ex4);
                        }
                        finally
                        {
                            await logGroupOp.FinishAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                            // This runs after the group log is closed for every non-null group,
                            // including groups that threw or were skipped.
                            await KsefStore.UpdateInvoiceGroupOnlineStatusAsync(group.Id, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                        }
                    }
                }
                finally
                {
                    await masterOp.FinishAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                }
            }
        }

        /// <summary>
        /// Runs a full reauthentication for the given profile and returns the resulting tokens or
        /// an error message. A null argument, a failed reauthentication or any other exception,
        /// cancellation included, ends up in result.Error instead of being thrown. A null token
        /// result gets a generic error text.
        /// </summary>
        public static async Task<CredentialsTestResult> TestCredentialsAsync(AuthCredentialProfile credentials, CancellationToken cancellationToken = default)
        {
            CredentialsTestResult result = new CredentialsTestResult();
            try
            {
                if (credentials == null)
                {
                    throw new ArgumentNullException("credentials", "Parameter cannot be null.");
                }
                // FullReauthAsync is called with a null operation log, so the test is not tied to
                // any ApiOperationLog entry here.
                result.AccessTokens = await credentials.FullReauthAsync(cancellationToken, null).ConfigureAwait(continueOnCapturedContext: false);
                if (result.AccessTokens == null)
                {
                    result.Error = "Authentication operation failed – unknown error.";
                }
            }
            catch (Exception e)
            {
                result.Error = e.Message;
            }
            return result;
        }

        /// <summary>
        /// Refreshes session limits and API rate limits once for each distinct context identifier,
        /// using a write token. Session limits for the current context are stored per environment,
        /// identifier type and identifier. The effective rate limits are stored per subject
        /// identifier. Each step has its own log under the context's group log.
        /// </summary>
        public static async Task UpdateLimitsAsync(int userId = 0, CancellationToken cancellationToken = default)
        {
            List<AuthContextKey> authContexts = await KsefStore.GetAuthContextKeysForLimitsAsync(userId, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            int? num = authContexts?.Count;
            int valueOrDefault = num.GetValueOrDefault();
            if (!(valueOrDefault <= 0))
            {
                ConcurrentDictionary<int, AuthCredentialProfile> authList = new ConcurrentDictionary<int, AuthCredentialProfile>();
                // This list holds the identifiers handled so far in this run, across all
                // environments, so a repeated identifier in the store's list is queried once.
                List<string> subjects = new List<string>();
                ApiOperationLog masterOp = new ApiOperationLog
                {
                    Operation = "action:UpdateLimits",
                    OperationContextJson = new JObject
                    {
                        { "userId", userId }
                    }
                };
                await masterOp.SaveAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                try
                {
                    foreach (AuthContextKey ctx in authContexts)
                    {
                        if (ctx == null)
                        {
                            continue;
                        }
                        ApiOperationLog logGroupOp = new ApiOperationLog
                        {
                            MasterId = masterOp.Id,
                            Operation = "group:UpdateLimits",
                            ContextIdentifier = ctx.ContextIdentifier,
                            OperationContextJson = JObject.FromObject(ctx)
                        };
                        await logGroupOp.SaveAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                        try
                        {
                            if (!GetKsefServiceContainer(ctx.Environment, out var ksef, throwException: false))
                            {
                                continue;
                            }
                            // The duplicate check comes after the client lookup and skips blank
                            // identifiers and those already listed. Because the list holds bare
                            // identifiers, the same identifier appearing under a second
                            // environment is skipped as well.
                            if (string.IsNullOrWhiteSpace(ctx.ContextIdentifier) || subjects.Contains(ctx.ContextIdentifier))
                            {
                                continue;
                            }
                            // The identifier is recorded before any API call, so a failure below
                            // still prevents another attempt for it in this run.
                            subjects.Add(ctx.ContextIdentifier);
                            ApiOperationLog logItemOp = new ApiOperationLog
                            {
                                MasterId = logGroupOp.Id,
                                Operation = "op:GetSessionLimits",
                                ContextIdentifier = ctx.ContextIdentifier,
                                OperationContextJson = new JObject
                                {
                                    { "credentialId", ctx.AuthCredentialId }
                                }
                            };
                            await logItemOp.SaveAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                            try
                            {
                                // A blank token, or a null response below, ends this context with
                                // continue. The finally still closes the session-limits log, but
                                // the rate-limits step is skipped for this context as well.
                                string accessToken = await InitAccessToken(authList, ctx.AuthCredentialId, KsefTokenPermissionType.InvoiceWrite, cancellationToken, logItemOp).ConfigureAwait(continueOnCapturedContext: false);
                                if (string.IsNullOrWhiteSpace(accessToken))
                                {
                                    continue;
                                }
                                SessionLimitsInCurrentContextResponse response = await ksef.KsefClient.GetLimitsForCurrentContextAsync(accessToken, cancellationToken, logItemOp).ConfigureAwait(continueOnCapturedContext: false);
                                if (response == null)
                                {
                                    continue;
                                }
                                // The online and batch parts of the response are stored together
                                // under the context's environment, identifier type and identifier.
                                await KsefStore.UpdateContextSessionLimitsAsync(new ContextSessionLimits
                                {
                                    Environment = ctx.Environment,
                                    ContextIdentifierType = ctx.ContextIdentifierType,
                                    ContextIdentifier = ctx.ContextIdentifier,
                                    OnlineSession = response?.OnlineSession,
                                    BatchSession = response?.BatchSession
                                }, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                            }
                            catch (Exception exception2)
                            {
                                logItemOp.SetExceptionInfo(exception2);
                                // Rethrowing sends the error to the group catch, which also skips
                                // the rate-limits step for this context.
                                throw;
                            }
                            finally
                            {
                                await logItemOp.FinishAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                            }
                            // logItemOp is reassigned for the second operation only after the
                            // first log was finished in the finally above.
                            logItemOp = new ApiOperationLog
                            {
                                MasterId = logGroupOp.Id,
                                Operation = "op:GetRateLimits",
                                ContextIdentifier = ctx.ContextIdentifier,
                                OperationContextJson = new JObject
                                {
                                    { "credentialId", ctx.AuthCredentialId }
                                }
                            };
                            await logItemOp.SaveAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                            try
                            {
                                // The token is requested again for this step. A blank result ends
                                // this context through continue after the log is finished.
                                string accessToken2 = await InitAccessToken(authList, ctx.AuthCredentialId, KsefTokenPermissionType.InvoiceWrite, cancellationToken, logItemOp).ConfigureAwait(continueOnCapturedContext: false);
                                if (string.IsNullOrWhiteSpace(accessToken2))
                                {
                                    continue;
                                }
                                EffectiveApiRateLimitsResponse response2 = await ksef.KsefClient.GetRateLimitsAsync(accessToken2, cancellationToken, logItemOp).ConfigureAwait(continueOnCapturedContext: false);
                                if (response2 == null)
                                {
                                    continue;
                                }
                                // Rate limits are keyed by the subject identifier alone, without
                                // the environment.
                                await KsefStore.UpdateSubjectRateLimitsAsync(new SubjectRateLimits
                                {
                                    SubjectIdentifier = ctx.ContextIdentifier,
                                    RateLimits = response2
                                }, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                            }
                            catch (Exception exception)
                            {
                                logItemOp.SetExceptionInfo(exception);
                                throw;
                            }
                            finally
                            {
                                await logItemOp.FinishAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                            }
                        }
                        catch (OperationCanceledException ex3)
                        {
                            logGroupOp.SetExceptionInfo(ex3);
                            if (cancellationToken.IsCancellationRequested)
                            {
                                throw;
                            }
                        }
                        catch (Exception ex4)
                        {
                            logGroupOp.SetExceptionInfo(ex4);
                        }
                        finally
                        {
                            await logGroupOp.FinishAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                        }
                    }
                }
                finally
                {
                    await masterOp.FinishAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                }
            }
        }

        /// <summary>
        /// Looks up the client container for the environment through KsefClientFactory. A container
        /// counts as missing when it is null or has no KsefClient; the method then throws
        /// InvalidOperationException or returns false, depending on throwException. The out value
        /// is whatever the factory returned, even when the result is false.
        /// </summary>
        private static bool GetKsefServiceContainer(KsefEnvironmentType environment, out KsefServiceContainer ksef, bool throwException = true)
        {
            ksef = KsefClientFactory.GetClient(environment);
            if (ksef?.KsefClient == null)
            {
                if (throwException)
                {
                    throw new InvalidOperationException($"KSeF client for environment [{environment}] not found");
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds verification URLs for one stored invoice. QrCode1 is built from the NIP, issue
        /// date and invoice hash once validation passes. QrCode2, a certificate verification link,
        /// is added only for offline invoices whose credential has a valid offline certificate with
        /// a serial. The method returns null when the store has no data for the invoice.
        /// </summary>
        public static async Task<InvoiceQRCodes> GetInvoiceQRCodesAsync(KsefEnvironmentType environment, int invoiceId, int userId, CancellationToken cancellationToken = default)
        {
            InvoiceDataForQRCodes inv = await KsefStore.GetInvoiceDataForQRCodes(environment, invoiceId, userId, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            // A null record returns before any log is written.
            if (inv == null)
            {
                return null;
            }
            // The NIP and hash checks throw ArgumentException before the log exists, so these
            // failures are not recorded as operations.
            if (string.IsNullOrWhiteSpace(inv.Nip))
            {
                throw new ArgumentException("NIP nie może być pusty.");
            }
            if (string.IsNullOrWhiteSpace(inv.InvoiceHash))
            {
                throw new ArgumentException("HASH faktury nie może być pusty.");
            }
            ApiOperationLog log = new ApiOperationLog
            {
                Operation = "action:GetInvoiceQRCodes",
                OperationContextJson = new JObject
                {
                    { "environment", environment.ToString() },
                    { "userId", userId },
                    { "invoiceId", invoiceId }
                }
            };
            await log.SaveAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            // The QR code result starts with only InvoiceId, and later steps add the links that
            // the credentials allow.
            InvoiceQRCodes qrcodes = new InvoiceQRCodes
            {
                InvoiceId = invoiceId
            };
            try
            {
                // This uses the throwing mode, so a missing client raises
                // InvalidOperationException, which is logged and rethrown below.
                GetKsefServiceContainer(environment, out var ksef);
                // Only the date part of IssueDate goes into the link.
                qrcodes.QrCode1 = ksef.VerificationLinks.BuildInvoiceVerificationUrl(inv.Nip, inv.IssueDate.Date, inv.InvoiceHash);
                // Each of the early returns that follow hands back only QrCode1: when there is no
                // credential id, no profile, or no valid offline certificate.
                if (inv.AuthCredentialId <= 0)
                {
                    return qrcodes;
                }
                AuthCredentialProfile credentials = await KsefStore.GetUserAuthInfoAsync(inv.AuthCredentialId, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                // CheckAuthEncoded runs only when a profile was found.
                credentials?.CheckAuthEncoded();
                if (credentials == null)
                {
                    return qrcodes;
                }
                // IsValid() must return true; a missing certificate yields null and also returns
                // here.
                if (!(credentials.OfflineCertificate?.IsValid() == true))
                {
                    return qrcodes;
                }
                // An online invoice, or a certificate without a serial, keeps the result at
                // QrCode1 only.
                if (inv.IsOffline && !string.IsNullOrWhiteSpace(credentials.OfflineCertificate.Serial))
                {
                    System.Security.Cryptography.X509Certificates.X509Certificate2 cert;
                    try
                    {
                        cert = CertificatePemExporter.LoadCertificateFromPem(credentials.OfflineCertificate.Value);
                    }
                    catch (Exception ex)
                    {
                        // A certificate that cannot be loaded from PEM is rethrown with a prefix
                        // and the original as the inner exception, and the outer catch logs it.
                        throw new InvalidOperationException("KSeF Offline Certificate: " + ex.Message, ex);
                    }
                    // The credential's ContextIdentifierType is cast to the QRCode model's enum,
                    // so the numeric values of the two enums must line up. The loaded certificate
                    // and the stored private key are both passed to the link builder.
                    qrcodes.QrCode2 = ksef.VerificationLinks.BuildCertificateVerificationUrl(inv.Nip, (KsefClientLib.KsefApi.Models.QRCode.ContextIdentifierType)credentials.ContextIdentifierType, credentials.ContextIdentifier, credentials.OfflineCertificate.Serial, inv.InvoiceHash, cert, credentials.OfflineCertificate.PrivateKey);
                }
                return qrcodes;
            }
            catch (Exception exception)
            {
                // Errors are recorded on the log and rethrown. The finally closes the log on every
                // path, including the early returns above.
                log.SetExceptionInfo(exception);
                throw;
            }
            finally
            {
                await log.FinishAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            }
        }

        /// <summary>
        /// Returns a token for the credential, or null when the credential cannot be used. The
        /// profile is read from the store once per run and cached in authList, null included, so a
        /// missing credential is not looked up again. A null profile, an inactive one, or one
        /// lacking the role for the requested permission yields null, as does any permission other
        /// than InvoiceRead or InvoiceWrite. Otherwise the session manager supplies the token,
        /// keyed by the profile's session key, with the profile's create, refresh and full-reauth
        /// callbacks.
        /// </summary>
        private static async Task<string> InitAccessToken(ConcurrentDictionary<int, AuthCredentialProfile> authList, int authCredentialId, KsefTokenPermissionType permissionType, CancellationToken cancellationToken, ApiOperationLog operationLog)
        {
            // TryGetValue also finds cached null entries, which then fall through to the null
            // check below.
            if (!authList.TryGetValue(authCredentialId, out var credentialsInfo))
            {
                AuthCredentialProfile authCredentialProfile = await KsefStore.GetUserAuthInfoAsync(authCredentialId, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                // If another caller added the same id first, GetOrAdd keeps that stored profile,
                // so every caller in a run uses one profile object per id.
                credentialsInfo = authList.GetOrAdd(authCredentialId, authCredentialProfile);
            }
            if (credentialsInfo == null)
            {
                return null;
            }
            if (!credentialsInfo.Active)
            {
                return null;
            }
            if (permissionType == KsefTokenPermissionType.InvoiceRead)
            {
                if (!credentialsInfo.RoleInvoiceRead)
                {
                    return null;
                }
            }
            else
            {
                if (permissionType != KsefTokenPermissionType.InvoiceWrite)
                {
                    return null;
                }
                if (!credentialsInfo.RoleInvoiceWrite)
                {
                    return null;
                }
            }
            // defaultValiditySkew is the only argument here that does not come from the profile.
            return await KsefClientFactory.GetSessionManager().GetOrCreateAccessTokenAsync(credentialsInfo.ComputeSessionKey(), credentialsInfo.CreateSessionAsync, credentialsInfo.RefreshTokenAsync, credentialsInfo.FullReauthAsync, cancellationToken, operationLog, defaultValiditySkew).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// Closes a session through the API when it has a reference number, then refreshes and
        /// saves its status. Status becomes 1 even without a reference, but Error is cleared only
        /// when a reference exists, so a session that never opened keeps its open error. API errors
        /// set Status 99 along with the code, the message and, when present, the serialized error
        /// body.
        /// </summary>
        private static async Task OnlineSessionCloseAsync(KsefServiceContainer services, OnlineSession session, string accessToken, CancellationToken cancellationToken, ApiOperationLog operationLog)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(session.ReferenceNumber))
                {
                    await services.KsefClient.CloseOnlineSessionAsync(session.ReferenceNumber, accessToken, cancellationToken, operationLog).ConfigureAwait(continueOnCapturedContext: false);
                }
                session.Status = 1;
                if (!string.IsNullOrWhiteSpace(session.ReferenceNumber))
                {
                    session.Error = null;
                }
            }
            catch (KsefApiException ex)
            {
                session.Status = 99;
                session.Error = "[Close] " + ex.Message;
                session.StatusCode = (int)ex.StatusCode;
                session.StatusInfo = ex.Message;
                if (ex.Error?.Exception != null)
                {
                    session.StatusJson = fenmeDor.JsonUtils.ToJsonString(ex.Error.Exception);
                }
            }
            catch (Exception ex2)
            {
                session.Status = 99;
                session.Error = "[Close] " + ex2.Message;
            }
            // The status refresh and save run after both success and failure, so the outcome of
            // the close is stored.
            await OnlineSessionStatusAsync(services, session, accessToken, cancellationToken, operationLog).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// Reads the invoice list of one session page by page and updates each matching stored
        /// invoice. The session is then marked Status 1, or 99 on an API error, and saved through
        /// OnlineSessionStatusAsync. Nothing is queried when the session has no reference or there
        /// are no pending invoices.
        /// </summary>
        private static async Task OnlineSessionInvoicesAsync(KsefServiceContainer services, OnlineSession session, List<InvoicePending> invoices, string accessToken, CancellationToken cancellationToken, ApiOperationLog operationLog)
        {
            try
            {
                string nextKey = null;
                if (!string.IsNullOrWhiteSpace(session.ReferenceNumber))
                {
                    if (invoices?.Count > 0)
                    {
                        do
                        {
                            // Each page holds up to 1000 entries. nextKey starts as null for the
                            // first page and then takes each response's continuation token.
                            SessionInvoicesResponse response = await services.KsefClient.GetSessionInvoicesAsync(session.ReferenceNumber, accessToken, 1000, nextKey, cancellationToken, operationLog).ConfigureAwait(continueOnCapturedContext: false);
                            if (response == null)
                            {
                                // A null response stops paging without recording an error.
                                break;
                            }
                            nextKey = response.ContinuationToken;
                            // Inside a do-while, continue jumps to the condition, so an empty page
                            // still follows its continuation token.
                            if ((response.Invoices?.Count ?? 0) == 0)
                            {
                                continue;
                            }
                            foreach (SessionInvoice stat in response.Invoices)
                            {
                                // An invoice matches when it belongs to this session and either
                                // its reference number equals the entry's, or its external number
                                // and hash are both set and equal the entry's invoice number and
                                // hash. The first match is taken, and entries with no match are
                                // ignored.
                                InvoicePending invoice = invoices.FirstOrDefault((InvoicePending i) => i.OnlineSessionId == session.Id && ((i.ReferenceNumber == stat.ReferenceNumber) || (!string.IsNullOrWhiteSpace(i.ExternalNumber) && !string.IsNullOrWhiteSpace(i.Hash) && i.ExternalNumber == stat.InvoiceNumber && i.Hash == stat.InvoiceHash)));
                                if (invoice == null)
                                {
                                    continue;
                                }
                                // The update starts from the stored Status and Error and takes the
                                // KSeF number, the dates and the status code, description and JSON
                                // from the API entry.
                                OnlineInvoice invoiceStatus = new OnlineInvoice
                                {
                                    Id = invoice.Id,
                                    InvoiceGroupId = invoice.InvoiceGroupId,
                                    OnlineSessionId = invoice.OnlineSessionId,
                                    ReferenceNumber = invoice.ReferenceNumber,
                                    KsefNumber = stat.KsefNumber,
                                    InvoicingDate = stat.InvoicingDate,
                                    AcquisitionDate = stat.AcquisitionDate,
                                    PermanentStorageDate = stat.PermanentStorageDate,
                                    StatusCode = stat.Status.Code,
                                    StatusInfo = stat.Status.Description,
                                    StatusJson = fenmeDor.JsonUtils.ToJsonString(stat.Status),
                                    Status = (int)invoice.Status,
                                    Error = invoice.Error
                                };
                                // Offline is set only for an InvoicingMode of offline or online,
                                // in any letter case; any other value leaves it unset.
                                if (string.Equals(stat.InvoicingMode, "offline", StringComparison.OrdinalIgnoreCase))
                                {
                                    invoiceStatus.Offline = true;
                                }
                                else if (string.Equals(stat.InvoicingMode, "online", StringComparison.OrdinalIgnoreCase))
                                {
                                    invoiceStatus.Offline = false;
                                }
                                // Codes below 400 clear the stored error.
                                if (stat.Status.Code < 400)
                                {
                                    invoiceStatus.Error = null;
                                }
                                // For non-error codes the status only moves up. For example, code
                                // 100 raises a stored status 0 to 10 and leaves 20 alone. Code 200
                                // with a KSeF number raises 0 or 10 to 20, and without a KSeF
                                // number it changes nothing.
                                if (stat.Status.Code < 200)
                                {
                                    if (invoiceStatus.Status < 10)
                                    {
                                        invoiceStatus.Status = 10;
                                    }
                                }
                                else if (stat.Status.Code < 400)
                                {
                                    if (invoiceStatus.Status < 20 && !string.IsNullOrWhiteSpace(stat.KsefNumber))
                                    {
                                        invoiceStatus.Status = 20;
                                    }
                                }
                                else
                                {
                                    // Codes of 400 and above set status 99 and build the error
                                    // text. For example, code 450 with description "D" and details
                                    // "a" and "b" gives "Status Code: 450, Info: D, Details: a |
                                    // b". Null details leave the text after "Details: " empty.
                                    invoiceStatus.Status = 99;
                                    invoiceStatus.Error = new StringBuilder().Append($"Status Code: {stat.Status.Code}, ").Append("Info: " + stat.Status.Description + ", ").Append("Details: " + ((stat.Status.Details != null) ? string.Join(" | ", stat.Status.Details) : string.Empty)).ToString();
                                }
                                // Each matched entry is written as soon as it is processed, so a
                                // failure on a later page keeps the updates already made.
                                await KsefStore.UpdateOnlineInvoiceAsync(invoiceStatus, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                            }
                        }
                        while (nextKey != null);
                    }
                }
                // This point is reached after paging ends, or directly when there was nothing to
                // query.
                session.Status = 1;
                if (!string.IsNullOrWhiteSpace(session.ReferenceNumber))
                {
                    session.Error = null;
                }
            }
            catch (KsefApiException ex)
            {
                session.Status = 99;
                session.Error = "[Status] " + ex.Message;
                session.StatusCode = (int)ex.StatusCode;
                session.StatusInfo = ex.Message;
                if (ex.Error?.Exception != null)
                {
                    session.StatusJson = fenmeDor.JsonUtils.ToJsonString(ex.Error.Exception);
                }
            }
            catch (Exception ex2)
            {
                session.Status = 99;
                session.Error = "[Status] " + ex2.Message;
            }
            // The session is saved with the Status and Error set above, after its counts are
            // refreshed from the API.
            await OnlineSessionStatusAsync(services, session, accessToken, cancellationToken, operationLog).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// Downloads one invoice's UPO by KSeF number and stores it Base64-encoded with status 30.
        /// A null invoice or a blank session reference returns false without storing anything. Past
        /// those checks, the store is updated in the finally on every path. An empty UPO returns
        /// false but still writes the invoice's copied status and error unchanged; an API or other
        /// error writes status 99 with the error and returns true.
        /// </summary>
        private static async Task<bool> OnlineSessionInvoiceUpoAsync(KsefServiceContainer services, InvoicePending invoice, string sessionReferenceNumber, string accessToken, CancellationToken cancellationToken, ApiOperationLog operationLog)
        {
            if (invoice == null)
            {
                return false;
            }
            if (string.IsNullOrWhiteSpace(sessionReferenceNumber))
            {
                return false;
            }
            OnlineInvoiceUpo invUpo = new OnlineInvoiceUpo
            {
                Id = invoice.Id,
                InvoiceGroupId = invoice.InvoiceGroupId,
                OnlineSessionId = invoice.OnlineSessionId,
                KsefNumber = invoice.KsefNumber,
                Status = (int)invoice.Status,
                Error = invoice.Error
            };
            try
            {
                string upo = await services.KsefClient.GetSessionInvoiceUpoByKsefNumberAsync(sessionReferenceNumber, invUpo.KsefNumber, accessToken, cancellationToken, operationLog).ConfigureAwait(continueOnCapturedContext: false);
                // An empty UPO returns false, but the finally still writes the record with the
                // invoice's original status and error.
                if (string.IsNullOrWhiteSpace(upo))
                {
                    return false;
                }
                // The UPO string is stored as Base64 of its UTF-8 bytes, the same encoding used
                // for downloaded invoice content.
                byte[] upoBytes = Encoding.UTF8.GetBytes(upo);
                invUpo.Upo = Convert.ToBase64String(upoBytes);
                invUpo.Status = 30;
                invUpo.Error = null;
            }
            catch (KsefApiException ex)
            {
                invUpo.Status = 99;
                invUpo.Error = "[UPO] " + ex.Message;
                invUpo.StatusCode = (int)ex.StatusCode;
                invUpo.StatusInfo = ex.Message;
                if (ex.Error?.Exception != null)
                {
                    invUpo.StatusJson = fenmeDor.JsonUtils.ToJsonString(ex.Error.Exception);
                }
            }
            catch (Exception ex2)
            {
                invUpo.Status = 99;
                invUpo.Error = "[UPO] " + ex2.Message;
            }
            finally
            {
                await KsefStore.UpdateOnlineInvoiceUpoAsync(invUpo, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            }
            return true;
        }

        /// <summary>
        /// Creates a session record with fresh encryption data from the Cryptography service and
        /// Status -1, then asks the API to open an online session with that encryption info and the
        /// group's form code. A null response leaves Status at -1 with an unknown-error text, and
        /// exceptions set 99. The session is then refreshed and saved through
        /// OnlineSessionStatusAsync, which assigns its Id, and returned in every case.
        /// </summary>
        private static async Task<OnlineSession> OnlineSessionOpenAsync(KsefServiceContainer services, OnlineInvoiceGroup group, string accessToken, CancellationToken cancellationToken, ApiOperationLog operationLog)
        {
            OnlineSession session = new OnlineSession
            {
                InvoiceGroupId = group.Id,
                AuthCredentialId = group.AuthCredentialId,
                InvoiceFormCode = group.FormCode,
                Encryption = services.Cryptography.GetEncryptionData(),
                Status = -1
            };
            try
            {
                // The stored form code is converted by SystemCodeHelper into the request's form
                // code.
                OpenOnlineSessionRequest request = new OpenOnlineSessionRequest
                {
                    Encryption = session.Encryption.EncryptionInfo,
                    FormCode = SystemCodeHelper.GetFormCode(session.InvoiceFormCode)
                };
                OpenOnlineSessionResponse response = await services.KsefClient.OpenOnlineSessionAsync(request, accessToken, cancellationToken, operationLog).ConfigureAwait(continueOnCapturedContext: false);
                if (response == null)
                {
                    session.Error = "[Open] Unknown Error";
                }
                else
                {
                    session.Status = 0;
                    // Later calls use ReferenceNumber to send, poll and close. These helpers skip
                    // their API calls for a session without one.
                    session.ReferenceNumber = response.ReferenceNumber;
                    session.ValidUntil = response.ValidUntil;
                }
            }
            catch (KsefApiException ex)
            {
                session.Status = 99;
                session.Error = "[Open] " + ex.Message;
                session.StatusCode = (int)ex.StatusCode;
                session.StatusInfo = ex.Message;
                if (ex.Error?.Exception != null)
                {
                    session.StatusJson = fenmeDor.JsonUtils.ToJsonString(ex.Error.Exception);
                }
            }
            catch (Exception ex2)
            {
                session.Status = 99;
                session.Error = "[Open] " + ex2.Message;
            }
            await OnlineSessionStatusAsync(services, session, accessToken, cancellationToken, operationLog).ConfigureAwait(continueOnCapturedContext: false);
            return session;
        }

        /// <summary>
        /// Refreshes a session from the API when it has a reference number, and saves it in every
        /// case. The counts, code and description are always copied; Status becomes 1 and
        /// StatusJson is set only for codes above 100, and Error is cleared only for codes 101 to
        /// 399. For example, 100 changes only counts and texts, 200 sets Status 1 and clears the
        /// error, and 445 sets Status 1 but keeps the error.
        /// </summary>
        private static async Task OnlineSessionStatusAsync(KsefServiceContainer services, OnlineSession session, string accessToken, CancellationToken cancellationToken, ApiOperationLog operationLog)
        {
            if (session == null)
            {
                return;
            }
            // Every exception from the status call, cancellation included, is swallowed by the
            // empty catch, so callers cannot tell whether the refresh worked. The finally still
            // saves the session.
            try
            {
                if (!string.IsNullOrWhiteSpace(session.ReferenceNumber))
                {
                    SessionStatusResponse status = await services.KsefClient.GetSessionStatusAsync(session.ReferenceNumber, accessToken, cancellationToken, operationLog).ConfigureAwait(continueOnCapturedContext: false);
                    session.StatusCode = status.Status.Code;
                    session.StatusInfo = status.Status.Description;
                    session.SentCount = status.InvoiceCount;
                    session.SuccessCount = status.SuccessfulInvoiceCount;
                    session.FailedCount = status.FailedInvoiceCount;
                    if (status.Status.Code > 100)
                    {
                        session.StatusJson = fenmeDor.JsonUtils.ToJsonString(status);
                        session.Status = 1;
                        if (status.Status.Code < 400)
                        {
                            session.Error = null;
                        }
                    }
                    // Only the first UPO page's reference is kept, and only when the status lists
                    // any pages. OnlineSessionUpoAsync later reads this value.
                    if (status.Upo != null && status.Upo.Pages?.Count > 0)
                    {
                        UpoPageResponse upo = status.Upo.Pages.FirstOrDefault();
                        session.UpoReferenceNumber = upo?.ReferenceNumber;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // The store returns the session's Id, which is assigned back. For a session
                // created in OnlineSessionOpenAsync, this is where its Id is set.
                session.Id = await KsefStore.UpdateOnlineSessionAsync(session, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            }
        }

        /// <summary>
        /// Downloads a session's UPO and stores it Base64-encoded. A blank session reference
        /// returns false at once. A missing UPO reference triggers one status refresh, which also
        /// saves the session, and the method returns false if the reference is still missing. Empty
        /// content and any exception also return false without storing the UPO.
        /// </summary>
        private static async Task<bool> OnlineSessionUpoAsync(KsefServiceContainer services, OnlineSession session, string accessToken, CancellationToken cancellationToken, ApiOperationLog operationLog)
        {
            if (string.IsNullOrWhiteSpace(session?.ReferenceNumber))
            {
                return false;
            }
            if (string.IsNullOrWhiteSpace(session.UpoReferenceNumber))
            {
                await OnlineSessionStatusAsync(services, session, accessToken, cancellationToken, operationLog).ConfigureAwait(continueOnCapturedContext: false);
            }
            if (string.IsNullOrWhiteSpace(session.UpoReferenceNumber))
            {
                return false;
            }
            OnlineSessionUpo sessionUpo = new OnlineSessionUpo
            {
                Id = session.Id,
                InvoiceGroupId = session.InvoiceGroupId,
                ReferenceNumber = session.ReferenceNumber,
                UpoReferenceNumber = session.UpoReferenceNumber
            };
            try
            {
                string upo = await services.KsefClient.GetSessionUpoAsync(session.ReferenceNumber, session.UpoReferenceNumber, accessToken, cancellationToken, operationLog).ConfigureAwait(continueOnCapturedContext: false);
                // Empty content is not stored, and the caller receives false.
                if (string.IsNullOrWhiteSpace(upo))
                {
                    return false;
                }
                byte[] upoBytes = Encoding.UTF8.GetBytes(upo);
                sessionUpo.Upo = Convert.ToBase64String(upoBytes);
            }
            catch (KsefApiException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
            // This is reached only with non-empty content, so this method never stores an empty
            // session UPO.
            await KsefStore.UpdateOnlineSessionUpoAsync(sessionUpo, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            return true;
        }

        /// <summary>
        /// Encrypts and sends one invoice into an open session, then saves the outcome. A session
        /// without an Id throws ArgumentNullException before the try, so nothing is written for
        /// that invoice. Invoices that already have a KSeF number or a reference number are not
        /// sent again, but their hash, size and status are still stored.
        /// </summary>
        private static async Task SendOnlineInvoiceAsync(KsefServiceContainer services, InvoiceToSend invoice, OnlineSession session, string accessToken, CancellationToken cancellationToken, ApiOperationLog operationLog)
        {
            // session.Id is set by the store in OnlineSessionStatusAsync when the session is
            // saved.
            int? id = session.Id;
            OnlineInvoice onlineInvoice = new OnlineInvoice
            {
                Id = invoice.Id,
                InvoiceGroupId = session.InvoiceGroupId,
                OnlineSessionId = (id ?? throw new ArgumentNullException("session.Id")),
                ReferenceNumber = invoice.ReferenceNumber,
                KsefNumber = invoice.KsefNumber
            };
            try
            {
                // Content is loaded from the store only when the caller did not supply it. A null
                // from the store becomes an empty string below.
                if (invoice.Content == null)
                {
                    invoice.Content = await KsefStore.GetInvoiceContentBase64Async(invoice.Id, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                }
                // Surrounding whitespace is trimmed before Base64 decoding. Invalid Base64 throws
                // FormatException, which the general catch records as a send error.
                byte[] invoiceBytes = Convert.FromBase64String((invoice.Content ?? "").Trim());
                // Encryption uses the key and IV created when the session was opened, so the API
                // can only read invoices sent with that session's Encryption object.
                byte[] encryptedInvoiceBytes = services.Cryptography.EncryptBytesWithAES256(invoiceBytes, session.Encryption.CipherKey, session.Encryption.CipherIv);
                // The hash and size are taken from the plain invoice bytes. The encrypted copy
                // gets its own metadata only when a request is actually sent.
                FileMetadata invoiceMeta = services.Cryptography.GetMetaData(invoiceBytes);
                onlineInvoice.InvoiceHash = invoiceMeta.HashSHA;
                onlineInvoice.InvoiceSize = invoiceMeta.FileSize;
                // An existing KSeF number, giving status 20, takes precedence over an existing
                // reference number, giving status 10. Only invoices with neither are sent.
                if (!string.IsNullOrWhiteSpace(onlineInvoice.KsefNumber))
                {
                    onlineInvoice.Status = 20;
                    onlineInvoice.StatusCode = 20;
                    onlineInvoice.StatusInfo = "Wysyłka pominięta - faktura posiada już numer KSeF";
                }
                else if (!string.IsNullOrWhiteSpace(onlineInvoice.ReferenceNumber))
                {
                    onlineInvoice.Status = 10;
                    onlineInvoice.StatusCode = 10;
                    onlineInvoice.StatusInfo = "Faktura była przyjęta do dalszego przetwarzania";
                }
                else
                {
                    FileMetadata encrInvoiceMeta = services.Cryptography.GetMetaData(encryptedInvoiceBytes);
                    // The assignments inside the initializer copy the encrypted hash and size to
                    // both the stored record and the request.
                    SendInvoiceRequest request = new SendInvoiceRequest
                    {
                        InvoiceHash = onlineInvoice.InvoiceHash,
                        InvoiceSize = onlineInvoice.InvoiceSize,
                        EncryptedInvoiceHash = (onlineInvoice.EncryptedInvoiceHash = encrInvoiceMeta.HashSHA),
                        EncryptedInvoiceSize = (onlineInvoice.EncryptedInvoiceSize = encrInvoiceMeta.FileSize),
                        EncryptedInvoiceContent = Convert.ToBase64String(encryptedInvoiceBytes),
                        OfflineMode = invoice.Offline,
                        HashOfCorrectedInvoice = invoice.HashOfCorrectedInvoice
                    };
                    SendInvoiceResponse response = await services.KsefClient.SendOnlineSessionInvoiceAsync(request, session.ReferenceNumber, accessToken, cancellationToken, operationLog).ConfigureAwait(continueOnCapturedContext: false);
                    if (response != null)
                    {
                        // On acceptance, the reference number from the response replaces the
                        // invoice's, and status 10 with code 100 is recorded.
                        onlineInvoice.Status = 10;
                        onlineInvoice.ReferenceNumber = response.ReferenceNumber;
                        onlineInvoice.StatusCode = 100;
                        onlineInvoice.StatusInfo = "Faktura przyjęta do dalszego przetwarzania";
                    }
                    else
                    {
                        // A null response is treated as a failure without an API status code.
                        onlineInvoice.Status = 99;
                        onlineInvoice.Error = "[Send] Unknown Error";
                    }
                }
            }
            catch (KsefApiException ex)
            {
                onlineInvoice.Status = 99;
                onlineInvoice.Error = "[Send] " + ex.Message;
                onlineInvoice.StatusCode = (int)ex.StatusCode;
                onlineInvoice.StatusInfo = ex.Message;
                if (ex.Error?.Exception != null)
                {
                    onlineInvoice.StatusJson = fenmeDor.JsonUtils.ToJsonString(ex.Error.Exception);
                }
            }
            catch (Exception ex2)
            {
                onlineInvoice.Status = 99;
                onlineInvoice.Error = "[Send] " + ex2.Message;
            }
            finally
            {
                // This runs on every path through the try, so each invoice that reaches it gets a
                // stored result.
                await KsefStore.UpdateOnlineInvoiceAsync(onlineInvoice, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            }
        }
    }
}
