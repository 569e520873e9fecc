/*
 * Runs a query for one page, stores those rows in this list, and keeps the paging numbers needed
 * for previous and next links.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Core
{
    public class PaginatedList<T> : List<T>
    {
        public int PageIndex { get; private set; }
        public int PageSize { get; private set; }
        public int TotalCount { get; private set; }
        public int TotalPages { get; private set; }

        public PaginatedList(IQueryable<T> source, int pageIndex, int pageSize)
        {
            PageIndex = pageIndex;
            PageSize = pageSize;
            TotalCount = source.Count();
            TotalPages = (int)Math.Ceiling(TotalCount / (double)PageSize);

            // PageIndex is zero-based. With 45 rows and PageSize 20, TotalPages is 3, and page 2
            // skips 40 rows and holds the last 5. The count and the page are two separate queries
            // against source.
            this.AddRange(source.Skip(PageIndex * PageSize).Take(PageSize));
        }

        public bool HasPreviousPage
        {
            get
            {
                return (PageIndex > 0);
            }
        }

        public bool HasNextPage
        {
            get
            {
                // For that example, 2 + 1 < 3 is false, so the last page reports no next page.
                return (PageIndex + 1 < TotalPages);
            }
        }
    }
}
