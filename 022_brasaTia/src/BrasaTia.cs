using System;

namespace brasaTia
{
	/// <summary>
	/// Thin COM-facing facade: every member forwards to one web service library instance and adds
	/// no logic of its own, except isActive. Session, error text and result caches all live in that
	/// instance, so calls must go through the same object to share them.
	/// </summary>
	public class BrasaTia : torronixIntf
	{
		/**
		 * Instance of webservice library. 
		 */
		private torronix.TorronixIntf torronixWebService = new torronix.TorronixIntf();

		/// <summary>
		/// COM clients need a public parameterless constructor to create the class.
		/// </summary>
		public BrasaTia()
		{
		}

		/**
		 * Provides detailed information about any error that is returned from a
		 * method call. 
		 */
		public String getLastError()
		{
			// Describes the most recent failed call on this instance. Read it right after a call
			// returns false, -1 or an empty result, before the next call can change it.
			return torronixWebService.getLastError();
		}
		
		/**
		 * Get a reference id ( GUID ) for the active login session. 
		 */
		public String getSessionId()
		{
			// The value comes from the session held by this instance, so it only has meaning after
			// a successful Login.
			return torronixWebService.getSessionId();		
		}
		
		/**
		 * Checks if the user is logged in. 
		 */ 
		public bool isActive()
		{
			// This is the only member that catches exceptions. It turns any failure, including
			// network errors, into false, so callers cannot tell "logged off" from "service
			// unreachable". Use getLastError only for other calls.
			try
			{
				return torronixWebService.isActive();
			} catch (Exception)
			{
				// Ignore all exceptions, simply return false
				return false;
			}
		}
		
		/**
		 * Authenticates a login to the backend system. 
		 */
		public bool Login(String login, String password, int gmtOffset)
		{
		   // gmtOffset is passed through unchanged. The library decides how it shifts the
		   // timestamps in later results.
		   bool result = torronixWebService.Login(login, password, gmtOffset);
		   return result;
		}
		
		/** 
		 * End the current session. 
		 */ 
		public bool LogOff()
		{
			// After this call, the cached data and the session id from this instance should not be
			// relied on.
			return torronixWebService.LogOff();
		}
		
		
		/**
		 * Get the identity of the logged on user.
		 */
		public String getUserID()
		{
			return torronixWebService.getUserID();
		}
	
	
		/**
		 * Checks to see if any notification flags are set, based on events that
		 * occured in the backend system. Ex. if new messages have been received from
		 * vehicles, forms have been wiped from a vehicle, etc.
		 */
		public bool checkNotificationFlags()
		{
			return torronixWebService.checkNotificationFlags();
		}
	
	
		/**
		 * Get a specific form template by specifying the forms Id. 
		 */
		public String getForm( long formId, bool message )
		{
			// The message flag is forwarded as is. What it selects is decided by the library.
			return torronixWebService.getForm(formId, message);
		}
		
	
		/**
		 * Get all forms on the customer server. 
		 */
		public bool getForms() 
		{
			// Fills the form cache that getFormById, getFormByName, isNextForm and getNextForm
			// read from. Call it again to refresh the cache. Until then, the lookups keep seeing
			// the old data.
			return torronixWebService.getForms();
		}
		
		/**
		 * Gets a string with a list of all the forms that are in the system with their
		 * names and Id.
		 */
		public String getFormNames()
		{
			return torronixWebService.getFormNames();
		}
		
	
		/**
		 * Gets a form from the cache by its Id.
		 * Must be called after getForms() and before getNextForm() has been called. 
		 */
		public String getFormById(long id)
		{
			// Keep the order the header describes: getForms first, then these lookups, and only
			// then start iterating with getNextForm.
			return torronixWebService.getFormById(id);
		}
		
	
		/**
		 * Gets a form from the cache by its name.
		 * Must be called after getForms() and before getNextForm() has been called. 
		 */
		public  String getFormByName(String name)
		{
			return torronixWebService.getFormByName(name);
		}
		
	
		/**
		 * Returns true if there are more forms messages in the cache. 
		 */
		public bool isNextForm()
		{
			// Iteration pattern used by every cached result set here: call the fetch method, then
			// loop while isNext* is true, calling getNext* once per pass. Each getNext* call moves
			// the cursor forward.
			return torronixWebService.isNextForm();		
		}	
	
		
		/**
		 * Returns one form message from an iterated response. 
		 */ 
		public String getNextForm()
		{
			return torronixWebService.getNextForm();	
		}
	
