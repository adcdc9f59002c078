/*
 * Wraps a remote SOAP session service. OpenConnection sends ClientName, AccessKey and PasswordHash
 * to sessOpen and keeps the returned id in SessionID, which the other calls send back. Each method
 * creates and disposes its own sessBinding, so no proxy is shared between calls.
 */
using Vellara;
using Vellara.VellaraWeb;
using System;
using System.Xml;

namespace Vellara
{
	public class Connection
	{
		public string SessionID { get; set; }
		public string ClientName { get; set; }
		public string AccessKey { get; set; }
		public string PasswordHash { get; set; }
		public Connection()
		{
			SessionID = "";
			ClientName = "";
			AccessKey = "";
			PasswordHash = "";
		}
		public Connection(string SessionID)
			: this()
		{
			this.SessionID = SessionID;
		}
		public void OpenConnection()
		{
			var service = new sessBinding();
			// AccessKey is passed in the service's username parameter.
			this.SessionID = service.sessOpen(ClientName, AccessKey, PasswordHash);
			service.Dispose();
		}
		public void CloseConnection()
		{
			var service = new sessBinding();
			service.sessClose(SessionID);
			service.Dispose();
		}
		public DateTime GetServerTimeUTC()
		{
			string result = null;
			var service = new sessBinding();
			result = service.sessGetServerTime(this.SessionID);
			service.Dispose();
			// Parsing uses the current culture, and a reply it cannot parse throws
			// FormatException.
			return DateTime.Parse(result);
		}
		public XmlDocument GetAllowedUnits()
		{
			var service = new sessBinding();
			string str = service.sessGetAllowedUnits(this.SessionID);
			service.Dispose();
			var doc = new XmlDocument();
			doc.LoadXml(str);
			return doc;
		}
	}
}
