/*
 * Holds a growable list of exam scores that the indexer reads and extends, and that Average sums
 * up.
 */
using System.Collections.Generic;

namespace aspbasics2_website4.classes.IndexerExamples
{
    /// <summary>
    /// A class which stores a dynamic collection of a student's exams.
    /// </summary>
    public class Exams2
    {
        List<double> exams;
        public Exams2()
        {
            exams = new List<double>();
        }
        public double this[int i]
        {
            get { return exams[i]; }
            // Setting inserts at i instead of replacing, which shifts later scores up; i may equal
            // Count to append.
            set { exams.Insert(i, value); }
        }
        public int Count()
        {
            return exams.Count;
        }
        public double Average()
        {
            double total = 0;
            foreach (double e in exams)
            {
                // Each score is cut to a whole number before summing, so 89.6 and 90.4 average
                // 89.5; an empty list gives 0/0, which is NaN.
                total = total + (int)e;
            }
            return total / exams.Count;
        }
    }
}
