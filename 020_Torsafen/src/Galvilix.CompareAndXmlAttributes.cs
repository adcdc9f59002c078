/*
 * Orders several kinds of service records and turns activities, drivers, vehicles, positions,
 * instruction sets and filled activity reports into XML text for the partial class Galvilix. The
 * Compare overloads give orderings in which a null record sorts first, keyed on sync ids,
 * modification markers and dates. The country converters map road codes or three-letter codes to
 * two-letter codes through a country list parsed once from a resource into the shared
 * xmlCountryList field. The two ToXmlNode builders both shorten ids through xml_codeID, so
 * question and option ids in a ReportDefinition match those in a Report.
 */
using FenmeDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Torsafen.TorsafenWebSerwice;
using System.Diagnostics;
using System.Globalization;
using System.Web;
using System.Xml.XPath;

namespace Torsafen
{
    public partial class Galvilix
    {
        #region Comparers

        /// <summary>
        /// Orders by SynchronizationId, then SynchronizationDate, then DateTime. Each nullable key
        /// is compared only when both sides have a value and the values differ; otherwise the next
        /// key decides.
        /// </summary>
        private static int Compare(PositionItemResult_V7 x, PositionItemResult_V7 y)
        {
            if (x == null && y == null)
                return 0;
            if (x == null) return -1; if (y == null) return 1;
            if (x.SynchronizationId.HasValue && y.SynchronizationId.HasValue && x.SynchronizationId.Value != y.SynchronizationId.Value)
                return x.SynchronizationId.Value.CompareTo(y.SynchronizationId.Value);
            if (x.SynchronizationDate.HasValue && y.SynchronizationDate.HasValue && x.SynchronizationDate.Value != y.SynchronizationDate.Value)
                return x.SynchronizationDate.Value.CompareTo(y.SynchronizationDate.Value);
            return x.DateTime.CompareTo(y.DateTime);
        }

        /// <summary>
        /// Orders by ModificationDate, then BeginDate, then EndDate. The nullable dates count only
        /// when both are set, so two records that differ only in a one-sided EndDate compare equal.
        /// </summary>
        private static int Compare(ServiceTimeTachoDetail_V5 x, ServiceTimeTachoDetail_V5 y)
        {
            if (x == null && y == null)
                return 0;
            if (x == null) return -1; if (y == null) return 1;
            if (x.ModificationDate.HasValue && y.ModificationDate.HasValue && x.ModificationDate.Value != y.ModificationDate.Value)
                return x.ModificationDate.Value.CompareTo(y.ModificationDate.Value);
            if (x.BeginDate != y.BeginDate)
                return x.BeginDate.CompareTo(y.BeginDate);
            if (x.EndDate.HasValue && y.EndDate.HasValue && x.EndDate.Value != y.EndDate.Value)
                return x.EndDate.Value.CompareTo(y.EndDate.Value);
            return 0;
        }

        /// <summary>
        /// Orders by SynchronizationId and then by Date. Equal ids and equal dates give 0.
        /// </summary>
        private static int Compare(TelemetricDataItem_V2 x, TelemetricDataItem_V2 y)
        {
            if (x == null && y == null)
                return 0;
            if (x == null) return -1; if (y == null) return 1;
            if (x.SynchronizationId < y.SynchronizationId) return -1;
            if (x.SynchronizationId > y.SynchronizationId) return 1;
            if (x.Date < y.Date) return -1;
            if (x.Date > y.Date) return 1;
            return 0;
        }

        /// <summary>
        /// Inbox messages order by ModificationID, then ModifiedDate, then CreationDate. The outbox
        /// comparer below uses the same key sequence.
        /// </summary>
        private static int Compare(TextMessageInbox_V5 x, TextMessageInbox_V5 y)
        {
            if (x == null && y == null)
                return 0;
            if (x == null) return -1; if (y == null) return 1;
            if (x.ModificationID < y.ModificationID) return -1;
            if (x.ModificationID > y.ModificationID) return 1;
            if (x.ModifiedDate < y.ModifiedDate) return -1;
            if (x.ModifiedDate > y.ModifiedDate) return 1;
            if (x.CreationDate < y.CreationDate) return -1;
            if (x.CreationDate > y.CreationDate) return 1;
            return 0;
        }

