/*
 * A list with a cursor that steps forward or backward and wraps around at either end; enumeration
 * ignores the cursor and yields the items in list order.
 */
using System.Collections;

namespace ZeiterfassungSDK.DependencyInjection.Logic
{
    public class CircularArray<T> : IEnumerable<T>
    {
        public List<T> items { get; set; }
        private int currentIndex;

        public CircularArray()
        {
            items = new List<T>();
            currentIndex = 0;
        }

        public CircularArray(IEnumerable<T> values)
        {
            items = values.ToList();
            currentIndex = 0;
        }


        public void Add(T item)
        {
            items.Add(item);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public T NextItem()
        {
            // The cursor moves before the read, so a fresh instance holding a, b, c returns b, c,
            // a; on an empty list this throws ArgumentOutOfRangeException.
            currentIndex++;
            if (currentIndex >= items.Count)
            {
                currentIndex = 0;
            }
            return items[currentIndex];
        }

        public T PreviousItem()
        {
            currentIndex--;
            if (currentIndex < 0)
            {
                // From index 0 this wraps to the last item; on an empty list the index becomes -1
                // and the read throws.
                currentIndex = items.Count - 1;
            }
            return items[currentIndex];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

    }
}
