/*
 * Reads connection and workflow settings from the params element of an XML string, then uploads a
 * local PDF to a workflow web service in two calls: GetNewElement fetches a template element, and
 * StartWorkFlow starts a workflow from it with the file attached. The outcome is passed through
 * the static Params members status and info, which are read back to build the reply. Every return
 * is an XML string of the form response/info with status, bpsId and info attributes, whether or
 * not the upload succeeded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime;
using System.Security.Cryptography.X509Certificates;
using Utility;
using bpsPOD.bpsApi;
using System.Xml;

namespace bpsPOD
{
    public class bps
    {
        /// <summary>
        /// Set from the params value testy; true only when that value parses to exactly 1.
        /// </summary>
        bool testy = false;
        private string filePath = "";
        /// <summary>
        /// Status takes three values: it starts as error, becomes OK only when the service returns
        /// an attachment with an Id, and becomes False on any exception. A missing file or an empty
        /// attachment list leaves it at error, with bpsId 0.
        /// </summary>
        public string sendAttachment(string Dane)
        {
            XmlDocument xdoc = new XmlDocument();
            XmlElement xeParams = null;
            string fileName = "";
            string adres_WS = "";
            int companyId = 0, docTypeId = 0, workFlowId = 0, pathId = 0;
            string nrJOB = "";
            int bpsId = 0;
            bpsApi.BasicHttpBinding_BPSWebservice bps = new bpsApi.BasicHttpBinding_BPSWebservice();

            try
            {
                Params.status = "error";

                xdoc.LoadXml(Dane);
                xeParams = xdoc.DocumentElement["params"];
                if (xeParams != null)
                {
                    filePath = Utils.PobierzWartosc(xeParams, "path");
                    int tmp;
                    int.TryParse(Utils.PobierzWartosc(xeParams, "testy"), out tmp); testy = (tmp == 1);
                    fileName = Utils.PobierzWartosc(xeParams, "fileName");
                    adres_WS = Utils.PobierzWartosc(xeParams, "wsUrl");
                    int.TryParse(Utils.PobierzWartosc(xeParams, "companyId"), out companyId);
                    int.TryParse(Utils.PobierzWartosc(xeParams, "docTypeId"), out docTypeId);
                    int.TryParse(Utils.PobierzWartosc(xeParams, "workFlowId"), out workFlowId);
                    // pathId falls back to workFlowId when its value does not parse, so an empty
                    // pathId with workFlowId 7 gives pathId 7. The other ints stay 0 on a failed
                    // parse.
                    if (!int.TryParse(Utils.PobierzWartosc(xeParams, "pathId"), out pathId)) pathId = workFlowId;
                    nrJOB = Utils.PobierzWartosc(xeParams, "nrJOB");
                }
                try
                {
                    // Transport Layer Security, Security Sockets Layer
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Ssl3 | System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

                    bps.Url = adres_WS;

                    // When the file is missing, no service call is made and Params.info carries
                    // the path.
                    if (!File.Exists(fileName))
                        Params.info = "plik nie istnieje => " + fileName;
                    else
                    {
                        //            GetNewElement
                        bpsApi.GetNewElementParams podaj_NewElement = new bpsApi.GetNewElementParams();
                        podaj_NewElement.CompanyId = companyId;
                        // Each value-type field is paired with a Specified flag, and the
                        // serializer omits the field unless that flag is true.
                        podaj_NewElement.CompanyIdSpecified = true;
                        podaj_NewElement.DocTypeId = docTypeId;
                        podaj_NewElement.DocTypeIdSpecified = true;
                        podaj_NewElement.WorkFlowId = workFlowId;
                        podaj_NewElement.WorkFlowIdSpecified = true;
                        bpsApi.NewElement GE_Result1 = bps.GetNewElement(podaj_NewElement);

                        //            StartWorkFlow
                        bpsApi.StartWorkFlowParams startWorkFlowParams = new bpsApi.StartWorkFlowParams();
                        byte[] file = File.ReadAllBytes(fileName);

                        bpsApi.Attachment Dokument1 = new bpsApi.Attachment();
                        Dokument1.Content = file;
                        Dokument1.Description = "DokFromSpeedToBps";
                        Dokument1.FileName = "plik.PDF";
                        Dokument1.FileType = "PDF";
                        Dokument1.Id = null;
                        Dokument1.IdSpecified = true;
                        bpsApi.NewElement newElement = new bpsApi.NewElement();
                        newElement.CompanyId = GE_Result1.CompanyId;
                        newElement.CompanyIdSpecified = GE_Result1.CompanyIdSpecified;
                        newElement.DocumentTypeId = GE_Result1.DocumentTypeId;
                        newElement.DocumentTypeIdSpecified = GE_Result1.DocumentTypeIdSpecified;
                        newElement.StepId = GE_Result1.StepId;
                        newElement.StepIdSpecified = GE_Result1.StepIdSpecified;
                        newElement.WorkFlowId = GE_Result1.WorkFlowId;
                        newElement.WorkFlowIdSpecified = GE_Result1.WorkFlowIdSpecified;
                        // This assigns the same array, so the writes below also change
                        // GE_Result1's attributes. The loop sets index 0 to a fixed label and
                        // index 2 to nrJOB and leaves every other entry as returned; with fewer
                        // than three entries, only index 0 is set.
                        newElement.TextAttributes = GE_Result1.TextAttributes;
                        for (int i = 0; i < newElement.TextAttributes.Length; i++)
                        {
                            if (i == 0)
                            {
                                newElement.TextAttributes[i].Value = "FV-Proforma";
                            }
                            else if (i == 2)
                            {
                                newElement.TextAttributes[i].Value = nrJOB;
                            }
                        }

                        List<bpsApi.Attachment> dokumenty = new List<bpsApi.Attachment>();
                        dokumenty.Add(Dokument1);
                        startWorkFlowParams.AttachmentsToAdd = dokumenty.ToArray();
                        startWorkFlowParams.Element = newElement;
                        startWorkFlowParams.Comment = "";
                        startWorkFlowParams.PathId = pathId;
                        startWorkFlowParams.PathIdSpecified = true;
                        bpsApi.ExistingElement existingElement = bps.StartWorkFlow(startWorkFlowParams);
                        // Only the first returned attachment is read. Its Id becomes bpsId, and
                        // this is the only place status turns OK.
                        if (existingElement.Attachments.Length > 0 && existingElement.Attachments[0].IdSpecified == true)
                        {
                            bpsId = existingElement.Attachments[0].Id.Value;
                            Params.status = "OK";
                        }

                    }
                }
                catch (Exception ex)
                {
                    // File and service errors land here with status False. Params.envelope is
                    // written to a file named from Params.outputPath, sessionID and requestName,
                    // overwriting any file of that name.
                    Params.status = "False";
                    Params.info = "EX => " + ex.Message;
                    using (StreamWriter sw = new StreamWriter(Params.outputPath + Params.sessionID + "request_" + Params.requestName + ".xml"))
                        sw.Write(Params.envelope);
                }
            }
            catch (Exception ex)
            {
                // Reached when LoadXml rejects Dane or another step before the inner try throws.
                // No service call has been made, so no request file is written.
                Params.status = "False";
                Params.info = ex.Message;
            }


            #region info + odsylanie dodatkowych informacji
            // Params.info is not assigned on the success path, so the info attribute carries
            // whatever value Params already held.
            XmlDocument gb_DOC = new XmlDocument();
            XmlElement addElem = gb_DOC.CreateElement("response");
            gb_DOC.AppendChild(addElem);

            XmlElement xnode1 = gb_DOC.CreateElement("info");
            XmlAttribute status = gb_DOC.CreateAttribute("status");
            status.Value = Params.status;
            xnode1.Attributes.Append(status);

            XmlAttribute bpsIdA = gb_DOC.CreateAttribute("bpsId");
            bpsIdA.Value = bpsId.ToString();
            xnode1.Attributes.Append(bpsIdA);

            XmlAttribute info = gb_DOC.CreateAttribute("info");
            info.Value = Params.info;
            xnode1.Attributes.Append(info);
            gb_DOC.DocumentElement.AppendChild(xnode1);
            #endregion

            // InnerXml yields the serialized response element with no XML declaration, since none
            // was added.
            return gb_DOC.InnerXml;
        }

    }
}
