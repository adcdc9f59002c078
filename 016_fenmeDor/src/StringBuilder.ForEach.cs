namespace fenmeDor
{
    using System;
    using System.Collections.Generic;

    public static class ForEachUtils
    {
        /// <summary>
        /// Holds back one element so IsLast can be set on the final one; an empty sequence yields
        /// nothing.
        /// </summary>
        public static IEnumerable<Item<T>> WithIndex<T>(this IEnumerable<T> enumerable)
        {
            Item<T> item = null;
            foreach (var value in enumerable)
            {
                var next = new ForEachUtils.Item<T>() { Index = 0, Value = value, IsLast = false };
                if (null != item)
                {
                    next.Index = item.Index + 1;
                    yield return item;
                }

                item = next;
            }

            if (null != item)
            {
                item.IsLast = true;
                yield return item;
            }
        }

        public sealed class Item<T>
        {
            public int Index { get; set; }
            public T Value { get; set; }
            public bool IsLast { get; set; }
        }
    }
}
