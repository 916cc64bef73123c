/*
 * Request payload naming one applied leave by its integer identifier.
 */
namespace EvroMex.Entities.Request
{
    public class CancelLeaveRequest : BaseRequest
    {
        public int leaveAppliedID { get; set; }
    }
}