        private static int Compare(TextMessageOutbox_V5 x, TextMessageOutbox_V5 y)
        {
            if (x == null && y == null)
                return 0;
            if (x == null) return -1; if (y == null) return 1;
            if (x.ModificationID < y.ModificationID) return -1;
            if (x.ModificationID > y.ModificationID) return 1;
            if (x.ModifiedDate < y.ModifiedDate) return -1;
            if (x.ModifiedDate > y.ModifiedDate) return 1;
            if (x.CreationDate < y.CreationDate) return -1;
            if (x.CreationDate > y.CreationDate) return 1;
            return 0;
        }

        /// <summary>
        /// Orders by Modified only. A record with no Modified value sorts before one with a value,
        /// and two records without one compare equal.
        /// </summary>
        private static int Compare(InterfaceVehicleResult_V13 x, InterfaceVehicleResult_V13 y)
        {
            if (x == null && y == null) return 0;
            if (x == null) return -1;
            if (y == null) return 1;
            if (x.Modified == null && y.Modified == null) return 0;
            if (x.Modified == null) return -1;
            if (y.Modified == null) return 1;
            if (x.Modified.Value < y.Modified.Value) return -1;
            if (x.Modified.Value > y.Modified.Value) return 1;
            return 0;
        }
        #endregion
        #region class Galvilix