		/**
		 * Get all vehicles on the customer server. 
		 */
		public bool getVehicles()
		{
			// The COM name differs in case from the library method GetVehicles. Keep both names
			// when renaming, because COM clients bind to the interface name.
			return torronixWebService.GetVehicles();
		}
		
		/**
		 * Returns true if there are more vehicles messages in the cache. 
		 */
		public bool isNextVehicle()
		{
			return torronixWebService.isNextVehicle();		
		}	
	
		
		/**
		 * Returns one vehicle message from an iterated response. 
		 */ 
		public String getNextVehicle()
		{
			return torronixWebService.getNextVehicle();	
		}
	
		/**
		 * Get all drivers on the customer server. 
		 */
		public bool GetDrivers()
		{
			// Unlike the other fetch methods, this one starts with an upper case letter in the
			// interface. Renaming it breaks late-bound clients that call it by name.
			return torronixWebService.GetDrivers();
		}
		
		/**
		 * Returns true if there are more drivers messages in the cache. 
		 */
		public bool isNextDriver()
		{
			return torronixWebService.isNextDriver();		
		}	
	
		
		/**
		 * Returns one driver message from an iterated response. 
		 */ 
		public String getNextDriver()
		{
			return torronixWebService.getNextDriver();	
		}
	
		/**
		 * Creates a new customer element.
		 * 
		 * @param string custInfo
		 * 		A string containing the XML description of one Customer
		 *  	For information about the content of a <Customer> element see @link CustomerDoc
		 * 			
		 */
		public long createCustomer(String custInfo)
		{
			// Returns a long id from the library. Check getLastError when the value looks like an
			// error marker rather than an id.
			return torronixWebService.createCustomer(custInfo);
		}
		
		/**
		 * Gets all Customers from the server and caches them for subsequent use by the functions
		 * getCustomer() and isNextCustomer(). For information about the content of a <Customer>
		 *  element see @link CustomerDoc
		 */
		public bool getCustomers() 
		{
			return torronixWebService.getCustomers();
		}
		
		 /**
		  * @return boolean true if there are more (Customers) messages in the cache
		  */
		 public bool isNextCustomer()
		 {
		 	return torronixWebService.isNextCustomer();
		 }

		 /**
		  * Gets the next Customer from the Customer cache and creates a string.
		  *  For information about the content of a <Customer> element see
		  * @link CustomerDoc
		  * 
		  * @return string
		  * 	A string containing the content of one <Customer> element
		  */
		 public String getNextCustomer()
		 {
		 	return torronixWebService.getNextCustomer();
		 }
		 
		 
		/**
		 * Requests a VehiclePositionMessage by inserting an event 
		 * in the message queue. 
		 * 
		 * @param id
		 * 		A long containing the vehicle id to send the request to.
		 */
		public bool requestVehiclePosition(long id)
		{
			// Only queues a request. The position arrives later through the tracking or message
			// fetch methods, not as this call's result.
			return torronixWebService.RequestVehiclePosition(id);
		}
		
		
		/**
		 * Gets all Tracking messages and caches them for subsequent use by the functions
		 * getNewTracking() adn isNextNewTracking(). For information about the content of a <Tracking>
		 * element see @link TrackingDoc
		 */
		public  bool getNewTrackingData()
		{
			// The V1 and V2 tracking calls each have their own isNext and getNext pair. Do not mix
			// the cursors of the two versions.
			return torronixWebService.getNewTrackingData();
		}
	
		
		/**
		 * @return boolean true if there are more (Tracking) messages in the cache
		 */
		 public bool isNextNewTrackingData()
		 {
		 	return torronixWebService.isNextNewTrackingData();
		 }
		 
