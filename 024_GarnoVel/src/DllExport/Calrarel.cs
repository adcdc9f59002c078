/*
 * Reads settings and record ids from an XML document, builds an import request from SQL Server
 * data, sends it to a SOAP service and writes the outcome back to the database. SendImportRequest
 * drives the flow in order: DecodeParams fills the settings fields from the root attributes, Init
 * builds the SOAP client, ConnectDatabase opens the connection and recreates two stored
 * procedures, PrepareImportRequest turns the ADD, EDIT and DEL id lists into datasets, and
 * PrepareImportResponse updates the status columns and builds a text report. All steps share
 * instance fields for the settings, the open connection and the error text, which a failing step
 * fills before the caller returns it. A test attribute cuts the flow short to Test, which only
 * checks the login with an id-list call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GarnoVel.wsGarnoVel;
using System.Xml;
using System.Data.SqlClient;
using System.Reflection;
using System.IO;
using System.Data;
using System.Net;

namespace GarnoVel.DllExport
{
    /// <summary>
    /// One instance holds one set of settings, one SOAP client and one connection in its fields,
    /// and each step reads what the earlier steps stored there.
    /// </summary>
    public class Calrarel
    {
        /// <summary>
        /// Settings filled by DecodeParams from root attributes; url, user, pass, refId and
        /// connectionString must all be non-empty for DecodeParams to return true.
        /// </summary>
        string url = "";
        string user = "";
        string pass = "";
        string refId = "";
        string connectionString = "";
        /// <summary>
        /// Id of the sending user: it becomes ContactRef of each cargo, selects the contact row and
        /// is stored in IS_GARNOVEL_USER_ID. An incoming -1 is turned into 1.
        /// </summary>
        string usr_id = "0";
        /// <summary>
        /// Text of the last failure; the public methods return it as their result when a step
        /// reports false.
        /// </summary>
        string error = "";
        /// <summary>
        /// Set when the root carries a test attribute, whatever its value; SendImportRequest then
        /// runs only Test.
        /// </summary>
        bool test = false;

        /// <summary>
        /// Rebuilt by each Init call, which disposes the previous client first.
        /// </summary>
        TCCClientService webservice;
        /// <summary>
        /// Opened by ConnectDatabase and closed in the finally of SendImportRequest;
        /// PrepareImportRequest and PrepareImportResponse expect it to be open.
        /// </summary>
        SqlConnection db;
        /// <summary>
        /// Used only by PrepareImportResponse; ConnectDatabase and PrepareImportRequest declare
        /// local commands with the same name.
        /// </summary>
        SqlCommand comm;
        /// <summary>
        /// Copies the root element's attributes into the settings fields and checks that the
        /// required ones are present, returning true only when no message was collected.
        /// </summary>
        bool DecodeParams(string xml)
        {
            // Cleared first so the returned messages come only from this call.
            error = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                XmlElement root = doc.DocumentElement;
                // Names are matched exactly and case-sensitively, and unknown attributes are
                // ignored. Fields are not reset here, so an absent attribute keeps any value set
                // by an earlier call on the same instance.
                for (int i = 0; i < root.Attributes.Count; i++)
                {
                    XmlAttribute a = root.Attributes[i];
                    if (a.Name == "url")
                    {
                        this.url = a.Value;
                    }
                    if (a.Name == "user")
                    {
                        this.user = a.Value;
                    }
                    if (a.Name == "pass")
                    {
                        this.pass = a.Value;
                    }
                    if (a.Name == "refId")
                    {
                        this.refId = a.Value;
                    }
                    if (a.Name == "connectionString")
                    {
                        // Strips OLE DB style keywords that SqlConnection rejects, e.g.
                        // "Provider=SQLOLEDB.1;Data Source=x;" becomes "Data Source=x;". Each
                        // Replace is an exact, case-sensitive match, so other spellings stay in
                        // the string.
                        this.connectionString = (a.Value).Replace("Provider=SQLOLEDB.1;", "").Replace("Provider Name=SQL Server;", "").Replace("Port=0;", "").Replace("Port=1433;", "").Replace("Current Language=english", "").Replace("Authentication=Windows;", "").Replace("Login Prompt=False", "");
                    }
                    if (a.Name == "usr_id")
                    {
                        this.usr_id = a.Value;
                    }
                    if (a.Name == "test")
                    {
                        // Only the attribute's presence counts; test="0" also switches test mode
                        // on.
                        test = true;
                    }
                }
                // Done before usr_id is used for the contact lookup and the status columns.
                if (usr_id == "-1")
                {
                    this.usr_id = "1";
                }
                // Each missing setting adds its own line, so several can be reported together.
                if (url == "")
                {
                    error += "Nie podano atrybutu url" + Environment.NewLine;
                }
                if (user == "")
                {
                    error += "Nie podano atrybutu użytkownik" + Environment.NewLine;
                }
                if (pass == "")
                {
                    error += "Nie podano atrybutu hasło" + Environment.NewLine;
                }
                if (refId == "")
                {
                    error += "Nie podano atrybutu numer klienta" + Environment.NewLine;
                }
                if (connectionString == "")
                {
                    error += "Nie podano atrybutu dotyczącego bazy danych" + Environment.NewLine;
                }
                return error == "";
            }
            catch (Exception aw)
            {
                // Malformed XML or a missing root element lands here, and the parser message
                // replaces any collected text.
                error = aw.Message;
                return false;
            }
        }

        /// <summary>
        /// Opens db and recreates Interface_GarnoVel and Interface_GarnoVel_Route from the texts
        /// held in Resource, so a successful call leaves the database with those definitions.
        /// Returns false with error set if opening or creating fails.
        /// </summary>
        bool ConnectDatabase()
        {
            try
            {
                db = new SqlConnection(connectionString);
                db.Open();
                SqlCommand comm = db.CreateCommand();
                comm.CommandType = System.Data.CommandType.Text;
                try
                {
                    try
                    {
                        // Dropping first lets the create statement run over an existing procedure;
                        // if the drop throws, for instance because no such procedure exists, the
                        // catch runs only the create.
                        comm.CommandText = "drop procedure Interface_GarnoVel";
                        comm.ExecuteNonQuery();
                        comm.CommandText = GarnoVel.Resource.SQL_PROCEDURE;
                        comm.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                        // A create failure inside the try also lands here and is tried once more;
                        // a second failure escapes to the outer catch and the method returns
                        // false.
                        comm.CommandText = GarnoVel.Resource.SQL_PROCEDURE;
                        comm.ExecuteNonQuery();
                    }
                }
                finally
                {
                    comm.Dispose();
                }
                // Same drop-then-create sequence for the route procedure used when
                // SendImportRequest gets a non-empty type.
                comm = db.CreateCommand();
                comm.CommandType = System.Data.CommandType.Text;
                try
                {
                    try
                    {
                        comm.CommandText = "drop procedure Interface_GarnoVel_Route";
                        comm.ExecuteNonQuery();
                        comm.CommandText = GarnoVel.Resource.SQL_PROCEDURE_2;
                        comm.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                        comm.CommandText = GarnoVel.Resource.SQL_PROCEDURE_2;
                        comm.ExecuteNonQuery();
                    }
                }
                finally
                {
                    comm.Dispose();
                }
                return true;
            }
            catch (Exception ek)
            {
                // The connection may still be open here; SendImportRequest closes it when this
                // returns false.
                error = ek.Message;
                return false;
            }
        }

        /// <summary>
        /// Builds a fresh SOAP client for url, disposing any earlier one so repeated calls don't
        /// leave old clients behind.
        /// </summary>
        bool Init()
        {
            if (webservice != null) {
                webservice.Dispose();
            }
            try
            {
                webservice = new TCCClientService();
                // Parsing through Uri turns an empty or malformed url into an exception, whose
                // message becomes the error text; the parsed string form is what the client uses.
                Uri u = new Uri(this.url);
                webservice.Url = u.ToString();
                // The HTTP layer authenticates with the process's Windows credentials; the service
                // login itself travels in each request's Authentication field.
                webservice.Credentials = CredentialCache.DefaultCredentials;
                webservice.UseDefaultCredentials = true;
                // SOAP client timeouts are in milliseconds: 900 seconds.
                webservice.Timeout = 900 * 1000;
                return true;
            }
            catch (Exception am)
            {
                error = am.Message;
                return false;
            }
        }

        /// <summary>
        /// Runs a query and copies the whole result into a DataTable so the reader is closed before
        /// the command is reused. On any failure it records the message and returns null, and
        /// PrepareImportRequest uses that null to fall back from the _client procedure to the plain
        /// one.
        /// </summary>
        DataTable Execute(SqlCommand cm)
        {
            try
            {
                IDataReader reader = cm.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(reader);
                reader.Close();
                reader.Dispose();
                return dt;
            }
            catch (Exception rr)
            {
                error = rr.Message;
                return null;
            }
        }

        /// <summary>
        /// Maps a two-letter country code from the database to the service's country enum by exact,
        /// case-sensitive comparison. For example "DE" gives D and "GB" gives GB, while both "AM"
        /// and "AR" give AR. Null, lower case or any code not listed falls back to A, the same
        /// result as "AT".
        /// </summary>
        TCCountryRefType GetCountry(string country)
        {
            if (country == "AT")
            {
                return TCCountryRefType.A;
            }
            if (country == "YE")
            {
                return TCCountryRefType.ADN;
            }
            if (country == "AF")
            {
                return TCCountryRefType.AFG;
            }
            if (country == "AL")
            {
                return TCCountryRefType.AL;
            }
            if (country == "AD")
            {
                return TCCountryRefType.AND;
            }
            if (country == "AM" || country == "AR")
            {
                return TCCountryRefType.AR;
            }
            if (country == "AZ")
            {
                return TCCountryRefType.AZ;
            }
            if (country == "BE")
            {
                return TCCountryRefType.B;
            }
            if (country == "BG")
            {
                return TCCountryRefType.BG;
            }
            if (country == "BA")
            {
                return TCCountryRefType.BIH;
            }
            if (country == "BH")
            {
                return TCCountryRefType.BRN;
            }
            if (country == "BY")
            {
                return TCCountryRefType.BY;
            }
            if (country == "CH")
            {
                return TCCountryRefType.CH;
            }
            if (country == "CY")
            {
                return TCCountryRefType.CY;
            }
            if (country == "CZ")
            {
                return TCCountryRefType.CZ;
            }
            if (country == "DE")
            {
                return TCCountryRefType.D;
            }
            if (country == "DK")
            {
                return TCCountryRefType.DK;
            }
            if (country == "DZ")
            {
                return TCCountryRefType.DZ;
            }
            if (country == "ES")
            {
                return TCCountryRefType.E;
            }
            if (country == "ER")
            {
                return TCCountryRefType.ER;
            }
            if (country == "EE")
            {
                return TCCountryRefType.EST;
            }
            if (country == "EG")
            {
                return TCCountryRefType.ET;
            }
            if (country == "ET")
            {
                return TCCountryRefType.ETH;
            }
            if (country == "FR")
            {
                return TCCountryRefType.F;
            }
            if (country == "FI")
            {
                return TCCountryRefType.FIN;
            }
            if (country == "LI")
            {
                return TCCountryRefType.FL;
            }
            if (country == "GB")
            {
                return TCCountryRefType.GB;
            }
            if (country == "GI")
            {
                return TCCountryRefType.GBZ;
            }
            if (country == "GE")
            {
                return TCCountryRefType.GE;
            }
            if (country == "GR")
            {
                return TCCountryRefType.GR;
            }
            if (country == "HU")
            {
                return TCCountryRefType.H;
            }
            if (country == "HR")
            {
                return TCCountryRefType.HR;
            }
            if (country == "IT")
            {
                return TCCountryRefType.I;
            }
            if (country == "IL")
            {
                return TCCountryRefType.IL;
            }
            if (country == "IN")
            {
                return TCCountryRefType.IND;
            }
            if (country == "IR")
            {
                return TCCountryRefType.IR;
            }
            if (country == "IE")
            {
                return TCCountryRefType.IRL;
            }
            if (country == "IQ")
            {
                return TCCountryRefType.IRQ;
            }
            if (country == "IS")
            {
                return TCCountryRefType.IS;
            }
            if (country == "JO")
            {
                return TCCountryRefType.JOR;
            }
            if (country == "KG")
            {
                return TCCountryRefType.KS;
            }
            if (country == "SA")
            {
                return TCCountryRefType.KSA;
            }
            if (country == "KW")
            {
                return TCCountryRefType.KWT;
            }
            if (country == "KZ")
            {
                return TCCountryRefType.KZ;
            }
            if (country == "LU")
            {
                return TCCountryRefType.L;
            }
            if (country == "LY")
            {
                return TCCountryRefType.LAR;
            }
            if (country == "LT")
            {
                return TCCountryRefType.LT;
            }
            if (country == "LV")
            {
                return TCCountryRefType.LV;
            }
            if (country == "MT")
            {
                return TCCountryRefType.M;
            }
            if (country == "MA")
            {
                return TCCountryRefType.MA;
            }
            if (country == "MC")
            {
                return TCCountryRefType.MC;
            }
            if (country == "MD")
            {
                return TCCountryRefType.MD;
            }
            if (country == "MN")
            {
                return TCCountryRefType.MG;
            }
            if (country == "MK")
            {
                return TCCountryRefType.MK;
            }
            if (country == "ME")
            {
                return TCCountryRefType.MNE;
            }
            if (country == "NO")
            {
                return TCCountryRefType.N;
            }
            if (country == "NP")
            {
                return TCCountryRefType.NE;
            }
            if (country == "NL")
            {
                return TCCountryRefType.NL;
            }
            if (country == "OM")
            {
                return TCCountryRefType.OM;
            }
            if (country == "PT")
            {
                return TCCountryRefType.P;
            }
            if (country == "PK")
            {
                return TCCountryRefType.PK;
            }
            if (country == "PL")
            {
                return TCCountryRefType.PL;
            }
            if (country == "QA")
            {
                return TCCountryRefType.Q;
            }
            if (country == "CN")
            {
                return TCCountryRefType.RC;
            }
            if (country == "LB")
            {
                return TCCountryRefType.RL;
            }
            if (country == "RO")
            {
                return TCCountryRefType.RO;
            }
            if (country == "SM")
            {
                return TCCountryRefType.RSM;
            }
            if (country == "RU")
            {
                return TCCountryRefType.RUS;
            }
            if (country == "SE")
            {
                return TCCountryRefType.S;
            }
            if (country == "SK")
            {
                return TCCountryRefType.SK;
            }
            if (country == "SI")
            {
                return TCCountryRefType.SLO;
            }
            if (country == "RS")
            {
                return TCCountryRefType.SRB;
            }
            if (country == "SY")
            {
                return TCCountryRefType.SYR;
            }
            if (country == "TJ")
            {
                return TCCountryRefType.TJ;
            }
            if (country == "TM")
            {
                return TCCountryRefType.TM;
            }
            if (country == "TN")
            {
                return TCCountryRefType.TN;
            }
            if (country == "TR")
            {
                return TCCountryRefType.TR;
            }
            if (country == "UA")
            {
                return TCCountryRefType.UA;
            }
            if (country == "AE")
            {
                return TCCountryRefType.UAE;
            }
            if (country == "UZ")
            {
                return TCCountryRefType.UZ;
            }
            if (country == "VA")
            {
                return TCCountryRefType.V;
            }
            if (country == "YU")
            {
                return TCCountryRefType.YU;
            }
            return TCCountryRefType.A;
        }

        /// <summary>
        /// Returns the third ';'-separated field of place, or an empty string when there are fewer
        /// than three: "x;y;123;z" gives "123" and "x;y" gives "". A null place throws.
        /// </summary>
        string GetZip(string place)
        {
            string p = place;
            string[] s = p.Split(';');
            if (s.Length >= 3)
            {
                return s[2];
            }
            return "";
        }

        /// <summary>
        /// Formats a database value as yyyyMMdd with zero padding; DBNull or any non-DateTime value
        /// fails the cast and yields an empty string instead of an exception.
        /// </summary>
        string GetDate(object obj)
        {
            string ret;
            try
            {
                DateTime dt = (DateTime)obj;
                ret = dt.Year.ToString("d4") + dt.Month.ToString("d2") + dt.Day.ToString("d2");
            }
            catch { ret = ""; }
            return ret;
        }

        /// <summary>
        /// Formats as HHmm on a 24-hour clock, e.g. 7:05 in the evening gives "1905"; seconds are
        /// dropped and DBNull gives an empty string.
        /// </summary>
        string GetTime(object obj)
        {
            string ret;
            try
            {
                DateTime dt = (DateTime)obj;
                ret = dt.Hour.ToString("d2") + dt.Minute.ToString("d2");
            }
            catch { ret = ""; }
            return ret;
        }

        /// <summary>
        /// Builds the import request from the same XML that held the settings: each child of the
        /// root is an ADD, EDIT or DEL element whose own children carry record ids as text. Each id
        /// is read through the stored procedure chosen by types into one cargo dataset, and one
        /// contact dataset for usr_id is added after the loop. Errors not caught by Execute
        /// propagate to SendImportRequest, so one bad id fails the whole request.
        /// </summary>
        TCCImportRequest PrepareImportRequest(string xml, string types)
        {
            SqlCommand comm = db.CreateCommand();
            TCCImportRequest r = new TCCImportRequest();
            List<CargoNewDatasetType> objNew = new List<CargoNewDatasetType>();
            List<CargoBaseDatasetType> objEdit = new List<CargoBaseDatasetType>();
            List<CargoBaseDatasetType> objDel = new List<CargoBaseDatasetType>();
            // The service login goes in the request itself as user:pass.
            r.Authentication = user + ":" + pass;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            XmlElement root = doc.DocumentElement;
            DateTime time = DateTime.Now;
            // Timestamp yyyyMMddHHmmss taken once, so every dataset and the contact in this
            // request share the same CreationTime.
            string trnSerial = time.Year.ToString("d4") + time.Month.ToString("d2") + time.Day.ToString("d2") + time.Hour.ToString("d2") + time.Minute.ToString("d2") + time.Second.ToString("d2");
            for (int i = 0; i < root.ChildNodes.Count; i++)
            {
                XmlNode node = root.ChildNodes[i];
                for (int j = 0; j < node.ChildNodes.Count; j++)
                {
                    // An element named other than ADD, EDIT or DEL leaves o null, so the first
                    // assignment to it below throws.
                    CargoBaseDatasetType o = null;
                    if (node.Name == "ADD")
                    {
                        CargoNewDatasetType t = new CargoNewDatasetType();
                        objNew.Add(t);
                        o = t;
                        // No is counted per list: with two ADD ids and one EDIT id the numbers are
                        // _1, _2 and _1. Only ADD creates the CargoNewDatasetType subtype.
                        o.No = "_" + objNew.Count;
                    }
                    if (node.Name == "EDIT")
                    {
                        o = new CargoBaseDatasetType();
                        objEdit.Add(o);
                        o.No = "_" + objEdit.Count;
                    }
                    if (node.Name == "DEL")
                    {
                        o = new CargoBaseDatasetType();
                        objDel.Add(o);
                        o.No = "_" + objDel.Count;
                    }
                    string id = node.ChildNodes[j].InnerText;
                    comm.CommandType = System.Data.CommandType.Text;
                    // Rebuilt for each id because the one command object is reused for every
                    // query.
                    comm.Parameters.Clear();
                    comm.Parameters.Add(new SqlParameter("id", id));
                    string proc = "";
                    // Null or empty types selects Interface_GarnoVel, anything else
                    // Interface_GarnoVel_Route. The second argument picks the result set: 1 for
                    // the main row, 3 for equipment, 2 for additional information and 0 for the
                    // contact.
                    if (String.IsNullOrEmpty(types))
                    {
                        proc = "Interface_GarnoVel";
                    }
                    else
                    {
                        proc = "Interface_GarnoVel_Route";
                    }
                    // The _client variant is tried first; if Execute returns null, for instance
                    // because that procedure does not exist, the plain procedure runs with the
                    // same arguments. If both fail, dt stays null and the next use of dt.Rows
                    // throws.
                    comm.CommandText = "exec " + proc + "_client @id, 1";
                    DataTable dt = Execute(comm);
                    if (dt == null)
                    {
                        comm.CommandText = "exec " + proc + " @id, 1";
                        dt = Execute(comm);
                    }
                    string time2 = "";
                    o.CargoId = id;
                    o.CreationTime = trnSerial;
                    o.CustomerRef = this.refId;
                    // Only the first row is read, so an id with no row throws here. Country codes
                    // pass through GetCountry, so an unknown code becomes A instead of failing.
                    o.LoadCountryRef = GetCountry(dt.Rows[0]["LoadCountryRef"].ToString());
                    o.LoadCountryRefSpecified = true;
                    o.LoadPostal = dt.Rows[0]["LoadPostal"].ToString();
                    o.LoadTown = dt.Rows[0]["LoadTown"].ToString();
                    o.LoadDate = GetDate(dt.Rows[0]["LoadDate"]);
                    // Times are assigned only when GetTime produced text, so a NULL column leaves
                    // the field unset instead of sending an empty string.
                    time2 = GetTime(dt.Rows[0]["LoadingTimeFrom"]);
                    if (time2 != "")
                    {
                        o.LoadingTimeFrom = time2;
                    }
                    time2 = GetTime(dt.Rows[0]["LoadingTimeUntil"]);
                    if (time2 != "")
                    {
                        o.LoadingTimeUntil = time2;
                    }
                    o.DestCountryRef = GetCountry(dt.Rows[0]["DestCountryRef"].ToString());
                    o.DestCountryRefSpecified = true;
                    o.DestPostal = dt.Rows[0]["DestPostal"].ToString();
                    o.DestTown = dt.Rows[0]["DestTown"].ToString();
                    o.UnloadingDate = GetDate(dt.Rows[0]["UnloadingDate"]);
                    time2 = GetTime(dt.Rows[0]["UnloadingTimeFrom"]);
                    if (time2 != "")
                    {
                        o.UnloadingTimeFrom = time2;
                    }
                    time2 = GetTime(dt.Rows[0]["UnloadingTimeUntil"]);
                    if (time2 != "")
                    {
                        o.UnloadingTimeUntil = time2;
                    }
                    // The column value is unboxed straight to the enum, which needs an int column
                    // whose numbers match the enum's values.
                    o.BodyRef = (TCBodyRefType)dt.Rows[0]["BodyRef"];
                    o.BodyRefSpecified = true;
                    // Convert.ToSingle accepts any numeric column type but throws on DBNull.
                    o.Length = Convert.ToSingle(dt.Rows[0]["Length"]);
                    o.LengthSpecified = true;
                    o.Weight = Convert.ToSingle(dt.Rows[0]["Weight"]);
                    o.WeightSpecified = true;
                    // The flag columns must be int, or the cast throws; only 1 gives true, any
                    // other number false.
                    o.CombiTruck = (int)dt.Rows[0]["CombiTruck"] == 1;
                    o.CombiTruckSpecified = true;
                    o.SemiTruck = (int)dt.Rows[0]["SemiTruck"] == 1;
                    o.SemiTruckSpecified = true;
                    o.SmallTruck = (int)dt.Rows[0]["SmallTruck"] == 1;
                    o.SmallTruckSpecified = true;
                    // Price "1250,50" with Currency "EUR" gives "1250.50 EUR": a comma decimal
                    // separator becomes a dot and a space joins the two parts.
                    o.Price = dt.Rows[0]["Price"].ToString().Replace(',', '.') + ' ' + dt.Rows[0]["Currency"].ToString();
                    o.Goods = dt.Rows[0]["Goods"].ToString();
                    o.LoadPlaces = (int)dt.Rows[0]["LoadPlaces"];
                    o.LoadPlacesSpecified = true;
                    o.DestPlaces = (int)dt.Rows[0]["DestPlaces"];
                    o.DestPlacesSpecified = true;
                    o.OtherBody = (int)dt.Rows[0]["OtherBody"] == 1;
                    o.OtherBodySpecified = true;
                    o.Remark = dt.Rows[0]["Remark"].ToString();
                    o.TruckRemark = dt.Rows[0]["TruckRemark"].ToString();
                    // Every cargo points at the single contact added after the loop, whose
                    // ContactId is also usr_id.
                    o.ContactRef = usr_id;
                    comm.CommandText = "exec " + proc + "_client @id, 3";
                    dt = Execute(comm);
                    if (dt == null)
                    {
                        comm.CommandText = "exec " + proc + " @id, 3";
                        dt = Execute(comm);
                    }
                    // Each row's type column is cast straight to the enum; negative values are
                    // skipped, and the array is assigned only when at least one row is kept, so
                    // the field stays unset otherwise.
                    if (dt.Rows.Count > 0)
                    {
                        List<VehicleEquipmentType> temp = new List<VehicleEquipmentType>();
                        for (int ii = 0; ii < dt.Rows.Count; ii++)
                        {
                            if ((int)dt.Rows[ii]["type"] >= 0)
                            {
                                VehicleEquipmentType t = (VehicleEquipmentType)dt.Rows[ii]["type"];
                                temp.Add(t);
                            }
                        }
                        if (temp.Count > 0)
                        {
                            o.VehicleEquipmentList = temp.ToArray();
                        }
                    }
                    comm.CommandText = "exec " + proc + "_client @id, 2";
                    dt = Execute(comm);
                    if (dt == null)
                    {
                        comm.CommandText = "exec " + proc + " @id, 2";
                        dt = Execute(comm);
                    }
                    // Same filtering for the additional-information rows.
                    if (dt.Rows.Count > 0)
                    {
                        List<AdditionalCargoInformationType> temp = new List<AdditionalCargoInformationType>();
                        for (int ii = 0; ii < dt.Rows.Count; ii++)
                        {
                            if ((int)dt.Rows[ii]["type"] >= 0)
                            {
                                AdditionalCargoInformationType t = (AdditionalCargoInformationType)dt.Rows[ii]["type"];
                                temp.Add(t);
                            }
                        }
                        if (temp.Count > 0)
                        {
                            o.AdditionalInformationList = temp.ToArray();
                        }
                    }
                }
            }
            // The contact lookup uses the same procedure choice, with usr_id in place of a record
            // id and mode 0.
            string proc2 = "";
            if (String.IsNullOrEmpty(types))
            {
                proc2 = "Interface_GarnoVel";
            }
            else
            {
                proc2 = "Interface_GarnoVel_Route";
            }
            comm.Parameters.Clear();
            comm.Parameters.Add(new SqlParameter("id", usr_id));
            comm.CommandText = "exec " + proc2 + "_client @id, 0";
            DataTable dt2 = Execute(comm);
            if (dt2 == null)
            {
                comm.CommandText = "exec " + proc2 + " @id, 0";
                dt2 = Execute(comm);
            }
            // One contact is sent per request, numbered "_" + usr_id + "_", e.g. "_7_" for user 7.
            List<ContactNewDatasetType> objCont = new List<ContactNewDatasetType>();
            ContactNewDatasetType o2 = new ContactNewDatasetType();
            objCont.Add(o2);
            o2.No = "_" + usr_id + "_";
            o2.ContactId = usr_id;
            o2.CreationTime = trnSerial;
            o2.CustomerRef = refId;
            o2.EMail = dt2.Rows[0]["EMail"].ToString();
            o2.Fax = dt2.Rows[0]["Fax"].ToString();
            o2.FirstName = dt2.Rows[0]["FirstName"].ToString();
            o2.Languages = dt2.Rows[0]["Languages"].ToString();
            o2.Level = dt2.Rows[0]["Level"].ToString();
            o2.Mobile = dt2.Rows[0]["Mobile"].ToString();
            // Blank Name and Phone are replaced by "-" and "---", so the contact is not sent with
            // these fields blank.
            if (dt2.Rows[0]["Name"].ToString().Trim() == "")
            {
                o2.Name = "-";
            }
            else
            {
                o2.Name = dt2.Rows[0]["Name"].ToString();
            }
            if (dt2.Rows[0]["Phone"].ToString().Trim() == "")
            {
                o2.Phone = "---";
            }
            else
            {
                o2.Phone = dt2.Rows[0]["Phone"].ToString();
            }
            // An empty Title leaves TitleSpecified false; "M" maps to M and any other text to F.
            string t2 = dt2.Rows[0]["Title"].ToString();
            if (t2 != "")
            {
                o2.TitleSpecified = true;
                if (t2 == "M")
                {
                    o2.Title = TCTitleType.M;
                }
                else
                {
                    o2.Title = TCTitleType.F;
                }
            }
            // NewData always carries the contact, while each cargo section is created only when
            // its list has entries.
            r.NewData = new NewDataSequenceType();
            r.NewData.NewContact = objCont.ToArray();
            if (objNew.Count > 0)
            {
                r.NewData.NewCargo = objNew.ToArray();
            }
            if (objEdit.Count > 0)
            {
                r.ModifiedData = new ModifiedDataSequenceType();
                r.ModifiedData.ModifiedCargo = objEdit.ToArray();
            }
            if (objDel.Count > 0)
            {
                r.DeletedData = new DeletedDataSequenceType();
                r.DeletedData.DeletedCargo = objDel.ToArray();
            }
            return r;
        }

        /// <summary>
        /// Turns the service reply into a text report and records successful operations in the
        /// database. A status other than REQUEST_PROCESSED is returned as it is and nothing is
        /// updated. Otherwise each report line of type Cargo is matched to its record through
        /// ObjectId, the id that was sent as CargoId.
        /// </summary>
        string PrepareImportResponse(TCCImportResponse res, string types)
        {
            if (res.ResponseStatusText != "REQUEST_PROCESSED")
            {
                return res.ResponseStatusText;
            }
            // Uses the shared comm field on the connection SendImportRequest still holds open.
            comm = db.CreateCommand();
            comm.CommandType = System.Data.CommandType.Text;
            List<Result> list = new List<Result>();
            for (int i = 0; i < res.ReportLine.Length; i++)
            {
                if (res.ReportLine[i].DatasetType == "Cargo")
                {
                    // Cleared per line because the success branches add dt and usr_id; without it
                    // a second successful line would add the same parameter names again.
                    comm.Parameters.Clear();
                    comm.Parameters.Add(new SqlParameter("id", res.ReportLine[i].ObjectId));
                    // The record number shown in the messages comes from ZLECENIA or LISTY_LINIOWE
                    // depending on types; an id with no row leaves cargoNr null and the message
                    // simply lacks the number.
                    if (String.IsNullOrEmpty(types))
                    {
                        comm.CommandText = "select NR_ZLECENIA from ZLECENIA where ID_ZLECENIA = @id";
                    }
                    else
                    {
                        comm.CommandText = "select NR_LISTU from LISTY_LINIOWE where ID_LISTY_LINIOWE = @id";
                    }
                    string cargoNr = (string)comm.ExecuteScalar();
                    Result result = null;
                    // A Result is reused only when its id equals the line's ObjectId, and id is
                    // assigned only in the failure branch. So a successful line gets a new Result
                    // unless an earlier failure for the same record created one, and several
                    // failure lines for one record collect under one heading.
                    for (int j = 0; j < list.Count; j++)
                    {
                        if (list[j].id == res.ReportLine[i].ObjectId)
                        {
                            result = list[j];
                        }
                    }
                    if (result == null)
                    {
                        result = new Result();
                        list.Add(result);
                    }
                    // Status 0 counts as success, and only then are the status columns written.
                    if ((int)res.ReportLine[i].DatasetStatus == 0)
                    {
                        if (res.ReportLine[i].Operation == "NEW")
                        {
                            if (string.IsNullOrEmpty(types))
                            {
                                // IS_GARNOVEL 1 marks a record as sent or updated. The time and the
                                // sending user are stored with it.
                                comm.CommandText = "update ZLECENIA_EXT set IS_GARNOVEL = 1, IS_GARNOVEL_DT = @dt, IS_GARNOVEL_USER_ID = @usr_id where ID_ZLECENIA = @id";
                            }
                            else
                            {
                                comm.CommandText = "update LISTY_LINIOWE set IS_GARNOVEL = 1, IS_GARNOVEL_DT = @dt, IS_GARNOVEL_USER_ID = @usr_id where ID_LISTY_LINIOWE = @id";
                            }
                            // The stored time is the local time at processing, not a value from
                            // the service.
                            SqlParameter p = new SqlParameter("dt", DateTime.Now);
                            comm.Parameters.Add(p);
                            comm.Parameters.Add(new SqlParameter("usr_id", usr_id));
                            comm.ExecuteNonQuery();
                            result.results.Add("Zlecenie " + cargoNr + " zostało wysłane");
                        }
                        if (res.ReportLine[i].Operation == "MODIFIED")
                        {
                            if (string.IsNullOrEmpty(types))
                            {
                                comm.CommandText = "update ZLECENIA_EXT set IS_GARNOVEL = 1, IS_GARNOVEL_DT = @dt, IS_GARNOVEL_USER_ID = @usr_id where ID_ZLECENIA = @id";
                            }
                            else
                            {
                                comm.CommandText = "update LISTY_LINIOWE set IS_GARNOVEL = 1, IS_GARNOVEL_DT = @dt, IS_GARNOVEL_USER_ID = @usr_id where ID_LISTY_LINIOWE = @id";
                            }
                            SqlParameter p = new SqlParameter("dt", DateTime.Now);
                            comm.Parameters.Add(p);
                            comm.Parameters.Add(new SqlParameter("usr_id", usr_id));
                            comm.ExecuteNonQuery();
                            result.results.Add("Zlecenie " + cargoNr + " zaktualizowane");
                        }
                        if (res.ReportLine[i].Operation == "DELETED")
                        {
                            if (string.IsNullOrEmpty(types))
                            {
                                // IS_GARNOVEL 2 marks a record as withdrawn from the exchange.
                                comm.CommandText = "update ZLECENIA_EXT set IS_GARNOVEL = 2, IS_GARNOVEL_DT = @dt, IS_GARNOVEL_USER_ID = @usr_id where ID_ZLECENIA = @id";
                            }
                            else
                            {
                                comm.CommandText = "update LISTY_LINIOWE set IS_GARNOVEL = 2, IS_GARNOVEL_DT = @dt, IS_GARNOVEL_USER_ID = @usr_id where ID_LISTY_LINIOWE = @id";
                            }
                            SqlParameter p = new SqlParameter("dt", DateTime.Now);
                            comm.Parameters.Add(p);
                            comm.Parameters.Add(new SqlParameter("usr_id", usr_id));
                            comm.ExecuteNonQuery();
                            result.results.Add("Zlecenie " + cargoNr + " zostało usunięte");
                        }
                    }
                    else
                    {
                        // The heading is added only for the first failure of a record, since later
                        // failure lines for the same ObjectId find id set and only append their
                        // message. An operation other than the three listed gets no heading.
                        if (result.id == null)
                        {
                            if (res.ReportLine[i].Operation == "NEW")
                            {
                                result.results.Add("Zlecenie " + cargoNr + " nie zostało wysłane");
                            }
                            else if (res.ReportLine[i].Operation == "MODIFIED")
                            {
                                result.results.Add("Zlecenie " + cargoNr + " nie zostało zaktualizowane");
                            }
                            else if (res.ReportLine[i].Operation == "DELETED")
                            {
                                result.results.Add("Zlecenie " + cargoNr + " nie zostało usunięte");
                            }
                        }
                        result.id = res.ReportLine[i].ObjectId;
                        result.results.Add(" - " + res.ReportLine[i].Message);
                    }
                }
            }
            // Lines are joined in the order the Results were created, each followed by a newline;
            // with no Cargo lines the report is an empty string.
            string result2 = "";
            for (int i = 0; i < list.Count; i++)
            {
                for (int j = 0; j < list[i].results.Count; j++)
                {
                    result2 += list[i].results[j] + Environment.NewLine;
                }
            }
            return result2;
        }

        /// <summary>
        /// Checks the login and url without touching the database: it rebuilds the client, asks for
        /// an id list of cargo and contacts, and returns an empty string when the service answers
        /// REQUEST_PROCESSED, otherwise its status text or the exception message. The url field is
        /// overwritten with _url.
        /// </summary>
        public string Test(string _user, string _pass, string _url)
        {
            url = _url;
            if (!Init())
            {
                return error;
            }
            TCCIdListRequest req = new TCCIdListRequest();
            req.Authentication = _user + ":" + _pass;
            req.RequestCargo = true;
            req.RequestContact = true;
            req.RequestCustomer = false;
            req.RequestTruck = false;
            try
            {
                TCCIdListResponse resp = webservice.TCCIdList(req);
                if (resp.ResponseStatusText == "REQUEST_PROCESSED")
                {
                    return "";
                }
                return resp.ResponseStatusText;
            }
            catch (Exception h)
            {
                error = h.Message;
                return error;
            }
        }

        /// <summary>
        /// Public entry point. The order matters: settings must be decoded before Init reads url,
        /// the test branch returns before any database work, and the connection must be open before
        /// the request and the response are handled. Returns the report text or an error message; a
        /// null or empty type selects Interface_GarnoVel and its tables, anything else the route
        /// variant.
        /// </summary>
        public string SendImportRequest(string xml, string type)
        {
            if (!DecodeParams(xml))
            {
                return error;
            }
            if (!Init())
            {
                return error;
            }
            // Test calls Init again, replacing the client built just above.
            if (test)
            {
                return Test(user, pass, url);
            }
            if (!ConnectDatabase())
            {
                // db can still be null if the SqlConnection constructor threw, hence the
                // null-conditional close.
                db?.Close();
                return error;
            }
            try
            {
                TCCImportRequest req = PrepareImportRequest(xml, type);
                System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(TCCImportRequest));
                using (StringWriter textWriter = new StringWriter())
                {
                    using (XmlWriter xmlWriter = XmlWriter.Create(textWriter))
                    {
                        // The password is masked only while the request is written to the file;
                        // the finally restores it so the real login still reaches the service
                        // below.
                        string auth = req.Authentication;
                        req.Authentication = "***";
                        try
                        {
                            ser.Serialize(xmlWriter, req);
                        }
                        finally
                        {
                            req.Authentication = auth;
                        }
                        // The copy goes to a Temp folder in the parent of the assembly's folder
                        // and is overwritten each time; if that folder is missing the write
                        // throws, the catch returns the message and nothing is sent.
                        string assemblyDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                        string path = assemblyDir + "\\..\\Temp\\garnovel.xml";
                        File.WriteAllText(path, textWriter.ToString());
                    }
                }
                // Sent only after the copy is written; a SOAP fault or timeout is caught below and
                // returned as text.
                TCCImportResponse resp = webservice.TCCImport(req);
                return PrepareImportResponse(resp, type);
            }
            catch (Exception g)
            {
                error = g.Message;
                return error;
            }
            finally
            {
                // Runs on every path once ConnectDatabase succeeded, including errors thrown while
                // building or sending the request.
                db.Close();
            }
        }
    }
}
