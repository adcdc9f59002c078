/*
 * Runs TorronixIntf against the FleetApiServer process, which FleetFixture starts and makes the
 * default web proxy so that the client's fixed service URLs reach it. Most tests log in through
 * Logged, call a loader such as GetVehicles or getAlarms that fills an internal list, and drain
 * that list through its isNext/getNext pair with All. Results come back as semicolon-joined
 * strings or XML fragments; failures show as false, 0, null or -1, with the reason in
 * getLastError. The server's data is shared by all tests, so several checks use Contains or
 * greater-than rather than exact values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Threading;
using TestSupport;
using torronix;
using Xunit;

namespace Torronix.Tests
{
    /// <summary>stubs/FleetApiServer (fleet.xml), reached as this process's HTTP proxy: the bindings' URLs are fixed.</summary>
    public sealed class FleetFixture : IDisposable
    {
        public StubProcess Server { get; } = StubProcess.Start("FleetApiServer", "{port}");
        /// <summary>
        /// DefaultWebProxy sends every WebRequest in the process that has no proxy of its own
        /// through the server; bypassOnLocal is false, so local addresses are proxied too.
        /// </summary>
        public FleetFixture() => WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Server.Port + "/", false);
        public void Dispose() => Server.Dispose();
    }

    public class TorronixTests : IClassFixture<FleetFixture>
    {
        /// <summary>
        /// Taking the fixture makes xUnit create it, which starts the server and sets the proxy,
        /// before these tests run.
        /// </summary>
        public TorronixTests(FleetFixture fixture) { }

        /// <summary>
        /// Logs in with the valid account and offset 2; if login is refused, the test fails with
        /// getLastError's text as the message.
        /// </summary>
        static TorronixIntf Logged()
        {
            var client = new TorronixIntf();
            Assert.True(client.Login("dispo", "secret", 2), client.getLastError());
            return client;
        }

        /// <summary>
        /// Drains one of the client's cursors, calling next while isNext reports more, in the
        /// cursor's order.
        /// </summary>
        static List<string> All(Func<bool> isNext, Func<string> next)
        {
            var items = new List<string>();
            while (isNext())
                items.Add(next());
            return items;
        }

        [Fact]
        public void LoginRefusedThenSessionAndUserIdThenLostSessionLogsInAgain()
        {
            var client = new TorronixIntf();
            // A refused login returns false, leaves the session id empty and puts the server's
            // exception name in the last error.
            Assert.False(client.Login("dispo", "wrong", 2));
            Assert.Contains("LoginFailedException", client.getLastError());
            Assert.Equal("", client.getSessionId());

            Assert.True(client.Login("dispo", "secret", 2));
            // A good login gives a 32-character session id and the account's user id.
            Assert.Equal(32, client.getSessionId().Length);
            Assert.True(client.isActive());
            Assert.Equal("11492", client.getUserID());

            Assert.True(client.LogOff());
            Assert.False(client.isActive());
            // After LogOff, GetVehicles does not log in again; it fails with NotLoggedInException.
            Assert.False(client.GetVehicles());
            Assert.Contains("NotLoggedInException", client.getLastError());
            // the send status getter logs in again with the kept login, password and offset (its result depends on
            // whether another test left a status)
            client.getNewMessagesSendstatus();
            Assert.Equal(32, client.getSessionId().Length);
        }

        [Fact]
        public void FormsByCursorNameIdAndMessageForm()
        {
            Assert.Null(new TorronixIntf().getFormNames()); // no session: the forms can't be loaded
            var client = Logged();
            // The names come joined, each followed by ';'.
            Assert.Equal("Delivery report;Order form;", client.getFormNames());
            Assert.True(client.getForms());
            var forms = All(client.isNextForm, client.getNextForm);
            Assert.Equal(2, forms.Count);
            Assert.Contains("<fomrId>125</fomrId>", forms[0]);
            Assert.Contains("<maxStringLength>40</maxStringLength>", forms[0]);
            Assert.Contains("<displayName>Order form</displayName>", client.getFormById(126));
            Assert.Null(client.getFormById(999));
            Assert.Contains("<fomrId>125</fomrId>", client.getFormByName("Delivery report"));
            // getForm reads the message form, which differs from the list entry (maxStringLength 4
            // instead of 40). Form 126 exists in the list but not as a message form, so it gives
            // null and an error.
            var form = client.getForm(125, true);
            Assert.Contains("<fieldDescription>Pallets</fieldDescription>", form);
            Assert.Contains("<maxStringLength>4</maxStringLength>", form);
            Assert.Null(client.getForm(126, true));
            Assert.Contains("Message form 126 not found", client.getLastError());
        }

        [Fact]
        public void VehiclesDriversUsersAndCreatedCustomer()
        {
            var client = Logged();
            Assert.True(client.GetVehicles());
            // Vehicles and drivers come as id;name and users as login;id, in the server's order.
            Assert.Equal(new[] { "13149;WX 1001A", "13150;WX 1002B" }, All(client.isNextVehicle, client.getNextVehicle));
            Assert.True(client.GetDrivers());
            Assert.Equal(new[] { "501;Jan Kowalski", "502;Anna Nowak" }, All(client.isNextDriver, client.getNextDriver));
            Assert.True(client.getUsers());
            Assert.Equal(new[] { "dispo;11492", "planner;11493" }, All(client.isNextUser, client.getNextUser));

            // createCustomer returns the new id, above the existing customer 7001. A document with
            // a non-numeric customerId is refused, and the call returns 0.
            var id = client.createCustomer("<customer><name>Sklep Krakow</name><contactName>Ewa</contactName></customer>");
            Assert.True(id > 7001);
            Assert.True(client.getCustomers());
            Assert.Contains(id + ";Sklep Krakow", All(client.isNextCustomer, client.getNextCustomer));
            Assert.Equal(0, client.createCustomer("<customer><customerId>x</customerId></customer>"));
        }

        [Fact]
        public void PositionsNewestFirstAndRequestedPositionAsNewTrackingData()
        {
            var client = Logged();
            // GetVehiclePositions fills an indexed list as well as a cursor; index 2 is past the
            // two entries and gives null rather than an exception.
            Assert.True(client.GetVehiclePositions(2, 13149));
            Assert.Equal(2, client.VehiclePositionsCount());
            // Date parts are written without zero padding.
            Assert.Equal("60;260;52.4064;16.9252;2024-5-6 10:0:0;2024-5-6 10:0:3", client.GetVehiclePositionAt(0));
            Assert.Null(client.GetVehiclePositionAt(2));
            Assert.Equal(2, All(client.IsNextPosition, client.GetNextVehiclePosition).Count);
            // This lower-case variant takes the vehicle id first and returns name:value pairs.
            Assert.True(client.getVehiclePositions(13150, 5));
            var positions = All(client.isNextVehiclePosition, client.getNextVehiclePosition);
            Assert.Single(positions);
            Assert.StartsWith("alt:210;head:180;lat:50.0647;long:19.945;", positions[0]);

            // Requesting a position for an unknown vehicle fails; for a known one it adds a
            // POSITION_REQUEST record to the new tracking data.
            Assert.False(client.RequestVehiclePosition(99999));
            Assert.True(client.RequestVehiclePosition(13149));
            Assert.True(client.getNewTrackingData());
            var tracking = All(client.isNextNewTrackingData, client.getNextNewTrackingData);
            Assert.Contains(tracking, t => t.StartsWith("60;260;52.4064;16.9252;") && t.EndsWith(";POSITION_REQUEST;13149;;;"));
            // handed out once: an empty list comes back as no list
            Assert.False(client.getNewTrackingData());
        }

        [Fact]
        public void SentMessageGetsSendStatusAndNewMessagesComeOnce()
        {
            var client = Logged();
            // The returned id is the new message id, above the existing 9002; its send status line
            // ends with id;SENT, and a failed send, as to user 4711, returns 0.
            var id = client.sendMessageToVehicle("Go to Poznan", 13149);
            Assert.True(id > 9002);
            Assert.True(client.getNewMessagesSendstatus());
            Assert.Contains(All(client.isNextNewMessageSendstatus, client.getNextNewMessageSendstatus), s => s.EndsWith(";" + id + ";SENT"));
            Assert.Equal(0, client.sendMessageToUser("hello", 4711));

            Assert.True(client.getMessagesInInbox());
            // The inbox also lists read messages. New messages are handed out once, so the second
            // getNewMessages finds none and returns false.
            Assert.Contains("11493;;True;9002;2024-4-2 12:0:0;Check order 24/0001", All(client.isNextMessage, client.getNextMessage));
            Assert.True(client.getNewMessages());
            Assert.Equal(new[] { ";13149;False;9001;2024-5-6 10:30:0;Unloaded in Poznan" }, All(client.isNextNewMessage, client.getNextNewMessage));
            Assert.False(client.getNewMessages());
            // A second delete of 9001 fails because the message is gone.
            Assert.True(client.deleteMessage(9001));
            Assert.False(client.deleteMessage(9001));
        }

        [Fact]
        public void FormMessagesSentNewAndInInbox()
        {
            var client = Logged();
            Assert.True(client.sendFormMessageToVehicle());
            Assert.True(client.getNewFormMessages());
            var messages = All(client.isNextNewFormMessage, client.getNextNewFormMessage);
            Assert.Single(messages);
            Assert.Contains("<messageId>9101</messageId>", messages[0]);
            Assert.Contains("<fieldData>Jan Nowicki</fieldData>", messages[0]);
            Assert.Contains("<isRead>False</isRead>", messages[0]);
            // The inbox query is limited to the date range: the first range holds the one form
            // message, and the later one holds none and returns false.
            Assert.True(client.getFormMessagesInInbox(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)));
            Assert.Single(All(client.isNextFormMessageInInbox, client.getNextFormMessageInInbox));
            Assert.False(client.getFormMessagesInInbox(new DateTime(2024, 6, 1), new DateTime(2024, 6, 30)));
        }

        [Fact]
        public void AlarmsInRangeDtmAlarmsAndDriverReportData()
        {
            var client = Logged();
            Assert.True(client.getAlarms(new DateTime(2024, 5, 1), new DateTime(2024, 5, 7)));
            // An alarm row joins its fields with ';', an empty field leaves two separators side by
            // side, and the row ends with two timestamps.
            Assert.Equal(new[] { "301;ACTIVE;PANIC;pl;Jan Kowalski;+48600100200;Help;;13149;DELIVERED;2024-5-6 9:10:0;2024-5-6 9:5:0" },
                All(client.isNextAlarm, client.getNextAlarm));
            Assert.True(client.getDTMAlarmsForVehicle(13149, new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)));
            Assert.True(client.getNewDTMAlarms());
            var dtm = All(client.isNextNewDTMAlarm, client.getNextNewDTMAlarm);
            Assert.Single(dtm);
            Assert.StartsWith("DRIVING;501;401;DAILY_DRIVING_TIME;", dtm[0]);
            Assert.True(client.getNewDriverReportData());
            var report = All(client.isNextNewDriverReportData, client.getNextNewDriverReportData);
            Assert.Single(report);
            Assert.Contains("<driverActivityType>RESTING</driverActivityType>", report[0]);
        }

        [Fact]
        public void PoiCreatedModifiedAndDeleted()
        {
            // Only this thread's culture changes, and the finally block restores it so later tests
            // on the thread are unaffected.
            var culture = Thread.CurrentThread.CurrentCulture;
            // coordinates are read with '.' turned into ',': the Polish culture the code is written for
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            try
            {
                var client = Logged();
                var id = client.createPoi("<poi><displayName>Client Krakow</displayName><latitude>50.06</latitude><longitude>19.94</longitude><category>2</category><city>Krakow</city></poi>");
                Assert.True(id > 21);
                var poi = client.getPOI(id);
                // Read back under pl-PL, 50.06 shows as 50,06.
                Assert.Contains("<latitude>50,06</latitude>", poi);
                Assert.Contains("<category>2</category>", poi);
                // The non-numeric category is stored as 1, as the getPois check below shows.
                Assert.True(client.modifyPOI("<poi><poiId>" + id + "</poiId><displayName>Gate 2</displayName><latitude>50</latitude><longitude>19</longitude><category>x</category></poi>"));
                Assert.True(client.getPois());
                Assert.Contains(All(client.isNextPoi, client.getNextPoi), p => p.Contains("<displayName>Gate 2</displayName>") && p.Contains("<category>1</category>"));
                Assert.True(client.deletePoi(id));
                // After the delete, getPOI returns null and the error names the id.
                Assert.Null(client.getPOI(id));
                Assert.Contains("POI " + id + " not found", client.getLastError());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void OrderStoredItemAddedAssignedSentCompletedAndDeleted()
        {
            var client = Logged();
            // The number is escaped in the XML (T&amp;1) but passed plain (T&1) to the other
            // methods; storing the same number a second time fails.
            Assert.True(client.storeNewOrder("<order><orderNumber>T&amp;1</orderNumber><orderCustomerRef>PO-T1</orderCustomerRef><customerId>7001</customerId></order>"));
            Assert.False(client.storeNewOrder("<order><orderNumber>T&amp;1</orderNumber></order>"));
            Assert.True(client.addOrderItem("T&1", "<orderItem><activityType>LOAD</activityType><orderItemNumber>1</orderItemNumber><poiId>21</poiId>" +
                "<orderFormFields><field><fieldData>10 pallets &amp; 2 crates</fieldData><formFieldIndex>1</formFieldIndex></field></orderFormFields></orderItem>"));
            Assert.True(client.getCreatedOrders());
            Assert.Contains("T&1", All(client.isNextCreatedOrder, client.getNextCreatedOrder));

            // Sending needs a vehicle assignment first; the error says so.
            Assert.False(client.sendOrderToVehicle("T&1"));
            Assert.Contains("not assigned to a vehicle", client.getLastError());
            Assert.True(client.assignOrderToVehicle(13150, "T&1"));
            Assert.True(client.assignOrderToUser(11492, "T&1"));
            Assert.True(client.sendOrderItemToVehicle("T&1", 1));
            Assert.True(client.getModifiedOrderItem());
            var items = All(client.isNextModifiedOrderItem, client.getNextModifiedOrderItem);
            // Each modified item must parse as XML, so a raw '&' in the number or in the field
            // data would throw here.
            items.ForEach(i => new System.Xml.XmlDocument().LoadXml(i));
            // The field comes back with formFieldIndex before fieldData, the reverse of the order
            // in which it was sent.
            Assert.Contains(items, i => i.Contains("<orderNumber>T&amp;1</orderNumber>") && i.Contains("<sendStatus>SENT</sendStatus>") &&
                                        i.Contains("<field><formFieldIndex>1</formFieldIndex><fieldData>10 pallets &amp; 2 crates</fieldData></field>"));
            Assert.Equal("T&1", client.getOrder("T&1"));
            Assert.True(client.getCustomerOrder("PO-T1", 7001));
            Assert.Equal(new[] { "T&1" }, All(client.isNextCustomerOrder, client.getNextCustomerOrder));

            // An order that is not yet completed can't be deleted as completed.
            Assert.False(client.deleteCompletedOrder("T&1"));
            Assert.True(client.markOrderAsCompleted("T&1"));
            // The range runs from yesterday to two days ahead, so today's completion falls inside
            // it.
            Assert.True(client.getCompletedOrders(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(2), false));
            Assert.Contains("T&1", All(client.isNextCompletedOrder, client.getNextCompletedOrder));
            Assert.True(client.deleteOrderItem("T&1", 1));
            Assert.True(client.deleteCompletedOrder("T&1"));
            Assert.Null(client.getOrder("T&1"));
        }

        [Theory]
        [InlineData("STARTED", 310)]
        [InlineData("ARRIVED", 0)]
        [InlineData("LOST", -1)]
        public void CoveredDistanceFromStatusOrMinusOne(string status, long distance)
        {
            // The distance is read from the given status: STARTED gives 310, ARRIVED 0 and LOST
            // -1.
            Assert.Equal(distance, Logged().getCoveredDistanceFormStatus("24/0001", 1, status));
        }
    }
}
