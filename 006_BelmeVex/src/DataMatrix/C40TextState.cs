namespace BelmeVex.DataMatrix {
    /// <summary>
    /// This structure holds the current state of the data encodation
    /// in switching between various base sets.
    /// </summary>
    internal struct C40TextState {
        /// <summary>
        /// Any value is stored as given, without a range check.
        /// </summary>
        internal int Shift {
            get {
                return shift;
            }
            set {
                this.shift = value;
            }
        }

        internal bool UpperShift {
            get {
                return upperShift;
            }
            set {
                this.upperShift = value;
            }
        }

        /// <summary>
        /// Being a struct, each copy keeps its own state; a default instance starts at shift 0 with
        /// upper shift off.
        /// </summary>
        private int shift;
        private bool upperShift;
    }
}
