/*
 * Checks how JSON bodies bind to the request models under web serializer defaults, including
 * default values, empty input and date formats. Every test goes through Bind, which deserializes
 * with one shared options instance.
 */
using System;
using System.Text.Json;
using EvroMex.Entities.Request;
using EvroMex.Entities.Request.WifiRouter;
using Xunit;

namespace EvroMex.Tests
{
    public class RequestBindingTests
    {
        /// <summary>
        /// This instance is shared by every test. Case-insensitive matching lets camelCase keys
        /// such as "name" reach properties such as Name.
        /// </summary>
        private static readonly JsonSerializerOptions Web = new JsonSerializerOptions(JsonSerializerDefaults.Web);

        private static T Bind<T>(string json) => JsonSerializer.Deserialize<T>(json, Web);

        [Fact]
        public void PageDefaultsToFirstPageOfTenAndKeepsGivenPaging()
        {
            // An empty object leaves the model's own initial values, which are page 1 and a page
            // size of 10.
            var defaults = Bind<Page>("{}");
            Assert.Equal(1, defaults.pageNumber);
            Assert.Equal(10, defaults.pageSize);

            var given = Bind<Page>("{\"pageSize\":25,\"pageNumber\":3}");
            Assert.Equal(3, given.pageNumber);
            Assert.Equal(25, given.pageSize);
        }

        [Fact]
        public void EmployeeKeepsPhoneNumberAndImageSentEmptyReadsAsNoImage()
        {
            // An empty string for the image binds as null rather than as an empty array.
            Assert.Null(Bind<RequestEmployee>("{\"name\":\"Ana\",\"employeeImage\":\"\"}").EmployeeImage);

            // The image arrives as base64 text, and "AQI=" decodes to the two bytes 1 and 2. The
            // contact number stays a string, so its leading zero survives.
            var employee = Bind<RequestEmployee>("{\"name\":\"Ana\",\"contactNumber\":\"09876543210\",\"employeeImage\":\"AQI=\"}");
            Assert.Equal("Ana", employee.Name);
            Assert.Equal("09876543210", employee.ContactNumber);
            Assert.Equal(new byte[] { 1, 2 }, employee.EmployeeImage);
        }

        [Fact]
        public void LeaveCancellationAndHolidaysBindAsBaseRequests()
        {
            // startDate is a bare date and endDate a full timestamp; both bind to midnight of
            // their day.
            var leave = Bind<LeaveRequest>("{\"leaveTypeId\":2,\"reason\":\"Trip\",\"startDate\":\"2026-12-21\",\"startSession\":1,\"endDate\":\"2026-12-23T00:00:00\",\"endSession\":2,\"managerId\":7}");
            Assert.Equal("Trip", leave.reason);
            Assert.Equal(new DateTime(2026, 12, 21), leave.startDate);
            Assert.Equal(new DateTime(2026, 12, 23), leave.endDate);
            Assert.Equal(2, leave.endSession);

            var cancel = Bind<CancelLeaveRequest>("{\"leaveAppliedID\":42}");
            Assert.Equal(42, cancel.leaveAppliedID);

            var holidays = Bind<HolidayRequest>("{\"allHolidays\":1}");
            Assert.Equal(1, holidays.allHolidays);

            // Confirms that all three request types can be used as BaseRequest.
            Assert.All(new object[] { leave, cancel, holidays }, request => Assert.IsAssignableFrom<BaseRequest>(request));
        }

        [Fact]
        public void WifiRouterBindsWithNoOffice()
        {
            // The body has no officeId, so OfficeId is left null.
            var router = Bind<WifiRouterRequest>("{\"wifiRouterName\":\"Floor 2\",\"bssid\":\"aa:bb\"}");
            Assert.Equal("Floor 2", router.WifiRouterName);
            Assert.Equal("aa:bb", router.BSSID);
            Assert.Null(router.OfficeId);
        }
    }
}
