using System;
using System.Collections.Generic;

namespace Bots.TestBench.MVVM.Core.Extensions
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Calls the action on each item of the source, in order.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (T item in source)
            {
                action(item);
            }
        }
    }
}
