using System;
using System.Collections.Generic;
using System.Text;

namespace aspbasics2_website4.classes.IndexerExamples
{
    /// <summary>
    /// Our collection class for Customer objects
    /// </summary>
    public class Customers
    {
        List<Customer> customers;
        /// <summary>
        /// Constructor sets up our Customers memory
        /// </summary>
        public Customers()
        {
            customers = new List<Customer>();
        }
        /// <summary>
        /// an indexer property - allows us to access Customers
        /// within this class like a "collection class."
        /// </summary>
        public Customer this[int i]
        {
            get { return customers[i]; }
            // The setter inserts at position i and moves later customers up by one. It does not
            // replace the customer already there, and i may equal Count to append.
            set { customers.Insert(i, value); }
        }
        /// <summary>
        /// This is a linear search using an exact, case-sensitive match. The first match wins when
        /// names repeat, and null is returned when no name matches.
        /// </summary>
        public Customer this[String name]
        {
            get
            {
                foreach (Customer c in customers)
                {
                    // If a stored customer has a null name, this throws.
                    if (c.Name.Equals(name)) return c;
                }
                return null;
            }
        }
        /// <summary>
        /// A method to add a new customer to the Customers 
        /// class list
        /// </summary>
        /// <param name="c">Customer object to add</param>
        public void Add(Customer c)
        {
            customers.Add(c);
        }
        /// <summary>
        /// Number of customers
        /// </summary>
        /// <returns>Number of customers</returns>
        public int Count()
        {
            return customers.Count;
        }
        override public string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (Customer c in customers)
            {
                // The customer is appended through its ToString format.
                sb.Append(c);
                sb.Append(Environment.NewLine);
            }
            return sb.ToString();
        }
    }
}
