namespace Tulesi.Uilitity.Extensions;

/// <summary>
/// 字符串与列表互转
/// </summary>
public static class StringExtensions
{
    /// <summary>
    /// The parts between separators, empty parts left out.
    /// </summary>
    public static List<string> SplitToList(this string value, string separator) => value.Split(separator, StringSplitOptions.RemoveEmptyEntries).ToList();

    /// <summary>
    /// The string, or "" for null.
    /// </summary>
    public static string ToStringEmpty(this string value) => value ?? "";

    /// <summary>
    /// The list, or a new empty list for null.
    /// </summary>
    public static List<string> DefaultList(this List<string> list) => list ?? new List<string>();

    /// <summary>
    /// The items joined with the separator.
    /// </summary>
    public static string JoinSplit(this IEnumerable<string> items, string separator) => string.Join(separator, items);
}
