/*
 * Holds a report definition: header fields plus a list of questions, each with options, and
 * renders them as a ReportDefinition XML document. Lookups find questions by id and options by
 * question id and option id, and GetQuestionInfoList indexes question summaries by each question's
 * orgId. Reading the xml property sorts the questions and their options in place by numeric id
 * before writing, so it changes list order as a side effect.
 */
using System;
using System.Xml;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.XPath;

namespace FenmeDor
{
    public class ReportDefinition
    {
        public string id { get; set; }
        public string version { get; set; }
        public string description { get; set; }
        public string firstQuestionId { get; set; }
        public string nextReportId { get; set; }
        public string orgId { get; set; }
        public ReportDefStat status { get; set; }
        public DateTime dtModify { get; set; }

        public ReportDefinition(string _id = null, string _version = null, string _description = null,
            string _firstQuestionId = null, string _nextReportId = null, string _orgId = null,
            ReportDefStat? _status = null, DateTime? _dtModify = null)
        {
            questions = new List<ReportDefQuestion>();  // generuje kolekciu, ta tu už nebude nastavovaná v konštruktore

            this.id = _id;
            this.version = _version;
            this.description = _description;
            this.firstQuestionId = _firstQuestionId;
            this.nextReportId = _nextReportId;
            this.orgId = _orgId;
            // A null status becomes the enum's default value, and a null dtModify becomes
            // DateTime.MinValue.
            this.status = _status.GetValueOrDefault();
            this.dtModify = _dtModify != null ? (DateTime)_dtModify : DateTime.MinValue;
        }

        public List<ReportDefQuestion> questions { get; internal set; }

        // Getters

        public ReportDefQuestion GetQuestion(string questionId) { return questions.Find(q => q.id == questionId); }
        /// <summary>
        /// Returns null when the question is not found; otherwise the option lookup goes through
        /// that question's option method.
        /// </summary>
        public ReportDefOption GetOption(string questionId, string optionId)
        {
            var q = GetQuestion(questionId);
            return q == null ? null : q.option(optionId);
        }

        public Dictionary<string, ReportQuestionInfo> GetQuestionInfoList()
        {
            Dictionary<string, ReportQuestionInfo> result = new Dictionary<string, ReportQuestionInfo>();
            // Keys are orgId values, so a later question with the same orgId replaces the earlier
            // entry.
            foreach (ReportDefQuestion x in questions) result[x.orgId] = new ReportQuestionInfo(x);
            return result;
        }

        // XML

        public XmlDocument xml { get { return getXML(); } }

        private XmlDocument getXML()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(
@"<?xml version=""1.0"" encoding=""utf-16""?>
<ReportDefinition />");

            doc.DocumentElement.SetAttrValue("id", this.id)
                .SetAttrValue("org_id", this.orgId)
                .SetAttrValue("version", this.version)
                .SetAttrValue("firstquestion", this.firstQuestionId)
                .SetAttrValue("nextreport", this.nextReportId)
                .SetAttrValue("description", this.description);

            // Sorts ids as integers, so "2" comes before "10". A pair in which either id is not an
            // integer compares as equal, and because List.Sort is not stable, the relative order
            // of such questions is not kept.
            if (questions.Count > 1) questions.Sort((q1, q2) =>
            {
                int i1, i2;
                return !int.TryParse(q1.id, out i1) || !int.TryParse(q2.id, out i2) ? 0 : i1.CompareTo(i2);
            });
            for (int i = 0; i < questions.Count; i++)
            {
                var q = questions[i];
                if (q.options.Count > 0) // 26.02.2019 - vypínam generovanie otázky bez možností
                {
                    var qBody = doc.CreateElement("Question")
                        .SetAttrValue("id", q.id)
                        .SetAttrValue("org_id", q.orgId)
                        .SetAttrValue("selectionmodel", q.selectionModel)
                        .SetAttrValue("text", q.text)
                        .SetAttrValue("nextquestion", q.nextQuestionId)
                        .SetAttrValue("nextreport", q.nextReportId)
                        .SetAttrValue("contenttype", q.contentType);

                    doc.DocumentElement.AppendChild(qBody);

                    // Options are sorted the same way, which also reorders q.options in the model
                    // itself.
                    if (q.options.Count > 1) q.options.Sort((o1, o2) =>
                    {
                        int i1, i2;
                        return !int.TryParse(o1.id, out i1) || !int.TryParse(o2.id, out i2) ? 0 : i1.CompareTo(i2);
                    });
                    for (int j = 0; j < q.options.Count; j++)
                    {
                        var o = q.options[j];
                        // Options of a question whose selection model is none are typed as text;
                        // every other model makes them boolean.
                        var oBody = doc.CreateElement("Option")
                            .SetAttrValue("id", o.id)
                            .SetAttrValue("org_id", o.orgId)
                            .SetAttrValue("valuetype", q.selectionModel == ReportDefSelectionModel.none ? "text" : "boolean")
                            .SetAttrValue("text", o.text)
                            .SetAttrValue("nextquestion", o.nextQuestionId)
                            .SetAttrValue("nextreport", o.nextReportId);

                        qBody.AppendChild(oBody);
                    }
                }
            }

            return doc;
        }
    }
}
