/*
 * Request payload for a leave: type and leave ids, reason, a start and end date each paired with a
 * session number, plus compoffId and managerId.
 */
using System;

namespace EvroMex.Entities.Request
{
    public class LeaveRequest : BaseRequest
    {
        public int leaveTypeId { get; set; }
        public int leaveId { get; set; }
        public string reason { get; set; }
        public DateTime startDate { get; set; }
        public int startSession { get; set; }
        public DateTime endDate { get; set; }
        public int endSession { get; set; }
        public int compoffId { get; set; }
        public int managerId { get; set; }
    }
}
