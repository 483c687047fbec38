using System;

namespace aspbasics2_website4.classes.AnimalStuff2
{
    /// <summary>
    /// Our abstract class to house the framework and skeleton of an Animal class
    /// </summary>
    abstract public class Animal
    {
        string name;
        /// <summary>
        /// A method to make a sound. The specific cries are left up to
        /// the concrete subclasses.
        /// </summary>
        /// <returns>Animal's cry</returns>
        abstract public String MakeSound();
        /// <summary>
        /// Property to get/set animal's name. If anyone tries
        /// to set the name to be less than 1 character, it 
        /// sets it to "unknown".
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // An empty name becomes "unknown". A null value throws here, so the constructor
                // needs a non-null name.
                if (value.Length < 1)
                    name = "unknown";
                else
                    name = value;
            }
        }
        /// <summary>
        /// Main Constructor
        /// </summary>
        /// <param name="name">pass in name</param>
        public Animal(String name)
        {
            // Going through the property applies the empty-name rule during construction as well.
            this.Name = name;
        }
        /// <summary>
        /// A method to have the animal update their current state with EAT
        /// </summary>
        virtual public String Eat()
        {
            return Name + " eats";
        }
        /// <summary>
        /// A method that has the animal update their current state with
        /// breathe! This one is NOT virtual!
        /// </summary>
        public String Breathe()
        {
            // This cannot be overridden, so every subclass breathes the same way.
            return Name + " breathes";
        }
        /// <summary>
        /// ToString that returns their name
        /// </summary>
        /// <returns>return name</returns>
        override public String ToString()
        {
            // Subclasses append their own type to this text.
            return "My name is " + Name;
        }
    }
}
