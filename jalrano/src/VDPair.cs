using System;

namespace jalrano
{
    /// <summary>
    /// Simple value-text pair class
    /// </summary>
    public class VDPair
    {
        /// <summary>
        /// Value is not used for display.
        /// </summary>
        public object Value;
        public string Text;

        /// <summary>
        /// Constructor of the class
        /// </summary>
        /// <param name="value">Object that serves as value to be assigned</param>
        /// <param name="text">String with text to be assigned</param>
        public VDPair(
            object value,
            string text)
        {
            Value = value;
            Text = text;
        }

        /// <summary>
        /// Overridden method of the class that returns <code>Text</code> field of
        /// the value-text pair (useful for typecasting).
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString() { return Text; }
    }
}
