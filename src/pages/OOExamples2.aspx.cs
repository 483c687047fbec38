/*
 * Builds a text report on every load from three animal objects: two dogs, one held through an
 * Animal reference, and a bird. Each object's ToString and MakeSound results go to the message
 * box, followed by the bird's Fly result.
 */
using aspbasics2_website4.classes.AnimalStuff2;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace aspbasics2_website4.pages
{
    public partial class OOExamples2 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            //normal inheritance example
            Dog dog1 = new Dog("Max");
            //polymorphic reference
            Animal dog2 = new Dog("GiGi");

            string str = dog1.ToString() + "\n" +  dog1.MakeSound() + "\n";
            str += dog2.ToString() + "\n" + dog2.MakeSound() + "\n" ;

            // Plain assignment replaces any earlier text, and the bird block is then appended to
            // it.
            txtMsg.Text = str;


            Bird bird1 = new Bird("Tweety");
            // The leading newline, after the newline that ends the dog lines, leaves a blank line
            // before the bird block.
            str = "\n" + bird1.ToString() + "\n" + bird1.MakeSound() + "\n" + bird1.Fly();
            txtMsg.Text += str;


        }
    }
}
