namespace aspbasics2_website4.classes.IndexerExamples
{
    /// <summary>
    /// A class which stores a collection of a person's exam scores!
    /// </summary>
    public class Exams
    {
        int[] exams;
        /// <summary>
        /// Main constructor - pass in the number of exams
        /// </summary>
        /// <param name="num">Number of exams</param>
        public Exams(int num)
        {
            // The number of exams is fixed here. Unset scores count as 0 in the average.
            exams = new int[num];
        }
        /// <summary>
        /// Indexer property - so that we can use index notation
        /// to get exams [i]
        /// </summary>
        public int this[int i]
        {
            get { return exams[i]; }
            // Indexes outside 0 to num-1 throw.
            set { exams[i] = value; }
        }
        /// <summary>
        /// Compute the average of the exams!
        /// </summary>
        /// <returns>average exam score</returns>
        public double Average()
        {
            double total = 0;
            foreach (int i in exams)
            {
                total = total + i;
            }
            // With zero exams this is 0.0 / 0, which returns NaN rather than throwing.
            return total / exams.Length;
        }
    }
}
