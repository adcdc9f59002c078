/*
 * Wraps calls to the remote fleet web service (wsTorsafen, always called with the shared login)
 * for geofences, scanned documents, file sending, activity reports and planning places. Most
 * public methods first clear the shared errorMessage and warningMessage fields. They then build a
 * request object, call the service and copy the response's errors and warnings back into those
 * fields, so callers read the fields after each call. The public methods that reach the service
 * catch exceptions and pass them to FormatExceptionError instead of letting them propagate.
 * GetGeofencingStatus fills geoStatList, which IsNextGeofencingStatus and GetNextGeofencingStatus
 * then walk; PollFiles fills filesList in the same way for IsNextFileData, GetNextFileData and
 * DownloadLastFile.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Linq;

using FenmeDor;

namespace Torsafen
{
    public partial class Galvilix
    {
        /// <summary>
        /// Rewrites an existing geofence identified by its numeric service ID; nothing is sent
        /// unless idGeoZone parses to a positive long. Returns that ID as a string on success.
        /// Returns "0" when the ID is invalid, the response is null or the response carries errors,
        /// and null when an exception is caught.
        /// </summary>
        public string UpdateGeofencing(string idGeoZone, string idExtGeoZone, string GeoZoneName, 
                                       double  Lon,   double Lat, int RadiusInMeters, DateTime dtValidity, int TimeToStayLimit, 
                                       bool EnterAlert, bool ExitAlert, bool TimeAlert, bool DriverWarning, 
                                       string DriverWarningMsg, bool SingleUseZone, bool GeoZonePositive)
        {
            errorMessage = string.Empty;
            warningMessage = string.Empty;

            try
            {
                long lngGeoZoneID = 0;
                if (long.TryParse(idGeoZone, out lngGeoZoneID) && lngGeoZoneID > 0)
                {
                    // Direction mapping: both alerts set or both clear gives ENTER_LEAVE, only
                    // ExitAlert gives LEAVE, and only EnterAlert gives ENTER. The validity end
                    // falls back to now plus 20 years when dtValidity is not in the future or lies
                    // more than 20 years ahead, so a default DateTime.MinValue becomes now plus 20
                    // years.
                    TorsafenWebSerwice.GeoFenceUpdate updateGeo = new TorsafenWebSerwice.GeoFenceUpdate
                    {
                        GeoFence1 = new TorsafenWebSerwice.IdentifierGeoFence
                        {
                            IdentifierType = TorsafenWebSerwice.enumGeoFenceIdentifierType.TORSAFEN_ID,
                            ID = lngGeoZoneID.ToString()
                        },
                        GeoZoneUpdateType = TorsafenWebSerwice.enumGeoZoneUpdateType.REMOVE_GEOZONES_BEFORE_UPDATE,
                        GeoZones = new TorsafenWebSerwice.GeoZone[]
                        {
                            new TorsafenWebSerwice.GeoZone
                            {
                                // The single zone's Name carries the caller's external ID, while
                                // GeoZoneName goes on the fence itself; GetGeofencingStatus reads
                                // this name back as ExtID.
                                Name = idExtGeoZone,
                                Radius = RadiusInMeters,
                                Position = new TorsafenWebSerwice.Position
                                {
                                    Longitude = Lon,
                                    Latitude  = Lat
                                }
                            }
                        },
                        Active = true,
                        Name = GeoZoneName,
                        GeoZonePositive = GeoZonePositive,
                        GeoFenceDirection = (EnterAlert == ExitAlert ? TorsafenWebSerwice.enumGeoFenceDirection.ENTER_LEAVE : (ExitAlert ? TorsafenWebSerwice.enumGeoFenceDirection.LEAVE : TorsafenWebSerwice.enumGeoFenceDirection.ENTER)),
                        GeoValidityDate = new TorsafenWebSerwice.GeoValidityDate
                        {
                            BeginDate = DateTime.Now,
                            EndDate = (dtValidity <= DateTime.Now || dtValidity > DateTime.Now.AddYears(20) ? DateTime.Now.AddYears(20) : dtValidity)
                        }
                    };

                    if (SingleUseZone) updateGeo.NotifyOnce = true;

                    // The limit is divided by 60 and rounded up, so 150 becomes 3 and 120 becomes
                    // 2. With TimeAlert off or a limit of zero or less, no RestrictedActivity is
                    // sent at all.
                    if (TimeAlert && TimeToStayLimit > 0)
                    {
                        updateGeo.RestrictedActivity = new TorsafenWebSerwice.ActivityPlace
                        {
                            MaxTimeOfExecution = TimeToStayLimit / 60 + (TimeToStayLimit % 60 > 0 ? 1 : 0)
                        };
                    }

                    // DriverAlarmText is sent only together with the beep flag, and only when a
                    // non-empty message is given.
                    if (DriverWarning)
                    {
                        updateGeo.NotifyDriverByBeep = true;
                        if (!string.IsNullOrEmpty(DriverWarningMsg))
                            updateGeo.DriverAlarmText = DriverWarningMsg;
                    }

                    TorsafenWebSerwice.ExecutionResult res;
                    res = wsTorsafen.Update_GeoFence(login, updateGeo);
                    res = wsTorsafen.Update_GeoFence(login, updateGeo);
                    // A null response counts as failure, and any formatted error text also resets
                    // the returned ID to 0; warnings alone leave the ID intact.
                    if (res != null)
                    {
                        errorMessage = FormatError(res.Errors);
                        warningMessage = FormatWarning(res.Warnings);
                        if (!string.IsNullOrEmpty(errorMessage)) lngGeoZoneID = 0;
                    }
                    else
                        lngGeoZoneID = 0;
                }
                return lngGeoZoneID.ToString();
            }
            catch (Exception ee)
            {
                FormatExceptionError(ee);
            }

            // Reached only after a caught exception, so the caller can tell it apart from "0" for
            // a rejected or skipped update.
            return null;
        }

        /// <summary>
        /// Assigns one geofence to one vehicle, both identified by service IDs; idGeoZone is passed
        /// through without the numeric check that UpdateGeofencing applies. Returns true only when
        /// a response arrives and FormatError yields no text; a null response or a caught exception
        /// gives false.
        /// </summary>
        public bool SendGeofencing(string idGeoZone, int idDevice)
        {
            errorMessage = string.Empty;
            warningMessage = string.Empty;

            try
            {
                TorsafenWebSerwice.GeoFenceVehicleSelection send = new TorsafenWebSerwice.GeoFenceVehicleSelection
                {
                    GeoFence = new TorsafenWebSerwice.IdentifierGeoFence
                    {
                        IdentifierType = TorsafenWebSerwice.enumGeoFenceIdentifierType.TORSAFEN_ID,
                        ID = idGeoZone
                    },
                    Vehicle = new TorsafenWebSerwice.IdentifierVehicle
                    { 
                        IdentifierVehicleType = TorsafenWebSerwice.enumIdentifierVehicleType.TORSAFEN_ID,
                        Id = idDevice.ToString()
                    }
                };

                TorsafenWebSerwice.ExecutionResult res = wsTorsafen.Send_GeoFence_To_Vehicle(login, send);
                if (res != null)
                {
                    errorMessage = FormatError(res.Errors);
                    warningMessage = FormatWarning(res.Warnings);

                    // Warnings do not make the send fail; only error text does.
                    return string.IsNullOrEmpty(errorMessage);
                }
            }
            catch (Exception ee)
            {
                FormatExceptionError(ee);
            }

            return false;
        }

        /// <summary>
        /// Sends one geofence to every device ID that StrToIntArray parses from DeviceIDs, and
        /// returns how many sends succeeded. Each inner call resets errorMessage and
        /// warningMessage, so after the loop they hold only the last device's messages.
        /// </summary>
        public int SendGeofencing(string idGeoZone, string DeviceIDs)
        {
            int count = 0;
            foreach (int idDevice in StrToIntArray(DeviceIDs))
                if (SendGeofencing(idGeoZone, idDevice)) count++;

            return count;
        }

        /// <summary>
        /// Works in two steps: Get_GeoFences first checks that the fence exists and reports Active
        /// == true, and only then Update_GeoFence is sent with the update type
        /// REMOVE_GEOZONES_BEFORE_UPDATE and no GeoZones. Returns the ID string whenever no error
        /// text was formatted, including when the fence was inactive and no update was sent.
        /// Returns null for an invalid ID, a null lookup response or an exception.
        /// </summary>
        public string CancelGeofencing(string idGeoZone)
        {
            errorMessage = string.Empty;
            warningMessage = string.Empty;

            long lngGeoZoneID;
            if (long.TryParse(idGeoZone, out lngGeoZoneID) && lngGeoZoneID > 0)
            {
                try
                {
                    TorsafenWebSerwice.GeoFenceSelection selection = new TorsafenWebSerwice.GeoFenceSelection
                    {
                        GeoFences = new TorsafenWebSerwice.IdentifierGeoFence[]
                        {
                            new TorsafenWebSerwice.IdentifierGeoFence 
                            { 
                                IdentifierType = TorsafenWebSerwice.enumGeoFenceIdentifierType.TORSAFEN_ID,
                                ID = lngGeoZoneID.ToString()
                            }
                        }
                    };

                    TorsafenWebSerwice.GeoFenceUpdate fenceCancel = new TorsafenWebSerwice.GeoFenceUpdate
                    { 
                        GeoFence1 = new TorsafenWebSerwice.IdentifierGeoFence
                        {
                            IdentifierType = TorsafenWebSerwice.enumGeoFenceIdentifierType.TORSAFEN_ID,
                            ID = lngGeoZoneID.ToString()
                        },
                        GeoZoneUpdateType = TorsafenWebSerwice.enumGeoZoneUpdateType.REMOVE_GEOZONES_BEFORE_UPDATE,
                        Active = true
                    };

                    TorsafenWebSerwice.GetGeoFencesResult res;
                    if ( (res = wsTorsafen.Get_GeoFences(login, selection)) != null)
                    {
                        errorMessage = FormatError(res.Errors);
                        warningMessage = FormatWarning(res.Warnings);
                        // Active is nullable, so it is checked for null before the comparison.
                        // Only the first returned fence is inspected, which matches the
                        // one-element selection.
                        if ( res.GeoFences != null && res.GeoFences.Length > 0
                          && res.GeoFences[0].Active != null && res.GeoFences[0].Active == true
                        )
                        {
                            TorsafenWebSerwice.ExecutionResult res2;
                            if ((res2 = wsTorsafen.Update_GeoFence(login, fenceCancel)) != null)
                            {
                                errorMessage = FormatError(res2.Errors);
                                warningMessage = FormatWarning(res2.Warnings);
                            }
                        }
                        return (string.IsNullOrEmpty(errorMessage) ? lngGeoZoneID.ToString() : null);
                    }
                }
                catch (Exception ee)
                {
                    FormatExceptionError(ee);
                }
            }

            return null;
        }

        /// <summary>
        /// Queries several geofences at once and turns each fence-and-vehicle pair whose transfer
        /// status is DELETED or DELIVERED into one XML string in geoStatList, returning the count.
        /// Fences without vehicles produce nothing, and so do vehicles with a null or any other
        /// status. The list and enumerator are reset first, so a failed or empty query leaves
        /// nothing from an earlier call to walk.
        /// </summary>
        public int GetGeofencingStatus(string GeoZoneIDs)
        {
            errorMessage = string.Empty;
            warningMessage = string.Empty;

            geoStatList.Clear();
            geoStatEnum = null;

            try
            {
                // When StrToLongArray yields null or no IDs, 0 is returned before any service call
                // and geoStatEnum stays null.
                long[] GeoIDs = StrToLongArray(GeoZoneIDs);
                if (GeoIDs == null || GeoIDs.Length < 1)
                    return 0;

                TorsafenWebSerwice.GeoFenceSelection selection = new TorsafenWebSerwice.GeoFenceSelection
                { 
                    GeoFences = new TorsafenWebSerwice.IdentifierGeoFence[GeoIDs.Length]
                };

                for (int i = 0; i < GeoIDs.Length; i++)
                {
                    selection.GeoFences[i] = new TorsafenWebSerwice.IdentifierGeoFence
                    {
                        IdentifierType = TorsafenWebSerwice.enumGeoFenceIdentifierType.TORSAFEN_ID,
                        ID = GeoIDs[i].ToString()
                    };
                }

                TorsafenWebSerwice.GetGeoFencesResult res;
                if ((res = wsTorsafen.Get_GeoFences(login, selection)) != null)
                {
                    errorMessage = FormatError(res.Errors);
                    warningMessage = FormatWarning(res.Warnings);
                    // An empty response also returns before the enumerator is created, so
                    // geoStatEnum stays null here too.
                    if (res.GeoFences == null || res.GeoFences.Length < 1)
                        return 0;

                    XmlDocument xmldoc;
                    XmlNode      TempNode = null;
                    foreach(TorsafenWebSerwice.GeofenceResult geoRes in res.GeoFences)
                    {
                        if (geoRes.Vehicles == null || geoRes.Vehicles.Length < 1) continue;

                        string ExtID = null;
                        if (geoRes.GeoZones != null && geoRes.GeoZones.Length > 0)
                        {
                            // The last zone's name is taken as the external ID. UpdateGeofencing
                            // writes exactly one zone, so for fences it wrote, this is its
                            // idExtGeoZone.
                            ExtID = geoRes.GeoZones[geoRes.GeoZones.Length-1].Name;
                        }
                        
                        foreach(TorsafenWebSerwice.IdentifierVehicleGeoFenceResult vehGeoRes in geoRes.Vehicles)
                        {
                            if (vehGeoRes.GeoFenceTransferStatus == null || 
                                    (vehGeoRes.GeoFenceTransferStatus != TorsafenWebSerwice.enumGeoFenceTransferStatus.DELETED &&
                                     vehGeoRes.GeoFenceTransferStatus != TorsafenWebSerwice.enumGeoFenceTransferStatus.DELIVERED
                                     )
                               )
                                continue;
                            
                            // A fresh document is built for each pair, and its InnerXml becomes
                            // the list entry. Each entry is therefore a standalone string with the
                            // UTF-16 declaration, a geo_stat root and the attributes set below.
                            xmldoc = new XmlDocument();
                            xmldoc.InnerXml = "<?xml version=\"1.0\" encoding=\"UTF-16\"?>\r\n<geo_stat/>";
                            TempNode = xmldoc.DocumentElement;
                            
                            TempNode.setAttrValue("GeoFenceID", geoRes.GeoFenceID);
                            TempNode.setAttrValue("VehID",      vehGeoRes.TorsafenID);
                            TempNode.setAttrValue("Status",     vehGeoRes.GeoFenceTransferStatus.Value.ToString());
                            TempNode.setAttrValue("ExtID",      ExtID);
                            TempNode.setAttrValue("Name",       geoRes.Name);
                            
                            // The flags are chosen in order and exclude each other. A positive
                            // MaxTimeOfExecution yields only DURATION and hides the direction.
                            // Otherwise ENTER, EXIT or both follow GeoFenceDirection, and any
                            // other direction adds no flag.
                            if (geoRes.RestrictedActivity != null &&
                                geoRes.RestrictedActivity.MaxTimeOfExecution != null && geoRes.RestrictedActivity.MaxTimeOfExecution > 0
                                )
                                TempNode.setAttrValue("DURATION", 1);
                            else if (geoRes.GeoFenceDirection == TorsafenWebSerwice.enumGeoFenceDirection.ENTER)
                                TempNode.setAttrValue("ENTER", 1);
                            else if (geoRes.GeoFenceDirection == TorsafenWebSerwice.enumGeoFenceDirection.LEAVE)
                                TempNode.setAttrValue("EXIT", 1);
                            else if (geoRes.GeoFenceDirection == TorsafenWebSerwice.enumGeoFenceDirection.ENTER_LEAVE)
                            {
                                TempNode.setAttrValue("ENTER", 1);
                                TempNode.setAttrValue("EXIT", 1);
                            }

                            geoStatList.Add(xmldoc.InnerXml);
                        }
                    }
                }
                // Also reached when the response is null; that yields an empty enumerator and a
                // count of 0. Reset places the enumerator before the first entry.
                geoStatEnum = geoStatList.GetEnumerator();
                geoStatEnum.Reset();
                return geoStatList.Count;
            }
            catch (Exception ee)
            {
                FormatExceptionError(ee);
            }

            return 0;
        }

        /// <summary>
        /// Stepping through geoStatEnum is left to IsNextEnumList, which receives the field by
        /// reference so it can change it.
        /// </summary>
        public bool IsNextGeofencingStatus()
        {
            return IsNextEnumList(ref geoStatEnum);
        }  

        /// <summary>
        /// Returns the entry at the enumerator's current position without moving it. If reading
        /// Current throws, for example on a null enumerator after a failed query, the exception is
        /// reported and an empty string is returned.
        /// </summary>
        public string GetNextGeofencingStatus()
        {
            errorMessage = string.Empty;
            warningMessage = string.Empty;

            try
            {
                return (string)geoStatEnum.Current;
            }
            catch (Exception ee)
            {
                FormatExceptionError(ee);
            }

            return string.Empty;
        }
        
        /// <summary>
        /// Fetches scanned documents changed since AStartDate into filesList, sorted with Compare,
        /// and places filesEnum before the first one. The start date is clamped to at most six days
        /// back, so a request for ten days ago is sent as now minus six days. Returns true whenever
        /// the service answers, even if it reported errors; on a null response or an exception,
        /// filesEnum stays null and false is returned.
        /// </summary>
        public bool PollFiles(DateTime AStartDate, bool AOrderFilesOnly)
        {
            errorMessage = string.Empty;
            warningMessage = string.Empty;

            filesList.Clear();
            filesEnum = null;

            try
            {
                if (AStartDate < DateTime.Now.AddDays(-6))
                    AStartDate = DateTime.Now.AddDays(-6);

                TorsafenWebSerwice.ScannedDocumentsSelection_V2 selection = new TorsafenWebSerwice.ScannedDocumentsSelection_V2
                {
                    SelectionFromToday = new TorsafenWebSerwice.DateTimeAndIdSelection
                    {
                        DateTimeType = TorsafenWebSerwice.enumSelectionDateTimeAndIdType.GET_MODIFIED_SINCE_LAST_ID,
                        Value = DateTime_To_ID(AStartDate)
                    }
                };

                TorsafenWebSerwice.GetScannedDocuments_V3 res;
                if ((res = wsTorsafen.Get_Scanned_Documents_V3(login, selection)) != null)
                {
                    errorMessage = FormatError(res.Errors);
                    warningMessage = FormatWarning(res.Warnings);
                    if (res.Documents != null && res.Documents.Length > 0)
                    {
                        foreach (TorsafenWebSerwice.DocumentsResult_V3 fileDesc in res.Documents)
                        {
                            // Without AOrderFilesOnly every document is kept. With it, only
                            // documents whose Place.PlaceID begins with "@" are kept; the ?.
                            // operators skip a null document or Place, and == true turns the
                            // nullable StartsWith result into a plain condition.
                            if (!AOrderFilesOnly)
                                filesList.Add(fileDesc);
                            else if (!String.IsNullOrWhiteSpace(fileDesc?.Place?.PlaceID)
                                      && fileDesc.Place?.PlaceID.StartsWith("@") == true
                                    ) 
                            {
                                filesList.Add(fileDesc);
                            }
                        }
                    }
                    // Sorting runs even when no document was kept, so callers get an empty but
                    // non-null enumerator.
                    filesList.Sort(Compare);
                    filesEnum = filesList.GetEnumerator();
                    filesEnum.Reset();

                    return true;
                }
            }
            catch (Exception ee)
            {
                FormatExceptionError(ee);
            }

            return false;
        }

        /// <summary>
        /// Downloads a scan, or one page of it when srcPage is positive, and returns the content
        /// re-encoded as a single Base64 string. orgFileName is set to the first non-empty file
        /// name in the response. Returns null when no documents arrive, when the decoded content is
        /// empty, or on an exception.
        /// </summary>
        public string DownloadFileByID_AsBase64(int srcID, int srcPage, out string orgFileName, bool convertToPdf = true)
        {
            errorMessage = string.Empty;
            warningMessage = string.Empty;
            orgFileName = null;

            string FileAsBase64 = null;
            try
            {
                // warningMessage is built up as a trail of step markers: digits for each stage
                // reached, with the attempt numbers between "3-" and "-". Two attempts followed by
                // one decoded document read "123-12-45678", so the text shows how far the method
                // got.
                warningMessage += "1";
                TorsafenWebSerwice.ScannedDocumentSelection selection = new TorsafenWebSerwice.ScannedDocumentSelection();
                warningMessage += "2";
                selection.ScanID = srcID;
                if (srcPage > 0) selection.PageNumber  = srcPage;
                selection.ConvertToPdf = convertToPdf;

                warningMessage += "3-";
                int count = 0;
                TorsafenWebSerwice.GetScannedDocument_V3 res = null;
                // The request is repeated until a response with at least one document arrives,
                // with no pause between calls. The loop exits after the fifth call whatever it
                // got.
                while ((res == null) || (res.Documents == null || res.Documents.Length == 0))
                {
                    count++;
                    warningMessage += count;
                    res = wsTorsafen.Get_Scanned_Document_V3(login, selection);
                    if (count >= 5) break;
                }
                warningMessage += "-";
                if (res != null && (res.Documents != null && res.Documents.Length > 0))
                {
                    errorMessage = FormatError(res.Errors);

                    warningMessage += "4";
                    // Each document's Document1 is decoded and appended in response order, so a
                    // multi-part response comes back as one concatenated byte sequence before it
                    // is re-encoded.
                    using (MemoryStream src = new MemoryStream())
                    {
                        for (int i = 0; i < res.Documents.Length; i++)
                        {
                            if (orgFileName.IsNullOrEmpty())
                                orgFileName = res.Documents[i].FileName;
                            
                            byte[] base64 = Convert.FromBase64String(res.Documents[i].Document1);
                            src.Write(base64, 0, base64.Length);
                            // This check adds "5" once for the whole loop, not once per document.
                            if (warningMessage[warningMessage.Length - 1] != '5')
                                warningMessage += "5";
                        }

                        // The length is zero only when every document decoded to no bytes;
                        // FileAsBase64 then stays null and null is returned.
                        if (src.Length > 0)
                        {
                            FileAsBase64 = Convert.ToBase64String(src.ToArray());
                            warningMessage += "6";
                        }

                        src.Close();
                        warningMessage += "7";
                    }

                    warningMessage += "8";
                    return FileAsBase64;
                }
            }
            catch (Exception ee)
            {
                FormatExceptionError(ee);
            }

            warningMessage += "9";
            return null;
        }

        /// <summary>
        /// Writes one requested page of a scan to dstPath joined with dstName, inserting a
        /// backslash when dstPath does not end with one. Returns true once a response with
        /// documents has been written, even if it also carried errors. A null or empty response
        /// writes no file and returns false.
        /// </summary>
        public bool DownloadFileByID(int srcID, int srcPage, string dstPath, string dstName, bool convertToPdf = true)
        {
            errorMessage = string.Empty;
            warningMessage = string.Empty;

            try
            {
                TorsafenWebSerwice.ScannedDocumentSelection selection = new TorsafenWebSerwice.ScannedDocumentSelection();
                selection.ScanID = srcID;
                selection.PageNumber = srcPage;

                selection.ConvertToPdf = convertToPdf;
                
                TorsafenWebSerwice.GetScannedDocument_V3 res;
                if ((res = wsTorsafen.Get_Scanned_Document_V3(login, selection)) != null &&
                     (res.Documents != null && res.Documents.Length > 0)
                   )
                {
                    errorMessage = FormatError(res.Errors);
                    warningMessage = FormatWarning(res.Warnings);

                    Stream dst;
                    if (dstPath.EndsWith("\\"))
                        dst = new FileStream(String.Format("{0}{1}",    dstPath, dstName), FileMode.OpenOrCreate);
                    else
                        dst = new FileStream(String.Format("{0}\\{1}", dstPath, dstName), FileMode.OpenOrCreate);

                    // OpenOrCreate keeps an existing file's bytes, so the file is truncated first.
                    // Without this, a shorter download would leave the old file's tail behind.
                    dst.SetLength(0);
                    for (int i = 0; i < res.Documents.Length; i++)
                    {
                        byte[] base64 = Convert.FromBase64String(res.Documents[i].Document1);
                        dst.Write(base64, 0, base64.Length);
                    }
                    dst.Close();
                    dst.Dispose();

                    return true;
                }
            }
            catch (Exception ee)
            {
                FormatExceptionError(ee);
            }

            return false;
        }

        /// <summary>
        /// Saves every page of the document at filesEnum's current position, one file per page
        /// named dstName, the page number and the original extension. For example, "scan.pdf" with
        /// three pages and no dstName gives scan.1.pdf, scan.2.pdf and scan.3.pdf. Stops at the
        /// first page that fails and returns true if at least one page was saved.
        /// </summary>
        public bool DownloadLastFile(string dstPath, string dstName, bool convertToPdf = true)
        {
            errorMessage = string.Empty;
            warningMessage = string.Empty;

            try
            {
                TorsafenWebSerwice.Document_V3 FileInfo = (TorsafenWebSerwice.Document_V3)filesEnum.Current;
                // A blank dstName is replaced by the stored file name without its last extension.
                // A name with no dot makes LastIndexOf return -1, so Substring throws and the
                // exception is reported as a false result.
                if (string.IsNullOrEmpty(dstName))
                {
                    dstName = FileInfo.FileName;
                    dstName = dstName.Substring(0, dstName.LastIndexOf('.'));
                }

                string ext = FileInfo.FileName;
                ext = ext.Substring(ext.LastIndexOf('.'));

                int page = 0;
                // A null ScannedPages counts as zero pages, so nothing is downloaded and false is
                // returned.
                while (page < (FileInfo.ScannedPages ?? 0))
                {
                    string pagedDstName = dstName + "." + (page + 1).ToString() + ext;
                    if (DownloadFileByID((int)FileInfo.ScanID.Value, page + 1, dstPath, pagedDstName, convertToPdf))
                        page++;
                    else
                        break;
                }

                return page > 0;
            }
            catch (Exception ee)
            {
                FormatExceptionError(ee);
            }

            return false;
        }
        
        public bool IsNextFileData()
        {
            return IsNextEnumList(ref filesEnum);
        }

        /// <summary>
        /// Serialises the document at filesEnum's current position through ToXmlNode without
        /// advancing. A failure, such as a null enumerator after a failed PollFiles, gives an empty
        /// string.
        /// </summary>
        public string GetNextFileData()
        {
            errorMessage = string.Empty;
            warningMessage = string.Empty;

            try
            {
                return ToXmlNode((TorsafenWebSerwice.DocumentsResult_V3)filesEnum.Current);
            }
            catch (Exception ee)
            {
                FormatExceptionError(ee);
            }

            return string.Empty;
        }

        /// <summary>
        /// Sends one Base64 file, with its name and comment, to a single vehicle identified by
        /// terminalId. Returns the response's TorsafenID even when errors were formatted, so
        /// callers must also check errorMessage. Returns 0 for a null response or an exception.
        /// </summary>
        public long SendFile(string terminalId, string fileBase64, string fileName, string fileComment, long fileId)
        {
            errorMessage = string.Empty;
            warningMessage = string.Empty;

            try
            {
                TorsafenWebSerwice.FileSend fileSend = new TorsafenWebSerwice.FileSend
                {
                    File = new TorsafenWebSerwice.FileInfo
                    {
                        FileName = fileName,
                        Comment = fileComment,
                        FileBase64 = fileBase64
                    },
                    Vehicles = new TorsafenWebSerwice.IdentifierVehicle[1]
                };

                fileSend.Vehicles[0] = new TorsafenWebSerwice.IdentifierVehicle
                {
                    IdentifierVehicleType = TorsafenWebSerwice.enumIdentifierVehicleType.TORSAFEN_ID,
                    Id = terminalId
                };

                TorsafenWebSerwice.FileSendResult res;
                if ((res = wsTorsafen.Send_File(login, fileSend)) != null)
                {
                    errorMessage = FormatError(res.Errors);
                    warningMessage = FormatWarning(res.Warnings);

                    return res.TorsafenID;
                }
            }
            catch (Exception ee)
            {
                FormatExceptionError(ee);
            }

            return 0;
        }

        /// <summary>
        /// Queries activity-report details changed after lastDate and writes the new position back
        /// through lastDate, so the next call continues from there. A missing lastDate starts one
        /// day back, and anything older than 14 days is clamped to 14 days back. Up to 24 calls are
        /// made, 5 seconds apart, which is about two minutes at most.
        /// </summary>
        private TorsafenWebSerwice.GetActivityReportDetailResult_V12 GetActivityReportDetail(ref TorsafenWebSerwice.ActivityReportSelectionDetail_V5 selection, ref DateTime? lastDate, string method = null)
        {
            if (!lastDate.HasValue || lastDate == null) lastDate = DateTime.Now.AddDays(-1);
            if (lastDate.Value < DateTime.Now.AddDays(-14.0)) lastDate = DateTime.Now.AddDays(-14.0);

            DateTime dtFrom = lastDate.Value;
            DateTime dtUntil = dtFrom;
            DateTime dtEnd = DateTime.Now.AddSeconds(60);

            int cntRetry = 24;

            TorsafenWebSerwice.GetActivityReportDetailResult_V12 res = null;
            try
            {            
                while (cntRetry > 0)
                {
                    cntRetry--;

                    bool retryNow = true;
                    int  itemsCnt = -1;

                    // Each attempt sets Since to dtUntil. dtUntil advances whenever the service
                    // reports a SynchronizedUntilDate, so a retry asks only for changes after the
                    // last synchronised point.
                    selection.DateStrategySelection = new TorsafenWebSerwice.ChangedAfter { Since = dtUntil };

                    if ((res = wsTorsafen.Get_ActivityReportDetail_V12(login, selection)) != null)
                    {
                        if (res.ActivityReportDetailItems != null) itemsCnt = res.ActivityReportDetailItems.Length;
                        if (res.SynchronizedUntilInfo?.SynchronizedUntilDate != null)
                        {
                            //Real result, but no items found... So trying to avoid faulty results!
                            if ((itemsCnt <= 0) && (DateTime.Now < dtEnd))
                            {
                                // Only before dtEnd, 60 seconds after the start, does an empty
                                // result trigger another call, and only if its synchronised date
                                // moved more than 15 minutes past dtUntil. For example, dtUntil
                                // 10:00, SynchronizedUntilDate 10:20 and no items leads to a 5 s
                                // wait and a new query since 10:20.
                                if ( ((TimeSpan) (res.SynchronizedUntilInfo.SynchronizedUntilDate - dtUntil)).TotalMinutes > 15)
                                    retryNow = false;
                            }

                            dtUntil = (DateTime) res.SynchronizedUntilInfo.SynchronizedUntilDate;
                        }
                        // ERROR_TOO_MANY_REQUESTS anywhere in Errors also forces a retry; any
                        // other error ends the loop with that result.
                        if (res.Errors != null && res.Errors.Length > 0)
                        {
                            for (int i = 0; i < res.Errors.Length; i++)
                            {
                                var error = res.Errors[i];
                                if (error != null && error.ErrorCode == "ERROR_TOO_MANY_REQUESTS")
                                {
                                    retryNow = false;
                                }
                            }
                        }
                    }

                    // Before a retry the result is discarded and the thread sleeps 5 seconds.
                    // After the last attempt the final result is kept and returned, even if it
                    // asked for a retry.
                    if (retryNow) break;
                    else if (cntRetry > 0)
                    {
                        res = null;
                        System.Threading.Thread.Sleep(5000);
                    }
                }
            }
            finally
            {
                // Runs even when the service call throws, so progress already made is kept.
                // lastDate is never moved behind the clamped start.
                if (dtUntil > dtFrom) lastDate = dtUntil;
            }

            return res;
        }

        /// <summary>
        /// Runs a period-based activity-report query and repeats it up to 12 times, with 5-second
        /// pauses, while the service answers ERROR_TOO_MANY_REQUESTS. Any other response, including
        /// null, is returned at once, and exceptions from the service reach the caller.
        /// </summary>
        private TorsafenWebSerwice.GetActivityReportDetailResult_V7 GetActivityReportDetail(ref TorsafenWebSerwice.ActivityReportSelectionDetail_With_TimePeriodType_V2 selection, string method = null)
        {
            int cntRetry = 12;
            TorsafenWebSerwice.GetActivityReportDetailResult_V7 res = null;
            while (cntRetry > 0)
            {
                try
                {
                    cntRetry--;
                    bool retryNow = true;

                    if ((res = wsTorsafen.Get_ActivityReportDetail_V7(login, selection)) != null)
                    {
                        if (res.Errors != null && res.Errors.Length > 0)
                        {
                            for (int i = 0; i < res.Errors.Length; i++)
                            {
                                var error = res.Errors[i];
                                if (error != null && error.ErrorCode == "ERROR_TOO_MANY_REQUESTS")
                                {
                                    retryNow = false;
                                }
                            }
                        }
                    }
                    if (retryNow) break;
                    else if (cntRetry > 0)
                    {
                        res = null;
                        System.Threading.Thread.Sleep(5000);
                    }
                }
                catch (Exception ee)
                {
                    throw ee;
                }
            }
            return res;
        }

        /// <summary>
        /// Plans a single place with ID PlaceID on the vehicle NullTerminalID, stamped with the
        /// current time and with SendMsgID as internal reference; nothing is sent unless
        /// TestNullTerminal passes and PlaceID is non-empty. Returns null on success, recognised by
        /// the first returned place echoing PlaceID. Otherwise it returns a text: the first error's
        /// code, explanation, field and value when errors are present, or a fixed message.
        /// </summary>
        private string SendToNullTerminal(string PlaceID, int SendMsgID)
        {
            if (!TestNullTerminal()) return "error in [TestNullTerminal]";
            if (PlaceID.IsNullOrEmpty()) return "PlaceID is empty";

            TorsafenWebSerwice.PlanningInsert planning = new TorsafenWebSerwice.PlanningInsert
            {
                Vehicle = new TorsafenWebSerwice.IdentifierVehicle
                {
                    IdentifierVehicleType = TorsafenWebSerwice.enumIdentifierVehicleType.TORSAFEN_ID,
                    Id = NullTerminalID
                },
                Places = new TorsafenWebSerwice.PlaceInsert[1]
            };

            TorsafenWebSerwice.PlaceInsert place = new TorsafenWebSerwice.PlaceInsert
            {
                PlaceId = PlaceID,
                ExecutionDate = DateTime.Now,
                References = new TorsafenWebSerwice.Reference
                {
                    InternalReference = SendMsgID.ToString()
                }
            };
            planning.Places[0] = place;

            TorsafenWebSerwice.PlanningResultInsert res = wsTorsafen.Update_Planning(login, planning);
            if (res != null)
            {
                if (res.Places != null && res.Places.Length > 0 &&
                    res.Places[0].PlaceID == PlaceID
                )
                {
                    return null;
                }
                else if (res.Errors != null && res.Errors.Length > 0)
                {
                    return "error[{0}] {1} ... field:{2}, Value:[{3}]".FormatArgs(res.Errors[0].ErrorCode, res.Errors[0].ErrorCodeExplanation, res.Errors[0].Field, res.Errors[0].Value);
                }
            }

            return "unknown error";
        }

        /// <summary>
        /// Finds planned places of one vehicle that share a prefix with SkipPlaceIDs but are not in
        /// that list. The prefix comes from the first skip ID that has two colons, the first not at
        /// position 0, and runs up to and including the second colon, so "A:B:7" gives "A:B:".
        /// Returns null instead of an empty list, including when no skip ID yields a prefix.
        /// </summary>
        private List<string> GetPlaceListToRemove(string VehID, List<string> SkipPlaceIDs)
        {

            if (SkipPlaceIDs == null || SkipPlaceIDs.Count <= 0) return null;

            string prefixID = string.Empty;
            foreach (string ID in SkipPlaceIDs)
            {
                prefixID = ID.Trim();
                int pos = prefixID.IndexOf(':');
                if (pos > 0)
                    if ((pos = prefixID.IndexOf(':', pos + 1)) > 0)
                    {
                        prefixID = prefixID.Substring(0, pos + 1);
                        break;
                    }
                // Reached only when this ID gives no prefix, so a loop that ends without a break
                // leaves an empty prefix.
                prefixID = string.Empty;
            }
            if (prefixID == string.Empty) return null;

            List<string> rIDs = new List<string>();

            // Only plannings of this vehicle modified within the last 5.9 days are searched.
            TorsafenWebSerwice.PlanningSelection selection = new TorsafenWebSerwice.PlanningSelection
            {
                Historical = new TorsafenWebSerwice.PlanningHistoricalSelection
                {
                    SelectionType = TorsafenWebSerwice.enumPlanningSelectionHistoricalType.PLANNING,
                    DateTimeSelectionType = TorsafenWebSerwice.enumPlanningSelectionDateTime.MODIFIED,
                    DateTimeRange = new TorsafenWebSerwice.DateTimeRangeSelection
                    {
                        StartDate = DateTime.Now.AddDays(-5.9)
                    },
                    Vehicle = new TorsafenWebSerwice.IdentifierVehicle 
                    {
                        IdentifierVehicleType = TorsafenWebSerwice.enumIdentifierVehicleType.TORSAFEN_ID,
                        Id = VehID
                    }
                },
            };

            TorsafenWebSerwice.GetPlanningResult_v2 res = Local_Get_Planning_V2(selection);
            // Service errors are recorded as a result element in PlanningXML, when it exists, with
            // Operation "?" and the prefix as PlaceID. Processing then continues with whatever
            // plannings came back.
            if ( res != null && res.Errors != null && res.Errors.Length > 0 && PlanningXML != null)
            {
                XmlNode node = PlanningXML.CreateElement("result");
                PlanningXML.DocumentElement.AppendChild(node);
	            node.setAttrValue("PlaceID", prefixID);
                node.setAttrValue("Operation", "?");
                node.setAttrValue("Error", FormatError(res.Errors));
            }

            if (res != null && res.HistoricalSelection != null && res.HistoricalSelection.Plannings != null && res.HistoricalSelection.Plannings.Length > 0)
            {
                foreach (TorsafenWebSerwice.PlanningResult_v2 planning in res.HistoricalSelection.Plannings)
                {
                    if (planning.Places != null)
                        foreach (TorsafenWebSerwice.PlaceResult place in planning.Places)
                        {
                            if (String.IsNullOrEmpty(place.PlaceId)) continue;
                            // IndexOf(prefixID) == 0 serves as a starts-with test, and only places
                            // still in status PLANNED are collected.
                            if (place.PlaceId.IndexOf(prefixID) != 0) continue;
                            if ((int)place.Status == (int)TorsafenWebSerwice.enumPlanningPlaceItemResultStatus.PLANNED) rIDs.Add(place.PlaceId);
                        }
                }

                foreach (string placeId in SkipPlaceIDs)
                {
                    if (string.IsNullOrEmpty(placeId)) continue;
                    // List.Remove drops only the first match, so a place ID returned twice by the
                    // service keeps one entry.
                    rIDs.Remove(placeId);
                }
            }

            return (rIDs.Count > 0 ? rIDs : null);
        }

        /// <summary>
        /// Looks up a single planning place by its PlaceID through Local_Get_Planning_V2 and
        /// returns the first place in the item selection. Returns null when the response or its
        /// place list is missing or empty.
        /// </summary>
        private TorsafenWebSerwice.PlaceItemResult GetPlaceAsPlaceID(string PlaceID)
        {
            TorsafenWebSerwice.PlanningSelection selection = new TorsafenWebSerwice.PlanningSelection
            {
                Item = new TorsafenWebSerwice.PlanningItemSelection
                {
                    PlanningSelectionType = TorsafenWebSerwice.enumPlanningItemSelectionType.PLACE,
                    ID = PlaceID
                }
            };

            TorsafenWebSerwice.GetPlanningResult_v2 res = Local_Get_Planning_V2(selection);
            if (res != null && res.ItemSelection != null && res.ItemSelection.Places != null && res.ItemSelection.Places.Length > 0)
            {
                return res.ItemSelection.Places[0];
            }

            return null;
        }
    }
}