		/**
		 * Gets the next Tracking from the Tracking cache and creates a string.
		 *  For information about the content of a <Tracking> element see
		 * @link TrackingDoc
		 * 
		 * @return string
		 * 	A string containing the content of one <Tracking> element
		 */
		 public String getNextNewTrackingData()
		 {
		 	return torronixWebService.getNextNewTrackingData();
		 }
		 
		 
		 /** 
	 	 * Gets all Tracking messages and caches them for subsequent use by the functions
	 	 * getNewTracking2() and isNextNewTracking2(). For information about the content of a <Tracking2>
	 	 * element see @link TrackingDocV2
	 	 */
		public bool GetNewTrackingDataV2()
		{
			return torronixWebService.GetNewTrackingDataV2();
		}
		
		
		/**
		 * @return boolean true if there are more (Tracking2) messages in the cache
		 */
		public bool IsNextNewTrackingDataV2()
		{
			return torronixWebService.IsNextNewTrackingDataV2();
		}
	
		 /*
		  * Gets the next Tracking from the Tracking cache and creates a string.
		  *  For information about the content of a <Tracking2> element see
		  * @link TrackingDocV2
		  * 
		  * @return string
		  * 	A string containing the content of one <Tracking2> element
		  */
		public  String GetNextNewTrackingDataV2()
		{
			return torronixWebService.GetNextNewTrackingDataV2();
		}
		
		
		/**
		 * Sets the content of the message field as deleted but does not remove the 
		 * message from the backend database.
		 * 
		 * @param long idMsg
		 * 			The Id of the message to delete.
		 */
		public bool deleteMessage(long idMsg)
		{
			// The message is only flagged as deleted. It stays in the backend, so it can still
			// show up in period-based queries there.
			return torronixWebService.deleteMessage(idMsg);
		}

		
		/**
		 * Sets the content of the message field as deleted for all messages
		 * sent to the vehicle in a period but does not remove the 
		 * message from the backend database.
		 * 
		 * @param Date from
		 * 		The beginning of the period.
		 * 
		 * @param Date to
		 * 		The end of the period.
		 */
		public bool deleteMessagesByTimestamp(DateTime from, DateTime to)
		{
			// Both bounds are forwarded unchanged. Whether the period includes its end points is
			// decided by the library.
			return torronixWebService.deleteMessagesByTimestamp(from, to);		
		}
	
	
		/**
		 * Sends a message to a vehicle.
		 * 
		 * @param string message
		 * 		A string containing the message to send
		 * 
		 * @param long vehicleId
		 * 		A long containing the vehicleId of the vehicle 
		 * 		to send the message to.
		 */
		public long sendMessageToVehicle(String message, long vehicleId)
		{
			// Returns a long from the library rather than a bool. Its send status is reported
			// later through getNewMessagesSendstatus.
			return torronixWebService.sendMessageToVehicle(message, vehicleId);
		}
		
		
		/**
		 * @return boolean
		 * 		Returns true if some sendstatus are waiting in the cache. 
		 */
		public bool getNewMessagesSendstatus()
		{
			return torronixWebService.getNewMessagesSendstatus();
		}
		
		
		/**
		 * @return boolean
		 * 		Returns true if there are more messages in the cache. 
		 */
		public bool isNextNewMessageSendstatus()
		{
			return torronixWebService.isNextNewMessageSendstatus();
		}
	
		/**
		 * @return string
		 * 		Returns one sendstatus from an iterated response. 
		 */
		public  String getNextNewMessageSendstatus()
		{
			return torronixWebService.getNextNewMessageSendstatus();
		}
		
		
		/**
		 * Caches all new messages sent from the vehicles since the last time the method
		 * was called and forces all known drivers to send names after an update.
		 * 
		 * @return true if call was successful.
		 */
		public bool getNewMessages()
		{
			// Returns only messages newer than the last call. Each call moves the library's
			// "since" mark forward, so a second call right after usually returns nothing new.
			return torronixWebService.getNewMessages();
		}
		
		/**
		 * @return boolean
		 * 		Returns true if there are some new messages sent from 
		 * 		vehicles waiting in the cache.
		 */
		public bool isNextNewMessage()
		{
			return torronixWebService.isNextNewMessage();
		}
		
		/**
		 * @return String
		 * 		Returns one message from an iterated response.
		 */ 
		public  String getNextNewMessage()
		{
			return torronixWebService.getNextNewMessage();
		}
		
		/**
		 * Caches the messages in the inbox.
		 * 
		 * @return true if call was successful.
		 */
		public bool getMessagesInInbox()
		{
			// Inbox and "new" messages use separate caches, each with its own isNext and getNext
			// pair.
			return torronixWebService.getMessagesInInbox();
		}
		
