using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace aspbasics2_website4.pages
{
    public partial class PostbackIncorrect : System.Web.UI.Page
    {
        /// <summary>
        /// View state already restores the three people, and this adds them again on every load:
        /// three entries at first, six after one postback, nine after two.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            //NOTE: Do NOT do this because it will cause more names to
            //be added to the listbox each time the page is reloaded 
            //due to postback which is not what we want.
            ListItem person;
            person = new ListItem("Dave", "11");
            lbPeople.Items.Add(person);
            person = new ListItem("Paul", "44");
            lbPeople.Items.Add(person);
            person = new ListItem("Anna", "3");
            lbPeople.Items.Add(person);

        }

        protected void btnDisplay_Click(object sender, EventArgs e)
        {
            // After postbacks, index 0 is the first of several copies of Dave.
            if (lbPeople.SelectedIndex == -1)
            {
                //nothing is selected
                //So, select the first one just because
                lbPeople.SelectedIndex = 0;
            }

            txtPerson.Text = lbPeople.Items[lbPeople.SelectedIndex].Text + " " + lbPeople.SelectedValue;
        }
    }
}
