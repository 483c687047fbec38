using System;

namespace aspbasics2_website4.classes.AnimalStuff2
{
    /// <summary>
    /// An *Interface* - this is not a class!
    /// This is another term that hold a collection of methods!
    /// </summary>
    public interface IFly
    {
        /// <summary>
        /// Implementers such as Bird return a text description of flying.
        /// </summary>
        String Fly();
    }
}
