// Stand-in for Syncfusion's data extensions, which no registry here serves: only the two this module calls.
using System.Collections;
using System.Collections.ObjectModel;

namespace Syncfusion.Data.Extensions
{
    public static class EnumerableExtensions
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source)
        {
            return new ObservableCollection<T>(source);
        }

        public static List<T> ToList<T>(this IEnumerable source)
        {
            return Enumerable.ToList(source.Cast<T>());
        }
    }
}
