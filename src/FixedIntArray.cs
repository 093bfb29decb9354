/*
 * Holds exactly five integers in a private array, read and written through a one-based indexer,
 * enumerated in storage order, copied by Clone and compared element by element by the equality
 * operators.
 */
namespace ArrayMultiplication
{
    public sealed partial class FixedIntArray : System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<int>
    {
        private readonly int[] ZeroBasedArray;
        public FixedIntArray() => ZeroBasedArray = new int[5];
        public FixedIntArray Clone()
        {
            FixedIntArray a = new FixedIntArray();
            // Copies all five values into the new instance's own array, so later writes to either
            // object don't affect the other.
            System.Array.Copy(ZeroBasedArray, a.ZeroBasedArray, 5);
            return a;
        }
        /// <summary>
        /// Positions run from 1 to 5: position 1 maps to slot 0 and position 5 to slot 4, and any
        /// other position throws from the array access.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("index")]
        internal int this[int position]
        {
            get
            {
                return ZeroBasedArray[position - 1];
            }
            set
            {
                ZeroBasedArray[position - 1] = value;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => ZeroBasedArray.GetEnumerator();
        public System.Collections.Generic.IEnumerator<int> GetEnumerator() => ((System.Collections.Generic.IEnumerable<int>)ZeroBasedArray).GetEnumerator();
        /// <summary>
        /// Stops at the first differing slot, so 1,2,3,4,5 against 1,2,3,4,6 is decided only at
        /// slot 4.
        /// </summary>
        public static bool operator ==(FixedIntArray a, FixedIntArray b)
        {
            for (int i = 0; i < 5; ++i)
            {
                if (a.ZeroBasedArray[i] != b.ZeroBasedArray[i])
                    return false;
            }
            return true;
        }
        public static bool operator !=(FixedIntArray a, FixedIntArray b)
        {
            for (int i = 0; i < 5; ++i)
            {
                if (a.ZeroBasedArray[i] != b.ZeroBasedArray[i])
                    return true;
            }
            return false;
        }
    }
}
