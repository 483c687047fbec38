using aspbasics2_website4.classes.teams;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

namespace aspbasics2_website4.pages
{
    public partial class DataBinding : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding happens only on the first request. On postbacks both list boxes come back
            // from view state, and binding again would put moved players back in the left box
            // while they still sit in the right one.
            if (!Page.IsPostBack)
            {
                //get data
                ListItem[] players = getPlayers();
                //bind data
                //set source for data
                lstLeft.DataSource = players;
                //bind the data to the listbox control
                lstLeft.DataBind();


                //get data
                List<Team> teams = getTeams();
                //bind data
                //set where in the Team object from which to get "Text"
                lstTeams.DataTextField = "Name";
                //set where in the Team object from which to get "Value"
                lstTeams.DataValueField = "Location";

                //set source for data
                lstTeams.DataSource = teams;
                //bind the data to the listbox control
                lstTeams.DataBind();

            }
        }

        protected void btnToRight_Click(object sender, EventArgs e)
        {
            movePlayers(lstLeft, lstRight);
        }

        protected void btnToLeft_Click(object sender, EventArgs e)
        {
            movePlayers(lstRight, lstLeft);
        }

        /// <summary>
        /// Moves every selected item as the same ListItem object, so each player's value travels
        /// with the text.
        /// </summary>
        void movePlayers(ListBox lstFrom, ListBox lstTo)
        {
            // Walks backwards because removing an item shifts the later indexes down; a forward
            // loop would skip the item after each removal.
            for (int i = lstFrom.Items.Count - 1; i >= 0; i--)
            {
                ListItem lstItem = lstFrom.Items[i];
                if (lstItem.Selected)
                {
                    // The moved item keeps its Selected flag, which the reset after the loop
                    // clears.
                    lstTo.Items.Add(lstItem);
                    lstFrom.Items.Remove(lstItem);
                }
            }
            //so that nothing is selected after moving is done
            lstFrom.SelectedIndex = -1;
            lstTo.SelectedIndex = -1;

        }

        ListItem[] getPlayers()
        {
            // Fixed at eleven slots, so adding a player also means enlarging the array, or the new
            // index throws.
            ListItem[] players = new ListItem[11];

            players[0] = new ListItem("Jones, Ren",      "23");
            players[1] = new ListItem("Maida, Stew",     "4");
            players[2] = new ListItem("Milton, Frank",   "27");
            players[3] = new ListItem("Huxley, Ann",     "17");
            players[4] = new ListItem("Weibstle, Ben",   "41");
            players[5] = new ListItem("Denton, Ian",     "32");
            players[6] = new ListItem("Geighton, Sue",   "16");
            players[7] = new ListItem("Tucker, Len",      "7");
            players[8] = new ListItem("Seol, Yul",       "11");
            players[9] = new ListItem("Creigh, Deborah", "28");
            players[10] = new ListItem("Norton, Vivian",  "22");

            return players;
        }

        /// <summary>
        /// Page_Load names Team's Name and Location properties as the text and value fields; those
        /// names are looked up at runtime, so renaming a property breaks binding only when the page
        /// runs.
        /// </summary>
        List<Team> getTeams()
        {
            List<Team> teams = new List<Team>();

            teams.Add(new Team("Knicks", "NYC", 12));
            teams.Add(new Team("Magic", "Orlando", 14));
            teams.Add(new Team("Bucks", "Milwaukee", 14));
            teams.Add(new Team("Thunder", "Oklahoma City", 14));
            teams.Add(new Team("Hawks", "Atlanta", 14));
            teams.Add(new Team("Pistons", "Detroit", 14));

            return teams;
        }

        /// <summary>
        /// DataBind replaces the left box's items, so together with clearing the right box no
        /// player ends up in both lists.
        /// </summary>
        protected void btnReset_Click(object sender, EventArgs e)
        {
            //Clear the to list and reset with original values
            //first set up players in left
            ListItem[] players = getPlayers();
            //bind data
            //set source for data
            lstLeft.DataSource = players;
            //bind the data to the listbox control
            lstLeft.DataBind();

            //empty out right box
            lstRight.Items.Clear();
        }
    }
}
