/*
 * Keeps, per client id, a cache of report definitions pulled from a Webservice and answers lookups
 * from it. The static CheckUpdates creates a client's entry on first use and asks the nested
 * per-client object to fetch changed definitions. GetReportDef and GetReportDefList only read that
 * cache, so they return null for a client that has not yet gone through CheckUpdates with a
 * non-null service. All state lives in one static dictionary shared by every caller for the life
 * of the process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using FenmeDor;

namespace Galvedex
{
    public static class GalvedexClientInfoList
    {
        /// <summary>
        /// Keyed by client id; entries are added only by CheckUpdates and are never removed here.
        /// </summary>
        static Dictionary<string, GalvedexClientInfo> clients = new Dictionary<string, GalvedexClientInfo>();
        class GalvedexClientInfo
        {
            public string                                 clientId;
            /// <summary>
            /// Stays at MinValue until a fully successful update, so the first getReportDefList
            /// call for a client passes the earliest possible time.
            /// </summary>
            internal DateTime                             reportsLastDT = DateTime.MinValue;
            /// <summary>
            /// Keyed by each definition's orgId; a later fetch with the same orgId replaces the
            /// stored definition.
            /// </summary>
            internal Dictionary<string, ReportDefinition> reports       = new Dictionary<string, ReportDefinition>();

            public GalvedexClientInfo(string _clientId)
            {
                clientId = _clientId;
            }

            /// <summary>
            /// Returns the number of definitions fetched in this call. It returns 0 when ws is null
            /// or the listing comes back empty, and in that case reportsLastDT keeps its value.
            /// </summary>
            public int CheckUpdates(Webservice ws)
            {
                int i = 0;
                if (ws == null) return i;
                string list = ws.getReportDefList(clientId, reportsLastDT);
                if (list.IsNullOrEmpty()) return i;
                XmlDocument doc = new XmlDocument();
                XmlDocument doc2 = new XmlDocument();
                doc2.InnerXml = list;
                // Each listed report is fetched one by one. The latest modify time becomes
                // reportsLastDT only when every fetch succeeded, so a report that failed (a null
                // result or an exception) is listed again on the next call.
                DateTime lastDT = reportsLastDT;
                bool fetchedAll = true;
                foreach (XmlNode c in doc2.DocumentElement.SelectNodes("Report"))
                {
                    ReportDefinition r = ws.getReportDefinition(clientId, c.GetAttrValue("id"));
                    if (r != null)
                    {
                        reports[r.orgId] = r;
                        if (lastDT < r.dtModify) lastDT = r.dtModify;
                        i++;
                    }
                    else fetchedAll = false;
                }
                if (fetchedAll) reportsLastDT = lastDT;
                return i;
            }

            /// <summary>
            /// Orders an empty value before any non-empty one and compares the rest as integers. So
            /// "9" sorts before "10", although a string comparison would put "10" first; two empty
            /// values compare equal.
            /// </summary>
            int CompareAsInt(string a, string b)
            {
                if (a.IsNullOrEmpty() && b.IsNullOrEmpty()) return 0;
                if (b.IsNullOrEmpty()) return 1;
                if (a.IsNullOrEmpty()) return -1;
                return a.ToInt().CompareTo(b.ToInt());
            }
            /// <summary>
            /// Returns a new list on each call, ordered by orgId, then id, then version, each
            /// compared with CompareAsInt.
            /// </summary>
            public List<ReportDefinition> GetReportDefList()
            {
                int cp;
                List<ReportDefinition> list = reports.Values.ToList();
                list.Sort((a, b) => {
                    cp = 0;
                    if (cp == 0) cp = CompareAsInt(a.orgId, b.orgId);
                    if (cp == 0) cp = CompareAsInt(a.id, b.id); // identifikator pro zmenu obsahu existujiciho reportu, necekat zmenu
                    if (cp == 0) cp = CompareAsInt(a.version, b.version); // zde se zatim nepouziva
                    return cp;
                });
                return list;
            }
        }


        /// <summary>
        /// Returns null for an unknown client; a null clientId makes the dictionary lookup throw
        /// ArgumentNullException.
        /// </summary>
        static GalvedexClientInfo GetClient(string clientId)
        {
            GalvedexClientInfo client = null;
            if (clients.TryGetValue(clientId, out client)) return client;
            return null;
        }

        public static int CheckUpdates(Webservice ws, string clientId)
        {
            // A null service returns before any entry is created, so the client stays unknown to
            // the lookups below.
            if (ws == null) return 0;
            GalvedexClientInfo client = GetClient(clientId);
            if (client == null) clients[clientId] = client = new GalvedexClientInfo(clientId);
            return client.CheckUpdates(ws);
        }
        public static ReportDefinition GetReportDef(string clientId, string _orgId)
        {
            GalvedexClientInfo client = GetClient(clientId);
            ReportDefinition r;
            if (client != null && client.reports.TryGetValue(_orgId, out r)) return r;
            return null;
        }
        public static List<ReportDefinition> GetReportDefList(string clientId)
        {
            GalvedexClientInfo client = GetClient(clientId);
            if (client == null) return null;
            return client.GetReportDefList();
        }
    }
}
