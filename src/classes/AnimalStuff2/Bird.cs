using System;

namespace aspbasics2_website4.classes.AnimalStuff2
{
    /// <summary>
    /// A concrete animal class that implements the abstract animal
    /// and extends that with an IFly addition.
    /// </summary>
    public class Bird : Animal, IFly
    {
        /// <summary>
        /// The base constructor applies the name rule.
        /// </summary>
        public Bird(String name) : base(name){ }

        /// <summary>
        /// The required MakeSound of an Animal - what do birds sound like?
        /// </summary>
        /// <returns>a chirp</returns>
        override public String MakeSound()
        {
            return Name + " chirps";
        }
        /// <summary>
        /// This satisfies IFly, so a Bird can be used wherever an IFly is expected.
        /// </summary>
        public String Fly()
        {
            return Name + " flys";
        }
        override public String ToString()
        {
            return base.ToString() + " and I am a Bird";
        }
    }
}
