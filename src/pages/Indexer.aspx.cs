using aspbasics2_website4.classes.IndexerExamples;
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace aspbasics2_website4.pages
{
    public partial class Indexer : System.Web.UI.Page
    {
        /// <summary>
        /// All three examples run on every request, postbacks included; clearing txtMsg first stops
        /// the output from piling up across postbacks.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            txtMsg.Text = "";

            example1();
            example2();
            example3();

        }

        /// <summary>
        /// Only indexes 0 to 2 are set because Exams is built with a size of three.
        /// </summary>
        void example1()
        {
            // Example 1: Indexer using an Array

            //Create array of exams
            Exams exams = new Exams(3);
            //Now use indexer to set values for exams
            exams[0] = 80;
            exams[1] = 90;
            exams[2] = 90;
            //use indexer to retrieve an exam grade
            double ex1 = exams[1];

            //calculate average of exams
            double avg = exams.Average();
                
            //write out results
            txtMsg.Text += "-->" + "Example 1: Indexer using an array" + Environment.NewLine;
            // The 0.00 format rounds to two places, e.g. 86.666... prints as 86.67.
            txtMsg.Text += string.Format("Exam Average: {0:0.00}", avg) + Environment.NewLine + Environment.NewLine;

        }

        /// <summary>
        /// Same output layout as example1, using Exams2, which is created without a size.
        /// </summary>
        void example2()
        {
            // Example 2: indexer with a list

            //Create array of exams
            Exams2 exams = new Exams2();

            //get number of exams
            int n = exams.Count();

            //Now use indexer to set values for exams
            exams[0] = 80;
            exams[1] = 80;

            //calculate average of exams
            double avg = exams.Average();

            //write out results
            txtMsg.Text += "-->" + "Example 2: Indexer using a List" + Environment.NewLine;
            txtMsg.Text += string.Format("Exam Average: {0:0.00}", avg) + Environment.NewLine + Environment.NewLine;

        }

        /// <summary>
        /// Customers is indexed two ways: by number, as when setting slot 0, and by name, as in the
        /// lookups below.
        /// </summary>
        void example3()
        {
            // Example 3: overloaded Indexer

            txtMsg.Text += "-->" + "Example 3: Overloaded Indexer" + Environment.NewLine;

            //Create list of customers
            Customers cs = new Customers();

            //add some test customers to the list
            //can use the indexer to set these values
            Customer c = new Customer("Dave", "123 Nevins");
            cs[0] = c;

            //can use the Add method to set these values
            c = new Customer("Tom", "555 Slater");
            cs.Add(c);

            c = new Customer("Linda", "77 Ridgeway");
            cs.Add(c);

            //try indexing customers by name, key exists
            c = cs["Tom"];
            // Checked against null, the result the code treats as no customer with that name.
            if (c != null)
                txtMsg.Text += "Customer found: " + c.ToString() + Environment.NewLine;
            else
                txtMsg.Text += "Customer not found" + Environment.NewLine;


            //try indexing customers by name, key does NOT exist
            c = cs["Renny"];
            // Only this branch ends with a blank line, separating the example from anything after
            // it.
            if (c != null)
                txtMsg.Text += "Customer found: " + c.ToString() + Environment.NewLine;
            else
                txtMsg.Text += "Customer not found" + Environment.NewLine + Environment.NewLine;


        }
    }
}
