using System;
using System.Collections.Generic;

namespace GalsaRia
{
    /// <summary>
    /// A list of tuples whose Add takes the two items, so it can be filled by a collection
    /// initializer.
    /// </summary>
    public class TupleList<T1, T2> : List<Tuple<T1, T2>>
    {
        public void Add(T1 item1, T2 item2)
        {
            Add(new Tuple<T1, T2>(item1, item2));
        }
    }
}
