/*
 * Wraps a REST service behind one lazily created GalvedexRestClient and builds every request path
 * from a table of templates with numbered placeholders. GetEndPoint turns an endpoint type, an
 * HTTP verb and up to six ids into a relative path; each public method passes that path to the
 * client and either returns the response text or parses it as XML. getReportList and
 * getReportDefinition turn raw report XML into ReportDefinition and ReportResponse objects.
 * SendOrder and SendRoute push local objects out as a chain of PUT, POST and DELETE calls and
 * write the server ids back into those objects. Init must run first, because the paths carry no
 * host and depend on the BaseUrl it sets.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using System.Threading;
using System.Runtime.CompilerServices;

using FenmeDor;
using System.Net;

namespace Galvedex {
	public class Webservice {

		/// <summary>
		/// Backing field for RestClient. Every request made by this instance goes through this one
		/// client, so per-call values such as LastStatus and LastLimit reflect whichever call ran
		/// last.
		/// </summary>
		internal GalvedexRestClient m_RestClient = null;
		public GalvedexRestClient RestClient {
			get {
				// Under a race, EnsureInitialized may run the factory more than once, but only one
				// client is stored. The TLS 1.2 setting is process-wide and is applied here only
				// when the field is still null, so a client assigned to m_RestClient directly
				// skips it.
				return LazyInitializer.EnsureInitialized(ref m_RestClient, () => {
					//uniemożliwianie zerwania połączenia SSL
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
					return new GalvedexRestClient();
				});
			}
		}

		private readonly Dictionary<string, string> SelectionModel = new Dictionary<string, string>() {
					{ "1", "none" },
					{ "2", "single" },
					{ "3", "multi" }
				};

		/// <summary>
		/// Path templates keyed by endpoint type. GetEndPoint replaces &lt;client_id&gt; and
		/// &lt;id_1&gt; to &lt;id_5&gt;, and only keys whose enum name starts with "obj" resolve
		/// for PUT, POST or DELETE. The field is public and mutable, so entries can be added or
		/// replaced at runtime.
		/// </summary>
		public Dictionary<GalvedexEndPointType, string> EndPointDictionary = new Dictionary<GalvedexEndPointType, string>()
		{
			//-------------------lists---------------
			{GalvedexEndPointType.clientList,        "/clientList" },
			{GalvedexEndPointType.client,            "/client/<client_id>"},

			{GalvedexEndPointType.dicEventTypeList,  "/client/<client_id>/dictionary/eventTypeList"},
			{GalvedexEndPointType.objEventType,       "/client/<client_id>/dictionary/eventType/<id_1>"},

			{GalvedexEndPointType.dicEventAttributeList,  "/client/<client_id>/dictionary/eventAttributeList"},
			{GalvedexEndPointType.objEventAttribute,       "/client/<client_id>/dictionary/eventAttribute/<id_1>"},

			{GalvedexEndPointType.dicAlertTypeList,  "/client/<client_id>/dictionary/alertTypeList"},
			{GalvedexEndPointType.objAlertType,       "/client/<client_id>/dictionary/alertType/<id_1>"},



			{GalvedexEndPointType.clientBoxList,     "/client/<client_id>/boxList"},
			{GalvedexEndPointType.clientBox,         "/client/<client_id>/box/<id_1>"},
			{GalvedexEndPointType.clientVehicleList, "/client/<client_id>/vehicleList"},
			{GalvedexEndPointType.clientVehicle,     "/client/<client_id>/vehicle/<id_1>"},
			{GalvedexEndPointType.clientTrailerList, "/client/<client_id>/trailerList"},
			{GalvedexEndPointType.clientTrailer,     "/client/<client_id>/trailer/<id_1>"},
			{GalvedexEndPointType.clientDriverList,  "/client/<client_id>/driverList"},
			{GalvedexEndPointType.clientDriver,      "/client/<client_id>/driver/<id_1>"},


			{GalvedexEndPointType.clientPositionsCurrent, "/client/<client_id>/positionsCurrent"},//odczyt biezacych pozycji ze wskazaniami typu pojazd
			{GalvedexEndPointType.clientPositions,        "/client/<client_id>/positions?id=<id_1>"},//odczyt archiwum pozycji od danej id


			{GalvedexEndPointType.clientMessageList, "/client/<client_id>/messageList"},
			{GalvedexEndPointType.objMessage,        "/client/<client_id>/message/<id_1>"},


			{GalvedexEndPointType.clientWorkingTimeCurrentList, "/client/<client_id>/WorkingTimeCurrentList"},
			{GalvedexEndPointType.clientWorkingTimeList, "/client/<client_id>/workingTimeList"},
			{GalvedexEndPointType.clientDriverWorkingTimeList, "/client/<client_id>/driver/<id_1>/workingTimeList"},
			{GalvedexEndPointType.objWorkingTime, "/client/<client_id>/driver/<id_1>/workingTime/<id_2>"},


			{GalvedexEndPointType.clientAlerts,     "/client/<client_id>/alerts"},

			//-------------------grid---------------
			{GalvedexEndPointType.clientGeofenceList, "/client/<client_id>/geofenceList"},
			{GalvedexEndPointType.objGeofence, "/client/<client_id>/geofence/<id_1>"},

			{GalvedexEndPointType.objBoxPassage, "/client/<client_id>/box/<id_1>/passage"},
			{GalvedexEndPointType.objBoxPassagePoint, "/client/<client_id>/box/<id_1>/passage/point/<id_2>"},

			//-------------------scan---------------
			{GalvedexEndPointType.clientScanList, "/client/<client_id>/scanList"},
			{GalvedexEndPointType.objScan, "/client/<client_id>/scan/<id_1>"},
			{GalvedexEndPointType.objScanContent, "/client/<client_id>/scan/<id_1>/content"},


			//-------------------reports---------------
			{GalvedexEndPointType.clientReportList, "/client/<client_id>/reportList"},
			{GalvedexEndPointType.objReport, "/client/<client_id>/report/<id_1>"},
			{GalvedexEndPointType.clientReportKeyList,   "/client/<client_id>/reportKeyList"},
			{GalvedexEndPointType.objReportKey,   "/client/<client_id>/reportKey/<id_1>"},
			{GalvedexEndPointType.clientReportQuestionList, "/client/<client_id>/report/<id_1>/questionList"},
			{GalvedexEndPointType.objReportQuestion, "/client/<client_id>/report/<id_1>/question/<id_2>"},
			{GalvedexEndPointType.clientReportQuestionSelectionList, "/client/<client_id>/report/<id_1>/question/<id_2>/selectionList"},
			{GalvedexEndPointType.objReportQuestionSelection, "/client/<client_id>/report/<id_1>/question/<id_2>/selection/<id_3>"},
			{GalvedexEndPointType.objReportQuestionText, "/client/<client_id>/report/<id_1>/question/<id_2>/text"},
			{GalvedexEndPointType.objReportQuestionContext, "/client/<client_id>/report/<id_1>/question/<id_2>/context"},
			{GalvedexEndPointType.objReportQuestionHidden, "/client/<client_id>/report/<id_1>/question/<id_2>/hidden"},
			{GalvedexEndPointType.objReportQuestionPopup, "/client/<client_id>/report/<id_1>/question/<id_2>/popup"},


			{GalvedexEndPointType.clientReportAscriptionList, "/client/<client_id>/report/<id_1>/ascriptionList"},
			{GalvedexEndPointType.objReportAscription, "/client/<client_id>/report/<id_1>/ascription/<id_2>"},



			{GalvedexEndPointType.clientResponseList, "/client/<client_id>/responseList"},
			{GalvedexEndPointType.clientReportResponseList, "/client/<client_id>/report/<id_1>/responseList"},
			{GalvedexEndPointType.objReportResponse, "/client/<client_id>/report/<id_1>/response/<id_2>"},
			{GalvedexEndPointType.objReportResponseInfo, "/client/<client_id>/report/<id_1>/response/<id_2>/info"},
			{GalvedexEndPointType.clientReportResponseQuestionList, "/client/<client_id>/report/<id_1>/response/<id_2>/questionList"},
			{GalvedexEndPointType.objReportResponseQuestion, "/client/<client_id>/report/<id_1>/response/<id_2>/question/<id_3>"},



			{GalvedexEndPointType.clientErrandLogList, "/client/<client_id>/errandLogList"},
			{GalvedexEndPointType.objErrandLog, "/client/<client_id>/errandLog/<id_1>"},
			{GalvedexEndPointType.clientErrandList, "/client/<client_id>/errandList"},
			{GalvedexEndPointType.objErrand, "/client/<client_id>/errand/<id_1>"},



			{GalvedexEndPointType.errand, "/client/<client_id>/errandList"},
			{GalvedexEndPointType.errandDef, "/client/<client_id>/errand/<id_1>"},

			{GalvedexEndPointType.report_v1, "/client/<client_id>/reportList"},
			{GalvedexEndPointType.report, "/client/<client_id>/report/<id_1>"},
			{GalvedexEndPointType.reportV2, "/client/<client_id>/report/<id_1>"},

			{GalvedexEndPointType.clientErrandEventList, "/client/<client_id>/errand/<id_1>/eventList"},
			{GalvedexEndPointType.objErrandEvent, "/client/<client_id>/errand/<id_1>/event/<id_2>"},
			{GalvedexEndPointType.clientErrandEventParcelList, "/client/<client_id>/errand/<id_1>/event/<id_2>/parcelList"},
			{GalvedexEndPointType.objErrandEventParcel, "/client/<client_id>/errand/<id_1>/event/<id_2>/parcel/<id_3>"},
			{GalvedexEndPointType.clientErrandEventParcelCargoList, "/client/<client_id>/errand/<id_1>/event/<id_2>/parcel/<id_3>/cargoList"},
			{GalvedexEndPointType.objErrandEventParcelCargo, "/client/<client_id>/errand/<id_1>/event/<id_2>/parcel/<id_3>/cargo/<id_4>"},
			{GalvedexEndPointType.clientErrandEventParcelCargoAttributeList, "/client/<client_id>/errand/<id_1>/event/<id_2>/parcel/<id_3>/cargo/<id_4>/attributeList"},
			{GalvedexEndPointType.objErrandEventParcelCargoAttribute, "/client/<client_id>/errand/<id_1>/event/<id_2>/parcel/<id_3>/cargo/<id_4>/attribute/<id_5>"},

		};


		public Webservice() {
		}

		/// <summary>
		/// Sets the connection values on the shared client, creating it first if needed. Later
		/// calls only send relative paths, so this has to run before any of them.
		/// </summary>
		public void Init(string baseUrl, string user, string pass) {
			RestClient.BaseUrl = baseUrl;
			RestClient.AuthUser = user;
			RestClient.AuthPass = pass;
		}




		/// <summary>
		/// An unknown key throws ApplicationException. A write verb on a type whose name does not
		/// start with "obj" returns an empty string instead of throwing. Otherwise the result is
		/// the template with its placeholders replaced by the given ids.
		/// </summary>
		public string GetEndPoint(HttpVerb method, GalvedexEndPointType listType, string clientId = null, string id1 = null, string id2 = null, string id3 = null, string id4 = null, string id5 = null) {
			if (!EndPointDictionary.ContainsKey(listType)) {
				throw new ApplicationException($"GetEndPoint({method.ToString()}): brak obsługi dla listy [{listType.ToString()}]");
			}

			string url = EndPointDictionary[listType];
			// Example: PUT with clientVehicleList returns "", while PUT with objMessage continues.
			if (method == HttpVerb.PUT || method == HttpVerb.POST || method == HttpVerb.DELETE) {
				if (!listType.ToString().StartsWith("obj")) {
					return string.Empty;
				}
			}
			// For PUT, a trailing "/<id_n>" segment is cut off, because the server assigns the new
			// id. Example: objMessage "/client/<client_id>/message/<id_1>" becomes
			// "/client/<client_id>/message". objReportQuestionText keeps its "/text" tail, because
			// its last '/' comes after its last '<'.
			if (method == HttpVerb.PUT && url.LastIndexOf('/') < url.LastIndexOf('<')) {
				url = url.Remove(url.LastIndexOf('/'));
			}

			// String.Replace with a null replacement removes the placeholder. A missing id
			// therefore leaves an empty segment, for example "/client/7/box/" for clientBox with
			// id1 null.
			url = url.Replace("<client_id>", clientId)
					 .Replace("<id_1>", id1)
					 .Replace("<id_2>", id2)
					 .Replace("<id_3>", id3)
					 .Replace("<id_4>", id4)
					 .Replace("<id_5>", id5);

			return url;
		}


		/// <summary>
		/// The dictionary readers and the list readers below return the raw response text
		/// unchanged. The list readers also pass ifModifiedSince to the client.
		/// </summary>
		public string getAlertTypeList(string clientId) {
			return RestClient.GET(GetEndPoint(HttpVerb.GET, GalvedexEndPointType.dicAlertTypeList, clientId));
		}



		public string getEventAttributeList(string clientId) {
			return RestClient.GET(GetEndPoint(HttpVerb.GET, GalvedexEndPointType.dicEventAttributeList, clientId));
		}

		public string getEventTypeList(string clientId) {
			return RestClient.GET(GetEndPoint(HttpVerb.GET, GalvedexEndPointType.dicEventTypeList, clientId));
		}

		//--------------------

		public string getBoxList(string clientId, DateTime? ifModifiedSince = null) {
			return RestClient.GET(GetEndPoint(HttpVerb.GET, GalvedexEndPointType.clientBoxList, clientId), null, ifModifiedSince);
		}


		/// <summary>
		/// clientList has no placeholders, so leaving clientId at null changes nothing.
		/// </summary>
		public string getClientList() {
			return RestClient.GET(GetEndPoint(HttpVerb.GET, GalvedexEndPointType.clientList));
		}

		public string getDriverList(string clientId, DateTime? ifModifiedSince = null) {
			return RestClient.GET(GetEndPoint(HttpVerb.GET, GalvedexEndPointType.clientDriverList, clientId), null, ifModifiedSince);
		}

		public string getTrailerList(string clientId, DateTime? ifModifiedSince = null) {
			return RestClient.GET(GetEndPoint(HttpVerb.GET, GalvedexEndPointType.clientTrailerList, clientId), null, ifModifiedSince);
		}

		public string getVehicleList(string clientId, DateTime? ifModifiedSince = null) {
			return RestClient.GET(GetEndPoint(HttpVerb.GET, GalvedexEndPointType.clientVehicleList, clientId), null, ifModifiedSince);
		}


		/// <summary>
		/// Sends the scan content request with localFile as the last argument. It returns an empty
		/// string on status 200, and otherwise the response body, or a generated message when that
		/// body is empty. An exception is turned into its message, so this method does not throw
		/// from the request.
		/// </summary>
		public string getAttachment(string clientId, long scanId, string localFile) {
			try {
				string result = RestClient.GET(GetEndPoint(HttpVerb.GET, GalvedexEndPointType.objScanContent, clientId, scanId.ToString()), null, null, null, null, null, localFile);
				// LastStatus is read right after the GET and belongs to that request.
				if (RestClient.LastStatus != 200) {
					if (result.IsNullOrEmpty()) {
						result = "wystąpił błąd podczas GetAttachment({0}, {1})".FormatArgs(clientId, scanId);
					}
					return result;
				}

			} catch(Exception e) {
				return e.Message; 
			}

			return string.Empty;
		}

		public string getAttachmentList(string clientId, DateTime? ifModifiedSince = null) {
			return RestClient.GET(GetEndPoint(HttpVerb.GET, GalvedexEndPointType.clientScanList, clientId), null, ifModifiedSince);
		}

		public string getMessageList(string clientId, DateTime? ifModifiedSince = null) {
			return RestClient.GET(GetEndPoint(HttpVerb.GET, GalvedexEndPointType.clientMessageList, clientId), null, ifModifiedSince);
		}


		public string getPositionList(string clientId, long idLastPosition = 0) {
			// Example: idLastPosition 0 gives id1 null, so the path ends in "positions?id=". A
			// value of 1500 gives "positions?id=1500".
			return RestClient.GET(GetEndPoint(HttpVerb.GET, GalvedexEndPointType.clientPositions, clientId, idLastPosition > 0 ? idLastPosition.ToString() : null), null, limit: 300);
		}

		//--------------
		public string getReportDef(string clientId, string reportId) {
			//zaczytywanie pojedynczego raportu
			ReportDefinition report = getReportDefinition(clientId, reportId);
			if (report == null) return null;

			XmlDocument xml = report.xml;
			// The file name is built from the definition's id, version and orgId under
			// Ini.SaveTestDataPath. This is a side effect only and does not change the returned
			// XML.
			if (Ini.SaveTestData) {
				xml.DocumentElement.ClearEmptyAttr().OwnerDocument.Save(Ini.SaveTestDataPath + "{0}.v{1}.id-{2}.obj.xml".FormatArgs(report.id, report.version, report.orgId));
			}
			return xml.OuterXml;
		}

		public string getReportDefList(string clientId, DateTime? ifModifiedSince = null) {
			//odczyt listy raportów zbierających dane
			XmlDocument xml = new XmlDocument();
			// The whole response is loaded as XML, so a body that is not valid XML throws here.
			xml.InnerXml = RestClient.GET(GetEndPoint(HttpVerb.GET, GalvedexEndPointType.clientReportList, clientId), null, ifModifiedSince, null, 1000);
			StringBuilder list = new StringBuilder();
			list.AppendLine("<ReportList>");

			foreach (XmlNode xnResponse in xml.DocumentElement.SelectNodes("Report")) {
				// Putting "0" in front makes a missing or empty "ascripted" attribute parse as 0,
				// so that report is skipped. "1" becomes "01", which parses to 1 and is kept. A
				// value that is not numeric throws FormatException.
				if (int.Parse("0" + xnResponse.GetAttrValue("ascripted", -1)) != 0) {
					list.AppendLine(xnResponse.OuterXml);
				}
			}

			list.AppendLine("</ReportList>");
			return list.ToString();
		}

		public string getReportList(string clientId, DateTime? ifModifiedSince = null) {
			//odczyt listy odpowiedzi na raport
			GalvedexClientInfoList.CheckUpdates(this, clientId);
			DateTime timeStartQuery = DateTime.Now;

			XmlDocument xml = new XmlDocument();
			xml.InnerXml = RestClient.GET(GetEndPoint(HttpVerb.GET, GalvedexEndPointType.clientResponseList, clientId), null, ifModifiedSince, maxCacheBetweenCallsMinutes: 4);

			if (Ini.SaveTestData) xml.DocumentElement.ClearEmptyAttr().OwnerDocument.Save(Ini.SaveTestDataPath + "gbx.reports.src.save.xml");

			// Taken straight after the GET so it reflects that request and not any later one.
			int limit = RestClient.LastLimit;
			ReportDefinition reportDef = null;
			ReportQuestionInfo rqiItem = null;
			ReportResponse response = null;
			ReportAnswer answer = null;
			List<ReportResponse> rrList = new List<ReportResponse>();
			foreach (XmlNode xnResponse in xml.DocumentElement.SelectNodes("Response")) {
				// Each Response is matched to its report definition by its idReport attribute.
				reportDef = GalvedexClientInfoList.GetReportDef(clientId, xnResponse.GetAttrValue("idReport", -1));
				if (reportDef == null) {
					// A response with no known definition still gets an object, but the question
					// block below needs reportDef, so it collects no answers and is dropped.
					response = new ReportResponse(xnResponse.GetAttrValue("id", -1), "0", "0", "(unknown)");
				} else {
					response = new ReportResponse(xnResponse.GetAttrValue("id", -1), reportDef.id, reportDef.version, reportDef.description);
				}

				response.placeId = string.Empty;
				response.vehId = xnResponse.GetAttrValue("idBox", -1);
				response.drvId = xnResponse.GetAttrValue("idDriver", -1);
				response.codrvId = xnResponse.GetAttrValue("idDriver2", -1);
				// Only one timestamp exists in the source XML, so both dt1 and dt2 carry it.
				response.dt1 = xnResponse.GetAttrValue("timeStamp", -1).ToDateTime();
				response.dt2 = response.dt1;
				response.dtModify = xnResponse.GetAttrValue("modifyTime", -1).ToDateTime();


				XmlNode xnQuestionList = xnResponse.SelectSingleNode("QuestionList");
				// A response is kept only if it has a QuestionList, a known definition and at
				// least one answer, as checked at the end of this block.
				if (xnQuestionList != null && reportDef != null) {
					Dictionary<string, ReportQuestionInfo> optionKeys = reportDef.GetQuestionInfoList();
					foreach (XmlNode xn in xnQuestionList.SelectNodes("Question")) {
						string idQuestionElement = xn.GetAttrValue("idQuestionElement", -1);
						string sAnswer = xn.GetAttrValue("answer", -1);
						ReportOption answerOption = null;

						// A Question without idQuestionElement starts with an "in1" option holding
						// the raw answer. It keeps that option even if idQuestion is not found in
						// optionKeys.
						if (idQuestionElement.IsNullOrEmpty()) {
							//dla pytań bez definicji pozycji brany jest format definicji pojedynczej: in#{KEYQUESTION}
							answerOption = new ReportOption("in1", sAnswer);
						}
						// TryGetValue sets rqiItem to null on a miss, so an answer kept through
						// the empty-element case above is stored under the key "info".
						if (optionKeys.TryGetValue(xn.GetAttrValue("idQuestion", -1), out rqiItem)) {
							// These content types copy the raw answer into fixed response fields.
							// "lkm" fills both lkm1 and lkm2 with the same text.
							if (rqiItem.contentType == "tfu") {//pytanie określone w raporcie jako "tfu"
								response.tfu = sAnswer;
							} else if (rqiItem.contentType == "fla") {//pytanie określone w raporcie jako "fla"
								response.fla = sAnswer;
							} else if (rqiItem.contentType == "lkm") {//pytanie określone w raporcie jako "lkm"
								response.lkm1 = sAnswer;
								response.lkm2 = sAnswer;
							} else if (!rqiItem.contentType.IsNullOrEmpty()) {//obsługa wiązanych obiektów (errand/event/cargo) ber dodatkowych atrybutów
								// The levels cascade. "cargo" (3) sets the cargo, task and order
								// ids, "event" (2) sets the task and order ids, and "errand" (1)
								// sets only the order id. Each id comes from its own GetPart index
								// of the answer. Any other non-empty type gives level 0 and sets
								// nothing.
								int extLevel = 0;
								if (rqiItem.contentType == "cargo") {
									extLevel = 3;
								} else if (rqiItem.contentType == "event") {
									extLevel = 2;
								} else if (rqiItem.contentType == "errand") {
									extLevel = 1;
								}
								if (extLevel >= 3) response.extCargoId = sAnswer.GetPart(8);
								if (extLevel >= 2) response.extTaskId = sAnswer.GetPart(4);
								if (extLevel >= 1) response.extOrderId = sAnswer.GetPart(0);
							} else if (rqiItem.contentType == "gps") {//pytanie określone w raporcie jako "gps"
							} else if (rqiItem.contentType == "dt") {//pytanie określone w raporcie jako "dt"
							}


							// An open question stores the answer text under "in1". A selection
							// question maps idQuestionElement to its option key with the value
							// "true". If that element is unknown and not empty, answerOption stays
							// null and the answer is skipped.
							if (rqiItem.selectionModel == ReportDefSelectionModel.none) {//pytanie otwarte
								answerOption = new ReportOption("in1", sAnswer);
							} else if (rqiItem.optionKeys.TryGetValue(idQuestionElement, out string option)) {
								answerOption = new ReportOption(option, "true");
							}
						}


						if (answerOption != null) {
							// rqiItem is null only on the "info" path described above. The ordinal
							// attribute defaults to "0".
							response.answers.Add(answer = new ReportAnswer(rqiItem == null ? "info" : rqiItem.key, 0));
							answer.ordinal = xn.GetAttrValueDef("ordinal", "0", -1).ToInt();
							answer.options.Add(answerOption);
						}
					}
					// List.Sort is not stable, so answers with equal ordinals can come out in any
					// order.
					if (response.answers.Count > 1) response.answers.Sort((a, b) => a.ordinal.CompareTo(b.ordinal));

					if (response.answers.Count > 0) {
						rrList.Add(response);
					}
				}
			}

			// Responses are ordered by modifyTime, oldest first.
			if (rrList.Count > 1) rrList.Sort((a, b) => a.dtModify.CompareTo(b.dtModify));

			// The result carries the count, the limit from the GET and the elapsed milliseconds,
			// with clientId set as a root attribute.
			ListXmlResult result = new ListXmlResult();
			result.function = nameof(getReportList);
			result.count = rrList.Count;
			result.ifModifiedSince = ifModifiedSince;
			result.limit = limit;
			result.execTime = (DateTime.Now - timeStartQuery).TotalMilliseconds;

			result.DocumentElement.SetAttrValue("clientId", clientId);

			XmlDocument xmlItem;
			for (int i = 0; i < rrList.Count; i++) {
				// Each response's XML is copied in deeply, and a response whose xml is null is
				// skipped.
				if ((xmlItem = rrList[i].xml) != null) result.DocumentElement.AppendChildCopyFrom(xmlItem.DocumentElement, true);
			}

			rrList.Clear();

			if (Ini.SaveTestData) result.DocumentElement.ClearEmptyAttr().OwnerDocument.Save(Ini.SaveTestDataPath + "gbx.reports.dst.save.xml");
			return result.OuterXml;
		}

		public string getTachoDataList(string clientId, DateTime? ifModifiedSince = null) {
			return RestClient.GET(GetEndPoint(HttpVerb.GET, GalvedexEndPointType.clientWorkingTimeList, clientId), null, ifModifiedSince);
		}

		public string getTachoStatList(string clientId, DateTime? ifModifiedSince = null) {
			return RestClient.GET(GetEndPoint(HttpVerb.GET, GalvedexEndPointType.clientWorkingTimeCurrentList, clientId), null, ifModifiedSince);
		}

		public string getTaskHistoryList(string clientId, DateTime? ifModifiedSince = null) {
			return RestClient.GET(GetEndPoint(HttpVerb.GET, GalvedexEndPointType.clientErrandLogList, clientId), null, ifModifiedSince);
		}




		//------------------------------
		public string SendMessage(string clientId, string boxId, string message, bool isAlert = false, string userId = null) {
			// This document is used only to create CDATA nodes and then to parse the finished
			// text, so malformed markup throws before anything is sent.
			XmlDocument xml = new XmlDocument();
			// Splitting on "]]>" and rejoining across CDATA sections lets the text contain that
			// sequence, which would otherwise close the section. "]]>".ToArray() is FenmeDor's
			// one-string array, so Split cuts on the whole "]]>" and the pieces are joined back as
			// "]]" plus ">" around each cut.
			List<string> lines = new List<string>((message ?? "").Split("]]>".ToArray(), StringSplitOptions.None));
			// The priority attribute is 1 for an alert and 0 otherwise. idUser is always written
			// as "1".
			StringBuilder xg = new StringBuilder()
						.Append("<?xml version=\"1.0\" encoding=\"windows-1250\"?>")
						.Append($"<Message idBox=\"{boxId}\" priority=\"{(isAlert ? 1 : 0)}\" idUser=\"1\" >")
						.Append("<content>");

			for (int i = 0; i < lines.Count; i++) {
				// Example: the message "a]]>b" splits into "a" and "b" and becomes CDATA "a]]"
				// followed by CDATA ">b", which together read "a]]>b". A null message gives a
				// single empty CDATA section.
				xg.Append(xml.CreateCDataSection((i > 0 ? ">" : "")+lines[i] + (i+1 < lines.Count ? "]]" : "")).OuterXml);
			}

			xg.Append("</content></Message>");

			xml.LoadXml(xg.ToString());

			// PUT trims the id segment, so the request goes to "/client/{clientId}/message".
			return RestClient.PUT(GetEndPoint(HttpVerb.PUT, GalvedexEndPointType.objMessage, clientId), null, xml.OuterXml);
		}



		/// <summary>
		/// Sends an order and then its tasks, shipments, cargos and attributes in parent-first
		/// order, because each child path needs the extId its parent received. Every step records
		/// an entry through AddSendResult, and most failures end up as ERROR or WARNING entries.
		/// The order object is returned in every case.
		/// </summary>
		public GalvedexOrder SendOrder(string clientId, string boxId, GalvedexOrder order) {
			if (order == null) return order;
			order.sendResult.Clear();
			XmlDocument xml = null;
			string response = null;
			long i;
			OrderLogSendResult result = null;
			OrderTaskSendAction action = OrderTaskSendAction.NONE;

			if (!order.extId.IsNullOrEmpty()) {//synchronizacja w celu sprawdzenia co udało się wysłać poprzednio (tylko gdy order.extId istnieje)
				try {
					// When the order was sent before, the server copy is read first so the order
					// can sync with what already exists. Only a body that contains "<Errand" is
					// used.
					response = RestClient.GET(GetEndPoint(HttpVerb.GET, GalvedexEndPointType.objErrand, clientId, order.extId), null, null, 2);
					if (!response.IsNullOrEmpty() && response.IndexOf("<Errand") != -1) {
						xml = new XmlDocument();
						xml.InnerXml = response;
						order.SynchrinizeWithExternalXml(xml.DocumentElement);
					}
				} catch {
					// Any failure during the read or the sync resets the sync by passing null.
					order.SynchrinizeWithExternalXml(null);//resync from begin
				}
			}

			try {
				xml = null;
				if (order.cancel) {
					xml = order.xmlObj;
				} else if (order.changeTerminal) {
					// cancel is true only while xmlObj is read, and finally restores it even if
					// reading throws. The cancel payload is therefore built without leaving the
					// order marked as cancelled.
					try {
						order.cancel = true;
						xml = order.xmlObj;
					} finally {
						order.cancel = false;
					}
				}

				// The cancel payload is POSTed only if the order has a server id. A real cancel
				// then returns. A terminal change goes on to resend the order through the UPDATE
				// path, because extId is still set.
				if (order.cancel || order.changeTerminal) {
					if (!order.extId.IsNullOrEmpty()) {
						action = OrderTaskSendAction.CANCEL;
						response = RestClient.POST(GetEndPoint(HttpVerb.POST, GalvedexEndPointType.objErrand, clientId, order.extId), null, xml.OuterXml);
						result = order.AddSendResult(order.orderId, action, OrderTaskSendStatus.OK, null, order.extId);
					} else if (order.cancel) {
						action = OrderTaskSendAction.NONE;
						result = order.AddSendResult(order.orderId, action, OrderTaskSendStatus.INFO, $"nie można cofnąć wysyłki - zlecenie nie było jeszcze wysłane", order.extId);
					}
					if (order.cancel) return order;
				}

				xml = order.xmlObj;
				// With no active tasks, an unsent order is logged as ERROR. An order that was sent
				// before is deleted on the server, and the method returns in both cases.
				if (order.tasks.GetCountActive() <= 0) {
					if (order.extId.IsNullOrEmpty()) {
						action = OrderTaskSendAction.NONE;
						result = order.AddSendResult(order.orderId, action, OrderTaskSendStatus.ERROR, "brak aktywnych zdarzeń do wysyłki", order.extId);
					} else {
						action = OrderTaskSendAction.DELETE;
						response = RestClient.DELETE(GetEndPoint(HttpVerb.DELETE, GalvedexEndPointType.objErrand, clientId, order.extId));
						result = order.AddSendResult(order.orderId, action, OrderTaskSendStatus.OK, "brak aktywnych zdarzeń do wysyłki", order.extId);
					}
					return order;
				}

				// A new order is PUT to "/client/{clientId}/errand" and its extId is taken from
				// the "id" attribute of the response. An existing order is POSTed to its own path.
				if (order.extId.IsNullOrEmpty()) {
					action = OrderTaskSendAction.INSERT;
					response = RestClient.PUT(GetEndPoint(HttpVerb.PUT, GalvedexEndPointType.objErrand, clientId), null, xml.OuterXml);
					order.extId = response.XmlAttrValue("id");
				} else {
					action = OrderTaskSendAction.UPDATE;
					response = RestClient.POST(GetEndPoint(HttpVerb.POST, GalvedexEndPointType.objErrand, clientId, order.extId), null, xml.OuterXml);
				}
				result = order.AddSendResult(order.orderId, action, OrderTaskSendStatus.OK, null, order.extId);



				// The OK entry added just above has its status and info overwritten, so a response
				// without a numeric id ends as ERROR with the body as info, and no tasks are sent.
				if (!long.TryParse(response.XmlAttrValue("id"), out i)) {
					result.status = OrderTaskSendStatus.ERROR;
					result.info = response;
					return order;
				}
			} catch (Exception e) {
				// A message containing " (422) " is downgraded to WARNING. That is how an HTTP 422
				// status shows up in WebException text.
				result = order.AddSendResult(order.orderId, action, OrderTaskSendStatus.ERROR, e.Message, order.extId);
				if ((result.info ?? "").Contains(" (422) ")) {
					result.status = OrderTaskSendStatus.WARNING;
				}

				return order;
			}

			// Each task is handled in its own try block, so one failing task does not stop the
			// others. result is reused as the per-task error marker.
			for (int t = 0; t < order.tasks.Count; t++) {
				GalvedexOrderTask task = (GalvedexOrderTask)order.tasks[t];
				action = OrderTaskSendAction.NONE;
				try {
					// A task that is inactive or has no idType is deleted on the server if it has
					// an extId, and otherwise is only logged as OK.
					if (!task.active || task.idType.IsNullOrEmpty()) {
						if (task.extId.IsNullOrEmpty()) {
							//już nie ma potrzeby usuwać gdy nie istnieje w systemie docelowym
							action = OrderTaskSendAction.NONE;
							result = order.AddSendResult(task.placeId, action, OrderTaskSendStatus.OK, null, task.extId);
						} else {
							try {
								action = OrderTaskSendAction.DELETE;
								response = RestClient.DELETE(GetEndPoint(HttpVerb.DELETE, GalvedexEndPointType.objErrandEvent, clientId, order.extId, task.extId));
								result = order.AddSendResult(task.placeId, action, OrderTaskSendStatus.OK, null, task.extId);
							} catch(Exception e) {
								// A 422 status on delete is logged as WARNING, with a note that
								// there is no event to delete.
								if ((e.Message ?? "").Contains("(422) ")) {
									result = order.AddSendResult(task.placeId, action, OrderTaskSendStatus.WARNING, "brak zdarzenia do usunięcia", task.extId);
								} else {
									result = order.AddSendResult(task.placeId, action, OrderTaskSendStatus.ERROR, e.Message, task.extId);
								}
							}
						}
						continue;
					} 


					xml = task.xmlObj;
					// The PUT path trims to "/client/{c}/errand/{order.extId}/event". The new id
					// is stored in task.extId, which the child paths below use.
					if (task.extId.IsNullOrEmpty()) {
						action = OrderTaskSendAction.INSERT;
						response = RestClient.PUT(GetEndPoint(HttpVerb.PUT, GalvedexEndPointType.objErrandEvent, clientId, order.extId), null, xml.OuterXml);
						if (!long.TryParse(response.XmlAttrValue("id"), out i)) {
							result = order.AddSendResult(task.placeId, action, OrderTaskSendStatus.ERROR, response, task.extId);
							continue;
						}
						task.extId = i.ToString();
					} else {
						action = OrderTaskSendAction.UPDATE;
						response = RestClient.POST(GetEndPoint(HttpVerb.POST, GalvedexEndPointType.objErrandEvent, clientId, order.extId, task.extId), null, xml.OuterXml);
						if (!long.TryParse(response.XmlAttrValue("id"), out i)) {
							result = order.AddSendResult(task.placeId, action, OrderTaskSendStatus.ERROR, response, task.extId);
							continue;
						}

						//czyszczenie repozytorium Parcel dla zdarzenia
						response = RestClient.GET(GetEndPoint(HttpVerb.GET, GalvedexEndPointType.clientErrandEventParcelList, clientId, order.extId, task.extId), null, null, 4);
						// Each Parcel id listed for the updated event is deleted, so the PUT loop
						// below rebuilds the parcel set only from task.shipments.
						if (!response.IsNullOrEmpty() && response.IndexOf("<ParcelList") >= 0) {
							xml = new XmlDocument();
							xml.InnerXml = response;
							foreach (XmlNode xn in xml.SelectNodes("/ParcelList/Parcel")) {
								string id = xn.GetAttrValue("id", -1);
								if (!id.IsNullOrEmpty()) {
									response = RestClient.DELETE(GetEndPoint(HttpVerb.DELETE, GalvedexEndPointType.objErrandEventParcel, clientId, order.extId, task.extId, id));
								}
							}
						}
					}


					// result is set to null here so the check after the loop can tell whether any
					// child failed.
					result = null;
					for (int shipIx = 0; shipIx < task.shipments.Count; shipIx++) {
						GalvedexOrderShipment shipment = (GalvedexOrderShipment)task.shipments[shipIx];

						xml = shipment.xmlObj;
						// Example: objErrandEventParcel trims to
						// "/client/{c}/errand/{o}/event/{t}/parcel", so id3 is not needed for the
						// PUT.
						response = RestClient.PUT(GetEndPoint(HttpVerb.PUT, GalvedexEndPointType.objErrandEventParcel, clientId, order.extId, task.extId), null, xml.OuterXml);
						if (!long.TryParse(response.XmlAttrValue("id"), out i)) {
							result = order.AddSendResult(task.placeId, action, OrderTaskSendStatus.ERROR, response, task.extId);
							// Each break leaves only the loop it sits in. A failed attribute stops
							// the remaining attributes of that cargo, but later cargos and
							// shipments are still sent, and each failure adds its own entry.
							break;
						}
						shipment.extId = i.ToString();

						for (int cargoIx = 0; cargoIx < shipment.cargos.Count; cargoIx++) {
							GalvedexOrderCargo cargo = (GalvedexOrderCargo)shipment.cargos[cargoIx];

							xml = cargo.xmlObj;
							response = RestClient.PUT(GetEndPoint(HttpVerb.PUT, GalvedexEndPointType.objErrandEventParcelCargo, clientId, order.extId, task.extId, shipment.extId), null, xml.OuterXml);
							if (!long.TryParse(response.XmlAttrValue("id"), out i)) {
								result = order.AddSendResult(task.placeId, action, OrderTaskSendStatus.ERROR, response, task.extId);
								break;
							}
							cargo.extId = i.ToString();

							for (int attrIx = 0; attrIx < cargo.attributes.Count; attrIx++) {
								GalvedexOrderCargoAttr attr = (GalvedexOrderCargoAttr)cargo.attributes[attrIx];

								xml = attr.xmlObj;
								response = RestClient.PUT(GetEndPoint(HttpVerb.PUT, GalvedexEndPointType.objErrandEventParcelCargoAttribute, clientId, order.extId, task.extId, shipment.extId, cargo.extId), null, xml.OuterXml);
								if (!long.TryParse(response.XmlAttrValue("id"), out i)) {
									result = order.AddSendResult(task.placeId, action, OrderTaskSendStatus.ERROR, response, task.extId);
									break;
								}
								attr.extId = i.ToString();
							}
						}
					}
					// OK is recorded only when no child request failed.
					if (result == null) {
						result = order.AddSendResult(task.placeId, action, OrderTaskSendStatus.OK, null, task.extId);
					}
				} catch (Exception e) {
					result = order.AddSendResult(task.placeId, action, OrderTaskSendStatus.ERROR, e.Message, task.extId);
					if ((result.info ?? "").Contains(" (422) ")) {
						result.status = OrderTaskSendStatus.WARNING;
					}
				}
			}



			//UPDATE Errand SET statusTechnical=1 - clear statusTechnical 
			try {
				// Runs after the task loop whether or not the tasks succeeded. By this point
				// order.extId is set, because every path without it returned earlier.
				string data = "<?xml version=\"1.0\" ?><Errand statusTechnical=\"1\" />";
				response = RestClient.POST(GetEndPoint(HttpVerb.POST, GalvedexEndPointType.objErrand, clientId, order.extId), null, data);
			} catch (Exception e) {
				result = order.AddSendResult(order.orderId, OrderTaskSendAction.UPDATE, OrderTaskSendStatus.ERROR, e.Message, order.extId);
				if ((result.info ?? "").Contains(" (422) ")) {
					result.status = OrderTaskSendStatus.WARNING;
				}
			}
			return order;
		}


		/// <summary>
		/// A null route is returned as is. isSend is set only after every request has succeeded,
		/// because an exception leaves the method before that line.
		/// </summary>
		public GalvedexRoute SendRoute(string clientId, string boxId, GalvedexRoute route) {
			if (route != null) {
				if (route.isToDelete) {
					RestClient.DELETE(GetEndPoint(HttpVerb.DELETE, GalvedexEndPointType.objBoxPassage, clientId, boxId));
					route.isSend = true;
				} else {
					route.boxId = boxId;
					XmlDocument xml;
					for (int i = 0; i < route.events.Count; i++) {
						try {
							if ((xml = route.GetXML(i)) != null) {
								// objBoxPassage ends in "/passage" after <id_1>, so PUT does not
								// trim it. Each event goes to "/client/{c}/box/{boxId}/passage",
								// and events whose GetXML is null are skipped.
								RestClient.PUT(GetEndPoint(HttpVerb.PUT, GalvedexEndPointType.objBoxPassage, clientId, boxId), null, xml.OuterXml);
							}
						} catch (Exception e) {
							// The index of the failing event is added to the message. Events
							// before it have already been sent.
							throw new Exception("PUT({0}) - error: {1}".FormatArgs(i, e.Message));
						}
					}
					route.isSend = true;
				}
			}
			return route;
		}

		//--------------- privs -----------
		public ReportDefinition getReportDefinition(string clientId, string reportId) {
			// Builds a ReportDefinition from the report element's attributes and then from its
			// question list. Questions get their selection model, next-question keys, options and
			// contentType, which getReportList then reads through GetQuestionInfoList.
			XmlDocument xml = new XmlDocument();
			// The path is written out here, and it matches the objReport template.
			xml.InnerXml = RestClient.GET($"/client/{clientId}/report/{reportId}");
			string keyNext;
			XmlNode xnQuestion = xml.DocumentElement;
			int i = 0;
			// A status that is missing or not numeric becomes 0, because TryParse leaves i at 0.
			ReportDefinition result = new ReportDefinition(xnQuestion.GetAttrValue("key", -1),
															xnQuestion.GetAttrValue("version", -1),
															xnQuestion.GetAttrValue("description", -1),
															xnQuestion.GetAttrValue("keyQuestionStart", -1),
															xnQuestion.GetAttrValue("keyReportNext", -1),
															xnQuestion.GetAttrValue("id", -1),
															(ReportDefStat)(int.TryParse(xnQuestion.GetAttrValue("status", -1), out i) ? i : 0),
															xnQuestion.GetAttrValue("modifyTime", -1).TryToDateTime());


			// The same document is reloaded with the question list, and the report attributes have
			// already been copied into result.
			xml.InnerXml = RestClient.GET(GetEndPoint(HttpVerb.GET, GalvedexEndPointType.clientReportQuestionList, clientId, reportId), null, null, 4);

			for (int u = 0; u < xml.DocumentElement.ChildNodes.Count; u++) {
				// Children are matched by lower-cased name, so "Question" and "question" are both
				// accepted, and other nodes are skipped.
				if ((xnQuestion = xml.DocumentElement.ChildNodes[u]).Name.ToLower() == "question") {
					keyNext = xnQuestion.GetAttrValue("keyQuestionNext", -1);
					// A question that is not radio and has no keyQuestionNext gets "END". Radio
					// questions keep an empty key and leave the choice to their options.
					if (xnQuestion.GetAttrValue("type", -1).ToInt() != (int)ReportDefQuestionType.radio && keyNext.IsNullOrEmpty()) keyNext = "END";

					ReportDefQuestion question = new ReportDefQuestion(result,
																  xnQuestion.GetAttrValue("key", -1),
																  xnQuestion.GetAttrValue("text", -1),
																  xnQuestion.GetAttrValue("type", -1).ToInt() == (int)ReportDefQuestionType.radio ? ReportDefSelectionModel.single : ReportDefSelectionModel.none,
																  keyNext,
																  xnQuestion.GetAttrValue("keyReportNext", -1),
																  xnQuestion.GetAttrValue("id", -1));

					result.questions.Add(question);

					// For popup questions, only the first "hidden" child counts. An empty type
					// stops the search, and a number outside the switch leaves contentType
					// unchanged.
					if (xnQuestion.GetAttrValue("type", -1).ToInt() == (int)ReportDefQuestionType.popup) {
						for (int selIx = 0; selIx < xnQuestion.ChildNodes.Count; selIx++) {
							XmlNode xn = xnQuestion.ChildNodes[selIx];
							if (xn.Name.ToLower() == "hidden") {
								string sel = xn.GetAttrValue("type", -1);
								if (sel.IsNullOrEmpty()) break;
								switch (sel.ToInt()) {
									case 1:
										question.contentType = "dt";
										break;
									case 2:
										question.contentType = "gps";
										break;
									case 4:
										question.contentType = "lkm";
										break;
									case 5:
										question.contentType = "fla";
										break;
									case 6:
										question.contentType = "tfu";
										break;
								}
								break;
							}
						}
					}
					// An open question gets exactly one option, "in1", which is the key
					// getReportList uses for free-text answers.
					if (question.selectionModel == ReportDefSelectionModel.none) {
						question?.options.Add(new ReportDefOption(question, "in1", null, null, null, null));
					} else {
						for (int tx = 0; tx < xnQuestion.ChildNodes.Count; tx++) {
							XmlNode xnList = xnQuestion.ChildNodes[tx];
							if (xnList.Name.ToLower() == "selectionlist") {
								for (int u2 = 0; u2 < xnList.ChildNodes.Count; u2++) {
									XmlNode xnSel = xnList.ChildNodes[u2];
									if (xnSel.Name.ToLower() == "selection") {
										keyNext = xnSel.GetAttrValue("keyQuestionNext", -1);
										// An option falls back to "END" only when both its own
										// keyQuestionNext and the question's nextQuestionId are
										// empty.
										if (keyNext.IsNullOrEmpty() && question.nextQuestionId.IsNullOrEmpty()) keyNext = "END";
										question?.options.Add(new ReportDefOption(question,
																	xnSel.GetAttrValue("key", -1),
																	xnSel.GetAttrValue("text", -1),
																	keyNext,
																	xnSel.GetAttrValue("keyReportNext", -1),
																	xnSel.GetAttrValue("id", -1)));
									}
								}
							}
						}
					}


					// For text questions, the first "context" child sets contentType. 3 gives
					// "cargo", 2 gives "event", and any other number gives "errand". An empty type
					// leaves contentType unchanged.
					if (xnQuestion.GetAttrValue("type", -1).ToInt() == (int)ReportDefQuestionType.text) {
						for (int tx = 0; tx < xnQuestion.ChildNodes.Count; tx++) {
							XmlNode xnCtx = xnQuestion.ChildNodes[tx];
							if (xnCtx.Name.ToLower() == "context") {
								string context = xnCtx.GetAttrValue("type", -1);
								if (context.IsNullOrEmpty()) break;
								if (context.ToInt() == 3) {
									question.contentType = "cargo";
								} else if (context.ToInt() == 2) {
									question.contentType = "event";
								} else {
									question.contentType = "errand";
								}
								break;
							}
						}
					}
				}
			}
			return result;
		}

	}
}
