using System;
using System.Collections.Generic;

namespace aspbasics2_website4.classes.product
{
    /// <summary>
    /// General Order class
    /// </summary>
    public class Order
    {
        /// <summary>
        /// The list is public, so products can be added or removed here without going through
        /// addProduct.
        /// </summary>
        public List<Product> products = new List<Product>();
        string customerName;
        /// <summary>
        /// Constructor - pass in a name
        /// </summary>
        /// <param name="customerName">customer name</param>
        public Order(String customerName)
        {
            this.customerName = customerName;
        }
        /// <summary>
        /// Add a product to the products list
        /// </summary>
        /// <param name="p">a product you want to add</param>
        public void addProduct(Product p)
        {
            products.Add(p);
        }
        /// <summary>
        /// Get a product from the list of products
        /// </summary> 
        /// <param name="i">an index of that product</param>
        /// <returns>The product stored at location i</returns>
        public Product GetProduct(int i)
        { 
            // Out-of-range indexes, negative ones included, return null instead of throwing, so
            // callers must check the result for null.
            if (i >= 0 && i < products.Count)
            {
                return products[i];
            }
            return null;
        }
        /// <summary>
        /// A property which gets the number of products
        /// they have in their order for sale
        /// </summary>
        public int NumProducts
        {
            get
            {
                return products.Count;
            }
        }
        /// <summary>
        /// A gets all the products associated with it
        /// </summary>
        /// <returns>a string containing product info</returns>
        public string GenerateReport()
        {
            // A single line break is reused after the header and after each product, so the report
            // has one product per line.
            string newLine = Environment.NewLine;
            // The header count comes from NumProducts when the report is built, so it always
            // matches the number of product lines below it.
            string report = String.Format("Name: {0}, Num Products: {1}{2}",
                customerName, NumProducts, newLine);

            // get the data from the products
            foreach (Product p in products)
            {
                // Each product line comes from Product.ToString, so changing that format changes
                // the report too.
                report = report + p.ToString() + newLine;
            }
            return report;
        }
    }
    /// <summary>
    /// This is our Product class - it has a price and a description
    /// and methods such as Total Cost, etc.
    /// </summary>
    public class Product
    {
        string description;
        double price;

        public double Price
        {
            get { return price; }
            set { price = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Main Constructor - pass in a price and a description
        /// </summary>
        /// <param name="price">price of the product</param>
        /// <param name="description">accompanying description</param>
        public Product(double price, String description)
        {
            this.price = price;
            this.description = description;
        }
        /// <summary>
        /// Default constructor - sets price to zero and description to
        /// "Product"
        /// </summary>
        public Product() : this(0, "Product") { }
        /// <summary>
        /// Method to get the total cost of an item, including taxes
        /// </summary>
        /// <returns>total price with tax</returns>
        public double TotalCost()
        {
            // A fixed 7% tax is applied, so a price of 10.00 gives 10.70. The result is not
            // rounded.
            return this.price * 1.07;
        }
        /// <summary>
        /// An overridden ToString method - to return the description, price,
        /// and total cost of a product with tax
        /// </summary>
        /// <returns>String containing description, price, total cost</returns>
        override
        public string ToString()
        {
            // The {1:C} and {2:C} formats use the current culture's currency symbol and rounding,
            // so the output differs from server to server.
            string output = String.Format("{0} - cost:{1:C}, with tax:{2:C}",
                 description, price, TotalCost());

            return output;
        }
    }
}
