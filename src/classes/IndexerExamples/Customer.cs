using System;

namespace aspbasics2_website4.classes.IndexerExamples
{
    /// <summary>
    /// Name and address are set only by the constructor. The properties are read-only.
    /// </summary>
    public class Customer
    {
        string name, address;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">customer name</param>
        /// <param name="address">customer address</param>
        public Customer(String name, String address)
        {
            this.name = name;
            this.address = address;
        }
        /// <summary>
        /// Property to return name
        /// </summary>
        public string Name
        {
            get { return name; }
        }
        /// <summary>
        ///Property to return address
        /// </summary>
        public string Address
        {
            get { return address; }
        }
        override public string ToString()
        {
            // Customers.ToString relies on this format, giving one bracketed entry per line.
            return "(Name: " + Name + ", Address: " + Address + ")";
        }
    }
}
