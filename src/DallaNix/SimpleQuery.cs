/*
 * Describes a list query: paging, a date window set by type, day, month, year or range, hashtags,
 * a report type, column filters and sort orders.
 */
using System;
using System.Collections.Generic;

namespace Dallanix
{
    public class FilterOptions
    {
        /// <summary>
        /// The value is kept as text, whatever the column's type.
        /// </summary>
        public string ColumnName { get; set; }
        public string ColumnValue { get; set; }
        public PredicateOperator ColumnPredicateOperator { get; set; }
    }


    public class SimpleQuery
    {
        /// <summary>
        /// Collections start empty rather than null, so callers can add filters or iterate without
        /// checks. The date type defaults to PublishDate.
        /// </summary>
        public SimpleQuery()
        {
            this.Filter = new List<FilterOptions>();
            this.SortBy = new List<SortOptions>();
            this.HashTags = new string[0];
            this.DateType = DateType.PublishDate;
        }
        public int? PageSize { get; set; }
        public int? CurrentPage { get; set; }
        public int TotalRecords { get; set; }
        public DateType DateType { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int Day { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public DataRange Range { get; set; }
        public int IsFirstCurrent { get; set; }
        public string[] HashTags { get; set; }
        public ReportTypes ReportType { get; set; }
        public List<FilterOptions> Filter { get; set; }
        public List<SortOptions> SortBy { get ; set; }
    }
}