        /// <summary>
        /// Converts a road code or a three-letter code to the kod_alfa_2 code of the country list.
        /// Road codes are tried over the whole list before any kod_alfa_3 match, so the road code
        /// wins when a value is the road code of one entry and the three-letter code of another.
        /// Input that is not found is returned trimmed, and input that is null, empty or too long
        /// is returned unchanged.
        /// </summary>
        public string Country_Road_2(string CountryRoad)
        {
            // The length limit is checked before trimming, so " AB " (four characters) is not
            // looked up and comes back untrimmed.
            if (!string.IsNullOrEmpty(CountryRoad) && CountryRoad.Length <= 3)
            {
                CountryRoad = CountryRoad.Trim();
                // The list is parsed from the resource on first use and kept in the field, where
                // later calls of either converter reuse it.
                if (xmlCountryList == null)
                {
                    xmlCountryList = new XmlDocument();
                    xmlCountryList.InnerXml = Res.country_list;
                }

                // Each child element is expected to carry the kod_drogowy, kod_alfa_3 and
                // kod_alfa_2 attributes. The first matching element wins.
                foreach (XmlNode xN in xmlCountryList.DocumentElement.ChildNodes)
                    if (xN.Attributes["kod_drogowy"].Value == CountryRoad)
                        return xN.Attributes["kod_alfa_2"].Value;
                foreach (XmlNode xN in xmlCountryList.DocumentElement.ChildNodes)
                    if (xN.Attributes["kod_alfa_3"].Value == CountryRoad)
                        return xN.Attributes["kod_alfa_2"].Value;
            }
            return CountryRoad;
        }
        /// <summary>
        /// Looks up the first three characters as a kod_alfa_3 code and returns the kod_alfa_2 of
        /// the first match. For "ABCD" the key is "ABC", and "ABC" is returned when nothing
        /// matches. Null, empty or shorter values are returned unchanged.
        /// </summary>
        public string Country_3_2(string Country3)
        {
            if (!string.IsNullOrEmpty(Country3) && Country3.Length >= 3)
            {
                Country3 = Country3.Substring(0, 3);
                if (xmlCountryList == null)
                {
                    xmlCountryList = new XmlDocument();
                    xmlCountryList.InnerXml = Res.country_list;
                }

                foreach (XmlNode xN in xmlCountryList.DocumentElement.ChildNodes)
                    if (xN.Attributes["kod_alfa_3"].Value == Country3)
                        return xN.Attributes["kod_alfa_2"].Value;
            }
            return Country3;
        }
        /// <summary>
        /// Shortens an id by replacing each run of more than two zeros that is followed by another
        /// digit with "z" and the run length; runs of one or two zeros are kept. Trace: "0007"
        /// gives "z37" and "1000205" gives "1z3205". A zero run at the end is appended as it
        /// stands, so "1000" stays "1000". Null or empty gives an empty string.
        /// </summary>
        private string xml_codeID(string id)
        {
            if (string.IsNullOrEmpty(id))
                return string.Empty;
            var ret = string.Empty;
            var zeroPrefix = string.Empty;
            for (int i = 0; i < id.Length; i++)
            {
                var c = id.Substring(i, 1);
                if (c == "0")
                    zeroPrefix += c;
                else
                {
                    if (zeroPrefix.Length > 2)
                        zeroPrefix = "z" + zeroPrefix.Length.ToString();
                    ret += zeroPrefix + c;
                    zeroPrefix = string.Empty;
                }
            }

            return ret + zeroPrefix;
        }
        #region private ToXmlAttr ...
        /// <summary>
        /// Emits the activity id, plus its name only when AddDescr is set.
        /// </summary>
        private string ToXmlAttr(Activity Activity, bool AddDescr)
        {
            if (Activity == null)
                return string.Empty;
            return Utils.attrXml("activity_id", Activity.ID)
                + (AddDescr ? Utils.attrXml("activity_name", Activity.Name) : string.Empty);
        }
        private string ToXmlAttr(IdentifierPerson Driver, bool AddDescr)
        {
            return ToXmlAttr(Driver, AddDescr, false);
        }
        /// <summary>
        /// The description is "LastName FirstName", trimmed. It is still passed as an empty string
        /// when AddDescr is false. With CoDriver set, both attribute names get the "co" prefix,
        /// giving codrv_id and codriver.
        /// </summary>
        private string ToXmlAttr(IdentifierPerson Driver, bool AddDescr, bool CoDriver)
        {
            if (Driver == null)
                return string.Empty;
            var sDesc = string.Empty;
            if (AddDescr)
            {
                sDesc = string.IsNullOrEmpty(Driver.LastName) ? string.Empty : Driver.LastName;
                if (!string.IsNullOrEmpty(Driver.FirstName))
                    sDesc += " " + Driver.FirstName;
            }
            return Utils.attrXml((CoDriver ? "co" : string.Empty) + "drv_id", Driver.TorsafenID)
                + Utils.attrXml((CoDriver ? "co" : string.Empty) + "driver", sDesc.Trim());
        }
        private string ToXmlAttr(IdentifierVehicleResult Vehicle, bool AddDescr)
        {
            return ToXmlAttr(Vehicle, AddDescr, false);
        }
        /// <summary>
        /// The Trailer flag switches the attribute names from veh_id/vehicle to tra_id/trailer. The
        /// license plate is added only with AddDescr.
        /// </summary>
        private string ToXmlAttr(IdentifierVehicleResult Vehicle, bool AddDescr, bool Trailer)
        {
            if (Vehicle == null)
                return string.Empty;
            return Utils.attrXml(Trailer ? "tra_id" : "veh_id", Vehicle.TorsafenID)
                + (AddDescr ? Utils.attrXml(Trailer ? "trailer" : "vehicle", Vehicle.LicensePlate) : string.Empty);
        }
        private string ToXmlAttr(JobIdentifier Job)
        {
            if (Job == null)
                return string.Empty;
            return Utils.attrXml("tnr_job", Job.TorsafenJobID) + Utils.attrXml("job_id", Job.JobID);
        }
        private string ToXmlAttr(PlaceIdentifier Place)
        {
            if (Place == null)
                return string.Empty;
            return Utils.attrXml("tnr_place", Place.TorsafenPlaceID) + Utils.attrXml("place_id", Place.PlaceID);
        }
        /// <summary>
        /// Longitude and latitude come first, then the country code when AddCountry is set, then
        /// the address and distance texts when AddDescr is set.
        /// </summary>
        private string ToXmlAttr(PositionResult Position, bool AddCountry, bool AddDescr)
        {
            if (Position == null)
                return string.Empty;
            var sDesc = string.Empty;
            if (AddDescr)
            {
                sDesc = Utils.attrXml("pos_addr", Position.AddressInfo);
                sDesc += Utils.attrXml("pos_poi", Position.DistanceFromPointOfInterest);
                sDesc += Utils.attrXml("pos_small", Position.DistanceFromSmallCity);
                sDesc += Utils.attrXml("pos_large", Position.DistanceFromLargeCity);
                sDesc += Utils.attrXml("pos_capitol", Position.DistanceFromCapitol);
            }
            return Utils.attrXml("lon", Position.Longitude) + Utils.attrXml("lat", Position.Latitude)
                + (AddCountry ? Utils.attrXml("pos_country", Position.CountryCode) : string.Empty) + sDesc;
        }
        #endregion
        /// <summary>
        /// Builds a ReportDefinition element from an instruction set in two passes. The first pass
        /// turns each path into a Question with a coded id, a selection model, de-duplicated text
        /// and Options, and records which questions carry typed answers. The second pass writes
        /// Question or skip elements and resolves each option's next question against those
        /// records. Returns an empty string when info or its inner info is null, or when no path
        /// has a typed answer.
        /// </summary>
        private string ToXmlNode(IS_Info info)
        {
            if (info == null || info.info == null)
                return string.Empty;

            var inf = info.info;
            // These are parallel bookkeeping lists. orgQuestions holds ids of questions with typed
            // answers. orgNextQuestion and orgNextAlias pair a question id with the next path of
            // its first untyped answer. addAlias and addaliasCount count repeated question texts.
            var orgQuestions = new List<string>();
            var orgNextQuestion = new List<string>();
            var orgNextAlias = new List<string>();
            var addAlias = new List<string>();
            var addaliasCount = new List<int>();
            var alQuestions = new List<Question>();

            #region base IS
            string sFirstQuestion = null;
            var sISQ = string.Empty;
            // j counts questions that end up with at least one typed answer. The definition is
            // dropped when j stays zero.
            int j = 0;
            if (inf.PathInfos != null)
            {
                var i = 0;
                foreach (var path in inf.PathInfos)
                {
                    var iq = new Question();
                    var iqCount = 0;

                    iq.idx = i++;
                    iq.id = xml_codeID(path.ID);
                    // A path with no answers or one answer starts as "none", and more than one
                    // answer makes it "single". A single answer is promoted to "single" unless
                    // Option.GetOptionId maps it to "in1".
                    iq.selectionmodel = (path.Answers == null || path.Answers.Length <= 1) ? "none" : "single";
                    if (iq.selectionmodel == "none"
                        && path.Answers != null
                        && path.Answers.Length == 1)
                    {
                        var answer = path.Answers[0];
                        var option_2 = Option.GetOptionId(iq.id, xml_codeID(answer.ID)); // in1 handling
                        if (option_2 != "in1")
                            iq.selectionmodel = "single";
                    }

                    string sQuestion = path.Question;
                    if (!string.IsNullOrEmpty(sQuestion))
                    {
                        // These technical question names are flagged hidden, and their text is
                        // wrapped in brackets, so "IMAGE" becomes "[IMAGE]".
                        iq.hide = (sQuestion == "CMPNUMJE" || sQuestion == "DECANDJE" || sQuestion == "IMAGE" || sQuestion == "SETSTR"
                            || sQuestion == "STC EXTENDED" || sQuestion == "VERSION");
                    }
                    iq.text = (iq.hide ? "[" : "") + sQuestion + (iq.hide ? "]" : "");
                    // Repeated texts get a running suffix: the first "Load" keeps its text, the
                    // second becomes "Load (1)" and the third "Load (2)". The count is keyed by
                    // the unsuffixed text.
                    var aq = addAlias.IndexOf(iq.text);
                    if (aq < 0)
                    {
                        addAlias.Add(iq.text);
                        addaliasCount.Add(1);
                    }
                    else
                    {
                        var aqcount = addaliasCount[aq];
                        addaliasCount[aq] = aqcount + 1;
                        aq = aqcount;
                        iq.text += string.Format(" ({0})", aq);
                    }

                    if (path.Answers != null)
                        foreach (var answer in path.Answers)
                        {
                            // An answer without a data type in a "single" question is treated as
                            // boolean. Otherwise the type comes from Get_IS_DataType, where "-"
                            // counts as no type.
                            var dt = answer.DataType == null && iq.selectionmodel == "single" ? "boolean" : null;
                            if (string.IsNullOrEmpty(dt))
                                dt = Get_IS_DataType(answer.DataType);
                            if (dt == "-")
                                dt = null;

                            string sNaxtID = xml_codeID(answer.NextPathSequence);
                            // Typed answers become real options and count towards iqCount, which
                            // decides whether the question is kept.
                            if (!string.IsNullOrEmpty(dt))
                            {
                                iqCount++;
                                var o = new Option();
                                iq.answers.Add(o);
                                o.qid = iq.id;
                                o.id = xml_codeID(answer.ID);
                                // With partner codes enabled, the option keeps the first treatment
                                // code described as "PartnerCode" whose code is non-empty. "in1"
                                // options never take one.
                                if (IS_UsePartnerCodes
                                    && o.id != "in1"
                                    && answer.TreatmentCodes != null
                                    && answer.TreatmentCodes.Length > 0)
                                {
                                    foreach (var cdi in answer.TreatmentCodes)
                                        if (!cdi.Code.IsNullOrEmpty()
                                            && cdi.Description == "PartnerCode")
                                        {
                                            o.partnercode = cdi.Code;
                                            break;
                                        }
                                }
                                o.valuetype = dt;
                                o.text = answer.Value;
                                o.nextquestion = sNaxtID;
                            }
                            else
                            {
                                // An untyped answer is technical. Only the first one per question
                                // registers its next path, and that pairing is later handed to
                                // GetNextQuestion.
                                if (orgNextQuestion.IndexOf(iq.id) < 0)
                                {
                                    orgNextQuestion.Add(iq.id);
                                    orgNextAlias.Add(sNaxtID);
                                }
                                // Unless technical questions are skipped, the untyped answer is
                                // still kept as an option, with valuetype "-skip-".
                                if (!IS_SkipTechnicalQuestions)
                                {
                                    var o = new Option();
                                    iq.answers.Add(o);
                                    o.qid = iq.id;
                                    o.id = xml_codeID(answer.ID);
                                    if (IS_UsePartnerCodes
                                        && o.id != "in1"
                                        && answer.TreatmentCodes != null
                                        && answer.TreatmentCodes.Length > 0)
                                    {
                                        foreach (var cdi in answer.TreatmentCodes)
                                            if (!cdi.Code.IsNullOrEmpty()
                                                && cdi.Description == "PartnerCode")
                                            {
                                                o.partnercode = cdi.Code;
                                                break;
                                            }
                                    }
                                    o.valuetype = "-skip-";
                                    o.text = answer.Value;
                                    o.nextquestion = sNaxtID;
                                }
                            }
                            // A question already collected whose id equals this answer's next path
                            // is marked as a loop target. The current question is not yet in the
                            // list, so an answer pointing back at its own question does not mark
                            // it.
                            var aqn = alQuestions.Find(current => (current != null) && (current.id == sNaxtID));
                            if (aqn != null)
                                aqn.loop = true;
                        }

                    // A question without typed answers becomes a skip question. The first path
                    // that has typed answers supplies the first question.
                    iq.skip = (iqCount <= 0);
                    if (!iq.skip) j++;
                    if (iqCount > 0 && string.IsNullOrEmpty(sFirstQuestion))
                        sFirstQuestion = xml_codeID(path.ID);

                    alQuestions.Add(iq);
                    if (iqCount > 0)
                        orgQuestions.Add(iq.id);
                }
            }

            #endregion
            if (j <= 0)
                return string.Empty; // no questions ...

            #region add next 'ALIAS' questions
            string sISA = string.Empty;
            for (int i = 0; i < alQuestions.Count; i++)
            {
                var iq = alQuestions[i];
                // When technical questions are skipped, skip questions are left out entirely;
                // otherwise they are written as "skip" elements.
                if (!IS_SkipTechnicalQuestions || !iq.skip)
                {
                    // With IS_UseQuestionAlias, the alias becomes the id and the coded id moves to
                    // org_id. Without it, the coded id stays the id and the alias goes in its own
                    // attribute.
                    var sq = Utils.attrXml("alias", IS_UseQuestionAlias ? null : iq.alias) + Utils.attrXml("id", IS_UseQuestionAlias ? iq.alias : iq.id)
                    + Utils.attrXml("org_id", IS_UseQuestionAlias ? iq.id : null)
                    + Utils.attrXml("selectionmodel", iq.selectionmodel)
                    + Utils.attrXml("text", iq.text) + Utils.attrXml("hide", iq.hide ? "YES" : null);
                    string so = string.Empty;
                    foreach (var o in iq.answers)
                    {
                        // The next question comes from the option's routing over the recorded
                        // lists. Unless it is "END", its alias is looked up among the collected
                        // questions, and the id is used when no alias is found.
                        string sNextQuestion = o.GetNextQuestion(orgQuestions, orgNextQuestion, orgNextAlias);
                        string sNextAlias = string.Empty;
                        if (sNextQuestion != "END")
                        {
                            var sNQ = alQuestions.Find(current => (current != null) && (current.id == sNextQuestion));
                            if (sNQ != null)
                                sNextAlias = sNQ.alias;
                        }
                        if (string.IsNullOrEmpty(sNextAlias))
                            sNextAlias = sNextQuestion;
                        // The next and next_alias attributes carry the raw target and are filled
                        // only when technical questions are kept.
                        so += Utils.nodeXmlAttr("Option",
                            Utils.attrXml("id", o.id) + Utils.attrXml("valuetype", o.valuetype) + Utils.attrXml("text", o.text)
                            + Utils.attrXml("next", IS_SkipTechnicalQuestions ? null : o.nextquestion)
                            + Utils.attrXml("next_alias", !IS_SkipTechnicalQuestions && IS_UseQuestionAlias ? o.GetNextAlias(alQuestions) : null)
                            + Utils.attrXml("nextquestion", IS_UseQuestionAlias ? sNextAlias : sNextQuestion)
                            + Utils.attrXml("nextquestion_alias", IS_UseQuestionAlias ? null : sNextAlias), 4);
                    }
                    sISA += Utils.nodeXml(
                            iq.skip ? "skip" : "Question", sq, so, 2);
                }
            }
            #endregion

            // The description is prefixed with the activity type and " - ", and with "(planowanie)
            // " whenever IsPlanning has a value.
            string sActivityType = !inf.ActivityType.HasValue ? string.Empty : inf.ActivityType.Value.ToString() + " - ";
            string sPlanning = !inf.IsPlanning.HasValue ? string.Empty : "(planowanie) ";

            #region alias first question
            // In alias mode, firstquestion must name the alias so it matches the ids written
            // above.
            if (IS_UseQuestionAlias && !string.IsNullOrEmpty(sFirstQuestion))
            {
                var sFQ = alQuestions.Find(current => (current != null) && (current.id == sFirstQuestion));
                if (sFQ != null)
                    sFirstQuestion = sFQ.alias;
            }
            #endregion
            return Utils.nodeXml("ReportDefinition", Utils.attrXml("id", inf.ID) + Utils.attrXml("version", info.version)
                + Utils.attrXml("firstquestion", sFirstQuestion) + Utils.attrXml("description", sActivityType + sPlanning + inf.Name), sISQ + sISA, 0);
        }

