/*
 * Statistics file that only stores its name through the base constructor.
 */
using System;

namespace QUAVIVEL.Stat {
    public class AedFile : StatisticsFile {
        public AedFile(String filename) : base(filename) {
            if (String.IsNullOrEmpty(filename))
                return;
        }
    }
}
