using System;

namespace MsiDemo
{
    /// <summary>
    /// Main class of the library
    /// </summary>
    public class LibClass
    {
        /// <summary>
        /// These defaults fix the output of BuildAPhrase until callers set the properties.
        /// </summary>
        public LibClass()
        {
            TheFirstInt = 1;
            TheSecondInt = 2;
            AString = "Hello";
        }

        /// <summary>
        /// Build a prase concatenating a fix string and two numbers, and returns the string.
        /// </summary>
        /// <returns>The string</returns>
        public virtual string BuildAPhrase()
        {
            // With the defaults this yields "LibClass: 1 * 2 = 2 and the secret word or phrase is:
            // Hello". The product is int arithmetic, so without a checked context a large result
            // wraps silently. A null AString is formatted as empty text.
            return String.Format(
                "LibClass: {0} * {1} = {2} and the secret word or phrase is: {3}"
                ,TheFirstInt
                ,TheSecondInt
                ,TheFirstInt * TheSecondInt
                ,AString);
        }           

        /// <summary>
        /// Protected fields let subclasses bypass the properties, so any check added to a setter
        /// does not cover them.
        /// </summary>
        protected int theFirstInt;
        /// <summary>
        /// First int property of the class
        /// </summary>
        /// <returns> theFirstInt value </returns>
        public int TheFirstInt
        {
            get { return theFirstInt; }
            set { theFirstInt = value; }
        }

        protected int theSecondInt;
        /// <summary>
        /// Second int property of the class
        /// </summary>
        /// <returns> theSecondInt value </returns>
        public int TheSecondInt
        {
            get { return theSecondInt; }
            set { theSecondInt = value; }
        }

        protected string aString;
        /// <summary>
        /// A string property of the class
        /// </summary>
        // Returns aString values
        public string AString
        {
            get { return aString; }
            set { aString = value; }
        }        
    }
}
