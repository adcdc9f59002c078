/*
 * Exposes the Webservice XML queries as extension methods that return strings. Each method passes
 * its arguments to the matching Xml call and returns that document's OuterXml, or null when the
 * call returns null. The methods share no state and can be called in any order. The three
 * report-list methods differ only in the ReportType they pass to getReportsXml.
 */
using System;
using System.Xml;
using FenmeDor;
using Jalbero;

namespace PelreVex
{
    public static class JalberoExtensions
    {
        public static string GetAtributeList(this Webservice ws)
        {
          XmlDocument d = ws.getAtributeListXml();
          return d == null ? null : d.OuterXml;         
        }

        public static string GetDriverList(this Webservice ws)
        {
          XmlDocument d = ws.getDriverListXml();
          return d == null ? null : d.OuterXml;
        }

        /// <summary>
        /// The nullable assigned is forwarded unchanged, so a null reaches getVehicleListXml as
        /// null rather than being turned into false.
        /// </summary>
        public static string GetVehicleList(this Webservice ws, Boolean? assigned = null)
        {
          XmlDocument d = ws.getVehicleListXml(assigned);
          return d == null ? null : d.OuterXml;          
        }

        /// <summary>
        /// The default limit is 500, which matches the limit GetMessages in ServiceMetods passes
        /// directly. The other list wrappers default to 50.
        /// </summary>
        public static string GetMessageList(this Webservice ws, DateTime? ifModifiedSince = null, int limit = 500)
        {
          XmlDocument d = ws.getMessageListXml(ifModifiedSince, limit);
          return d == null ? null : d.OuterXml;        
        }

        public static string GetAttachmentList(this Webservice ws, DateTime? ifModifiedSince = null, int limit = 50)
        {
          XmlDocument d = ws.getAttachmentListXml(ifModifiedSince, limit);
          return d == null ? null : d.OuterXml;        
        }

        public static string GetTaskList(this Webservice ws, long vehId, DateTime? ifModifiedSince = null, int limit = 50)
        {
          // The fourth argument is fixed to false, and callers of this wrapper have no way to
          // change it.
          XmlDocument d = ws.getTaskListXml(vehId, ifModifiedSince, limit, false);
          return d == null ? null : d.OuterXml;          
        }

        public static string GetTaskHistoryList(this Webservice ws, DateTime? ifModifiedSince = null, int limit = 50)
        {
          XmlDocument d = ws.getTaskHistoryListXml(ifModifiedSince, limit);
          return d == null ? null : d.OuterXml;               
        }

        public static string GetDailyServiceRepList(this Webservice ws, DateTime? ifModifiedSince = null, int limit = 50)
        {
          // This call and the next two are identical apart from the ReportType, so each report
          // type needs its own wrapper of this shape.
          XmlDocument d = ws.getReportsXml(ReportType.DailyService, ifModifiedSince, limit);
          return d == null ? null : d.OuterXml;                         
        }

        public static string GetEventsRepList(this Webservice ws, DateTime? ifModifiedSince = null, int limit = 50)
        {
          XmlDocument d = ws.getReportsXml(ReportType.Events, ifModifiedSince, limit);
          return d == null ? null : d.OuterXml;                         
        }

        public static string GetTaskRepList(this Webservice ws, DateTime? ifModifiedSince = null, int limit = 50)
        {
          XmlDocument d = ws.getReportsXml(ReportType.TasksReports, ifModifiedSince, limit);
          return d == null ? null : d.OuterXml;                         
        }

        /// <summary>
        /// headerOnly defaults to true, so a call with no argument passes true to
        /// getReportDefListXml.
        /// </summary>
        public static string GetReportDefList(this Webservice ws, Boolean headerOnly = true)
        {
          XmlDocument d = ws.getReportDefListXml(headerOnly);
          return d == null ? null : d.OuterXml;          
        }

        public static string GetReportDef(this Webservice ws, ReportType reportId)
        {
          XmlDocument d = ws.getReportDefXml(reportId);
          return d == null ? null : d.OuterXml;          
        }

    }


}
