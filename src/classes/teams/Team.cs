/*
 * Holds a team's name, location and player count, all set by the constructor. Afterward only the
 * name can change through its property, and the other two are read-only.
 */
namespace aspbasics2_website4.classes.teams
{
    public class Team
    {
        private string name;

        public string Name { get => name; set => name = value; }


        private string location;

        public string Location { get => location; }


        private int numPlayers;

        public int NumPlayers { get => numPlayers;  }


        public Team(string name, string location, int numPlayers)
        {
            this.name = name;
            this.location = location;
            this.numPlayers = numPlayers;
        }
    }
}
