/*
 * Pairs a column name with a sort direction for SimpleQuery.SortBy.
 */
namespace Dallanix
{
    public class SortOptions
    {
        public string name { get; set; }
        public OrderBy sortOrder { get; set; }
    }
}
