// Stands in for the DevExpress.Data namespace (DevExpress is not served by any registry).
// Written from the program's calls: sort orders, summary and unbound column kinds.
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}
