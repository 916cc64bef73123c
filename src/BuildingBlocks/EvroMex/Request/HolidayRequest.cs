/*
 * Request payload with one integer field, allHolidays, beside inherited request members.
 */
namespace EvroMex.Entities.Request
{
    public class HolidayRequest : BaseRequest
    {
        public int allHolidays { get; set; }
    }
}
