using System.Collections.Generic;

namespace welranix.s_center
{
    /// <summary>
    /// Creates a generic buffer to store data  in. 
    /// </summary>
    /// <typeparam name="T">The type of data to store in the buffer</typeparam>
    public class ArrayBuffer<T>
    {
        /// <summary>
        /// readFrom is the oldest slot and writeTo the next free one. They are equal both when
        /// empty and when full, so Count is what tells the two apart.
        /// </summary>
        private T[] buffer;
        private int writeTo;
        private int readFrom;

        /// <summary>
        /// The maximum amount of items that can be stored in the buffer
        /// before the oldest items will be removed when another is added.
        /// </summary>
        public int Capacity
        {
            get { return buffer.Length;  }
        }

        /// <summary>
        /// The current amount of items in the buffer.
        /// </summary>
        public int Count { get; private set; }

        /// <summary>
        /// Creates a buffer to store data in
        /// </summary>
        /// <param name="capacity">The size of the buffer (defaults to 8)</param>
        public ArrayBuffer(int capacity = 8)
        {
            // capacity must be at least 1. With zero there is no slot for Offer to write to, and a
            // negative value makes array creation throw.
            buffer = new T[capacity];
            writeTo = 0;
            readFrom = 0;
        }

        /// <summary>
        /// Adds an item to the top of the buffer.
        /// </summary>
        /// <param name="item">The item to add to the buffer.</param>
        public void Offer(T item)
        {
            // Null items are dropped without counting toward Count. For value types this test is
            // never true.
            if(item == null)
            {
                return;
            }

            // When full, the oldest item is discarded first, so Count never exceeds Capacity.
            if(Count == Capacity)
            {
                Poll();
            }
            
            buffer[writeTo] = item;
            writeTo++;
            // Wraps to the start. With capacity 8, writeTo 7 becomes 0.
            writeTo %= Capacity;
            Count++;
        }

        /// <summary>
        /// Adds all the items into the buffer in the order that 
        /// they appear in the provided list. Given the list is
        /// traversed in a linear order and all the items may not 
        /// fit into the buffer and the buffer is a circular 
        /// structure the order read may not be the same
        /// order. This is because as the written "end"
        /// reaches the "top" it then overwrites itself.
        /// </summary>
        /// <param name="items">The items to store in the buffer.</param>
        public void OfferAll(IEnumerable<T> items)
        {
            foreach(var item in items)
            {
                Offer(item);
            }
        }

        /// <summary>
        /// Resets the buffer and its containing items to null.
        /// </summary>
        public void Clear()
        {
            // A fresh array releases every stored reference. Capacity stays the same.
            buffer = new T[Capacity];
            readFrom = writeTo = 0;
            Count = 0;
        }

        /// <summary>
        /// Retrieves the item that is at the "top" of the 
        /// buffer and removes it from the buffer. This is the 
        /// oldest item stored in the buffer.
        /// </summary>
        /// <returns>The oldest item in the buffer.</returns>
        public T Poll()
        {
            // Empty returns default(T). For value types this cannot be told apart from a stored
            // default value.
            if (Count <= 0)
            {
                return default(T);
            }
            T item = buffer[readFrom];
            // Clearing the slot stops the buffer from keeping a polled item reachable.
            buffer[readFrom] = default(T);
            readFrom++;
            readFrom %= Capacity;
            Count--;
            return item;
        }

        /// <summary>
        /// Retrieves all of the items in the order that they are
        /// stored in the buffer. (@see OfferAll) the order that they are
        /// retrieved in is not always as they were added.
        /// </summary>
        /// <param name="upTo">The amount of items to retrieve, if this exceeds the amount of items left in the buffer buffer then the result will only contain those.</param>
        /// <returns>An array of items retrieved, only contains up to the amount of items left in the buffer including non null items.</returns>
        public IEnumerable<T> PollAll(int upTo)
        {
            // A negative upTo gives a negative array size and throws. Zero returns an empty array.
            var actualReads = System.Math.Min(Count, upTo);
            var ret = new T[actualReads];
            for(int i = 0; i  < actualReads; i++)
            {
                ret[i] = Poll();
            }
            return ret;
        }

        /// <summary>
        /// Retrieves the item at the "top" of the buffer without removing it.
        /// </summary>
        /// <param name="offset">An offset from the "top" of the buffer, if this exceeds the limits of the buffer then it returns null. If it doesn't exceed the overall bounds of the buffer but is outside of the stored items then null is returned.</param>
        /// <returns>An item at that offset.</returns>
        public T Peek(int offset = 0)
        {
            if(offset >= Count)
            {
                return default(T);
            }
            // The index wraps past the end of the array. With capacity 8, readFrom 6 and offset 3
            // it reads slot 1.
            return buffer[(readFrom + offset) % Capacity];
        }
    }
}
