/*
 * Plain data holders for command-line switch parsing. SwitchResult records what was found for one
 * switch, CommandForm describes a switch by its ID text and post-string mode, and
 * CommandSubCharsSet holds a set of characters and whether empty is allowed.
 */
using System.Collections;

namespace SevenZip.CommandLineParser
{
    public class SwitchResult
    {
        public bool ThereIs;
        public bool WithMinus;
        /// <summary>
        /// Starts as an empty list, so found strings can be appended without a null check.
        /// </summary>
        public ArrayList PostStrings = new System.Collections.ArrayList();
        public int PostCharIndex;

        public SwitchResult()
        {
            ThereIs = false;
        }
    }

    public class CommandForm
    {
        public string IDString = "";
        public bool PostStringMode;

        public CommandForm(string idString, bool postStringMode)
        {
            IDString = idString;
            PostStringMode = postStringMode;
        }
    }

    internal class CommandSubCharsSet
    {
        public string Chars = "";
        public bool EmptyAllowed;
    }
}
