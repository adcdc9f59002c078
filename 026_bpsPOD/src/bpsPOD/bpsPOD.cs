/*
 * Reads a document id and an optional service address from an XML string, asks a document-provider
 * web service for the matching documents, and writes the first content block of each as a file
 * under the process's current directory. Errors are recorded in the static Params status and info
 * members, while exceptions from the service call itself are swallowed. Params.envelope is then
 * written to a file under Params.outputPath, and a response/info XML string with status, filename
 * and info attributes is returned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Runtime;
using Utility;
using bpsPOD.bpsPODApi;
using System.Security.Cryptography.X509Certificates;

namespace bpsPOD
{
    public class bpsPOD
    {
        bool testy = false;
        private string filePath = "";
        /// <summary>
        /// Only the failure paths assign Params.status and Params.info, so on success both keep
        /// whatever values Params already held.
        /// </summary>
        public string getPODDocument(string Dane)
        {
            XmlDocument xdoc = new XmlDocument();
            XmlElement xeParams = null;
            String Id = "", adres_WS = "";

            bpsPODApi.BasicHttpBinding_ICustomLanritraDataProviderWSPortType BasicHttpBinding_ICustomLanritraDataProviderWSPortType = new bpsPODApi.BasicHttpBinding_ICustomLanritraDataProviderWSPortType();
            bpsPODApi.BasicHttpBinding_ICustomLanritraDataProviderWSPortType1 BasicHttpBinding_ICustomLanritraDataProviderWSPortType1 = new bpsPODApi.BasicHttpBinding_ICustomLanritraDataProviderWSPortType1();
            bpsPODApi.BasicHttpBinding_ICustomLanritraDataProviderWSPortType2 BasicHttpBinding_ICustomLanritraDataProviderWSPortType2 = new bpsPODApi.BasicHttpBinding_ICustomLanritraDataProviderWSPortType2();
            bpsPODApi.BasicHttpBinding_ICustomLanritraDataProviderWSPortType3 BasicHttpBinding_ICustomLanritraDataProviderWSPortType3 = new bpsPODApi.BasicHttpBinding_ICustomLanritraDataProviderWSPortType3();
            bpsPODApi.BasicHttpBinding_ICustomLanritraDataProviderWSPortType4 BasicHttpBinding_ICustomLanritraDataProviderWSPortType4 = new bpsPODApi.BasicHttpBinding_ICustomLanritraDataProviderWSPortType4();
            bpsPODApi.BasicHttpBinding_ICustomLanritraDataProviderWSPortType5 BasicHttpBinding_ICustomLanritraDataProviderWSPortType5 = new bpsPODApi.BasicHttpBinding_ICustomLanritraDataProviderWSPortType5();
            bpsPODApi.BasicHttpBinding_ICustomLanritraDataProviderWSPortType6 BasicHttpBinding_ICustomLanritraDataProviderWSPortType6 = new bpsPODApi.BasicHttpBinding_ICustomLanritraDataProviderWSPortType6();
            bpsPODApi.BasicHttpBinding_ICustomLanritraDataProviderWSPortType7 BasicHttpBinding_ICustomLanritraDataProviderWSPortType7 = new bpsPODApi.BasicHttpBinding_ICustomLanritraDataProviderWSPortType7();
            bpsPODApi.BasicHttpBinding_ICustomLanritraDataProviderWSPortType8 BasicHttpBinding_ICustomLanritraDataProviderWSPortType8 = new bpsPODApi.BasicHttpBinding_ICustomLanritraDataProviderWSPortType8();

            try
            {
                // This outputPath is kept if LoadXml throws. Otherwise the assignment after
                // parsing replaces it with the path value, which stays empty when params is
                // absent.
                Params.outputPath = @"D:\testy\";
                xdoc.LoadXml(Dane);
                xeParams = xdoc.DocumentElement["params"];
                if (xeParams != null)
                {
                    filePath = Utils.PobierzWartosc(xeParams, "path");
                    int tmp;
                    int.TryParse(Utils.PobierzWartosc(xeParams, "testy"), out tmp); testy = (tmp == 1);
                    Id = Utils.PobierzWartosc(xeParams, "podID");
                    adres_WS = Utils.PobierzWartosc(xeParams, "wsUrl");
                }
                // With an empty path, the envelope file below is created relative to the current
                // directory.
                Params.outputPath = filePath;

                string WS_url = @"http://10.22.10.149:8189/channel/util/bpsPOD";
                // An empty wsUrl, or a missing params element, keeps the built-in default address.
                if (adres_WS != String.Empty)
                {
                    WS_url = adres_WS;
                }

                // The request carries exactly one identity: a KLPIdentity holding the podID value,
                // passed as the base DocumentIdentity type.
                List<DocumentIdentity> podIdsList = new List<DocumentIdentity>();
                KLPIdentity podId = new KLPIdentity();
                podId.podId = Id;
                podIdsList.Add(podId);

                try
                {
                    BasicHttpBinding_ICustomLanritraDataProviderWSPortType.Url = WS_url;
                    BasicHttpBinding_ICustomLanritraDataProviderWSPortType1.Url = WS_url;
                    BasicHttpBinding_ICustomLanritraDataProviderWSPortType2.Url = WS_url;
                    BasicHttpBinding_ICustomLanritraDataProviderWSPortType3.Url = WS_url;
                    BasicHttpBinding_ICustomLanritraDataProviderWSPortType4.Url = WS_url;
                    BasicHttpBinding_ICustomLanritraDataProviderWSPortType5.Url = WS_url;
                    BasicHttpBinding_ICustomLanritraDataProviderWSPortType6.Url = WS_url;
                    BasicHttpBinding_ICustomLanritraDataProviderWSPortType7.Url = WS_url;
                    BasicHttpBinding_ICustomLanritraDataProviderWSPortType8.Url = WS_url;

                    try
                    {
                        // Any exception from this call or the file loop goes to the empty handler
                        // below and leaves status and info unchanged. The outer catch therefore
                        // sees only errors from setting the Urls.
                        Document[] podDocuments = BasicHttpBinding_ICustomLanritraDataProviderWSPortType.getPODDocuments(podIdsList.ToArray(), true, true);
                        foreach (Document doc in podDocuments)
                        {
                            // Params.fileName ends up holding the name of the last document
                            // returned, and the reply reports it even when that document was
                            // skipped.
                            Params.fileName = doc.name;
                            // Only the first content entry of each document is saved.
                            byte[] dokPdf = doc.contents[0].binaryData;

                            // Names that are empty or that resolve outside the current directory
                            // yield null and are skipped, so no file is written for them.
                            string docPath = ResolveInside(Directory.GetCurrentDirectory(), Params.fileName);
                            if (docPath == null)
                                continue;
                            File.WriteAllBytes(docPath, dokPdf);
                        }

                    }
                    catch (Exception)
                    {
                    }
                }
                catch (Exception ex)
                {
                    Params.status = "False";
                    Params.info = "EX => " + ex.Message;
                }
            }
            catch (Exception ex)
            {
                Params.status = "False";
                Params.info = ex.Message;
            }

            // This runs on every path after both catches, so the envelope is written even when the
            // request failed. An exception here propagates to the caller.
            using (StreamWriter sw = new StreamWriter(Params.outputPath + "last." + "request_envelope.xml"))
                sw.Write(Params.envelope);



            #region ustawianie xml'a wynikowego
            XmlDocument xres = new XmlDocument();
            XmlElement xrRes = xres.CreateElement("response");
            xres.AppendChild(xrRes);

            XmlElement xrInfo = xres.CreateElement("info");
            XmlAttribute xrrStatus = xres.CreateAttribute("status");
            xrrStatus.Value = Params.status;
            xrInfo.Attributes.Append(xrrStatus);

            XmlAttribute xrrFilename = xres.CreateAttribute("filename");
            xrrFilename.Value = Params.fileName;
            xrInfo.Attributes.Append(xrrFilename);

            XmlAttribute xrrInfo = xres.CreateAttribute("info");
            xrrInfo.Value = Params.info;
            xrInfo.Attributes.Append(xrrInfo);
            xres.DocumentElement.AppendChild(xrInfo);
            #endregion

            return xres.InnerXml;
        }

        /// <summary>
        /// Returns the full path of name under baseDir, or null when name is null, empty or
        /// resolves outside baseDir.
        /// </summary>
        private static string ResolveInside(string baseDir, string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            // The trailing separator keeps a sibling such as C:\app2 from matching the root
            // C:\app\ by prefix.
            string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath collapses .. segments, and Combine returns name itself when name is
            // rooted, so the prefix check catches both cases.
            string full = Path.GetFullPath(Path.Combine(root, name));
            // The comparison ignores case. With root C:\app\, the name a.pdf gives C:\app\a.pdf,
            // while ..\x.pdf gives C:\x.pdf and returns null.
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase) ? full : null;
        }

    }
}
