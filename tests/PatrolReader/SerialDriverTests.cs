/*
 * Runs each family's serial driver against a reader started on a serial port and loaded with the
 * same two records, then checks what the driver returns. Memory builds the reader's contents and
 * AssertRecords runs Upload_Record and compares sign ids, patrol times and device ids in record
 * order. The last test takes the 9000EF family through setting the clock, writing device and list
 * data, deleting the records and reading back an empty result. Tests in the PatrolReader
 * collection don't run in parallel with each other.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Communication;
using ICommunication;
using Models;
using Xunit;

namespace Tests.PatrolReader
{
    /// <summary>
    /// 001's serial drivers against the patrol-reader stand-in: each family's record read, and clear, clock and names
    /// on the 9000EF family.
    /// </summary>
    [Collection("PatrolReader")]
    public class SerialDriverTests
    {
        // Two patrols of today: the 3000 and L9000D readers keep no year and no seconds.
        static readonly DateTime First = DateTime.Today.AddHours(8).AddMinutes(15);
        static readonly DateTime Second = DateTime.Today.AddHours(9).AddMinutes(30);

        /// <summary>
        /// Builds the reader's memory: a device line, then two records in a fixed text form. When
        /// seconds is true the times get 7 and 59 seconds, which families that keep seconds must
        /// return. Otherwise both are whole minutes, so families without seconds still compare
        /// equal. The first record carries user 3 and event 2, the second user 4 and event 1.
        /// </summary>
        static string[] Memory(string device, bool seconds)
        {
            return new[]
            {
                "device " + device,
                "record " + First.AddSeconds(seconds ? 7 : 0).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " sign=0000A1B2 user=3 event=2",
                "record " + Second.AddSeconds(seconds ? 59 : 0).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " sign=0000C3D4 user=4 event=1"
            };
        }

        /// <summary>
        /// Reads the records and checks them against Memory's. GetError supplies the failure
        /// message. Patrol_Time must come back exactly as yyyy-MM-dd HH:mm:ss, because ParseExact
        /// throws on any other form. Every record must carry the device number from the device
        /// line.
        /// </summary>
        static void AssertRecords(ICommService driver, string device, bool seconds)
        {
            Assert.True(driver.Upload_Record(new DateTime(2025, 6, 1, 10, 20, 0)), driver.GetError());
            List<RecordModel> records = driver.GetResult();
            Assert.Equal(new[] { "0000A1B2", "0000C3D4" }, records.Select(r => r.Sign_ID));
            Assert.Equal(new[] { First.AddSeconds(seconds ? 7 : 0), Second.AddSeconds(seconds ? 59 : 0) },
                records.Select(r => DateTime.ParseExact(r.Patrol_Time, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)));
            Assert.All(records, r => Assert.Equal(device, r.Device_ID));
        }

        [Fact]
        public void L3000EFReadsTheRecordsAndSetsTheClockItWasGiven()
        {
            using (var reader = PatrolReaderStandIn.Start("L3000EF", Memory("1234", false)))
            {
                L3000EF driver = new L3000EF(reader.PortName, 5);
                AssertRecords(driver, "1234", false);
                // This family returns event ids as two digits in record order, so event 2 then
                // event 1 read as 02 and 01.
                Assert.Equal(new[] { "02", "01" }, driver.GetResult().Select(r => r.Event_ID));
                // The clock goes out after the last record: the time given plus the time the read took, to the minute.
                reader.WaitUntil(() => reader.Clock.Year == 2025);
                // The window runs from the given time to the end of the following minute. A read
                // that takes under a minute passes however the driver rounds the elapsed time to
                // the minute.
                Assert.InRange(reader.Clock, new DateTime(2025, 6, 1, 10, 20, 0), new DateTime(2025, 6, 1, 10, 21, 59));
            }
        }

        [Fact]
        public void L9000DReadsTheDeviceNumberThenTheRecords()
        {
            using (var reader = PatrolReaderStandIn.Start("L9000D", Memory("0000ABCD", false)))
            {
                // The device number is eight hex digits and must come back unchanged on every
                // record.
                AssertRecords(new L9000D(reader.PortName, 5), "0000ABCD", false);
            }
        }

        [Fact]
        public void L9000EFReadsRecordFrames()
        {
            using (var reader = PatrolReaderStandIn.Start("L9000EF", Memory("00012345", true)))
            {
                L9000EF driver = new L9000EF(reader.PortName, 5);
                AssertRecords(driver, "00012345", true);
                // User ids come back as two digits, so users 3 and 4 read as 03 and 04.
                Assert.Equal(new[] { "03", "04" }, driver.GetResult().Select(r => r.User_ID));
            }
        }

        [Fact]
        public void L3000EF7ReadsTheDeviceInformationThenTheRecords()
        {
            using (var reader = PatrolReaderStandIn.Start("L3000EF7", Memory("0012AB34", true)))
            {
                L3000EF7 driver = new L3000EF7(reader.PortName, 5);
                AssertRecords(driver, "0012AB34", true);
                // This family reports event ids as four digits: 0002 and 0001.
                Assert.Equal(new[] { "0002", "0001" }, driver.GetResult().Select(r => r.Event_ID));
            }
        }

        [Fact]
        public void L_DoubleColorReadsCrcFramedRecords()
        {
            using (var reader = PatrolReaderStandIn.Start("L_DoubleColor", Memory("0000BEEF", true)))
            {
                L_DoubleColor driver = new L_DoubleColor(reader.PortName, 5);
                AssertRecords(driver, "0000BEEF", true);
                // User ids come back as eight digits here.
                Assert.Equal(new[] { "00000003", "00000004" }, driver.GetResult().Select(r => r.User_ID));
            }
        }

        [Fact]
        public void L9000EFClearsSetsTheClockAndWritesNames()
        {
            using (var reader = PatrolReaderStandIn.Start("L9000EF", Memory("00012345", true)))
            {
                L9000EF driver = new L9000EF(reader.PortName, 5);

                DateTime clock = new DateTime(2025, 6, 1, 10, 20, 30);
                // The five-second window allows for transfer time between the call and the reader
                // storing the clock.
                Assert.True(driver.CorrectionTime(clock), driver.GetError());
                Assert.InRange(reader.Clock, clock, clock.AddSeconds(5));

                // Only the device number and the name are checked in the reader's memory. The
                // third argument has no assertion.
                Assert.True(driver.Download_DeviceInfor("00098765", "North gate", "Guard Co"), driver.GetError());
                Assert.Equal(new[] { "00098765" }, reader.Memory("device"));
                Assert.Equal(new[] { "North gate" }, reader.Memory("name"));

                var users = new List<Down_UserModel> { new Down_UserModel { UserNumber = 1, UserName = "Alice", UserCard = "0000A1B2" } };
                var places = new List<Down_PlaceModel> { new Down_PlaceModel { PlaceNumber = 7, PlaceName = "Store", PlaceCard = "0000C3D4", PlaceEventList = "02" } };
                var events = new List<Down_EventModel> { new Down_EventModel { EventNumber = 2, EventName = "Broken lock", EventState1 = "Fixed", EventState2 = "", EventState3 = "", EventState4 = "", EventState5 = "" } };
                var plans = new List<Down_PlanModel> { new Down_PlanModel { PlanName = "Night", PlaceCount = 1, PlanDetails = new List<Down_PlanDetailsModel> { new Down_PlanDetailsModel { PlaceNumber = 7, AlertTime = "22:30", StartTime = "22:00" } } } };
                // All four lists go out in one call. Each expected line below is the reader's
                // stored form of one item. The event is stored with only its number and name, so
                // the state texts don't appear. The plan's stored number is expected to be 0, and
                // the plan above is given no number.
                Assert.True(driver.DownloadInfor(users, places, events, plans), driver.GetError());
                Assert.Equal(new[] { "number=1 card=0000A1B2 name=Alice" }, reader.Memory("user"));
                Assert.Equal(new[] { "number=7 card=0000C3D4 events=02 name=Store" }, reader.Memory("place"));
                Assert.Equal(new[] { "number=2 name=Broken lock" }, reader.Memory("event"));
                Assert.Equal(new[] { "number=0 places=1 name=Night" }, reader.Memory("plan"));
                Assert.Equal(new[] { "place=7 alert=22:30 start=22:00" }, reader.Memory("detail"));

                // After DeleteDeviceData the reader holds no records, and a following read still
                // succeeds with an empty list rather than reporting an error.
                Assert.True(driver.DeleteDeviceData(), driver.GetError());
                Assert.Empty(reader.Memory("record"));
                Assert.True(driver.Upload_Record(DateTime.Now), driver.GetError());
                Assert.Empty(driver.GetResult());
            }
        }
    }
}