		/**
		 * @return boolean
		 * 		Returns true if there are some messages waiting in the cache.
		 */
		public bool isNextMessage()
		{
			return torronixWebService.isNextMessage();
		}
		
		/**
		 * @return String
		 * 		Returns one message from an iterated response.
		 */
		public  String getNextMessage()
		{
			return torronixWebService.getNextMessage();
		}
		
		/** 
		 * Caches all new form messages sent from the vehicles since the last time the method
		 * was called.
		 * 
		 * @return true if call was successfull.
		 */
		public bool getNewFormMessages()
		{
			return torronixWebService.getNewFormMessages();
		}
		
		/**
		 * @return boolean
		 * 		Returns true if there are some new messages sent from 
		 * 		vehicles waiting in the cache.
		 */
		public bool isNextNewFormMessage()
		{
			return torronixWebService.isNextNewFormMessage();
		}
		
	
		/**
		 * @return String
		 * 		Returns one message from an iterated response.
		 */
		public  String getNextNewFormMessage()
		{
			return torronixWebService.getNextNewFormMessage();
		}
		
		
		/**
		 * Caches and returns all form messages sent from the vehicles in 
		 * a period and marks them as read .
		 * 		
		 * @return boolean
		 * 		Returns true if call was successfull.
		 */ 
		public bool getFormMessagesInInbox(DateTime from, DateTime to)
		{
			// According to the header, this marks the fetched form messages as read, so calling it
			// again for the same period may return different data.
			return torronixWebService.getFormMessagesInInbox(from, to);
		}
		
		/**
		 * @return boolean
		 * 		Returns true if there are some form messages waiting in the cache.
		 */ 
		public bool isNextFormMessageInInbox()
		{
			return torronixWebService.isNextFormMessageInInbox();
		}
	
		/** 
		 * @return String
		 * 		Returns one form message from an iterated response.
		 */ 
		public  String getNextFormMessageInInbox()
		{
			return torronixWebService.getNextFormMessageInInbox();
		
		}
	
		/**
		 * Caches all alarms from the backend database since th last time
		 * getAlarms() was called.
		 * 
		 * @return boolean
		 * 		Returns true if call was successfull.
		 */ 
		public bool getAlarms(DateTime from, DateTime to)
		{
			// Takes an explicit period, even though the header speaks of "since the last call".
			// The arguments are forwarded unchanged.
			return torronixWebService.getAlarms(from, to);
		}
	
		/** 
		 * @return boolean
		 * 		Returns true if there are some alarms waiting in the cache.
		 */
		public bool isNextAlarm()
		{
			return torronixWebService.isNextAlarm();
		}
	
		/**
		 * @return string
		 * 		Returns one alarm from an iterated response.
		 */
		public String getNextAlarm()
		{
			return torronixWebService.getNextAlarm();
		}
		
		/**
		 * Caches all DTM alarms from the backend database since the last time
		 * getNewDTMAlarms() was called.
		 *  
		 * @return boolean
		 * 		Returns true if call was successfull.
		 */
		public bool getNewDTMAlarms()
		{
			return torronixWebService.getNewDTMAlarms();
		}
	
	
		/** 
		 * @return boolean
		 * 		Returns true if there are some DTM alarms waiting in the cache.
		 */
		public bool isNextNewDTMAlarm()
		{
			return torronixWebService.isNextNewDTMAlarm();
		}
		

		/** 
		 * @return string
		 * 		Returns one DTM alarm from an iterated response.
		 */
		public  String getNextNewDTMAlarm()
		{
			return torronixWebService.getNextNewDTMAlarm();
		}
	
		/**
		 * Caches all driver report data messages sent from the vehicle since the last time the method
		 * was called.
		 * 
		 * @return true if call was successfull.
		 */ 
		public bool getNewDriverReportData()
		{
			return torronixWebService.getNewDriverReportData();
		}
		

		/** 
		 * @return boolean
		 * 		Returns true if there are some driver report data messages waiting in the cache.
		 */
		public  bool isNextNewDriverReportData()
		{
			return torronixWebService.isNextNewDriverReportData();
		}
		
		
		/**
		 * @return String
		 * 		Returns one driver report message from an iterated response.
		 */
		public  String getNextNewDriverReportData()
		{
			return torronixWebService.getNextNewDriverReportData();
		}
		
