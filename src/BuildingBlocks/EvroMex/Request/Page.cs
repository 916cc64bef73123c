/*
 * Paging parameters that default to the first page of ten items.
 */
namespace EvroMex.Entities.Request
{
    public class Page : BaseRequest
    {
        public int pageSize { get; set; } = 10;
        public int pageNumber { get; set; } = 1;
    }
}