        /// <summary>
        /// Builds a Report element from the answers of a filled activity report, then adds report,
        /// place, driver, vehicle, date, distance, tacho, position and fuel attributes. Returns an
        /// empty string when the report or its activity is null, or when no typed answer was
        /// written and IS_SkipEmptyReports is set. Otherwise it returns the whole document text,
        /// starting with the declaration loaded here.
        /// </summary>
        private string ToXmlNode(ActivityReportDetailItem_V7 R)
        {
            if (R == null || R.Activity == null)
                return string.Empty;

            // The value -1 marks tfu and fuel as unknown; each is written only when it ends above
            // zero.
            double tfu = -1;
            double fuel = -1;
            #region initial data
            XmlDocument xReport = new XmlDocument();
            xReport.LoadXml(@"<?xml version=""1.0"" encoding=""utf-16""?>
<Report/>");
            var xRep = xReport.DocumentElement;
            bool other_IS = true;
            if (R.PathInfoDetail != null)
                foreach (PathResult path in R.PathInfoDetail)
                    if (path.Answer != null)
                    {
                        // The "LT" answer is not written as an answer but read as the fuel
                        // counter. A comma decimal separator is accepted, so "1234,5" parses as
                        // 1234.5.
                        if (path.Question == "LT")
                        {
                            if (!string.IsNullOrEmpty(path.Answer.Value))
                                tfu = double.Parse(path.Answer.Value.Replace(',', '.'), CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            var question = xml_codeID(path.ID);

                            // option_1 is the coded option id. option_2 starts equal to it and is
                            // replaced by a partner code when one applies.
                            var option_1 = Option.GetOptionId(question, xml_codeID(path.Answer.ID));
                            var option_2 = option_1; // in1 handling
                            if (IS_UsePartnerCodes
                                && (option_2 != "in1")
                                && (path.Answer.TreatmentCodes != null)
                                && (path.Answer.TreatmentCodes.Length > 0))
                            {
                                foreach (var cdi in path.Answer.TreatmentCodes)
                                    if (!cdi.Code.IsNullOrEmpty()
                                        && cdi.Description == "PartnerCode")
                                    {
                                        option_2 = cdi.Code;
                                        break;
                                    }
                            }

                            // An answer with no data type is reported as "true" unless its option
                            // is "in1", in which case the entered value is kept.
                            var value = (path.Answer.DataType == null && option_2 != "in1") ? "true" : path.Answer.Value;

                            if (!string.IsNullOrEmpty(Get_IS_DataType(path.Answer.DataType)))
                            {
                                var xQuestion = xRep.AppendChild(xReport.CreateElement("Answer")) as XmlNode;
                                xQuestion.SetAttrValue("question", question);

                                var xAnswer = xQuestion.AppendChild(xReport.CreateElement("Value")) as XmlNode;

                                // The id attribute is given the coded option id only when a
                                // partner code took its place as the option, and null otherwise.
                                xAnswer.SetAttrValue("option", option_2).SetAttrValue("value", value).SetAttrValue("id", option_2 != option_1 ? option_1 : null);

                                // other_IS stays true only while no answer has been written, which
                                // drives the empty-report check below.
                                other_IS = false;
                            } // !string.IsNullOrEmpty(Get_IS_DataType(path.Answer.DataType))
                        }
                    }
            #region ignore empty
            if (other_IS && IS_SkipEmptyReports)
                return string.Empty;
            #endregion
            #endregion
            string sActivityType = !R.Activity.ActivityType.HasValue ? string.Empty : R.Activity.ActivityType.Value.ToString() + " - ";
            string sPlanning = !R.Activity.IsPlanning.HasValue ? string.Empty : "(planowanie) ";
            string sTacho = null;
            // Working codes map to the tacho attribute. Split, extend and unknown codes give null.
            if (R.WorkingCode != null)
                switch (R.WorkingCode.Code)
                {
                    case "RD": sTacho = "JAZDA"; break;
                    case "AA":
                    case "A": sTacho = "PRACA"; break;
                    case "AO":
                    case "O": sTacho = "DYZUR"; break;
                    case "AR":
                    case "R": sTacho = "POSTOJ"; break;
                    // "S" - SPLIT, "E" - EXTEND
                    case "S":
                    case "E":
                    default: sTacho = null; break;
                }

            xRep.SetAttrValue("id", R.Activity.ID).SetAttrValue("version", R.Activity.InstructionSetVersion)
                .SetAttrValue("description", sActivityType + sPlanning + R.Activity.Name)
                .SetAttrValue("rec_id", R.ID).SetAttrValue("rec_id_ext", R.RegistrationID)
                .SetAttrValue("reference", R.Reference);
            if (R.Place != null)
                xRep.SetAttrValue("tnr_place", R.Place.TorsafenPlaceID).SetAttrValue("place_id", R.Place.PlaceID);
            if (R.Driver != null) xRep.SetAttrValue("drv_id", R.Driver.TorsafenID);
            if (R.CoDriver != null) xRep.SetAttrValue("codrv_id", R.CoDriver.TorsafenID);
            if (R.Vehicle != null) xRep.SetAttrValue("veh_id", R.Vehicle.TorsafenID);
            if (R.Trailer != null) xRep.SetAttrValue("tra_id", R.Trailer.TorsafenID);

            // Assigning lastDT here leaves the instance field holding the modification date of the
            // most recently converted report.
            xRep.SetAttrValue("trailer_ext", R.Trailer_External)
                .SetAttrValue("dt1", R.BeginDate.ToStdString(false, '.')).SetAttrValue("dt2", R.EndDate.ToStdString(false, '.'))
                .SetAttrValue("dtModify", ToModificationDateString(lastDT = R.ModificationDate))
                .SetAttrValue("lkm1", R.KmBegin).SetAttrValue("lkm2", R.KmEnd).SetAttrValue("tacho", sTacho).SetAttrValue("speed", R.SpeedAvg);
            if (R.Position != null)
            {
                // Three-letter country codes are shortened through Country_3_2; codes of any other
                // length pass unchanged.
                var pos_cc = R.Position.CountryCode;
                if (!pos_cc.IsNullOrEmpty() && pos_cc.Length == 3)
                    pos_cc = Country_3_2(pos_cc);

                xRep.SetAttrValue("lon", R.Position.Longitude).SetAttrValue("lat", R.Position.Latitude)
                    .SetAttrValue("pos_country", pos_cc);
            }

            // Consumption is taken as fuel only when it is positive.
            if (R.Consumption > 0d)
                fuel = R.Consumption;

            // When no fuel counter came from the answers, the vehicle is known and the activity id
            // is listed in ExtraInfoActivityList, the counter is taken from vehicle info instead.
            if ((tfu <= 0d) && (R.Vehicle != null) && (ExtraInfoActivityList.Contains(R.Activity.ID)))
            {
                // load extra info
                var reportDate = R.EndDate.HasValue ? R.EndDate.Value : R.BeginDate;
                var result = _GetVehicleInfo(R.Vehicle.TorsafenID, reportDate);
                if ((result != null) && (result.VehicleInfos != null) && (result.VehicleInfos.Length > 0))
                {
                    // Picks the entry whose end date, or begin date when it has none, lies nearest
                    // the report date in either direction. For a report at 10:00, an entry ending
                    // 10:10 beats one ending 09:30. Entries without a CAN bus fuel counter are
                    // ignored, and on a tie the earlier entry is kept.
                    var distance = TimeSpan.MaxValue.Ticks;
                    // tfu is reset to 0 so that nothing is written when no entry has a counter.
                    tfu = 0d;
                    foreach (var vinfo in result.VehicleInfos)
                        if (vinfo.CanbusFuelCounter.HasValue)
                        {
                            var currentId = vinfo.EndDate.HasValue ? vinfo.EndDate.Value : vinfo.BeginDate;
                            var currentDistance = (currentId - reportDate).Ticks;
                            if (currentDistance < 0L) currentDistance = -currentDistance;
                            if (currentDistance < distance)
                            {
                                tfu = vinfo.CanbusFuelCounter.Value;
                                distance = currentDistance;
                            }
                        }
                }
            }

            if (tfu > 0d)
                xRep.SetAttrValue("tfu", tfu);

            if (fuel > 0d)
                xRep.SetAttrValue("fuel", fuel);

            return xReport.OuterXml;
        }
        #endregion
    }
}
