using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;

namespace aspbasics2_website4.pages
{   
    public partial class viewstate : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            //Initialize the page
        }

        //open the sample page with Chrome developer tools open, and watch network traffic
        //while clicking buttons and look at size of viewstate to see effect of saving
        //values in viewstate versus recalculating values on each iteration.
        



        //this button does nothing but cause the client to "make a trip" to the server
        //use the size reported in developer tools to see how big a page is when
        //there is no tet written into it
        protected void btnPostback_Click(object sender, EventArgs e)
        {
            // Appends, so the message grows with every visit, and because it is changed in code
            // its text is kept in view state, which grows the page too.
            txtMessage.Text += "Visited the server\r\n";
        }

        //This one modifies the color of text boxes txt2 and txt3
        //but only browser display is effected.  Stored viewstate is not effected
        //try resetting the colors after the button has been pressed
        //try hitting back browser button to go back a page
        protected void btnChangeColor_Click(object sender, EventArgs e)
        {
            //Make the 2nd and third textboxes yellow background and red text
            formatTextBox(txt2);
            formatTextBox(txt3);

            txtMessage.Text += "Visited the server\r\n  and set text color\r\n";

        }

        /// <summary>
        /// Set after initialization, these values are saved in view state, so txt2 and txt3 keep
        /// them on later postbacks until they are changed again.
        /// </summary>
        private void formatTextBox(TextBox txt)
        {
            //change backcolor, forecolor and width of given text box
            txt.BackColor = Color.Yellow;
            txt.ForeColor = Color.Red;
            txt.Width = Unit.Pixel(30);
        }

        protected void btnReset_Click(object sender, EventArgs e)
        {
            //Clear all the textboxes with this button
            txtMessage.Text = "";
            // Reset restores only the text colour and the text. The back colour and width set by
            // formatTextBox stay.
            resetTextBox(txt1);
            resetTextBox(txt2);
            resetTextBox(txt3);
        }

        private void resetTextBox(TextBox txt)
        {
            //Reset textboxes text color to black
            //This seems to work for resetting, even though color was not stored in Viewstate
            //for other things like the status message, the message has to be stored and retrieved
            //but color settings seem persistent throughout and can be changed without there being
            //any problems
            txt.ForeColor = Color.Black;
            txt.Text = "";
        }  
    }
}