		/**
		 * Creates a new POI
		 * 	
		 * @param xml A string containing the XML description of one Poi.
		 * 		For information about the content of a <Poi> element see @link PoiDoc
		 * 
		 * @return The id of the Poi that was created or -1 if an error occured
		 */
		public long CreatePoi(String xml)
		{
			// Maps the COM name CreatePoi to the library method createPoi. Per the header, -1
			// means failure.
			return torronixWebService.createPoi(xml);
		}
		
		
		/**
		 * Deletes the given POI
		 * 
		 * @param pid The Id of the geofence/POI to delete.
		 * @return true if call was successfull
		 */
		public bool deletePoi(long poiId)
		{
			return torronixWebService.deletePoi(poiId);
		}

		/**
		 * Modifies a POI
		 * 
		 * @param xml A string containing the XML description of one Poi.
		 * 		For information about the content of a <Poi> element see @link PoiDoc
		 * 
		 * @return true if call was successfull
		 */
		public bool modifyPOI(String xml)
		{
			// The XML is expected to carry the id of the Poi it modifies, because no separate id
			// is passed.
			return torronixWebService.modifyPOI(xml);
		}
		
//	_______________________________________________________________________________
//	
//	XML handling methods
//	_______________________________________________________________________________
		/**
		 * Gets one POI from the backend database
		 * 
		 * @param pid The id of the Geofence/POI to send
		 * @return A string containing the XML description of one Poi.
		 * 			For information about the content of a <Poi> element see @link PoiDoc
		 */
		public String getPOI(long id)
		{
			// Not cached: this returns the XML directly and does not touch the isNextPoi cursor.
			return torronixWebService.getPOI(id);
		}
	
		/**
		 * Gets all POIS from the backend database and caches them locally.
		 * Use isNextPoi() and getNextPoi() for getting access to the data.
		 * 
		 * @return boolean Returns true if call was successful.
		 */
		public bool getPois()
		{
			return torronixWebService.getPois();
		}
		
		/**
		 * @return boolean Returns true if there are some Poi (descriptions) waiting in the cache.
		 */
		public bool isNextPoi()
		{
			return torronixWebService.isNextPoi();	
		}
		
		/**
		 * @return string A string containing one Poi taken from the cache.
		 * 		For information about the content of a <Poi> element see @link PoiDoc
		 */
		 public string getNextPoi()
		 {
		 	return torronixWebService.getNextPoi();
		 }
	
	
		/**
		 * Store a new order in the backend database.
		 * A new @link Order element must be present.
		 * 
		 * @param String xmlOrder
		 * 		A <Order> element containing the order details.
		 */
		public bool storeNewOrder(String xmlOrder)
		{
			// Create the order here before calling addOrderItem, the assign methods or the send
			// methods.
			return torronixWebService.storeNewOrder(xmlOrder);
		}
		

		/**
		 * Adds a new OrderItem to an existing order.
		 * 
		 * 
		 * @param order
		 * 		The order index where to put the new OrderItem element.
		 * 
		 * 		reference id format ( <consignor>_<consignee>_<orderType>_<idx> )
		 * 
		 * @param xml
		 * 		A string containing an <OrderItem> element.
		 * 
		 * @return true if call was successfull.
		 */
		public bool addOrderItem(String order, String xml)
		{
			// The order argument takes the reference id format shown above, not a plain order
			// number.
			return torronixWebService.addOrderItem(order, xml);
		}
		

		/**
		 * Assigns an Order to a certain vehicle.
		 * 
		 * @param vehicleId
		 * 		Id of the vehicle.
		 * 
		 * @param orderNumber
		 * 		The number if the order.
		 * 
		 * @return true if call was successful.
		 */
		public bool assignOrderToVehicle(long vehicleId, String orderNumber)
		{
			return torronixWebService.assignOrderToVehicle(vehicleId, orderNumber);
		}
		
		
		/**
		 * Assigns an Order to a certain user/driver.
		 * 
		 * @param userID
		 * 		Id of the user/driver.
		 * 
		 * @param orderNumber
		 * 		The number if the order.
		 * 
		 * @return true if call was successful.
		 */
		public bool assignOrderToUser(long userID, String orderNumber)
		{
			return torronixWebService.assignOrderToUser(userID, orderNumber);
		}
		
		
		/**
		 * Sends an order to a vehicle. If the order status is "Created" then it will be 
		 * changed to "Sent", otherwise nothing changes. Then a check 
		 * is made for the format of the addresses of the OrderItem. If the addresses are too long
		 * or missing command will fail.
		 * When the command is successful, the order will be inserted as an an event in the 
		 * message queue of the assigned vehicle.
		 * 
		 * Before calling this method an order must contain 
		 * 	- At least one @link OrderItem object
		 * 	- An assigned driver or vehicle.
		 * 
		 * @param orderNumber[]
		 * 		The number of the order.
		 */
		public bool sendOrderToVehicle(String orderNumber)
		{
			// Per the header, the order needs at least one item and an assigned vehicle or driver
			// first. Otherwise this returns false.
			return torronixWebService.sendOrderToVehicle(orderNumber);
		}
		
