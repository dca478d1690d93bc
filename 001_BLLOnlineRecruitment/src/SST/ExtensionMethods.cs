using System.Linq.Expressions;

namespace SST.ExtensionMethods;

public static class QueryableExtensions
{
    /// <summary>
    /// Applies the filter only when the condition holds.
    /// </summary>
    public static IQueryable<T> WhereIf<T>(this IQueryable<T> query, bool condition, Expression<Func<T, bool>> predicate)
    {
        return condition ? query.Where(predicate) : query;
    }
}
