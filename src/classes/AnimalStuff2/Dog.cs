using System;

namespace aspbasics2_website4.classes.AnimalStuff2
{
    /// <summary>
    /// A concrete dog class
    /// </summary>
    public class Dog : Animal
    {
        public Dog(string name) : base(name) { } 
        /// <summary>
        /// A sound it makes -> BARK!
        /// </summary>
        /// <returns>Woof noise</returns>
        override public String MakeSound()
        {
            return Name + " barks";
        }
        /// <summary>
        /// This specializes what EAT is for Dog!
        /// </summary>
        /// <returns>An eat statement</returns>
        override public String Eat()
        {
            // This adds to the base text, giving "X eats meat".
            return base.Eat() + " meat";
        }
        override public String ToString()
        {
            return base.ToString() + " and I am a Dog";
        }
    }
}