				/**
		 * Same as sendOrderToVehicle but only sends one OrderItem.
		 * 
		 * @param orderNumber[]
		 * 		The number of the order.
		 * 
		 * @param long itemIndex
		 * 		The index of the OrderItem to send.
		 * 
		 * @return true if call was successful
		 */
		public bool sendOrderItemToVehicle(String orderNumber, long itemIndex)
		{
			// itemIndex is passed through as is. Its base and valid range are checked by the
			// library.
			return torronixWebService.sendOrderItemToVehicle(orderNumber, itemIndex);
		}
		
	
		/**
		 * Removes an OrderItem from the Order.
		 * 
		 * @param orderNumber
		 * 	The order number to access.
		 * 
		 * @param long itemIndex
		 * 	The index of the @link OrderItem in the @link Order to remove.
		 * 
		 * @return true if call was successfull. 
		 */ 
		public bool deleteOrderItem(String orderNumber, long itemIndex)
		{
			// Removing an item may shift the indices of later items, so refetch the order before
			// using another index.
			return torronixWebService.deleteOrderItem(orderNumber, itemIndex);
		}
		
		/**
		 * Deletes an order from the VehicleOrder estore.
		 * 
		 * @param orderNumber
		 * 		The number of the order.
		 */
		public bool deleteCompletedOrder(String orderNumber)
		{
			return torronixWebService.deleteCompletedOrder(orderNumber);
		}
		
		/**
		 * Marks an completed order as read.
		 * 
		 * @param orderNumber[]
		 * 		The number of the order.
		 */
		public bool markOrderAsRead(String orderNumber)
		{
			return torronixWebService.markOrderAsRead(orderNumber);
		}
		
		/**
		 * Marks an order as completed. This method is normally used during testing to emulate
		 * an order get completed by the driver on the vehicle.
		 * 
		 * @param orderNumber[]
		 * 		The number of the order.
		 */
		public bool markOrderAsCompleted(String orderNumber)
		{
			// Changes the order state on the backend. It is not a local simulation.
			return torronixWebService.markOrderAsCompleted(orderNumber);
		}
	
		/**
		 * Gets one order from the backend database.
		 * 
		 * @param orderNumber
		 * 		The number of the order
		 *  
		 * @return string
		 * 		An xml string containing the order.
		 */ 
		public String getOrder(String orderNumber)
		{
			return torronixWebService.getOrder(orderNumber);
		}
	
		/**
		 * Gets the shortest representation of an order.
		 * This method returns an <Order> element with the attributes
		 *  - orderNumber
		 *  - status
		 *  - orderType
		 *  - vehicleId
		 *  - userID
		 *  
		 * and all the children to that element.
		 * 
		 * If no order is found "NONE" will be represented in the element instead
		 * of the order.
		 * 
		 * @param orderNumber[]
		 * 		The number of the order
		 *  
		 * @return string
		 * 		An xml string containing the order.
		 */ 
		public String getMinimumOrder(String orderNumber)
		{
			// A missing order still returns an element, with "NONE" inside it, not null. Check the
			// content rather than testing for null.
			return torronixWebService.getMinimumOrder(orderNumber);
		}
	
