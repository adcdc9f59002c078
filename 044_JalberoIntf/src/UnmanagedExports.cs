/*
 * Exposes a shared web-service client through methods that return plain strings: XML text on
 * success, or an error message instead of a thrown exception. Init must run before the list and
 * report methods, because they all use the static client it creates. Each of those methods first
 * re-initialises the client with the address and credentials it is given. An empty string from
 * Init or InitProxy means success, and Close drops the client.
 */
using System;
using FenmeDor;
using Jalbero;
using System.Xml;

namespace JalberoIntf{
    static class UnmanagedExports{
        /// <summary>
        /// Null until Init succeeds and again after Close; a list call made then throws, and the
        /// catch returns that exception's message as the result.
        /// </summary>
        private static Webservice ws;

        private static string Init(){
            try{
                ws = new Webservice();
                return string.Empty;
            }catch (Exception e){
                return e.Message;
            }
        }

        private static string InitProxy(string user, string pass, string host, string port, bool byDefault) {
            try {
                // The proxy is switched on when byDefault is set or any of the four strings is
                // non-empty; concatenation treats nulls as empty, so a lone port such as "8080" is
                // enough.
                Ini.InitProxy(byDefault || !string.IsNullOrEmpty(user + pass + host + port), byDefault, user, pass, host, port);
                return string.Empty;
            } catch (Exception e) {
                return e.Message;
            }
        }

        private static string DriverList(string baseUrl, string user, string pass, string clientId) {
            try{
                ws.Init(baseUrl, user, pass);
                var xml = ws.getDriverListXml();
                // A null document means the service gave no result, so a fixed error text is
                // returned instead of XML.
                if (xml != null)
                    return xml.OuterXml;
                return "Błąd pobierania listy kierowców";
            }
            catch (Exception e){
                return e.Message;
            }
        }

        private static string VehicleList(string baseUrl, string user, string pass, string clientId){
            try
            {
                ws.Init(baseUrl, user, pass);
                var xml = ws.getVehicleListXml();
                if(xml != null)
                    return xml.OuterXml;
                return "Błąd pobierania listy pojazdów";
            }
            catch (Exception e){
                return e.Message;
            }
        }

        private static string ReportDefList(string baseUrl, string user, string pass, string clientId){
            try{
                ws.Init(baseUrl, user, pass);
                var xml = ws.getReportDefListXml(true);
                if (xml != null)
                    return xml.OuterXml;
                return "Błąd pobierania listy definicji raportów";
            }
            catch (Exception e){
                return e.Message;
            }
        }

        private static string ReportDef(string reportId, string baseUrl, string user, string pass, string clientId){
            try{
                ws.Init(baseUrl, user, pass);
                XmlDocument xml = null;
                // The id must equal an enum name exactly, including case; "driver" matches
                // nothing, leaves xml null and returns the error text with the id filled in.
                if (reportId == ReportType.Driver.ToString())
                    xml = ws.getReportDefXml(ReportType.Driver);
                else if (reportId == ReportType.Vehicle.ToString())
                    xml = ws.getReportDefXml(ReportType.Vehicle);
                else if (reportId == ReportType.Trailer.ToString())
                    xml = ws.getReportDefXml(ReportType.Trailer);
                if (xml != null)
                    return xml.OuterXml;
                return "Błąd pobierania listy definicji raportu (id={0})".FormatArgs(reportId);
            }
            catch (Exception e){
                return e.Message;
            }
        }

        private static bool Close(){
            try{
                // Only the reference is cleared, so a later call needs Init again.
                ws = null;
                return true;
            }
            catch (Exception){
                return false;
            }
        }
    }
}
