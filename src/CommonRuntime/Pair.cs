namespace VelneLio.CommonRuntime.Helper {

    /// <summary>
    /// Shown in a list by its First.
    /// </summary>
    public class Pair<TFirst, TSecond> {

        public Pair(TFirst first, TSecond second) {
            this.First = first;
            this.Second = second;
        }

        public TFirst First { get; private set; }

        public TSecond Second { get; private set; }

        public override string ToString() {
            return this.First == null ? string.Empty : this.First.ToString();
        }

    } // class
} // namespace