		/**
		 * Returns the total accumulated distance covered by a vehicle.
		 * 
		 * This method collects the distances the vehicle has covered between each OrderItem
		 * that has match the status "Finished" or below starting with the OrderItem that match's the 
		 * given status and ending with the last OrderItem matching the same status. 
		 * 
		 * @return long
		 * 		The covered distance or -1 if the order does not exists.
		 */
		public long getCoveredDistanceFormStatus(String orderNumber, long itemIndex, String status)
		{
			// -1 means the order does not exist. Any other value is the accumulated distance, in
			// the unit the library uses.
			return torronixWebService.getCoveredDistanceFormStatus(orderNumber, itemIndex, status);
		}
		
		
		/**
		 * Caches all modified OrderItems.
		 */ 
		public bool getModifiedOrderItem()
		{
			return torronixWebService.getModifiedOrderItem();
		}
		
		/**
		 * @return boolean
		 * Returns true if there are some modified OrderItems
		 * waiting in the cache.
		 */
		public bool isNextModifiedOrderItem()
		{
			return torronixWebService.isNextModifiedOrderItem();
		}
		
		/**
		 * @return string
		 * 		Returns one modified OrderItem
		 * 	from an iterated response.
		 */
		public  String getNextModifiedOrderItem()
		{
			return torronixWebService.getNextModifiedOrderItem();
		}
		
		/**
		 * Caches all new orders the user has just created
		 */
		public bool getCreatedOrders()
		{
			return torronixWebService.getCreatedOrders();
		}
		
		/**
		 * @return boolean
		 * Returns true if there are some new orders waiting in the cache.
		 */
		public bool isNextCreatedOrder()
		{
			return torronixWebService.isNextCreatedOrder();
		}
		
		
		/**
		 * @return string
		 * 		Returns one created order from an iterated response.
		 */
		public String getNextCreatedOrder()
		{
			return torronixWebService.getNextCreatedOrder();
		}
		
		
		/**
		 * Caches all completed orders.
		 * 
		 * @param from
		 * 		Starting point of the period.
		 * 
		 * @param to
		 * 		End of period.
		 * 
		 * @param read
		 * 		return unread or read orders.
		 */	
		public bool getCompletedOrders(DateTime from, DateTime to, bool read)
		{
			return torronixWebService.getCompletedOrders(from, to, read);
		}
		
		/**
		 * @return boolean
		 * Returns true if there are some completed orders waiting in the cache.
		 */
		 public bool isNextCompletedOrder()
		 {
		 	return torronixWebService.isNextCompletedOrder();
		 }
		 
	 	/**
	 	 * @return string
		 * Returns one completed order.
	 	 */
		 public String getNextCompletedOrder()
		 {
		 	return torronixWebService.getNextCompletedOrder();
		 }
	
		/**
		 * Returns the order in a certain customers orderStore.
		 * 
		 * @param orderNumber
		 * 		Order number of the order we are looking for
		 * 
		 * @param customerId
		 * 		The customerId of the customer
		 * 
		 * @return boolean
		 * 		True if an order is found.
		 */
		public bool getCustomerOrder(String orderNumber, long customerId)
		{
			// The bool only says whether the order was found. Read it with isNextCustomerOrder and
			// getNextCustomerOrder.
			return torronixWebService.getCustomerOrder(orderNumber, customerId);
		}
		
		/**
		 * @return boolean
		 * Returns true if the found order is in the cache.
		 */
		public bool isNextCustomerOrder()
		{
			return torronixWebService.isNextCustomerOrder();
		}
		
		/**
		 * @return string
		 * 		Returns the order from the cache.
		 */
		public String getNextCustomerOrder()
		{
			return torronixWebService.getNextCustomerOrder();
		}
		
		/**
		 * Caches all customer orders between a specified period.
		 *	
		 * @param from
		 * 		Start time
		 * 
		 * @param to 
		 * 		End time
		 * 
		 * @param customerID
		 * 		The id of the customer
		 */
		public bool getCustomerOrders(DateTime from, DateTime to, long customerID)
		{
			// This uses a separate cache from getCustomerOrder. Note the plural in its isNext and
			// getNext pair.
			return torronixWebService.getCustomerOrders(from, to, customerID);
		}
		
		
		/** 
		 * @return boolean
		 * Returns true if there are some new customer orders waiting in the cache.
		 */
		public bool isNextCustomerOrders()
		{
			return torronixWebService.isNextCustomerOrders();
		}
		
		
		/**
		 * @return string
		 * 		Returns one order from the cache.
		 */  
		public String getNextCustomerOrders()
		{
			return torronixWebService.getNextCustomerOrders();
		}
	}
}
