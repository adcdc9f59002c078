/*
 * Declares the COM-visible contract that BrasaTia implements by passing every call straight to a
 * torronix.TorronixIntf instance it owns, with no logic of its own except in isActive. Most data
 * access follows one sequence: a bool fetch call such as getVehicles fills a cache in that
 * instance. The caller then loops on the matching isNext call and reads one string per getNext
 * call. Values cross this interface only as strings, bools, ints, longs and DateTimes.
 */
using System;
using System.Runtime.InteropServices;

namespace brasaTia
{
	/// <summary>
	/// The fixed GUID and dual type let COM clients bind either by name or by member order, so
	/// existing members keep their order and new ones go at the end.
	/// </summary>
	[GuidAttribute("612858C6-483F-44cd-8896-2FD0C040BCF1"),
	 InterfaceType(ComInterfaceType.InterfaceIsDual)
	]
	
	public interface torronixIntf
	{
		/// <summary>
		/// BrasaTia reads this text from its one web-service instance, so it reflects calls made
		/// through that same object.
		/// </summary>
		string getLastError();
		string getSessionId();
		/// <summary>
		/// BrasaTia catches any exception here and returns false, so false covers both "not logged
		/// in" and "the check itself failed".
		/// </summary>
		bool isActive();
		bool Login(String login, String password, int gmtOffset);
		bool LogOff();
		String getUserID();
		bool checkNotificationFlags();
		String getForm( long formId, bool message );
		bool getForms();
		String getFormNames();
		String getFormById(long id);
		String getFormByName(String name);
		bool isNextForm();
		String getNextForm();
		/// <summary>
		/// BrasaTia forwards this to GetVehicles; the casing differs only on the web-service side,
		/// as with requestVehiclePosition and CreatePoi.
		/// </summary>
		bool getVehicles();
		bool isNextVehicle();
		String getNextVehicle();
		bool GetDrivers();
		bool isNextDriver();
		String getNextDriver();
		long createCustomer(String custInfo);
		bool getCustomers();
		bool isNextCustomer();
		String getNextCustomer();
		bool requestVehiclePosition(long id);
		bool getNewTrackingData();
		bool isNextNewTrackingData();
		String getNextNewTrackingData();
		bool GetNewTrackingDataV2();
		bool IsNextNewTrackingDataV2();
		String GetNextNewTrackingDataV2();
		bool deleteMessage(long idMsg);
		bool deleteMessagesByTimestamp(DateTime from, DateTime to);
		long sendMessageToVehicle(String message, long vehicleId);
		bool getNewMessagesSendstatus();
		bool isNextNewMessageSendstatus();
		String getNextNewMessageSendstatus();
		bool getNewMessages();
		bool isNextNewMessage();
		String getNextNewMessage();
		bool getNewFormMessages();
		bool isNextNewFormMessage();
		String getNextNewFormMessage();
		bool getFormMessagesInInbox(DateTime from, DateTime to);
		bool isNextFormMessageInInbox();
		String getNextFormMessageInInbox();
		bool getAlarms(DateTime from, DateTime to);
		bool isNextAlarm();
		String getNextAlarm();
		bool getNewDTMAlarms();
		bool isNextNewDTMAlarm();
		String getNextNewDTMAlarm();
		bool getNewDriverReportData();
		bool isNextNewDriverReportData();
		String getNextNewDriverReportData();
		/// <summary>
		/// Like createCustomer and sendMessageToVehicle, this returns a long from the web service
		/// rather than a success flag.
		/// </summary>
		long CreatePoi(String xml);
		bool deletePoi(long poiId);
		bool modifyPOI(String xml);
		String getPOI(long id);
		bool getPois();
		bool isNextPoi();
		string getNextPoi();
		bool storeNewOrder(String xmlOrder);
		bool addOrderItem(String order, String xml);
		bool assignOrderToVehicle(long vehicleId, String orderNumber);
		bool assignOrderToUser(long userID, String orderNumber);
		bool sendOrderToVehicle(String orderNumber);
		bool sendOrderItemToVehicle(String orderNumber, long itemIndex);
		bool deleteOrderItem(String orderNumber, long itemIndex);
		bool deleteCompletedOrder(String orderNumber);
		bool markOrderAsRead(String orderNumber);
		bool markOrderAsCompleted(String orderNumber);
		String getOrder(String orderNumber);
		String getMinimumOrder(String orderNumber);
		long getCoveredDistanceFormStatus(String orderNumber, long itemIndex, String status);
		bool getModifiedOrderItem();
		bool isNextModifiedOrderItem();
		String getNextModifiedOrderItem();
		bool getCreatedOrders();
		bool isNextCreatedOrder();
		String getNextCreatedOrder();
		bool getCompletedOrders(DateTime from, DateTime to, bool read);
		bool isNextCompletedOrder();
		String getNextCompletedOrder();
		/// <summary>
		/// This looks up a single order, but the result is still read through isNextCustomerOrder
		/// and getNextCustomerOrder.
		/// </summary>
		bool getCustomerOrder(String orderNumber, long customerId);
		bool isNextCustomerOrder();
		String getNextCustomerOrder();
		bool getCustomerOrders(DateTime from, DateTime to, long customerID);
		bool isNextCustomerOrders();
		String getNextCustomerOrders();
	}
}
