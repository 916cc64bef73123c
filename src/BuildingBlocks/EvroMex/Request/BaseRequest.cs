/*
 * Common base type that the leave, cancellation and holiday requests derive from.
 */
namespace EvroMex.Entities.Request
{
    public class BaseRequest
    {
    }
}
